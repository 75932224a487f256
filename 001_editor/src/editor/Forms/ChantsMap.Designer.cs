namespace editor.Forms
{
    partial class ChantsMap
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStripCopyPaste;
        private System.Windows.Forms.ToolStripButton toolStripButtonFindFreeSlot;
        private System.Windows.Forms.Button btnRelink;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox comboBoxImgFiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnImgFileID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnImgFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSlotID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSlotName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLinkedTeams;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem findFreeSlotToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonExport;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChantsMap));
            System.Windows.Forms.DataGridViewCellStyle imgFileIDCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle linkedTeamsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnImgFileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnImgFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSlotID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSlotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLinkedTeams = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.findFreeSlotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCopyPaste = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFindFreeSlot = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.comboBoxImgFiles = new System.Windows.Forms.ToolStripComboBox();
            this.btnRelink = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStripCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Black;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "repair.ico");
            this.imageListIkony.Images.SetKeyName(3, "speaker_32.png");
            this.imageListIkony.Images.SetKeyName(4, "footballer.ico");
            this.imageListIkony.Images.SetKeyName(5, "iphone-calculator.ico");
            this.imageListIkony.Images.SetKeyName(6, "close2.png");
            this.imageListIkony.Images.SetKeyName(7, "Copy16.png");
            this.imageListIkony.Images.SetKeyName(8, "Paste.png");
            this.imageListIkony.Images.SetKeyName(9, "open2.png");
            this.imageListIkony.Images.SetKeyName(10, "dres.png");
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.ImageList = this.imageListIkony;
            this.tabControl.Location = new System.Drawing.Point(9, 9);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(718, 557);
            this.tabControl.TabIndex = 11;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.dataGridView1);
            this.tabMain.Controls.Add(this.toolStripCopyPaste);
            this.tabMain.ImageIndex = 5;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(710, 530);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Chants map";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnImgFileID,
            this.columnImgFileName,
            this.columnSlotID,
            this.columnSlotName,
            this.columnLinkedTeams});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 28);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(704, 499);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // columnImgFileID
            // 
            this.columnImgFileID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.columnImgFileID.DataPropertyName = "ImgFileID";
            imgFileIDCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.columnImgFileID.DefaultCellStyle = imgFileIDCellStyle;
            this.columnImgFileID.FillWeight = 1F;
            this.columnImgFileID.HeaderText = "ImgFileID";
            this.columnImgFileID.Name = "columnImgFileID";
            this.columnImgFileID.ReadOnly = true;
            this.columnImgFileID.Visible = false;
            // 
            // columnImgFileName
            // 
            this.columnImgFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.columnImgFileName.DataPropertyName = "ImgFileName";
            this.columnImgFileName.FillWeight = 20F;
            this.columnImgFileName.HeaderText = "Img file";
            this.columnImgFileName.MinimumWidth = 100;
            this.columnImgFileName.Name = "columnImgFileName";
            this.columnImgFileName.ReadOnly = true;
            // 
            // columnSlotID
            // 
            this.columnSlotID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.columnSlotID.DataPropertyName = "SlotID";
            this.columnSlotID.FillWeight = 1F;
            this.columnSlotID.HeaderText = "SlotID";
            this.columnSlotID.Name = "columnSlotID";
            this.columnSlotID.ReadOnly = true;
            this.columnSlotID.Visible = false;
            // 
            // columnSlotName
            // 
            this.columnSlotName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.columnSlotName.DataPropertyName = "SlotName";
            this.columnSlotName.FillWeight = 40F;
            this.columnSlotName.HeaderText = "SlotName";
            this.columnSlotName.MinimumWidth = 150;
            this.columnSlotName.Name = "columnSlotName";
            this.columnSlotName.ReadOnly = true;
            this.columnSlotName.Width = 150;
            // 
            // columnLinkedTeams
            // 
            this.columnLinkedTeams.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnLinkedTeams.DataPropertyName = "LinkedTeams";
            linkedTeamsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnLinkedTeams.DefaultCellStyle = linkedTeamsCellStyle;
            this.columnLinkedTeams.FillWeight = 80F;
            this.columnLinkedTeams.HeaderText = "Team(s) linked to slot";
            this.columnLinkedTeams.MinimumWidth = 300;
            this.columnLinkedTeams.Name = "columnLinkedTeams";
            this.columnLinkedTeams.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findFreeSlotToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 48);
            // 
            // findFreeSlotToolStripMenuItem
            // 
            this.findFreeSlotToolStripMenuItem.Image = global::editor.Properties.Resources.find_16;
            this.findFreeSlotToolStripMenuItem.Name = "findFreeSlotToolStripMenuItem";
            this.findFreeSlotToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.findFreeSlotToolStripMenuItem.Text = "Find free slot";
            this.findFreeSlotToolStripMenuItem.Click += new System.EventHandler(this.findFreeSlotToolStripMenuItem_Click);
            // 
            // toolStripCopyPaste
            // 
            this.toolStripCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.comboBoxImgFiles,
            this.toolStripSeparator1,
            this.toolStripButtonFindFreeSlot,
            this.toolStripSeparator2,
            this.toolStripButtonExport});
            this.toolStripCopyPaste.Location = new System.Drawing.Point(3, 3);
            this.toolStripCopyPaste.Name = "toolStripCopyPaste";
            this.toolStripCopyPaste.Size = new System.Drawing.Size(704, 25);
            this.toolStripCopyPaste.TabIndex = 3;
            this.toolStripCopyPaste.Text = "Copy & paste";
            // 
            // toolStripButtonFindFreeSlot
            // 
            this.toolStripButtonFindFreeSlot.Image = global::editor.Properties.Resources.find_16;
            this.toolStripButtonFindFreeSlot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFindFreeSlot.Name = "toolStripButtonFindFreeSlot";
            this.toolStripButtonFindFreeSlot.Size = new System.Drawing.Size(90, 22);
            this.toolStripButtonFindFreeSlot.Text = "Find &free slot";
            this.toolStripButtonFindFreeSlot.Click += new System.EventHandler(this.toolStripButtonFindFreeSlot_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // comboBoxImgFiles
            // 
            this.comboBoxImgFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImgFiles.Name = "toolStripComboBox1";
            this.comboBoxImgFiles.Size = new System.Drawing.Size(121, 25);
            this.comboBoxImgFiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxImgFiles_SelectedIndexChanged);
            // 
            // btnRelink
            // 
            this.btnRelink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelink.ImageIndex = 2;
            this.btnRelink.ImageList = this.imageListIkony;
            this.btnRelink.Location = new System.Drawing.Point(498, 569);
            this.btnRelink.Name = "btnRelink";
            this.btnRelink.Size = new System.Drawing.Size(110, 33);
            this.btnRelink.TabIndex = 13;
            this.btnRelink.Text = " Re&link";
            this.btnRelink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelink.UseVisualStyleBackColor = true;
            this.btnRelink.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageListIkony;
            this.btnCancel.Location = new System.Drawing.Point(614, 569);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 33);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = " &Close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.Image = global::editor.Properties.Resources.open2;
            this.toolStripButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            this.toolStripButtonExport.Size = new System.Drawing.Size(59, 22);
            this.toolStripButtonExport.Text = "E&xport";
            this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = global::editor.Properties.Resources.open2;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(47, 22);
            this.toolStripLabel1.Text = "IMG file:";
            // 
            // ChantsMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(736, 614);
            this.Controls.Add(this.btnRelink);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ChantsMap";
            this.Text = "PES Editor - chants map overview";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStripCopyPaste.ResumeLayout(false);
            this.toolStripCopyPaste.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
