using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace editor.Forms
{
    partial class EditSquadNumbers : BaseForm
    {
        private System.ComponentModel.IContainer components;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSquadNumbers));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripEditNumbers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fillInBySeriesOfNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tryResolveDuplicatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dataGridViewTeamPlayers = new SquadGridView();
            this.dataGridColumnRole = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnShirtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnOverall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnPlayerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnOrderIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnOptionFileIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridColumnPositions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fillInByRandomNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStripEditNumbers.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeamPlayers)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "delete.bmp");
            this.imageListIkony.Images.SetKeyName(3, "KitUnitedHome.png");
            this.imageListIkony.Images.SetKeyName(4, "EditCodeHS.ico");
            this.imageListIkony.Images.SetKeyName(5, "contacts_16.ico");
            this.imageListIkony.Images.SetKeyName(6, "Note.bmp");
            // 
            // contextMenuStripEditNumbers
            // 
            this.contextMenuStripEditNumbers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tryResolveDuplicatesToolStripMenuItem,
            this.toolStripSeparator1,
            this.fillInBySeriesOfNumbersToolStripMenuItem,
            this.fillInByRandomNumbersToolStripMenuItem});
            this.contextMenuStripEditNumbers.Name = "contextMenuStrip1";
            this.contextMenuStripEditNumbers.Size = new System.Drawing.Size(264, 98);
            // 
            // fillInBySeriesOfNumbersToolStripMenuItem
            // 
            this.fillInBySeriesOfNumbersToolStripMenuItem.Name = "fillInBySeriesOfNumbers12332ToolStripMenuItem";
            this.fillInBySeriesOfNumbersToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.fillInBySeriesOfNumbersToolStripMenuItem.Text = "Fill in by serie of numbers 1,2,3 ... 32";
            this.fillInBySeriesOfNumbersToolStripMenuItem.Click += new System.EventHandler(this.fillInBySeriesOfNumbersToolStripMenuItem_Click);
            // 
            // tryResolveDuplicatesToolStripMenuItem
            // 
            this.tryResolveDuplicatesToolStripMenuItem.Name = "tryResolveDuplicatesToolStripMenuItem";
            this.tryResolveDuplicatesToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.tryResolveDuplicatesToolStripMenuItem.Text = "Try resolve duplicates";
            this.tryResolveDuplicatesToolStripMenuItem.Click += new System.EventHandler(this.tryResolveDuplicatesToolStripMenuItem_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.ImageIndex = 0;
            this.buttonAccept.ImageList = this.imageListIkony;
            this.buttonAccept.Location = new System.Drawing.Point(11, 618);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(133, 33);
            this.buttonAccept.TabIndex = 20;
            this.buttonAccept.Text = " &Accept";
            this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAccept.UseVisualStyleBackColor = true;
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
            this.tabControl.Size = new System.Drawing.Size(271, 600);
            this.tabControl.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.dataGridViewTeamPlayers);
            this.tabMain.ImageIndex = 3;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(263, 573);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Squad";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageListIkony;
            this.btnCancel.Location = new System.Drawing.Point(150, 618);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(133, 33);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = " Close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dataGridViewTeamPlayers
            // 
            this.dataGridViewTeamPlayers.AllowUserToAddRows = false;
            this.dataGridViewTeamPlayers.AllowUserToDeleteRows = false;
            this.dataGridViewTeamPlayers.AllowUserToResizeRows = false;
            this.dataGridViewTeamPlayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewTeamPlayers.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewTeamPlayers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewTeamPlayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTeamPlayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridColumnRole,
            this.dataGridColumnNumber,
            this.dataGridColumnShirtName,
            this.dataGridColumnOverall,
            this.dataGridColumnPlayerId,
            this.dataGridColumnOrderIndex,
            this.dataGridColumnOptionFileIndex,
            this.dataGridColumnPositions});
            this.dataGridViewTeamPlayers.ContextMenuStrip = this.contextMenuStripEditNumbers;
            this.dataGridViewTeamPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTeamPlayers.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewTeamPlayers.MultiSelect = false;
            this.dataGridViewTeamPlayers.Name = "dataGridViewTeamPlayers";
            this.dataGridViewTeamPlayers.RowHeadersVisible = false;
            this.dataGridViewTeamPlayers.RowTemplate.Height = 17;
            this.dataGridViewTeamPlayers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewTeamPlayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTeamPlayers.Size = new System.Drawing.Size(257, 567);
            this.dataGridViewTeamPlayers.TabIndex = 53;
            this.dataGridViewTeamPlayers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPlayers_CellValueChanged);
            // 
            // dataGridColumnRole
            // 
            this.dataGridColumnRole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnRole.DataPropertyName = "RoleImage";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle1.NullValue")));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.dataGridColumnRole.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridColumnRole.FillWeight = 42F;
            this.dataGridColumnRole.HeaderText = "Role";
            this.dataGridColumnRole.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridColumnRole.MinimumWidth = 42;
            this.dataGridColumnRole.Name = "Role";
            this.dataGridColumnRole.ReadOnly = true;
            this.dataGridColumnRole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridColumnRole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridColumnRole.Width = 42;
            // 
            // dataGridColumnNumber
            // 
            this.dataGridColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnNumber.DataPropertyName = "Number";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridColumnNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridColumnNumber.FillWeight = 35F;
            this.dataGridColumnNumber.HeaderText = "Nr.";
            this.dataGridColumnNumber.MinimumWidth = 35;
            this.dataGridColumnNumber.Name = "Number";
            this.dataGridColumnNumber.Width = 35;
            // 
            // dataGridColumnShirtName
            // 
            this.dataGridColumnShirtName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridColumnShirtName.DataPropertyName = "ShirtName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridColumnShirtName.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridColumnShirtName.HeaderText = "ShirtName";
            this.dataGridColumnShirtName.Name = "ShirtName";
            this.dataGridColumnShirtName.ReadOnly = true;
            // 
            // dataGridColumnOverall
            // 
            this.dataGridColumnOverall.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnOverall.DataPropertyName = "Overall";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridColumnOverall.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridColumnOverall.FillWeight = 45F;
            this.dataGridColumnOverall.HeaderText = "Overall";
            this.dataGridColumnOverall.MinimumWidth = 45;
            this.dataGridColumnOverall.Name = "Overall";
            this.dataGridColumnOverall.ReadOnly = true;
            this.dataGridColumnOverall.Width = 45;
            // 
            // dataGridColumnPlayerId
            // 
            this.dataGridColumnPlayerId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnPlayerId.DataPropertyName = "Id";
            this.dataGridColumnPlayerId.FillWeight = 20F;
            this.dataGridColumnPlayerId.HeaderText = "PlayerID";
            this.dataGridColumnPlayerId.Name = "PlayerID";
            this.dataGridColumnPlayerId.ReadOnly = true;
            this.dataGridColumnPlayerId.Visible = false;
            this.dataGridColumnPlayerId.Width = 20;
            // 
            // dataGridColumnOrderIndex
            // 
            this.dataGridColumnOrderIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnOrderIndex.DataPropertyName = "TeamOrderIndex";
            this.dataGridColumnOrderIndex.FillWeight = 15F;
            this.dataGridColumnOrderIndex.HeaderText = "Order";
            this.dataGridColumnOrderIndex.Name = "ColumnOrderIndex";
            this.dataGridColumnOrderIndex.ReadOnly = true;
            this.dataGridColumnOrderIndex.Visible = false;
            this.dataGridColumnOrderIndex.Width = 15;
            // 
            // dataGridColumnOptionFileIndex
            // 
            this.dataGridColumnOptionFileIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridColumnOptionFileIndex.DataPropertyName = "OptionFileIndex";
            this.dataGridColumnOptionFileIndex.FillWeight = 20F;
            this.dataGridColumnOptionFileIndex.HeaderText = "OptionFileIndex ";
            this.dataGridColumnOptionFileIndex.Name = "ColumnOptionFileIndex";
            this.dataGridColumnOptionFileIndex.ReadOnly = true;
            this.dataGridColumnOptionFileIndex.Visible = false;
            this.dataGridColumnOptionFileIndex.Width = 20;
            // 
            // dataGridColumnPositions
            // 
            this.dataGridColumnPositions.DataPropertyName = "OptionalPositions";
            this.dataGridColumnPositions.HeaderText = "Positions";
            this.dataGridColumnPositions.Name = "ColumnOptionalPositions";
            this.dataGridColumnPositions.ReadOnly = true;
            this.dataGridColumnPositions.Visible = false;
            this.dataGridColumnPositions.Width = 74;
            // 
            // fillInByRandomNumbersToolStripMenuItem
            // 
            this.fillInByRandomNumbersToolStripMenuItem.Name = "fillInByRandomNumbersToolStripMenuItem";
            this.fillInByRandomNumbersToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.fillInByRandomNumbersToolStripMenuItem.Text = "Fill in by random numbers";
            this.fillInByRandomNumbersToolStripMenuItem.Click += new System.EventHandler(this.fillInByRandomNumbersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
            // 
            // EditSquadNumbers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 663);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(305, 350);
            this.Name = "EditSquadNumbers";
            this.Text = "Edit shirt numbers";
            this.contextMenuStripEditNumbers.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeamPlayers)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private SquadGridView dataGridViewTeamPlayers;
        private Button btnCancel;
        private TabControl tabControl;
        private TabPage tabMain;
        private Button buttonAccept;
        private DataGridViewImageColumn dataGridColumnRole;
        private DataGridViewTextBoxColumn dataGridColumnNumber;
        private DataGridViewTextBoxColumn dataGridColumnShirtName;
        private DataGridViewTextBoxColumn dataGridColumnOverall;
        private DataGridViewTextBoxColumn dataGridColumnPlayerId;
        private DataGridViewTextBoxColumn dataGridColumnOrderIndex;
        private DataGridViewTextBoxColumn dataGridColumnOptionFileIndex;
        private DataGridViewTextBoxColumn dataGridColumnPositions;
        private ImageList imageListIkony;
        private ContextMenuStrip contextMenuStripEditNumbers;
        private ToolStripMenuItem fillInBySeriesOfNumbersToolStripMenuItem;
        private ToolStripMenuItem tryResolveDuplicatesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem fillInByRandomNumbersToolStripMenuItem;
    }
}
