/*
 * Shows the shared chant slot list in a read-only grid and lets the user attach one team to a
 * chosen slot. The constructor stores the team index, and OnLoad binds the grid to
 * MainWindow._ListOfChants. "Find free slot" selects the next row whose linked-teams cell is
 * empty, wrapping around to the top. Relink, or a double-click on a row, writes the selected row's
 * index into that team's ChantsID and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.Media;
using editor.Data;
using System.ComponentModel;

namespace editor.Forms
{
    public class prehled_pokriku : BaseForm
    {
        private IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.Button btnRelink;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStripCopyPaste;
        private System.Windows.Forms.ToolStripButton toolStripButtonFindFreeSlot;
        private System.Windows.Forms.CheckBox checkBoxFillColumns;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDefaultTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPlayerSlot;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSharedGenericSlot;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLinkedTeams;
        /// <summary>
        /// Index into MainWindow._ListOfTeams; while it stays INVALID_ID, relinkTeam does nothing
        /// and the dialog can only be closed.
        /// </summary>
        private int m_teamID = Hodnoty.INVALID_ID;


        public prehled_pokriku(int teamID)
        {
            InitializeComponent();

            m_teamID = teamID;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);

            // Turned off before binding so the grid shows only the five designer columns, each
            // filled through its DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = MainWindow._ListOfChants;
        }

        void checkBoxFillColumns_CheckedChanged(object sender, EventArgs e)
        {
            // Fill shares the width by FillWeight (50/50/150 for the visible columns); AllCells
            // sizes each column to its content.
            dataGridView1.AutoSizeColumnsMode = checkBoxFillColumns.Checked ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Two passes: first from the row after the selection to the end, then from row 0. With ten
        /// rows, row 3 selected and only row 1 empty, the first pass checks rows 4 to 9 and the
        /// second pass finds row 1.
        /// </summary>
        void toolStripButtonFindFreeSlot_Click(object sender, EventArgs e)
        {
            bool _newSlotFound = false;

            int _selectedIndex = 0;

            // With no selection, SelectedRows[0] throws, and the empty catch leaves the search
            // starting at row 0.
            try
            {
                _selectedIndex = dataGridView1.SelectedRows[0].Index;
                _selectedIndex++;
            }
            catch { }

            for (int i = _selectedIndex; i < dataGridView1.Rows.Count; i++)
            {
                // A slot counts as free when its linked-teams text is empty.
                if (string.IsNullOrEmpty(dataGridView1[columnLinkedTeams.Name, i].Value.ToString()))
                {
                    SelectRowByIndex(i);
                    _newSlotFound = true;
                    break;
                }
            }

            if (!_newSlotFound)
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(dataGridView1[columnLinkedTeams.Name, i].Value.ToString()))
                    {
                        SelectRowByIndex(i);
                        _newSlotFound = true;
                        break;
                    }
                }
            }

            if (!_newSlotFound)
            {
                MessageBox.Show(@"Not found!");
            }
        }

        /// <summary>
        /// MultiSelect is off, so selecting this row replaces the old selection, and the row is
        /// scrolled to the top of the view.
        /// </summary>
        void SelectRowByIndex(int rowIndex)
        {
            if (rowIndex >= 0)
            {
                dataGridView1.Rows[rowIndex].Selected = true;
                dataGridView1.Select();
                dataGridView1.Focus();
                dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
            }
        }

        void btnRelink_Click(object sender, EventArgs e)
        {
            relinkTeam();
        }

        /// <summary>
        /// Stores the row's position rather than the hidden id column, so this relies on the grid
        /// rows following _ListOfChants order.
        /// </summary>
        void relinkTeam()
        {
            if (m_teamID != Hodnoty.INVALID_ID)
            {
                if (dataGridView1.SelectedRows.Count > 0)
                {
                    MainWindow._ListOfTeams[m_teamID].ChantsID = dataGridView1.SelectedRows[0].Index;
                    // OK lets the caller tell a relink apart from Close, which returns Cancel
                    // through btnCancel.DialogResult.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(@"Select chants slot first!", @"Select chants slot", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            relinkTeam();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prehled_pokriku));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxFillColumns = new System.Windows.Forms.CheckBox();
            this.btnRelink = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDefaultTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPlayerSlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSharedGenericSlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLinkedTeams = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripCopyPaste = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFindFreeSlot = new System.Windows.Forms.ToolStripButton();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStripCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Black;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "speaker_32.png");
            this.imageListIkony.Images.SetKeyName(3, "repair.ico");
            this.imageListIkony.Images.SetKeyName(4, "dres.png");
            this.imageListIkony.Images.SetKeyName(5, "footballer.ico");
            this.imageListIkony.Images.SetKeyName(6, "ole2.png");
            this.imageListIkony.Images.SetKeyName(7, "iphone-calculator.ico");
            // 
            // checkBoxFillColumns
            // 
            this.checkBoxFillColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxFillColumns.AutoSize = true;
            this.checkBoxFillColumns.Checked = true;
            this.checkBoxFillColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFillColumns.Location = new System.Drawing.Point(16, 576);
            this.checkBoxFillColumns.Name = "checkBoxFillColumns";
            this.checkBoxFillColumns.Size = new System.Drawing.Size(80, 17);
            this.checkBoxFillColumns.TabIndex = 11;
            this.checkBoxFillColumns.Text = "Fill columns";
            this.checkBoxFillColumns.UseVisualStyleBackColor = true;
            this.checkBoxFillColumns.Visible = false;
            this.checkBoxFillColumns.CheckedChanged += new System.EventHandler(this.checkBoxFillColumns_CheckedChanged);
            // 
            // btnRelink
            // 
            this.btnRelink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelink.ImageIndex = 3;
            this.btnRelink.ImageList = this.imageListIkony;
            this.btnRelink.Location = new System.Drawing.Point(496, 567);
            this.btnRelink.Name = "btnRelink";
            this.btnRelink.Size = new System.Drawing.Size(110, 33);
            this.btnRelink.TabIndex = 10;
            this.btnRelink.Text = " Re&link";
            this.btnRelink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRelink.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRelink.UseVisualStyleBackColor = true;
            this.btnRelink.Click += new System.EventHandler(this.btnRelink_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageListIkony;
            this.btnCancel.Location = new System.Drawing.Point(612, 567);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 33);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = " &Close";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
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
            this.tabControl.Size = new System.Drawing.Size(716, 554);
            this.tabControl.TabIndex = 8;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.dataGridView1);
            this.tabMain.Controls.Add(this.toolStripCopyPaste);
            this.tabMain.ImageIndex = 2;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(708, 527);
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
            this.columnID,
            this.columnDefaultTeam,
            this.columnPlayerSlot,
            this.columnSharedGenericSlot,
            this.columnLinkedTeams});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 28);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(702, 496);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // columnID
            // 
            this.columnID.DataPropertyName = "id";
            this.columnID.HeaderText = "Slot Id";
            this.columnID.Name = "columnID";
            this.columnID.ReadOnly = true;
            this.columnID.Visible = false;
            // 
            // columnDefaultTeam
            // 
            this.columnDefaultTeam.DataPropertyName = "TeamNameAndSlotIndex";
            this.columnDefaultTeam.HeaderText = "Index || Default team";
            this.columnDefaultTeam.Name = "columnDefaultTeam";
            this.columnDefaultTeam.ReadOnly = true;
            // 
            // columnPlayerSlot
            // 
            this.columnPlayerSlot.DataPropertyName = "ChantSlot";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnPlayerSlot.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnPlayerSlot.FillWeight = 50F;
            this.columnPlayerSlot.HeaderText = "Chants slot";
            this.columnPlayerSlot.Name = "columnPlayerSlot";
            this.columnPlayerSlot.ReadOnly = true;
            // 
            // columnSharedGenericSlot
            // 
            this.columnSharedGenericSlot.DataPropertyName = "GenericSlot";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.columnSharedGenericSlot.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnSharedGenericSlot.FillWeight = 50F;
            this.columnSharedGenericSlot.HeaderText = "Generic slot";
            this.columnSharedGenericSlot.Name = "columnSharedGenericSlot";
            this.columnSharedGenericSlot.ReadOnly = true;
            // 
            // columnLinkedTeams
            // 
            this.columnLinkedTeams.DataPropertyName = "LinkedTeams";
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.columnLinkedTeams.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnLinkedTeams.FillWeight = 150F;
            this.columnLinkedTeams.HeaderText = "Team(s) linked to slot";
            this.columnLinkedTeams.Name = "columnLinkedTeams";
            this.columnLinkedTeams.ReadOnly = true;
            // 
            // toolStripCopyPaste
            // 
            this.toolStripCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFindFreeSlot});
            this.toolStripCopyPaste.Location = new System.Drawing.Point(3, 3);
            this.toolStripCopyPaste.Name = "toolStripCopyPaste";
            this.toolStripCopyPaste.Size = new System.Drawing.Size(702, 25);
            this.toolStripCopyPaste.TabIndex = 3;
            this.toolStripCopyPaste.Text = "Copy & paste";
            // 
            // toolStripButtonFindFreeSlot
            // 
            this.toolStripButtonFindFreeSlot.Image = global::editor.Properties.Resources.find_16;
            this.toolStripButtonFindFreeSlot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFindFreeSlot.Name = "toolStripButtonFindFreeSlot";
            this.toolStripButtonFindFreeSlot.Size = new System.Drawing.Size(95, 22);
            this.toolStripButtonFindFreeSlot.Text = "Find &free slot";
            this.toolStripButtonFindFreeSlot.Click += new System.EventHandler(this.toolStripButtonFindFreeSlot_Click);
            // 
            // prehled_pokriku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(734, 612);
            this.Controls.Add(this.checkBoxFillColumns);
            this.Controls.Add(this.btnRelink);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "prehled_pokriku";
            this.Text = "PES Editor - chants map overview";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStripCopyPaste.ResumeLayout(false);
            this.toolStripCopyPaste.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
