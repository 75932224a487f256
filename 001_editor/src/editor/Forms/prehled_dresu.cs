/*
 * A dialog that lists kit slots bound from MainWindow._ListOfKitDefinition and highlights the
 * current slot when shown. The user can jump to a slot whose linked-teams cell is empty, then
 * choose a slot with Relink or a double-click. This raises KitSlotChaged with the selected row
 * index and closes the form. If nothing subscribes before the form is shown, Relink stays disabled
 * and double-click does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using editor.Data;
using editor.Forms;
namespace editor.Forms
{
	public class prehled_dresu : BaseForm
	{
		public delegate void kitSlotChangeDelegate(int slot);
		private IContainer components;
		private ImageList imageListIkony;
		private ToolTip toolTip;
		private Button btnCancel;
		private TabControl tabControl;
		private TabPage tabMain;
		private ToolStrip toolStripCopyPaste;
		private ToolStripButton toolStripButtonFindFreeSlot;
		private Button btnRelink;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn columnID;
		private DataGridViewTextBoxColumn columnDefaultTeam;
		private DataGridViewTextBoxColumn columnPlayerSlot;
		private DataGridViewTextBoxColumn columnKeeeperSlot;
		private DataGridViewTextBoxColumn columnLinkedTeams;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem findFreeSlotToolStripMenuItem;
		private int currentKitSlot;
		public event kitSlotChangeDelegate KitSlotChaged;
		public prehled_dresu(int teamID, int aktualniDres)
		{
			// If InitializeComponent throws, the field is left at the -1 sentinel, which SelectRow
			// ignores.
			currentKitSlot = Hodnoty.INVALID_ID;
			InitializeComponent();
			currentKitSlot = aktualniDres;
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// With auto-generation off, only the five designer columns appear, each bound through
			// its DataPropertyName.
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.DataSource = MainWindow._ListOfKitDefinition;
		}
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Subscribers are only checked here, so a handler added after the form is shown will
			// not enable the button.
			btnRelink.Enabled = (KitSlotChaged != null);
			SelectRow(currentKitSlot);
		}
		private void btnRelink_Click(object o, EventArgs args)
		{
			ApplySelectedSlot();
		}
		private void btnCancel_Click(object o, EventArgs args)
		{
			Close();
		}
		private void toolStripButtonFindFreeSlot_Click(object o, EventArgs args)
		{
			FindFreeSlot();
		}
		private void findFreeSlotToolStripMenuItem_Click(object o, EventArgs args)
		{
			FindFreeSlot();
		}
		private void FindFreeSlot()
		{
			bool flag = false;
			int num = 0;
			try
			{
				// With no row selected, SelectedRows[0] throws; the empty catch leaves num at 0,
				// so the search starts from the top.
				num = dataGridView1.SelectedRows[0].Index;
				num ++;
			}
			catch
			{
			}
			for (int i = num; i < dataGridView1.Rows.Count; i++)
			{
				if (string.IsNullOrEmpty(dataGridView1[columnLinkedTeams.Name, i].Value.ToString()))
				{
					SelectRow(i);
					flag = true;
					break;
				}
			}
			// Wrap-around pass: with 10 rows and row 7 selected, rows 8 and 9 are checked first,
			// then rows 0 to 9.
			if (!flag)
			{
				for (int j = 0; j < dataGridView1.Rows.Count; j++)
				{
					if (string.IsNullOrEmpty(dataGridView1[columnLinkedTeams.Name, j].Value.ToString()))
					{
						SelectRow(j);
						flag = true;
						break;
					}
				}
			}
			if (!flag)
			{
				MessageBox.Show("Not found!");
			}
		}
		private void SelectRow(int index)
		{
			if (index >= 0)
			{
				dataGridView1.Rows[index].Selected = true;
				dataGridView1.Select();
				dataGridView1.Focus();
				// Scrolls the grid so the chosen row is at the top of the visible area.
				dataGridView1.FirstDisplayedScrollingRowIndex = index;
			}
		}
		private void dataGridView1_DoubleClick(object sender, EventArgs e)
		{
			ApplySelectedSlot();
		}
		private void ApplySelectedSlot()
		{
			if (KitSlotChaged != null)
			{
				if (dataGridView1.SelectedRows.Count > 0)
				{
					// Sends the grid row position, which matches the slot only while rows stay in
					// data-source order.
					KitSlotChaged(dataGridView1.SelectedRows[0].Index);
					Close();
				}
				else
				{
					MessageBox.Show("Select kit slot first!", "Select kit slot", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
        protected override void Dispose(bool disposing)
        {
            // The components container owns the image list, tooltip and context menu, so disposing
            // it frees them.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose (disposing);
        }
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(prehled_dresu));
			DataGridViewCellStyle idCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle linkedTeamsCellStyle = new DataGridViewCellStyle();
			imageListIkony = new ImageList(components);
			toolTip = new ToolTip(components);
			tabControl = new TabControl();
			tabMain = new TabPage();
			dataGridView1 = new DataGridView();
			columnID = new DataGridViewTextBoxColumn();
			columnDefaultTeam = new DataGridViewTextBoxColumn();
			columnPlayerSlot = new DataGridViewTextBoxColumn();
			columnKeeeperSlot = new DataGridViewTextBoxColumn();
			columnLinkedTeams = new DataGridViewTextBoxColumn();
			toolStripCopyPaste = new ToolStrip();
			toolStripButtonFindFreeSlot = new ToolStripButton();
			btnRelink = new Button();
			btnCancel = new Button();
			contextMenuStrip1 = new ContextMenuStrip(components);
			findFreeSlotToolStripMenuItem = new ToolStripMenuItem();
			tabControl.SuspendLayout();
			tabMain.SuspendLayout();
			((ISupportInitialize)dataGridView1).BeginInit();
			toolStripCopyPaste.SuspendLayout();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			// imageListIkony
			imageListIkony.ImageStream = (ImageListStreamer)resources.GetObject("imageListIkony.ImageStream");
			imageListIkony.TransparentColor = Color.Black;
			imageListIkony.Images.SetKeyName(0, "saveHS.png");
			imageListIkony.Images.SetKeyName(1, "delete.png");
			imageListIkony.Images.SetKeyName(2, "iphone-calculator.ico");
			imageListIkony.Images.SetKeyName(3, "repair.ico");
			imageListIkony.Images.SetKeyName(4, "dres.png");
			imageListIkony.Images.SetKeyName(5, "footballer.ico");
			imageListIkony.Images.SetKeyName(6, "ole2.png");
			// tabControl
			tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControl.Controls.Add(tabMain);
			tabControl.ImageList = imageListIkony;
			tabControl.Location = new Point(9, 9);
			tabControl.Margin = new Padding(0);
			tabControl.Name = "tabControl";
			tabControl.SelectedIndex = 0;
			tabControl.Size = new Size(716, 554);
			tabControl.TabIndex = 5;
			// tabMain
			tabMain.Controls.Add(dataGridView1);
			tabMain.Controls.Add(toolStripCopyPaste);
			tabMain.ImageIndex = 2;
			tabMain.Location = new Point(4, 23);
			tabMain.Name = "tabMain";
			tabMain.Padding = new Padding(3);
			tabMain.Size = new Size(708, 527);
			tabMain.TabIndex = 1;
			tabMain.Text = "Kis map";
			tabMain.UseVisualStyleBackColor = true;
			// dataGridView1
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { columnID, columnDefaultTeam, columnPlayerSlot, columnKeeeperSlot, columnLinkedTeams });
			dataGridView1.ContextMenuStrip = contextMenuStrip1;
			dataGridView1.Dock = DockStyle.Fill;
			dataGridView1.Location = new Point(3, 28);
			dataGridView1.MultiSelect = false;
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dataGridView1.Size = new Size(702, 496);
			dataGridView1.TabIndex = 0;
			dataGridView1.DoubleClick += dataGridView1_DoubleClick;
			// columnID
			columnID.DataPropertyName = "index";
			idCellStyle.WrapMode = DataGridViewTriState.False;
			columnID.DefaultCellStyle = idCellStyle;
			columnID.HeaderText = "Slot Id";
			columnID.Name = "columnID";
			columnID.ReadOnly = true;
			columnID.Visible = false;
			// columnDefaultTeam
			columnDefaultTeam.DataPropertyName = "TeamNameAndSlotIndex";
			columnDefaultTeam.HeaderText = "Index || Default team";
			columnDefaultTeam.Name = "columnDefaultTeam";
			columnDefaultTeam.ReadOnly = true;
			// columnPlayerSlot
			columnPlayerSlot.DataPropertyName = "KitSlots";
			columnPlayerSlot.FillWeight = 50f;
			columnPlayerSlot.HeaderText = "Kit slots";
			columnPlayerSlot.Name = "columnPlayerSlot";
			columnPlayerSlot.ReadOnly = true;
			// columnKeeeperSlot
			columnKeeeperSlot.DataPropertyName = "gkSlot";
			columnKeeeperSlot.HeaderText = "Keeper's kits";
			columnKeeeperSlot.Name = "columnKeeeperSlot";
			columnKeeeperSlot.ReadOnly = true;
			columnKeeeperSlot.Visible = false;
			// columnLinkedTeams
			columnLinkedTeams.DataPropertyName = "LinkedTeams";
			linkedTeamsCellStyle.WrapMode = DataGridViewTriState.True;
			columnLinkedTeams.DefaultCellStyle = linkedTeamsCellStyle;
			columnLinkedTeams.FillWeight = 150f;
			columnLinkedTeams.HeaderText = "Team(s) linked to slot";
			columnLinkedTeams.Name = "columnLinkedTeams";
			columnLinkedTeams.ReadOnly = true;
			// toolStripCopyPaste
			toolStripCopyPaste.Items.AddRange(new ToolStripItem[] { toolStripButtonFindFreeSlot });
			toolStripCopyPaste.Location = new Point(3, 3);
			toolStripCopyPaste.Name = "toolStripCopyPaste";
			toolStripCopyPaste.Size = new Size(702, 25);
			toolStripCopyPaste.TabIndex = 3;
			toolStripCopyPaste.Text = "Copy & paste";
			// toolStripButtonFindFreeSlot
			toolStripButtonFindFreeSlot.Image = editor.Properties.Resources.find_16;
			toolStripButtonFindFreeSlot.ImageTransparentColor = Color.Magenta;
			toolStripButtonFindFreeSlot.Name = "toolStripButtonFindFreeSlot";
			toolStripButtonFindFreeSlot.Size = new Size(95, 22);
			toolStripButtonFindFreeSlot.Text = "Find &free slot";
			toolStripButtonFindFreeSlot.Click += toolStripButtonFindFreeSlot_Click;
			// btnRelink
			btnRelink.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnRelink.ImageIndex = 3;
			btnRelink.ImageList = imageListIkony;
			btnRelink.Location = new Point(496, 567);
			btnRelink.Name = "btnRelink";
			btnRelink.Size = new Size(110, 33);
			btnRelink.TabIndex = 7;
			btnRelink.Text = " Re&link";
			btnRelink.TextAlign = ContentAlignment.MiddleRight;
			btnRelink.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnRelink.UseVisualStyleBackColor = true;
			btnRelink.Click += btnRelink_Click;
			// btnCancel
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.ImageIndex = 1;
			btnCancel.ImageList = imageListIkony;
			btnCancel.Location = new Point(612, 567);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(110, 33);
			btnCancel.TabIndex = 6;
			btnCancel.Text = " &Close";
			btnCancel.TextAlign = ContentAlignment.MiddleRight;
			btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// contextMenuStrip1
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { findFreeSlotToolStripMenuItem });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(153, 48);
			// findFreeSlotToolStripMenuItem
			findFreeSlotToolStripMenuItem.Image = editor.Properties.Resources.find_16;
			findFreeSlotToolStripMenuItem.Name = "findFreeSlotToolStripMenuItem";
			findFreeSlotToolStripMenuItem.Size = new Size(152, 22);
			findFreeSlotToolStripMenuItem.Text = "Find free slot";
			findFreeSlotToolStripMenuItem.Click += findFreeSlotToolStripMenuItem_Click;
			// prehled_dresu
			AutoScaleDimensions = new SizeF(6f, 13f);
			ClientSize = new Size(734, 612);
			Controls.Add(btnRelink);
			Controls.Add(btnCancel);
			Controls.Add(tabControl);
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;
			MinimizeBox = true;
			MinimumSize = new Size(400, 300);
			Name = "prehled_dresu";
			Text = "PES Editor - kits map overview";
			tabControl.ResumeLayout(false);
			tabMain.ResumeLayout(false);
			tabMain.PerformLayout();
			((ISupportInitialize)dataGridView1).EndInit();
			toolStripCopyPaste.ResumeLayout(false);
			toolStripCopyPaste.PerformLayout();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
