namespace editor.Forms {
    partial class struktura_lig2 {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(struktura_lig2));
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLineWithText1 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText2 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText3 = new editor.Controls.LabelLineWithText();
            this.comboBoxDestinationLeague = new System.Windows.Forms.ComboBox();
            this.listBoxSourceTeam = new System.Windows.Forms.ListBox();
            this.listBoxDestinationTeam = new System.Windows.Forms.ListBox();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.buttonAccept = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.labelLineWithText4 = new editor.Controls.LabelLineWithText();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream"));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "sitemap.png");
            this.imageListIkony.Images.SetKeyName(3, "map.png");
            this.imageListIkony.Images.SetKeyName(4, "network.png");
            this.imageListIkony.Images.SetKeyName(5, "structure-icon.gif");
            this.imageListIkony.Images.SetKeyName(6, "chart-icon-1.gif");
            this.imageListIkony.Images.SetKeyName(7, "chart-icon-2.gif");
            this.imageListIkony.Images.SetKeyName(8, "chart-icon-3.gif");
            this.imageListIkony.Images.SetKeyName(9, "TreeView128.gif");
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.ImageList = this.imageListIkony;
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(468, 510);
            this.tabControl.TabIndex = 13;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tableLayoutPanel1);
            this.tabMain.ImageIndex = 2;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(460, 483);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Leagues / Teams";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.comboBoxMode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxDestinationLeague, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBoxDestinationTeam, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.listBoxSourceTeam, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 477);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelLineWithText1
            // 
            this.labelLineWithText1.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText1.LabelText = "League structure mode";
            this.labelLineWithText1.LabelWidth = 1;
            this.labelLineWithText1.Location = new System.Drawing.Point(0, 0);
            this.labelLineWithText1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText1.Name = "labelLineWithText1";
            this.labelLineWithText1.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText1.TabIndex = 65;
            // 
            // labelLineWithText2
            // 
            this.labelLineWithText2.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText2.LabelText = "League";
            this.labelLineWithText2.LabelWidth = 1;
            this.labelLineWithText2.Location = new System.Drawing.Point(227, 0);
            this.labelLineWithText2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText2.Name = "labelLineWithText2";
            this.labelLineWithText2.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText2.TabIndex = 66;
            // 
            // labelLineWithText3
            // 
            this.labelLineWithText3.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText3.LabelText = "Destination team";
            this.labelLineWithText3.LabelWidth = 1;
            this.labelLineWithText3.Location = new System.Drawing.Point(227, 55);
            this.labelLineWithText3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText3.Name = "labelLineWithText3";
            this.labelLineWithText3.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText3.TabIndex = 67;
            // 
            // comboBoxDestinationLeague
            // 
            this.comboBoxDestinationLeague.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxDestinationLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDestinationLeague.FormattingEnabled = true;
            this.comboBoxDestinationLeague.Location = new System.Drawing.Point(230, 29);
            this.comboBoxDestinationLeague.Name = "comboBoxDestinationLeague";
            this.comboBoxDestinationLeague.Size = new System.Drawing.Size(221, 21);
            this.comboBoxDestinationLeague.TabIndex = 68;
            this.comboBoxDestinationLeague.SelectedValueChanged += new System.EventHandler(this.comboBoxDestinationLeague_SelectedValueChanged);
            // 
            // listBoxSourceTeam
            // 
            this.listBoxSourceTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxSourceTeam.FormattingEnabled = true;
            this.listBoxSourceTeam.Location = new System.Drawing.Point(3, 83);
            this.listBoxSourceTeam.Name = "listBoxSourceTeam";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxSourceTeam, 2);
            this.listBoxSourceTeam.Size = new System.Drawing.Size(221, 391);
            this.listBoxSourceTeam.TabIndex = 73;
            this.listBoxSourceTeam.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSourceTeam_MouseDown);
            // 
            // listBoxDestinationTeam
            // 
            this.listBoxDestinationTeam.AllowDrop = true;
            this.listBoxDestinationTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxDestinationTeam.FormattingEnabled = true;
            this.listBoxDestinationTeam.Location = new System.Drawing.Point(230, 83);
            this.listBoxDestinationTeam.Name = "listBoxDestinationTeam";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxDestinationTeam, 2);
            this.listBoxDestinationTeam.Size = new System.Drawing.Size(221, 391);
            this.listBoxDestinationTeam.TabIndex = 74;
            this.listBoxDestinationTeam.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxDestinationTeam_DragDrop);
            this.listBoxDestinationTeam.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxDestinationTeam_DragOver);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream"));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "map.png");
            this.imageListTree.Images.SetKeyName(1, "sitemap.png");
            this.imageListTree.Images.SetKeyName(2, "network.png");
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonAccept.ImageIndex = 0;
            this.buttonAccept.ImageList = this.imageListIkony;
            this.buttonAccept.Location = new System.Drawing.Point(208, 528);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(133, 33);
            this.buttonAccept.TabIndex = 11;
            this.buttonAccept.Text = " &Accept";
            this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // Cancel
            // 
            this.Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.ImageIndex = 1;
            this.Cancel.ImageList = this.imageListIkony;
            this.Cancel.Location = new System.Drawing.Point(347, 528);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(133, 33);
            this.Cancel.TabIndex = 12;
            this.Cancel.Text = " &Cancel";
            this.Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // labelLineWithText4
            // 
            this.labelLineWithText4.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText4.LabelText = "Source team";
            this.labelLineWithText4.LabelWidth = 1;
            this.labelLineWithText4.Location = new System.Drawing.Point(0, 55);
            this.labelLineWithText4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText4.Name = "labelLineWithText4";
            this.labelLineWithText4.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText4.TabIndex = 75;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Default",
            "Edited"});
            this.comboBoxMode.Location = new System.Drawing.Point(3, 29);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(221, 21);
            this.comboBoxMode.TabIndex = 76;
            // 
            // struktura_lig2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 573);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(500, 600);
            this.Name = "struktura_lig2";
            this.Text = " Leagues structure";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.ImageList imageListTree;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private editor.Controls.LabelLineWithText labelLineWithText1;
        private editor.Controls.LabelLineWithText labelLineWithText2;
        private editor.Controls.LabelLineWithText labelLineWithText3;
        private System.Windows.Forms.ComboBox comboBoxDestinationLeague;
        private System.Windows.Forms.ListBox listBoxSourceTeam;
        private System.Windows.Forms.ListBox listBoxDestinationTeam;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private editor.Controls.LabelLineWithText labelLineWithText4;
    }
}
