using editor.Controls;
using System;
using System.Windows.Forms;
namespace editor.Controls
{
    partial class SelectorOfPlayerFM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Part of the Windows Form components 'editor.Controls.SelectorOfPlayerFM'.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editor.Controls.SelectorOfPlayerFM));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.ButtonSearch = new System.Windows.Forms.Button();
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBoxFilterName = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.NumericUpDownAgeFrom = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownAgeTo = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownHeightFrom = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownHeightTo = new System.Windows.Forms.NumericUpDown();
            this.Label3 = new System.Windows.Forms.Label();
            this.ComboBoxFilterClub = new System.Windows.Forms.ComboBox();
            this.ComboBoxFilterNationality = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBoxFilterPosition = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.ComboBoxSearchConditions = new System.Windows.Forms.ComboBox();
            this.ButtonClearFilter = new System.Windows.Forms.Button();
            this.label_Warning = new System.Windows.Forms.Label();
            this.listViewSeznamHracuFM = new System.Windows.Forms.ListView();
            this.Hrac = new System.Windows.Forms.ColumnHeader();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.Narodnost = new System.Windows.Forms.ColumnHeader();
            this.Tym = new System.Windows.Forms.ColumnHeader();
            this.Pozice = new System.Windows.Forms.ColumnHeader();
            this.GroupBox1.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAgeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAgeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightTo)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.TableLayoutPanel1);
            this.GroupBox1.Controls.Add(this.label_Warning);
            this.GroupBox1.Controls.Add(this.listViewSeznamHracuFM);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "groupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(644, 188);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Select FM Player";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel1.ColumnCount = 7;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.TableLayoutPanel1.Controls.Add(this.Label8, 4, 2);
            this.TableLayoutPanel1.Controls.Add(this.Label7, 2, 2);
            this.TableLayoutPanel1.Controls.Add(this.ButtonSearch, 5, 2);
            this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.TextBoxFilterName, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.Label5, 1, 2);
            this.TableLayoutPanel1.Controls.Add(this.Label6, 3, 2);
            this.TableLayoutPanel1.Controls.Add(this.NumericUpDownAgeFrom, 1, 3);
            this.TableLayoutPanel1.Controls.Add(this.NumericUpDownAgeTo, 2, 3);
            this.TableLayoutPanel1.Controls.Add(this.NumericUpDownHeightFrom, 3, 3);
            this.TableLayoutPanel1.Controls.Add(this.NumericUpDownHeightTo, 4, 3);
            this.TableLayoutPanel1.Controls.Add(this.Label3, 3, 0);
            this.TableLayoutPanel1.Controls.Add(this.ComboBoxFilterClub, 3, 1);
            this.TableLayoutPanel1.Controls.Add(this.ComboBoxFilterNationality, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.Label2, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.ComboBoxFilterPosition, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this.Label4, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label9, 5, 0);
            this.TableLayoutPanel1.Controls.Add(this.ComboBoxSearchConditions, 5, 1);
            this.TableLayoutPanel1.Controls.Add(this.ButtonClearFilter, 6, 1);
            this.TableLayoutPanel1.Location = new System.Drawing.Point(7, 13);
            this.TableLayoutPanel1.Name = "tableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 4;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(630, 90);
            this.TableLayoutPanel1.TabIndex = 0;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(447, 50);
            this.Label8.Name = "label8";
            this.Label8.Size = new System.Drawing.Size(53, 13);
            this.Label8.TabIndex = 14;
            this.Label8.Text = "Height to:";
            // 
            // Label7
            // 
            this.Label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(291, 50);
            this.Label7.Name = "label7";
            this.Label7.Size = new System.Drawing.Size(41, 13);
            this.Label7.TabIndex = 10;
            this.Label7.Text = "Age to:";
            // 
            // ButtonSearch
            // 
            this.TableLayoutPanel1.SetColumnSpan(this.ButtonSearch, 2);
            this.ButtonSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonSearch.ImageIndex = 8;
            this.ButtonSearch.ImageList = this.imageListIkony;
            this.ButtonSearch.Location = new System.Drawing.Point(525, 48);
            this.ButtonSearch.Name = "buttonSearch";
            this.TableLayoutPanel1.SetRowSpan(this.ButtonSearch, 2);
            this.ButtonSearch.Size = new System.Drawing.Size(102, 39);
            this.ButtonSearch.TabIndex = 1;
            this.ButtonSearch.Text = " &Filter";
            this.ButtonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonSearch.UseVisualStyleBackColor = true;
            this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearchClick);
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "editor_logo.png");
            this.imageListIkony.Images.SetKeyName(3, "task24_probiha.gif");
            this.imageListIkony.Images.SetKeyName(4, "task24_odlozeno.gif");
            this.imageListIkony.Images.SetKeyName(5, "Edit_UndoHS.png");
            this.imageListIkony.Images.SetKeyName(6, "Edit_RedoHS.png");
            this.imageListIkony.Images.SetKeyName(7, "delete.bmp");
            this.imageListIkony.Images.SetKeyName(8, "SearchFolderHS.png");
            this.imageListIkony.Images.SetKeyName(9, "filter.ico");
            this.imageListIkony.Images.SetKeyName(10, "funnel-minus-icon.png");
            this.imageListIkony.Images.SetKeyName(11, "filter-delete.ico");
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(3, 5);
            this.Label1.Name = "label1";
            this.Label1.Size = new System.Drawing.Size(38, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Name:";
            // 
            // TextBoxFilterName
            // 
            this.TextBoxFilterName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBoxFilterName.Location = new System.Drawing.Point(3, 21);
            this.TextBoxFilterName.Name = "textBoxFilterJmeno";
            this.TextBoxFilterName.Size = new System.Drawing.Size(204, 20);
            this.TextBoxFilterName.TabIndex = 1;
            this.TextBoxFilterName.Text = " All players ...";
            this.TextBoxFilterName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.TextBoxFilterName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // Label5
            // 
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(213, 50);
            this.Label5.Name = "label5";
            this.Label5.Size = new System.Drawing.Size(52, 13);
            this.Label5.TabIndex = 8;
            this.Label5.Text = "Age from:";
            // 
            // Label6
            // 
            this.Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(369, 50);
            this.Label6.Name = "label6";
            this.Label6.Size = new System.Drawing.Size(64, 13);
            this.Label6.TabIndex = 12;
            this.Label6.Text = "Height from:";
            // 
            // NumericUpDownAgeFrom
            // 
            this.NumericUpDownAgeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownAgeFrom.Location = new System.Drawing.Point(213, 66);
            this.NumericUpDownAgeFrom.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NumericUpDownAgeFrom.Name = "numericUpDownAgeFrom";
            this.NumericUpDownAgeFrom.Size = new System.Drawing.Size(72, 20);
            this.NumericUpDownAgeFrom.TabIndex = 9;
            this.NumericUpDownAgeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.NumericUpDownAgeFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // NumericUpDownAgeTo
            // 
            this.NumericUpDownAgeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownAgeTo.Location = new System.Drawing.Point(291, 66);
            this.NumericUpDownAgeTo.Name = "numericUpDownAgeTo";
            this.NumericUpDownAgeTo.Size = new System.Drawing.Size(72, 20);
            this.NumericUpDownAgeTo.TabIndex = 11;
            this.NumericUpDownAgeTo.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumericUpDownAgeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.NumericUpDownAgeTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // NumericUpDownHeightFrom
            // 
            this.NumericUpDownHeightFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownHeightFrom.Location = new System.Drawing.Point(369, 66);
            this.NumericUpDownHeightFrom.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NumericUpDownHeightFrom.Name = "numericUpDownHeightFrom";
            this.NumericUpDownHeightFrom.Size = new System.Drawing.Size(72, 20);
            this.NumericUpDownHeightFrom.TabIndex = 13;
            this.NumericUpDownHeightFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.NumericUpDownHeightFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // NumericUpDownHeightTo
            // 
            this.NumericUpDownHeightTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericUpDownHeightTo.Location = new System.Drawing.Point(447, 66);
            this.NumericUpDownHeightTo.Maximum = new decimal(new int[] {
            215,
            0,
            0,
            0});
            this.NumericUpDownHeightTo.Name = "numericUpDownHeightTo";
            this.NumericUpDownHeightTo.Size = new System.Drawing.Size(72, 20);
            this.NumericUpDownHeightTo.TabIndex = 15;
            this.NumericUpDownHeightTo.Value = new decimal(new int[] {
            215,
            0,
            0,
            0});
            this.NumericUpDownHeightTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.NumericUpDownHeightTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // Label3
            // 
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(369, 5);
            this.Label3.Name = "label3";
            this.Label3.Size = new System.Drawing.Size(31, 13);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Club:";
            // 
            // ComboBoxFilterClub
            // 
            this.TableLayoutPanel1.SetColumnSpan(this.ComboBoxFilterClub, 2);
            this.ComboBoxFilterClub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxFilterClub.FormattingEnabled = true;
            this.ComboBoxFilterClub.Location = new System.Drawing.Point(369, 21);
            this.ComboBoxFilterClub.MaxDropDownItems = 25;
            this.ComboBoxFilterClub.Name = "comboBoxFilterClub";
            this.ComboBoxFilterClub.Size = new System.Drawing.Size(150, 21);
            this.ComboBoxFilterClub.TabIndex = 5;
            this.ComboBoxFilterClub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.ComboBoxFilterClub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // ComboBoxFilterNationality
            // 
            this.ComboBoxFilterNationality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxFilterNationality.FormattingEnabled = true;
            this.ComboBoxFilterNationality.Location = new System.Drawing.Point(3, 66);
            this.ComboBoxFilterNationality.MaxDropDownItems = 25;
            this.ComboBoxFilterNationality.Name = "comboBoxFilterNationality";
            this.ComboBoxFilterNationality.Size = new System.Drawing.Size(204, 21);
            this.ComboBoxFilterNationality.TabIndex = 7;
            this.ComboBoxFilterNationality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.ComboBoxFilterNationality.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(3, 50);
            this.Label2.Name = "label2";
            this.Label2.Size = new System.Drawing.Size(59, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Nationality:";
            // 
            // ComboBoxFilterPosition
            // 
            this.TableLayoutPanel1.SetColumnSpan(this.ComboBoxFilterPosition, 2);
            this.ComboBoxFilterPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxFilterPosition.FormattingEnabled = true;
            this.ComboBoxFilterPosition.Location = new System.Drawing.Point(213, 21);
            this.ComboBoxFilterPosition.MaxDropDownItems = 25;
            this.ComboBoxFilterPosition.Name = "comboBoxFilterPosition";
            this.ComboBoxFilterPosition.Size = new System.Drawing.Size(150, 21);
            this.ComboBoxFilterPosition.TabIndex = 3;
            this.ComboBoxFilterPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxFilterJmenoKeyDown);
            this.ComboBoxFilterPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TextBoxFilterJmenoMouseDown);
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(213, 5);
            this.Label4.Name = "label4";
            this.Label4.Size = new System.Drawing.Size(47, 13);
            this.Label4.TabIndex = 2;
            this.Label4.Text = "Position:";
            // 
            // Label9
            // 
            this.Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(525, 5);
            this.Label9.Name = "label9";
            this.Label9.Size = new System.Drawing.Size(59, 13);
            this.Label9.TabIndex = 16;
            this.Label9.Text = "Conditions:";
            // 
            // ComboBoxSearchConditions
            // 
            this.ComboBoxSearchConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBoxSearchConditions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSearchConditions.FormattingEnabled = true;
            this.ComboBoxSearchConditions.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.ComboBoxSearchConditions.Location = new System.Drawing.Point(525, 21);
            this.ComboBoxSearchConditions.Name = "comboBoxSearchConditions";
            this.ComboBoxSearchConditions.Size = new System.Drawing.Size(59, 21);
            this.ComboBoxSearchConditions.TabIndex = 17;
            // 
            // ButtonClearFilter
            // 
            this.ButtonClearFilter.ImageIndex = 10;
            this.ButtonClearFilter.ImageList = this.imageListIkony;
            this.ButtonClearFilter.Location = new System.Drawing.Point(590, 21);
            this.ButtonClearFilter.Name = "buttonClearFilter";
            this.ButtonClearFilter.Size = new System.Drawing.Size(33, 21);
            this.ButtonClearFilter.TabIndex = 18;
            this.ButtonClearFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonClearFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ButtonClearFilter.UseVisualStyleBackColor = true;
            this.ButtonClearFilter.Click += new System.EventHandler(this.ButtonClearFilterClick);
            // 
            // label_Warning
            // 
            this.label_Warning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Warning.AutoSize = true;
            this.label_Warning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Warning.ForeColor = System.Drawing.Color.White;
            this.label_Warning.Location = new System.Drawing.Point(136, 149);
            this.label_Warning.Name = "label_Warning";
            this.label_Warning.Size = new System.Drawing.Size(372, 13);
            this.label_Warning.TabIndex = 3;
            this.label_Warning.Text = "To use this control go to the main form of the application and press CTRL + F.";
            // 
            // listViewSeznamHracuFM
            // 
            this.listViewSeznamHracuFM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSeznamHracuFM.AutoArrange = false;
            this.listViewSeznamHracuFM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Hrac,
            this.Index,
            this.Narodnost,
            this.Tym,
            this.Pozice});
            this.listViewSeznamHracuFM.FullRowSelect = true;
            this.listViewSeznamHracuFM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSeznamHracuFM.HideSelection = false;
            this.listViewSeznamHracuFM.Location = new System.Drawing.Point(7, 109);
            this.listViewSeznamHracuFM.MultiSelect = false;
            this.listViewSeznamHracuFM.Name = "listViewSeznamHracuFM";
            this.listViewSeznamHracuFM.ShowGroups = false;
            this.listViewSeznamHracuFM.Size = new System.Drawing.Size(630, 71);
            this.listViewSeznamHracuFM.TabIndex = 2;
            this.listViewSeznamHracuFM.UseCompatibleStateImageBehavior = false;
            this.listViewSeznamHracuFM.View = System.Windows.Forms.View.Details;
            this.listViewSeznamHracuFM.SelectedIndexChanged += new System.EventHandler(this.ListViewSeznamHracuFMSelectedIndexChanged);
            // 
            // Hrac
            // 
            this.Hrac.Text = "Name";
            this.Hrac.Width = 160;
            // 
            // Index
            // 
            this.Index.Text = "Index";
            this.Index.Width = 65;
            // 
            // Narodnost
            // 
            this.Narodnost.Text = "Nationality";
            this.Narodnost.Width = 144;
            // 
            // Tym
            // 
            this.Tym.Text = "Club";
            this.Tym.Width = 131;
            // 
            // Pozice
            // 
            this.Pozice.Text = "Position";
            this.Pozice.Width = 74;
            // 
            // SelectorOfPlayerFM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupBox1);
            this.Name = "SelectorOfPlayerFM";
            this.Size = new System.Drawing.Size(644, 188);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAgeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownAgeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownHeightTo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        private System.Windows.Forms.GroupBox GroupBox1;
        public System.Windows.Forms.ListView listViewSeznamHracuFM;
		private System.Windows.Forms.ColumnHeader Hrac;
		private System.Windows.Forms.ColumnHeader Index;
		private System.Windows.Forms.ColumnHeader Narodnost;
        private System.Windows.Forms.ColumnHeader Tym;
        private System.Windows.Forms.ColumnHeader Pozice;
        private Label Label1;
        private TextBox TextBoxFilterName;
        private Label Label4;
        private ComboBox ComboBoxFilterPosition;
        private Label Label3;
        private ComboBox ComboBoxFilterClub;
        private Label Label2;
        private ComboBox ComboBoxFilterNationality;
        private Label Label5;
        private NumericUpDown NumericUpDownAgeFrom;
        private Label Label7;
        private NumericUpDown NumericUpDownAgeTo;
        private Label Label8;
        private NumericUpDown NumericUpDownHeightTo;
        private Label Label6;
        private NumericUpDown NumericUpDownHeightFrom;
        private TableLayoutPanel TableLayoutPanel1;
        private Label Label9;
        private ComboBox ComboBoxSearchConditions;
        private ImageList imageListIkony;
        private Button ButtonSearch;
        private Label label_Warning;
        private Button ButtonClearFilter;
    }
}
