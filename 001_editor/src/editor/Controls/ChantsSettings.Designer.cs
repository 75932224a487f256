namespace editor.Controls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    public partial class ChantsSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

#region Fields
        /// <summary>
        /// A default chant slot ID.
        /// </summary>
        protected int DefaultChantSlotID = 16;

        /// <summary>
        /// A list of available image files combined with its display names.
        /// </summary>
        private List<KeyValuePair<int, string>> availableImages = new List<KeyValuePair<int, string>>();
#endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::editor.Controls.ChantsSettings));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonResetSlot = new System.Windows.Forms.Button();
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.numericUpDownLinkedSlot = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCountOfUsedChants = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chantSlotFileSelector1 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector2 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector3 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector4 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector5 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector6 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector7 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector8 = new editor.Controls.ChantSlotFileSelector();
            this.chantSlotFileSelector9 = new editor.Controls.ChantSlotFileSelector();
            this.labelLineWithText1 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText2 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText3 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText4 = new editor.Controls.LabelLineWithText();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinkedSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountOfUsedChants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.buttonResetSlot, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownLinkedSlot, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector4, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector5, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector6, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector7, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector8, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.chantSlotFileSelector9, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownCountOfUsedChants, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText4, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown1, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.comboBox1, 2, 13);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 410);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // buttonResetSlot
            // 
            this.buttonResetSlot.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonResetSlot.ImageIndex = 36;
            this.buttonResetSlot.ImageList = this.imageListIkony;
            this.buttonResetSlot.Location = new System.Drawing.Point(314, 27);
            this.buttonResetSlot.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.buttonResetSlot.MinimumSize = new System.Drawing.Size(26, 22);
            this.buttonResetSlot.Name = "buttonResetSlot";
            this.buttonResetSlot.Size = new System.Drawing.Size(80, 24);
            this.buttonResetSlot.TabIndex = 176;
            this.buttonResetSlot.Text = "&Activate";
            this.buttonResetSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonResetSlot.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonResetSlot.UseVisualStyleBackColor = true;
            this.buttonResetSlot.Click += new System.EventHandler(this.buttonResetSlot_Click);
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Black;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "editor_logo.png");
            this.imageListIkony.Images.SetKeyName(3, "task24_probiha.gif");
            this.imageListIkony.Images.SetKeyName(4, "task24_odlozeno.gif");
            this.imageListIkony.Images.SetKeyName(5, "Delete_tableHH.bmp");
            this.imageListIkony.Images.SetKeyName(6, "SearchFolderHS.png");
            this.imageListIkony.Images.SetKeyName(7, "SortUpHS.png");
            this.imageListIkony.Images.SetKeyName(8, "SortCancelHS.PNG");
            this.imageListIkony.Images.SetKeyName(9, "EditInformationHS.png");
            this.imageListIkony.Images.SetKeyName(10, "search4doc.ico");
            this.imageListIkony.Images.SetKeyName(11, "PieChart3DHH.bmp");
            this.imageListIkony.Images.SetKeyName(12, "EditCodeHS.png");
            this.imageListIkony.Images.SetKeyName(13, "ZoomHS.png");
            this.imageListIkony.Images.SetKeyName(14, "CopyHH.bmp");
            this.imageListIkony.Images.SetKeyName(15, "search.ico");
            this.imageListIkony.Images.SetKeyName(16, "Help.bmp");
            this.imageListIkony.Images.SetKeyName(17, "search4doc.ico");
            this.imageListIkony.Images.SetKeyName(18, "search.ico");
            this.imageListIkony.Images.SetKeyName(19, "footballer.ico");
            this.imageListIkony.Images.SetKeyName(20, "RepeatHS.png");
            this.imageListIkony.Images.SetKeyName(21, "ActualSizeHS.png");
            this.imageListIkony.Images.SetKeyName(22, "RefreshDocViewHS.png");
            this.imageListIkony.Images.SetKeyName(23, "ChooseColor.bmp");
            this.imageListIkony.Images.SetKeyName(24, "xl-duplicate-remover-excel-ico.gif");
            this.imageListIkony.Images.SetKeyName(25, "spider.png");
            this.imageListIkony.Images.SetKeyName(26, "FullScreenHH.bmp");
            this.imageListIkony.Images.SetKeyName(27, "xl-duplicate-remover-excel-ico2.gif");
            this.imageListIkony.Images.SetKeyName(28, "soccer_4_32.png");
            this.imageListIkony.Images.SetKeyName(29, "repair.ico");
            this.imageListIkony.Images.SetKeyName(30, "add_item.png");
            this.imageListIkony.Images.SetKeyName(31, "Step-Forward-Normal-icon.png");
            this.imageListIkony.Images.SetKeyName(32, "Step-Forward-Normal-Red-icon.png");
            this.imageListIkony.Images.SetKeyName(33, "Stop-Normal-Red-icon.png");
            this.imageListIkony.Images.SetKeyName(34, "iphone-calculator.ico");
            this.imageListIkony.Images.SetKeyName(35, "fea_import.gif");
            this.imageListIkony.Images.SetKeyName(36, "speaker_32.png");
            this.imageListIkony.Images.SetKeyName(37, "loudspeaker.gif");
            this.imageListIkony.Images.SetKeyName(38, "137px-Speaker_Icon_svg.png");
            this.imageListIkony.Images.SetKeyName(39, "127188-simple-black-square-icon-media-loudspeaker1.png");
            this.imageListIkony.Images.SetKeyName(40, "loudspeaker2.gif");
            this.imageListIkony.Images.SetKeyName(41, "sitemap.png");
            this.imageListIkony.Images.SetKeyName(42, "dres.png");
            this.imageListIkony.Images.SetKeyName(43, "pes2011.jpg");
            this.imageListIkony.Images.SetKeyName(44, "PES2011.png");
            this.imageListIkony.Images.SetKeyName(45, "OpenPH.bmp");
            // 
            // numericUpDownLinkedSlot
            // 
            this.numericUpDownLinkedSlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownLinkedSlot.Location = new System.Drawing.Point(230, 29);
            this.numericUpDownLinkedSlot.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLinkedSlot.Name = "numericUpDownLinkedSlot";
            this.numericUpDownLinkedSlot.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownLinkedSlot.TabIndex = 13;
            this.numericUpDownLinkedSlot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLinkedSlot.ValueChanged += new System.EventHandler(this.numericUpDownLinkedSlot_ValueChanged);
            // 
            // numericUpDownCountOfUsedChants
            // 
            this.numericUpDownCountOfUsedChants.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownCountOfUsedChants.Location = new System.Drawing.Point(31, 29);
            this.numericUpDownCountOfUsedChants.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownCountOfUsedChants.Name = "numericUpDownCountOfUsedChants";
            this.numericUpDownCountOfUsedChants.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownCountOfUsedChants.TabIndex = 12;
            this.numericUpDownCountOfUsedChants.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownCountOfUsedChants.ValueChanged += new System.EventHandler(this.buttonSetSlots_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
            | System.Windows.Forms.AnchorStyles.Top)));
            this.numericUpDown1.Location = new System.Drawing.Point(31, 383);
            this.numericUpDown1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(79, 20);
            this.numericUpDown1.TabIndex = 178;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(116, 382);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(79, 21);
            this.comboBox1.TabIndex = 179;
            // 
            // chantSlotFileSelector1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector1, 6);
            this.chantSlotFileSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector1.ImgFileID = 1;
            this.chantSlotFileSelector1.Location = new System.Drawing.Point(3, 82);
            this.chantSlotFileSelector1.Name = "chantSlotFileSelector2";
            this.chantSlotFileSelector1.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector1.SlotID = 1;
            this.chantSlotFileSelector1.TabIndex = 1;
            this.chantSlotFileSelector1.TeamChantSlotIndex = 0;
            // 
            // chantSlotFileSelector2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector2, 6);
            this.chantSlotFileSelector2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector2.ImgFileID = 1;
            this.chantSlotFileSelector2.Location = new System.Drawing.Point(3, 113);
            this.chantSlotFileSelector2.Name = "chantSlotFileSelector3";
            this.chantSlotFileSelector2.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector2.SlotID = 1;
            this.chantSlotFileSelector2.TabIndex = 2;
            this.chantSlotFileSelector2.TeamChantSlotIndex = 1;
            // 
            // chantSlotFileSelector3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector3, 6);
            this.chantSlotFileSelector3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector3.ImgFileID = 1;
            this.chantSlotFileSelector3.Location = new System.Drawing.Point(3, 144);
            this.chantSlotFileSelector3.Name = "chantSlotFileSelector4";
            this.chantSlotFileSelector3.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector3.SlotID = 1;
            this.chantSlotFileSelector3.TabIndex = 3;
            this.chantSlotFileSelector3.TeamChantSlotIndex = 2;
            // 
            // chantSlotFileSelector4
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector4, 6);
            this.chantSlotFileSelector4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector4.ImgFileID = 1;
            this.chantSlotFileSelector4.Location = new System.Drawing.Point(3, 175);
            this.chantSlotFileSelector4.Name = "chantSlotFileSelector5";
            this.chantSlotFileSelector4.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector4.SlotID = 1;
            this.chantSlotFileSelector4.TabIndex = 4;
            this.chantSlotFileSelector4.TeamChantSlotIndex = 3;
            // 
            // chantSlotFileSelector5
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector5, 6);
            this.chantSlotFileSelector5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector5.ImgFileID = 1;
            this.chantSlotFileSelector5.Location = new System.Drawing.Point(3, 206);
            this.chantSlotFileSelector5.Name = "chantSlotFileSelector6";
            this.chantSlotFileSelector5.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector5.SlotID = 1;
            this.chantSlotFileSelector5.TabIndex = 5;
            this.chantSlotFileSelector5.TeamChantSlotIndex = 4;
            // 
            // chantSlotFileSelector6
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector6, 6);
            this.chantSlotFileSelector6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector6.ImgFileID = 1;
            this.chantSlotFileSelector6.Location = new System.Drawing.Point(3, 237);
            this.chantSlotFileSelector6.Name = "chantSlotFileSelector7";
            this.chantSlotFileSelector6.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector6.SlotID = 1;
            this.chantSlotFileSelector6.TabIndex = 6;
            this.chantSlotFileSelector6.TeamChantSlotIndex = 5;
            // 
            // chantSlotFileSelector7
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector7, 6);
            this.chantSlotFileSelector7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector7.ImgFileID = 1;
            this.chantSlotFileSelector7.Location = new System.Drawing.Point(3, 268);
            this.chantSlotFileSelector7.Name = "chantSlotFileSelector8";
            this.chantSlotFileSelector7.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector7.SlotID = 1;
            this.chantSlotFileSelector7.TabIndex = 7;
            this.chantSlotFileSelector7.TeamChantSlotIndex = 6;
            // 
            // chantSlotFileSelector8
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector8, 6);
            this.chantSlotFileSelector8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector8.ImgFileID = 1;
            this.chantSlotFileSelector8.Location = new System.Drawing.Point(3, 299);
            this.chantSlotFileSelector8.Name = "chantSlotFileSelector9";
            this.chantSlotFileSelector8.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector8.SlotID = 1;
            this.chantSlotFileSelector8.TabIndex = 8;
            this.chantSlotFileSelector8.TeamChantSlotIndex = 7;
            // 
            // chantSlotFileSelector9
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.chantSlotFileSelector9, 6);
            this.chantSlotFileSelector9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chantSlotFileSelector9.ImgFileID = 1;
            this.chantSlotFileSelector9.Location = new System.Drawing.Point(3, 330);
            this.chantSlotFileSelector9.Name = "chantSlotFileSelector10";
            this.chantSlotFileSelector9.Size = new System.Drawing.Size(394, 25);
            this.chantSlotFileSelector9.SlotID = 1;
            this.chantSlotFileSelector9.TabIndex = 9;
            this.chantSlotFileSelector9.TeamChantSlotIndex = 8;
            // 
            // labelLineWithText1
            // 
            this.labelLineWithText1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText1, 3);
            this.labelLineWithText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText1.LabelText = "Count of used chants slots";
            this.labelLineWithText1.LabelWidth = 1;
            this.labelLineWithText1.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText1.Location = new System.Drawing.Point(0, 0);
            this.labelLineWithText1.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.labelLineWithText1.Name = "labelLineWithText1";
            this.labelLineWithText1.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText1.Size = new System.Drawing.Size(194, 24);
            this.labelLineWithText1.TabIndex = 10;
            // 
            // labelLineWithText2
            // 
            this.labelLineWithText2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText2, 6);
            this.labelLineWithText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText2.LabelText = "Chants slots settings";
            this.labelLineWithText2.LabelWidth = 1;
            this.labelLineWithText2.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText2.Location = new System.Drawing.Point(0, 55);
            this.labelLineWithText2.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.labelLineWithText2.Name = "labelLineWithText2";
            this.labelLineWithText2.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText2.Size = new System.Drawing.Size(396, 24);
            this.labelLineWithText2.TabIndex = 11;
            // 
            // labelLineWithText3
            // 
            this.labelLineWithText3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText3, 3);
            this.labelLineWithText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText3.LabelText = "Linked slot ( 16 = default )";
            this.labelLineWithText3.LabelWidth = 1;
            this.labelLineWithText3.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText3.Location = new System.Drawing.Point(198, 0);
            this.labelLineWithText3.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.labelLineWithText3.Name = "labelLineWithText3";
            this.labelLineWithText3.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText3.Size = new System.Drawing.Size(198, 24);
            this.labelLineWithText3.TabIndex = 14;
            // 
            // labelLineWithText4
            // 
            this.labelLineWithText4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText4, 6);
            this.labelLineWithText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText4.LabelText = "Global adjust";
            this.labelLineWithText4.LabelWidth = 1;
            this.labelLineWithText4.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText4.Location = new System.Drawing.Point(0, 358);
            this.labelLineWithText4.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.labelLineWithText4.Name = "labelLineWithText4";
            this.labelLineWithText4.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText4.Size = new System.Drawing.Size(396, 24);
            this.labelLineWithText4.TabIndex = 177;
            // 
            // ChantsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ChantsSettings";
            this.Size = new System.Drawing.Size(400, 410);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLinkedSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCountOfUsedChants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }

#endregion

        private TableLayoutPanel tableLayoutPanel1;
        private ChantSlotFileSelector chantSlotFileSelector1;
        private ChantSlotFileSelector chantSlotFileSelector2;
        private ChantSlotFileSelector chantSlotFileSelector3;
        private ChantSlotFileSelector chantSlotFileSelector4;
        private ChantSlotFileSelector chantSlotFileSelector5;
        private ChantSlotFileSelector chantSlotFileSelector6;
        private ChantSlotFileSelector chantSlotFileSelector7;
        private ChantSlotFileSelector chantSlotFileSelector8;
        private ChantSlotFileSelector chantSlotFileSelector9;
        private editor.Controls.LabelLineWithText labelLineWithText1;
        private editor.Controls.LabelLineWithText labelLineWithText2;
        private NumericUpDown numericUpDownCountOfUsedChants;
        private NumericUpDown numericUpDownLinkedSlot;
        private editor.Controls.LabelLineWithText labelLineWithText3;
        private ImageList imageListIkony;
        private Button buttonResetSlot;
        private editor.Controls.LabelLineWithText labelLineWithText4;
        private NumericUpDown numericUpDown1;
        private ComboBox comboBox1;
    }
}
