#pragma warning disable 1591

namespace App.Players {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using Microsoft.Win32;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #line 36 "..\..\Tactics.xaml"
        internal App.Players.LeagueEditorWindow OwnerWindow;
        #line default
        #line hidden
        
        #line 48 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Grid RootGrid;
        #line default
        #line hidden
        
        #line 60 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TabControl MainTabs;
        #line default
        #line hidden
        
        #line 63 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ContextMenu TeamContextMenu;
        #line default
        #line hidden
        
        #line 72 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListBox PlayerList;
        #line default
        #line hidden
        
        #line 131 "..\..\Tactics.xaml"
        internal App.Players.HairPanel FaceCombo;
        #line default
        #line hidden
        
        #line 153 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TreeView TeamTree;
        #line default
        #line hidden
        
        #line 217 "..\..\Tactics.xaml"
        internal App.Players.FormationPanel DetailsPanel;
        #line default
        #line hidden
        
        #line 229 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TreeView LeagueTree;
        #line default
        #line hidden
        
        #line 326 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ComboBox LeagueCombo;
        #line default
        #line hidden
        
        #line 335 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListView StatsList;
        #line default
        #line hidden
        
        #line 347 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock LeftLabel;
        #line default
        #line hidden
        
        #line 365 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ContextMenu StatsContextMenu;
        #line default
        #line hidden
        
        #line 374 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListView LeftList;
        #line default
        #line hidden
        
        #line 386 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock RosterTitle;
        #line default
        #line hidden
        
        #line 410 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button AddButton;
        #line default
        #line hidden
        
        #line 416 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button RemoveButton;
        #line default
        #line hidden
        
        #line 422 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button SaveButton;
        #line default
        #line hidden
        
        #line 428 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button ReloadButton;
        #line default
        #line hidden
        
        #line 434 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button CloseButton;
        #line default
        #line hidden
        
        #line 444 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock InfoText;
        #line default
        #line hidden
        
        #line 479 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ContextMenu InfoContextMenu;
        #line default
        #line hidden
        
        #line 488 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListView HistoryList;
        #line default
        #line hidden
        
        #line 500 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock HistoryTitle;
        #line default
        #line hidden
        
        #line 527 "..\..\Tactics.xaml"
        internal HistoryPanel HistoryView;
        #line default
        #line hidden
        
        #line 653 "..\..\Tactics.xaml"
        internal System.Windows.Controls.CheckBox FilterCheckBox;
        #line default
        #line hidden
        
        #line 683 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListView FacesList;
        #line default
        #line hidden
        
        #line 787 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton MarkAllRadio;
        #line default
        #line hidden
        
        #line 794 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton MarkByNameRadio;
        #line default
        #line hidden
        
        #line 801 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton SortByDateRadio;
        #line default
        #line hidden
        
        #line 808 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton LowerCaseRadio;
        #line default
        #line hidden
        
        #line 821 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock ScoreText;
        #line default
        #line hidden
        
        #line 836 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock NationalityText;
        #line default
        #line hidden
        
        #line 853 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ContextMenu FilterContextMenu;
        #line default
        #line hidden
        
        #line 861 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ListView PlayersList;
        #line default
        #line hidden

        #line 888 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton HomeRadio;
        #line default
        #line hidden

        #line 901 "..\..\Tactics.xaml"
        internal System.Windows.Controls.RadioButton AwayRadio;
        #line default
        #line hidden

        #line 914 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBox FolderPathTextBox;
        #line default
        #line hidden

        #line 929 "..\..\Tactics.xaml"
        internal System.Windows.Controls.MenuItem ExportMenuItem;
        #line default
        #line hidden
        
        #line 938 "..\..\Tactics.xaml"
        internal System.Windows.Controls.MenuItem PrintMenuItem;
        #line default
        #line hidden
        
        #line 948 "..\..\Tactics.xaml"
        internal System.Windows.Controls.MenuItem CloseMenuItem;
        #line default
        #line hidden

        #line 960 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button NextButton;
        #line default
        #line hidden

        #line 981 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button NextButton2;
        #line default
        #line hidden

        #line 988 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Button ApplyButton;
        #line default
        #line hidden
        
        #line 1012 "..\..\Tactics.xaml"
        internal System.Windows.Controls.Border ProgressBorder;
        #line default
        #line hidden
        
        #line 1035 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ProgressBar LoadProgress;
        #line default
        #line hidden
        
        #line 1037 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock TitleText;
        #line default
        #line hidden
        
        #line 1060 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock SubtitleText;
        #line default
        #line hidden
        
        #line 1077 "..\..\Tactics.xaml"
        internal System.Windows.Controls.ProgressBar RefreshProgress;
        #line default
        #line hidden
        
        #line 1079 "..\..\Tactics.xaml"
        internal System.Windows.Controls.TextBlock StatusText;
        #line default
        #line hidden
        
        private bool initialized;
        
        private Dictionary<short, Image> imagesByCode;

        private Dictionary<string, Image> imagesByName;

        private List<string> leagueNames;

        private List<List<short>> indexGroups;

        private List<short> ungroupedIds;

        private Thread workerThread;

        private static Func<KeyValuePair<short, string>, string> nationalityNameSelector;

        private static Func<KeyValuePair<short, string>, short> nationalityCodeSelector;

        private static Func<KeyValuePair<short, string>, string> nationalityValueSelector;

        private static Func<PlayerRow, string> selectTeamName;

        private static Func<DataBlock, string> firstListNameSelector;

        private static Func<DataBlock, string> secondListNameSelector;

        private static Func<DataBlock, string> selectPlayerPosition;

        private static Func<DataBlock, string> fourthListNameSelector;

        private static Func<PlayerModel, string> TeamOneSortKey;

        private static Func<PlayerModel, string> TeamTwoSortKey;

        private static Func<PageItem, string> selectSeasonName;

        private static Func<PageItem, string> groupNameSortKey;

        private static Func<TeamData, short> playerIdSelector;
    }
}
