/*
 * Dialog that lists fake-name items in a grid and lets the user tick which ones to rename. The
 * mode passed to the constructor is applied in OnLoad, which also binds the grid to
 * DataSourceOfGrid, so that list has to be assigned before the form is shown. The Select all, None
 * and Invert buttons change the Rename flag on the list items themselves and then repaint the
 * grid. Rename closes the dialog with OK and Close with Cancel. The list and the prefix and suffix
 * text stay readable through the public properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace editor.Forms
{
	public class vyber_pro_prejmenovani : BaseForm
    {
        #region Variables

        /// <summary>
        /// Current form mode
        /// </summary>
        protected FormMode formMode;

        /// <summary>
        /// Items shown in grid
        /// </summary>
        private List<FakeNameItem> fakeNames;

        #endregion

        #region Designer variables

        private System.ComponentModel.IContainer components;
        private ImageList imageListIcons;
        private ToolTip toolTip;
        /// <summary>
        /// The designer gives this button DialogResult OK and buttonClose Cancel, so either click
        /// closes the dialog with that result.
        /// </summary>
        private Button buttonRename;
        private Button buttonClose;
        private TabControl tabControl;
        private TabPage tabMain;
        /// <summary>
        /// Columns bind by DataPropertyName to the item properties ID, FakeName, RealName, Note and
        /// Rename; RealName and Rename are always editable, and Note is editable only in Team mode.
        /// </summary>
        private DataGridView dataGridView1;
        private ToolStrip toolStripCopyPaste;
        private ToolStripButton toolStripButtonSelectAll;
        private ToolStripButton toolStripButtonSelectNone;
        private ToolStripButton toolStripButtonInvertSelection;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabelRealSuffix;
        private ToolStripTextBox toolStripTextBoxRealNamePrefix;
        /// <summary>
        /// The prefix and suffix boxes accept up to 16 characters each; the suffix starts as "^2"
        /// and the prefix starts empty.
        /// </summary>
        private ToolStripTextBox toolStripTextBoxSuffix;
        private DataGridViewTextBoxColumn dataGridViewColumnIndex;
        private DataGridViewTextBoxColumn dataGridViewColumnFakeName;
        private DataGridViewTextBoxColumn dataGridViewColumnRealName;
        private DataGridViewTextBoxColumn dataGridViewColumnTeam;
        private DataGridViewCheckBoxColumn dataGridViewColumnRename;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public vyber_pro_prejmenovani(FormMode m)
        {
            // Initialize
            InitializeComponent();

            // Set form mode
            this.formMode = m;
        }

        /// <summary>
        /// On load-like event
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The title text is appended to, not replaced. Team mode hides the prefix/suffix
            // toolbar items and turns the bound Note column into an editable "Short name".
            switch (this.formMode)
            {
                case FormMode.Player:
                    this.Text += "Fake player(s) selection";
                    this.tabMain.Text = "Player(s) with possibility of fake name";
                    this.dataGridViewColumnTeam.HeaderText = "Team";
                    this.dataGridViewColumnTeam.ReadOnly = true;
                    break;
                case FormMode.Team:
                    this.Text += "Fake team(s) selection";
                    this.tabMain.Text = "Team(s) with possibility of fake name";
                    this.toolStripLabelRealSuffix.Visible = this.toolStripTextBoxRealNamePrefix.Visible = this.toolStripTextBoxSuffix.Visible = this.toolStripSeparator1.Visible = false;
                    this.dataGridViewColumnTeam.HeaderText = "Short name";
                    this.dataGridViewColumnTeam.ReadOnly = false;
                    break;
            }

            // With auto-generation off, only the five designer columns appear; a null list simply
            // leaves the grid empty.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.DataSource = this.DataSourceOfGrid;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets data source of grid
        /// </summary>
        public List<FakeNameItem> DataSourceOfGrid
        {
            get { return this.fakeNames; }
            set { this.fakeNames = value; }
        }

        /// <summary>
        /// Prefix for player real names
        /// </summary>
        public string NamePrefix
        {
            // This reads straight from the toolbar box, so in Team mode it still returns that
            // box's text even though the box is hidden.
            get { return this.toolStripTextBoxRealNamePrefix.Text; }
        }

        /// <summary>
        /// Suffix for player real names
        /// </summary>
        public string NameSuffix
        {
            get { return this.toolStripTextBoxSuffix.Text; }
        }

        #endregion

        #region Methods: Event handlers

        /// <summary>
        /// Selects all items to change
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectAllItems(SelectionChangeType.All);
        }

        /// <summary>
        /// Selects none of items to change
        /// </summary>
        private void toolStripButtonSelectNone_Click(object sender, EventArgs e)
        {
            this.SelectAllItems(SelectionChangeType.None);
        }

        /// <summary>
        /// Inverts selection of items to change
        /// </summary>
        private void toolStripButtonInvertSelection_Click(object sender, EventArgs e)
        {
            this.SelectAllItems(SelectionChangeType.Invert);
        }

        /// <summary>
        /// Selects all items
        /// </summary>
        private void SelectAllItems(SelectionChangeType type)
        {
            // Flags are changed on the list items, not on the cells. A plain List raises no change
            // events, so the Refresh below is what makes the grid show the new check states.
            this.dataGridView1.BeginEdit(false);

            switch (type)
            {
                case SelectionChangeType.All:
                    for (int i = 0; i < this.DataSourceOfGrid.Count; i++)
                        this.DataSourceOfGrid[i].Rename = true;
                    break;
                case SelectionChangeType.None:
                    for (int i = 0; i < this.DataSourceOfGrid.Count; i++)
                        this.DataSourceOfGrid[i].Rename = false;
                    break;
                case SelectionChangeType.Invert:
                    for (int i = 0; i < this.DataSourceOfGrid.Count; i++)
                        this.DataSourceOfGrid[i].Rename = !this.DataSourceOfGrid[i].Rename;
                    break;
            }

            this.dataGridView1.Refresh();
            this.dataGridView1.EndEdit();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and tooltip created in InitializeComponent, so
            // disposing it releases them together.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vyber_pro_prejmenovani));
            this.imageListIcons = new ImageList(this.components);
            this.toolTip = new ToolTip(this.components);
            this.tabControl = new TabControl();
            this.tabMain = new TabPage();
            this.dataGridView1 = new DataGridView();
            this.toolStripCopyPaste = new ToolStrip();
            this.toolStripButtonSelectAll = new ToolStripButton();
            this.toolStripButtonSelectNone = new ToolStripButton();
            this.toolStripButtonInvertSelection = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabelRealSuffix = new ToolStripLabel();
            this.toolStripTextBoxRealNamePrefix = new ToolStripTextBox();
            this.toolStripTextBoxSuffix = new ToolStripTextBox();
            this.buttonRename = new Button();
            this.buttonClose = new Button();
            this.dataGridViewColumnIndex = new DataGridViewTextBoxColumn();
            this.dataGridViewColumnFakeName = new DataGridViewTextBoxColumn();
            this.dataGridViewColumnRealName = new DataGridViewTextBoxColumn();
            this.dataGridViewColumnTeam = new DataGridViewTextBoxColumn();
            this.dataGridViewColumnRename = new DataGridViewCheckBoxColumn();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            this.toolStripCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = (ImageListStreamer)resources.GetObject("imageListIkony.ImageStream");
            this.imageListIcons.TransparentColor = System.Drawing.Color.Black;
            this.imageListIcons.Images.SetKeyName(0, "saveHS.png");
            this.imageListIcons.Images.SetKeyName(1, "delete.png");
            this.imageListIcons.Images.SetKeyName(2, "_richFormICO.png");
            this.imageListIcons.Images.SetKeyName(3, "repair.ico");
            this.imageListIcons.Images.SetKeyName(4, "dres.png");
            this.imageListIcons.Images.SetKeyName(5, "footballer.ico");
            this.imageListIcons.Images.SetKeyName(6, "ole2.png");
            this.imageListIcons.Images.SetKeyName(7, "iphone-calculator.ico");
            // 
            // tabControl
            // 
            this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.ImageList = this.imageListIcons;
            this.tabControl.Location = new System.Drawing.Point(9, 9);
            this.tabControl.Margin = new Padding(0);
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
            this.tabMain.Padding = new Padding(3);
            this.tabMain.Size = new System.Drawing.Size(708, 527);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Items";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewColumnIndex,
                this.dataGridViewColumnFakeName,
                this.dataGridViewColumnRealName,
                this.dataGridViewColumnTeam,
                this.dataGridViewColumnRename});
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 28);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(702, 496);
            this.dataGridView1.TabIndex = 0;
            // 
            // toolStripCopyPaste
            // 
            this.toolStripCopyPaste.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonSelectAll,
                this.toolStripButtonSelectNone,
                this.toolStripButtonInvertSelection,
                this.toolStripSeparator1,
                this.toolStripLabelRealSuffix,
                this.toolStripTextBoxRealNamePrefix,
                this.toolStripTextBoxSuffix});
            this.toolStripCopyPaste.Location = new System.Drawing.Point(3, 3);
            this.toolStripCopyPaste.Name = "toolStripCopyPaste";
            this.toolStripCopyPaste.Size = new System.Drawing.Size(702, 25);
            this.toolStripCopyPaste.TabIndex = 3;
            this.toolStripCopyPaste.Text = "Copy & paste";
            // 
            // toolStripButtonSelectAll
            // 
            this.toolStripButtonSelectAll.Image = editor.Properties.Resources.ico_check_grn_AA0005UE;
            this.toolStripButtonSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectAll.Name = "toolStripButtonSelectAll";
            this.toolStripButtonSelectAll.Size = new System.Drawing.Size(73, 22);
            this.toolStripButtonSelectAll.Text = "Select &all";
            this.toolStripButtonSelectAll.Click += new EventHandler(this.toolStripButtonSelectAll_Click);
            // 
            // toolStripButtonSelectNone
            // 
            this.toolStripButtonSelectNone.Image = editor.Properties.Resources.pw_reject;
            this.toolStripButtonSelectNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSelectNone.Name = "toolStripButtonSelectNone";
            this.toolStripButtonSelectNone.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonSelectNone.Text = "&None";
            this.toolStripButtonSelectNone.Click += new EventHandler(this.toolStripButtonSelectNone_Click);
            // 
            // toolStripButtonInvertSelection
            // 
            this.toolStripButtonInvertSelection.Image = editor.Properties.Resources.ico_linkedin;
            this.toolStripButtonInvertSelection.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolStripButtonInvertSelection.Name = "toolStripButtonInvertSelection";
            this.toolStripButtonInvertSelection.Size = new System.Drawing.Size(57, 22);
            this.toolStripButtonInvertSelection.Text = "&Invert";
            this.toolStripButtonInvertSelection.Click += new EventHandler(this.toolStripButtonInvertSelection_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabelRealSuffix
            // 
            this.toolStripLabelRealSuffix.Name = "toolStripLabel1";
            this.toolStripLabelRealSuffix.Size = new System.Drawing.Size(160, 22);
            this.toolStripLabelRealSuffix.Text = "Real equivalents prefix/suffix:";
            this.toolStripLabelRealSuffix.ToolTipText = "Mark players with real equivalent in club by those prefix/suffix ...";
            // 
            // toolStripTextBoxRealNamePrefix
            // 
            this.toolStripTextBoxRealNamePrefix.MaxLength = 16;
            this.toolStripTextBoxRealNamePrefix.Name = "toolStripTextBox1";
            this.toolStripTextBoxRealNamePrefix.Size = new System.Drawing.Size(50, 25);
            // 
            // toolStripTextBoxSuffix
            // 
            this.toolStripTextBoxSuffix.MaxLength = 16;
            this.toolStripTextBoxSuffix.Name = "toolStripTextBox2";
            this.toolStripTextBoxSuffix.Size = new System.Drawing.Size(50, 25);
            this.toolStripTextBoxSuffix.Text = "^2";
            // 
            // buttonRename
            // 
            this.buttonRename.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRename.DialogResult = DialogResult.OK;
            this.buttonRename.ImageIndex = 3;
            this.buttonRename.ImageList = this.imageListIcons;
            this.buttonRename.Location = new System.Drawing.Point(496, 567);
            this.buttonRename.Name = "btnRelink";
            this.buttonRename.Size = new System.Drawing.Size(110, 33);
            this.buttonRename.TabIndex = 10;
            this.buttonRename.Text = " &Rename";
            this.buttonRename.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRename.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonRename.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.ImageIndex = 1;
            this.buttonClose.ImageList = this.imageListIcons;
            this.buttonClose.Location = new System.Drawing.Point(612, 567);
            this.buttonClose.Name = "btnCancel";
            this.buttonClose.Size = new System.Drawing.Size(110, 33);
            this.buttonClose.TabIndex = 9;
            this.buttonClose.Text = " &Close";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // dataGridViewColumnIndex
            // 
            this.dataGridViewColumnIndex.DataPropertyName = "ID";
            this.dataGridViewColumnIndex.FillWeight = 70.86822f;
            this.dataGridViewColumnIndex.HeaderText = "Index";
            this.dataGridViewColumnIndex.Name = "Index";
            this.dataGridViewColumnIndex.ReadOnly = true;
            // 
            // dataGridViewColumnFakeName
            // 
            this.dataGridViewColumnFakeName.DataPropertyName = "FakeName";
            this.dataGridViewColumnFakeName.FillWeight = 121.8933f;
            this.dataGridViewColumnFakeName.HeaderText = "Fake name";
            this.dataGridViewColumnFakeName.Name = "FakeName";
            this.dataGridViewColumnFakeName.ReadOnly = true;
            // 
            // dataGridViewColumnRealName
            // 
            this.dataGridViewColumnRealName.DataPropertyName = "RealName";
            this.dataGridViewColumnRealName.FillWeight = 121.8933f;
            this.dataGridViewColumnRealName.HeaderText = "Real name";
            this.dataGridViewColumnRealName.Name = "RealName";
            // 
            // dataGridViewColumnTeam
            // 
            this.dataGridViewColumnTeam.DataPropertyName = "Note";
            this.dataGridViewColumnTeam.FillWeight = 121.8933f;
            this.dataGridViewColumnTeam.HeaderText = "Note";
            this.dataGridViewColumnTeam.Name = "Note";
            this.dataGridViewColumnTeam.ReadOnly = true;
            // 
            // dataGridViewColumnRename
            // 
            this.dataGridViewColumnRename.DataPropertyName = "Rename";
            this.dataGridViewColumnRename.FalseValue = "false";
            this.dataGridViewColumnRename.FillWeight = 63.45178f;
            this.dataGridViewColumnRename.HeaderText = "Rename?";
            this.dataGridViewColumnRename.Name = "Rename";
            this.dataGridViewColumnRename.TrueValue = "true";
            // 
            // vyber_pro_prejmenovani
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(734, 612);
            this.Controls.Add(this.buttonRename);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Name = "vyber_pro_prejmenovani";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            this.toolStripCopyPaste.ResumeLayout(false);
            this.toolStripCopyPaste.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Enums

        /// <summary>
        /// Mode of the form
        /// </summary>
        public enum FormMode
        {
            /// <summary>
            /// Player keeps the prefix/suffix toolbar and a read-only Team column; Team hides that
            /// toolbar.
            /// </summary>
            Player = 0,
            Team = 1,
        }

        /// <summary>
        /// Kind of selection change
        /// </summary>
        private enum SelectionChangeType
        {
            All = 0,
            None = 1,
            Invert = 2,
        }

        #endregion
	}
}
