/*
 * Edits one team's formations, set-piece takers and captain in a Windows Forms dialog. The
 * constructor takes the team from MainWindow._ListOfTeams by index and reads its normal-formation
 * coordinates and set-piece selections. On Load, LoadTeamData copies the normal, A and B formation
 * data into per-form fields, and the player list view is filled from the team's roster in
 * poradiHracu order. The first eleven rows of that list then label the eleven field panels, and
 * the formations file fills the formation group combo. F1 opens the help site, at most once per
 * second.
 */
namespace FormationEditor
{
    using editor;
    using editor.Controls;
    using editor.controls;
    using editor.Data;
    using EditorContracts;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    internal partial class LineupEditorForm : Form, IHelpLinked
    {
        public const string NotSetText = "Not set";
        private const int DefaultSlotCount = 8;
        /// <summary>
        /// Time of the last F1 help launch; OnHelpRequested compares against it to drop repeats
        /// within one second, and the constructor seeds it with the current time.
        /// </summary>
        private DateTime lastHelpRequest;
        private float playerScale;
        private float fieldWidthRatio;
        private float currentWeight;
        /// <summary>
        /// Index into MainWindow._ListOfTeams of the team being edited; the constructor sets it and
        /// uses it once to fetch currentTeam.
        /// </summary>
        public int SelectedTeamIndex;
        private bool isDirty;
        private int dragStartX;
        private int dragStartY;
        /// <summary>
        /// Team record the form reads from; set in the constructor and read by LoadTeamData and
        /// OnFormLoad.
        /// </summary>
        private TeamPES currentTeam;
        /// <summary>
        /// Working per-player arrays of eleven entries each. OnFormLoad fills them from the team's
        /// normal formation: activeXs from fNormal_roleNaHristi and activeYs from
        /// fNormal_IndexKarty, despite their names.
        /// </summary>
        private int[] attackArrows;
        private int[] defenceArrows;
        private int[] attackExtras;
        private int[] activeXs;
        private int[] activeYs;
        /// <summary>
        /// Eleven rows of two values each, columns 0 and 1, which the constructor seeds from
        /// fNormal_souradnice.
        /// </summary>
        private int[,] positions;
        /// <summary>
        /// Normal-formation snapshot filled by LoadTeamData; the formationA and formationB arrays
        /// further down hold the same data for the two alternative formations.
        /// </summary>
        private int[] normalAttackArrows;
        private int[] normalDefenceArrows;
        private int[] normalRoleSlots;
        private int[] normalCardIndexes;
        private int[,] formationLayoutA;
        /// <summary>
        /// Team-style values per formation: fields ending in 0 or named normal belong to the normal
        /// formation, 1 or formationA to formation A, and 2 or formationB to formation B.
        /// LoadTeamData shows which team property each one takes.
        /// </summary>
        private int normalPlayerSupport;
        private int depthValue0;
        private int normalPositionSwitch;
        private int defenseValue0;
        private int depthSliderValue0;
        private int attackValue0;
        private int midfieldValue0;
        private int normalDefensiveStrategy;
        private int formationAPlayerSupport;
        private int depthValue1;
        private int formationAPositionSwitch;
        private int defenseValue1;
        private int depthSliderValue1;
        private int attackValue1;
        private int formationACompactness;
        private int formationADefensiveStrategy;
        private int formationBPlayerSupport;
        private int depthValue2;
        private int formationBPositionSwitch;
        private int defenseValue2;
        private int depthSliderValue2;
        private int attackValue2;
        private int formationBCompactness;
        private int formationBDefensiveStrategy;
        private int[] formationAAttackArrows;
        private int[] formationADefenceArrows;
        private int[] formationARoleSlots;
        private int[] formationACardIndexes;
        private int[,] formationACoordinates;
        private int[] formationBAttackArrows;
        private int[] formationBDefenceArrows;
        private int[] formationBRoleSlots;
        private int[] formationBCardIndexes;
        private int[,] formationBCoordinates;
        /// <summary>
        /// Set-piece and captain selections read once in the constructor: leftCornerPlayer from
        /// rohLevy, rightCornerPlayer from rohPravy and captain from kapitan.
        /// </summary>
        private int shortFreeKickPlayer;
        private int longFreeKickPlayer;
        private int fk2Selection;
        private int leftCornerPlayer;
        private int rightCornerPlayer;
        private int penaltySelection;
        private int captain;
        private MouseButtons dragButton;
        private ListViewItem draggedItem;
        /// <summary>
        /// Filled by OnFormLoad from the formations file. formationNames holds each distinct fourth
        /// field and formationGroups each distinct first word of it; Contains keeps duplicates out.
        /// </summary>
        private ArrayList formationNames;
        private ArrayList formationGroups;
        private ArrayList pendingFormations;
        private IContainer components;
        private ListView playerList;
        private Button saveButton;
        private Button closeButton;
        private ColumnHeader columnPlayer;
        private ColumnHeader columnPosition;
        private ColumnHeader columnShirt;
        private ColumnHeader columnRating;
        private ColumnHeader columnCardIndex;
        private ColumnHeader columnSlot;
        private Panel fieldPanel;
        private Panel playerPanel10;
        private Label slotLabel10;
        private Panel playerPanel9;
        private Label slotLabel9;
        private Panel playerPanel8;
        private Label slotLabel8;
        private Panel playerPanel7;
        private Label slotLabel7;
        private Panel playerPanel6;
        private Label slotLabel6;
        private Panel playerPanel5;
        private Label slotLabel5;
        private Panel playerPanel4;
        private Label slotLabel4;
        private Panel playerPanel3;
        private Label slotLabel3;
        private Panel playerPanel2;
        private Label slotLabel2;
        private Panel playerPanel1;
        private Label slotLabel1;
        private Panel playerPanel0;
        private Label slotLabel0;
        private Label locationYLabel;
        private Label locationXLabel;
        private GroupBox lineupGroupA;
        private ComboBox positionCombo;
        private GroupBox formationsGroup;
        private Panel panelBit32;
        private Label shortFkLabel;
        private ComboBox freeKickCombo;
        private Label lineupLabelA1;
        private ComboBox lineupComboA2;
        private Label lineupLabelA2;
        private ComboBox leadScorerCombo;
        private Label lineupLabelA3;
        private ComboBox lineupComboA4;
        private Label lineupLabelA4;
        private ComboBox lineupComboA5;
        private Label lineupLabelA5;
        private ComboBox fk2Combo;
        private Label lineupLabelA6;
        private ComboBox captainCombo;
        private Label lineupLabelA7;
        private ComboBox lineupComboA8;
        private Label lineupLabelA8;
        private GroupBox lineupGroupB;
        private ComboBox formaceCombo0;
        private Label lineupLabelB1;
        private ComboBox formaceCombo2;
        private Label lineupLabelB2;
        private ComboBox formaceCombo3;
        private Label lineupLabelB3;
        private ComboBox formaceCombo1;
        private Label lineupLabelB4;
        private GroupBox styleGroup;
        private Panel styleGroupPanel;
        private Label styleLabel1;
        private ComboBox cbOverlapCombo;
        private Label styleLabel2;
        private ComboBox formationCombo;
        private Label styleLabel3;
        private ComboBox formationListCombo;
        private Panel panelStyle2;
        private Panel panelBit8;
        private Panel panelStyle3;
        private Panel panelStyle4;
        private Panel panelStyle5;
        private Panel panelBit1;
        private Panel panelBit16;
        private Panel panelBit64;
        private Panel panelBit4;
        private Panel panelBit128;
        private Panel panelBit2;
        private Label helpLabel1;
        private Label confirmedLabel;
        private ColumnHeader columnExtra;
        private ComboBox firstHeaderCombo;
        private Label formationFilterLabel;
        private ComboBox formationFilterCombo2;
        private ComboBox formationFilterCombo3;
        public Button resetButton;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem contextMenuItem1;
        private ToolStripMenuItem contextMenuItem2;
        private Label infoLabel1;
        private Label infoLabel2;
        private GroupBox infoGroup;
        private Label infoLabel3;
        private ComboBox formationNameCombo;
        public Button copyButton;
        public Button applyButton;
        private Label toolTipLabel;
        private ToolTip toolTip;
        public SplitButton splitButton;
        private ContextMenuStrip columnContextMenu;
        private ToolStripMenuItem columnMenuItem1;
        private ToolStripMenuItem columnMenuItem2;
        private ImageList iconList;
        private GroupBox styleGroup2;
        private TrackBarEdit playerSupportBar;
        private Label strategyLabel;
        private Label strategyHintLabel;
        private TrackBarEdit defensiveStrategyBar;
        private Label trackBarLabel3;
        private Label trackBarLabel4;
        private TrackBarEdit compactnessBar;
        private Label trackBarLabel5;
        private Label trackBarLabel6;
        private TrackBarEdit defenseSlider;
        private Label trackBarLabel7;
        private Label trackBarLabel8;
        private TrackBarEdit depthSlider;
        private Label trackBarLabel9;
        private Label trackBarLabel10;
        private TrackBarEdit attackSlider;
        private Label trackBarLabel11;
        private Label trackBarLabel12;
        private TrackBarEdit positionSwitchBar;
        private Label trackBarLabel13;
        private Label trackBarLabel14;
        private TrackBarEdit supportRangeBar;
        private Label trackBarLabel15;
        private Label trackBarLabel16;
        private GroupBox opponentGroup;
        private Label opponentLabel;
        public ComboBox opponentCombo;
        public Button opponentButton;
        private GroupBox actionGroup;
        private Button actionButton1;
        private Button actionButton2;
        private Button actionButton3;
        private Button actionButton4;
        private Button actionButton5;
        private NumericUpDown numericCount;
        private Label countLabel1;
        private Label countLabel2;
        private Label countLabel3;
        private Label countLabel4;
        private Label countLabel5;
        private Label countLabel6;
        private Label countLabel7;
        private Label countLabel8;
        private ToolStripMenuItem menuItemHelp;
        private ToolStripMenuItem menuItemAbout;

        /// <summary>
        /// Help address opened on F1, taken from WebHelp.baseURL.
        /// </summary>
        public string HelpURL { get { return WebHelp.baseURL; } }
        protected override void OnHelpRequested(HelpEventArgs hlpevent) // F1 help on site
        {
            // The base call raises HelpRequested, so any attached handlers run before the browser
            // is launched.
            base.OnHelpRequested(hlpevent);

            // Drops any request that comes within one second of the last launch or of
            // construction, so a held or repeated F1 opens one window. For example, requests 0.4 s
            // and 1.5 s after a launch: the first is dropped and the second opens.
            if (DateTime.Now > lastHelpRequest.AddSeconds(1))
            {
                // Process.Start with a URL hands it to the shell's default handler; a failure
                // there surfaces as Win32Exception.
                try { System.Diagnostics.Process.Start(HelpURL); }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Only this one error code reaches the user as a message box. Other
                    // Win32Exceptions are swallowed here, and other exception types are not
                    // caught.
                    if (ex.ErrorCode == -2147467259)
                        MessageBox.Show(ex.Message);
                }
                // Stamped only when the window has passed, so dropped requests do not extend it; a
                // failed launch still counts as a launch.
                lastHelpRequest = DateTime.Now;
            }
        }
        /// <summary>
        /// Takes an index into MainWindow._ListOfTeams; an index outside that list throws from the
        /// constructor.
        /// </summary>
        public LineupEditorForm(int teamIndex)
        {
            // Defaults and storage come before InitializeComponent. Each per-player array has
            // eleven entries, and every [11, 2] array holds two values per player.
            lastHelpRequest = DateTime.Now;
            playerScale = 1f;
            fieldWidthRatio = 0.87f;
            currentWeight = 1f;
            attackArrows = new int[11];
            defenceArrows = new int[11];
            attackExtras = new int[11];
            activeXs = new int[11];
            activeYs = new int[11];
            positions = new int[11, 2];
            normalAttackArrows = new int[11];
            normalDefenceArrows = new int[11];
            normalRoleSlots = new int[11];
            normalCardIndexes = new int[11];
            formationLayoutA = new int[11, 2];
            formationAAttackArrows = new int[11];
            formationADefenceArrows = new int[11];
            formationARoleSlots = new int[11];
            formationACardIndexes = new int[11];
            formationACoordinates = new int[11, 2];
            formationBAttackArrows = new int[11];
            formationBDefenceArrows = new int[11];
            formationBRoleSlots = new int[11];
            formationBCardIndexes = new int[11];
            formationBCoordinates = new int[11, 2];
            formationNames = new ArrayList();
            formationGroups = new ArrayList();
            pendingFormations = new ArrayList();

            // Controls such as splitButton are touched only after InitializeComponent has run.
            InitializeComponent();
            this.SelectedTeamIndex = teamIndex;
            this.currentTeam = editor.MainWindow._ListOfTeams[SelectedTeamIndex];
            for (int i = 0; i < 11; i++)
            {
                // Chained assignment stores each value in formationLayoutA and in positions, so
                // both start equal to the normal formation's coordinates.
                this.positions[i, 0] = (this.formationLayoutA[i, 0] = this.currentTeam.fNormal_souradnice[i, 0]);
                this.positions[i, 1] = (this.formationLayoutA[i, 1] = this.currentTeam.fNormal_souradnice[i, 1]);
            }
            // Set-piece takers and captain are read only here; LoadTeamData does not read them
            // again.
            this.shortFreeKickPlayer = this.currentTeam.shortFK;
            this.longFreeKickPlayer = this.currentTeam.longFK;
            this.fk2Selection = this.currentTeam.fk2;
            this.leftCornerPlayer = this.currentTeam.rohLevy;
            this.rightCornerPlayer = this.currentTeam.rohPravy;
            this.penaltySelection = this.currentTeam.penalty;
            this.captain = this.currentTeam.kapitan;
            splitButton.ShowSplit = true;
        }

        /// <summary>
        /// Copies the team's three formations (normal, A and B) into the form's fields.
        /// Coordinates, roles and attack and defence arrows are copied element by element for
        /// indices 0 to 10, followed by the team-style values and card index arrays. OnFormLoad
        /// calls it first, before the list and panels are built.
        /// </summary>
        private void LoadTeamData()
        {
            for (int i = 0; i < 11; i++)
            {
                // formationLayoutA is refreshed from the normal coordinates; positions keeps the
                // values the constructor gave it.
                this.formationLayoutA[i, 0] = this.currentTeam.fNormal_souradnice[i, 0];
                this.formationLayoutA[i, 1] = this.currentTeam.fNormal_souradnice[i, 1];
                this.formationACoordinates[i, 0] = this.currentTeam.fFormaceA_souradnice[i, 0];
                this.formationACoordinates[i, 1] = this.currentTeam.fFormaceA_souradnice[i, 1];
                this.formationBCoordinates[i, 0] = this.currentTeam.fFormaceB_souradnice[i, 0];
                this.formationBCoordinates[i, 1] = this.currentTeam.fFormaceB_souradnice[i, 1];
                this.normalRoleSlots[i] = this.currentTeam.fNormal_roleNaHristi[i];
                this.formationARoleSlots[i] = this.currentTeam.fFormaceA_roleNaHristi[i];
                this.formationBRoleSlots[i] = this.currentTeam.fFormaceB_roleNaHristi[i];
                this.normalAttackArrows[i] = this.currentTeam.fNormal_sipkyAttack[i];
                this.formationAAttackArrows[i] = this.currentTeam.fFormaceA_sipkyAttack[i];
                this.formationBAttackArrows[i] = this.currentTeam.fFormaceB_sipkyAttack[i];
                this.normalDefenceArrows[i] = this.currentTeam.fNormal_sipkyDeffence[i];
                this.formationADefenceArrows[i] = this.currentTeam.fFormaceA_sipkyDeffence[i];
                this.formationBDefenceArrows[i] = this.currentTeam.fFormaceB_sipkyDeffence[i];
            }
            // Names and sources do not line up: defenseValue0 takes AttackingStyle, attackValue0
            // DefensiveLine, midfieldValue0 Compactness, depthSliderValue0 Pressing and
            // depthValue0 SupportRange. The A and B blocks below use the same pairing.
            this.defenseValue0 = this.currentTeam.fNormal_TeamStyle_AttackingStyle;
            this.midfieldValue0 = this.currentTeam.fNormal_TeamStyle_Compactness;
            this.attackValue0 = this.currentTeam.fNormal_TeamStyle_DefensiveLine;
            this.normalDefensiveStrategy = this.currentTeam.fNormal_TeamStyle_DefensiveStrategy;
            this.normalPlayerSupport = this.currentTeam.fNormal_TeamStyle_PlayerSupport;
            this.normalPositionSwitch = this.currentTeam.fNormal_TeamStyle_PositionSwitch;
            this.depthSliderValue0 = this.currentTeam.fNormal_TeamStyle_Pressing;
            this.depthValue0 = this.currentTeam.fNormal_TeamStyle_SupportRange;
            // The card index fields take the team's arrays themselves rather than element copies.
            // They replace the eleven-entry arrays made in the constructor and share storage with
            // currentTeam.
            this.normalCardIndexes = this.currentTeam.fNormal_IndexKarty;

            this.defenseValue1 = this.currentTeam.fFormaceA_TeamStyle_AttackingStyle;
            this.formationACompactness = this.currentTeam.fFormaceA_TeamStyle_Compactness;
            this.attackValue1 = this.currentTeam.fFormaceA_TeamStyle_DefensiveLine;
            this.formationADefensiveStrategy = this.currentTeam.fFormaceA_TeamStyle_DefensiveStrategy;
            this.formationAPlayerSupport = this.currentTeam.fFormaceA_TeamStyle_PlayerSupport;
            this.formationAPositionSwitch = this.currentTeam.fFormaceA_TeamStyle_PositionSwitch;
            this.depthSliderValue1 = this.currentTeam.fFormaceA_TeamStyle_Pressing;
            this.depthValue1 = this.currentTeam.fFormaceA_TeamStyle_SupportRange;
            this.formationACardIndexes = this.currentTeam.fFormaceA_IndexKarty;

            this.defenseValue2 = this.currentTeam.fFormaceB_TeamStyle_AttackingStyle;
            this.formationBCompactness = this.currentTeam.fFormaceB_TeamStyle_Compactness;
            this.attackValue2 = this.currentTeam.fFormaceB_TeamStyle_DefensiveLine;
            this.formationBDefensiveStrategy = this.currentTeam.fFormaceB_TeamStyle_DefensiveStrategy;
            this.formationBPlayerSupport = this.currentTeam.fFormaceB_TeamStyle_PlayerSupport;
            this.formationBPositionSwitch = this.currentTeam.fFormaceB_TeamStyle_PositionSwitch;
            this.depthSliderValue2 = this.currentTeam.fFormaceB_TeamStyle_Pressing;
            this.depthValue2 = this.currentTeam.fFormaceB_TeamStyle_SupportRange;
            this.formationBCardIndexes = this.currentTeam.fFormaceB_IndexKarty;
        }
        /// <summary>
        /// Load handler: shows a loading window, fills fields and the player list, lays out the
        /// field and reads the formations file. An exception anywhere in that work closes the
        /// loading window, restores the cursor and shows its message, and the form still opens.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) // Load
        {
            Cursor = Cursors.WaitCursor; // wait cursor
            // Window opacity comes from the Nastaveni._CFG_pruhlednost setting.
            Opacity = Nastaveni._CFG_pruhlednost; // pruhlednost okna
            // The grass image is set only when _CFG_pouzijZelenyTravnik is on; otherwise
            // fieldPanel keeps the background it already has.
            if (Nastaveni._CFG_pouzijZelenyTravnik)
                fieldPanel.BackgroundImage = global::editor.Properties.Resources.football_field;
            // applyButton is enabled only when MainWindow._ListOfTeamsOF2 has entries; otherwise
            // it keeps its existing state.
            if (editor.MainWindow._ListOfTeamsOF2.Count>0)
                applyButton.Enabled = true;
            // Application.DoEvents lets the loading window paint before the long work below holds
            // the UI thread. Refresh repaints it after its label text changes.
            nahravani loadingForm = new nahravani(this);
            loadingForm.Show();
            Application.DoEvents();
            loadingForm.labelLoadInfo.Text = "Loading team data ...";
            loadingForm.Refresh();
            try
            {
                this.LoadTeamData();
                // The title uses the team name at the index given by Nastaveni._CFG_zvolenyJazyk.
                this.Text = "Edit formation: " + currentTeam.Names[Nastaveni._CFG_zvolenyJazyk];
                ListView list = this.playerList;
                // National teams use MainWindow._TYM_narodak_pocetHracu as the roster size, other
                // teams use 32. Both branches add rows in rising poradiHracu order rather than
                // slot order.
                if (this.currentTeam.TeamType == TeamType.National)
                {
                    int playerIndex = 0;
                    int shirtNumber = 0;
                    int foundCount = 0;

                    // For each order value, all slots are searched for the one whose poradiHracu
                    // equals it. For example, if poradiHracu[5] is 0, slot 5's player becomes the
                    // first row.
                    for (int order = 0; order < editor.MainWindow._TYM_narodak_pocetHracu; order++)
                    {
                        int slot=0;
                        for (; slot < editor.MainWindow._TYM_narodak_pocetHracu; slot++)
                        {
                            if (this.currentTeam.poradiHracu[slot] == order)
                            {
                                int p=0;
                                for (; p < editor.MainWindow._ListOfPlayers.Count; p++)
                                {
                                    editor.PlayerPES player = editor.MainWindow._ListOfPlayers[p];
                                    // Ids are matched by their string forms, so player.Id and the
                                    // seznamHracuArray2 entry compare as text whatever their
                                    // numeric types.
                                    if (player.Id.ToString() == this.currentTeam.seznamHracuArray2[slot].ToString())
                                    {
                                        // An id of 0 marks an empty slot. It adds a "..." row only
                                        // while the list has fewer than 32 rows, then stops the
                                        // player search with playerIndex -1 and shirt number 0.
                                        if (this.currentTeam.seznamHracuArray2[slot] == 0L)
                                        {
                                            if (list.Items.Count < 32) list.Items.Add("...");
                                            playerIndex = -1; shirtNumber = 0; break;
                                        }
                                        // Row text is "..." for a nameless player not of type
                                        // Edited, an <edited_Id> placeholder with position for a
                                        // nameless Edited player, and name plus registered
                                        // position otherwise.
                                        if (player.PlayerName == "" && !(player.PlayerType == "Edited")) list.Items.Add("...");
                                        else if (player.PlayerName == "" && player.PlayerType == "Edited") list.Items.Add("<edited_" + player.Id + "> (" + player.RegisteredPosition + ")");
                                        else list.Items.Add(player.PlayerName + " (" + player.RegisteredPosition + ")");
                                        // The player's indexHraceOF and the slot's shirt number
                                        // feed the columns appended below; foundCount counts
                                        // matches.
                                        playerIndex = player.indexHraceOF;
                                        shirtNumber = this.currentTeam.cislaNaDresech[slot]; foundCount++;
                                    }
                                }
                                // Columns go onto the last row in the list, in this order: id from
                                // seznamHracuArray2, shirt number, the literal POS, playerIndex,
                                // the slot's poradiHracu value and the literal ne.
                                // UpdateSlotLabels reads the shirt number back as SubItems[2].
                                list.Items[list.Items.Count - 1].SubItems.Add(this.currentTeam.seznamHracuArray2[slot].ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add(shirtNumber.ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add("POS");
                                list.Items[list.Items.Count - 1].SubItems.Add(playerIndex.ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add(this.currentTeam.poradiHracu[slot].ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add("ne");
                            }
                        }
                    }
                }
                else
                {
                    int playerIndex = 0;
                    int shirtNumber = 0;
                    int foundCount = 0;
                    // Club branch uses a fixed 32 slots and order values. Its breaks stop at the
                    // first matching player and at the first slot for each order value, so each
                    // order value yields at most one row.
                    for (int order = 0; order < 32; order++)
                    {
                        int slot=0;
                        for (; slot < 32; slot++)
                        {
                            if (this.currentTeam.poradiHracu[slot] == order)
                            {
                                int p=0;
                                for (; p < editor.MainWindow._ListOfPlayers.Count; p++)
                                {
                                    editor.PlayerPES player = editor.MainWindow._ListOfPlayers[p];
                                    if (player.Id.ToString() == this.currentTeam.seznamHracuArray2[slot].ToString())
                                    {
                                        if (this.currentTeam.seznamHracuArray2[slot] == 0L)
                                        {
                                            if (list.Items.Count < 32) list.Items.Add("...");
                                            playerIndex = -1; shirtNumber = 0; break;
                                        }
                                        if (player.PlayerName == "" && !(player.PlayerType == "Edited")) list.Items.Add("...");
                                        else if (player.PlayerName == "" && player.PlayerType == "Edited") list.Items.Add("<edited_" + player.Id + "> (" + player.RegisteredPosition + ")");
                                        else list.Items.Add(player.PlayerName + " (" + player.RegisteredPosition + ")");
                                        playerIndex = player.indexHraceOF;
                                        shirtNumber = this.currentTeam.cislaNaDresech[slot]; foundCount++;
                                        // Leaves the player search once the matching player has
                                        // been added.
                                        break;
                                    }
                                }
                                list.Items[list.Items.Count - 1].SubItems.Add(this.currentTeam.seznamHracuArray2[slot].ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add(shirtNumber.ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add("POS");
                                list.Items[list.Items.Count - 1].SubItems.Add(playerIndex.ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add(this.currentTeam.poradiHracu[slot].ToString());
                                list.Items[list.Items.Count - 1].SubItems.Add("ne");
                                // Moves on to the next order value once this slot's row has its
                                // columns.
                                break;
                            }
                        }
                    }
                }

                int i = 0;
                // Seeds the working arrays from the normal formation: role slots, attack and
                // defence arrows, and card indexes, for players 0 to 10.
                while (i < 11) { activeXs[i] = this.currentTeam.fNormal_roleNaHristi[i]; attackArrows[i] = this.currentTeam.fNormal_sipkyAttack[i]; defenceArrows[i] = this.currentTeam.fNormal_sipkyDeffence[i]; activeYs[i] = this.currentTeam.fNormal_IndexKarty[i]; i++; }
                // UpdateSlotLabels indexes rows 0 to 10, so the list built above needs at least
                // eleven rows. With fewer rows the index throws and the catch below reports it.
                this.UpdateSlotLabels();
                this.HighlightListItems();
                this.PositionPlayerPanels();
                RefreshComboBoxes();
                // Selecting the first formationCombo item comes after the labels, panels and combo
                // contents are set, and before RestoreFormation and RefreshPositionLabels run.
                this.formationCombo.SelectedIndex = 0;
                RestoreFormation(); RefreshPositionLabels();
                // Shows the form's screen position in the two location labels.
                this.locationXLabel.Text = Location.X.ToString();
                this.locationYLabel.Text = Location.Y.ToString();

                // formationListCombo starts with Current at index 0, selected; groups from the
                // file follow it.
                this.formationListCombo.Items.Clear();
                this.formationListCombo.Items.Add("Current");
                this.formationListCombo.SelectedIndex = 0;

                // Each line of the formations file, read as code page 1250, is split on ';' with
                // empty fields dropped, and only lines with at least four fields count. The fourth
                // field is a formation name and its first space-separated word is its group. For
                // example, a fourth field "4-4-2 Wide" adds that name and the group "4-4-2".
                if (File.Exists(KonfiguracniSoubory.Formace))
                {
                    using (StreamReader reader = new StreamReader(KonfiguracniSoubory.Formace, Encoding.GetEncoding(1250)))
                    {
                        while (!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();
                            string[] parts = line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            if (parts.Length >= 4)
                            {
                                string[] words = parts[3].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                if (!this.formationNames.Contains(parts[3])) this.formationNames.Add(parts[3]);
                                if (!this.formationGroups.Contains(words[0])) this.formationGroups.Add(words[0]);
                            }
                        }
                    }
                    // Each distinct group becomes one combo item after Current, in the order first
                    // seen in the file. The combo is enabled only if at least one group exists.
                    for (int k = 0; k < this.formationGroups.Count; k++)
                    {
                        this.formationListCombo.Items.Add(this.formationGroups[k]);
                        this.formationListCombo.Enabled = true;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("file with formations does not exist");
            }
            catch (Exception ex) { loadingForm.Close(); Cursor = Cursors.Default; MessageBox.Show(ex.Message); }
            // After the work, the loading window closes and the cursor is restored. The player
            // list is then repainted and Select gives this form focus.
            loadingForm.Close();
            Cursor = Cursors.Default; // default cursor

            playerList.Refresh();
            Select();
        }
        /// <summary>
        /// Puts the shirt number column (SubItems[2]) of list row i into slot label i for the
        /// eleven field panels. Each label is centred across its panel with x = (panel width -
        /// label width) / 2 + 1, keeping its Y; a 40-pixel panel and 20-pixel label give x = 11.
        /// Ends with HighlightListItems, which OnFormLoad also calls right after this.
        /// </summary>
        private void UpdateSlotLabels()
        {
            this.slotLabel0.Text = playerList.Items[0].SubItems[2].Text;
            this.slotLabel0.Location = new Point((this.playerPanel0.Width - this.slotLabel0.Width) / 2 + 1, this.slotLabel0.Location.Y);
            this.slotLabel1.Text = playerList.Items[1].SubItems[2].Text;
            this.slotLabel1.Location = new Point((this.playerPanel1.Width - this.slotLabel1.Width) / 2 + 1, this.slotLabel1.Location.Y);
            this.slotLabel2.Text = playerList.Items[2].SubItems[2].Text;
            this.slotLabel2.Location = new Point((this.playerPanel2.Width - this.slotLabel2.Width) / 2 + 1, this.slotLabel2.Location.Y);
            this.slotLabel3.Text = playerList.Items[3].SubItems[2].Text;
            this.slotLabel3.Location = new Point((this.playerPanel3.Width - this.slotLabel3.Width) / 2 + 1, this.slotLabel3.Location.Y);
            this.slotLabel4.Text = playerList.Items[4].SubItems[2].Text;
            this.slotLabel4.Location = new Point((this.playerPanel4.Width - this.slotLabel4.Width) / 2 + 1, this.slotLabel4.Location.Y);
            this.slotLabel5.Text = playerList.Items[5].SubItems[2].Text;
            this.slotLabel5.Location = new Point((this.playerPanel5.Width - this.slotLabel5.Width) / 2 + 1, this.slotLabel5.Location.Y);
            this.slotLabel6.Text = playerList.Items[6].SubItems[2].Text;
            this.slotLabel6.Location = new Point((this.playerPanel6.Width - this.slotLabel6.Width) / 2 + 1, this.slotLabel6.Location.Y);
            this.slotLabel7.Text = playerList.Items[7].SubItems[2].Text;
            this.slotLabel7.Location = new Point((this.playerPanel7.Width - this.slotLabel7.Width) / 2 + 1, this.slotLabel7.Location.Y);
            this.slotLabel8.Text = playerList.Items[8].SubItems[2].Text;
            this.slotLabel8.Location = new Point((this.playerPanel8.Width - this.slotLabel8.Width) / 2 + 1, this.slotLabel8.Location.Y);
            this.slotLabel9.Text = playerList.Items[9].SubItems[2].Text;
            this.slotLabel9.Location = new Point((this.playerPanel9.Width - this.slotLabel9.Width) / 2 + 1, this.slotLabel9.Location.Y);
            this.slotLabel10.Text = playerList.Items[10].SubItems[2].Text;
            this.slotLabel10.Location = new Point((this.playerPanel10.Width - this.slotLabel10.Width) / 2 + 1, this.slotLabel10.Location.Y);
            HighlightListItems();
        }
    }
}
