using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace App.Players
{
    /// <summary>
    /// The window's view, built in code as its markup (Tactics.xaml) is lost: the elements that
    /// TacticEditor.xaml.cs names, each handler of the window wired to one of them, on five pages
    /// (players, teams, leagues, transfers, tools) under a file menu and above a status line.
    /// </summary>
    public sealed partial class LeagueEditorWindow
    {
        // The view is built in code, so no markup hands elements to connect.
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
        }

        private void BuildView()
        {
            OwnerWindow = this;
            Closing += Window_Closing;
            TeamContextMenu = new ContextMenu();
            TeamContextMenu.Items.Add(Item("All", "a", FilterSearch_Click));
            TeamContextMenu.Items.Add(new MenuItem { Header = "Teams" });
            MenuItem groups = new MenuItem { Header = "Slots" };
            for (int i = 0; i < 4; i++)
            {
                groups.Items.Add(Item(i.ToString(), "n" + i, FilterSearch_Click));
            }
            TeamContextMenu.Items.Add(groups);
            StatsContextMenu = new ContextMenu();
            InfoContextMenu = new ContextMenu();
            FilterContextMenu = new ContextMenu();

            TextBox filter = new TextBox();
            filter.TextChanged += PlayerFilterTyping;
            filter.PreviewKeyDown += PleayerFilterPreviewKeyDown;
            PlayerList = new ListBox { Height = 400 };
            PlayerList.SelectionChanged += PlayerSelected;
            FaceCombo = new HairPanel();
            ApplyButton = Button("Apply", ApplyPlayerEdit);
            StackPanel players = Row(Column(Row(filter, MenuButton("Filter", TeamContextMenu)), PlayerList), Column(FaceCombo, ApplyButton));

            TeamTree = new TreeView { Height = 400 };
            TeamTree.SelectedItemChanged += tw_Teams_SelectedItemChanged;
            TeamTree.PreviewMouseDown += DisableRMB;
            DetailsPanel = new FormationPanel();
            DetailsPanel.SetBinding(DataContextProperty, new Binding("SelectedTeam") { Source = this });
            DetailsPanel.playerInfoClick += PlayerDoubleClick;
            NextButton = Button("Apply", ApplyTeamEdit);
            StackPanel teams = Row(TeamTree, Column(DetailsPanel, NextButton));

            LeagueTree = new TreeView { Height = 400 };
            LeagueCombo = new ComboBox();
            LeagueCombo.SelectionChanged += cb_Leagues_SelectionChanged;
            StatsList = new ListView { Height = 400, DisplayMemberPath = "Name" };
            NextButton2 = Button("Apply", ApplyLeague);
            StackPanel leagues = Row(LeagueTree, Column(Button("Add", AddTeamFromLeague), Button("Remove", DeleteTeamFromLeague)),
                Column(LeagueCombo, StatsList, Row(Button("Sort by name", SortAB), Button("Sort by nation", SortNAB), NextButton2)));

            LeftLabel = new TextBlock();
            LeftList = new ListView { Height = 400, DisplayMemberPath = "Name" };
            RosterTitle = new TextBlock();
            AddButton = Button("Move >", OnTransferPlayerClicked);
            RemoveButton = Button("< Move", MoveRightToLeft);
            SaveButton = Button("Copy >", CopyLeftToRight);
            ReloadButton = Button("< Copy", CopyRightToLeft);
            CloseButton = Button("Swap", SwapPlayers);
            InfoText = new TextBlock();
            HistoryList = new ListView { Height = 400, DisplayMemberPath = "Name" };
            HistoryTitle = new TextBlock();
            HistoryView = new HistoryPanel();
            StackPanel transfers = Row(Column(Row(MenuButton("Team", StatsContextMenu), LeftLabel, RosterTitle), LeftList),
                Column(AddButton, RemoveButton, SaveButton, ReloadButton, CloseButton),
                Column(Row(MenuButton("Team", InfoContextMenu), InfoText, HistoryTitle), HistoryList, HistoryView));

            MarkAllRadio = new RadioButton { Content = "Player names upper case" };
            MarkByNameRadio = new RadioButton { Content = "Player names lower case" };
            SortByDateRadio = new RadioButton { Content = "Team names upper case" };
            LowerCaseRadio = new RadioButton { Content = "Team names lower case" };
            FilterCheckBox = new CheckBox { Content = "Unused only" };
            FacesList = Table(3);
            ScoreText = new TextBlock();
            PESControlsWPF.NumericalUpDown playerId = new PESControlsWPF.NumericalUpDown();
            playerId.TextChanged += PlayerIDTyped;
            NationalityText = new TextBlock();
            PlayersList = Table(4);
            HomeRadio = new RadioButton { Content = "Kickers" };
            AwayRadio = new RadioButton { Content = "Teams" };
            FolderPathTextBox = new TextBox { Width = 300 };
            StackPanel tools = Column(Row(MarkAllRadio, MarkByNameRadio, SortByDateRadio, LowerCaseRadio, Button("Set case", toolsSetCase)),
                Row(FilterCheckBox, Button("List faces", RefreshFacesList)), FacesList, Row(playerId, ScoreText),
                Row(MenuButton("Nationality", FilterContextMenu), NationalityText, Button("Search", SearchIdenticalPlayers), Button("Copy", CopyIdenticalPlayers)), PlayersList,
                Row(FolderPathTextBox, HomeRadio, AwayRadio, Button("Rename bins", RenameBinsInFolder)));

            // The three apply buttons wait for loaded data.
            ApplyButton.IsEnabled = NextButton.IsEnabled = NextButton2.IsEnabled = false;
            MainTabs = new TabControl();
            string[] pages = { "Players", "Teams", "Leagues", "Transfers", "Tools" };
            UIElement[] contents = { players, teams, leagues, transfers, tools };
            for (int i = 0; i < pages.Length; i++)
            {
                MainTabs.Items.Add(new TabItem { Header = pages[i], Content = contents[i] });
            }

            ExportMenuItem = Item("Export team", null, BinaryExport);
            ExportMenuItem.IsEnabled = false;
            PrintMenuItem = new MenuItem { Header = "Print", IsEnabled = false };
            CloseMenuItem = Item("Close", null, (sender, e) => Close());
            MenuItem file = new MenuItem { Header = "File" };
            foreach (MenuItem item in new[] { Item("Open EDIT", null, OpenOptionEDIT), Item("Open IMG", null, OpenOptionIMG), Item("Open DLC", null, OpenOptionDLC),
                Item("Open folder", null, OpenOptionFolder), Item("Open DLC folder", null, OpenOptionDLCFolder), Item("Load CL", null, OpenOptionCL),
                Item("Save", null, SaveOption), ExportMenuItem, PrintMenuItem, CloseMenuItem })
            {
                file.Items.Add(item);
            }
            MenuItem data = new MenuItem { Header = "Data" };
            foreach (MenuItem item in new[] { Item("Save leagues", null, saveLeaguesToXML), Item("Load leagues", null, loadLeaguesFromXML),
                Item("Export CSV", null, saveToCSV), Item("Import CSV", null, importFromCSV) })
            {
                data.Items.Add(item);
            }
            Menu menu = new Menu();
            menu.Items.Add(file);
            menu.Items.Add(data);

            LoadProgress = new ProgressBar { Height = 16 };
            TitleText = new TextBlock();
            SubtitleText = new TextBlock();
            RefreshProgress = new ProgressBar { Height = 16 };
            ProgressBorder = new Border { Visibility = Visibility.Collapsed, Child = Column(TitleText, LoadProgress, SubtitleText, RefreshProgress) };
            StatusText = new TextBlock();
            RootGrid = new Grid();
            RootGrid.Children.Add(Column(menu, MainTabs, ProgressBorder, StatusText));
            Content = RootGrid;
        }

        private static MenuItem Item(string header, string tag, RoutedEventHandler click)
        {
            MenuItem item = new MenuItem { Header = header, Tag = tag };
            item.Click += click;
            return item;
        }

        // A list of string arrays, one column for each element.
        private static ListView Table(int columns)
        {
            GridView view = new GridView();
            for (int i = 0; i < columns; i++)
            {
                view.Columns.Add(new GridViewColumn { DisplayMemberBinding = new System.Windows.Data.Binding("[" + i + "]") });
            }
            return new ListView { Height = 150, View = view };
        }

        private static Button Button(string text, RoutedEventHandler click)
        {
            Button button = new Button { Content = text };
            button.Click += click;
            return button;
        }

        // A button that opens its menu below itself.
        private Button MenuButton(string text, ContextMenu menu)
        {
            Button button = Button(text, ShowContextMenu);
            button.ContextMenu = menu;
            return button;
        }

        private static StackPanel Row(params UIElement[] c)
        {
            StackPanel row = Column(c);
            row.Orientation = Orientation.Horizontal;
            return row;
        }

        private static StackPanel Column(params UIElement[] c)
        {
            StackPanel column = new StackPanel();
            foreach (UIElement element in c)
            {
                column.Children.Add(element);
            }
            return column;
        }
    }
}
