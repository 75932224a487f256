using System;
using System.Drawing;
using System.Windows.Forms;
using editor.Controls;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// The view of the main window in its plainest form: a menu, a status line and a tab
        /// control whose pages flow their controls, each control wired to the handler that uses it.
        /// Controls that only the option file makes useful stay hidden or disabled until
        /// LoadOptionFile enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            // A menu item; the handlers that serve both team lists read the list from its name.
            ToolStripMenuItem Item(string text, EventHandler click, string name = "")
            {
                return new ToolStripMenuItem(text, null, click) { Name = name };
            }
            // A group box with its controls placed in rows of the given number of columns.
            GroupBox Group(GroupBox box, string text, int columns, params Control[] controls)
            {
                box.Text = text;
                int width = 0, height = 0;
                for (int i = 0; i < controls.Length; i++)
                {
                    if (controls[i].Width < 150) controls[i].Width = 150;
                    controls[i].Location = new Point(8 + (i % columns) * 160, 20 + (i / columns) * 30);
                    width = Math.Max(width, controls[i].Right);
                    height = Math.Max(height, controls[i].Bottom);
                }
                box.Controls.AddRange(controls);
                box.Size = new Size(width + 8, height + 8);
                return box;
            }
            // A tab page whose controls flow left to right and wrap.
            TabPage Page(TabPage page, string text, params Control[] controls)
            {
                FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                foreach (Control control in controls) if (control is Button) control.AutoSize = true;
                flow.Controls.AddRange(controls);
                page.Text = text;
                page.Controls.Add(flow);
                return page;
            }
            ListView List(ListView list, int width, int height, params string[] columns)
            {
                list.View = View.Details;
                list.FullRowSelect = true;
                list.HideSelection = false;
                list.Size = new Size(width, height);
                foreach (string column in columns) list.Columns.Add(column, 100);
                return list;
            }
            NumericUpDown Number(NumericUpDown box, int minimum, int maximum, int value)
            {
                box.Minimum = minimum;
                box.Maximum = maximum;
                box.Value = value;
                return box;
            }

            this.openPesDialog = new OpenFileDialog { Filter = "Option file (*.*)|*.*", Title = "Open option file" };
            this.importFileDialog = new OpenFileDialog();
            this.csvFileDialog = new OpenFileDialog();
            this.csvSaveDialog = new SaveFileDialog();
            this.exportFolderDialog = new FolderBrowserDialog();

            #region Player list
            this.NationalTeamCombo = new ComboBox { Width = 220 };
            this.NationalTeamCombo.SelectedIndexChanged += this.OnSquadSelectionChanged;
            this.applyButton2 = new Button { Text = "Sort" };
            this.applyButton2.Click += this.OnSortButtonClick;
            this.exportBrowseButton = new Button { Text = " &Compare players" };
            this.exportBrowseButton.Click += this.ToggleComparisonPanel;
            this.kitStyleButtonSeventeen = new Button { Text = "Spider chart" };
            this.kitStyleButtonSeventeen.Click += this.radioButton_zvolit_chart_Click;
            this.playerSpiderChart = new SpiderChart { Size = new Size(240, 240), KoeficientHodnoty = 0.1, KoeficientOsy = 1, Visible = false };
            this.comparedSpiderChart = new SpiderChart { Size = new Size(240, 240), KoeficientHodnoty = 0.1, KoeficientOsy = 1, Visible = false };
            this.mO1Isug19C = new TextBox();
            Button removePrefixButton = new Button { Text = "Remove name prefix" };
            removePrefixButton.Click += this.RemovePlayerNamePrefix;
            this.playerListView = List(new ListView(), 420, 520, "Name", "ID", "Index", "Nationality");
            this.playerListView.SelectedIndexChanged += this.listView_Transfery_SelectedIndexChanged;
            this.playerListView.DoubleClick += this.OnSourceListClick;
            this.logoMenuItemTwentyThree = Item("Increase abilities", this.ApplyAbilityChange);
            this.encodingMenuItemThirteen = Item("Set abilities", this.ApplyAbilityChange);
            this.playerContextMenu = new ContextMenuStrip(this.components);
            this.playerContextMenu.Items.AddRange(new ToolStripItem[] {
                Item("Add to team 1", this.OnSourceTransferClick),
                Item("Add to team 2", this.OnSourceToPlayersClick),
                Item("Erase player", this.EraseNationalPlayer),
                new ToolStripSeparator(),
                Item("Export player file...", this.OnAllPlayersExportClick),
                Item("Import player file...", this.OnAllPlayersImportClick),
                Item("Export listed players...", this.OnExportListPlayersClick),
                new ToolStripSeparator(),
                this.logoMenuItemTwentyThree,
                Item("Decrease abilities", this.ApplyAbilityChange),
                this.encodingMenuItemThirteen });
            this.playerListView.ContextMenuStrip = this.playerContextMenu;
            this.attributeListView = List(new ListView(), 420, 520, "Attribute", "Player", "Compared", "Difference");
            this.attributeListView.Visible = false;
            this.playerInfoControl = new PESPlayerInfo();
            this.textBox_Transfery_PlayerName = new TextBox { Enabled = false };
            this.textBox_Transfery_PlayerName.KeyDown += this.OnPlayerNameKeyDown;
            this.textBox_Transfery_PlayerName.KeyDown += this.FocusTeamNameOnEnter;
            this.textBox_Transfery_PlayerName.MouseClick += this.SelectTextOnClick;
            this.textBox_Transfery_PlayerShirtName = new TextBox { Enabled = false };
            this.textBox_Transfery_PlayerShirtName.KeyDown += this.OnShirtNameKeyDown;
            this.textBox_Transfery_PlayerShirtName.KeyDown += this.FocusOnReturnKey;
            this.textBox_Transfery_PlayerShirtName.MouseClick += this.SelectTextOnClick;
            this.textBox_Transfery_ShirtNumber = new TextBox { Enabled = false };
            this.textBox_Transfery_ShirtNumber.KeyPress += this.OnDigitKeyPress;
            this.contractMaskedTextBox = new MaskedTextBox();
            this.textBox_Transfery_Commentary = new TextBox { ReadOnly = true };
            this.clubNameBox = new TextBox { ReadOnly = true };
            this.clubNationalityBox = new TextBox { ReadOnly = true };
            this.nationalityBox = new TextBox { ReadOnly = true };
            this.infoLabelTextBox = new TextBox { ReadOnly = true };
            this.transferDetailTextBox = new TextBox { ReadOnly = true };
            this.placeholderLabel = new Label();
            Button resetPlayerButton = new Button { Text = "Reset player" };
            resetPlayerButton.Click += this.ResetPlayerData;
            this.encodingButtonFour = new Button { Visible = false };
            this.encodingButtonFive = new Button { Visible = false };
            this.playersTab = Page(new TabPage(), "Players",
                this.NationalTeamCombo, this.applyButton2, this.exportBrowseButton, this.kitStyleButtonSeventeen, this.mO1Isug19C, removePrefixButton,
                this.playerListView, this.attributeListView, this.playerInfoControl, this.playerSpiderChart, this.comparedSpiderChart,
                Group(new GroupBox(), "Player", 2, this.textBox_Transfery_PlayerName, this.textBox_Transfery_PlayerShirtName, this.textBox_Transfery_ShirtNumber,
                    this.contractMaskedTextBox, this.textBox_Transfery_Commentary, this.clubNameBox, this.clubNationalityBox, this.nationalityBox,
                    this.infoLabelTextBox, this.transferDetailTextBox, this.placeholderLabel, resetPlayerButton, this.encodingButtonFour, this.encodingButtonFive));
            #endregion

            #region Transfers between two squads
            // Team 1 is FirstTeamComboBox with FirstTeamPlayersList, team 2 is teamComboBox with
            // ClubPlayerList. The menu items of team 2 carry "Tym2ToolStripMenuItem" in their names.
            ContextMenuStrip TeamMenu(string tym, params ToolStripItem[] own)
            {
                string n = tym + "ToolStripMenuItem";
                ToolStripMenuItem skin = new ToolStripMenuItem("Skin colour");
                for (int i = 1; i <= 8; i++) skin.DropDownItems.Add(Item(i.ToString(), this.SetSkinColor, "skin" + i + n));
                ContextMenuStrip menu = new ContextMenuStrip(this.components);
                menu.Items.AddRange(own);
                menu.Items.AddRange(new ToolStripItem[] {
                    new ToolStripSeparator(),
                    Item("Reset commentaries", this.OnResetCommentaryClick, "resetCommentary" + n),
                    Item("Untucked shirts", this.OnUntuckedShirtClick, "untucked" + n),
                    Item("Tucked shirts", this.OnUntuckedShirtClick, "tucked" + n),
                    Item("Tight kits", this.OnTightKitClick, "tight" + n),
                    Item("Baggy kits", this.OnTightKitClick, "baggy" + n),
                    skin,
                    Item("Face mode: Build", this.SetFaceModeBuild, "faceBuild" + n),
                    Item("Increase abilities", this.AdjustTeamAbilitiesClick, "increase" + n),
                    Item("Decrease abilities", this.AdjustTeamAbilitiesClick, "decrease" + n),
                    new ToolStripSeparator(),
                    Item("Remove all players", this.ClearTeamPlayersClick, "clear" + n),
                    Item("Add free players", this.AddPlayersToTeamClick, "add" + n),
                    Item("Add free players (backward order)", this.AddPlayersToTeamClick, "backwardOrder" + n),
                    Item("Remove national team players", this.RemoveNationalTeamPlayersClick, "removeNational" + n),
                    Item("Add suffix to names", this.AddTeamPlayerSuffixClick, "addSuffix" + n),
                    Item("Add prefix to names", this.AddTeamPlayerSuffixClick, "addPrefix" + n),
                    Item("Remove suffix from names", this.RemoveTeamPlayerSuffixClick, "removeSuffix" + n),
                    Item("Remove prefix from names", this.RemoveTeamPlayerSuffixClick, "removePrefix" + n) });
                return menu;
            }
            this.FirstTeamComboBox = new ComboBox { Width = 250 };
            this.FirstTeamComboBox.SelectedIndexChanged += this.s_listbox_Tymy_SelectedIndexChanged;
            this.FirstTeamPlayersList = List(new ListView(), 420, 520, "Name", "ID", "Number", "Nationality", "Index");
            this.FirstTeamPlayersList.AllowDrop = true;
            this.FirstTeamPlayersList.SelectedIndexChanged += this.OnSourceSelectionChanged;
            this.FirstTeamPlayersList.MouseUp += this.OnSourceMouseUp;
            this.FirstTeamPlayersList.DragOver += this.OnSourcePlayersDragOver;
            this.FirstTeamPlayersList.ItemDrag += this.OnSquadItemDrag;
            this.FirstTeamPlayersList.DragDrop += this.OnSquadPlayersDragDrop;
            this.teamComboBox = new ComboBox { Width = 250 };
            this.teamComboBox.SelectedIndexChanged += this.s_listbox_Tymy_SelectedIndexChanged;
            this.ClubPlayerList = List(new ListView(), 420, 520, "Name", "ID", "Number", "Nationality", "Index");
            this.ClubPlayerList.AllowDrop = true;
            this.ClubPlayerList.SelectedIndexChanged += this.OnTargetSelectionChanged;
            this.ClubPlayerList.MouseUp += this.OnTargetMouseUp;
            this.ClubPlayerList.DragOver += this.OnTargetPlayersDragOver;
            this.ClubPlayerList.ItemDrag += this.OnSquadItemDrag;
            this.ClubPlayerList.DragDrop += this.OnSquadPlayersDragDrop;
            this.leagueListView = List(new ListView(), 200, 520, "Team 1", "");
            this.kitListView = List(new ListView(), 200, 520, "Team 2", "");

            this.optionsDefaultItem = Item("Import team (XML)...", this.ImportTeamFromXmlFile);
            this.menuItemTwo = Item("Import player files...", this.ImportPlayerFiles);
            this.optionsSaveItem = Item("Import team player files...", this.OnTeamImportClick);
            this.importMenuItem = Item("Import kit settings...", this.OnImportClick);
            this.exportMenuItem2 = Item("Export kit settings...", this.OnExportClick);
            this.importMenuItem2 = Item("Import team (PES2009)...", this.ImportTeamClick);
            this.encodingMenuItemThree = Item("Kit settings...", this.OpenKitSettingsFromMenu);
            this.FirstMenuImportTypeComboBox = new ToolStripComboBox();
            this.FirstMenuTeamComboBox = new ToolStripComboBox { Enabled = false };
            this.menuItemTwelve = Item("Import from OF2", this.OnFirstImportMenuClick);
            this.menuItemTwelve.Enabled = false;
            this.teamContextMenu = TeamMenu("Tym1",
                this.optionsDefaultItem, Item("Export team...", this.ExportTeamClick), this.importMenuItem2,
                this.menuItemTwo, this.optionsSaveItem, Item("Export player files...", this.ExportTeamPlayers),
                Item("Export player file...", this.OnSourcePlayerExportClick), Item("Import player file...", this.OnSourcePlayerImportClick),
                Item("Erase player", this.EraseLeftTeamPlayer),
                this.encodingMenuItemThree, this.importMenuItem, this.exportMenuItem2,
                this.FirstMenuImportTypeComboBox, this.FirstMenuTeamComboBox, this.menuItemTwelve);
            this.FirstTeamPlayersList.ContextMenuStrip = this.teamContextMenu;

            this.ClubExportMenuItem = Item("Export team...", this.ExportTeamClick);
            this.toolsRepairItem = Item("Export player files...", this.ExportTeamPlayers);
            this.SecondMenuImportTypeComboBox = new ToolStripComboBox();
            this.SecondMenuTeamComboBox = new ToolStripComboBox { Enabled = false };
            this.menuItemThirteen = Item("Import from OF2", this.OnSecondImportMenuClick);
            this.menuItemThirteen.Enabled = false;
            this.ClubPlayerList.ContextMenuStrip = TeamMenu("Tym2",
                Item("Import team (XML)...", this.ImportTeamFromXmlFile), this.ClubExportMenuItem, Item("Import team (PES2009)...", this.ImportTeamClick),
                Item("Import player files...", this.ImportPlayerFiles), Item("Import team player files...", this.OnTeamImportClick), this.toolsRepairItem,
                Item("Export player file...", this.OnTargetPlayerExportClick), Item("Import player file...", this.OnTargetPlayerImportClick),
                Item("Erase player", this.EraseRightTeamPlayer),
                Item("Kit settings...", this.OpenKitSettingsFromMenu), Item("Import kit settings...", this.OnImportClick), Item("Export kit settings...", this.OnExportClick),
                this.SecondMenuImportTypeComboBox, this.SecondMenuTeamComboBox, this.menuItemThirteen);

            Button transferButton = new Button { Text = "<< Transfer" };
            transferButton.Click += this.OnTransferPlayerClick;
            Button removeButton = new Button { Text = "Remove from team 2" };
            removeButton.Click += this.OnMovePlayerClick;
            Button refreshButton = new Button { Text = "Refresh team 2" };
            refreshButton.Click += this.OnRefreshTeamClick;
            Button playersRefreshButton = new Button { Text = "Refresh team 2 players" };
            playersRefreshButton.Click += this.OnPlayersRefreshClick;
            this.transferTab = Page(new TabPage(), "Transfers",
                this.FirstTeamComboBox, this.teamComboBox, transferButton, removeButton, refreshButton, playersRefreshButton,
                this.FirstTeamPlayersList, this.ClubPlayerList, this.leagueListView, this.kitListView);
            #endregion

            #region Teams
            this.listViewTeams = List(new ListView(), 360, 520, "Short name", "Name", "Index");
            this.listViewTeams.SelectedIndexChanged += this.Teams_List_SelectedIndexChanged;
            this.TeamNameBox = new TextBox { ReadOnly = true };
            this.TeamNameBox.KeyDown += this.FocusTeamTypeOnEnter;
            this.comboBox_Teams_Type = new ComboBox();
            this.comboBox_Teams_Type.SelectedIndexChanged += this.TeamTypeChanged;
            this.comboBox_Teams_Type.KeyDown += this.FocusTargetOnEnter;
            this.comboBox_Teams_Nationality = new ComboBox { Enabled = false };
            this.TeamSelectBox = new ComboBox();
            this.comboBoxKitSlot = new ComboBox();
            this.comboBoxKitSlot.SelectedIndexChanged += this.ApplyCommonKitSlot;
            this.comboBoxKitSlot.KeyDown += this.FocusAltTargetOnEnter;
            this.shirtSecondComboBox = new ComboBox();
            Button clearSlotButton = new Button { Text = "Clear kit slot" };
            clearSlotButton.Click += this.ClearCommonKitSlot;
            this.shirtFirstComboBox = new ComboBox();
            this.shirtFirstComboBox.SelectedIndexChanged += this.ApplySelectedFlag;
            this.primaryColorPanel = new PanelPesColor { Text = "Home shirt" };
            this.primaryColorPanel.ColorChanged += this.SetHomeShirtColors;
            this.secondaryColorPanel = new PanelPesColor { Text = "Away shirt" };
            this.secondaryColorPanel.ColorChanged += this.SetAwayShirtColors;
            this.tertiaryColorPanel = new PanelPesColor { Text = "Keeper shirt" };
            this.tertiaryColorPanel.ColorChanged += this.SetKeeperShirtColors;
            Button kitSettingsButton = new Button { Text = "Kit settings..." };
            kitSettingsButton.Click += this.OpenKitSettings;
            Button chantsButton = new Button { Text = "Chants..." };
            chantsButton.Click += this.EditChantsClick;
            Button detailButton = new Button { Text = "Show detailed settings" };
            detailButton.Click += this.ShowDetailedTeamSettings;
            Button permanentButton = new Button { Text = "Keep settings visible" };
            permanentButton.Click += this.MakeTeamSettingsPermanentlyVisible;
            this.shirtPanelOne = new Panel { BorderStyle = BorderStyle.FixedSingle };
            this.shirtPanelOne.MouseDown += this.HandlePanelMouseDown;
            this.shirtPanelTwo = new Panel { BorderStyle = BorderStyle.FixedSingle };
            this.shirtPanelTwo.MouseDown += this.HandlePanelMouseDown;
            this.shirtPanelThree = new Panel { BorderStyle = BorderStyle.FixedSingle };
            this.shirtPanelThree.MouseDown += this.HandlePanelMouseDown;

            this.PlayerNameBox0 = new TextBox(); this.PlayerNameBox1 = new TextBox(); this.PlayerNameBox2 = new TextBox(); this.PlayerNameBox3 = new TextBox();
            this.PlayerNameBox4 = new TextBox(); this.PlayerNameBox5 = new TextBox(); this.PlayerNameBox6 = new TextBox(); this.PlayerNameBox7 = new TextBox();
            this.PlayerNameBox8 = new TextBox(); this.PlayerNameBox9 = new TextBox(); this.PlayerNameBox10 = new TextBox(); this.PlayerNameBox11 = new TextBox();
            this.PlayerNameBox12 = new TextBox(); this.PlayerNameBox13 = new TextBox(); this.PlayerNameBox14 = new TextBox(); this.PlayerNameBox15 = new TextBox();
            this.PlayerNameBox16 = new TextBox(); this.PlayerNameBox17 = new TextBox(); this.PlayerNameBox18 = new TextBox(); this.PlayerNameBox19 = new TextBox();
            Button saveNamesButton = new Button { Text = "Save team names" };
            saveNamesButton.Click += this.OnSaveTeamNamesClick;

            this.SpiderChartPanel = new Panel { Size = new Size(400, 400), BackColor = Color.Black };
            this.SpiderChartPanel.Paint += this.OnFormPaint;
            this.BarChartPanel = new Panel { Size = new Size(400, 200), BackColor = Color.Black, Visible = false };
            this.CompareCheckBox = new CheckBox { Text = "Compare with team" };
            this.CompareCheckBox.CheckedChanged += this.UpdateControlsVisibility;
            this.CompareTeamComboBox = new ComboBox { Enabled = false };
            this.teamAdjustTabOne = Page(new TabPage(), "Team",
                Group(new GroupBox(), "Team", 2, this.TeamNameBox, this.comboBox_Teams_Type, this.comboBox_Teams_Nationality, this.TeamSelectBox,
                    this.comboBoxKitSlot, clearSlotButton, this.shirtSecondComboBox, this.shirtFirstComboBox,
                    this.primaryColorPanel, this.secondaryColorPanel, this.tertiaryColorPanel, kitSettingsButton, chantsButton));
            this.tabPageSpiderChart = Page(new TabPage(), "Spider chart", this.CompareCheckBox, this.CompareTeamComboBox, this.SpiderChartPanel, this.BarChartPanel);
            this.tabPageOther = Page(new TabPage(), "Other",
                Group(new GroupBox(), "Fan colours", 3, this.shirtPanelOne, this.shirtPanelTwo, this.shirtPanelThree));
            this.teamAdjustTabs = new TabControl { Size = new Size(700, 520) };
            this.teamAdjustTabs.TabPages.AddRange(new TabPage[] { this.teamAdjustTabOne, this.tabPageSpiderChart, this.tabPageOther });
            this.teamAdjustTabs.SelectedIndexChanged += this.TabSelectionChanged;
            this.teamsTab = Page(new TabPage(), "Teams", this.listViewTeams, this.teamAdjustTabs, detailButton, permanentButton,
                Group(new GroupBox(), "Team names", 4, this.PlayerNameBox0, this.PlayerNameBox1, this.PlayerNameBox2, this.PlayerNameBox3,
                    this.PlayerNameBox4, this.PlayerNameBox5, this.PlayerNameBox6, this.PlayerNameBox7, this.PlayerNameBox8, this.PlayerNameBox9,
                    this.PlayerNameBox10, this.PlayerNameBox11, this.PlayerNameBox12, this.PlayerNameBox13, this.PlayerNameBox14, this.PlayerNameBox15,
                    this.PlayerNameBox16, this.PlayerNameBox17, saveNamesButton));
            #endregion

            #region Stadiums and leagues
            this.squadListView = List(new ListView(), 420, 520, "Stadium", "ID");
            this.encodingTextBoxThree = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true, Size = new Size(300, 520) };
            this.stadiumsTab = Page(new TabPage(), "Stadiums", this.squadListView, this.encodingTextBoxThree);
            this.attributesListView = List(new ListView(), 420, 520, "League", "ID");
            this.roleTextBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true, Size = new Size(300, 520) };
            this.leaguesTab = Page(new TabPage(), "Leagues", this.attributesListView, this.roleTextBox);
            #endregion

            #region Mass adjustments
            this.label_StatsAdjust_Team = new Label { Text = "Team:" };
            this.TeamIndexCombo = new ComboBox();
            this.TeamIndexCombo.SelectedIndexChanged += this.UpdateTeamLabel;
            this.moreLessButton = new Button { Text = ">>> more >>>" };
            this.moreLessButton.Click += this.ToggleMoreLessPanel;
            this.comboBox_StatsAdjust_Position = new ComboBox();
            this.comboBox_StatsAdjust_Position.Items.AddRange(new object[] { "All positions", "GK", "SWP", "CB", "SB", "WB", "DMF", "CMF", "SMF", "AMF", "WF", "SS", "CF" });
            this.comboBox_StatsAdjust_PositionEqualOrNot = new ComboBox();
            this.comboBox_StatsAdjust_PositionEqualOrNot.Items.AddRange(new object[] { "=", "!=" });
            this.AgeMinInput = Number(new NumericUpDown(), 0, 99, 0);
            this.AgeMinInput.ValueChanged += this.OnMinRatingChanged;
            this.AgeMaxInput = Number(new NumericUpDown(), 0, 99, 99);
            this.AgeMaxInput.ValueChanged += this.OnMaxRatingChanged;
            this.SumMinInput = Number(new NumericUpDown(), 0, 9999, 0);
            this.SumMinInput.ValueChanged += this.OnMinRatingBChanged;
            this.SumMaxInput = Number(new NumericUpDown(), 0, 9999, 9999);
            this.SumMaxInput.ValueChanged += this.OnMaxRatingBChanged;
            this.RangeLowInput = Number(new NumericUpDown(), 0, 99, 0);
            this.RangeLowInput.ValueChanged += this.UpdateLowerRatingColor;
            this.RangeHighInput = Number(new NumericUpDown(), 0, 99, 99);
            this.RangeHighInput.ValueChanged += this.UpdateUpperRatingColor;

            // Team groups of the adjust panel (SelectPlayerGroup checks fixed ranges of TeamIdsList).
            this.TeamIdsList = List(new ListView(), 310, 300, "Team");
            this.TeamIdsList.CheckBoxes = true;
            this.exportClearButton = new Button { Text = "Check all" };
            this.exportDeleteButton = new Button { Text = "Uncheck all" };
            this.exportSeventhButton = new Button { Text = "Teams 1-34" };
            this.exportMoveDownButton = new Button { Text = "Teams 35-48" };
            this.exportEleventhButton = new Button { Text = "Teams 49-64" };
            this.exportEighthButton = new Button { Text = "Teams 65-80" };
            this.exportNinthButton = new Button { Text = "Classic teams" };
            this.exportTenthButton = new Button { Text = "Clubs 1-20" };
            this.exportFirstButton = new Button { Text = "Clubs 21-40" };
            this.exportThirdButton = new Button { Text = "Clubs 41-60" };
            this.exportSixthButton = new Button { Text = "Clubs 61-78" };
            this.exportSecondButton = new Button { Text = "Clubs 79-98" };
            this.exportFourthButton = new Button { Text = "Clubs 99-114" };
            this.exportFifthButton = new Button { Text = "Clubs 115-144" };
            this.exportRefreshButton = new Button { Text = "Clubs 145-180" };
            this.exportMoveUpButton = new Button { Text = "Teams 276-" };
            foreach (Button groupButton in new Button[] { this.exportClearButton, this.exportDeleteButton, this.exportSeventhButton, this.exportMoveDownButton,
                this.exportEleventhButton, this.exportEighthButton, this.exportNinthButton, this.exportTenthButton, this.exportFirstButton, this.exportThirdButton,
                this.exportSixthButton, this.exportSecondButton, this.exportFourthButton, this.exportFifthButton, this.exportRefreshButton, this.exportMoveUpButton })
                groupButton.Click += this.SelectPlayerGroup;
            this.exportAllButton = new Button { Text = "All players" };
            this.exportAllButton.Click += this.ToggleMoreLessPanel;
            this.exportGroupFive = Group(new GroupBox(), "Teams", 4, this.exportClearButton, this.exportDeleteButton, this.exportSeventhButton, this.exportMoveDownButton,
                this.exportEleventhButton, this.exportEighthButton, this.exportNinthButton, this.exportTenthButton, this.exportFirstButton, this.exportThirdButton,
                this.exportSixthButton, this.exportSecondButton, this.exportFourthButton, this.exportFifthButton, this.exportRefreshButton, this.exportMoveUpButton,
                this.exportAllButton, this.TeamIdsList);
            this.exportGroupFive.Visible = false;
            this.exportGroupFive.VisibleChanged += this.StoreTeamAdjustVisibility;

            this.AbilityCombo = new ComboBox();
            this.OperationCombo = new ComboBox();
            this.OperationCombo.Items.AddRange(new object[] { "+", "-", "=" });
            this.adjustValueUpDown = Number(new NumericUpDown(), 0, 99, 1);
            this.MinValueInput = Number(new NumericUpDown(), 1, 99, 1);
            this.MaxValueInput = Number(new NumericUpDown(), 1, 99, 99);
            Button abilityButton = new Button { Text = "Adjust ability" };
            abilityButton.Click += this.ApplyNormalAbilityAdjustment;

            this.SpecialAbilityCombo = new ComboBox();
            this.ValueTrueRadio = new RadioButton { Text = "Yes", Checked = true };
            this.ValueFalseRadio = new RadioButton { Text = "No" };
            Button specialButton = new Button { Text = "Set special ability" };
            specialButton.Click += this.AdjustSpecialAbility_Click;

            // The ability list is completed by the constructor; OnOtherAbilityChanged sets the
            // operations first, then the value list follows both combos.
            this.OtherAbilityCombo = new ComboBox();
            this.OtherAbilityCombo.Items.AddRange(new object[] { "Injury", "Dribble Style", "Boots", "Nationality", "Untucked Shirt", "Market Price" });
            this.OtherAbilityCombo.SelectedIndexChanged += this.OnOtherAbilityChanged;
            this.OtherAbilityCombo.SelectedIndexChanged += this.MenuItem_StatsAdjust_InjuryEtc_StatsSelection_SelectedIndexChanged;
            this.OtherOperationCombo = new ComboBox();
            this.OtherOperationCombo.SelectedIndexChanged += this.MenuItem_StatsAdjust_InjuryEtc_StatsSelection_SelectedIndexChanged;
            this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny = new ComboBox();
            this.OtherMatchModeCombo = new ComboBox();
            this.OtherMatchModeCombo.Items.AddRange(new object[] { "Nationality and age", "Nationality", "Nationality and age +-1" });
            Button otherButton = new Button { Text = "Adjust" };
            otherButton.Click += this.MenuItem_StatsAdjust_InjuryEtc_Click;
            CheckBox injuryCheck = new CheckBox { Text = "Injury", Checked = true };
            injuryCheck.CheckedChanged += this.OnInjuryCheckChanged;
            this.InjuryRadioOne = new RadioButton { Text = "A", Checked = true };
            this.InjuryRadioTwo = new RadioButton { Text = "B" };
            this.InjuryRadioThree = new RadioButton { Text = "C" };
            this.InjuryRadioFour = new RadioButton { Text = "+1" };
            this.InjuryRadioFive = new RadioButton { Text = "-1" };
            this.InjuryRadioSix = new RadioButton { Text = "Random" };

            this.TeamStyleAbilityCombo = new ComboBox();
            this.TeamStyleAbilityCombo.SelectedIndexChanged += this.TweakTypeChanged;
            this.TeamStyleOperationCombo = new ComboBox();
            this.TeamStyleOperationCombo.Items.AddRange(new object[] { "+", "-", "=" });
            this.TeamStyleValueInput = Number(new NumericUpDown(), 0, 100, 0);
            this.TeamStyleMinInput = Number(new NumericUpDown(), 0, 100, 0);
            this.TeamStyleMinInput.ValueChanged += this.MinSliderChanged;
            this.TeamStyleMaxInput = Number(new NumericUpDown(), 0, 100, 100);
            this.TeamStyleMaxInput.ValueChanged += this.MaxSliderChanged;
            Button teamStyleButton = new Button { Text = "Adjust team style" };
            teamStyleButton.Click += this.ApplyStatAdjustment;

            this.TeamSettingCombo = new ComboBox();
            this.TeamSettingCombo.SelectedIndexChanged += this.StadiumSelectionReset;
            this.TeamSettingCombo.SelectedIndexChanged += this.PopulateStadiumItems;
            this.comboBoxAdjustProperty = new ComboBox();
            this.comboBox_TeamAdjust_Value = new ComboBox();
            Button teamSettingButton = new Button { Text = "Adjust teams" };
            teamSettingButton.Click += this.ApplyTeamAdjustments;

            // Recording writes each adjustment as an XML step; Apply replays a chosen XML file.
            this.RecordMacroCheckBox = new CheckBox { Text = "Record macro" };
            this.RecordMacroCheckBox.CheckedChanged += this.OnRecordMacroToggled;
            this.OpenOutputOnSaveCheck = new CheckBox { Text = "Export result" };
            this.buttonBrowseXml = new Button { Text = "Browse XML..." };
            this.buttonBrowseXml.Click += this.BrowseFile;
            this.FilePathBox = new TextBox { Enabled = false };
            this.ApplyButton = new Button { Text = "Apply XML", Enabled = false };
            this.ApplyButton.Click += this.ImportXmlAndSave;

            this.comboBox_StatsAdjust_comboBoxMotionDribbleStyle = new ComboBox();
            this.comboBox_StatsAdjust_comboBoxMotionDribbleStyle.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.comboBox_StatsAdjust_comboBoxMotionDribbleStyle.SelectedIndex = 0;
            this.exportCountUpDown = Number(new NumericUpDown(), 1, 12000, 12000);
            this.exportEndUpDown = Number(new NumericUpDown(), 0, 999999, 1);
            this.exportStartUpDown = Number(new NumericUpDown(), 0, 999999, 999999);
            Button playerCountButton = new Button { Text = "Change player count" };
            playerCountButton.Click += this.ChangePlayerCount;
            this.kitStyleRadioNine = new RadioButton { Text = "All special moves", Checked = true };
            this.kitStyleRadioSeven = new RadioButton { Text = "Classical roulette" };
            this.kitStyleRadioSix = new RadioButton { Text = "Cruyff turn" };
            this.kitStyleRadioFour = new RadioButton { Text = "Flip flap" };
            this.kitStyleRadioEight = new RadioButton { Text = "Heel dash" };
            this.kitStyleRadioTwo = new RadioButton { Text = "Chip ball" };
            this.kitStyleRadioThree = new RadioButton { Text = "One-footed roulette" };
            this.kitStyleRadioFive = new RadioButton { Text = "Special curling shot" };
            this.kitStyleRadioOne = new RadioButton { Text = "Special step over" };
            Button skillsButton = new Button { Text = "Export players with skill" };
            skillsButton.Click += this.ExportPlayersWithSkills;

            this.exportTab = Page(new TabPage(), "Adjust",
                Group(new GroupBox(), "Players", 4, this.label_StatsAdjust_Team, this.TeamIndexCombo, this.moreLessButton, this.comboBox_StatsAdjust_Position,
                    this.comboBox_StatsAdjust_PositionEqualOrNot, this.AgeMinInput, this.AgeMaxInput, this.SumMinInput, this.SumMaxInput, this.RangeLowInput, this.RangeHighInput),
                this.exportGroupFive,
                Group(new GroupBox(), "Ability", 3, this.AbilityCombo, this.OperationCombo, this.adjustValueUpDown, this.MinValueInput, this.MaxValueInput, abilityButton),
                Group(new GroupBox(), "Special ability", 2, this.SpecialAbilityCombo, this.ValueTrueRadio, this.ValueFalseRadio, specialButton),
                Group(new GroupBox(), "Other", 3, this.OtherAbilityCombo, this.OtherOperationCombo, this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny, this.OtherMatchModeCombo, otherButton),
                Group(new GroupBox(), "Injury", 4, injuryCheck, this.InjuryRadioOne, this.InjuryRadioTwo, this.InjuryRadioThree, this.InjuryRadioFour, this.InjuryRadioFive, this.InjuryRadioSix),
                Group(new GroupBox(), "Team style", 3, this.TeamStyleAbilityCombo, this.TeamStyleOperationCombo, this.TeamStyleValueInput, this.TeamStyleMinInput, this.TeamStyleMaxInput, teamStyleButton),
                Group(new GroupBox(), "Team settings", 2, this.TeamSettingCombo, this.comboBoxAdjustProperty, this.comboBox_TeamAdjust_Value, teamSettingButton),
                Group(new GroupBox(), "Macro", 3, this.RecordMacroCheckBox, this.OpenOutputOnSaveCheck, this.buttonBrowseXml, this.FilePathBox, this.ApplyButton),
                Group(new GroupBox(), "Player count", 2, this.exportCountUpDown, this.exportEndUpDown, this.exportStartUpDown, playerCountButton),
                Group(new GroupBox(), "Dribble style", 1, this.comboBox_StatsAdjust_comboBoxMotionDribbleStyle),
                Group(new GroupBox(), "Skills", 3, this.kitStyleRadioNine, this.kitStyleRadioSeven, this.kitStyleRadioSix, this.kitStyleRadioFour, this.kitStyleRadioEight,
                    this.kitStyleRadioTwo, this.kitStyleRadioThree, this.kitStyleRadioFive, this.kitStyleRadioOne, skillsButton));
            #endregion

            #region CSV and FM
            this.buttonBrowsePesCsv = new Button { Text = "Browse CSV..." };
            this.buttonBrowsePesCsv.Click += this.BrowseFile;
            this.buttonClearPesCsv = new Button { Text = "Clear" };
            this.buttonClearPesCsv.Click += this.ClearFilePath;
            this.commentaryNameTextBox = new TextBox { Enabled = false };
            this.comboBoxMatchMode = new ComboBox();
            this.comboBoxMatchMode.Items.AddRange(new object[] { "Nationality and age", "Nationality", "Nationality and age +-1" });
            this.checkBoxImportAll = new CheckBox { Text = "Import all" };
            this.checkBoxMatchByShirtName = new CheckBox { Text = "Match by shirt name" };
            this.ComboClubs = new ComboBox { Enabled = false };
            this.ComboNationality = new ComboBox();
            this.ButtonOpenEditor = new Button { Text = "Editor", Enabled = false };
            this.ButtonSaveImport = new Button { Text = "Save", Enabled = false };
            this.ButtonClearImport = new Button { Text = "Clear", Enabled = false };
            this.ButtonApplyImport = new Button { Text = "Import players", Enabled = false };
            this.ButtonApplyImport.Click += this.ImportPlayersFromCsv;
            Button teamPlayersButton = new Button { Text = "Import team players" };
            teamPlayersButton.Click += this.ImportTeamPlayersFromCsv;

            Button loadCsvButton = new Button { Text = "Load teams CSV..." };
            loadCsvButton.Click += this.LoadCsvClick;
            this.kitStyleUpDownFour = Number(new NumericUpDown(), 0, 100, 0);
            this.endTeamUpDown = Number(new NumericUpDown(), 0, 100, 0);
            this.applyButton = new Button { Text = "Import teams", Enabled = false };
            this.applyButton.Click += this.ImportTeamsClick;
            Button checkAllButton = new Button { Text = "Check all" };
            checkAllButton.Click += this.OnCheckAllClick;
            Button invertButton = new Button { Text = "Invert" };
            invertButton.Click += this.OnInvertCheckClick;
            Button uncheckButton = new Button { Text = "Uncheck all" };
            uncheckButton.Click += this.OnUncheckAllClick;
            this.importGroup = Group(new GroupBox(), "Teams from CSV", 3, this.kitStyleUpDownFour, this.endTeamUpDown, this.applyButton, checkAllButton, invertButton, uncheckButton);
            this.importGroup.Enabled = false;
            this.kitStyleCheckSix = new CheckBox { Text = "Names", Checked = true };
            this.kitStyleCheckFive = new CheckBox { Text = "Short name", Checked = true };
            this.kitStyleCheckFour = new CheckBox { Text = "Stadium", Checked = true };
            this.flagCheck = new CheckBox { Text = "Flag", Checked = true };
            this.chantsCheck = new CheckBox { Text = "Chants", Checked = true };
            this.kitNumbersCheck = new CheckBox { Text = "Kit numbers", Checked = true };
            this.normalTacticCheck = new CheckBox { Text = "Normal formation", Checked = true };
            this.formationACheck = new CheckBox { Text = "Formation A", Checked = true };
            this.formationBCheck = new CheckBox { Text = "Formation B", Checked = true };
            this.formationPositionsCheck = new CheckBox { Text = "Formation positions", Checked = true };
            this.extrasCheck = new CheckBox { Text = "Captain and kickers", Checked = true };
            this.importOptionsGroup = Group(new GroupBox(), "Import", 3, this.kitStyleCheckSix, this.kitStyleCheckFive, this.kitStyleCheckFour, this.flagCheck,
                this.chantsCheck, this.kitNumbersCheck, this.normalTacticCheck, this.formationACheck, this.formationBCheck, this.formationPositionsCheck, this.extrasCheck);
            this.importOptionsGroup.Enabled = false;

            this.buttonBrowseGeneral = new Button { Text = "Browse file..." };
            this.buttonBrowseGeneral.Click += this.BrowseFile;
            this.buttonClearGeneral = new Button { Text = "Clear" };
            this.buttonClearGeneral.Click += this.ClearFilePath;
            this.commentaryTextBox = new TextBox { Enabled = false };
            this.buttonBrowseBin = new Button { Text = "Browse BIN..." };
            this.buttonBrowseBin.Click += this.BrowseFile;
            this.buttonClearRelink = new Button { Text = "Clear" };
            this.buttonClearRelink.Click += this.ClearFilePath;
            this.textBoxRelinkPath = new TextBox { Enabled = false };
            this.cdTabOne = Page(new TabPage(), "CSV",
                Group(new GroupBox(), "Players from CSV", 3, this.buttonBrowsePesCsv, this.buttonClearPesCsv, this.commentaryNameTextBox, this.comboBoxMatchMode,
                    this.checkBoxImportAll, this.checkBoxMatchByShirtName, this.ComboClubs, this.ComboNationality, this.ButtonApplyImport, teamPlayersButton),
                loadCsvButton, this.importGroup, this.importOptionsGroup,
                Group(new GroupBox(), "Files", 3, this.buttonBrowseGeneral, this.buttonClearGeneral, this.commentaryTextBox, this.buttonBrowseBin, this.buttonClearRelink, this.textBoxRelinkPath));

            this.buttonBrowseFmScout = new Button { Text = "Browse FM CSV..." };
            this.buttonBrowseFmScout.Click += this.BrowseFile;
            this.buttonClearFmScout = new Button { Text = "Clear" };
            this.buttonClearFmScout.Click += this.ClearFilePath;
            this.commentaryPathTextBox = new TextBox { Enabled = false };
            this.shirtSleeveComboBox = new ComboBox();
            this.shirtSleeveComboBox.SelectedIndexChanged += this.OnOfComboChanged;
            this.shirtSleeveApplyButton = new Button { Text = "Players of club" };
            this.shirtSleeveApplyButton.Click += this.LoadFmPlayers;
            this.fmNationalityComboBox = new ComboBox();
            this.fmNationalityComboBox.SelectedIndexChanged += this.OnOfComboChanged;
            this.fmSearchButton = new Button { Text = "Players of nationality" };
            this.fmSearchButton.Click += this.LoadFmPlayers;
            this.listViewSeznamHracuFM = List(new ListView(), 420, 400, "Name", "Index", "Nationality", "Club", "Position");
            this.listViewSeznamHracuFM.CheckBoxes = true;
            this.listViewSeznamHracuFM.ItemChecked += this.UpdateFmCheckedCount;
            this.OfListView = List(new ListView(), 250, 400, "Team");
            this.OfSelectButton = new Button { Text = "selected team" };
            this.OfSelectButton.Click += this.ConvertFmPlayersIntoTeam;
            this.SelectedNameLabel = new Label();
            this.HiddenZeroBox = new TextBox { Text = "0", Visible = false, ReadOnly = true };
            Button checkFmButton = new Button { Text = "Check all" };
            checkFmButton.Click += this.CheckAllFmPlayers;
            Button invertFmButton = new Button { Text = "Invert" };
            invertFmButton.Click += this.InvertFmPlayerChecks;
            this.kitStyleCheckBox = new CheckBox { Text = "Own FM calculation" };
            this.kitStyleCheckBox.CheckedChanged += this.ToggleFmCalcSettings;
            this.kitStyleApplyButton = new Button { Text = "FM settings...", Enabled = false };
            this.kitStyleApplyButton.Click += this.OpenFmSettingsClick;
            this.numericUpDownMinPosition = Number(new NumericUpDown(), 1, 20, 1);
            this.numericUpDownMinPosition.ValueChanged += this.SaveMinimalPositionValue;
            this.numericUpDownMinimum = Number(new NumericUpDown(), 1, 20, 1);
            this.numericUpDownMinimum.ValueChanged += this.UpdateRangeCheckState;
            this.numericUpDownMaximum = Number(new NumericUpDown(), 1, 20, 20);
            this.numericUpDownMaximum.ValueChanged += this.UpdateRangeCheckState;
            this.checkBoxRangeValid = new CheckBox { Text = "Range", Enabled = false };
            this.transferDetailCheckBox = new CheckBox { Text = "Face mode Build" };
            this.cdTabTwo = Page(new TabPage(), "FM",
                Group(new GroupBox(), "FM players", 3, this.buttonBrowseFmScout, this.buttonClearFmScout, this.commentaryPathTextBox, this.shirtSleeveComboBox,
                    this.shirtSleeveApplyButton, this.fmNationalityComboBox, this.fmSearchButton, this.SelectedNameLabel, this.HiddenZeroBox, checkFmButton, invertFmButton,
                    this.OfSelectButton, this.kitStyleCheckBox, this.kitStyleApplyButton, this.transferDetailCheckBox, this.numericUpDownMinPosition,
                    this.numericUpDownMinimum, this.numericUpDownMaximum, this.checkBoxRangeValid),
                this.listViewSeznamHracuFM, this.OfListView);
            #endregion

            #region Emblems and the second option file
            this.EmblemsGroupBox = new GroupBox { Text = "Emblems", Size = new Size(690, 300) };
            for (int i = 0; i < 40; i++)
            {
                PESLogoButton logoButton = new PESLogoButton { LogoIndex = i, Size = new Size(64, 64), Location = new Point(8 + (i % 10) * 67, 20 + (i / 10) * 67) };
                logoButton.MouseEnter += this.OnEmblemMouseEnter;
                logoButton.Click += this.OnEditLogoClick;
                this.EmblemsGroupBox.Controls.Add(logoButton);
            }
            this.EmblemPreviewPanel = new Panel { Size = new Size(128, 128), BackgroundImageLayout = ImageLayout.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.EmblemPreviewPanel.Click += this.OnClearPreviewClick;
            this.logoButtonFortyFive = new Button { Text = "Emblems from OF2" };
            this.logoButtonFortyFive.Click += this.RestoreEmblemsFromOF2Click;
            this.exportOpenButton = new Button { Text = "Boots and kits from OF2" };
            this.exportOpenButton.Click += this.ApplyOf2PlayerAttributes;

            this.FromTeamUpDown = new NumericUpDown();
            this.FromTeamUpDown.ValueChanged += this.OnFromTeamIndexChanged;
            this.FromTeamNameBox = new TextBox { ReadOnly = true };
            this.ToTeamUpDown = new NumericUpDown();
            this.ToTeamUpDown.ValueChanged += this.OnToTeamIndexChanged;
            this.ToTeamNameBox = new TextBox { ReadOnly = true };
            this.SkipNamesCheckBox = new CheckBox { Text = "Activate skip names filter" };
            this.SkipNamesCheckBox.CheckedChanged += this.OnSkipNamesCheckedChanged;
            this.SkipNamesTextBox = new TextBox { Enabled = false };
            this.exportLabel = new Label { Text = "No OF2 loaded" };
            this.exportNoteLabel = new Label { AutoSize = true };
            this.exportGroupOne = Group(new GroupBox(), "OF2", 2, this.FromTeamUpDown, this.FromTeamNameBox, this.ToTeamUpDown, this.ToTeamNameBox,
                this.SkipNamesCheckBox, this.SkipNamesTextBox, this.exportLabel, this.exportNoteLabel);
            this.exportGroupOne.Visible = false;
            this.logoTab = Page(new TabPage(), "Emblems and OF2", this.EmblemsGroupBox, this.EmblemPreviewPanel, this.logoButtonFortyFive, this.exportOpenButton, this.exportGroupOne);
            #endregion

            #region Settings
            this.comboBox_Setting_CSVoddelovac = new ComboBox { Text = ";" };
            this.comboBox_Setting_CSVoddelovac.Items.AddRange(new object[] { ";", ",", "|" });
            this.ExtensionCombo = new ComboBox { Text = "csv" };
            this.ExtensionCombo.Items.AddRange(new object[] { "csv", "txt" });
            this.comboBox_Settings_EncodingOfFiles = new ComboBox();
            this.comboBox_Settings_EncodingOfFiles.SelectedIndexChanged += this.ChangeFileEncoding;
            this.settingsFormatComboBox = new ComboBox();
            this.settingsFormatComboBox.Items.AddRange(new object[] { "PC", "XBOX" });
            this.settingsFormatComboBox.SelectedIndexChanged += this.settingsFormatComboBox_SelectedIndexChanged;
            // The language of the team names, one of the names each team holds.
            object[] languages = { "English", "French", "German", "Italian", "Spanish", "Portuguese", "Dutch", "Japanese" };
            this.zoomComboBoxThree = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.zoomComboBoxThree.Items.AddRange(languages);
            this.zoomComboBoxThree.SelectedIndexChanged += this.LanguageChanged;
            this.teamComboBoxThree = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.teamComboBoxThree.Items.AddRange(languages);
            this.teamComboBoxTwo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.teamComboBoxTwo.Items.AddRange(languages);
            this.teamComboBoxTwo.Items.Add("All languages");
            Button copyNamesButton = new Button { Text = "Copy team names" };
            copyNamesButton.Click += this.CopyTeamNames;
            this.logoCheckBoxTwo = new CheckBox { Text = "Compare with OF2" };
            this.logoCheckBoxTwo.CheckedChanged += this.CompareWithOF2Changed;
            this.logoComboBox = new ComboBox { Enabled = false };
            this.logoComboBox.SelectedIndexChanged += this.ComparisonTypeChanged;
            this.buttonColorPreview = new Button { Text = "Colour preview" };
            this.buttonColorPreview.MouseEnter += this.MakeButtonTransparent;
            this.buttonColorPreview.MouseLeave += this.ResetButtonColor;

            this.commentaryLangOneRadio = new RadioButton { Text = "No changes", Checked = true };
            this.commentaryLangTwoRadio = new RadioButton { Text = "lower case" };
            this.commentaryLangThreeRadio = new RadioButton { Text = "UPPER CASE" };
            this.commentaryLangFourRadio = new RadioButton { Text = "First Up" };
            this.logoRadioButton = new RadioButton { Text = "Special" };
            foreach (RadioButton radio in new RadioButton[] { this.commentaryLangOneRadio, this.commentaryLangTwoRadio, this.commentaryLangThreeRadio, this.commentaryLangFourRadio, this.logoRadioButton })
                radio.CheckedChanged += this.PlayerNameModeChanged;
            this.commentarySecondRadio = new RadioButton { Text = "No changes", Checked = true };
            this.commentaryThirdRadio = new RadioButton { Text = "lower case" };
            this.commentaryFourthRadio = new RadioButton { Text = "UPPER CASE" };
            this.commentaryFifthRadio = new RadioButton { Text = "First Up" };
            this.commentaryFirstRadio = new RadioButton { Text = "Special" };
            foreach (RadioButton radio in new RadioButton[] { this.commentarySecondRadio, this.commentaryThirdRadio, this.commentaryFourthRadio, this.commentaryFifthRadio, this.commentaryFirstRadio })
                radio.CheckedChanged += this.TeamNameModeChanged;

            this.radioNoChangePlayers = new RadioButton { Text = "No changes", Checked = true };
            this.radioPlayersTitleCase = new RadioButton { Text = "First Up" };
            this.radioPlayersLower = new RadioButton { Text = "lower case" };
            this.radioPlayersUpper = new RadioButton { Text = "UPPER CASE" };
            this.radioPlayersSpecialName = new RadioButton { Text = "Special" };
            this.radioNoChangeTeams = new RadioButton { Text = "No changes", Checked = true };
            this.radioTeamsTitleCase = new RadioButton { Text = "First Up" };
            this.radioTeamsLower = new RadioButton { Text = "lower case" };
            this.radioTeamsUpper = new RadioButton { Text = "UPPER CASE" };
            this.radioTeamsSpecial = new RadioButton { Text = "Special" };
            this.checkBoxNationalTeams = new CheckBox { Text = "National teams", Checked = true };
            this.checkBoxClubTeams = new CheckBox { Text = "Club teams", Checked = true };
            Button applyNamesButton = new Button { Text = "Apply" };
            applyNamesButton.Click += this.ApplyChanges;

            this.settingsGeneralTab = Page(new TabPage(), "Settings",
                Group(new GroupBox(), "Files", 2, this.comboBox_Setting_CSVoddelovac, this.ExtensionCombo, this.comboBox_Settings_EncodingOfFiles, this.settingsFormatComboBox),
                Group(new GroupBox(), "Language", 2, this.zoomComboBoxThree, this.teamComboBoxThree, this.teamComboBoxTwo, copyNamesButton),
                Group(new GroupBox(), "Comparison", 2, this.logoCheckBoxTwo, this.logoComboBox, this.buttonColorPreview),
                Group(new GroupBox(), "Player names of imports", 1, this.commentaryLangOneRadio, this.commentaryLangTwoRadio, this.commentaryLangThreeRadio, this.commentaryLangFourRadio, this.logoRadioButton),
                Group(new GroupBox(), "Team names of imports", 1, this.commentarySecondRadio, this.commentaryThirdRadio, this.commentaryFourthRadio, this.commentaryFifthRadio, this.commentaryFirstRadio),
                Group(new GroupBox(), "Rename players", 1, this.radioNoChangePlayers, this.radioPlayersTitleCase, this.radioPlayersLower, this.radioPlayersUpper, this.radioPlayersSpecialName),
                Group(new GroupBox(), "Rename teams", 1, this.radioNoChangeTeams, this.radioTeamsTitleCase, this.radioTeamsLower, this.radioTeamsUpper, this.radioTeamsSpecial,
                    this.checkBoxNationalTeams, this.checkBoxClubTeams),
                applyNamesButton);
            #endregion

            #region Menu
            this.openItem = new ToolStripMenuItem("&Open...", null, this.OpenOptionFileClick) { ShortcutKeys = Keys.Control | Keys.O };
            this.saveItem = new ToolStripMenuItem("&Save", null, this.SaveOptionFileClick) { ShortcutKeys = Keys.Control | Keys.S };
            this.exitItem = new ToolStripMenuItem("E&xit", null, (sender, e) => this.Close());
            this.fileMenu = new ToolStripMenuItem("&File", null, this.openItem, this.saveItem, new ToolStripSeparator(), this.exitItem);

            this.encodingMenuItemTwentyThree = new ToolStripMenuItem("Stadium and league names", null,
                Item("Real stadium names", this.ApplyRealStadiumNames), Item("Default stadium names", this.ApplyDefaultStadiumNames),
                Item("Real league names", this.ApplyRealLeagueNames), Item("Default league names", this.ApplyDefaultLeagueNames));
            this.encodingMenuItemTwentyThree.Enabled = false;
            this.editMenu = new ToolStripMenuItem("&Edit", null,
                Item("Swap teams 1 and 2", this.SwapTeamsClick), Item("Swap players of teams 1 and 2", this.SwapTeamPlayersClick),
                Item("Remove first names", this._REMOVE_FIRSTNAMES_OnClick), Item("Remove all commentaries", this.RemoveAllCommentariesClick),
                Item("Import player names...", this.ImportPlayerNamesClick), Item("Rename players by fake names...", this.OnRenamePlayersClick),
                Item("Rename teams by fake names...", this.OnRenameTeamsClick), this.encodingMenuItemTwentyThree);

            this.zoomMenuItemTwo = new ToolStripMenuItem("&Import", null,
                Item("Open OF2...", this.OpenOptionFile2Click),
                Item("Players from loaded CSV", this.ImportPlayers), Item("Players from OF2...", this.OnImportPlayersClick),
                Item("Enable import from OF2", this.EnableOf2ImportClick), Item("Data of OF2 (emblems and the rest)", this.RestoreOptionFileData));
            // Boots and dribble styles are saved in PC option files only.
            this.exportMenuItem = Item("Player boots", this.ExportPlayerBootsCsv);
            this.exportMenuItem.Visible = this.exportMenuItem.Enabled = false;
            this.zoomMenuItemSeven = new ToolStripMenuItem("E&xport", null,
                Item("Players to CSV...", this.ExportCsv), Item("Teams to CSV...", this.ExportTeamsToCsv), Item("All players to files...", this.OnExportAllPlayersClick),
                new ToolStripSeparator(), Item("Formations", this.ExportFormations), Item("Possible errors", this.ExportPossibleErrors), Item("Flags", this.ExportFlagsCsv),
                Item("Kit slots", this.ExportKitSlots), Item("Fan colours", this.ExportFansCsv), this.exportMenuItem, Item("Scanned faces", this.ExportScannedFaces),
                Item("Stadium IDs", this.ExportStadiumIds), Item("Players over the card limit", this.ExportPlayersOverCardLimit),
                Item("Differences to OF2", this.ExportDifferencesClick), Item("Players added against OF2", this.ExportAddedPlayersClick));
            this.zoomMenuItemEight = new ToolStripMenuItem("&Teams", null, Item("League structure...", this.OpenLeagueStructure), Item("Chants map...", this.OpenChantsMap));

            this.encodingMenuItemOne = Item("Dribble style to all players", this.ApplyDribbleStyleToAll);
            this.encodingMenuItemOne.Visible = this.encodingMenuItemOne.Enabled = false;
            this.encodingComboBoxThree = new ToolStripComboBox();
            this.encodingComboBoxTwo = new ToolStripComboBox();
            this.toolsMenu = new ToolStripMenuItem("&Tools", null,
                Item("Find duplicated players", this.OnFindDuplicatesClick), Item("Check commentaries", this.CheckCommentariesClick), this.encodingMenuItemOne,
                new ToolStripMenuItem("Game version", null, this.encodingComboBoxThree, Item("Apply", this.ApplyGameVersionClick)),
                new ToolStripMenuItem("DLC version", null, this.encodingComboBoxTwo, Item("Apply", this.ApplyDlcVersionClick)));
            this.extrasMenuItem = new ToolStripMenuItem("E&xtras", null, Item("Player overview...", this.OpenPlayerOverview_Click));
            this.externalToolsMenuItem = new ToolStripMenuItem("External tools", null, Item("FM settings...", this.OpenFmSettingsClick));
            this.testerSettingsMenuItem = new ToolStripMenuItem("Tester", null, Item("Calculate hair maximum", this._CALCULATE_HAIR_MAX_I_OnClick));
            this.testerSettingsMenuItem.Visible = false;
            this.helpMenu = new ToolStripMenuItem("&Help", null, Item("Check for updates", this.CheckForUpdates));
            foreach (ToolStripMenuItem menu in new ToolStripMenuItem[] { this.zoomMenuItemTwo, this.zoomMenuItemSeven, this.zoomMenuItemEight, this.toolsMenu,
                this.extrasMenuItem, this.externalToolsMenuItem, this.testerSettingsMenuItem })
                menu.Enabled = false;

            this.mainMenu = new MenuStrip();
            this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenu, this.editMenu, this.zoomMenuItemTwo, this.zoomMenuItemSeven, this.zoomMenuItemEight,
                this.toolsMenu, this.extrasMenuItem, this.externalToolsMenuItem, this.testerSettingsMenuItem, this.helpMenu });
            #endregion

            this.mainTabs = new TabControl { Dock = DockStyle.Fill, Visible = false };
            this.mainTabs.TabPages.AddRange(new TabPage[] { this.playersTab, this.transferTab, this.teamsTab, this.stadiumsTab, this.leaguesTab, this.exportTab,
                this.cdTabOne, this.cdTabTwo, this.logoTab, this.settingsGeneralTab });
            this.logoPictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.CenterImage };
            this.textBox_InfoLabelVMenu = new TextBox { Dock = DockStyle.Bottom, ReadOnly = true };

            this.ClientSize = new Size(1200, 800);
            this.Text = "editor";
            this.MainMenuStrip = this.mainMenu;
            // The settings are kept in settings.cfg when the window closes; LoadSettings reads them at the next start.
            this.FormClosed += this.zapisNastaveni;
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.textBox_InfoLabelVMenu);
            this.Controls.Add(this.mainMenu);
        }
    }
}
