using System;
using System.Drawing;
using System.Windows.Forms;

namespace SquadEditor
{
    /// <summary>
    /// The view of the main window in its plainest form: a menu, one tab page a part of the
    /// editor (the controls in a flowing layout), the status line, and each handler wired to the
    /// control its name and code point at.
    /// </summary>
    internal partial class MainForm
    {
        private void InitializeComponent()
        {
            menuStrip1 = new MenuStrip();
            toolStripMenuItem1 = Menu(menuStrip1.Items, "&File", null);
            toolStripMenuItem2 = Menu(toolStripMenuItem1.DropDownItems, "&Open option file ...", OpenOptionFileClick);
            toolStripMenuItem2.ShortcutKeys = Keys.Control | Keys.O;
            openMenuItem = Menu(toolStripMenuItem1.DropDownItems, "Open option file &2 (OF2) ...", OnLoadClick);
            startMenuItem = Menu(toolStripMenuItem1.DropDownItems, "Open &database ...", ApplyMachineVisibility);
            pcMenuItem = Menu(toolStripMenuItem1.DropDownItems, "Open database (&PC) ...", LoadDatabase);
            pcMenuItem.Visible = false;
            // The database open enables saveMenuItem alone, the option-file opens both items.
            saveAsMenuItem = Menu(toolStripMenuItem1.DropDownItems, "&Save option file", null);
            saveAsMenuItem.ShortcutKeys = Keys.Control | Keys.S;
            saveMenuItem = Menu(toolStripMenuItem1.DropDownItems, "Save data&base", null);
            toolStripMenuItem3 = Menu(toolStripMenuItem1.DropDownItems, "E&xit", CloseButtonClick);
            editMenuItem = Menu(menuStrip1.Items, "&Edit", null);
            toolStripMenuItem4 = Menu(editMenuItem.DropDownItems, "Fix &shirt names", FixShirtNames);
            toolStripMenuItem5 = Menu(editMenuItem.DropDownItems, "Randomize &boots", RandomizeBoots);
            importMenuItem = Menu(menuStrip1.Items, "&Import", null);
            toolStripMenuItem6 = Menu(importMenuItem.DropDownItems, "Load players from &CSV file ...", OnLoadCsvClick);
            toolStripMenuItem7 = Menu(importMenuItem.DropDownItems, "Import &team ...", ImportTeamXml);
            toolStripMenuItem8 = Menu(importMenuItem.DropDownItems, "Import c&hants ...", ImportChants);
            exportMenuItem = Menu(menuStrip1.Items, "E&xport", null);
            toolStripMenuItem9 = Menu(exportMenuItem.DropDownItems, "Export players to &CSV ...", OnExportClick);
            exportHomeItem = Menu(exportMenuItem.DropDownItems, "Export &right team ...", ExportTeamClick);
            toolStripMenuItem10 = Menu(exportMenuItem.DropDownItems, "Export &left team ...", ExportTeamClick);
            toolStripMenuItem11 = Menu(exportMenuItem.DropDownItems, "Export c&hants", ExportChants);
            toolStripMenuItem15 = Menu(exportMenuItem.DropDownItems, "Export co&mmentary", ExportCommentary);
            toolStripMenuItem16 = Menu(exportMenuItem.DropDownItems, "Export &growth types", ExportGrowthTypes);
            extractMenuItem = Menu(menuStrip1.Items, "Ex&tract", null);
            toolStripMenuItem17 = Menu(extractMenuItem.DropDownItems, "&Multi-club errors", ExportMultiClubErrors);
            toolStripMenuItem18 = Menu(extractMenuItem.DropDownItems, "Linked &faces and hairs", ExportLinkedFacesAndHairs);
            toolsMenuItem = Menu(menuStrip1.Items, "&Tools", null);
            toolStripMenuItem19 = Menu(toolsMenuItem.DropDownItems, "&Kitserver", SelectKitserverTab);
            freePlayersMenuItem = Menu(toolsMenuItem.DropDownItems, "&Free players", OnCategoryChanged);
            freePlayersMenuItem.Visible = false;
            toolStripMenuItem20 = Menu(menuStrip1.Items, "&Help", null);
            toolStripMenuItem21 = Menu(toolStripMenuItem20.DropDownItems, "&Readme", OpenReadme);
            toolStripMenuItem22 = Menu(toolStripMenuItem20.DropDownItems, "&Info", OnShowDialogClick);
            toolStripMenuItem23 = Menu(toolStripMenuItem20.DropDownItems, "&About", ShowChildDialog);
            editMenuItem.Enabled = extractMenuItem.Enabled = openMenuItem.Enabled = saveMenuItem.Enabled = saveAsMenuItem.Enabled = exportMenuItem.Enabled = toolsMenuItem.Enabled = importMenuItem.Enabled = false;

            contextMenuStrip1 = new ContextMenuStrip(components);
            toolStripMenuItem12 = Menu(contextMenuStrip1.Items, "Add to &left team", OnLeftItemActivated);
            toolStripMenuItem13 = Menu(contextMenuStrip1.Items, "Add to &right team", OnRightItemActivated);
            toolStripMenuItem14 = Menu(contextMenuStrip1.Items, "&Details", ShowRosterPlayerDetails);
            toolStripMenuItem24 = Menu(contextMenuStrip1.Items, "&Import", ImportFromRoster);
            contextMenuStrip2 = new ContextMenuStrip(components);
            toolStripMenuItem25 = Menu(contextMenuStrip2.Items, "&Details", ShowBenchPlayerDetails);
            toolStripMenuItem26 = Menu(contextMenuStrip2.Items, "&Import", ImportFromBench);
            contextMenuStrip3 = new ContextMenuStrip(components);
            toolStripMenuItem27 = Menu(contextMenuStrip3.Items, "&Details", ShowFreeAgentDetails);
            toolStripMenuItem28 = Menu(contextMenuStrip3.Items, "&Import free agent", ImportFromFreeAgents);

            mainTabs = new TabControl { Name = "mainTabs", Dock = DockStyle.Fill, Visible = false };
            components = new System.ComponentModel.Container();
            tabPlayers = NewTab("tabPlayers", "Players");
            tabTeams = NewTab("tabTeams", "Teams");
            tabStaff = NewTab("tabStaff", "Staff and stadiums");
            tabPage2 = NewTab("tabPage2", "Bulk edit");
            tabPage3 = NewTab("tabPage3", "CSV / FM / OF2");
            tabPage4 = NewTab("tabPage4", "Tools");
            tabPage1 = NewTab("tabPage_kitserver", "Kitserver");
            tabPage5 = NewTab("tabPage5", "Compare");
            RH3hmEGDE2 = new ColumnHeader { Text = "Name", Width = 150 };
            playerList2 = NewList(tabPlayers, "playerList2", RH3hmEGDE2, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 }, new ColumnHeader { Text = "Team", Width = 80 });
            CategoryComboBox = Add(tabPlayers, new ComboBox { Name = "CategoryComboBox", Width = 150 });
            CategoryComboBox.Items.AddRange(new object[] { "ALL PLAYERS", "Free Agents", "Free Players (with national)", "ML Young", "Duplicated?", "Duplicated? (by abilities)" });
            extraFilterBox = Add(tabPlayers, new ComboBox { Name = "extraFilterBox", Width = 150 });
            extraFilterBox.Items.AddRange(new object[] { "All" });
            nationFilterBox = Add(tabPlayers, new ComboBox { Name = "nationFilterBox", Width = 150 });
            positionBox = Add(tabPlayers, new ComboBox { Name = "positionBox", Width = 150 });
            positionBox.Items.AddRange(new object[] { "All positions" });
            sortBox = Add(tabPlayers, new ComboBox { Name = "sortBox", Width = 150 });
            sortBox.Items.AddRange(new object[] { "Name" });
            ExtraInputBox = Add(tabPlayers, new TextBox { Name = "ExtraInputBox", Width = 150 });
            FirstInputBox = Add(tabPlayers, new TextBox { Name = "FirstInputBox", Width = 150 });
            nameSearchBox = Add(tabPlayers, new TextBox { Name = "nameSearchBox", Width = 150 });
            SecondInputBox = Add(tabPlayers, new TextBox { Name = "SecondInputBox", Width = 150 });
            SelectedItemBox = Add(tabPlayers, new TextBox { Name = "SelectedItemBox", Width = 150 });
            ThirdInputBox = Add(tabPlayers, new TextBox { Name = "ThirdInputBox", Width = 150 });
            freeAgentIndexBox = Add(tabPlayers, new NumericUpDown { Name = "freeAgentIndexBox", Minimum = 0, Maximum = 6677, Width = 80 });
            ListIndexBox = Add(tabPlayers, new NumericUpDown { Name = "ListIndexBox", Minimum = -1, Maximum = 1000000, Width = 80 });
            ListIndexUpDown = Add(tabPlayers, new NumericUpDown { Name = "ListIndexUpDown", Minimum = -1, Maximum = 1000000, Width = 80 });
            PlayerIdBox = Add(tabPlayers, new NumericUpDown { Name = "PlayerIdBox", Minimum = -1, Maximum = 100000000, Width = 80 });
            PlayerIdUpDown = Add(tabPlayers, new NumericUpDown { Name = "PlayerIdUpDown", Minimum = -1, Maximum = 100000000, Width = 80 });
            CompactViewCheck = Add(tabPlayers, new CheckBox { Name = "CompactViewCheck", AutoSize = true, Text = "Compact view" });
            PlayerModeButton = Add(tabPlayers, new CheckBox { Name = "PlayerModeButton", AutoSize = true, Text = "Player mode", Checked = true });
            SelectionEnabledCheckBox = Add(tabPlayers, new CheckBox { Name = "SelectionEnabledCheckBox", AutoSize = true, Text = "Selection enabled" });
            AmLabel = Add(tabPlayers, new Label { Name = "AmLabel", AutoSize = true, Text = "AM" });
            CbLabel = Add(tabPlayers, new Label { Name = "CbLabel", AutoSize = true, Text = "CB" });
            CfLabel = Add(tabPlayers, new Label { Name = "CfLabel", AutoSize = true, Text = "CF" });
            CmLabel = Add(tabPlayers, new Label { Name = "CmLabel", AutoSize = true, Text = "CM" });
            cyHh6GLLSI = Add(tabPlayers, new Label { Name = "cyHh6GLLSI", AutoSize = true, Text = "-" });
            DashLabel01 = Add(tabPlayers, new Label { Name = "DashLabel01", AutoSize = true, Text = "-" });
            DashLabel02 = Add(tabPlayers, new Label { Name = "DashLabel02", AutoSize = true, Text = "-" });
            DashLabel03 = Add(tabPlayers, new Label { Name = "DashLabel03", AutoSize = true, Text = "-" });
            DashLabel04 = Add(tabPlayers, new Label { Name = "DashLabel04", AutoSize = true, Text = "-" });
            DashLabel05 = Add(tabPlayers, new Label { Name = "DashLabel05", AutoSize = true, Text = "-" });
            DashLabel06 = Add(tabPlayers, new Label { Name = "DashLabel06", AutoSize = true, Text = "-" });
            DashLabel07 = Add(tabPlayers, new Label { Name = "DashLabel07", AutoSize = true, Text = "-" });
            DashLabel08 = Add(tabPlayers, new Label { Name = "DashLabel08", AutoSize = true, Text = "-" });
            DashLabel10 = Add(tabPlayers, new Label { Name = "DashLabel10", AutoSize = true, Text = "-" });
            DmLabel = Add(tabPlayers, new Label { Name = "DmLabel", AutoSize = true, Text = "DM" });
            fileInfoLabel = Add(tabPlayers, new Label { Name = "fileInfoLabel", AutoSize = true, Text = "-" });
            FootSideLabel = Add(tabPlayers, new Label { Name = "FootSideLabel", AutoSize = true, Text = "-" });
            GkLabel = Add(tabPlayers, new Label { Name = "GkLabel", AutoSize = true, Text = "GK" });
            PosLabelAM = Add(tabPlayers, new Label { Name = "PosLabelAM", AutoSize = true, Text = "-" });
            PosLabelCB = Add(tabPlayers, new Label { Name = "PosLabelCB", AutoSize = true, Text = "-" });
            PosLabelCF = Add(tabPlayers, new Label { Name = "PosLabelCF", AutoSize = true, Text = "-" });
            PosLabelCM = Add(tabPlayers, new Label { Name = "PosLabelCM", AutoSize = true, Text = "-" });
            PosLabelDM = Add(tabPlayers, new Label { Name = "PosLabelDM", AutoSize = true, Text = "-" });
            PosLabelGK = Add(tabPlayers, new Label { Name = "PosLabelGK", AutoSize = true, Text = "-" });
            PosLabelSB = Add(tabPlayers, new Label { Name = "PosLabelSB", AutoSize = true, Text = "-" });
            PosLabelSM = Add(tabPlayers, new Label { Name = "PosLabelSM", AutoSize = true, Text = "-" });
            PosLabelSS = Add(tabPlayers, new Label { Name = "PosLabelSS", AutoSize = true, Text = "-" });
            PosLabelSW = Add(tabPlayers, new Label { Name = "PosLabelSW", AutoSize = true, Text = "-" });
            PosLabelWB = Add(tabPlayers, new Label { Name = "PosLabelWB", AutoSize = true, Text = "-" });
            PosLabelWF = Add(tabPlayers, new Label { Name = "PosLabelWF", AutoSize = true, Text = "-" });
            SbLabel = Add(tabPlayers, new Label { Name = "SbLabel", AutoSize = true, Text = "SB" });
            SelectionInfoLabel = Add(tabPlayers, new Label { Name = "SelectionInfoLabel", AutoSize = true, Text = "-" });
            SkillsLabel = Add(tabPlayers, new Label { Name = "SkillsLabel", AutoSize = true, Text = "-" });
            SlotLabel = Add(tabPlayers, new Label { Name = "SlotLabel", AutoSize = true, Text = "-" });
            SmLabel = Add(tabPlayers, new Label { Name = "SmLabel", AutoSize = true, Text = "SM" });
            SourceListLabel = Add(tabPlayers, new Label { Name = "SourceListLabel", AutoSize = true, Text = "-" });
            SsLabel = Add(tabPlayers, new Label { Name = "SsLabel", AutoSize = true, Text = "SS" });
            SwLabel = Add(tabPlayers, new Label { Name = "SwLabel", AutoSize = true, Text = "SW" });
            TotalLabel = Add(tabPlayers, new Label { Name = "TotalLabel", AutoSize = true, Text = "-" });
            ValueLabel01 = Add(tabPlayers, new Label { Name = "ValueLabel01", AutoSize = true, Text = "-" });
            ValueLabel02 = Add(tabPlayers, new Label { Name = "ValueLabel02", AutoSize = true, Text = "-" });
            ValueLabel03 = Add(tabPlayers, new Label { Name = "ValueLabel03", AutoSize = true, Text = "-" });
            ValueLabel04 = Add(tabPlayers, new Label { Name = "ValueLabel04", AutoSize = true, Text = "-" });
            ValueLabel05 = Add(tabPlayers, new Label { Name = "ValueLabel05", AutoSize = true, Text = "-" });
            ValueLabel06 = Add(tabPlayers, new Label { Name = "ValueLabel06", AutoSize = true, Text = "-" });
            ValueLabel07 = Add(tabPlayers, new Label { Name = "ValueLabel07", AutoSize = true, Text = "-" });
            ValueLabel08 = Add(tabPlayers, new Label { Name = "ValueLabel08", AutoSize = true, Text = "-" });
            ValueLabel09 = Add(tabPlayers, new Label { Name = "ValueLabel09", AutoSize = true, Text = "-" });
            ValueLabel10 = Add(tabPlayers, new Label { Name = "ValueLabel10", AutoSize = true, Text = "-" });
            ValueLabel11 = Add(tabPlayers, new Label { Name = "ValueLabel11", AutoSize = true, Text = "-" });
            ValueLabel12 = Add(tabPlayers, new Label { Name = "ValueLabel12", AutoSize = true, Text = "-" });
            ValueLabel13 = Add(tabPlayers, new Label { Name = "ValueLabel13", AutoSize = true, Text = "-" });
            ValueLabel14 = Add(tabPlayers, new Label { Name = "ValueLabel14", AutoSize = true, Text = "-" });
            ValueLabel15 = Add(tabPlayers, new Label { Name = "ValueLabel15", AutoSize = true, Text = "-" });
            ValueLabel16 = Add(tabPlayers, new Label { Name = "ValueLabel16", AutoSize = true, Text = "-" });
            ValueLabel17 = Add(tabPlayers, new Label { Name = "ValueLabel17", AutoSize = true, Text = "-" });
            ValueLabel18 = Add(tabPlayers, new Label { Name = "ValueLabel18", AutoSize = true, Text = "-" });
            ValueLabel19 = Add(tabPlayers, new Label { Name = "ValueLabel19", AutoSize = true, Text = "-" });
            ValueLabel20 = Add(tabPlayers, new Label { Name = "ValueLabel20", AutoSize = true, Text = "-" });
            ValueLabel21 = Add(tabPlayers, new Label { Name = "ValueLabel21", AutoSize = true, Text = "-" });
            ValueLabel22 = Add(tabPlayers, new Label { Name = "ValueLabel22", AutoSize = true, Text = "-" });
            ValueLabel23 = Add(tabPlayers, new Label { Name = "ValueLabel23", AutoSize = true, Text = "-" });
            ValueLabel24 = Add(tabPlayers, new Label { Name = "ValueLabel24", AutoSize = true, Text = "-" });
            ValueLabel25 = Add(tabPlayers, new Label { Name = "ValueLabel25", AutoSize = true, Text = "-" });
            ValueLabel26 = Add(tabPlayers, new Label { Name = "ValueLabel26", AutoSize = true, Text = "-" });
            VTanKXcR9N = Add(tabPlayers, new Label { Name = "VTanKXcR9N", AutoSize = true, Text = "-" });
            WbLabel = Add(tabPlayers, new Label { Name = "WbLabel", AutoSize = true, Text = "WB" });
            WfLabel = Add(tabPlayers, new Label { Name = "WfLabel", AutoSize = true, Text = "WF" });
            detailsPanel = Add(tabPlayers, new Panel { Name = "detailsPanel", Size = new Size(200, 120) });
            mainPanel = Add(tabPlayers, new Panel { Name = "mainPanel", Size = new Size(200, 120) });
            playerPanel = Add(tabPlayers, new Panel { Name = "playerPanel", Size = new Size(200, 120) });
            startPanel = Add(tabPlayers, new Panel { Name = "startPanel", Size = new Size(200, 120) });
            freePlayersGroup = Add(tabPlayers, new GroupBox { Name = "freePlayersGroup", Size = new Size(200, 120) });
            CommentaryColumn = new ColumnHeader { Text = "Name", Width = 150 };
            BenchList = NewList(tabTeams, "listView_Transfery_Tym1", CommentaryColumn, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "No.", Width = 80 }, new ColumnHeader { Text = "Pos.", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 });
            BenchPositionList = NewList(tabTeams, "BenchPositionList", new ColumnHeader { Text = "Position", Width = 80 });
            ClubColumn = new ColumnHeader { Text = "Name", Width = 150 };
            ClubList = NewList(tabTeams, "listView_Transfery_Tym2", ClubColumn, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "No.", Width = 80 }, new ColumnHeader { Text = "Pos.", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 });
            ClubPositionList = NewList(tabTeams, "ClubPositionList", new ColumnHeader { Text = "Position", Width = 80 });
            OfTeamList = NewList(tabTeams, "OfTeamList", new ColumnHeader { Text = "Team", Width = 80 }, new ColumnHeader { Text = "Short name", Width = 80 });
            FirstFilterCombo = Add(tabTeams, new ComboBox { Name = "FirstFilterCombo", Width = 150 });
            FmTeamFilter = Add(tabTeams, new ComboBox { Name = "FmTeamFilter", Width = 150 });
            FirstImportButton = Add(tabTeams, new Button { Name = "FirstImportButton", AutoSize = true, Text = "First import" });
            contractList = NewList(tabStaff, "contractList", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 }, new ColumnHeader { Text = "Team", Width = 80 });
            injuryList = NewList(tabStaff, "injuryList", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 }, new ColumnHeader { Text = "Team", Width = 80 });
            reserveList = NewList(tabStaff, "reserveList", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 }, new ColumnHeader { Text = "Team", Width = 80 });
            SquadColumnFirst = new ColumnHeader { Text = "Stadium", Width = 150 };
            SquadColumnSecond = new ColumnHeader { Text = "Name", Width = 150 };
            SquadList = NewList(tabStaff, "SquadList", SquadColumnFirst, SquadColumnSecond);
            staffList = NewList(tabStaff, "staffList", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Id", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 }, new ColumnHeader { Text = "Team", Width = 80 });
            TeamListView = NewList(tabPage2, "TeamListView", new ColumnHeader { Text = "Team", Width = 80 });
            ageFilterBox = Add(tabPage2, new ComboBox { Name = "ageFilterBox", Width = 150 });
            ageFilterBox.Items.AddRange(new object[] { "All abilities", "Weak foot, consistency", "ATTACK", "DEFENSE", "BALANCE", "STAMINA", "TOP SPEED", "ACCELERATION", "RESPONSE", "AGILITY", "DRIBBLE ACCURACY", "DRIBBLE SPEED", "SHORT PASS ACCURACY", "SHORT PASS SPEED", "LONG PASS ACCURACY", "LONG PASS SPEED", "SHOT ACCURACY", "SHOT POWER", "SHOT TECHNIQUE", "FREE KICK ACCURACY", "SWERVE", "HEADING", "JUMP", "TECHNIQUE", "AGGRESSION", "MENTALITY", "GOAL KEEPING", "TEAM WORK", "WEAK FOOT ACCURACY", "WEAK FOOT FREQUENCY", "CONSISTENCY", "CONDITION / FITNESS" });
            AttributeComboBox = Add(tabPage2, new ComboBox { Name = "AttributeComboBox", Width = 150 });
            AttributeComboBox.Items.AddRange(new object[] { "Injury Tolerance", "Dribble Style", "Boots", "Nationality", "Untucked Shirt" });
            ConditionComboBox = Add(tabPage2, new ComboBox { Name = "ConditionComboBox", Width = 150 });
            ConditionComboBox.Items.AddRange(new object[] { "=", "!=" });
            GroupComboBox = Add(tabPage2, new ComboBox { Name = "GroupComboBox", Width = 150 });
            LeagueBox = Add(tabPage2, new ComboBox { Name = "LeagueBox", Width = 150 });
            LeagueBox.Items.AddRange(new object[] { "All leagues" });
            OperatorCombo = Add(tabPage2, new ComboBox { Name = "OperatorCombo", Width = 150 });
            OperatorCombo.Items.AddRange(new object[] { "+", "-", "=" });
            roleBox = Add(tabPage2, new ComboBox { Name = "roleBox", Width = 150 });
            ValueComboBox = Add(tabPage2, new ComboBox { Name = "ValueComboBox", Width = 150 });
            AdjustModeBox = Add(tabPage2, new TextBox { Name = "AdjustModeBox", Width = 150, Text = "+" });
            AdjustValueBox = Add(tabPage2, new NumericUpDown { Name = "AdjustValueBox", Minimum = -99, Maximum = 99, Width = 80 });
            MaxValueBox = Add(tabPage2, new NumericUpDown { Name = "MaxValueBox", Minimum = 0, Maximum = 99, Width = 80 });
            MinValueBox = Add(tabPage2, new NumericUpDown { Name = "MinValueBox", Minimum = 0, Maximum = 99, Width = 80 });
            ApplyButton2 = Add(tabPage2, new Button { Name = "ApplyButton2", AutoSize = true, Text = "Apply button2" });
            SelectedTeamsCheckBox = Add(tabPage2, new CheckBox { Name = "SelectedTeamsCheckBox", AutoSize = true, Text = "Selected teams" });
            FalseRadioButton = Add(tabPage2, new RadioButton { Name = "FalseRadioButton", AutoSize = true, Text = "False" });
            TrueRadioButton = Add(tabPage2, new RadioButton { Name = "TrueRadioButton", AutoSize = true, Text = "True" });
            Mgh0YjMemp = Add(tabPage2, new Label { Name = "Mgh0YjMemp", AutoSize = true, Text = "-" });
            PlayerListView = NewList(tabPage3, "PlayerListView", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Club", Width = 80 }, new ColumnHeader { Text = "Position", Width = 80 }, new ColumnHeader { Text = "Id", Width = 80 });
            AwayNameCombo = Add(tabPage3, new ComboBox { Name = "AwayNameCombo", Width = 150 });
            HomeNameCombo = Add(tabPage3, new ComboBox { Name = "HomeNameCombo", Width = 150 });
            nationalityBox = Add(tabPage3, new ComboBox { Name = "nationalityBox", Width = 150 });
            PlayerFilterCombo = Add(tabPage3, new ComboBox { Name = "PlayerFilterCombo", Width = 150 });
            PositionBox = Add(tabPage3, new ComboBox { Name = "PositionBox", Width = 150 });
            PositionBox.Items.AddRange(new object[] { "GK", "SWP", "CB", "SB", "DMF", "WB", "CMF", "SMF", "AMF", "WF", "SS", "CF" });
            SourceTeamCombo = Add(tabPage3, new ComboBox { Name = "SourceTeamCombo", Width = 150 });
            DestinationCountBox = Add(tabPage3, new TextBox { Name = "DestinationCountBox", Width = 150, Text = "0" });
            destinationPlayerCountBox = Add(tabPage3, new TextBox { Name = "destinationPlayerCountBox", Width = 150, Text = "0" });
            MatchCountBox = Add(tabPage3, new TextBox { Name = "MatchCountBox", Width = 150, Text = "0" });
            SeparatorBox = Add(tabPage3, new TextBox { Name = "SeparatorBox", Width = 150, Text = "," });
            SourceCountBox = Add(tabPage3, new TextBox { Name = "SourceCountBox", Width = 150, Text = "0" });
            ageToleranceBox = Add(tabPage3, new NumericUpDown { Name = "ageToleranceBox", Minimum = 0, Maximum = 10, Width = 80 });
            actionButton = Add(tabPage3, new Button { Name = "actionButton", AutoSize = true, Text = "Action" });
            ApplyButton = Add(tabPage2, new Button { Name = "ApplyButton", AutoSize = true, Text = "Apply" });
            browseButton = Add(tabPage3, new Button { Name = "browseButton", AutoSize = true, Text = "Browse" });
            findDuplicatesButton = Add(tabPage3, new Button { Name = "findDuplicatesButton", AutoSize = true, Text = "Find duplicates" });
            importAllButton = Add(tabPage3, new Button { Name = "importAllButton", AutoSize = true, Text = "Import all" });
            importByNameButton = Add(tabPage3, new Button { Name = "importByNameButton", AutoSize = true, Text = "Import by name" });
            importFacesButton = Add(tabPage3, new Button { Name = "importFacesButton", AutoSize = true, Text = "Import faces" });
            importLooksButton = Add(tabPage3, new Button { Name = "importLooksButton", AutoSize = true, Text = "Import looks" });
            ImportOptionFileButton = Add(tabPage3, new Button { Name = "ImportOptionFileButton", AutoSize = true, Text = "Import option file" });
            ImportPlayersButton = Add(tabPage3, new Button { Name = "ImportPlayersButton", AutoSize = true, Text = "Import players" });
            importRegenButton = Add(tabPage3, new Button { Name = "importRegenButton", AutoSize = true, Text = "Import regen" });
            importSpecialFacesButton = Add(tabPage3, new Button { Name = "importSpecialFacesButton", AutoSize = true, Text = "Import special faces" });
            importStatsButton = Add(tabPage3, new Button { Name = "importStatsButton", AutoSize = true, Text = "Import stats" });
            ImportTeamsButton = Add(tabPage3, new Button { Name = "ImportTeamsButton", AutoSize = true, Text = "Import teams" });
            ReplacePlayersButton = Add(tabPage3, new Button { Name = "ReplacePlayersButton", AutoSize = true, Text = "Replace players" });
            ReplacePlayersFmButton = Add(tabPage3, new Button { Name = "ReplacePlayersFmButton", AutoSize = true, Text = "Replace players fm" });
            searchButton = Add(tabPage3, new Button { Name = "searchButton", AutoSize = true, Text = "Search" });
            SelectAwayButton = Add(tabPage3, new Button { Name = "SelectAwayButton", AutoSize = true, Text = "Select away" });
            SelectedOrderFormButton = Add(tabPage3, new Button { Name = "SelectedOrderFormButton", AutoSize = true, Text = "Selected order form" });
            SelectedTeamButton = Add(tabPage3, new Button { Name = "SelectedTeamButton", AutoSize = true, Text = "Selected team" });
            SelectHomeButton = Add(tabPage3, new Button { Name = "SelectHomeButton", AutoSize = true, Text = "Select home" });
            sortButton = Add(tabPage3, new Button { Name = "sortButton", AutoSize = true, Text = "Sort" });
            UpdateAllButton = Add(tabPage3, new Button { Name = "UpdateAllButton", AutoSize = true, Text = "Update all" });
            updateAllPlayersButton = Add(tabPage3, new Button { Name = "updateAllPlayersButton", AutoSize = true, Text = "Update all players" });
            updateFreeAgentNamesButton = Add(tabPage3, new Button { Name = "updateFreeAgentNamesButton", AutoSize = true, Text = "Update free agent names" });
            updateFreeAgentStatsButton = Add(tabPage3, new Button { Name = "updateFreeAgentStatsButton", AutoSize = true, Text = "Update free agent stats" });
            UpdateMatchedPlayersButton = Add(tabPage3, new Button { Name = "UpdateMatchedPlayersButton", AutoSize = true, Text = "Update matched players" });
            UpdateTeamStatsButton = Add(tabPage3, new Button { Name = "UpdateTeamStatsButton", AutoSize = true, Text = "Update team stats" });
            ageToleranceCheck = Add(tabPage3, new CheckBox { Name = "ageToleranceCheck", AutoSize = true, Text = "Age tolerance" });
            AmfCheck = Add(tabPage3, new CheckBox { Name = "AmfCheck", AutoSize = true, Text = "Amf" });
            ApplyTeamNameCaseCheck = Add(tabPage3, new CheckBox { Name = "ApplyTeamNameCaseCheck", AutoSize = true, Text = "Apply team name case" });
            autoSaveCheck = Add(tabPage3, new CheckBox { Name = "autoSaveCheck", AutoSize = true, Text = "Auto save" });
            BuildFlagCheck = Add(tabPage3, new CheckBox { Name = "BuildFlagCheck", AutoSize = true, Text = "Build flag" });
            CbCheck = Add(tabPage3, new CheckBox { Name = "CbCheck", AutoSize = true, Text = "Cb" });
            CfCheck = Add(tabPage3, new CheckBox { Name = "CfCheck", AutoSize = true, Text = "Cf" });
            CmfCheck = Add(tabPage3, new CheckBox { Name = "CmfCheck", AutoSize = true, Text = "Cmf" });
            dirtyCheck = Add(tabPage3, new CheckBox { Name = "dirtyCheck", AutoSize = true, Text = "Dirty" });
            DmfCheck = Add(tabPage3, new CheckBox { Name = "DmfCheck", AutoSize = true, Text = "Dmf" });
            FallbackMatchCheck = Add(tabPage3, new CheckBox { Name = "FallbackMatchCheck", AutoSize = true, Text = "Fallback match" });
            ManualSelectCheck = Add(tabPage3, new CheckBox { Name = "ManualSelectCheck", AutoSize = true, Text = "Manual select" });
            matchByLeagueCheck = Add(tabPage3, new CheckBox { Name = "matchByLeagueCheck", AutoSize = true, Text = "Match by league" });
            nameTypeCheck = Add(tabPage3, new CheckBox { Name = "nameTypeCheck", AutoSize = true, Text = "Name type" });
            pauseCheck = Add(tabPage3, new CheckBox { Name = "pauseCheck", AutoSize = true, Text = "Pause" });
            sameGroupCheck = Add(tabPage3, new CheckBox { Name = "sameGroupCheck", AutoSize = true, Text = "Same group" });
            SbCheck = Add(tabPage3, new CheckBox { Name = "SbCheck", AutoSize = true, Text = "Sb" });
            sGPANTxted = Add(tabPage3, new CheckBox { Name = "sGPANTxted", AutoSize = true, Text = "S gpantxted" });
            SmfCheck = Add(tabPage3, new CheckBox { Name = "SmfCheck", AutoSize = true, Text = "Smf" });
            soundsCheck = Add(tabPage3, new CheckBox { Name = "soundsCheck", AutoSize = true, Text = "Sounds" });
            SsCheck = Add(tabPage3, new CheckBox { Name = "SsCheck", AutoSize = true, Text = "Ss" });
            SwpCheck = Add(tabPage3, new CheckBox { Name = "SwpCheck", AutoSize = true, Text = "Swp" });
            tooltipsCheck = Add(tabPage3, new CheckBox { Name = "tooltipsCheck", AutoSize = true, Text = "Tooltips" });
            useCacheCheck = Add(tabPage3, new CheckBox { Name = "useCacheCheck", AutoSize = true, Text = "Use cache" });
            WbCheck = Add(tabPage3, new CheckBox { Name = "WbCheck", AutoSize = true, Text = "Wb" });
            WfCheck = Add(tabPage3, new CheckBox { Name = "WfCheck", AutoSize = true, Text = "Wf" });
            initialRadio = Add(tabPage3, new RadioButton { Name = "initialRadio", AutoSize = true, Text = "Initial" });
            reversedRadio = Add(tabPage3, new RadioButton { Name = "reversedRadio", AutoSize = true, Text = "Reversed" });
            spacedInitialRadio = Add(tabPage3, new RadioButton { Name = "spacedInitialRadio", AutoSize = true, Text = "Spaced initial" });
            uppercaseFirstRadio = Add(tabPage3, new RadioButton { Name = "uppercaseFirstRadio", AutoSize = true, Text = "Uppercase first" });
            uppercaseLastRadio = Add(tabPage3, new RadioButton { Name = "uppercaseLastRadio", AutoSize = true, Text = "Uppercase last" });
            SelectedTeamLabel = Add(tabPage3, new Label { Name = "SelectedTeamLabel", AutoSize = true, Text = "-" });
            statsListView = NewList(tabPage4, "statsListView", new ColumnHeader { Text = "Stat", Width = 80 }, new ColumnHeader { Text = "Value", Width = 80 });
            chantComboBox = Add(tabPage4, new ComboBox { Name = "chantComboBox", Width = 150 });
            flagComboBox = Add(tabPage4, new ComboBox { Name = "flagComboBox", Width = 150 });
            growthTypeCombo = Add(tabPage4, new ComboBox { Name = "growthTypeCombo", Width = 150 });
            // Item n names growth value n: the types of the 256 values in the order of the editor's
            // cfg\growth_types.cfg, which gives 43, 43, 42, 43, 43 and 42 values a type.
            string[] growthTypes = { "EarlyPeak", "EarlyLasting", "StandardPeak", "StandardLasting", "LatePeak", "LateLasting" };
            int[] growthValues = { 43, 43, 42, 43, 43, 42 };
            for (int t = 0; t < growthTypes.Length; t++)
                for (int n = 0; n < growthValues[t]; n++) growthTypeCombo.Items.Add(growthTypes[t]);
            thirdInputBox = Add(tabPage4, new TextBox { Name = "thirdInputBox", Width = 150 });
            maxRatingBox = Add(tabPage4, new NumericUpDown { Name = "maxRatingBox", Minimum = 0, Maximum = 99, Width = 80 });
            minRatingBox = Add(tabPage4, new NumericUpDown { Name = "minRatingBox", Minimum = 0, Maximum = 99, Width = 80 });
            rangeEndBox = Add(tabPage4, new NumericUpDown { Name = "rangeEndBox", Minimum = 0, Maximum = 1000, Width = 80 });
            rangeStartBox = Add(tabPage4, new NumericUpDown { Name = "rangeStartBox", Minimum = 0, Maximum = 1000, Width = 80 });
            importChantSlotsButton = Add(tabPage4, new Button { Name = "importChantSlotsButton", AutoSize = true, Text = "Import chant slots" });
            importTeamNamesButton = Add(tabPage4, new Button { Name = "importTeamNamesButton", AutoSize = true, Text = "Import team names" });
            platformButton = Add(tabPage4, new Button { Name = "platformButton", AutoSize = true, Text = "Platform" });
            toolControl1 = Add(tabPage4, new Button { Name = "toolControl1", AutoSize = true, Text = "Tool control1" });
            toolControl10 = Add(tabPage4, new Button { Name = "toolControl10", AutoSize = true, Text = "Tool control10" });
            toolControl11 = Add(tabPage4, new Button { Name = "toolControl11", AutoSize = true, Text = "Tool control11" });
            toolControl12 = Add(tabPage4, new Button { Name = "toolControl12", AutoSize = true, Text = "Tool control12" });
            toolControl13 = Add(tabPage4, new Button { Name = "toolControl13", AutoSize = true, Text = "Tool control13" });
            toolControl14 = Add(tabPage4, new Button { Name = "toolControl14", AutoSize = true, Text = "Tool control14" });
            toolControl15 = Add(tabPage4, new Button { Name = "toolControl15", AutoSize = true, Text = "Tool control15" });
            toolControl16 = Add(tabPage4, new Button { Name = "toolControl16", AutoSize = true, Text = "Tool control16" });
            toolControl17 = Add(tabPage4, new Button { Name = "toolControl17", AutoSize = true, Text = "Tool control17" });
            toolControl18 = Add(tabPage4, new Button { Name = "toolControl18", AutoSize = true, Text = "Tool control18" });
            toolControl19 = Add(tabPage4, new Button { Name = "toolControl19", AutoSize = true, Text = "Tool control19" });
            toolControl2 = Add(tabPage4, new Button { Name = "toolControl2", AutoSize = true, Text = "Tool control2" });
            toolControl20 = Add(tabPage4, new Button { Name = "toolControl20", AutoSize = true, Text = "Tool control20" });
            toolControl3 = Add(tabPage4, new Button { Name = "toolControl3", AutoSize = true, Text = "Tool control3" });
            toolControl4 = Add(tabPage4, new Button { Name = "toolControl4", AutoSize = true, Text = "Tool control4" });
            toolControl5 = Add(tabPage4, new Button { Name = "toolControl5", AutoSize = true, Text = "Tool control5" });
            toolControl6 = Add(tabPage4, new Button { Name = "toolControl6", AutoSize = true, Text = "Tool control6" });
            toolControl7 = Add(tabPage4, new Button { Name = "toolControl7", AutoSize = true, Text = "Tool control7" });
            toolControl8 = Add(tabPage4, new Button { Name = "toolControl8", AutoSize = true, Text = "Tool control8" });
            toolControl9 = Add(tabPage4, new Button { Name = "toolControl9", AutoSize = true, Text = "Tool control9" });
            autoShirtNameCheck = Add(tabPage4, new CheckBox { Name = "autoShirtNameCheck", AutoSize = true, Text = "Auto shirt name" });
            optionCheck1 = Add(tabPage4, new CheckBox { Name = "optionCheck1", AutoSize = true, Text = "Option check1" });
            optionCheck2 = Add(tabPage4, new CheckBox { Name = "optionCheck2", AutoSize = true, Text = "Option check2" });
            optionCheck3 = Add(tabPage4, new CheckBox { Name = "optionCheck3", AutoSize = true, Text = "Option check3" });
            platformLabel = Add(tabPage4, new Label { Name = "platformLabel", AutoSize = true, Text = "-" });
            playerList = NewList(tabPage1, "playerList", new ColumnHeader { Text = "Name", Width = 80 }, new ColumnHeader { Text = "Face", Width = 80 }, new ColumnHeader { Text = "Hair", Width = 80 }, new ColumnHeader { Text = "Type", Width = 80 }, new ColumnHeader { Text = "Index", Width = 80 });
            kitBox = Add(tabPage1, new ComboBox { Name = "kitBox", Width = 150 });
            ExportNameBox = Add(tabPage1, new TextBox { Name = "ExportNameBox", Width = 150, Text = "csv" });
            extraPathBox = Add(tabPage1, new TextBox { Name = "extraPathBox", Width = 150 });
            facePathBox = Add(tabPage1, new TextBox { Name = "facePathBox", Width = 150 });
            hairPathBox = Add(tabPage1, new TextBox { Name = "hairPathBox", Width = 150 });
            mapPathBox = Add(tabPage1, new TextBox { Name = "mapPathBox", Width = 150 });
            sortByGroupRadio = Add(tabPage1, new RadioButton { Name = "sortByGroupRadio", AutoSize = true, Text = "Sort by group" });
            sortByIdRadio = Add(tabPage1, new RadioButton { Name = "sortByIdRadio", AutoSize = true, Text = "Sort by id" });
            AhJ0SLMA4Y = Add(tabPage1, new Label { Name = "AhJ0SLMA4Y", AutoSize = true, Text = "-" });
            counterLabel = Add(tabPage1, new Label { Name = "counterLabel", AutoSize = true, Text = "-" });
            faceTypeLabel = Add(tabPage1, new Label { Name = "faceTypeLabel", AutoSize = true, Text = "-" });
            groupLabel = Add(tabPage1, new Label { Name = "groupLabel", AutoSize = true, Text = "-" });
            playerLabel = Add(tabPage1, new Label { Name = "playerLabel", AutoSize = true, Text = "-" });
            extraProgress = Add(tabPage1, new ProgressBar { Name = "extraProgress", Width = 200 });
            faceProgress = Add(tabPage1, new ProgressBar { Name = "faceProgress", Width = 200 });
            CompareList = NewList(tabPage5, "CompareList", new ColumnHeader { Text = "Ability", Width = 80 }, new ColumnHeader { Text = "Player 1", Width = 80 }, new ColumnHeader { Text = "Player 2", Width = 80 }, new ColumnHeader { Text = "Difference", Width = 80 });
            ComparisonList = NewList(tabPage5, "ComparisonList", new ColumnHeader { Text = "Ability", Width = 80 }, new ColumnHeader { Text = "Player 1", Width = 80 }, new ColumnHeader { Text = "Player 2", Width = 80 }, new ColumnHeader { Text = "Difference", Width = 80 });
            browseButton2 = Add(tabPage5, new Button { Name = "browseButton2", AutoSize = true, Text = " &Spider chart" });
            RadarPanel = Add(tabPage5, new Panel { Name = "RadarPanel", Size = new Size(282, 560) });
            textInfoPanel = Add(tabPage5, new Panel { Name = "textInfoPanel", Size = new Size(200, 120) });
            // The spider chart is drawn on RadarPanel around RadarBox's place and size, its labels and
            // gauge at fixed points of the panel (centre 141, 280): RadarBox stands at the panel's
            // corner, 282 x 700, and the chart shows once the chart toggle hides it.
            RadarBox = new GroupBox { Name = "RadarBox", Size = new Size(282, 700) };
            RadarPanel.Controls.Add(RadarBox);

            foreach (ListView rows in new[] { CompareList, ComparisonList })
            {
                for (int i = 0; i < 90; i++)
                {
                    rows.Items.Add(new ListViewItem(new[] { "", "", "", "" }));
                }
            }
            playerList2.ContextMenuStrip = contextMenuStrip1;
            BenchList.ContextMenuStrip = contextMenuStrip2;
            ClubList.ContextMenuStrip = contextMenuStrip3;
            TeamListView.CheckBoxes = PlayerListView.CheckBoxes = true;
            mainTabs.TabPages.AddRange(new TabPage[] { tabPlayers, tabTeams, tabStaff, tabPage2, tabPage3, tabPage4, tabPage1, tabPage5 });

            openFileDialog = new OpenFileDialog();
            openCsvDialog = new OpenFileDialog();
            ImportDialog = new OpenFileDialog();
            saveDialog = new SaveFileDialog();
            fileDialog = new SaveFileDialog();
            folderBrowser = new FolderBrowserDialog();
            StatusBox = new TextBox { Name = "StatusBox", Dock = DockStyle.Bottom, ReadOnly = true };

            playerList2.SelectedIndexChanged += OnMainListChanged;
            playerList2.ItemActivate += OnLeftItemActivated;
            playerList2.Resize += ResizeTopColumns;
            BenchList.SelectedIndexChanged += OnPlayerSelected;
            ClubList.SelectedIndexChanged += OnPlayerSelected;
            SquadList.Resize += ResizeSquadColumns;
            CategoryComboBox.SelectedIndexChanged += OnCategoryChanged;
            FirstFilterCombo.SelectedIndexChanged += RefreshFilter;
            FmTeamFilter.SelectedIndexChanged += RefreshFilter;
            kitBox.SelectedIndexChanged += RefreshIfFilterCombo;
            AttributeComboBox.SelectedIndexChanged += OnCategoryChanged2;
            OperatorCombo.SelectedIndexChanged += PopulateValueOptions;
            LeagueBox.SelectedIndexChanged += ToggleEqualsButton;
            PlayerFilterCombo.SelectedIndexChanged += ResetSelection;
            FirstInputBox.KeyDown += OnNameKeyDown;
            SecondInputBox.KeyDown += OnShirtNameKeyDown;
            FirstInputBox.MouseDown += OnTextBoxMouseDown;
            SecondInputBox.MouseDown += OnTextBoxMouseDown;
            thirdInputBox.MouseDown += OnTextBoxMouseDown;
            minRatingBox.ValueChanged += UpdateLowerBoundColor;
            maxRatingBox.ValueChanged += UpdateUpperBoundColor;
            FallbackMatchCheck.CheckedChanged += ToggleDependentControls;
            CompactViewCheck.CheckedChanged += ToggleCompactView;
            foreach (CheckBox option in new[] { autoSaveCheck, dirtyCheck, matchByLeagueCheck, pauseCheck, soundsCheck, tooltipsCheck, useCacheCheck })
            {
                option.CheckedChanged += SyncOptionFlags;
            }
            ApplyButton.Click += OnApplyClick;
            ApplyButton2.Click += OnApplyClick2;
            actionButton.Click += HandleCommonClick;
            browseButton2.Click += ToggleChartView;
            RadarPanel.Paint += (s, e) => DrawPlayerRadars(SelectedIndex2, -1);
            sortButton.Click += OnSortButtonClick;
            platformButton.Click += platformButton_Click;
            SelectHomeButton.Click += SelectTeamSide;
            SelectAwayButton.Click += SelectTeamSide;
            ImportOptionFileButton.Click += ImportCsvClick;
            SelectedTeamButton.Click += ImportCsvClick;
            ReplacePlayersButton.Click += OnReplacePlayersClick;
            ReplacePlayersFmButton.Click += ImportFmPlayers;
            importByNameButton.Click += ImportFmPlayers;
            UpdateMatchedPlayersButton.Click += OnImportClick;
            SelectedOrderFormButton.Click += ImportSelectedOrderForm;
            UpdateAllButton.Click += ImportSelectedOrderForm;
            FirstImportButton.Click += ImportTeamXml;
            importTeamNamesButton.Click += ImportTeamNames;
            importChantSlotsButton.Click += ImportChantSlotRange;
            foreach (Button update in new[] { UpdateTeamStatsButton, updateAllPlayersButton, updateFreeAgentNamesButton, updateFreeAgentStatsButton })
            {
                update.Click += UpdatePlayersFromFm;
            }
            foreach (Button import in new[] { importAllButton, importStatsButton, importLooksButton, importFacesButton, importSpecialFacesButton, importRegenButton })
            {
                import.Click += ImportOf2Players;
            }
            foreach (Button help in new[] { ImportOptionFileButton, ImportPlayersButton, ImportTeamsButton, ReplacePlayersButton, ReplacePlayersFmButton, SelectedTeamButton, UpdateMatchedPlayersButton, UpdateTeamStatsButton })
            {
                help.HelpRequested += ShowHelp;
            }
            button1 = Add(tabPage2, new Button { Name = "button1", AutoSize = true, Text = "Adjust stats" });
            button1.Click += ApplyAdjustment;
            button2 = Add(tabPage3, new Button { Name = "button2", AutoSize = true, Text = "Check all" });
            button2.Click += CheckAllPlayers;
            button3 = Add(tabPage3, new Button { Name = "button3", AutoSize = true, Text = "Invert checks" });
            button3.Click += InvertPlayerChecks;
            button4 = Add(tabPage1, new Button { Name = "button4", AutoSize = true, Text = "Find kitserver" });
            button4.Click += InitializeFromRegistry;
            button5 = Add(tabPage1, new Button { Name = "button5", AutoSize = true, Text = "Browse map.txt ..." });
            button5.Click += BrowseMapFile;
            button6 = Add(tabPage1, new Button { Name = "button6", AutoSize = true, Text = "Save map.txt" });
            button6.Click += SaveMapFile;
            button7 = Add(tabPage1, new Button { Name = "button7", AutoSize = true, Text = "Import face ..." });
            button7.Click += ImportFaceFile;
            button8 = Add(tabPage1, new Button { Name = "button8", AutoSize = true, Text = "Clear face" });
            button8.Click += ClearFaceAssignment;
            button9 = Add(tabPage1, new Button { Name = "button9", AutoSize = true, Text = "Edit face ..." });
            button9.Click += EditFaceFile;
            playerList.SelectedIndexChanged += ShowSelectedPlayer;
            toolControl1.Click += NoOpHandler;
            WireSaveHandlers();

            Controls.Add(mainTabs);
            Controls.Add(StatusBox);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Text = Application.ProductName;
            Resize += RefreshLayout;
            FormClosing += ConfirmClose;
        }

        /// <summary>
        /// SaveEditorData and SaveDatabase are wired in MainForm.View.Save.cs.
        /// </summary>
        partial void WireSaveHandlers();

        private static TabPage NewTab(string name, string text)
        {
            TabPage page = new TabPage(text) { Name = name };
            // This panel must stay the page's first control, because Add finds it by index 0.
            page.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true });
            return page;
        }

        private static T Add<T>(TabPage page, T control) where T : Control
        {
            // Controls[0] is the FlowLayoutPanel that NewTab adds. On a page built any other way,
            // this throws or puts the control in the wrong place.
            page.Controls[0].Controls.Add(control);
            return control;
        }

        private static ListView NewList(TabPage page, string name, params ColumnHeader[] columns)
        {
            ListView list = Add(page, new ListView { Name = name, View = View.Details, FullRowSelect = true, HideSelection = false, Size = new Size(460, 300) });
            list.Columns.AddRange(columns);
            return list;
        }

        private static ToolStripMenuItem Menu(ToolStripItemCollection items, string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            // Null leaves menu headers and both save items unwired here; WireSaveHandlers adds the
            // save handlers later.
            if (click != null) item.Click += click;
            items.Add(item);
            return item;
        }
    }
}
