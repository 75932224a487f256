/*
 * Edits one team from MainWindow._ListOfTeams in a dialog: its squad order, shirt numbers, four
 * preset tactics, piece takers, tactical assistance and the overlapping centre back.
 * inicializeData copies the team's slot arrays into _listOfTeamPlayers, the working list that
 * every other method reads and reorders. A player's position in that list is the squad slot: 0–10
 * the starting lineup, 11–22 the bench and 23 onward the reserves. Drag and drop, the autosort
 * commands and the bench sorts reorder that list, and then the RefreshAll family pushes names,
 * numbers and roles to the tactics controls and rebuilds the combo boxes. Piece takers are stored
 * as lineup slot indexes, not player ids, so they follow the slot when players move. TeamID must
 * be set before the form loads, and only Accept writes anything back into the team.
 */
using editor.Controls;
using editor.Framework;
using PES2013;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace editor.Forms
{
    /// <summary>
    /// The result is OK only when buttonAccept_Click gets a true result from saveTeamData; Cancel
    /// comes from buttonCancel's DialogResult, which leaves the team untouched.
    /// </summary>
    public class EditTeam : BaseForm
    {
        /// <summary>
        /// Matches the literal '|' that is passed to GetOptionalPositions when the TeamPlayer
        /// entries are built.
        /// </summary>
        private const char OptionalPositionsSeparator = '|';
        /// <summary>
        /// Appended as the last item of every piece-taker combo and of the CB overlap combo.
        /// getIndexFromCombobox maps that last item to byte.MaxValue, and doPieceTakersAutosort
        /// compares the go-up combos' Text with this string.
        /// </summary>
        public const string NotSet = "Not set";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPagePresetTactics1;
        private System.Windows.Forms.TabPage tabPagePresetTactics2;
        private System.Windows.Forms.TabPage tabPagePresetTactics3;
        private System.Windows.Forms.TabPage tabPagePresetTactics4;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.Button buttonSaveFormation;
        private System.Windows.Forms.TabPage tabPageKitSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnRemoveKitsRelink;
        private System.Windows.Forms.ComboBox comboBoxVsechnyDresy;
        private editor.Controls.KitSettings kitSettingsGoalkeeperHome;
        private System.Windows.Forms.PictureBox pictureBoxPasteGa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBoxPastePa;
        private editor.Controls.LabelLineWithText labelLineWithText5;
        private editor.Controls.KitSettings kitSettingsPlayerHome;
        private editor.Controls.VerticalLine verticalLine1;
        private editor.Controls.VerticalLine verticalLine2;
        private editor.Controls.KitSettings kitSettingsPlayerAway;
        private editor.Controls.LabelLineWithText labelLineWithText9;
        private System.Windows.Forms.Label label2;
        private editor.Controls.LabelLineWithText labelLineWithText7;
        private editor.Controls.LabelLineWithText labelLineWithText10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPlayerHomeSlotsInfo;
        private editor.Controls.LabelLineWithText labelLineWithText2;
        private System.Windows.Forms.Label label5;
        private editor.Controls.LabelLineWithText labelLineWithText8;
        private editor.Controls.LabelLineWithText labelLineWithText1;
        private editor.Controls.LabelLineWithText labelLineWithText3;
        private System.Windows.Forms.Label lblPlayerAwaySlotsInfo;
        private System.Windows.Forms.Label lblKeeperHomeSlotsInfo;
        private System.Windows.Forms.PictureBox pictureBoxPastePb;
        private editor.Controls.PresetTactics presetTactics1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox comboBoxGoUpPlayer1;
        private System.Windows.Forms.ComboBox comboBoxKapitan;
        private System.Windows.Forms.ComboBox comboBoxGoUpPlayer3;
        private System.Windows.Forms.ComboBox comboBoxGoUpPlayer2;
        private System.Windows.Forms.ComboBox comboBoxLongFK;
        private System.Windows.Forms.ComboBox comboBoxPenalties;
        private System.Windows.Forms.ComboBox comboBoxRoh2;
        private System.Windows.Forms.ComboBox comboBoxRoh1;
        private System.Windows.Forms.ComboBox comboBoxFK2;
        private System.Windows.Forms.ComboBox comboBoxShortFK;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labelShortFK;
        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSortBenchByAbilities;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSortBenchByPositions;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetPieceTakers;
        public editor.Controls.SplitButton buttonAutosort;
        private System.Windows.Forms.ImageList imageListRole;
        private SquadGridView dataGridViewTeamPlayers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem autosortBasedOnAverageValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosortByOverallAndAVGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autosortBasedOnPlayersOverallValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabControl tabControlPieceTakers;
        private System.Windows.Forms.TabPage tabPagePieceTakers;
        private System.Windows.Forms.ComboBox comboBoxFormaceCBoverlap;
        private editor.Controls.LabelLineWithText labelLineWithText4;
        private editor.Controls.LabelLineWithText labelLineWithText6;
        private System.Windows.Forms.ComboBox comboBoxTacticalAssistanceUp;
        private System.Windows.Forms.ComboBox comboBoxTacticalAssistanceLeft;
        private System.Windows.Forms.ComboBox comboBoxTacticalAssistanceDown;
        private editor.Controls.LabelLineWithText labelLineWithText11;
        private System.Windows.Forms.Button buttonEditNumbers;
        private editor.Controls.PresetTactics presetTactics2;
        private editor.Controls.PresetTactics presetTactics3;
        private editor.Controls.PresetTactics presetTactics4;
        public System.Windows.Forms.Button buttonSetPieceTakers;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridViewImageColumn ColumnRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnShirtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStartingLineupOverall;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOverall;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOrderIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOptionFileIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOptionalPositions;

        /// <summary>
        /// FindPlayerIndex multiplies by this weight when a candidate's registered position is the
        /// slot's position.
        /// </summary>
        private float weightCBsearch;
        /// <summary>
        /// FindPlayerIndex multiplies by this weight in the Avg and full-score modes when the
        /// candidate only lists the slot's position as optional, so these players rank slightly
        /// below registered ones.
        /// </summary>
        private float weightOtherSearch;
        /// <summary>
        /// The working squad, bound to the grid; list index = slot. FindPlayerIndex and
        /// FindPieceTakerIndex return TeamOrderIndex and callers use it as a list index, so the two
        /// must agree.
        /// </summary>
        private List<TeamPlayer> _listOfTeamPlayers;
        /// <summary>
        /// The drag threshold rectangle set on mouse-down, or Rectangle.Empty when the press missed
        /// every row.
        /// </summary>
        private Rectangle m_dragBoxFromMouseDown;
        /// <summary>
        /// The grid row under the mouse-down, or -1 when the press missed every row; DragOver and
        /// DragDrop index _listOfTeamPlayers with it.
        /// </summary>
        private int m_rowWhereDragDropStarted;
        /// <summary>
        /// The grid row under the drop point, or -1 when the drop missed every row, in which case
        /// no swap happens.
        /// </summary>
        private int m_rowWhereDragDropEnded;
        /// <summary>
        /// The index into MainWindow._ListOfTeams; inicializeData, saveTeamData and
        /// clearHighlightPlayers all read the team through it.
        /// </summary>
        private int _teamId;

        public EditTeam()
        {
            InitializeComponent();

            weightCBsearch = 1.0f;
            weightOtherSearch = 0.89f;

            // Columns come only from the designer, bound to TeamPlayer properties by
            // DataPropertyName, so new TeamPlayer properties do not appear as extra columns.
            dataGridViewTeamPlayers.AutoGenerateColumns = false;

            // The Kits page is built by the designer but detached here, so only the four tactics
            // tabs are shown; ActualPresetTacticsControl still handles other tabs.
            tabControlMain.TabPages.Remove(tabPageKitSettings);
            // The split arrow opens contextMenuStrip1, which holds the alternative autosort and
            // bench-sort commands. A plain click runs the full-score autosort.
            buttonAutosort.ShowSplit = true;

            // These later assignments are the ones in effect, giving 1.0 for registered positions
            // and 0.9 for optional ones.
            weightCBsearch = 1.0f;
            weightOtherSearch = 0.9f;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Skips data loading in the designer, where MainWindow's lists and TeamID are not
            // available.
            if (DesignMode)
                return;

            base.OnLoad(e);
            try
            {
                // The data must load first: clearHighlightPlayers reads the lineup positions that
                // inicializeData sets through RefreshAll.
                inicializeData();
                clearHighlightPlayers();
            }
            catch (Exception ex)
            {
                // The error is logged under this method's name and then rethrown, so a failed load
                // does not leave a half-filled dialog open quietly.
                editor.Data.LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                throw ex;
            }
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
        /// Builds the controls. Worth knowing: ColumnRole binds RoleImage and the hidden columns
        /// bind Id, TeamOrderIndex, OptionFileIndex and OptionalPositions. The tactical-assistance
        /// items are in the order of the stored values 0–3. comboBoxRoh1 and comboBoxRoh2 are named
        /// comboBoxCornerLeft and comboBoxCornerRight. presetTactics1 alone has
        /// SelectedPlayerChanged wired, and the grid and the autosort button share
        /// contextMenuStrip1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTeam));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageListRole = new System.Windows.Forms.ImageList(this.components);
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPagePresetTactics1 = new System.Windows.Forms.TabPage();
            this.presetTactics1 = new editor.Controls.PresetTactics();
            this.tabPagePresetTactics2 = new System.Windows.Forms.TabPage();
            this.presetTactics2 = new editor.Controls.PresetTactics();
            this.tabPagePresetTactics3 = new System.Windows.Forms.TabPage();
            this.presetTactics3 = new editor.Controls.PresetTactics();
            this.tabPagePresetTactics4 = new System.Windows.Forms.TabPage();
            this.presetTactics4 = new editor.Controls.PresetTactics();
            this.tabPageKitSettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRemoveKitsRelink = new System.Windows.Forms.Button();
            this.comboBoxVsechnyDresy = new System.Windows.Forms.ComboBox();
            this.kitSettingsGoalkeeperHome = new editor.Controls.KitSettings();
            this.pictureBoxPasteGa = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxPastePa = new System.Windows.Forms.PictureBox();
            this.labelLineWithText5 = new editor.Controls.LabelLineWithText();
            this.kitSettingsPlayerHome = new editor.Controls.KitSettings();
            this.verticalLine1 = new editor.Controls.VerticalLine();
            this.verticalLine2 = new editor.Controls.VerticalLine();
            this.kitSettingsPlayerAway = new editor.Controls.KitSettings();
            this.labelLineWithText9 = new editor.Controls.LabelLineWithText();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLineWithText7 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText10 = new editor.Controls.LabelLineWithText();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPlayerHomeSlotsInfo = new System.Windows.Forms.Label();
            this.labelLineWithText2 = new editor.Controls.LabelLineWithText();
            this.label5 = new System.Windows.Forms.Label();
            this.labelLineWithText8 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText1 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText3 = new editor.Controls.LabelLineWithText();
            this.lblPlayerAwaySlotsInfo = new System.Windows.Forms.Label();
            this.lblKeeperHomeSlotsInfo = new System.Windows.Forms.Label();
            this.pictureBoxPastePb = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxLongFK = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.labelShortFK = new System.Windows.Forms.Label();
            this.comboBoxShortFK = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxKapitan = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxFK2 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxRoh1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxRoh2 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxPenalties = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxGoUpPlayer1 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxGoUpPlayer2 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxGoUpPlayer3 = new System.Windows.Forms.ComboBox();
            this.labelLineWithText4 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText6 = new editor.Controls.LabelLineWithText();
            this.comboBoxTacticalAssistanceUp = new System.Windows.Forms.ComboBox();
            this.comboBoxTacticalAssistanceLeft = new System.Windows.Forms.ComboBox();
            this.comboBoxTacticalAssistanceDown = new System.Windows.Forms.ComboBox();
            this.comboBoxFormaceCBoverlap = new System.Windows.Forms.ComboBox();
            this.labelLineWithText11 = new editor.Controls.LabelLineWithText();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemSetPieceTakers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSortBenchByAbilities = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSortBenchByPositions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosortBasedOnAverageValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autosortByOverallAndAVGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTeamPlayers = new SquadGridView();
            this.tabControlPieceTakers = new System.Windows.Forms.TabControl();
            this.tabPagePieceTakers = new System.Windows.Forms.TabPage();
            this.buttonAutosort = new editor.Controls.SplitButton();
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSaveFormation = new System.Windows.Forms.Button();
            this.buttonEditNumbers = new System.Windows.Forms.Button();
            this.buttonSetPieceTakers = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.ColumnRole = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnShirtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStartingLineupOverall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOverall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOrderIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOptionFileIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOptionalPositions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlMain.SuspendLayout();
            this.tabPagePresetTactics1.SuspendLayout();
            this.tabPagePresetTactics2.SuspendLayout();
            this.tabPagePresetTactics3.SuspendLayout();
            this.tabPagePresetTactics4.SuspendLayout();
            this.tabPageKitSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPasteGa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPastePa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPastePb)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeamPlayers)).BeginInit();
            this.tabControlPieceTakers.SuspendLayout();
            this.tabPagePieceTakers.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListRole
            // 
            this.imageListRole.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRole.ImageStream")));
            this.imageListRole.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListRole.Images.SetKeyName(0, "GK");
            this.imageListRole.Images.SetKeyName(1, "SW");
            this.imageListRole.Images.SetKeyName(2, "CB");
            this.imageListRole.Images.SetKeyName(3, "RB");
            this.imageListRole.Images.SetKeyName(4, "LB");
            this.imageListRole.Images.SetKeyName(5, "RWB");
            this.imageListRole.Images.SetKeyName(6, "LWB");
            this.imageListRole.Images.SetKeyName(7, "DMF");
            this.imageListRole.Images.SetKeyName(8, "CMF");
            this.imageListRole.Images.SetKeyName(9, "RMF");
            this.imageListRole.Images.SetKeyName(10, "LMF");
            this.imageListRole.Images.SetKeyName(11, "AMF");
            this.imageListRole.Images.SetKeyName(12, "RWF");
            this.imageListRole.Images.SetKeyName(13, "LWF");
            this.imageListRole.Images.SetKeyName(14, "SS");
            this.imageListRole.Images.SetKeyName(15, "CF");
            this.imageListRole.Images.SetKeyName(16, "Empty");
            this.imageListRole.Images.SetKeyName(17, "---");
            this.imageListRole.Images.SetKeyName(18, "RoleDF.png");
            this.imageListRole.Images.SetKeyName(19, "RoleFB.png");
            this.imageListRole.Images.SetKeyName(20, "RoleMF.png");
            this.imageListRole.Images.SetKeyName(21, "RoleWB.png");
            this.imageListRole.Images.SetKeyName(22, "RoleSMF.png");
            this.imageListRole.Images.SetKeyName(23, "RoleFW.png");
            this.imageListRole.Images.SetKeyName(24, "RoleWF.png");
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "save-icon16.png");
            this.imageListIkony.Images.SetKeyName(3, "KitUnitedHome.png");
            this.imageListIkony.Images.SetKeyName(4, "sport-soccer-icon.png");
            this.imageListIkony.Images.SetKeyName(5, "Find16.png");
            this.imageListIkony.Images.SetKeyName(6, "find_16.png");
            this.imageListIkony.Images.SetKeyName(7, "alphab_sort_icon.png");
            this.imageListIkony.Images.SetKeyName(8, "iphone-calculator_16.png");
            this.imageListIkony.Images.SetKeyName(9, "refresh.png");
            this.imageListIkony.Images.SetKeyName(10, "1338928421_chart_bar.png");
            this.imageListIkony.Images.SetKeyName(11, "the_face_16.png");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlMain.Controls.Add(this.tabPagePresetTactics1);
            this.tabControlMain.Controls.Add(this.tabPagePresetTactics2);
            this.tabControlMain.Controls.Add(this.tabPagePresetTactics3);
            this.tabControlMain.Controls.Add(this.tabPagePresetTactics4);
            this.tabControlMain.Controls.Add(this.tabPageKitSettings);
            this.tabControlMain.Location = new System.Drawing.Point(288, 12);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(787, 535);
            this.tabControlMain.TabIndex = 2;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPagePresetTactics1
            // 
            this.tabPagePresetTactics1.Controls.Add(this.presetTactics1);
            this.tabPagePresetTactics1.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresetTactics1.Name = "tabPagePresetTactics1";
            this.tabPagePresetTactics1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresetTactics1.Size = new System.Drawing.Size(779, 509);
            this.tabPagePresetTactics1.TabIndex = 0;
            this.tabPagePresetTactics1.Text = "Preset Tactics 1";
            // 
            // presetTactics1
            // 
            this.presetTactics1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetTactics1.IndexKarty = null;
            this.presetTactics1.IsSliderLimitsEnabled = true;
            this.presetTactics1.Location = new System.Drawing.Point(3, 3);
            this.presetTactics1.Marking = null;
            this.presetTactics1.Name = "presetTactics1";
            this.presetTactics1.RoleNahristi = ((System.Collections.Generic.List<int>)(resources.GetObject("presetTactics1.RoleNahristi")));
            this.presetTactics1.Size = new System.Drawing.Size(773, 503);
            this.presetTactics1.TabIndex = 0;
            this.presetTactics1.TeamName = null;
            this.presetTactics1.SelectedPlayerChanged += new editor.Controls.KitPreview.SelectedPlayerChangedDelegate(this.presetTactics_SelectedPlayerChanged);
            // 
            // tabPagePresetTactics2
            // 
            this.tabPagePresetTactics2.Controls.Add(this.presetTactics2);
            this.tabPagePresetTactics2.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresetTactics2.Name = "tabPagePresetTactics2";
            this.tabPagePresetTactics2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresetTactics2.Size = new System.Drawing.Size(779, 509);
            this.tabPagePresetTactics2.TabIndex = 1;
            this.tabPagePresetTactics2.Text = "Preset Tactics 2";
            // 
            // presetTactics2
            // 
            this.presetTactics2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetTactics2.IndexKarty = null;
            this.presetTactics2.IsSliderLimitsEnabled = true;
            this.presetTactics2.Location = new System.Drawing.Point(3, 3);
            this.presetTactics2.Marking = null;
            this.presetTactics2.Name = "presetTactics2";
            this.presetTactics2.RoleNahristi = ((System.Collections.Generic.List<int>)(resources.GetObject("presetTactics2.RoleNahristi")));
            this.presetTactics2.Size = new System.Drawing.Size(773, 503);
            this.presetTactics2.TabIndex = 1;
            this.presetTactics2.TeamName = null;
            // 
            // tabPagePresetTactics3
            // 
            this.tabPagePresetTactics3.Controls.Add(this.presetTactics3);
            this.tabPagePresetTactics3.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresetTactics3.Name = "tabPagePresetTactics3";
            this.tabPagePresetTactics3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresetTactics3.Size = new System.Drawing.Size(779, 509);
            this.tabPagePresetTactics3.TabIndex = 2;
            this.tabPagePresetTactics3.Text = "Preset Tactics 3";
            // 
            // presetTactics3
            // 
            this.presetTactics3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetTactics3.IndexKarty = null;
            this.presetTactics3.IsSliderLimitsEnabled = true;
            this.presetTactics3.Location = new System.Drawing.Point(3, 3);
            this.presetTactics3.Marking = null;
            this.presetTactics3.Name = "presetTactics3";
            this.presetTactics3.RoleNahristi = ((System.Collections.Generic.List<int>)(resources.GetObject("presetTactics3.RoleNahristi")));
            this.presetTactics3.Size = new System.Drawing.Size(773, 503);
            this.presetTactics3.TabIndex = 1;
            this.presetTactics3.TeamName = null;
            // 
            // tabPagePresetTactics4
            // 
            this.tabPagePresetTactics4.Controls.Add(this.presetTactics4);
            this.tabPagePresetTactics4.Location = new System.Drawing.Point(4, 22);
            this.tabPagePresetTactics4.Name = "tabPagePresetTactics4";
            this.tabPagePresetTactics4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePresetTactics4.Size = new System.Drawing.Size(779, 509);
            this.tabPagePresetTactics4.TabIndex = 3;
            this.tabPagePresetTactics4.Text = "Preset Tactics 4";
            // 
            // presetTactics4
            // 
            this.presetTactics4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetTactics4.IndexKarty = null;
            this.presetTactics4.IsSliderLimitsEnabled = true;
            this.presetTactics4.Location = new System.Drawing.Point(3, 3);
            this.presetTactics4.Marking = null;
            this.presetTactics4.Name = "presetTactics4";
            this.presetTactics4.RoleNahristi = ((System.Collections.Generic.List<int>)(resources.GetObject("presetTactics4.RoleNahristi")));
            this.presetTactics4.Size = new System.Drawing.Size(773, 503);
            this.presetTactics4.TabIndex = 1;
            this.presetTactics4.TeamName = null;
            // 
            // tabPageKitSettings
            // 
            this.tabPageKitSettings.Controls.Add(this.tableLayoutPanel1);
            this.tabPageKitSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageKitSettings.Name = "tabPageKitSettings";
            this.tabPageKitSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKitSettings.Size = new System.Drawing.Size(779, 509);
            this.tabPageKitSettings.TabIndex = 4;
            this.tabPageKitSettings.Text = "Kits";
            this.tabPageKitSettings.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.63755F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.65149F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.05947F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.65149F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.kitSettingsGoalkeeperHome, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPasteGa, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPastePa, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText5, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.kitSettingsPlayerHome, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.verticalLine1, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.verticalLine2, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.kitSettingsPlayerAway, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText7, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText10, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPlayerHomeSlotsInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText2, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText8, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText1, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText3, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPlayerAwaySlotsInfo, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblKeeperHomeSlotsInfo, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBoxPastePb, 7, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(773, 503);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 13);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.Controls.Add(this.btnRemoveKitsRelink, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxVsechnyDresy, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 472);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(767, 28);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // btnRemoveKitsRelink
            // 
            this.btnRemoveKitsRelink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveKitsRelink.ImageIndex = 1;
            this.btnRemoveKitsRelink.Location = new System.Drawing.Point(738, 2);
            this.btnRemoveKitsRelink.Margin = new System.Windows.Forms.Padding(2);
            this.btnRemoveKitsRelink.Name = "btnRemoveKitsRelink";
            this.btnRemoveKitsRelink.Size = new System.Drawing.Size(27, 24);
            this.btnRemoveKitsRelink.TabIndex = 3;
            this.btnRemoveKitsRelink.UseVisualStyleBackColor = true;
            // 
            // comboBoxVsechnyDresy
            // 
            this.comboBoxVsechnyDresy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.comboBoxVsechnyDresy, 6);
            this.comboBoxVsechnyDresy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVsechnyDresy.FormattingEnabled = true;
            this.comboBoxVsechnyDresy.Location = new System.Drawing.Point(3, 3);
            this.comboBoxVsechnyDresy.Name = "comboBoxVsechnyDresy";
            this.comboBoxVsechnyDresy.Size = new System.Drawing.Size(730, 21);
            this.comboBoxVsechnyDresy.TabIndex = 2;
            // 
            // kitSettingsGoalkeeperHome
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kitSettingsGoalkeeperHome, 6);
            this.kitSettingsGoalkeeperHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kitSettingsGoalkeeperHome.Location = new System.Drawing.Point(3, 265);
            this.kitSettingsGoalkeeperHome.Name = "kitSettingsGoalkeeperHome";
            this.kitSettingsGoalkeeperHome.Size = new System.Drawing.Size(377, 186);
            this.kitSettingsGoalkeeperHome.TabIndex = 2;
            // 
            // pictureBoxPasteGa
            // 
            this.pictureBoxPasteGa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxPasteGa.Image = global::editor.Properties.Resources.Paste;
            this.pictureBoxPasteGa.Location = new System.Drawing.Point(367, 244);
            this.pictureBoxPasteGa.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxPasteGa.Name = "pictureBoxPasteGa";
            this.pictureBoxPasteGa.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPasteGa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPasteGa.TabIndex = 7;
            this.pictureBoxPasteGa.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(359, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "PLAYER";
            // 
            // pictureBoxPastePa
            // 
            this.pictureBoxPastePa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBoxPastePa.Image = global::editor.Properties.Resources.Paste;
            this.pictureBoxPastePa.Location = new System.Drawing.Point(367, 17);
            this.pictureBoxPastePa.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxPastePa.Name = "pictureBoxPastePa";
            this.pictureBoxPastePa.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPastePa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPastePa.TabIndex = 3;
            this.pictureBoxPastePa.TabStop = false;
            // 
            // labelLineWithText5
            // 
            this.labelLineWithText5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText5, 13);
            this.labelLineWithText5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText5.LabelText = "Slots ( kits relink )";
            this.labelLineWithText5.LabelWidth = 1;
            this.labelLineWithText5.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText5.Location = new System.Drawing.Point(0, 454);
            this.labelLineWithText5.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText5.Name = "labelLineWithText5";
            this.labelLineWithText5.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText5.Size = new System.Drawing.Size(773, 15);
            this.labelLineWithText5.TabIndex = 84;
            // 
            // kitSettingsPlayerHome
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kitSettingsPlayerHome, 6);
            this.kitSettingsPlayerHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kitSettingsPlayerHome.Location = new System.Drawing.Point(3, 38);
            this.kitSettingsPlayerHome.Name = "kitSettingsPlayerHome";
            this.kitSettingsPlayerHome.Size = new System.Drawing.Size(377, 186);
            this.kitSettingsPlayerHome.TabIndex = 1;
            // 
            // verticalLine1
            // 
            this.verticalLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verticalLine1.Location = new System.Drawing.Point(386, 18);
            this.verticalLine1.Name = "verticalLine1";
            this.tableLayoutPanel1.SetRowSpan(this.verticalLine1, 2);
            this.verticalLine1.Size = new System.Drawing.Size(2, 206);
            this.verticalLine1.TabIndex = 92;
            // 
            // verticalLine2
            // 
            this.verticalLine2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.verticalLine2.Location = new System.Drawing.Point(386, 245);
            this.verticalLine2.Name = "verticalLine2";
            this.tableLayoutPanel1.SetRowSpan(this.verticalLine2, 2);
            this.verticalLine2.Size = new System.Drawing.Size(2, 206);
            this.verticalLine2.TabIndex = 93;
            // 
            // kitSettingsPlayerAway
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kitSettingsPlayerAway, 6);
            this.kitSettingsPlayerAway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kitSettingsPlayerAway.Location = new System.Drawing.Point(394, 38);
            this.kitSettingsPlayerAway.Name = "kitSettingsPlayerAway";
            this.kitSettingsPlayerAway.Size = new System.Drawing.Size(376, 186);
            this.kitSettingsPlayerAway.TabIndex = 3;
            // 
            // labelLineWithText9
            // 
            this.labelLineWithText9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText9, 2);
            this.labelLineWithText9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText9.LabelText = "";
            this.labelLineWithText9.LabelWidth = 1;
            this.labelLineWithText9.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText9.Location = new System.Drawing.Point(0, 0);
            this.labelLineWithText9.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText9.Name = "labelLineWithText9";
            this.labelLineWithText9.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText9.Size = new System.Drawing.Size(154, 15);
            this.labelLineWithText9.TabIndex = 74;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(160, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Home";
            // 
            // labelLineWithText7
            // 
            this.labelLineWithText7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText7, 2);
            this.labelLineWithText7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText7.LabelText = "";
            this.labelLineWithText7.LabelWidth = 1;
            this.labelLineWithText7.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText7.Location = new System.Drawing.Point(205, 0);
            this.labelLineWithText7.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText7.Name = "labelLineWithText7";
            this.labelLineWithText7.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText7.Size = new System.Drawing.Size(148, 15);
            this.labelLineWithText7.TabIndex = 94;
            // 
            // labelLineWithText10
            // 
            this.labelLineWithText10.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText10, 2);
            this.labelLineWithText10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText10.LabelText = "";
            this.labelLineWithText10.LabelWidth = 1;
            this.labelLineWithText10.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText10.Location = new System.Drawing.Point(421, 0);
            this.labelLineWithText10.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText10.Name = "labelLineWithText10";
            this.labelLineWithText10.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText10.Size = new System.Drawing.Size(151, 15);
            this.labelLineWithText10.TabIndex = 95;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(579, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 80;
            this.label3.Text = "Away";
            // 
            // lblPlayerHomeSlotsInfo
            // 
            this.lblPlayerHomeSlotsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPlayerHomeSlotsInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPlayerHomeSlotsInfo, 5);
            this.lblPlayerHomeSlotsInfo.Location = new System.Drawing.Point(156, 18);
            this.lblPlayerHomeSlotsInfo.Name = "lblPlayerHomeSlotsInfo";
            this.lblPlayerHomeSlotsInfo.Size = new System.Drawing.Size(41, 13);
            this.lblPlayerHomeSlotsInfo.TabIndex = 96;
            this.lblPlayerHomeSlotsInfo.Text = "kit info:";
            // 
            // labelLineWithText2
            // 
            this.labelLineWithText2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText2, 2);
            this.labelLineWithText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText2.LabelText = "";
            this.labelLineWithText2.LabelWidth = 1;
            this.labelLineWithText2.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText2.Location = new System.Drawing.Point(623, 0);
            this.labelLineWithText2.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText2.Name = "labelLineWithText2";
            this.labelLineWithText2.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText2.Size = new System.Drawing.Size(150, 15);
            this.labelLineWithText2.TabIndex = 67;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(167, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 82;
            this.label5.Text = "GK";
            // 
            // labelLineWithText8
            // 
            this.labelLineWithText8.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText8, 2);
            this.labelLineWithText8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText8.LabelText = "";
            this.labelLineWithText8.LabelWidth = 1;
            this.labelLineWithText8.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText8.Location = new System.Drawing.Point(0, 227);
            this.labelLineWithText8.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText8.Name = "labelLineWithText8";
            this.labelLineWithText8.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText8.Size = new System.Drawing.Size(154, 15);
            this.labelLineWithText8.TabIndex = 73;
            // 
            // labelLineWithText1
            // 
            this.labelLineWithText1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText1, 3);
            this.labelLineWithText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText1.LabelText = "";
            this.labelLineWithText1.LabelWidth = 1;
            this.labelLineWithText1.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText1.Location = new System.Drawing.Point(205, 227);
            this.labelLineWithText1.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText1.Name = "labelLineWithText1";
            this.labelLineWithText1.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText1.Size = new System.Drawing.Size(178, 15);
            this.labelLineWithText1.TabIndex = 97;
            // 
            // labelLineWithText3
            // 
            this.labelLineWithText3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.labelLineWithText3, 6);
            this.labelLineWithText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText3.LabelText = "";
            this.labelLineWithText3.LabelWidth = 1;
            this.labelLineWithText3.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText3.Location = new System.Drawing.Point(391, 227);
            this.labelLineWithText3.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText3.Name = "labelLineWithText3";
            this.labelLineWithText3.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText3.Size = new System.Drawing.Size(382, 15);
            this.labelLineWithText3.TabIndex = 98;
            // 
            // lblPlayerAwaySlotsInfo
            // 
            this.lblPlayerAwaySlotsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPlayerAwaySlotsInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPlayerAwaySlotsInfo, 5);
            this.lblPlayerAwaySlotsInfo.Location = new System.Drawing.Point(576, 18);
            this.lblPlayerAwaySlotsInfo.Name = "lblPlayerAwaySlotsInfo";
            this.lblPlayerAwaySlotsInfo.Size = new System.Drawing.Size(41, 13);
            this.lblPlayerAwaySlotsInfo.TabIndex = 100;
            this.lblPlayerAwaySlotsInfo.Text = "kit info:";
            // 
            // lblKeeperHomeSlotsInfo
            // 
            this.lblKeeperHomeSlotsInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblKeeperHomeSlotsInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblKeeperHomeSlotsInfo, 5);
            this.lblKeeperHomeSlotsInfo.Location = new System.Drawing.Point(156, 245);
            this.lblKeeperHomeSlotsInfo.Name = "lblKeeperHomeSlotsInfo";
            this.lblKeeperHomeSlotsInfo.Size = new System.Drawing.Size(41, 13);
            this.lblKeeperHomeSlotsInfo.TabIndex = 101;
            this.lblKeeperHomeSlotsInfo.Text = "kit info:";
            // 
            // pictureBoxPastePb
            // 
            this.pictureBoxPastePb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBoxPastePb.Image = global::editor.Properties.Resources.Paste;
            this.pictureBoxPastePb.Location = new System.Drawing.Point(391, 17);
            this.pictureBoxPastePb.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxPastePb.Name = "pictureBoxPastePb";
            this.pictureBoxPastePb.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPastePb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPastePb.TabIndex = 6;
            this.pictureBoxPastePb.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel3.Controls.Add(this.comboBoxLongFK, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelShortFK, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxShortFK, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxKapitan, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxFK2, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label14, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxRoh1, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label15, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxRoh2, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxPenalties, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.label30, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxGoUpPlayer1, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.label33, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxGoUpPlayer2, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.label34, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxGoUpPlayer3, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.labelLineWithText4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelLineWithText6, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxTacticalAssistanceUp, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxTacticalAssistanceLeft, 1, 13);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxTacticalAssistanceDown, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxFormaceCBoverlap, 1, 16);
            this.tableLayoutPanel3.Controls.Add(this.labelLineWithText11, 0, 15);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 18;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882351F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882352F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(202, 503);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // comboBoxLongFK
            // 
            this.comboBoxLongFK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxLongFK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLongFK.FormattingEnabled = true;
            this.comboBoxLongFK.Location = new System.Drawing.Point(63, 91);
            this.comboBoxLongFK.MaxDropDownItems = 11;
            this.comboBoxLongFK.Name = "comboBoxLongFK";
            this.comboBoxLongFK.Size = new System.Drawing.Size(136, 21);
            this.comboBoxLongFK.TabIndex = 64;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Long FK:";
            // 
            // labelShortFK
            // 
            this.labelShortFK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelShortFK.AutoSize = true;
            this.labelShortFK.Location = new System.Drawing.Point(6, 66);
            this.labelShortFK.Name = "labelShortFK";
            this.labelShortFK.Size = new System.Drawing.Size(51, 13);
            this.labelShortFK.TabIndex = 51;
            this.labelShortFK.Text = "Short FK:";
            // 
            // comboBoxShortFK
            // 
            this.comboBoxShortFK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxShortFK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxShortFK.FormattingEnabled = true;
            this.comboBoxShortFK.Location = new System.Drawing.Point(63, 62);
            this.comboBoxShortFK.MaxDropDownItems = 11;
            this.comboBoxShortFK.Name = "comboBoxShortFK";
            this.comboBoxShortFK.Size = new System.Drawing.Size(136, 21);
            this.comboBoxShortFK.TabIndex = 53;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 66;
            this.label18.Text = "Captain:";
            // 
            // comboBoxKapitan
            // 
            this.comboBoxKapitan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxKapitan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKapitan.FormattingEnabled = true;
            this.comboBoxKapitan.Location = new System.Drawing.Point(63, 33);
            this.comboBoxKapitan.MaxDropDownItems = 11;
            this.comboBoxKapitan.Name = "comboBoxKapitan";
            this.comboBoxKapitan.Size = new System.Drawing.Size(136, 21);
            this.comboBoxKapitan.TabIndex = 68;
            this.comboBoxKapitan.SelectedIndexChanged += new System.EventHandler(this.comboBoxKapitan_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 62;
            this.label17.Text = "FK2:";
            // 
            // comboBoxFK2
            // 
            this.comboBoxFK2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFK2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFK2.FormattingEnabled = true;
            this.comboBoxFK2.Location = new System.Drawing.Point(63, 120);
            this.comboBoxFK2.MaxDropDownItems = 11;
            this.comboBoxFK2.Name = "comboBoxFK2";
            this.comboBoxFK2.Size = new System.Drawing.Size(136, 21);
            this.comboBoxFK2.TabIndex = 55;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "Corner L:";
            // 
            // comboBoxRoh1
            // 
            this.comboBoxRoh1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRoh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoh1.FormattingEnabled = true;
            this.comboBoxRoh1.Location = new System.Drawing.Point(63, 149);
            this.comboBoxRoh1.MaxDropDownItems = 11;
            this.comboBoxRoh1.Name = "comboBoxCornerLeft";
            this.comboBoxRoh1.Size = new System.Drawing.Size(136, 21);
            this.comboBoxRoh1.TabIndex = 57;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 182);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 58;
            this.label15.Text = "Corner R:";
            // 
            // comboBoxRoh2
            // 
            this.comboBoxRoh2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRoh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRoh2.FormattingEnabled = true;
            this.comboBoxRoh2.Location = new System.Drawing.Point(63, 178);
            this.comboBoxRoh2.MaxDropDownItems = 11;
            this.comboBoxRoh2.Name = "comboBoxCornerRight";
            this.comboBoxRoh2.Size = new System.Drawing.Size(136, 21);
            this.comboBoxRoh2.TabIndex = 59;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 211);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 60;
            this.label16.Text = "Penalties:";
            // 
            // comboBoxPenalties
            // 
            this.comboBoxPenalties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPenalties.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPenalties.FormattingEnabled = true;
            this.comboBoxPenalties.Location = new System.Drawing.Point(63, 207);
            this.comboBoxPenalties.MaxDropDownItems = 11;
            this.comboBoxPenalties.Name = "comboBoxPenalties";
            this.comboBoxPenalties.Size = new System.Drawing.Size(136, 21);
            this.comboBoxPenalties.TabIndex = 61;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 240);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(50, 13);
            this.label30.TabIndex = 65;
            this.label30.Text = "Go Up 1:";
            // 
            // comboBoxGoUpPlayer1
            // 
            this.comboBoxGoUpPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGoUpPlayer1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGoUpPlayer1.FormattingEnabled = true;
            this.comboBoxGoUpPlayer1.Location = new System.Drawing.Point(63, 236);
            this.comboBoxGoUpPlayer1.MaxDropDownItems = 12;
            this.comboBoxGoUpPlayer1.Name = "comboBoxGoUpPlayer1";
            this.comboBoxGoUpPlayer1.Size = new System.Drawing.Size(136, 21);
            this.comboBoxGoUpPlayer1.TabIndex = 67;
            // 
            // label33
            // 
            this.label33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 269);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(50, 13);
            this.label33.TabIndex = 70;
            this.label33.Text = "Go Up 2:";
            // 
            // comboBoxGoUpPlayer2
            // 
            this.comboBoxGoUpPlayer2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGoUpPlayer2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGoUpPlayer2.FormattingEnabled = true;
            this.comboBoxGoUpPlayer2.Location = new System.Drawing.Point(63, 265);
            this.comboBoxGoUpPlayer2.MaxDropDownItems = 12;
            this.comboBoxGoUpPlayer2.Name = "comboBoxGoUpPlayer2";
            this.comboBoxGoUpPlayer2.Size = new System.Drawing.Size(136, 21);
            this.comboBoxGoUpPlayer2.TabIndex = 52;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 298);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 13);
            this.label34.TabIndex = 71;
            this.label34.Text = "Go Up 3:";
            // 
            // comboBoxGoUpPlayer3
            // 
            this.comboBoxGoUpPlayer3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGoUpPlayer3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGoUpPlayer3.FormattingEnabled = true;
            this.comboBoxGoUpPlayer3.Location = new System.Drawing.Point(63, 294);
            this.comboBoxGoUpPlayer3.MaxDropDownItems = 12;
            this.comboBoxGoUpPlayer3.Name = "comboBoxGoUpPlayer3";
            this.comboBoxGoUpPlayer3.Size = new System.Drawing.Size(136, 21);
            this.comboBoxGoUpPlayer3.TabIndex = 63;
            // 
            // labelLineWithText4
            // 
            this.labelLineWithText4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLineWithText4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.labelLineWithText4, 2);
            this.labelLineWithText4.LabelText = "Piece Takers";
            this.labelLineWithText4.LabelWidth = 1;
            this.labelLineWithText4.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText4.Location = new System.Drawing.Point(0, 5);
            this.labelLineWithText4.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText4.Name = "labelLineWithText4";
            this.labelLineWithText4.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText4.Size = new System.Drawing.Size(202, 19);
            this.labelLineWithText4.TabIndex = 72;
            // 
            // labelLineWithText6
            // 
            this.labelLineWithText6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLineWithText6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.labelLineWithText6, 2);
            this.labelLineWithText6.LabelText = "Tactical Assistance";
            this.labelLineWithText6.LabelWidth = 1;
            this.labelLineWithText6.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText6.Location = new System.Drawing.Point(0, 324);
            this.labelLineWithText6.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText6.Name = "labelLineWithText6";
            this.labelLineWithText6.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText6.Size = new System.Drawing.Size(202, 19);
            this.labelLineWithText6.TabIndex = 73;
            // 
            // comboBoxTacticalAssistanceUp
            // 
            this.comboBoxTacticalAssistanceUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTacticalAssistanceUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTacticalAssistanceUp.FormattingEnabled = true;
            this.comboBoxTacticalAssistanceUp.Items.AddRange(new object[] {
            "No Strategy",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap"});
            this.comboBoxTacticalAssistanceUp.Location = new System.Drawing.Point(63, 352);
            this.comboBoxTacticalAssistanceUp.MaxDropDownItems = 12;
            this.comboBoxTacticalAssistanceUp.Name = "comboBoxTacticalAssistanceUp";
            this.comboBoxTacticalAssistanceUp.Size = new System.Drawing.Size(136, 21);
            this.comboBoxTacticalAssistanceUp.TabIndex = 74;
            this.comboBoxTacticalAssistanceUp.SelectedIndexChanged += new System.EventHandler(this.comboBoxTacticalAssistance_SelectedIndexChanged);
            // 
            // comboBoxTacticalAssistanceLeft
            // 
            this.comboBoxTacticalAssistanceLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTacticalAssistanceLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTacticalAssistanceLeft.FormattingEnabled = true;
            this.comboBoxTacticalAssistanceLeft.Items.AddRange(new object[] {
            "No Strategy",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap"});
            this.comboBoxTacticalAssistanceLeft.Location = new System.Drawing.Point(63, 381);
            this.comboBoxTacticalAssistanceLeft.MaxDropDownItems = 12;
            this.comboBoxTacticalAssistanceLeft.Name = "comboBoxTacticalAssistanceLeft";
            this.comboBoxTacticalAssistanceLeft.Size = new System.Drawing.Size(136, 21);
            this.comboBoxTacticalAssistanceLeft.TabIndex = 75;
            this.comboBoxTacticalAssistanceLeft.SelectedIndexChanged += new System.EventHandler(this.comboBoxTacticalAssistance_SelectedIndexChanged);
            // 
            // comboBoxTacticalAssistanceDown
            // 
            this.comboBoxTacticalAssistanceDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTacticalAssistanceDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTacticalAssistanceDown.FormattingEnabled = true;
            this.comboBoxTacticalAssistanceDown.Items.AddRange(new object[] {
            "No Strategy",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap"});
            this.comboBoxTacticalAssistanceDown.Location = new System.Drawing.Point(63, 410);
            this.comboBoxTacticalAssistanceDown.MaxDropDownItems = 12;
            this.comboBoxTacticalAssistanceDown.Name = "comboBoxTacticalAssistanceDown";
            this.comboBoxTacticalAssistanceDown.Size = new System.Drawing.Size(136, 21);
            this.comboBoxTacticalAssistanceDown.TabIndex = 76;
            this.comboBoxTacticalAssistanceDown.SelectedIndexChanged += new System.EventHandler(this.comboBoxTacticalAssistance_SelectedIndexChanged);
            // 
            // comboBoxFormaceCBoverlap
            // 
            this.comboBoxFormaceCBoverlap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxFormaceCBoverlap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormaceCBoverlap.Enabled = false;
            this.comboBoxFormaceCBoverlap.FormattingEnabled = true;
            this.comboBoxFormaceCBoverlap.Location = new System.Drawing.Point(63, 468);
            this.comboBoxFormaceCBoverlap.MaxDropDownItems = 10;
            this.comboBoxFormaceCBoverlap.Name = "comboBoxFormaceCBoverlap";
            this.comboBoxFormaceCBoverlap.Size = new System.Drawing.Size(136, 21);
            this.comboBoxFormaceCBoverlap.TabIndex = 70;
            // 
            // labelLineWithText11
            // 
            this.labelLineWithText11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLineWithText11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.labelLineWithText11, 2);
            this.labelLineWithText11.LabelText = "Overlap CB";
            this.labelLineWithText11.LabelWidth = 1;
            this.labelLineWithText11.LineColor = System.Drawing.Color.Gray;
            this.labelLineWithText11.Location = new System.Drawing.Point(0, 440);
            this.labelLineWithText11.Margin = new System.Windows.Forms.Padding(0);
            this.labelLineWithText11.Name = "labelLineWithText11";
            this.labelLineWithText11.ShaddowColor = System.Drawing.Color.White;
            this.labelLineWithText11.Size = new System.Drawing.Size(202, 19);
            this.labelLineWithText11.TabIndex = 77;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetPieceTakers,
            this.toolStripSeparator2,
            this.toolStripMenuItemSortBenchByAbilities,
            this.toolStripMenuItemSortBenchByPositions,
            this.toolStripSeparator1,
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem,
            this.autosortBasedOnAverageValueToolStripMenuItem,
            this.autosortByOverallAndAVGToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(338, 148);
            // 
            // toolStripMenuItemSetPieceTakers
            // 
            this.toolStripMenuItemSetPieceTakers.Name = "toolStripMenuItemSetPieceTakers";
            this.toolStripMenuItemSetPieceTakers.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItemSetPieceTakers.Text = "Set piece takers";
            this.toolStripMenuItemSetPieceTakers.Click += new System.EventHandler(this.toolStripMenuItemSetPieceTakers_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(334, 6);
            // 
            // toolStripMenuItemSortBenchByAbilities
            // 
            this.toolStripMenuItemSortBenchByAbilities.Name = "toolStripMenuItemSortBenchByAbilities";
            this.toolStripMenuItemSortBenchByAbilities.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItemSortBenchByAbilities.Text = "Sort bench by player's overall";
            this.toolStripMenuItemSortBenchByAbilities.Click += new System.EventHandler(this.toolStripMenuItemSortBenchByAbilities_Click);
            // 
            // toolStripMenuItemSortBenchByPositions
            // 
            this.toolStripMenuItemSortBenchByPositions.Name = "toolStripMenuItemSortBenchByPositions";
            this.toolStripMenuItemSortBenchByPositions.Size = new System.Drawing.Size(337, 22);
            this.toolStripMenuItemSortBenchByPositions.Text = "Sort bench by player's registered position";
            this.toolStripMenuItemSortBenchByPositions.Click += new System.EventHandler(this.toolStripMenuItemSortBenchByPositions_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(334, 6);
            // 
            // autosortBasedOnPlayersOverallValueToolStripMenuItem
            // 
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem.Name = "autosortBasedOnPlayersOverallValueToolStripMenuItem";
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem.Text = "Autosort based on player's overall value";
            this.autosortBasedOnPlayersOverallValueToolStripMenuItem.Click += new System.EventHandler(this.autosortBasedOnPlayersOverallValueToolStripMenuItem_Click);
            // 
            // autosortBasedOnAverageValueToolStripMenuItem
            // 
            this.autosortBasedOnAverageValueToolStripMenuItem.Name = "autosortBasedOnAverageValueToolStripMenuItem";
            this.autosortBasedOnAverageValueToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.autosortBasedOnAverageValueToolStripMenuItem.Text = "Autosort based on player's AVG value";
            this.autosortBasedOnAverageValueToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemAvgOnly_Click);
            // 
            // autosortByOverallAndAVGToolStripMenuItem
            // 
            this.autosortByOverallAndAVGToolStripMenuItem.Name = "autosortByOverallAndAVGToolStripMenuItem";
            this.autosortByOverallAndAVGToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.autosortByOverallAndAVGToolStripMenuItem.Text = "Autosort based on player's overall and AVG values";
            this.autosortByOverallAndAVGToolStripMenuItem.Click += new System.EventHandler(this.autosortByOverallAndAVGToolStripMenuItem_Click);
            // 
            // dataGridViewTeamPlayers
            // 
            this.dataGridViewTeamPlayers.AllowDrop = true;
            this.dataGridViewTeamPlayers.AllowUserToAddRows = false;
            this.dataGridViewTeamPlayers.AllowUserToDeleteRows = false;
            this.dataGridViewTeamPlayers.AllowUserToResizeRows = false;
            this.dataGridViewTeamPlayers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewTeamPlayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewTeamPlayers.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewTeamPlayers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewTeamPlayers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewTeamPlayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTeamPlayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRole,
            this.ColumnNumber,
            this.ColumnShirtName,
            this.ColumnStartingLineupOverall,
            this.ColumnOverall,
            this.ColumnPlayerID,
            this.ColumnOrderIndex,
            this.ColumnOptionFileIndex,
            this.ColumnOptionalPositions});
            this.dataGridViewTeamPlayers.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewTeamPlayers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewTeamPlayers.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewTeamPlayers.MultiSelect = false;
            this.dataGridViewTeamPlayers.Name = "dataGridViewTeamPlayers";
            this.dataGridViewTeamPlayers.RowHeadersVisible = false;
            this.dataGridViewTeamPlayers.RowTemplate.Height = 17;
            this.dataGridViewTeamPlayers.RowTemplate.ReadOnly = true;
            this.dataGridViewTeamPlayers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewTeamPlayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTeamPlayers.ShowCellErrors = false;
            this.dataGridViewTeamPlayers.ShowCellToolTips = false;
            this.dataGridViewTeamPlayers.ShowEditingIcon = false;
            this.dataGridViewTeamPlayers.ShowRowErrors = false;
            this.dataGridViewTeamPlayers.Size = new System.Drawing.Size(270, 574);
            this.dataGridViewTeamPlayers.TabIndex = 52;
            this.dataGridViewTeamPlayers.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTeamPlayers_CellMouseDoubleClick);
            this.dataGridViewTeamPlayers.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeamPlayers_RowEnter);
            this.dataGridViewTeamPlayers.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTeamPlayers_RowLeave);
            this.dataGridViewTeamPlayers.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridViewTeamPlayers_DragDrop);
            this.dataGridViewTeamPlayers.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridViewTeamPlayers_DragOver);
            this.dataGridViewTeamPlayers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTeamPlayers_MouseDown);
            this.dataGridViewTeamPlayers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewTeamPlayers_MouseMove);
            // 
            // tabControlPieceTakers
            // 
            this.tabControlPieceTakers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControlPieceTakers.Controls.Add(this.tabPagePieceTakers);
            this.tabControlPieceTakers.Location = new System.Drawing.Point(1081, 12);
            this.tabControlPieceTakers.Name = "tabControlPieceTakers";
            this.tabControlPieceTakers.SelectedIndex = 0;
            this.tabControlPieceTakers.Size = new System.Drawing.Size(216, 535);
            this.tabControlPieceTakers.TabIndex = 53;
            // 
            // tabPagePieceTakers
            // 
            this.tabPagePieceTakers.BackColor = System.Drawing.SystemColors.Control;
            this.tabPagePieceTakers.Controls.Add(this.tableLayoutPanel3);
            this.tabPagePieceTakers.Location = new System.Drawing.Point(4, 22);
            this.tabPagePieceTakers.Name = "tabPagePieceTakers";
            this.tabPagePieceTakers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePieceTakers.Size = new System.Drawing.Size(208, 509);
            this.tabPagePieceTakers.TabIndex = 0;
            this.tabPagePieceTakers.Text = "Other";
            // 
            // buttonAutosort
            // 
            this.buttonAutosort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAutosort.AutoSize = true;
            this.buttonAutosort.ContextMenuStrip = this.contextMenuStrip1;
            this.buttonAutosort.ImageIndex = 6;
            this.buttonAutosort.ImageList = this.imageListIkony;
            this.buttonAutosort.Location = new System.Drawing.Point(566, 553);
            this.buttonAutosort.Name = "buttonAutosort";
            this.buttonAutosort.Size = new System.Drawing.Size(133, 33);
            this.buttonAutosort.TabIndex = 51;
            this.buttonAutosort.Text = " Auto&sort";
            this.buttonAutosort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAutosort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAutosort.UseVisualStyleBackColor = true;
            this.buttonAutosort.Click += new System.EventHandler(this.buttonAutosort_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAccept.ImageIndex = 0;
            this.buttonAccept.ImageList = this.imageListIkony;
            this.buttonAccept.Location = new System.Drawing.Point(288, 553);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(133, 33);
            this.buttonAccept.TabIndex = 19;
            this.buttonAccept.Text = " &Accept";
            this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImageIndex = 1;
            this.buttonCancel.ImageList = this.imageListIkony;
            this.buttonCancel.Location = new System.Drawing.Point(427, 553);
            this.buttonCancel.Name = "Cancel";
            this.buttonCancel.Size = new System.Drawing.Size(133, 33);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = " &Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonSaveFormation
            // 
            this.buttonSaveFormation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveFormation.ImageIndex = 2;
            this.buttonSaveFormation.ImageList = this.imageListIkony;
            this.buttonSaveFormation.Location = new System.Drawing.Point(844, 553);
            this.buttonSaveFormation.Name = "buttonSaveFormation";
            this.buttonSaveFormation.Size = new System.Drawing.Size(133, 33);
            this.buttonSaveFormation.TabIndex = 49;
            this.buttonSaveFormation.Text = " Save &formation";
            this.buttonSaveFormation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSaveFormation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSaveFormation.UseVisualStyleBackColor = true;
            this.buttonSaveFormation.Click += new System.EventHandler(this.buttonSaveFormation_Click);
            // 
            // buttonEditNumbers
            // 
            this.buttonEditNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditNumbers.ImageIndex = 3;
            this.buttonEditNumbers.ImageList = this.imageListIkony;
            this.buttonEditNumbers.Location = new System.Drawing.Point(705, 553);
            this.buttonEditNumbers.Name = "buttonEditNumbers";
            this.buttonEditNumbers.Size = new System.Drawing.Size(133, 33);
            this.buttonEditNumbers.TabIndex = 54;
            this.buttonEditNumbers.Text = " Shirt &numbers";
            this.buttonEditNumbers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEditNumbers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEditNumbers.UseVisualStyleBackColor = true;
            this.buttonEditNumbers.Click += new System.EventHandler(this.buttonEditNumbers_Click);
            // 
            // buttonSetPieceTakers
            // 
            this.buttonSetPieceTakers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSetPieceTakers.ImageIndex = 4;
            this.buttonSetPieceTakers.ImageList = this.imageListIkony;
            this.buttonSetPieceTakers.Location = new System.Drawing.Point(983, 553);
            this.buttonSetPieceTakers.Name = "buttonSetPieceTakers";
            this.buttonSetPieceTakers.Size = new System.Drawing.Size(133, 33);
            this.buttonSetPieceTakers.TabIndex = 55;
            this.buttonSetPieceTakers.Text = " Set piece &takers";
            this.buttonSetPieceTakers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSetPieceTakers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSetPieceTakers.UseVisualStyleBackColor = true;
            this.buttonSetPieceTakers.Click += new System.EventHandler(this.buttonSetPieceTakers_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.ImageList = this.imageListIkony;
            this.button2.Location = new System.Drawing.Point(1122, 553);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(133, 33);
            this.button2.TabIndex = 56;
            this.button2.Text = " &";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // ColumnRole
            // 
            this.ColumnRole.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnRole.DataPropertyName = "RoleImage";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.ColumnRole.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnRole.FillWeight = 42F;
            this.ColumnRole.HeaderText = "Role";
            this.ColumnRole.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.ColumnRole.MinimumWidth = 42;
            this.ColumnRole.Name = "Role";
            this.ColumnRole.ReadOnly = true;
            this.ColumnRole.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnRole.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnRole.Width = 42;
            // 
            // ColumnNumber
            // 
            this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnNumber.DataPropertyName = "Number";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnNumber.FillWeight = 35F;
            this.ColumnNumber.HeaderText = "Nr.";
            this.ColumnNumber.MinimumWidth = 35;
            this.ColumnNumber.Name = "Number";
            this.ColumnNumber.Width = 35;
            // 
            // ColumnShirtName
            // 
            this.ColumnShirtName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnShirtName.DataPropertyName = "ShirtName";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnShirtName.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnShirtName.HeaderText = "ShirtName";
            this.ColumnShirtName.Name = "ShirtName";
            this.ColumnShirtName.ReadOnly = true;
            // 
            // ColumnStartingLineupOverall
            // 
            this.ColumnStartingLineupOverall.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnStartingLineupOverall.DataPropertyName = "StartingLineupOverall";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnStartingLineupOverall.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnStartingLineupOverall.FillWeight = 31F;
            this.ColumnStartingLineupOverall.HeaderText = "Act.";
            this.ColumnStartingLineupOverall.MinimumWidth = 31;
            this.ColumnStartingLineupOverall.Name = "StartingLineupOverall";
            this.ColumnStartingLineupOverall.ReadOnly = true;
            this.ColumnStartingLineupOverall.Width = 31;
            // 
            // ColumnOverall
            // 
            this.ColumnOverall.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnOverall.DataPropertyName = "Overall";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnOverall.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColumnOverall.FillWeight = 45F;
            this.ColumnOverall.HeaderText = "Overall";
            this.ColumnOverall.MinimumWidth = 45;
            this.ColumnOverall.Name = "Overall";
            this.ColumnOverall.ReadOnly = true;
            this.ColumnOverall.Width = 45;
            // 
            // ColumnPlayerID
            // 
            this.ColumnPlayerID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnPlayerID.DataPropertyName = "Id";
            this.ColumnPlayerID.FillWeight = 20F;
            this.ColumnPlayerID.HeaderText = "PlayerID";
            this.ColumnPlayerID.Name = "PlayerID";
            this.ColumnPlayerID.ReadOnly = true;
            this.ColumnPlayerID.Visible = false;
            this.ColumnPlayerID.Width = 20;
            // 
            // ColumnOrderIndex
            // 
            this.ColumnOrderIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnOrderIndex.DataPropertyName = "TeamOrderIndex";
            this.ColumnOrderIndex.FillWeight = 15F;
            this.ColumnOrderIndex.HeaderText = "Order";
            this.ColumnOrderIndex.Name = "ColumnOrderIndex";
            this.ColumnOrderIndex.ReadOnly = true;
            this.ColumnOrderIndex.Visible = false;
            this.ColumnOrderIndex.Width = 15;
            // 
            // ColumnOptionFileIndex
            // 
            this.ColumnOptionFileIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnOptionFileIndex.DataPropertyName = "OptionFileIndex";
            this.ColumnOptionFileIndex.FillWeight = 20F;
            this.ColumnOptionFileIndex.HeaderText = "OptionFileIndex ";
            this.ColumnOptionFileIndex.Name = "ColumnOptionFileIndex";
            this.ColumnOptionFileIndex.ReadOnly = true;
            this.ColumnOptionFileIndex.Visible = false;
            this.ColumnOptionFileIndex.Width = 20;
            // 
            // ColumnOptionalPositions
            // 
            this.ColumnOptionalPositions.DataPropertyName = "OptionalPositions";
            this.ColumnOptionalPositions.HeaderText = "Positions";
            this.ColumnOptionalPositions.Name = "ColumnOptionalPositions";
            this.ColumnOptionalPositions.ReadOnly = true;
            this.ColumnOptionalPositions.Visible = false;
            this.ColumnOptionalPositions.Width = 74;
            // 
            // EditTeam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1309, 598);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.buttonSetPieceTakers);
            this.Controls.Add(this.buttonEditNumbers);
            this.Controls.Add(this.tabControlPieceTakers);
            this.Controls.Add(this.dataGridViewTeamPlayers);
            this.Controls.Add(this.buttonAutosort);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSaveFormation);
            this.Controls.Add(this.tabControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximumSize = new System.Drawing.Size(2315, 636);
            this.MinimumSize = new System.Drawing.Size(1325, 636);
            this.Name = "EditTeam";
            this.tabControlMain.ResumeLayout(false);
            this.tabPagePresetTactics1.ResumeLayout(false);
            this.tabPagePresetTactics2.ResumeLayout(false);
            this.tabPagePresetTactics3.ResumeLayout(false);
            this.tabPagePresetTactics4.ResumeLayout(false);
            this.tabPageKitSettings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPasteGa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPastePa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPastePb)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTeamPlayers)).EndInit();
            this.tabControlPieceTakers.ResumeLayout(false);
            this.tabPagePieceTakers.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This must be set before the form loads; inicializeData indexes MainWindow._ListOfTeams
        /// with it with no bounds check.
        /// </summary>
        public int TeamID
        {
            get { return _teamId; }
            set { _teamId = value; }
        }

        /// <summary>
        /// Rebuilds _listOfTeamPlayers from the team's slot arrays, loads the four tactics, and
        /// fills the piece-taker and assistance controls from the team's stored values.
        /// </summary>
        private void inicializeData()
        {
            TeamPES _team = MainWindow._ListOfTeams[TeamID];

            _listOfTeamPlayers = new List<TeamPlayer>();
            // The outer loop walks order values and the inner loop finds the slot that holds each
            // one. Example: poradiHracu {2,0,1} with ids {7,8,9} yields players 8, 9, 7.
            for (int pos = 0; pos < _team.seznamHracuArray2.Length; pos++)
            {
                for (int i = 0; i < _team.seznamHracuArray2.Length; i++)
                {
                    // A slot holding id 0 is empty and is skipped, so the list holds only real
                    // players in their stored order.
                    if (_team.poradiHracu[i] == pos && _team.seznamHracuArray2[i] != 0)
                    {
                        // Every non-zero id is expected in MainWindow._ListOfPlayers; data is
                        // dereferenced straight away.
                        PlayerPES data = MainWindow._ListOfPlayers.Find(p => p.Id == _team.seznamHracuArray2[i]);
                        _listOfTeamPlayers.Add(new TeamPlayer()
                        {
                            Id = data.Id,
                            OptionFileIndex = data.indexHraceOF,
                            ShirtName = data.ShirtName,
                            Number = _team.cislaNaDresech[i],
                            RegisteredPosition = (Player.Position)Enum.Parse(typeof(Player.Position), data.RegisteredPosition, true),
                            TeamOrderIndex = _listOfTeamPlayers.Count,
                            Overall = data.OverallRating,
                            OptionalPositions = data.GetOptionalPositions('|')
                        });
                    }
                }
            }

            // A plain List gives the grid no change notifications, which is why the code calls
            // dataGridViewTeamPlayers.Refresh after each reorder or edit.
            dataGridViewTeamPlayers.DataSource = _listOfTeamPlayers;

            presetTactics1.WritePresetTactics(_team.PresetTactics.PresetTactics1, editor.Controls.PresetTactics.PastePresetTacticsDataType.All);
            presetTactics2.WritePresetTactics(_team.PresetTactics.PresetTactics2, editor.Controls.PresetTactics.PastePresetTacticsDataType.All);
            presetTactics3.WritePresetTactics(_team.PresetTactics.PresetTactics3, editor.Controls.PresetTactics.PastePresetTacticsDataType.All);
            presetTactics4.WritePresetTactics(_team.PresetTactics.PresetTactics4, editor.Controls.PresetTactics.PastePresetTacticsDataType.All);

            // Both preview colours come from the home player kit: its shirt colour and its
            // alternative formation-preview colour.
            Color colorHomeSHirt = PESColorUtils.PesColorFormatToColor(_team.Kits.PlayerHome.ColorShirt);
            Color colorAwayShirt = PESColorUtils.PesColorFormatToColor(_team.Kits.PlayerHome.ColorAlternativeInFormationPreview);

            presetTactics1.SetKitColors(colorHomeSHirt, colorAwayShirt);
            presetTactics2.SetKitColors(colorHomeSHirt, colorAwayShirt);
            presetTactics3.SetKitColors(colorHomeSHirt, colorAwayShirt);
            presetTactics4.SetKitColors(colorHomeSHirt, colorAwayShirt);

            // A chained assignment gives all four tactics controls the same team name.
            presetTactics1.TeamName
            = presetTactics2.TeamName
            = presetTactics3.TeamName
            = presetTactics4.TeamName = _team.Name;

            // The combos must be filled before selection. On an empty combo Items.Count is 0, so
            // selectPowerComboboxProperty would set SelectedIndex to -1.
            RefreshPiceTakserComboBoxes();
            // The stored values are lineup slot indexes (0–10), with larger values meaning not
            // set.
            selectPowerComboboxProperty(comboBoxRoh1, _team.rohLevy);
            selectPowerComboboxProperty(comboBoxRoh2, _team.rohPravy);
            selectPowerComboboxProperty(comboBoxFK2, _team.secondFreeKick);
            selectPowerComboboxProperty(comboBoxKapitan, _team.kapitan);
            selectPowerComboboxProperty(comboBoxLongFK, _team.longFK);
            selectPowerComboboxProperty(comboBoxShortFK, _team.shortFK);
            selectPowerComboboxProperty(comboBoxPenalties, _team.penalty);
            selectPowerComboboxProperty(comboBoxGoUpPlayer1, _team.goUpPlayers[0]);
            selectPowerComboboxProperty(comboBoxGoUpPlayer2, _team.goUpPlayers[1]);
            selectPowerComboboxProperty(comboBoxGoUpPlayer3, _team.goUpPlayers[2]);
            // cbOverlap is stored 1-based, and selectPowerComboboxProperty subtracts one for this
            // combo only.
            selectPowerComboboxProperty(comboBoxFormaceCBoverlap, _team.cbOverlap);

            // The stored values must lie in 0–3, the four designer items, or WinForms rejects the
            // index. Each assignment raises SelectedIndexChanged, which enables or disables
            // comboBoxFormaceCBoverlap.
            comboBoxTacticalAssistanceUp.SelectedIndex = _team.TacticalAssistance[0];
            comboBoxTacticalAssistanceLeft.SelectedIndex = _team.TacticalAssistance[1];
            comboBoxTacticalAssistanceDown.SelectedIndex = _team.TacticalAssistance[2];

            // Sets lineup roles from the visible tactics tab. This rebuilds the CB overlap list
            // from real starting positions and keeps the index chosen above.
            RefreshAll();

            this.Text = string.Format("{0} - Edit team: {1} | {2} | {3}",
                System.Windows.Forms.Application.ProductName, _team.Name, _team.TeamType, _team.InGameID);
        }

        /// <summary>
        /// Selects the item for a stored slot value, clamping to the last item, "Not set". Example:
        /// 255 on a 12-item combo selects index 11; 4 selects the fifth lineup name. A negative
        /// value leaves the selection unchanged.
        /// </summary>
        private void selectPowerComboboxProperty(ComboBox cb, int hodnota)
        {
            if (cb.Equals(comboBoxFormaceCBoverlap))
            {
                if ((hodnota < 0))
                    return;

                // CB overlap values are 1-based. Example: stored 3 selects index 2, the third
                // centre-back name. Stored 0 gives -1, which clears the selection.
                cb.SelectedIndex = (hodnota - 1 >= cb.Items.Count) ? cb.Items.Count - 1 : (hodnota - 1);
            }
            else
            {
                if (hodnota < 0)
                    return;

                cb.SelectedIndex = (hodnota >= cb.Items.Count) ? cb.Items.Count - 1 : hodnota;
            }
        }

        /// <summary>
        /// Converts a selection back to its stored value, the inverse of
        /// selectPowerComboboxProperty.
        /// </summary>
        private int getIndexFromCombobox(ComboBox cb)
        {
            // No selection, or the trailing "Not set" item, maps to 255. Example: index 11 of 12
            // items gives byte.MaxValue.
            if (cb.SelectedIndex < 0 || cb.SelectedIndex >= cb.Items.Count - 1)
                return byte.MaxValue;

            // Adds back the offset that selectPowerComboboxProperty removed, so index 2 is saved
            // as 3.
            if (cb.Equals(comboBoxFormaceCBoverlap))
                return cb.SelectedIndex + 1;
            else
                return cb.SelectedIndex;
        }

        /// <summary>
        /// Writes the dialog state into the team. It returns false without touching anything when
        /// areSpecialcharactersPlayersValid fails, and the caller then keeps the dialog open.
        /// </summary>
        private bool saveTeamData()
        {
            if (areSpecialcharactersPlayersValid())
            {
                TeamPES _team = MainWindow._ListOfTeams[TeamID];

                // The values are copied into the team's existing PresetTactics objects rather than
                // replacing them.
                _team.PresetTactics.PresetTactics1.WriteNewValues(presetTactics1.GetPresetTactics());
                _team.PresetTactics.PresetTactics2.WriteNewValues(presetTactics2.GetPresetTactics());
                _team.PresetTactics.PresetTactics3.WriteNewValues(presetTactics3.GetPresetTactics());
                _team.PresetTactics.PresetTactics4.WriteNewValues(presetTactics4.GetPresetTactics());

                // Writes exactly 32 slots, so the team arrays must hold at least 32 entries. Slots
                // past the squad get id 0 and number 255.
                for (int i = 0; i < 32; i++)
                {
                    if (i < _listOfTeamPlayers.Count)
                    {
                        _team.seznamHracuArray2[i] = _listOfTeamPlayers[i].Id;
                        _team.cislaNaDresech[i] = _listOfTeamPlayers[i].Number;
                    }
                    else
                    {
                        _team.seznamHracuArray2[i] = 0;
                        _team.cislaNaDresech[i] = byte.MaxValue;
                    }

                    // The order becomes the identity because list order already is slot order; the
                    // nested loop in inicializeData then reloads the players in this same order.
                    _team.poradiHracu[i] = i;
                }
                // Each piece taker is saved as the lineup slot now selected, or 255 for "Not set"
                // or no selection.
                _team.shortFK = getIndexFromCombobox(comboBoxShortFK);
                _team.longFK = getIndexFromCombobox(comboBoxLongFK);
                _team.secondFreeKick = getIndexFromCombobox(comboBoxFK2);
                _team.rohLevy = getIndexFromCombobox(comboBoxRoh1);
                _team.rohPravy = getIndexFromCombobox(comboBoxRoh2);
                _team.kapitan = getIndexFromCombobox(comboBoxKapitan);
                _team.penalty = getIndexFromCombobox(comboBoxPenalties);
                _team.goUpPlayers[0] = getIndexFromCombobox(comboBoxGoUpPlayer1);
                _team.goUpPlayers[1] = getIndexFromCombobox(comboBoxGoUpPlayer2);
                _team.goUpPlayers[2] = getIndexFromCombobox(comboBoxGoUpPlayer3);
                _team.cbOverlap = getIndexFromCombobox(comboBoxFormaceCBoverlap);

                // A missing selection (-1) is saved as 0, the "No Strategy" item.
                _team.SetTacticalAssistance(new List<int>() {
                                                        (comboBoxTacticalAssistanceUp.SelectedIndex >= 0 ) ? comboBoxTacticalAssistanceUp.SelectedIndex : 0 ,
                                                        (comboBoxTacticalAssistanceLeft.SelectedIndex >= 0 ) ? comboBoxTacticalAssistanceLeft.SelectedIndex : 0 ,
                                                        (comboBoxTacticalAssistanceDown.SelectedIndex >= 0 ) ? comboBoxTacticalAssistanceDown.SelectedIndex : 0});

                // Marks the team as changed in its preset data.
                _team.IsPresetDataModified = true;

                return true;
            }

            return false;
        }

        private bool areSpecialcharactersPlayersValid()
        {
            return true;
        }

        /// <summary>
        /// Names go first because setPlayerNames rebuilds the piece-taker combos, and the captain
        /// index is then read from the rebuilt comboBoxKapitan.
        /// </summary>
        private void RefreshAll()
        {
            setPlayerNames();
            refreshPresetTactics();
            refreshCpitanPTComboboxes();
            OnActualStartingLineupPositionsChanged();
        }

        /// <summary>
        /// Passes the captain's slot, or 255, to each tactics control;
        /// comboBoxKapitan_SelectedIndexChanged also calls this.
        /// </summary>
        private void refreshCpitanPTComboboxes()
        {
            presetTactics1.SetCaptainIndex(getIndexFromCombobox(comboBoxKapitan));
            presetTactics2.SetCaptainIndex(getIndexFromCombobox(comboBoxKapitan));
            presetTactics3.SetCaptainIndex(getIndexFromCombobox(comboBoxKapitan));
            presetTactics4.SetCaptainIndex(getIndexFromCombobox(comboBoxKapitan));
        }

        /// <summary>
        /// Sends the shirt numbers of lineup slots 0–10 to all four tactics controls.
        /// </summary>
        private void refreshPresetTactics()
        {
            presetTactics1.SetPlayerNumbers(getNumerList());
            presetTactics2.SetPlayerNumbers(getNumerList());
            presetTactics3.SetPlayerNumbers(getNumerList());
            presetTactics4.SetPlayerNumbers(getNumerList());
        }

        /// <summary>
        /// Sends the shirt names of lineup slots 0–10 to all four tactics controls.
        /// </summary>
        private void setPlayerNames()
        {
            presetTactics1.SetPlayerNames(getNameList());
            presetTactics2.SetPlayerNames(getNameList());
            presetTactics3.SetPlayerNames(getNameList());
            presetTactics4.SetPlayerNames(getNameList());

            // The piece-taker combos list lineup names, so they are rebuilt whenever the names may
            // have moved.
            RefreshPiceTakserComboBoxes();
        }

        /// <summary>
        /// Lists the shirt names of lineup players whose starting position is CB or SWP, then "Not
        /// set", and tries to keep the previous index.
        /// </summary>
        private void RefreshFormace6CB()
        {
            int cbIndex = Data.Hodnoty.INVALID_ID;
            cbIndex = comboBoxFormaceCBoverlap.SelectedIndex;
            comboBoxFormaceCBoverlap.Items.Clear();
            comboBoxFormaceCBoverlap.Items.AddRange(getCenterBackPlayersNameList().ToArray());
            comboBoxFormaceCBoverlap.Items.Add(EditTeam.NotSet);

            try
            {
                // If fewer centre backs remain than the saved index needs, the assignment throws;
                // the error is only logged and the selection is left as the refill left it.
                comboBoxFormaceCBoverlap.SelectedIndex = cbIndex;
            }
            catch (Exception ex)
            {
                editor.Data.LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Refills the ten piece-taker combos with the eleven lineup names plus "Not set" and
        /// restores each previous index. A choice therefore stays with the slot: after a swap it
        /// shows the new player in that slot.
        /// </summary>
        private void RefreshPiceTakserComboBoxes()
        {
            int hodnota1 = Data.Hodnoty.INVALID_ID;
            int hodnota2 = Data.Hodnoty.INVALID_ID;
            int hodnota3 = Data.Hodnoty.INVALID_ID;
            int hodnota4 = Data.Hodnoty.INVALID_ID;
            int hodnota5 = Data.Hodnoty.INVALID_ID;
            int hodnota6 = Data.Hodnoty.INVALID_ID;
            int hodnota7 = Data.Hodnoty.INVALID_ID;
            int hodnota8 = Data.Hodnoty.INVALID_ID;
            int hodnota9 = Data.Hodnoty.INVALID_ID;
            int hodnota10 = Data.Hodnoty.INVALID_ID;

            // The indexes are read before Clear, because clearing resets each SelectedIndex to -1.
            hodnota1 = comboBoxShortFK.SelectedIndex;
            hodnota2 = comboBoxLongFK.SelectedIndex;
            hodnota3 = comboBoxFK2.SelectedIndex;
            hodnota4 = comboBoxRoh1.SelectedIndex;
            hodnota5 = comboBoxRoh2.SelectedIndex;
            hodnota6 = comboBoxKapitan.SelectedIndex;
            hodnota7 = comboBoxPenalties.SelectedIndex;
            hodnota8 = comboBoxGoUpPlayer1.SelectedIndex;
            hodnota9 = comboBoxGoUpPlayer2.SelectedIndex;
            hodnota10 = comboBoxGoUpPlayer3.SelectedIndex;

            // Clearing raises SelectedIndexChanged on comboBoxKapitan, which briefly sends captain
            // index 255 to the tactics controls until the index is restored below.
            comboBoxShortFK.Items.Clear();
            comboBoxLongFK.Items.Clear();
            comboBoxFK2.Items.Clear();
            comboBoxRoh1.Items.Clear();
            comboBoxRoh2.Items.Clear();
            comboBoxKapitan.Items.Clear();
            comboBoxPenalties.Items.Clear();
            comboBoxGoUpPlayer1.Items.Clear();
            comboBoxGoUpPlayer2.Items.Clear();
            comboBoxGoUpPlayer3.Items.Clear();

            // Capacity 12: eleven lineup names plus "Not set", so every combo has the same item
            // count before and after a refresh.
            List<string> numerList = new List<string>(12);
            numerList.AddRange(getNameList());
            numerList.Add(NotSet);

            // The same name array fills all ten combos, so identical indexes mean identical slots.
            string[] auxList = numerList.ToArray();

            comboBoxShortFK.Items.AddRange(auxList);
            comboBoxLongFK.Items.AddRange(auxList);
            comboBoxFK2.Items.AddRange(auxList);
            comboBoxRoh1.Items.AddRange(auxList);
            comboBoxRoh2.Items.AddRange(auxList);
            comboBoxKapitan.Items.AddRange(auxList);
            comboBoxPenalties.Items.AddRange(auxList);
            comboBoxGoUpPlayer1.Items.AddRange(auxList);
            comboBoxGoUpPlayer2.Items.AddRange(auxList);
            comboBoxGoUpPlayer3.Items.AddRange(auxList);

            // One try covers all ten assignments, so the first out-of-range index leaves the later
            // combos unselected.
            try
            {
                comboBoxShortFK.SelectedIndex = hodnota1;
                comboBoxLongFK.SelectedIndex = hodnota2;
                comboBoxFK2.SelectedIndex = hodnota3;
                comboBoxRoh1.SelectedIndex = hodnota4;
                comboBoxRoh2.SelectedIndex = hodnota5;
                comboBoxKapitan.SelectedIndex = hodnota6;
                comboBoxPenalties.SelectedIndex = hodnota7;
                comboBoxGoUpPlayer1.SelectedIndex = hodnota8;
                comboBoxGoUpPlayer2.SelectedIndex = hodnota9;
                comboBoxGoUpPlayer3.SelectedIndex = hodnota10;
            }
            catch (Exception ex)
            {
                editor.Data.LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                // The user is told to check the takers because some selections may now be empty.
                MessageBox.Show("There was problem with refreshing of Piece Takers. Check piece taker settings please.");
            }

            // The CB overlap list is rebuilt with the others, because it also shows lineup names.
            RefreshFormace6CB();
        }

        /// <summary>
        /// Returns the tactics control on the visible tab. Any other tab, such as the detached Kits
        /// page, falls back to the first control.
        /// </summary>
        private editor.Controls.PresetTactics ActualPresetTacticsControl
        {
            get
            {
                if (tabControlMain.SelectedTab.Equals(tabPagePresetTactics1))
                    return presetTactics1;
                else if (tabControlMain.SelectedTab.Equals(tabPagePresetTactics2))
                    return presetTactics2;
                else if (tabControlMain.SelectedTab.Equals(tabPagePresetTactics3))
                    return presetTactics3;
                else if (tabControlMain.SelectedTab.Equals(tabPagePresetTactics4))
                    return presetTactics4;
                else
                    return presetTactics1;
            }
        }

        /// <summary>
        /// Gives each of slots 0–10 the role that the visible tactics control defines for that
        /// slot, recomputes that player's overall for it, rebuilds the CB overlap list and
        /// repaints.
        /// </summary>
        public void OnActualStartingLineupPositionsChanged()
        {
            try
            {
                // Roles belong to slots, not players: after a swap the incoming player takes the
                // slot's role.
                for (int i = 0; i < 11; i++)
                {
                    // RoleNahristi holds one integer role per slot, which IntToRole converts to a
                    // position.
                    _listOfTeamPlayers[i].SetStartingLineupPosition(PES2013.OptionFileHelper.Player.IntToRole(ActualPresetTacticsControl.RoleNahristi[i]));
                    _listOfTeamPlayers[i].RefreshStartingLineupOverall();
                }
            }
            catch (Exception ex)
            {
                // With fewer than eleven players, or a short role list, the indexing throws; the
                // error is logged and the slots done so far keep their new roles.
                editor.Data.LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            }

            // The CB overlap list depends on which slots now have CB or SWP roles.
            RefreshFormace6CB();

            // Repaint so the Act. column shows the recomputed values.
            dataGridViewTeamPlayers.Refresh();
        }

        /// <summary>
        /// The numbers of slots 0–10 in slot order; this needs at least eleven players.
        /// </summary>
        private List<int> getNumerList()
        {
            List<int> list = new List<int>(11);
            for (int i = 0; i < 11; i++)
                list.Add(_listOfTeamPlayers[i].Number);

            return list;
        }

        /// <summary>
        /// The shirt names of slots 0–10 in slot order; this needs at least eleven players.
        /// </summary>
        private List<string> getNameList()
        {
            List<string> list = new List<string>(11);
            for (int i = 0; i < 11; i++)
                list.Add(_listOfTeamPlayers[i].ShirtName);

            return list;
        }

        /// <summary>
        /// Only starting roles count here, so a registered centre back playing in midfield is not
        /// listed.
        /// </summary>
        private List<string> getCenterBackPlayersNameList()
        {
            List<string> list = new List<string>(2);
            for (int i = 0; i < 11; i++)
            {
                if (_listOfTeamPlayers[i].StartingLineupPosition.Equals(Player.Position.CB) ||
                    _listOfTeamPlayers[i].StartingLineupPosition.Equals(Player.Position.SWP))
                    list.Add(_listOfTeamPlayers[i].ShirtName);
            }

            return list;
        }

        /// <summary>
        /// A false result from saveTeamData leaves DialogResult unset, so the dialog stays open.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            if (saveTeamData())
                this.DialogResult = DialogResult.OK;
        }

        #region DataGridView Drag & Drop
        /// <summary>
        /// Starts a move drag once the pointer, held down, leaves the threshold box around the
        /// press point.
        /// </summary>
        private void dataGridViewTeamPlayers_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The payload is the TeamPlayer, but the drop handler swaps by the stored row
                // indexes instead.
                if (m_dragBoxFromMouseDown != Rectangle.Empty && !m_dragBoxFromMouseDown.Contains(e.X, e.Y))
                    dataGridViewTeamPlayers.DoDragDrop(_listOfTeamPlayers[m_rowWhereDragDropStarted], DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Records the source row and builds the drag threshold box.
        /// </summary>
        private void dataGridViewTeamPlayers_MouseDown(object sender, MouseEventArgs e)
        {
            m_rowWhereDragDropStarted = dataGridViewTeamPlayers.HitTest(e.X, e.Y).RowIndex;

            if (m_rowWhereDragDropStarted != -1)
            {
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the press point. Example: with DragSize 4×4 and a press at
                // (100,50), it spans (98,48) to (102,52).
                m_dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                m_dragBoxFromMouseDown = Rectangle.Empty;
                return;
            }
        }

        /// <summary>
        /// For a bench or reserve player being dragged, shades each lineup slot whose role the
        /// player can fill.
        /// </summary>
        private void highlightValidPlayers(TeamPlayer player)
        {
            for (int i = 0; i < 11; i++)
            {
                if (player.OptionalPositions.Contains(_listOfTeamPlayers[i].StartingLineupPosition.ToString()))
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;

                // Checked second, so a slot matching the registered position ends darker even if
                // it also matched an optional one.
                if (player.RegisteredPosition.Equals(_listOfTeamPlayers[i].StartingLineupPosition))
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// For a dragged lineup slot, shades every squad row whose player can play that slot's
        /// role, darker for a registered match.
        /// </summary>
        private void highlightValidPlayers(Player.Position position)
        {
            for (int i = 0; i < dataGridViewTeamPlayers.Rows.Count; i++)
            {
                if (_listOfTeamPlayers[i].OptionalPositions.Contains(position.ToString()))
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;

                if (_listOfTeamPlayers[i].RegisteredPosition.Equals(position))
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Restores the resting colours. A lineup row is Lavender when its player lists the slot's
        /// role and MistyRose when not. Rows 11–22 are LightYellow for club teams, and all others
        /// have no colour.
        /// </summary>
        private void clearHighlightPlayers()
        {
            for (int i = 0; i < dataGridViewTeamPlayers.Rows.Count; i++)
            {
                if (i < 11)
                {
                    if (_listOfTeamPlayers[i].OptionalPositions.Contains(_listOfTeamPlayers[i].StartingLineupPosition.ToString()))
                        dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.Lavender;
                    else
                        dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else if (i >= 11 && i < 23 && MainWindow._ListOfTeams[TeamID].IsClubTeam)
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                else
                    dataGridViewTeamPlayers.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        /// <summary>
        /// Always accepts a move and shades the valid targets for the source row. The shading
        /// builds up until the drop calls clearHighlightPlayers.
        /// </summary>
        private void dataGridViewTeamPlayers_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            if (m_rowWhereDragDropStarted < 11)
                highlightValidPlayers(_listOfTeamPlayers[m_rowWhereDragDropStarted].StartingLineupPosition);
            else
                highlightValidPlayers(_listOfTeamPlayers[m_rowWhereDragDropStarted]);
        }

        /// <summary>
        /// Swaps the source and target list entries, then reapplies roles and rebuilds every
        /// dependent control.
        /// </summary>
        private void dataGridViewTeamPlayers_DragDrop(object sender, DragEventArgs e)
        {
            // The screen position of the mouse
            Point clientPoint = dataGridViewTeamPlayers.PointToClient(new Point(e.X, e.Y));
            // DragEventArgs gives screen coordinates, so they are converted before HitTest; a drop
            // outside the rows yields -1.
            m_rowWhereDragDropEnded = dataGridViewTeamPlayers.HitTest(clientPoint.X, clientPoint.Y).RowIndex;

            if (e.Effect == DragDropEffects.Move)
            {
                DataGridViewRow rowToMove = e.Data.GetData(typeof(DataGridViewRow)) as DataGridViewRow;

                // A drop on the source row or outside the rows skips the swap but still refreshes.
                if (m_rowWhereDragDropEnded != -1 && m_rowWhereDragDropStarted != m_rowWhereDragDropEnded)
                    MyExtensions.Swap(_listOfTeamPlayers, m_rowWhereDragDropStarted, m_rowWhereDragDropEnded);

                // Roles follow slots, so both swapped players need their role and overall
                // recomputed.
                OnActualStartingLineupPositionsChanged();
                RefreshAll();
            }

            // This runs whatever the effect, removing the DragOver shading.
            clearHighlightPlayers();
        }
        #endregion

        /// <summary>
        /// Each tab has its own formation, so switching tabs reassigns the lineup roles.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnActualStartingLineupPositionsChanged();
        }

        #region PresetTactics Events
        /// <summary>
        /// Selects the matching player on the visible pitch. Rows past the lineup pass INVALID_ID
        /// as the slot but still pass the option-file index.
        /// </summary>
        private void dataGridViewTeamPlayers_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ActualPresetTacticsControl.SelectPlayerByIndex(((e.RowIndex < 11) && (e.RowIndex >= 0)) ? e.RowIndex : Data.Hodnoty.INVALID_ID, _listOfTeamPlayers[e.RowIndex].OptionFileIndex);
        }

        private void dataGridViewTeamPlayers_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Mirrors a selection made on the pitch into the grid and the spider chart, ignoring
        /// indexes outside the squad.
        /// </summary>
        private void presetTactics_SelectedPlayerChanged(int playerIndex)
        {
            if (playerIndex != Data.Hodnoty.INVALID_ID && playerIndex >= 0 && playerIndex < _listOfTeamPlayers.Count)
            {
                if (!dataGridViewTeamPlayers.Rows[playerIndex].Selected)
                    dataGridViewTeamPlayers.Rows[playerIndex].Selected = true;
                ActualPresetTacticsControl.SetSpiderChartPlayer(_listOfTeamPlayers[playerIndex].OptionFileIndex);
            }
        }
        #endregion

        #region Autosort Team
        /// <summary>
        /// Full autosort: the lineup, then two bench passes, then the piece takers, which must come
        /// last because they choose from slots 0–10.
        /// </summary>
        private void buttonAutosort_Click(object sender, EventArgs e)
        {
            doAutoSot(AutoSortType.OverallAndAvgAndAttackPlusDefence);
            sortBenchByPosition(AutoSortType.OverallAndAvgAndAttackPlusDefence);
            sortBenchByPosition(AutoSortType.OverallAndAvgAndAttackPlusDefence);
            doPieceTakersAutosort();
        }

        private void toolStripMenuItemAvgOnly_Click(object sender, EventArgs e)
        {
            doAutoSot(AutoSortType.Avg);
            sortBenchByPosition(AutoSortType.Avg);
            sortBenchByPosition(AutoSortType.Avg);
            doPieceTakersAutosort();
        }

        private void autosortBasedOnPlayersOverallValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doAutoSot(AutoSortType.Overall);
            sortBenchByPosition(AutoSortType.Overall);
            sortBenchByPosition(AutoSortType.Overall);
            doPieceTakersAutosort();
        }

        private void autosortByOverallAndAVGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            doAutoSot(AutoSortType.OverallAndAvg);
            sortBenchByPosition(AutoSortType.OverallAndAvg);
            sortBenchByPosition(AutoSortType.OverallAndAvg);
            doPieceTakersAutosort();
        }

        /// <summary>
        /// The scoring formulas that FindPlayerIndex uses.
        /// </summary>
        enum AutoSortType { Overall, Avg, OverallAndAvg, OverallAndAvgAndAttackPlusDefence };
        /// <summary>
        /// Limits the search: Lineup is the whole squad, Bench is slots 11 onward, and Reserve is
        /// slots 23 onward.
        /// </summary>
        enum PlayerSearchType { Lineup, Bench, Reserve };

        /// <summary>
        /// Fills each lineup slot with the best unused player able to play that slot's role, drawn
        /// from the whole squad.
        /// </summary>
        private void doAutoSot(AutoSortType type)
        {
            // IsAutoSorted marks players already placed, so no player fills two slots.
            foreach (TeamPlayer p in _listOfTeamPlayers)
                p.IsAutoSorted = false;

            // Counts lineup slots with CB, SWP, LB or RB roles. The two loops split the lineup at
            // this count.
            int numberOfBigCB = _listOfTeamPlayers.FindAll(p => (p.TeamOrderIndex < 11 && (p.StartingLineupPosition.Equals(Player.Position.CB) || p.StartingLineupPosition.Equals(Player.Position.SWP) || p.StartingLineupPosition.Equals(Player.Position.LB) || p.StartingLineupPosition.Equals(Player.Position.RB)))).Count;


            // Fills slots 0 to numberOfBigCB upward. Example: with four such slots this fills
            // slots 0–4.
            for (int i = 0; i < numberOfBigCB + 1; i++)
            {
                int index = FindPlayerIndex(_listOfTeamPlayers[i].StartingLineupPosition, type, PlayerSearchType.Lineup);
                if (index != Data.Hodnoty.INVALID_ID)
                {
                    _listOfTeamPlayers[index].IsAutoSorted = true;
                    MyExtensions.Swap(_listOfTeamPlayers, i, index);
                    // After the swap the moved players take their new slots' roles before the next
                    // slot is searched.
                    OnActualStartingLineupPositionsChanged();
                }
            }

            // Fills the remaining slots from 10 downward. Example: with four such slots, 10 down
            // to 5.
            for (int i = 10; i > numberOfBigCB; i--)
            {
                int index = FindPlayerIndex(_listOfTeamPlayers[i].StartingLineupPosition, type, PlayerSearchType.Lineup);
                if (index != Data.Hodnoty.INVALID_ID)
                {
                    _listOfTeamPlayers[index].IsAutoSorted = true;
                    MyExtensions.Swap(_listOfTeamPlayers, i, index);
                    OnActualStartingLineupPositionsChanged();
                }
            }

            // Repaints, then RefreshAll rebuilds names, numbers and combos for the new lineup.
            dataGridViewTeamPlayers.Refresh();
            RefreshAll();
        }

        /// <summary>
        /// Scores every unused candidate able to play the position, adds Condition, and returns the
        /// highest scorer's TeamOrderIndex, or INVALID_ID when there is no candidate.
        /// </summary>
        private int FindPlayerIndex(Player.Position position, AutoSortType type, PlayerSearchType searchType)
        {
            List<TeamPlayer> auxList = new List<TeamPlayer>();
            switch (searchType)
            {
                // A candidate has the position registered or among its optional positions.
                case PlayerSearchType.Lineup:
                    auxList = _listOfTeamPlayers.FindAll(p => (p.RegisteredPosition.Equals(position) || p.OptionalPositions.Contains(position.ToString())) && !p.IsAutoSorted);
                    break;
                case PlayerSearchType.Bench:
                    auxList = _listOfTeamPlayers.FindAll(p => (p.RegisteredPosition.Equals(position) || p.OptionalPositions.Contains(position.ToString())) && !p.IsAutoSorted && p.TeamOrderIndex > 10);
                    break;
                case PlayerSearchType.Reserve:
                    auxList = _listOfTeamPlayers.FindAll(p => (p.RegisteredPosition.Equals(position) || p.OptionalPositions.Contains(position.ToString())) && !p.IsAutoSorted && p.TeamOrderIndex > 22);
                    break;
                default:
                    throw new NotSupportedException("Not supported PlayerSearchType");
            }

            if (auxList != null && auxList.Count != 0)
            {
                PlayerPES temp;
                foreach (TeamPlayer player in auxList)
                {
                    switch (type)
                    {
                        case AutoSortType.Overall:
                            {
                                // A registered match scores Overall × weightCBsearch. Otherwise
                                // the player's rating for that position is used, unweighted, read
                                // from the PlayerPES at OptionFileIndex in _ListOfPlayers.
                                player.AutosortPriority = player.RegisteredPosition.Equals(position) ? player.Overall * weightCBsearch : MainWindow._ListOfPlayers[player.OptionFileIndex].GetOverallRatingByPosition(position.ToString());
                            }
                            break;

                        case AutoSortType.Avg:
                            {
                                // Example: AVG 70 gives 70 for a registered match or 63 for an
                                // optional one.
                                player.AutosortPriority = (player.RegisteredPosition.Equals(position)) ? MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id)).AVG * weightCBsearch :
                                                                                                          MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id)).AVG * weightOtherSearch;
                            }
                            break;

                        case AutoSortType.OverallAndAvg:
                            {
                                temp = MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id));
                                // The mean of AVG and overall; only the registered branch is
                                // multiplied by a weight.
                                player.AutosortPriority = player.RegisteredPosition.Equals(position) ? (temp.AVG + player.Overall) / 2.0 * weightCBsearch :
                                                                                                        (temp.AVG + MainWindow._ListOfPlayers[player.OptionFileIndex].GetOverallRatingByPosition(position.ToString())) / 2.0;
                            }
                            break;

                        case AutoSortType.OverallAndAvgAndAttackPlusDefence:
                            {
                                PlayerPES playerPes = MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id));
                                // Example: overall 80 and six chart values summing 420 give (80 +
                                // 70) / 2 = 75, so 75 when registered or 67.5 when optional.
                                player.AutosortPriority = player.RegisteredPosition.Equals(position)
                                    ? (player.Overall
                                        + (playerPes.SpiderChartAttack
                                            + playerPes.SpiderChartDefence
                                            + playerPes.SpiderChartPower
                                            + playerPes.SpiderChartSpeed
                                            + playerPes.SpiderChartStamina
                                            + playerPes.SpiderChartTechnique) / 6.0) / 2.0 * weightCBsearch
                                    : (player.Overall
                                        + (playerPes.SpiderChartAttack
                                            + playerPes.SpiderChartDefence
                                            + playerPes.SpiderChartPower
                                            + playerPes.SpiderChartSpeed
                                            + playerPes.SpiderChartStamina
                                            + playerPes.SpiderChartTechnique) / 6.0) / 2.0 * weightOtherSearch;
                            }
                            break;
                        default:
                            throw new NotSupportedException("Not supported AutoSortType");
                    }

                    // Condition is added in every mode. Example: 75 plus Condition 3 gives 78.
                    player.AutosortPriority += MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id)).Condition;
                }

                // List.Sort is not stable, so the order among equal scores is not guaranteed.
                auxList.Sort((x, y) => y.AutosortPriority.CompareTo(x.AutosortPriority)); // descending comparison

                // The caller uses this as a list index, which relies on TeamOrderIndex matching
                // list position.
                return auxList[0].TeamOrderIndex;
            }
            else
                return Data.Hodnoty.INVALID_ID;
        }

        /// <summary>
        /// The kinds of piece taker that FindPieceTakerIndex can score.
        /// </summary>
        enum PieceTakerType { LongFreeKick, ShortFreeKick, FreeKickAssistant, CornerKickLeft, CornerKickRight, Captain, Penalties, GoUp, CbOverlap };
        /// <summary>
        /// Scores the lineup candidates for one set-piece role from their PlayerPES attributes and
        /// returns the best slot, or INVALID_ID when there is no candidate.
        /// </summary>
        private int FindPieceTakerIndex(PieceTakerType type)
        {
            List<TeamPlayer> auxList = new List<TeamPlayer>();
            switch (type)
            {
                case PieceTakerType.Captain:
                case PieceTakerType.CornerKickLeft:
                case PieceTakerType.CornerKickRight:
                case PieceTakerType.Penalties:
                case PieceTakerType.LongFreeKick:
                case PieceTakerType.ShortFreeKick:
                    auxList = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex < 11);
                    break;

                case PieceTakerType.FreeKickAssistant:
                    // Leaves out the slots now chosen for long and short free kicks, so those must
                    // be chosen first.
                    auxList = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex < 11 && p.TeamOrderIndex != getIndexFromCombobox(comboBoxLongFK) && p.TeamOrderIndex != getIndexFromCombobox(comboBoxShortFK));
                    break;

                case PieceTakerType.GoUp:
                    // Only registered defenders and DMFs not yet marked; doPieceTakersAutosort
                    // marks each pick so the three go-up players differ.
                    auxList = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex < 11 && (p.RegisteredPosition.Equals(Player.Position.SWP) || p.RegisteredPosition.Equals(Player.Position.CB) || p.RegisteredPosition.Equals(Player.Position.RB) || p.RegisteredPosition.Equals(Player.Position.LB) || p.RegisteredPosition.Equals(Player.Position.DMF)) && !p.IsAutoSorted);
                    break;

                case PieceTakerType.CbOverlap:
                    auxList = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex < 11 && (p.RegisteredPosition.Equals(Player.Position.SWP) || p.RegisteredPosition.Equals(Player.Position.CB)));
                    break;
                default:
                    throw new NotSupportedException("Not supported PieceTakerType");
            }

            if (auxList != null && auxList.Count != 0)
            {
                PlayerPES temp;
                foreach (TeamPlayer player in auxList)
                {
                    temp = MainWindow._ListOfPlayers.Find(p => p.Id.Equals(player.Id));
                    switch (type)
                    {
                        case PieceTakerType.LongFreeKick:
                            // Example: PlaceKicking 80, Swerve 75 and KickingPower 90 give 80 + 75
                            // + 36 = 191.
                            player.AutosortPriority = temp.PlaceKicking + temp.Swerve + temp.KickingPower * 0.4;
                            break;

                        case PieceTakerType.ShortFreeKick:
                            player.AutosortPriority = temp.PlaceKicking + temp.Swerve + temp.ShotAccuracy * 0.4;
                            break;

                        case PieceTakerType.FreeKickAssistant:
                            player.AutosortPriority = (temp.PlaceKicking + temp.Swerve + temp.ShotAccuracy * 0.4);
                            break;

                        case PieceTakerType.CornerKickLeft:
                            // Age is added directly. The +2 below favours a right-footed taker
                            // from the left corner.
                            player.AutosortPriority = (temp.LongPassAccuracy + temp.LongPassSpeed + temp.Age);
                            if (temp.StrongerFoot.Equals("Right"))
                                player.AutosortPriority = player.AutosortPriority + 2;

                            break;

                        case PieceTakerType.CornerKickRight:
                            player.AutosortPriority = (temp.LongPassAccuracy + temp.LongPassSpeed + temp.Age);
                            if (temp.StrongerFoot.Equals("Left"))
                                player.AutosortPriority = player.AutosortPriority + 2;

                            break;

                        case PieceTakerType.Captain:
                            // The registered position's enum value is subtracted, so positions
                            // later in that enum score lower.
                            player.AutosortPriority = (temp.Tenacity * 1.1 + temp.Teamwork * 0.9 + temp.Age * 1.5 - ((int)player.RegisteredPosition) * 0.66 + temp.SpiderChartPower * 0.5);
                            break;

                        case PieceTakerType.Penalties:
                            // Example: Tenacity 70, ShotAccuracy 80, KickingPower 85 and Age 30
                            // give (70+80+85+85+30)/5 = 70, and 75 for the captain.
                            player.AutosortPriority = (temp.Tenacity + temp.ShotAccuracy + temp.KickingPower + temp.KickingPower + temp.Age) / 5.0;
                            if (player.TeamOrderIndex == getIndexFromCombobox(comboBoxKapitan))
                                player.AutosortPriority += 5;

                            break;

                        case PieceTakerType.GoUp:
                            player.AutosortPriority = (temp.HeaderAccuracy + temp.Jump + temp.SpiderChartAttack);
                            break;

                        case PieceTakerType.CbOverlap:
                            player.AutosortPriority = (temp.HeaderAccuracy + temp.Jump + temp.SpiderChartAttack);
                            break;
                    }
                }

                // The sort is descending; the highest score wins.
                auxList.Sort((x, y) => y.AutosortPriority.CompareTo(x.AutosortPriority)); // descending comparison

                return auxList[0].TeamOrderIndex;
            }
            else
                return Data.Hodnoty.INVALID_ID;
        }

        private void toolStripMenuItemSortBenchByAbilities_Click(object sender, EventArgs e)
        {
            SortBenchListByCurrentAbilities();
        }

        /// <summary>
        /// Puts a substitute goalkeeper in slot 11, orders the rest of the bench and reserves by
        /// overall, then lets finishSubListSorting regroup them.
        /// </summary>
        private void SortBenchListByCurrentAbilities()
        {
            if (_listOfTeamPlayers.Count > 12) // more than 11 lineup + 1 sub
            {
                // The first player outside the lineup registered as GK.
                TeamPlayer subGK = _listOfTeamPlayers.Find(p => (p.TeamOrderIndex > 10 && p.RegisteredPosition.Equals(Player.Position.GK)));
                if (subGK != null)
                {
                    // Moves the keeper into the first bench slot.
                    MyExtensions.Swap(_listOfTeamPlayers, 11, subGK.TeamOrderIndex);

                    // Everyone after slot 11, who is later re-added in overall order.
                    List<TeamPlayer> oldOutfileds = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex > 11);
                    if (oldOutfileds != null)
                    {
                        oldOutfileds.Sort((x, y) => y.Overall.CompareTo(x.Overall));

                        // Assumes those players occupy list positions 12 onward, matching their
                        // TeamOrderIndex.
                        _listOfTeamPlayers.RemoveRange(12, oldOutfileds.Count);
                        _listOfTeamPlayers.AddRange(oldOutfileds);

                        for (int i = 0; i < _listOfTeamPlayers.Count; i++)
                            _listOfTeamPlayers[i].TeamOrderIndex = i;
                    }
                }

                // The overall order decides who lands in slots 12–22 and who in 23 onward. Each
                // group is then ordered by registered position.
                finishSubListSorting();
                dataGridViewTeamPlayers.Refresh();
            }
        }

        /// <summary>
        /// Orders slots 11–22 and slots 23 onward separately by registered position, leaving the
        /// lineup alone, then renumbers every TeamOrderIndex to its list position.
        /// </summary>
        private void finishSubListSorting()
        {
            List<TeamPlayer> benchPlayers = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex > 10 && p.TeamOrderIndex < 23);
            List<TeamPlayer> outfileds = _listOfTeamPlayers.FindAll(p => p.TeamOrderIndex >= 23);

            // The groups are captured before removal and re-added after the lineup in the same
            // group order.
            _listOfTeamPlayers.RemoveRange(11, _listOfTeamPlayers.Count - 11);

            // Equal positions keep no particular order, because List.Sort is not stable.
            benchPlayers.Sort((x, y) => x.RegisteredPosition.CompareTo(y.RegisteredPosition));
            outfileds.Sort((x, y) => x.RegisteredPosition.CompareTo(y.RegisteredPosition));

            if (benchPlayers != null)
                _listOfTeamPlayers.AddRange(benchPlayers);

            if (outfileds != null)
                _listOfTeamPlayers.AddRange(outfileds);

            // Renumbering restores the rule that TeamOrderIndex equals list position.
            for (int i = 0; i < _listOfTeamPlayers.Count; i++)
                _listOfTeamPlayers[i].TeamOrderIndex = i;
        }

        /// <summary>
        /// Picks every piece taker in turn, each from lineup slots 0–10, and writes the slot into
        /// its combo.
        /// </summary>
        private void doPieceTakersAutosort()
        {
            // Clears the marks left by the lineup sort so the go-up search sees every defender.
            foreach (TeamPlayer p in _listOfTeamPlayers)
                p.IsAutoSorted = false;

            int index = Data.Hodnoty.INVALID_ID;
            // The captain comes first because the penalty score gives the selected captain a
            // bonus.
            index = FindPieceTakerIndex(PieceTakerType.Captain);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxKapitan, index);
            index = FindPieceTakerIndex(PieceTakerType.CornerKickLeft);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxRoh1, index);
            index = FindPieceTakerIndex(PieceTakerType.CornerKickRight);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxRoh2, index);
            index = FindPieceTakerIndex(PieceTakerType.ShortFreeKick);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxShortFK, index);
            index = FindPieceTakerIndex(PieceTakerType.LongFreeKick);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxLongFK, index);
            // This comes after the short and long free kicks, which the assistant search excludes.
            index = FindPieceTakerIndex(PieceTakerType.FreeKickAssistant);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxFK2, index);
            index = FindPieceTakerIndex(PieceTakerType.Penalties);
            if (index != Data.Hodnoty.INVALID_ID)
                selectPowerComboboxProperty(comboBoxPenalties, index);

            // A go-up combo now on "Not set" is left as it is.
            if (!comboBoxGoUpPlayer1.Text.Equals(EditTeam.NotSet))
            {
                index = FindPieceTakerIndex(PieceTakerType.GoUp);
                if (index != Data.Hodnoty.INVALID_ID)
                {
                    selectPowerComboboxProperty(comboBoxGoUpPlayer1, index);
                    // Marking the pick keeps it out of the next go-up search.
                    _listOfTeamPlayers[index].IsAutoSorted = true;
                }
            }
            if (!comboBoxGoUpPlayer2.Text.Equals(EditTeam.NotSet))
            {
                index = FindPieceTakerIndex(PieceTakerType.GoUp);
                if (index != Data.Hodnoty.INVALID_ID)
                {
                    selectPowerComboboxProperty(comboBoxGoUpPlayer2, index);
                    _listOfTeamPlayers[index].IsAutoSorted = true;
                }
            }
            if (!comboBoxGoUpPlayer3.Text.Equals(EditTeam.NotSet))
            {
                index = FindPieceTakerIndex(PieceTakerType.GoUp);
                if (index != Data.Hodnoty.INVALID_ID)
                {
                    selectPowerComboboxProperty(comboBoxGoUpPlayer3, index);
                    _listOfTeamPlayers[index].IsAutoSorted = true;
                }
            }

            // The captain may have changed, so the tactics controls get the new captain slot.
            refreshCpitanPTComboboxes();
            dataGridViewTeamPlayers.Refresh();
        }

        private void toolStripMenuItemSortBenchByPositions_Click(object sender, EventArgs e)
        {
            sortBenchByPosition(AutoSortType.OverallAndAvgAndAttackPlusDefence);
        }

        /// <summary>
        /// Rebuilds the bench from a position template, pulling the best-scoring bench or reserve
        /// player for each bench slot, then regroups through finishSubListSorting.
        /// </summary>
        private void sortBenchByPosition(AutoSortType type)
        {
            if (_listOfTeamPlayers.Count > 11)
            {
                // Marks the first ten entries as placed; the Bench search also requires
                // TeamOrderIndex > 10.
                for (int i = 0; i < _listOfTeamPlayers.Count; i++)
                    _listOfTeamPlayers[i].IsAutoSorted = i < 10;

                // One wanted position for each of slots 11–22. Example: slot 11 wants a GK and
                // slots 12 and 13 each want a CB.
                List<Player.Position> benchPositions = new List<Player.Position>() {
                    Player.Position.GK, Player.Position.CB, Player.Position.CB, Player.Position.RB, Player.Position.LB, Player.Position.DMF,
                    Player.Position.CMF, Player.Position.RMF, Player.Position.LMF, Player.Position.AMF, Player.Position.SS, Player.Position.CF };

                int index = Data.Hodnoty.INVALID_ID;
                for (int i = 11; i < _listOfTeamPlayers.Count; i++)
                {
                    index = Data.Hodnoty.INVALID_ID;
                    // Slots past the twelve-entry template, 23 onward, get no search.
                    if (i - 11 < benchPositions.Count)
                        index = FindPlayerIndex(benchPositions[i - 11], type, PlayerSearchType.Bench);

                    if (index != Data.Hodnoty.INVALID_ID)
                    {
                        _listOfTeamPlayers[index].IsAutoSorted = true;
                        MyExtensions.Swap(_listOfTeamPlayers, i, index);
                    }
                }

                // The template order is then replaced by registered-position grouping within the
                // bench and the reserves.
                finishSubListSorting();
                dataGridViewTeamPlayers.Refresh();
            }
        }

        private void toolStripMenuItemSetPieceTakers_Click(object sender, EventArgs e)
        {
            doPieceTakersAutosort();
        }
        #endregion

        /// <summary>
        /// Keeps the captain marker on the pitches in step with the combo.
        /// </summary>
        private void comboBoxKapitan_SelectedIndexChanged(object sender, EventArgs e)
        {
            refreshCpitanPTComboboxes();
        }

        /// <summary>
        /// The CB overlap combo is enabled only while some direction uses the CB overlap strategy.
        /// </summary>
        private void comboBoxTacticalAssistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxFormaceCBoverlap.Enabled = IsCbOverplaAssistanceSelected;
        }

        /// <summary>
        /// Compares the displayed text with the designer item "CB Overlap", so renaming that item
        /// changes this result.
        /// </summary>
        private bool IsCbOverplaAssistanceSelected
        {
            get
            {
                return (comboBoxTacticalAssistanceDown.Text.Equals("CB Overlap") ||
                        comboBoxTacticalAssistanceLeft.Text.Equals("CB Overlap") ||
                        comboBoxTacticalAssistanceUp.Text.Equals("CB Overlap"));
            }
        }

        private void buttonSaveFormation_Click(object sender, EventArgs e)
        {
            saveFormation();
        }

        /// <summary>
        /// Saves the visible tab's tactics as XML in the cfg\formations folder under the startup
        /// path, naming them after the chosen file.
        /// </summary>
        private void saveFormation()
        {
            // The folder is created on first use so the dialog can open in it.
            string path = string.Format(@"{0}\cfg\formations", Application.StartupPath);

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.InitialDirectory = path;
                sfd.Title = @"Enter name of the PES Editor formation file ...";
                sfd.Filter = "PES Editor formation files|*.pef|All files (*.*)|*.*";

                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the visible tab's values are saved, with the file name without
                    // extension as the formation's Name.
                    PresetTactics presetTactics = new PresetTactics();
                    presetTactics.WriteNewValues(this.ActualPresetTacticsControl.GetPresetTactics());
                    presetTactics.Name = Path.GetFileNameWithoutExtension(sfd.FileName);

                    // XmlSerializer writes the object's public members to the chosen file.
                    XmlSerializer xs = new XmlSerializer(typeof(PresetTactics));
                    using (StreamWriter writer = new StreamWriter(sfd.FileName))
                    {
                        xs.Serialize(writer, presetTactics);
                        writer.Close();
                    }

                    // The message says the formation is only available the next time this form
                    // opens.
                    MessageBox.Show(this, string.Format("Formation successfully saved as {0}.\r\n\r\nFormation will be available to use on next open of this form.", Path.GetFileNameWithoutExtension(sfd.FileName)), "Formation successfully saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens the player editor for the clicked row and, on OK, copies the edited player's shirt
        /// name, position, overall and optional positions back into the row.
        /// </summary>
        private void dataGridViewTeamPlayers_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex <= _listOfTeamPlayers.Count)
            {
                editace_hrace editplayer = new editace_hrace(_listOfTeamPlayers[e.RowIndex].Id.ToString(), _listOfTeamPlayers[e.RowIndex].OptionFileIndex);
                PlayerPES hrac = MainWindow._ListOfPlayers.Find(p => p.Id == _listOfTeamPlayers[e.RowIndex].Id);

                // A row whose id is not in MainWindow._ListOfPlayers opens nothing.
                if (hrac == null)
                    return;

                editplayer.Owner = this;

                // A player record with an empty name and id 0 is skipped.
                if (!string.IsNullOrEmpty(hrac.PlayerName) || hrac.Id != 0)
                {
                    MainWindow.zapisHrace(hrac, editplayer);

                    if (editplayer.ShowDialog(this) == DialogResult.OK)
                    {
                        // The record is saved first, so the cached values below are read from the
                        // updated PlayerPES.
                        MainWindow.ulozHrace(hrac, editplayer);

                        // TeamPlayer caches these values, so they must be refreshed by hand for
                        // the grid and the autosort.
                        _listOfTeamPlayers[e.RowIndex].ShirtName = hrac.ShirtName;
                        _listOfTeamPlayers[e.RowIndex].RegisteredPosition = (PES2013.Player.Position)Enum.Parse(typeof(PES2013.Player.Position), hrac.RegisteredPosition, true);
                        _listOfTeamPlayers[e.RowIndex].Overall = hrac.OverallRating;
                        _listOfTeamPlayers[e.RowIndex].OptionalPositions = hrac.GetOptionalPositions('|');
                        _listOfTeamPlayers[e.RowIndex].RefreshStartingLineupOverall();
                    }
                }

                dataGridViewTeamPlayers.Refresh();
                // The spider chart is refreshed even when the editor was cancelled.
                ActualPresetTacticsControl.SetSpiderChartPlayer(_listOfTeamPlayers[e.RowIndex].OptionFileIndex);
            }
        }

        /// <summary>
        /// Lets the squad numbers be edited in a separate dialog and, on OK, copies only the
        /// numbers back, matching players by Id.
        /// </summary>
        private void buttonEditNumbers_Click(object sender, EventArgs e)
        {
            using (EditSquadNumbers editSquadNum = new EditSquadNumbers())
            {
                editSquadNum.SetTeamSquad(_listOfTeamPlayers);
                if (editSquadNum.ShowDialog(this) == DialogResult.OK)
                {
                    List<TeamPlayer> tmpList = editSquadNum.GetTeamSquad();
                    foreach (TeamPlayer player in tmpList)
                    {
                        // Each returned player must match an Id in the working list; only Number
                        // is taken.
                        _listOfTeamPlayers.Find(p => p.Id == player.Id).Number = player.Number;
                    }
                }
            }

            // Repaints the Nr. column; the pitch numbers update when RefreshAll runs.
            dataGridViewTeamPlayers.Refresh();
        }

        /// <summary>
        /// The same piece-taker autosort as the context-menu command.
        /// </summary>
        private void buttonSetPieceTakers_Click(object sender, EventArgs e)
        {
            doPieceTakersAutosort();
        }
    }
}
