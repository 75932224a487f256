/*
 * Declares the state of the editor's main window: several hundred Windows Forms controls and
 * components, then program-wide data such as player, team, stadium, league, emblem and FM lists
 * for a first file, a second file and a PES6 file, along with paths, search criteria, option
 * flags, mouse and drag tracking values and team comparison and filter delegates. Most data fields
 * are public static, so one copy exists per process, shared by every window and reachable from any
 * class. Only three fields and two constants have initializers, so every other reference starts
 * null until something assigns it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Xml;
using System.Threading;
using editor.Data;
using editor.Data.Grafika;

namespace editor
{
    /// <summary>
    /// Hlavní okno programu.
    /// </summary>
    public partial class MainWindow : editor.Forms.MyIcconedForm, global::Contracts.IHelpLinkProvider
    {
        #region Ovladaci prvky
        /// <summary>
        /// Disposing an IContainer disposes the components added to it. Only components actually
        /// added here, such as ToolTip, Timer, ImageList or ContextMenuStrip instances, are
        /// released that way; a component never added must be disposed some other way or it stays
        /// alive with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A MenuStrip shows only the ToolStripMenuItem objects placed in its Items or in a parent
        /// item's DropDownItems. Declaring an item field below does not attach it to any menu; the
        /// nesting of File, Edit, Tools and the rest depends entirely on where each item is added.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        /// <summary>
        /// A TabControl shows only the TabPage objects in its TabPages collection, in that
        /// collection's order, so the order of the TabPage fields here has no effect on tab order.
        /// SelectedIndex is -1 only when the control has no pages.
        /// </summary>
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage playersTabPage;
        private System.Windows.Forms.TabPage teamsTabPage;
        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a file. On
        /// Cancel, FileName keeps whatever it held before, so reading FileName without checking the
        /// result can reopen an old path. CheckFileExists is true by default, so a name that does
        /// not exist cannot be confirmed.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openDataDialog;
        /// <summary>
        /// A separate OpenFileDialog from the one above, so its FileName, Filter and
        /// InitialDirectory are remembered independently and choosing a CSV file does not change
        /// the folder that dialog opens in.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog csvFileDialog;
        /// <summary>
        /// SaveFileDialog has OverwritePrompt true by default, so the user confirms before an
        /// existing file is chosen; the dialog itself writes nothing, and the file is written only
        /// by the code that reads FileName after an OK result.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveDataDialog;
        /// <summary>
        /// Kept apart from saveDataDialog, so export and save each remember their own last file
        /// name and filter.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveExportDialog;
        private System.Windows.Forms.TabPage stadiumsTabPage;
        private System.Windows.Forms.TabPage leaguesTabPage;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is selected, so code reading SelectedItem
        /// must handle null. SelectedIndexChanged also fires when code sets SelectedIndex, so
        /// filling or resetting this box can trigger its handler as if the user had chosen a team.
        /// </summary>
        private System.Windows.Forms.ComboBox teamComboBox;
        /// <summary>
        /// Distinct from teamComboBox above; the two boxes hold separate selections, and changing
        /// one does not move the other.
        /// </summary>
        private System.Windows.Forms.ComboBox RightTeamComboBox;
        private System.Windows.Forms.ComboBox FilterComboBox;
        private System.Windows.Forms.Button SortButton;
        /// <summary>
        /// ListBox.SelectedIndex is -1 when nothing is selected and after Items is cleared, so any
        /// index taken from it must be checked before it is used to index a data list.
        /// </summary>
        private System.Windows.Forms.ListBox teamsListBox;
        /// <summary>
        /// C# names are case-sensitive, so this field and StatusLabel further down are two
        /// different Label references; text written to one does not appear on the other.
        /// </summary>
        private System.Windows.Forms.Label statusLabel;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the previous one, so a bitmap
        /// created for display and then replaced stays in memory until something disposes it.
        /// </summary>
        private System.Windows.Forms.PictureBox playerPictureBox;
        /// <summary>
        /// Each ListViewItem's Text fills the first column and its SubItems fill the others in
        /// column order. SelectedItems can be empty even when Items is not, and moving the
        /// selection from one item to another raises SelectedIndexChanged twice, once with nothing
        /// selected.
        /// </summary>
        private System.Windows.Forms.ListView PlayerListView;
        /// <summary>
        /// A ColumnHeader's place in a ListView's Columns collection decides which SubItems index
        /// it displays; the field name and declaration order link it to no particular list.
        /// </summary>
        private System.Windows.Forms.ColumnHeader nameHeader;
        private System.Windows.Forms.ColumnHeader ageHeader;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoMenuItem;
        private System.Windows.Forms.ColumnHeader ratingHeader;
        /// <summary>
        /// The column header fields declared between this ListView and LeftSquadView belong to
        /// whichever ListView's Columns they are added to; their position among the declarations
        /// does not assign them.
        /// </summary>
        private System.Windows.Forms.ListView RightSquadView;
        private System.Windows.Forms.ColumnHeader teamNameHeader;
        private System.Windows.Forms.ColumnHeader teamCodeHeader;
        private System.Windows.Forms.ColumnHeader teamCountryHeader;
        private System.Windows.Forms.ListView LeftSquadView;
        private System.Windows.Forms.ColumnHeader stadiumNameHeader;
        private System.Windows.Forms.ColumnHeader stadiumCapacityHeader;
        private System.Windows.Forms.ColumnHeader stadiumCityHeader;
        /// <summary>
        /// One of four ListView fields for left and right squads and benches; each has its own
        /// Items, so moving a player between them means removing the item from one and adding it to
        /// the other.
        /// </summary>
        private System.Windows.Forms.ListView RightBenchView;
        private System.Windows.Forms.ListView LeftBenchView;
        /// <summary>
        /// A ContextMenuStrip opens only for controls whose ContextMenuStrip property refers to it.
        /// When one menu serves several lists, its SourceControl property tells which control
        /// opened it, and the copy, paste and delete items below must act on that control.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip playerContextMenu;
        private System.Windows.Forms.ToolStripMenuItem playerCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerDeleteMenuItem;
        private System.Windows.Forms.ColumnHeader leagueHeader;
        private System.Windows.Forms.ColumnHeader divisionHeader;
        /// <summary>
        /// Separate menu for teams, so its copy and paste items can be enabled or disabled without
        /// affecting the player menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip teamContextMenu;
        private System.Windows.Forms.ToolStripMenuItem teamCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamDeleteMenuItem;
        /// <summary>
        /// Add, remove, move up, move down and rename items hang off this menu; moving an entry up
        /// or down only has effect when code reorders both the displayed list and the underlying
        /// collection the same way.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip leagueContextMenu;
        private System.Windows.Forms.ToolStripMenuItem leagueAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leagueRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leagueMoveUpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leagueMoveDownMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leagueRenameMenuItem;
        private System.Windows.Forms.ColumnHeader countryHeader;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullScreenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetViewMenuItem;
        private System.Windows.Forms.ColumnHeader valueHeader;
        private System.Windows.Forms.ColumnHeader noteHeader;
        private System.Windows.Forms.Button applyButton;
        /// <summary>
        /// Like every ComboBox here, an unselected state gives SelectedIndex -1 and Text may hold
        /// typed text that matches no item unless DropDownStyle is DropDownList.
        /// </summary>
        private System.Windows.Forms.ComboBox sortComboBox;
        private System.Windows.Forms.Label sortLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label surnameLabel;
        private System.Windows.Forms.ListView TeamListView;
        private System.Windows.Forms.TextBox surnameTextBox;
        private System.Windows.Forms.TextBox shirtNameTextBox;
        private System.Windows.Forms.ListView benchListView;
        private System.Windows.Forms.Label heightLabel;
        private System.Windows.Forms.Label weightLabel;
        private System.Windows.Forms.ListView appearanceListView;
        private System.Windows.Forms.GroupBox appearanceGroupBox;
        private System.Windows.Forms.Label hairLabel;
        private System.Windows.Forms.ColumnHeader hairColorHeader;
        private System.Windows.Forms.ColumnHeader hairStyleHeader;
        private System.Windows.Forms.ColumnHeader faceHeader;
        private System.Windows.Forms.ColumnHeader skinHeader;
        private System.Windows.Forms.ColumnHeader eyeHeader;
        private System.Windows.Forms.Label skinLabel;
        /// <summary>
        /// TextBox content is a string, so a height typed here must be parsed; int.TryParse accepts
        /// "185" as 185 but returns false for "185 cm" or an empty box.
        /// </summary>
        private System.Windows.Forms.TextBox heightTextBox;
        private System.Windows.Forms.Label birthdayLabel;
        /// <summary>
        /// Text only, so any date typed here must be parsed, and DateTime parsing follows the
        /// current culture unless a format or culture is given: "03/04" can mean March or April.
        /// </summary>
        private System.Windows.Forms.TextBox birthdayTextBox;
        private System.Windows.Forms.TextBox weightTextBox;
        private System.Windows.Forms.ListView skillsListView;
        private System.Windows.Forms.Label footLabel;
        private System.Windows.Forms.Label ageLabel;
        private System.Windows.Forms.TextBox ageTextBox;
        private System.Windows.Forms.TextBox numberTextBox;
        private System.Windows.Forms.ListView traitsListView;
        private System.Windows.Forms.ColumnHeader traitNameHeader;
        private System.Windows.Forms.ColumnHeader traitValueHeader;
        private System.Windows.Forms.GroupBox contractGroupBox;
        /// <summary>
        /// A MaskedTextBox checks input against its Mask; MaskCompleted tells whether every
        /// required position is filled, and whether Text includes literal characters depends on
        /// TextMaskFormat.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox contractMaskedTextBox;
        /// <summary>
        /// A ToolTip shows text only for controls registered through SetToolTip; one instance
        /// serves any number of controls, each with its own text.
        /// </summary>
        private System.Windows.Forms.ToolTip hintToolTip;
        private System.Windows.Forms.TextBox NationalTeamTextBox;
        private System.Windows.Forms.Label contractLabel;
        private System.Windows.Forms.Label salaryLabel;
        private System.Windows.Forms.Label bonusLabel;
        private System.Windows.Forms.ColumnHeader contractStartHeader;
        private System.Windows.Forms.ColumnHeader contractEndHeader;
        private System.Windows.Forms.Label statusTitleLabel;
        private System.Windows.Forms.TextBox salaryTextBox;
        private System.Windows.Forms.GroupBox kitGroupBox;
        private System.Windows.Forms.Label kitNumberLabel;
        private System.Windows.Forms.TextBox kitNameTextBox;
        private System.Windows.Forms.Label kitLabel;
        /// <summary>
        /// Public, unlike most controls in this class, so code outside MainWindow can read or
        /// change it directly; renaming or removing it breaks those users at compile time.
        /// </summary>
        public System.Windows.Forms.Label label_StatsAdjust_Position;
        /// <summary>
        /// Public ComboBox; any class holding a MainWindow reference can change its selection,
        /// which raises SelectedIndexChanged in the same way as a user choice.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_StatsAdjust_Position;
        private System.Windows.Forms.Button addPlayerButton;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which default to 0
        /// and 100. Setting Value outside that range in code throws ArgumentOutOfRangeException, so
        /// the range must be widened before assigning larger numbers.
        /// </summary>
        private System.Windows.Forms.NumericUpDown shirtNumberUpDown;
        private System.Windows.Forms.ComboBox kitComboBox;
        /// <summary>
        /// Public Label whose name carries no meaning; only how code sets its Text shows its role.
        /// </summary>
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label_StatsAdjust_Team;
        private System.Windows.Forms.ComboBox teamAdjustComboBox;
        private System.Windows.Forms.ComboBox teamAdjustSecondComboBox;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.TextBox valueTextBox;
        private System.Windows.Forms.GroupBox statsGroupBox;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.GroupBox optionsGroupBox;
        private System.Windows.Forms.TabPage optionsTabPage;
        private System.Windows.Forms.Button clearButton;
        /// <summary>
        /// RadioButtons with AutoCheck set, the default, uncheck each other only when they share
        /// the same parent container, so this pair is exclusive only if both sit in one group box
        /// or panel.
        /// </summary>
        private System.Windows.Forms.RadioButton maleRadioButton;
        private System.Windows.Forms.RadioButton femaleRadioButton;
        private System.Windows.Forms.Button randomButton;
        private System.Windows.Forms.ComboBox styleComboBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.GroupBox footGroupBox;
        private System.Windows.Forms.GroupBox playStyleGroupBox;
        private System.Windows.Forms.GroupBox formGroupBox;
        private System.Windows.Forms.Button resetButton;
        /// <summary>
        /// The four player-name radios here and SpecialPlayerNamesRadio, declared far below, form
        /// one option set only if they share a parent; if the team-name radios share that parent
        /// too, checking one of all ten unchecks the rest.
        /// </summary>
        private System.Windows.Forms.RadioButton KeepPlayerNamesRadio;
        private System.Windows.Forms.RadioButton LowerCasePlayerNamesRadio;
        private System.Windows.Forms.RadioButton UpperCasePlayerNamesRadio;
        private System.Windows.Forms.RadioButton TitleCasePlayerNamesRadio;
        /// <summary>
        /// Declared among the player-name radios although its name refers to team names; which set
        /// it joins depends only on its parent container.
        /// </summary>
        private System.Windows.Forms.RadioButton SpecialTeamNamesRadio;
        private System.Windows.Forms.RadioButton KeepTeamNamesRadio;
        private System.Windows.Forms.RadioButton LowerCaseTeamNamesRadio;
        private System.Windows.Forms.RadioButton UpperCaseTeamNamesRadio;
        private System.Windows.Forms.RadioButton TitleCaseTeamNamesRadio;
        /// <summary>
        /// Third SaveFileDialog with its own remembered file name and filter, separate from the
        /// save and export dialogs.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog CsvSaveDialog;
        private System.Windows.Forms.ColumnHeader formHeader;
        private System.Windows.Forms.ColumnHeader formValueHeader;
        private System.Windows.Forms.TabPage attributesTabPage;
        private System.Windows.Forms.GroupBox attributesGroupBox;
        private System.Windows.Forms.Button BrowseCsvButton;
        /// <summary>
        /// CheckBox.Checked is true for both Checked and Indeterminate states when ThreeState is
        /// on, so code that needs to tell those apart must read CheckState.
        /// </summary>
        private System.Windows.Forms.CheckBox attributeEnabledCheckBox;
        /// <summary>
        /// One of three path boxes, each paired with a Browse button and a Clear button; the box
        /// holds only text, so a path typed by hand is not checked for existence unless code does
        /// so.
        /// </summary>
        private System.Windows.Forms.TextBox CsvPathTextBox;
        private System.Windows.Forms.GroupBox abilityGroupBox;
        /// <summary>
        /// Five ability radios; as with every RadioButton here, exclusivity comes from sharing a
        /// parent container, not from the shared name prefix.
        /// </summary>
        private System.Windows.Forms.RadioButton abilityOneRadioButton;
        private System.Windows.Forms.RadioButton abilityTwoRadioButton;
        private System.Windows.Forms.RadioButton abilityThreeRadioButton;
        private System.Windows.Forms.RadioButton abilityFourRadioButton;
        private System.Windows.Forms.RadioButton abilityFiveRadioButton;
        private System.Windows.Forms.GroupBox positionGroupBox;
        /// <summary>
        /// Four position radios; if abilityGroupBox and positionGroupBox each hold their own set,
        /// one ability and one position can be checked at the same time.
        /// </summary>
        private System.Windows.Forms.RadioButton positionOneRadioButton;
        private System.Windows.Forms.RadioButton positionTwoRadioButton;
        private System.Windows.Forms.RadioButton positionThreeRadioButton;
        private System.Windows.Forms.RadioButton positionFourRadioButton;
        private System.Windows.Forms.GroupBox extraGroupBox;
        private System.Windows.Forms.CheckBox extraCheckBox;
        private System.Windows.Forms.Label extraLabel;
        private System.Windows.Forms.Button BrowseEditorCsvButton;
        private System.Windows.Forms.TextBox EditorCsvPathTextBox;
        private System.Windows.Forms.Label extraValueLabel;
        private System.Windows.Forms.Label extraNameLabel;
        private System.Windows.Forms.Button BrowseFmScoutButton;
        private System.Windows.Forms.TextBox FmScoutPathTextBox;
        private System.Windows.Forms.Button ClearEditorCsvPathButton;
        private System.Windows.Forms.Button ClearFmScoutPathButton;
        private System.Windows.Forms.Button ClearCsvPathButton;
        private System.Windows.Forms.ToolStripMenuItem toolsSubMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsExportMenuItem;
        private System.Windows.Forms.Button exitButton;
        /// <summary>
        /// Parent of three fixed recent-file items; with exactly three fields, a fourth remembered
        /// file would need another item or items created at run time.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem recentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentFirstMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentSecondMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentThirdMenuItem;
        /// <summary>
        /// ToolStripMenuItem.Checked does not uncheck sibling items by itself, so showing a single
        /// chosen language among the four items below needs code that clears the others.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czechMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polishMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logMenuItem;
        /// <summary>
        /// FolderBrowserDialog returns a folder in SelectedPath after an OK result; like the file
        /// dialogs, a cancelled dialog leaves the previous SelectedPath unchanged.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog ExportFolderDialog;
        private System.Windows.Forms.OpenFileDialog ImportFileDialog;
        private System.Windows.Forms.ListBox modListBox;
        private System.Windows.Forms.Button modBrowseButton;
        private System.Windows.Forms.Label modLabel;
        private System.Windows.Forms.Label modNationalityLabel;
        private System.Windows.Forms.TextBox NationalityTextBox;
        private System.Windows.Forms.Label modNameLabel;
        private System.Windows.Forms.Label modVersionLabel;
        /// <summary>
        /// Value is a decimal, so a version or author number read from it needs a cast, and
        /// decimals other than whole numbers appear only if DecimalPlaces is raised above its
        /// default of 0.
        /// </summary>
        private System.Windows.Forms.NumericUpDown modVersionUpDown;
        private System.Windows.Forms.Label modAuthorLabel;
        private System.Windows.Forms.NumericUpDown modAuthorUpDown;
        private System.Windows.Forms.Label modDateLabel;
        private System.Windows.Forms.Label modStatusLabel;
        private System.Windows.Forms.Button modInstallButton;
        private System.Windows.Forms.Button modRemoveButton;
        private System.Windows.Forms.Label modInfoLabel;
        /// <summary>
        /// ListView for teams to import; its Items are independent of the team lists shown
        /// elsewhere, so selecting here changes nothing elsewhere until code copies the choice
        /// across.
        /// </summary>
        private System.Windows.Forms.ListView ImportTeamList;
        private System.Windows.Forms.ColumnHeader modNameHeader;
        private System.Windows.Forms.ColumnHeader modVersionHeader;
        private System.Windows.Forms.ColumnHeader modAuthorHeader;
        private System.Windows.Forms.GroupBox modGroupBox;
        private System.Windows.Forms.Button modOpenButton;
        private System.Windows.Forms.Button modCloseButton;
        private System.Windows.Forms.ComboBox modTypeComboBox;
        private System.Windows.Forms.Label modTypeLabel;
        private System.Windows.Forms.Label modTargetLabel;
        private System.Windows.Forms.TextBox modTargetTextBox;
        private System.Windows.Forms.GroupBox backupGroupBox;
        private System.Windows.Forms.Label backupLabel;
        private System.Windows.Forms.Label backupPathLabel;
        private System.Windows.Forms.TextBox backupPathTextBox;
        private System.Windows.Forms.Button backupBrowseButton;
        private System.Windows.Forms.Button backupCreateButton;
        /// <summary>
        /// Two independent CheckBoxes for backup options; unlike radios, any combination of the two
        /// can be checked.
        /// </summary>
        private System.Windows.Forms.CheckBox backupAutoCheckBox;
        private System.Windows.Forms.CheckBox backupCompressCheckBox;
        private System.Windows.Forms.Button backupRestoreButton;
        private System.Windows.Forms.ToolStripMenuItem RightSquadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupRestoreMenuItem;
        private System.Windows.Forms.TextBox infoLabelTextBox;
        /// <summary>
        /// Public TextBox; external code can set its Text directly, bypassing whatever the window
        /// would otherwise show there.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_InfoLabelVMenu;
        private System.Windows.Forms.ToolStripMenuItem infoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linksMenuItem;
        private System.Windows.Forms.GroupBox dribbleGroupBox;
        private System.Windows.Forms.Button dribbleButton;
        private System.Windows.Forms.Label dribbleLabel;
        /// <summary>
        /// Public ComboBox; other classes can fill or select in it, and its SelectedIndex is -1
        /// until an item is chosen.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_StatsAdjust_comboBoxMotionDribbleStyle;
        private System.Windows.Forms.ToolStripMenuItem dribbleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dribbleStyleMenuItem;
        private System.Windows.Forms.GroupBox transferGroupBox;
        private System.Windows.Forms.CheckBox transferActiveCheckBox;
        /// <summary>
        /// Public and text-based, so a shirt number entered here arrives as a string: "10" parses
        /// to 10, while "ten" or an empty box fails int.TryParse.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Transfery_ShirtNumber;
        /// <summary>
        /// Declared away from the other player-name radios; field order has no bearing on which
        /// radios it excludes, only its parent container does.
        /// </summary>
        private System.Windows.Forms.RadioButton SpecialPlayerNamesRadio;
        private System.Windows.Forms.CheckBox transferLoanCheckBox;
        private System.Windows.Forms.Label transferFeeLabel;
        private System.Windows.Forms.Label transferDateLabel;
        private System.Windows.Forms.ComboBox transferFromComboBox;
        private System.Windows.Forms.ComboBox transferToComboBox;
        private System.Windows.Forms.Label transferTypeLabel;
        private System.Windows.Forms.Panel transferPanel;
        private System.Windows.Forms.Panel statsPanel;
        private System.Windows.Forms.Panel traitsPanel;
        private System.Windows.Forms.CheckBox traitsCheckBox;
        private System.Windows.Forms.GroupBox playStyleBoxGroupBox;
        private System.Windows.Forms.Button playStyleAddButton;
        private System.Windows.Forms.Button playStyleRemoveButton;
        private System.Windows.Forms.Label playStyleLabel;
        private System.Windows.Forms.Label playStyleNameLabel;
        private System.Windows.Forms.ComboBox playStyleComboBox;
        private System.Windows.Forms.TextBox playStyleTextBox;
        private System.Windows.Forms.TextBox playStyleValueTextBox;
        private System.Windows.Forms.TextBox playStyleSearchTextBox;
        private System.Windows.Forms.Button playerSearchButton;
        /// <summary>
        /// Public ListView; code elsewhere can add or clear rows, and row order follows the Items
        /// collection unless Sorting or a ListViewItemSorter is set.
        /// </summary>
        public System.Windows.Forms.ListView listViewSeznamHracuFM;
        private System.Windows.Forms.ColumnHeader fmNameHeader;
        private System.Windows.Forms.ColumnHeader fmAgeHeader;
        private System.Windows.Forms.ColumnHeader fmClubHeader;
        private System.Windows.Forms.ColumnHeader fmPositionHeader;
        private System.Windows.Forms.ColumnHeader fmNationalityHeader;
        /// <summary>
        /// Public ComboBox; an unchosen value shows as SelectedIndex -1.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxFavSide;
        private System.Windows.Forms.GroupBox positionsGroupBox;
        /// <summary>
        /// Twelve public position CheckBoxes, from checkBoxPosAM to checkBoxPosGK, are independent
        /// of one another, so any number of them, including none or all twelve, can be checked at
        /// the same time.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBoxPosAM;
        public System.Windows.Forms.CheckBox checkBoxPosDM;
        public System.Windows.Forms.CheckBox checkBoxPosCF;
        public System.Windows.Forms.CheckBox checkBoxPosSM;
        public System.Windows.Forms.CheckBox checkBoxPosSB;
        private System.Windows.Forms.Label regPositionLabel;
        /// <summary>
        /// Public ComboBox; nothing in the control ties its selection to the twelve position
        /// CheckBoxes, so the two can disagree unless code keeps them in step.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxRegPosition;
        public System.Windows.Forms.CheckBox checkBoxPosSS;
        public System.Windows.Forms.CheckBox checkBoxPosCM;
        public System.Windows.Forms.CheckBox checkBoxPosCB;
        public System.Windows.Forms.CheckBox checkBoxPosWF;
        public System.Windows.Forms.CheckBox checkBoxPosWB;
        public System.Windows.Forms.CheckBox checkBoxPosSW;
        public System.Windows.Forms.CheckBox checkBoxPosGK;
        /// <summary>
        /// Third context menu with copy and paste items; as with the others, SourceControl tells
        /// which control opened it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip fmContextMenu;
        private System.Windows.Forms.ToolStripMenuItem fmCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fmPasteMenuItem;
        private System.Windows.Forms.GroupBox fmSearchGroupBox;
        private System.Windows.Forms.GroupBox fmResultGroupBox;
        private System.Windows.Forms.Button fmSearchButton;
        private System.Windows.Forms.Button fmClearButton;
        private System.Windows.Forms.Button fmExportButton;
        private System.Windows.Forms.Button fmImportButton;
        private System.Windows.Forms.Label fmAgeLabel;
        private System.Windows.Forms.Label fmHeightLabel;
        private System.Windows.Forms.Button fmApplyButton;
        private System.Windows.Forms.ComboBox fmTeamComboBox;
        private System.Windows.Forms.CheckBox fmFilterCheckBox;
        private System.Windows.Forms.GroupBox fmOptionsGroupBox;
        private System.Windows.Forms.Button ApplyXmlChangesButton;
        private System.Windows.Forms.TextBox XmlChangesPathTextBox;
        private System.Windows.Forms.Button BrowseXmlChangesButton;
        private System.Windows.Forms.ToolStripMenuItem fmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fmImportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fmExportMenuItem;
        /// <summary>
        /// Six radios from fmRadioOne to fmRadioSix; their exclusivity, like all radios here,
        /// depends on sharing a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton fmRadioOne;
        private System.Windows.Forms.RadioButton fmRadioTwo;
        private System.Windows.Forms.RadioButton fmRadioThree;
        private System.Windows.Forms.RadioButton fmRadioFour;
        private System.Windows.Forms.RadioButton fmRadioFive;
        private System.Windows.Forms.RadioButton fmRadioSix;
        /// <summary>
        /// Public ComboBox; its Text is a string, so a numeric change value chosen here must be
        /// parsed before use.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny;
        private System.Windows.Forms.Button injuryButton;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comparisonComboBox;
        private System.Windows.Forms.ComboBox attributeComboBox;
        /// <summary>
        /// With the default Maximum of 100, this control cannot hold more than 100 until Maximum is
        /// raised, and assigning a larger Value in code throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown injuryDaysUpDown;
        /// <summary>
        /// A second TabControl nested inside a page of the main one; its SelectedIndex is separate
        /// from mainTabControl's.
        /// </summary>
        private System.Windows.Forms.TabControl teamTabControl;
        private System.Windows.Forms.TabPage teamGeneralTabPage;
        private System.Windows.Forms.TabPage teamKitTabPage;
        private System.Windows.Forms.TabPage teamStadiumTabPage;
        private System.Windows.Forms.GroupBox teamInfoGroupBox;
        private System.Windows.Forms.GroupBox teamColorGroupBox;
        private System.Windows.Forms.Label teamNameLabel;
        private System.Windows.Forms.CheckBox teamHomeCheckBox;
        private System.Windows.Forms.CheckBox teamAwayCheckBox;
        /// <summary>
        /// Independent CheckBox option; its Checked value is read wherever a choice among several
        /// matches has to be made.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAskWhenMultiple;
        private System.Windows.Forms.Button teamAddButton;
        /// <summary>
        /// One of three update buttons, with buttonUpdateFreeAgentStats and
        /// buttonUpdateFreeAgentNames declared further down; each raises its own Click event.
        /// </summary>
        private System.Windows.Forms.Button buttonUpdateAllStats;
        private System.Windows.Forms.ListView teamPlayersListView;
        private System.Windows.Forms.ListView teamStaffListView;
        private System.Windows.Forms.ListBox teamLeftListBox;
        private System.Windows.Forms.ListBox teamRightListBox;
        /// <summary>
        /// Three independent filter and selection CheckBoxes; any combination of them can be on at
        /// once.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAutoSelect;
        private System.Windows.Forms.CheckBox checkBoxFilterHeight;
        private System.Windows.Forms.CheckBox checkBoxFilterAge;
        /// <summary>
        /// Paired by name with endTeamUpDown further down; each NumericUpDown enforces only its own
        /// Minimum and Maximum, so nothing in the controls keeps the start value at or below the
        /// end value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown startTeamUpDown;
        private System.Windows.Forms.Button teamSaveButton;
        private System.Windows.Forms.ToolStripMenuItem teamMenuItem;
        private System.Windows.Forms.GroupBox teamSettingsGroupBox;
        private System.Windows.Forms.ComboBox teamSettingsComboBox;
        private System.Windows.Forms.Button teamSettingsButton;
        /// <summary>
        /// Public ComboBox; code outside the class can set its selection.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBoxGrowthTypeInText;
        private System.Windows.Forms.CheckBox growthEnabledCheckBox;
        /// <summary>
        /// Amount and limit are two separate NumericUpDown controls, each clamped to its own range;
        /// neither control knows about the other.
        /// </summary>
        private System.Windows.Forms.NumericUpDown growthAmountUpDown;
        private System.Windows.Forms.NumericUpDown growthLimitUpDown;
        /// <summary>
        /// Public transfer text fields, like textBox_Transfery_ShirtNumber and
        /// textBox_Transfery_Commentary, hold free text that outside code can read or set.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerName;
        public System.Windows.Forms.TextBox textBox_Transfery_PlayerShirtName;
        /// <summary>
        /// Public ComboBox; its selection is a plain index with -1 for none.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_StatsAdjust_PositionEqualOrNot;
        private System.Windows.Forms.TabPage kitSettingsTabPage;
        private System.Windows.Forms.Label kitInfoLabel;
        /// <summary>
        /// First of twelve kit buttons, from kitFirstButton to kitTwelfthButton; each raises its
        /// own Click, so shared handling needs one handler attached to all twelve or twelve
        /// handlers.
        /// </summary>
        private System.Windows.Forms.Button kitFirstButton;
        private System.Windows.Forms.Button kitSecondButton;
        private System.Windows.Forms.Button kitThirdButton;
        private System.Windows.Forms.Button kitFourthButton;
        private System.Windows.Forms.Button kitFifthButton;
        private System.Windows.Forms.Button kitSixthButton;
        private System.Windows.Forms.Button kitSeventhButton;
        private System.Windows.Forms.Button kitEighthButton;
        private System.Windows.Forms.Button kitNinthButton;
        private System.Windows.Forms.Button kitTenthButton;
        private System.Windows.Forms.Button kitEleventhButton;
        private System.Windows.Forms.Button kitTwelfthButton;
        /// <summary>
        /// Four group boxes; a GroupBox is also a parent container, so radio buttons placed inside
        /// different boxes here never exclude each other.
        /// </summary>
        private System.Windows.Forms.GroupBox kitGroupBoxOne;
        private System.Windows.Forms.GroupBox kitGroupBoxTwo;
        private System.Windows.Forms.GroupBox kitGroupBoxThree;
        private System.Windows.Forms.GroupBox kitGroupBoxFour;
        private System.Windows.Forms.Label kitColorLabel;
        private System.Windows.Forms.CheckBox kitColorCheckBox;
        private System.Windows.Forms.Button kitColorButton;
        private System.Windows.Forms.ToolStripMenuItem kitColorMenuItem;
        private System.Windows.Forms.Button kitPreviewButton;
        private System.Windows.Forms.Button kitExportButton;
        private System.Windows.Forms.GroupBox kitStadiumGroupBox;
        /// <summary>
        /// First of eleven stadium buttons, from stadiumFirstButton to stadiumEleventhButton.
        /// </summary>
        private System.Windows.Forms.Button stadiumFirstButton;
        private System.Windows.Forms.Button stadiumSecondButton;
        private System.Windows.Forms.Button stadiumThirdButton;
        private System.Windows.Forms.Button stadiumFourthButton;
        private System.Windows.Forms.Button stadiumFifthButton;
        private System.Windows.Forms.Button stadiumSixthButton;
        private System.Windows.Forms.Button stadiumSeventhButton;
        private System.Windows.Forms.Button stadiumEighthButton;
        private System.Windows.Forms.Button stadiumNinthButton;
        private System.Windows.Forms.Button stadiumTenthButton;
        private System.Windows.Forms.Button stadiumEleventhButton;
        /// <summary>
        /// A second set of stadium column headers follows this ListView, separate from
        /// stadiumNameHeader, stadiumCapacityHeader and stadiumCityHeader above; a ColumnHeader can
        /// be in only one ListView's Columns at a time.
        /// </summary>
        private System.Windows.Forms.ListView stadiumListView;
        private System.Windows.Forms.ColumnHeader stadiumNameColumnHeader;
        private System.Windows.Forms.ColumnHeader stadiumCapacityColumnHeader;
        private System.Windows.Forms.ColumnHeader stadiumYearColumnHeader;
        /// <summary>
        /// First of seven league buttons, from leagueFirstButton to leagueSeventhButton.
        /// </summary>
        private System.Windows.Forms.Button leagueFirstButton;
        private System.Windows.Forms.Button leagueSecondButton;
        private System.Windows.Forms.Button leagueThirdButton;
        private System.Windows.Forms.Button leagueFourthButton;
        private System.Windows.Forms.Button leagueFifthButton;
        private System.Windows.Forms.Button leagueSixthButton;
        private System.Windows.Forms.Button leagueSeventhButton;
        private System.Windows.Forms.GroupBox leagueGroupBox;
        private System.Windows.Forms.Button leagueApplyButton;
        /// <summary>
        /// Rounds, points and teams are three separate NumericUpDown controls with default range 0
        /// to 100 unless changed; values above 100 need a larger Maximum first.
        /// </summary>
        private System.Windows.Forms.NumericUpDown leagueRoundsUpDown;
        private System.Windows.Forms.Label leagueRoundsLabel;
        private System.Windows.Forms.Label leagueTeamsLabel;
        private System.Windows.Forms.Label leaguePointsLabel;
        private System.Windows.Forms.NumericUpDown leaguePointsUpDown;
        private System.Windows.Forms.NumericUpDown leagueTeamsUpDown;
        private System.Windows.Forms.Button leagueRemoveButton;
        private System.Windows.Forms.Label leagueNameLabel;
        private System.Windows.Forms.CheckBox leagueActiveCheckBox;
        private System.Windows.Forms.Label leagueActiveLabel;
        private System.Windows.Forms.Button leagueAddButton;
        /// <summary>
        /// League column headers are declared right after this attributes ListView; which list
        /// shows them depends only on which Columns collection they are added to.
        /// </summary>
        private System.Windows.Forms.ListView AttributesListView;
        private System.Windows.Forms.ColumnHeader leagueIdHeader;
        private System.Windows.Forms.ColumnHeader leagueNameHeader;
        private System.Windows.Forms.ColumnHeader leagueCountHeader;
        private System.Windows.Forms.ColumnHeader leagueYearHeader;
        /// <summary>
        /// A ToolStripSeparator draws only a line and raises no useful Click; like any
        /// ToolStripItem it has one owner at a time, so adding the same separator to a second menu
        /// removes it from the first.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator separatorOne;
        private System.Windows.Forms.ToolStripSeparator separatorTwo;
        private System.Windows.Forms.ToolStripSeparator separatorThree;
        private System.Windows.Forms.ToolStripSeparator separatorFour;
        private System.Windows.Forms.ToolStripSeparator separatorFive;
        private System.Windows.Forms.ToolStripSeparator separatorSix;
        private System.Windows.Forms.ToolStripSeparator separatorSeven;
        private System.Windows.Forms.ToolStripSeparator separatorEight;
        private System.Windows.Forms.ToolStripSeparator separatorNine;
        private System.Windows.Forms.ToolStripSeparator separatorTen;
        private System.Windows.Forms.ToolStripSeparator separatorEleven;
        private System.Windows.Forms.ToolStripSeparator separatorTwelve;
        private System.Windows.Forms.ToolStripSeparator separatorThirteen;
        /// <summary>
        /// Import and export each have four item fields, for players, teams, leagues and stadiums,
        /// under their own parent items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem importMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPlayersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importTeamsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importLeaguesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importStadiumsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPlayersMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportTeamsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportLeaguesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportStadiumsMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorFourteen;
        private System.Windows.Forms.ToolStripMenuItem clearMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByNameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByAgeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByRatingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByTeamMenuItem;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.GroupBox filterGroupBox;
        private System.Windows.Forms.CheckBox filterActiveCheckBox;
        private System.Windows.Forms.CheckBox filterInjuredCheckBox;
        private System.Windows.Forms.CheckBox filterLoanCheckBox;
        private System.Windows.Forms.GroupBox ratingGroupBox;
        private System.Windows.Forms.Label minRatingLabel;
        private System.Windows.Forms.Label maxRatingLabel;
        /// <summary>
        /// Named differently from the maxRatingUpDown and maxRatingUpDown2 fields nearby; all three
        /// are separate NumericUpDown controls with separate values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxTeamNumeric;
        /// <summary>
        /// A different control from maxRatingUpDown declared further down despite the similar name;
        /// setting one does not change the other.
        /// </summary>
        private System.Windows.Forms.NumericUpDown maxRatingUpDown2;
        private System.Windows.Forms.Button ratingApplyButton;
        /// <summary>
        /// PanelPesColor is a control type from editor.Controls, so what it stores and draws is
        /// defined there; three instances exist here, plus flagColorPanel later.
        /// </summary>
        private editor.Controls.PanelPesColor primaryColorPanel;
        private System.Windows.Forms.Label primaryColorLabel;
        private editor.Controls.PanelPesColor secondaryColorPanel;
        private System.Windows.Forms.Button colorPickButton;
        private editor.Controls.PanelPesColor accentColorPanel;
        private System.Windows.Forms.Label accentColorLabel;
        private System.Windows.Forms.Button colorResetButton;
        private System.Windows.Forms.GroupBox colorGroupBox;
        private System.Windows.Forms.CheckBox colorEnabledCheckBox;
        private System.Windows.Forms.Button colorSetButton;
        private System.Windows.Forms.Button colorClearButton;
        private System.Windows.Forms.Panel colorPanel;
        private System.Windows.Forms.Label colorNameLabel;
        private System.Windows.Forms.Button colorRandomButton;
        private System.Windows.Forms.Button colorApplyButton;
        private System.Windows.Forms.Button buttonUpdateFreeAgentStats;
        private System.Windows.Forms.NumericUpDown maxRatingUpDown;
        private System.Windows.Forms.NumericUpDown greenUpDown;
        private System.Windows.Forms.GroupBox rgbGroupBox;
        private System.Windows.Forms.GroupBox hsvGroupBox;
        private System.Windows.Forms.Button hsvButton;
        private System.Windows.Forms.Button rgbButton;
        private System.Windows.Forms.GroupBox faceGroupBox;
        private System.Windows.Forms.Button faceButton;
        private System.Windows.Forms.Button faceResetButton;
        private System.Windows.Forms.GroupBox generalOptionsGroup;
        /// <summary>
        /// Six independent option CheckBoxes in one general options group; each is read on its own.
        /// </summary>
        private System.Windows.Forms.CheckBox chantsCheck;
        private System.Windows.Forms.CheckBox flagCheck;
        private System.Windows.Forms.CheckBox kitNumbersCheck;
        private System.Windows.Forms.CheckBox skillFourCheckBox;
        private System.Windows.Forms.CheckBox shortnameCheck;
        private System.Windows.Forms.CheckBox namesCheck;
        private System.Windows.Forms.GroupBox heightGroupBox;
        private System.Windows.Forms.Label heightMinLabel;
        private System.Windows.Forms.Label heightMaxLabel;
        private System.Windows.Forms.NumericUpDown endTeamUpDown;
        private System.Windows.Forms.NumericUpDown heightMaxUpDown;
        private System.Windows.Forms.GroupBox scoutGroupBox;
        private System.Windows.Forms.Button scoutAddButton;
        private System.Windows.Forms.Button scoutRemoveButton;
        private System.Windows.Forms.Button scoutEditButton;
        private System.Windows.Forms.Button scoutSaveButton;
        private System.Windows.Forms.Button scoutLoadButton;
        private System.Windows.Forms.Button scoutClearButton;
        private System.Windows.Forms.GroupBox scoutOptionsGroupBox;
        private System.Windows.Forms.Button scoutOkButton;
        private System.Windows.Forms.Label scoutLabel;
        private System.Windows.Forms.Button buttonUpdateFreeAgentNames;
        private System.Windows.Forms.ComboBox extensionComboBox;
        private System.Windows.Forms.Button scoutBrowseButton;
        private System.Windows.Forms.RadioButton scoutRadioOne;
        /// <summary>
        /// Radios named after dribble moves sit between scoutRadioOne and scoutRadioNine; the nine
        /// fields from scoutRadioOne to scoutRadioNine form one exclusive set only if they share a
        /// parent.
        /// </summary>
        private System.Windows.Forms.RadioButton chipBallRadio;
        private System.Windows.Forms.RadioButton oneFootedRouletteRadio;
        private System.Windows.Forms.RadioButton flipFlapRadio;
        private System.Windows.Forms.RadioButton scoutRadioFive;
        private System.Windows.Forms.RadioButton cruyffTurnRadio;
        private System.Windows.Forms.RadioButton classicalRouletteRadio;
        private System.Windows.Forms.RadioButton heelDashRadio;
        private System.Windows.Forms.RadioButton scoutRadioNine;
        private System.Windows.Forms.GroupBox scoutTabGroupBox;
        /// <summary>
        /// Five plain Buttons used as tab switches; being Buttons, they keep no pressed state, so
        /// showing which one is active needs code.
        /// </summary>
        private System.Windows.Forms.Button scoutTabButtonOne;
        private System.Windows.Forms.Button scoutTabButtonTwo;
        private System.Windows.Forms.Button scoutTabButtonThree;
        private System.Windows.Forms.Button scoutTabButtonFour;
        private System.Windows.Forms.Button scoutTabButtonFive;
        private System.Windows.Forms.GroupBox layoutGroupBox;
        /// <summary>
        /// A TableLayoutPanel holds one control per cell unless a control spans cells; four such
        /// panels and eight plain panels are declared in this layout group.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel layoutTableLayout;
        private System.Windows.Forms.Panel layoutPanelOne;
        private System.Windows.Forms.Panel layoutPanelTwo;
        private System.Windows.Forms.Panel layoutPanelThree;
        private System.Windows.Forms.Panel layoutPanelFour;
        private System.Windows.Forms.TableLayoutPanel layoutTableTwo;
        private System.Windows.Forms.Panel layoutPanelFive;
        private System.Windows.Forms.TextBox layoutTextBox;
        private System.Windows.Forms.Panel layoutPanelSix;
        private System.Windows.Forms.TableLayoutPanel layoutTableThree;
        private System.Windows.Forms.TableLayoutPanel layoutTableFour;
        private System.Windows.Forms.Panel layoutPanelSeven;
        private System.Windows.Forms.Panel layoutPanelEight;
        private System.Windows.Forms.CheckBox layoutEnabledCheckBox;
        private System.Windows.Forms.Label layoutLabel;
        public System.Windows.Forms.TextBox textBox_Transfery_Commentary;
        /// <summary>
        /// Every image in an ImageList is scaled to its ImageSize, 16 by 16 by default, so larger
        /// icons shrink unless ImageSize is set before images are added.
        /// </summary>
        private System.Windows.Forms.ImageList iconImageList;
        private System.Windows.Forms.ToolStripMenuItem iconMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iconClearMenuItem;
        /// <summary>
        /// A second ImageList with its own ImageSize, so thumbnails and icons can use different
        /// sizes.
        /// </summary>
        private System.Windows.Forms.ImageList thumbImageList;
        private System.Windows.Forms.Button thumbButton;
        private System.Windows.Forms.ToolStripSeparator separatorFifteen;
        private System.Windows.Forms.ToolStripMenuItem thumbMenuItem;
        private System.Windows.Forms.GroupBox thumbGroupBox;
        /// <summary>
        /// Match mode and match-by-shirt-name are separate controls; the CheckBox is independent of
        /// the ComboBox selection.
        /// </summary>
        private System.Windows.Forms.ComboBox MatchModeComboBox;
        private System.Windows.Forms.CheckBox MatchByShirtNameCheckBox;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch controls; ProgressChanged and
        /// RunWorkerCompleted are raised on the thread that started the work when that is the UI
        /// thread. ReportProgress and CancelAsync throw InvalidOperationException unless
        /// WorkerReportsProgress and WorkerSupportsCancellation are set.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// A set of paired text boxes and labels for disk entry fields; all hold text, so numeric
        /// fields among them such as size, count, offset or length need parsing before use.
        /// </summary>
        private System.Windows.Forms.TextBox diskPathTextBox;
        private System.Windows.Forms.Label diskPathLabel;
        private System.Windows.Forms.TextBox diskNameTextBox;
        private System.Windows.Forms.Label diskNameLabel;
        private System.Windows.Forms.TextBox diskSizeTextBox;
        private System.Windows.Forms.Label diskSizeLabel;
        private System.Windows.Forms.TextBox diskTypeTextBox;
        private System.Windows.Forms.Label diskTypeLabel;
        private System.Windows.Forms.TextBox diskCountTextBox;
        private System.Windows.Forms.Label diskCountLabel;
        private System.Windows.Forms.TextBox diskOffsetTextBox;
        private System.Windows.Forms.Label diskOffsetLabel;
        private System.Windows.Forms.TextBox diskLengthTextBox;
        private System.Windows.Forms.Label diskLengthLabel;
        private System.Windows.Forms.TextBox diskFlagsTextBox;
        private System.Windows.Forms.Label diskFlagsLabel;
        private System.Windows.Forms.TextBox diskCrcTextBox;
        private System.Windows.Forms.Label diskCrcLabel;
        private System.Windows.Forms.TextBox diskVersionTextBox;
        private System.Windows.Forms.Label diskVersionLabel;
        private System.Windows.Forms.TextBox diskDateTextBox;
        private System.Windows.Forms.Label diskDateLabel;
        private System.Windows.Forms.TextBox diskAuthorTextBox;
        private System.Windows.Forms.Label diskAuthorLabel;
        private System.Windows.Forms.TextBox diskNoteTextBox;
        private System.Windows.Forms.Label diskNoteLabel;
        private System.Windows.Forms.TextBox diskLinkTextBox;
        private System.Windows.Forms.Label diskLinkLabel;
        private System.Windows.Forms.TextBox diskEnabledTextBox;
        /// <summary>
        /// A CheckBox and a TextBox, diskEnabledTextBox, share the enabled name; they are separate
        /// controls and do not update each other.
        /// </summary>
        private System.Windows.Forms.CheckBox diskEnabledCheckBox;
        private System.Windows.Forms.TextBox diskTagTextBox;
        private System.Windows.Forms.Label diskTagLabel;
        private System.Windows.Forms.TextBox diskIdTextBox;
        private System.Windows.Forms.Label diskIdLabel;
        /// <summary>
        /// Public settings CheckBox; other classes can read its Checked value directly.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_Settings_Other_ZjistujNovuVerzi;
        /// <summary>
        /// Public ComboBox for a CSV setting; its Text is a string, so a single separator character
        /// has to be taken from it explicitly.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_Setting_CSVoddelovac;
        private System.Windows.Forms.Label nationalityLabel;
        /// <summary>
        /// Public ComboBox; distinct from teamNationalityFilterComboBox, which keeps its own
        /// selection.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_Teams_Nationality;
        private System.Windows.Forms.ComboBox teamNationalityFilterComboBox;
        private System.Windows.Forms.ToolStripSeparator separatorSixteen;
        private System.Windows.Forms.ToolStripSeparator separatorSeventeen;
        private System.Windows.Forms.ToolStripMenuItem nationalityMenuItem;
        private System.Windows.Forms.Label nationalityFilterLabel;
        private System.Windows.Forms.Button nationalityButton;
        private System.Windows.Forms.ComboBox nationalityComboBox2;
        private System.Windows.Forms.Label nationalityNameLabel;
        private System.Windows.Forms.ComboBox nationalityTypeComboBox;
        private System.Windows.Forms.ToolStripMenuItem nationalityMenuItemTwo;
        private System.Windows.Forms.ToolStripMenuItem flagMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagRemoveMenuItem;
        /// <summary>
        /// A ToolStripComboBox hosts a ComboBox inside a menu; its items and selection are reached
        /// through its ComboBox property or its own Items and SelectedIndex.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox flagComboItem;
        private System.Windows.Forms.ToolStripMenuItem flagSetMenuItem;
        private System.Windows.Forms.ToolStripComboBox flagSizeComboBox;
        private System.Windows.Forms.ToolStripMenuItem flagSizeMenuItem;
        private System.Windows.Forms.Label flagLabel;
        private System.Windows.Forms.ComboBox flagTypeComboBox;
        private System.Windows.Forms.Panel flagPanel;
        private System.Windows.Forms.CheckBox flagEnabledCheckBox;
        private System.Windows.Forms.Panel flagPreviewPanel;
        private System.Windows.Forms.GroupBox flagGroupBox;
        private System.Windows.Forms.ComboBox flagSourceComboBox;
        private editor.Controls.PanelPesColor flagColorPanel;
        /// <summary>
        /// Opacity held as a decimal in the 0 to 100 default range unless the range is changed.
        /// </summary>
        private System.Windows.Forms.NumericUpDown flagOpacityUpDown;
        private System.Windows.Forms.ComboBox flagFirstComboBox;
        private System.Windows.Forms.ComboBox flagSecondComboBox;
        /// <summary>
        /// Three public Labels with numbered names; only the code that sets them shows what each
        /// displays.
        /// </summary>
        public System.Windows.Forms.Label label95;
        public System.Windows.Forms.Label label96;
        public System.Windows.Forms.Label label97;
        private System.Windows.Forms.Button flagSetButton;
        /// <summary>
        /// Width and height are separate controls, so nothing keeps them in any ratio unless code
        /// does so.
        /// </summary>
        private System.Windows.Forms.NumericUpDown flagWidthUpDown;
        private System.Windows.Forms.NumericUpDown flagHeightUpDown;
        private System.Windows.Forms.CheckBox flagEnabledTwoCheckBox;
        private System.Windows.Forms.GroupBox flagOptionsGroupBox;
        private System.Windows.Forms.Button flagCopyButton;
        private System.Windows.Forms.Button flagPasteButton;
        private System.Windows.Forms.Button flagClearButton;
        private System.Windows.Forms.Label flagNameLabel;
        private System.Windows.Forms.GroupBox flagTypeGroupBox;
        /// <summary>
        /// Club and national team inclusion are independent CheckBoxes, so both, either or neither
        /// can be checked.
        /// </summary>
        private System.Windows.Forms.CheckBox IncludeClubTeamsCheckBox;
        private System.Windows.Forms.CheckBox IncludeNationalTeamsCheckBox;
        private System.Windows.Forms.TextBox flagTypeTextBox;
        private System.Windows.Forms.Label flagTypeLabel;
        /// <summary>
        /// Independent CheckBox; its state is read when a CSV import runs.
        /// </summary>
        private System.Windows.Forms.CheckBox FullCsvImportCheckBox;
        private System.Windows.Forms.TextBox ClubTextBox;
        private System.Windows.Forms.Button flagTypeButton;
        private System.Windows.Forms.Panel flagTypePanel;
        private System.Windows.Forms.Panel flagTypeSecondPanel;
        private System.Windows.Forms.TableLayoutPanel flagTypeTableLayout;
        private System.Windows.Forms.Button flagTypeApplyButton;
        private System.Windows.Forms.TextBox flagTypeNameTextBox;
        private System.Windows.Forms.TextBox flagTypeCodeTextBox;
        private System.Windows.Forms.ToolStripMenuItem flagTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagTypeAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagTypeRemoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagTypeSetMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorEighteen;
        private System.Windows.Forms.ToolStripMenuItem flagTypeCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagTypePasteMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorNineteen;
        private System.Windows.Forms.ToolStripMenuItem flagTypeClearMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwenty;
        private System.Windows.Forms.ToolStripMenuItem flagTypeResetMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyOne;
        private System.Windows.Forms.ToolStripMenuItem flagTypeLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flagTypeSaveMenuItem;
        private System.Windows.Forms.CheckBox flagTypeEnabledCheckBox;
        private System.Windows.Forms.NumericUpDown flagTypeWidthUpDown;
        private System.Windows.Forms.NumericUpDown flagTypeHeightUpDown;
        private System.Windows.Forms.Panel flagTypeSizePanel;
        private System.Windows.Forms.TextBox flagTypeSizeTextBox;
        private System.Windows.Forms.CheckBox flagTypeSizeCheckBox;
        /// <summary>
        /// PESPlayerInfo is a control type from editor.Controls; its contents and events are
        /// defined in that type.
        /// </summary>
        private editor.Controls.PESPlayerInfo PlayerInfoPanel;
        /// <summary>
        /// Different field from statusLabel above, as C# names are case-sensitive.
        /// </summary>
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.CheckBox playerInfoCheckBox;
        private System.Windows.Forms.CheckBox playerInfoOneCheckBox;
        private System.Windows.Forms.CheckBox playerInfoTwoCheckBox;
        private System.Windows.Forms.CheckBox playerInfoThreeCheckBox;
        private System.Windows.Forms.ContextMenuStrip playerInfoContextMenu;
        private System.Windows.Forms.ToolStripMenuItem playerInfoCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerInfoPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerInfoClearMenuItem;
        private System.Windows.Forms.CheckBox playerInfoEnabledCheckBox;
        private System.Windows.Forms.TabPage playerInfoTabPage;
        private System.Windows.Forms.Label logoLabel;
        private System.Windows.Forms.GroupBox logoGroup;
        /// <summary>
        /// First of forty PESLogoButton fields, from logoButtonOne to logoButtonFourty with that
        /// spelling; each is a separate control instance with its own events.
        /// </summary>
        private editor.Controls.PESLogoButton logoButtonOne;
        private System.Windows.Forms.Panel logoPanel;
        private editor.Controls.PESLogoButton logoButtonTwo;
        private editor.Controls.PESLogoButton logoButtonThree;
        private editor.Controls.PESLogoButton logoButtonFour;
        private editor.Controls.PESLogoButton logoButtonFive;
        private editor.Controls.PESLogoButton logoButtonSix;
        private editor.Controls.PESLogoButton logoButtonSeven;
        private editor.Controls.PESLogoButton logoButtonEight;
        private editor.Controls.PESLogoButton logoButtonNine;
        private editor.Controls.PESLogoButton logoButtonTen;
        private editor.Controls.PESLogoButton logoButtonEleven;
        private editor.Controls.PESLogoButton logoButtonTwelve;
        private editor.Controls.PESLogoButton logoButtonThirteen;
        private editor.Controls.PESLogoButton logoButtonFourteen;
        private editor.Controls.PESLogoButton logoButtonFifteen;
        private editor.Controls.PESLogoButton logoButtonSixteen;
        private editor.Controls.PESLogoButton logoButtonSeventeen;
        private editor.Controls.PESLogoButton logoButtonEighteen;
        private editor.Controls.PESLogoButton logoButtonNineteen;
        private editor.Controls.PESLogoButton logoButtonTwenty;
        private editor.Controls.PESLogoButton logoButtonTwentyOne;
        private editor.Controls.PESLogoButton logoButtonTwentyTwo;
        private editor.Controls.PESLogoButton logoButtonTwentyThree;
        private editor.Controls.PESLogoButton logoButtonTwentyFour;
        private editor.Controls.PESLogoButton logoButtonTwentyFive;
        private editor.Controls.PESLogoButton logoButtonTwentySix;
        private editor.Controls.PESLogoButton logoButtonTwentySeven;
        private editor.Controls.PESLogoButton logoButtonTwentyEight;
        private editor.Controls.PESLogoButton logoButtonTwentyNine;
        private editor.Controls.PESLogoButton logoButtonThirty;
        private editor.Controls.PESLogoButton logoButtonThirtyOne;
        private editor.Controls.PESLogoButton logoButtonThirtyTwo;
        private editor.Controls.PESLogoButton logoButtonThirtyThree;
        private editor.Controls.PESLogoButton logoButtonThirtyFour;
        private editor.Controls.PESLogoButton logoButtonThirtyFive;
        private editor.Controls.PESLogoButton logoButtonThirtySix;
        private editor.Controls.PESLogoButton logoButtonThirtySeven;
        private editor.Controls.PESLogoButton logoButtonThirtyEight;
        private editor.Controls.PESLogoButton logoButtonThirtyNine;
        private editor.Controls.PESLogoButton logoButtonFourty;
        /// <summary>
        /// Holds the logo buttons only if they are added to its Controls; each control occupies one
        /// cell unless it spans more.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel logoTableLayout;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyTwo;
        private System.Windows.Forms.ToolStripMenuItem logoMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyThree;
        private System.Windows.Forms.ToolStripMenuItem logoSetMenuItem;
        private System.Windows.Forms.Button logoSetButton;
        private System.Windows.Forms.Panel logoPanelTwo;
        private System.Windows.Forms.CheckBox backupCheckBox;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyFour;
        private System.Windows.Forms.ToolStripMenuItem logoClearMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyFive;
        private System.Windows.Forms.ToolStripMenuItem logoResetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoDeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoRenameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoMoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoSizeMenuItem;
        /// <summary>
        /// Minimum and maximum are independent controls; nothing here stops the minimum from being
        /// set above the maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown defenseMaxUpDown;
        private System.Windows.Forms.NumericUpDown defenseMinUpDown;
        /// <summary>
        /// LabelLineWithText is a control type from editor.Controls; five logo line instances and
        /// several more for other groups are declared.
        /// </summary>
        private editor.Controls.LabelLineWithText logoLineOne;
        private editor.Controls.LabelLineWithText logoLineTwo;
        private editor.Controls.LabelLineWithText logoLineThree;
        private editor.Controls.LabelLineWithText logoLineFour;
        /// <summary>
        /// Public Labels with numbered names; other classes can set their Text.
        /// </summary>
        public System.Windows.Forms.Label label57;
        public System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label logoLabelThree;
        private editor.Controls.LabelLineWithText logoLineFive;
        private System.Windows.Forms.Label logoLabelFour;
        private System.Windows.Forms.NumericUpDown logoWidthUpDown;
        private System.Windows.Forms.NumericUpDown logoHeightUpDown;
        private System.Windows.Forms.Label logoLabelFive;
        private System.Windows.Forms.Label logoLabelSix;
        private System.Windows.Forms.Label logoLabelSeven;
        private System.Windows.Forms.Button logoApplyButton;
        private System.Windows.Forms.Button logoCancelButton;
        private System.Windows.Forms.GroupBox logoOptionsGroupBox;
        private System.Windows.Forms.Label logoOptionsLabel;
        /// <summary>
        /// A separate ComboBox from comparisonComboBox above, with its own items and selection.
        /// </summary>
        private System.Windows.Forms.ComboBox comparisonTypeComboBox;
        private System.Windows.Forms.CheckBox logoOptionsCheckBox;
        private System.Windows.Forms.Button logoOptionsButton;
        private System.Windows.Forms.Panel logoOptionsPanel;
        private System.Windows.Forms.Button logoOptionsBrowseButton;
        private System.Windows.Forms.ToolStripMenuItem logoOptionsMenuItem;
        /// <summary>
        /// A ToolStripComboBox in a menu; its SelectedIndex is -1 until an item is chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox logoOptionsComboItem;
        private System.Windows.Forms.ToolStripMenuItem logoOptionsSetMenuItem;
        /// <summary>
        /// Although named like a menu, this is a ToolStripComboBox, so it holds items and a
        /// selection rather than drop-down menu entries.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox importTypeMenu;
        private System.Windows.Forms.Label teamTypeLabel;
        /// <summary>
        /// Public ComboBox; other classes can change the team type selection, raising its
        /// SelectedIndexChanged.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_Teams_Type;
        private System.Windows.Forms.ToolStripMenuItem teamTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamTypeSetMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentySix;
        private System.Windows.Forms.ToolStripMenuItem teamTypeClearMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentySeven;
        private System.Windows.Forms.ToolStripMenuItem teamTypeResetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamTypeLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamTypeSaveMenuItem;
        /// <summary>
        /// SplitButton is a control type from editor.Controls, separate from teamSplitMainButton,
        /// which is a plain Button.
        /// </summary>
        private editor.Controls.SplitButton teamSplitButton;
        private System.Windows.Forms.Button teamSplitMainButton;
        private System.Windows.Forms.ToolStripMenuItem teamSplitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitResetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitDeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitRenameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitMoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitOffsetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitLengthMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitFlagsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitCrcMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitVersionMenuItem;
        private System.Windows.Forms.RadioButton teamSplitRadioButton;
        private System.Windows.Forms.Label teamSplitLabel;
        private System.Windows.Forms.Button teamSplitOpenButton;
        private System.Windows.Forms.ToolStripMenuItem teamSplitOpenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitOpenSetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitOpenClearMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teamSplitOpenResetMenuItem;
        private System.Windows.Forms.Button teamSplitOpenLoadButton;
        private System.Windows.Forms.GroupBox teamSplitGroupBox;
        private System.Windows.Forms.CheckBox teamSplitOneCheckBox;
        private System.Windows.Forms.CheckBox teamSplitTwoCheckBox;
        private System.Windows.Forms.Button teamSplitThreeButton;
        private System.Windows.Forms.Button teamSplitFourButton;
        private System.Windows.Forms.ComboBox teamSplitComboBox;
        public System.Windows.Forms.Label label106;
        /// <summary>
        /// Public ComboBox with a value chosen as text or index, never a number until parsed.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_TeamAdjust_Value;
        private System.Windows.Forms.ComboBox teamAdjustComboBox2;
        public System.Windows.Forms.Label label104;
        public System.Windows.Forms.Label label105;
        /// <summary>
        /// Context menu that, like the others, shows only for controls whose ContextMenuStrip
        /// property points to it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip teamSplitContextMenu;
        private editor.Controls.LabelLineWithText teamSplitLineOne;
        private editor.Controls.LabelLineWithText teamSplitLineTwo;
        private System.Windows.Forms.NumericUpDown teamSplitUpDown;
        private editor.Controls.LabelLineWithText teamSplitLineThree;
        private editor.Controls.LabelLineWithText teamSplitLineFour;
        /// <summary>
        /// A third nested TabControl, with three pages, independent of the main and team tab
        /// controls.
        /// </summary>
        private System.Windows.Forms.TabControl playerTabControl;
        private System.Windows.Forms.TabPage playerFirstTabPage;
        private System.Windows.Forms.TabPage playerSecondTabPage;
        private System.Windows.Forms.TabPage playerThirdTabPage;
        private System.Windows.Forms.Button playerSplitButton;
        private System.Windows.Forms.TableLayoutPanel playerTableLayout;
        private System.Windows.Forms.RadioButton playerRadioOne;
        private System.Windows.Forms.RadioButton playerRadioTwo;
        private System.Windows.Forms.Button playerActionOne;
        private System.Windows.Forms.Button playerActionTwo;
        private System.Windows.Forms.Button playerActionThree;
        private System.Windows.Forms.Button playerActionFour;
        private System.Windows.Forms.Button playerActionFive;
        private System.Windows.Forms.Button playerActionSix;
        private editor.Controls.PESLogoButton playerLogoOne;
        private editor.Controls.PESLogoButton playerLogoTwo;
        private editor.Controls.PESLogoButton playerLogoThree;
        private editor.Controls.PESLogoButton playerLogoFour;
        private editor.Controls.PESLogoButton playerLogoFive;
        private editor.Controls.PESLogoButton playerLogoSix;
        private System.Windows.Forms.Button playerSaveButton;
        /// <summary>
        /// Public ComboBox for file encoding; its selection must be turned into an Encoding object
        /// before it can be used to read or write files.
        /// </summary>
        public System.Windows.Forms.ComboBox comboBox_Settings_EncodingOfFiles;
        private System.Windows.Forms.Button encodingSaveButton;
        private System.Windows.Forms.ComboBox encodingSecondComboBox;
        private System.Windows.Forms.Label encodingLabel;
        private System.Windows.Forms.Button encodingApplyButton;
        /// <summary>
        /// The UTF-8 and ANSI items are ToolStripMenuItems, so checking one does not clear the
        /// other; keeping exactly one checked needs code.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem encodingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingUtf8MenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingAnsiMenuItem;
        private System.Windows.Forms.Button encodingResetButton;
        private System.Windows.Forms.Button encodingClearButton;
        private System.Windows.Forms.ToolStripMenuItem encodingSetMenuItem;
        /// <summary>
        /// Two ToolStripComboBox fields for encoding, encodingComboItem and encodingComboItemTwo,
        /// with separate items and selections.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox encodingComboItem;
        private System.Windows.Forms.ToolStripMenuItem encodingLoadMenuItem;
        private System.Windows.Forms.ToolStripComboBox encodingComboItemTwo;
        private System.Windows.Forms.ToolStripMenuItem encodingSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingDeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingRenameMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingMoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encodingSizeMenuItem;
        private System.Windows.Forms.Button encodingOpenButton;
        private System.Windows.Forms.Button encodingBrowseButton;
        private System.Windows.Forms.TextBox encodingPathTextBox;
        private System.Windows.Forms.TextBox encodingNameTextBox;
        private System.Windows.Forms.Label encodingNameLabel;
        private System.Windows.Forms.Label encodingLabelTwo;
        private System.Windows.Forms.Button encodingUpdateButton;
        private System.Windows.Forms.Label encodingInfoLabel;
        private editor.Controls.LabelLineWithText encodingLineOne;
        private editor.Controls.LabelLineWithText encodingLineTwo;
        private System.Windows.Forms.TextBox encodingTextBox;
        private System.Windows.Forms.ToolStripMenuItem encodingMenuItemTwo;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyEight;
        /// <summary>
        /// ToolStripTextBox hosts a TextBox in a menu; its Text is read like any TextBox.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox encodingToolTextBox;
        private System.Windows.Forms.ToolStripMenuItem encodingToolMenuItem;
        private System.Windows.Forms.Label encodingToolLabel;
        /// <summary>
        /// Input and output are separate text boxes; output shows only what code writes into it.
        /// </summary>
        private System.Windows.Forms.TextBox encodingToolInputTextBox;
        private System.Windows.Forms.Label encodingToolLabelTwo;
        private System.Windows.Forms.TextBox encodingToolOutputTextBox;
        private editor.Controls.PESLogoButton encodingToolButtonOne;
        private editor.Controls.PESLogoButton encodingToolButtonTwo;
        private editor.Controls.PESLogoButton encodingToolButtonThree;
        private editor.Controls.PESLogoButton encodingToolButtonFour;
        private editor.Controls.PESLogoButton encodingToolButtonFive;
        private System.Windows.Forms.ToolStripMenuItem encodingToolMenuItemTwo;
        private System.Windows.Forms.ToolStripMenuItem encodingToolMenuItemThree;
        private System.Windows.Forms.ToolStripMenuItem encodingToolMenuItemFour;
        private System.Windows.Forms.ToolStripMenuItem encodingToolMenuItemFive;
        private System.Windows.Forms.TextBox encodingToolSearchTextBox;
        private System.Windows.Forms.TabControl conversionTabControl;
        private System.Windows.Forms.TabPage conversionFirstTabPage;
        private System.Windows.Forms.TabPage conversionSecondTabPage;
        /// <summary>
        /// FmConversionSettings is a control type from editor.Controls; its settings live in that
        /// control.
        /// </summary>
        private editor.Controls.FmConversionSettings conversionSettingsControl;
        /// <summary>
        /// Public settings CheckBox; any class can read whether the option is on.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_Settings_Other_AutomatickyOpravKopacky;
        private System.Windows.Forms.ToolStripMenuItem conversionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionSetMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorTwentyNine;
        private System.Windows.Forms.ToolStripMenuItem conversionClearMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionResetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionLoadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionCopyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionPasteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionDeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionRenameMenuItem;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so handlers may touch
        /// controls directly, but a Tick cannot run while that thread is busy. Enabled is false and
        /// Interval is 100 milliseconds until set.
        /// </summary>
        private System.Windows.Forms.Timer autoSaveTimer;
        private System.Windows.Forms.ToolStripSeparator separatorThirty;
        private System.Windows.Forms.ToolStripMenuItem conversionMoveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionSizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionOffsetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionLengthMenuItem;
        private System.Windows.Forms.TextBox conversionTextBox;
        private System.Windows.Forms.Button ClearRelinkPathButton;
        private System.Windows.Forms.Button BrowseBinaryButton;
        /// <summary>
        /// Path text box paired with a Browse button; a typed path is only text until code checks
        /// it.
        /// </summary>
        private System.Windows.Forms.TextBox BinaryPathTextBox;
        private System.Windows.Forms.Label conversionLabel;
        private System.Windows.Forms.ToolStripSeparator separatorThirtyOne;
        private System.Windows.Forms.ToolStripMenuItem conversionFlagsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionCrcMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionVersionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionDateMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorThirtyTwo;
        private System.Windows.Forms.ToolStripMenuItem conversionAuthorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionNoteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionLinkMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorThirtyThree;
        private System.Windows.Forms.ToolStripMenuItem conversionEnabledMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversionTagMenuItem;
        private System.Windows.Forms.ToolStripSeparator separatorThirtyFour;
        private System.Windows.Forms.ToolStripTextBox conversionToolTextBox;
        private System.Windows.Forms.Button conversionToolButton;
        private editor.Controls.LabelLineWithText conversionLineLabel;
        private System.Windows.Forms.ToolStripMenuItem conversionIdMenuItem;
        /// <summary>
        /// Second Forms Timer with its own Interval and Enabled state; both timers tick on the UI
        /// thread, so their handlers never run at the same time.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.ToolStripSeparator separatorThirtyFive;
        private System.Windows.Forms.ToolStripMenuItem conversionUpdateMenuItem;
        private System.Windows.Forms.CheckBox formationCheckBox;
        /// <summary>
        /// FormationPreview is a control type from editor.Controls; what it draws is defined in
        /// that type.
        /// </summary>
        private editor.Controls.FormationPreview formationPreview;
        /// <summary>
        /// ItemCheck on a CheckedListBox fires before the item's state changes, so CheckedItems
        /// inside that handler still shows the old state and the new one is in the event's
        /// NewValue.
        /// </summary>
        private System.Windows.Forms.CheckedListBox formationCheckedList;
        private System.Windows.Forms.ToolStripMenuItem formationMenuItem;
        #endregion Ovladaci prvky

        #region Promenne programu
        /// <summary>
        /// The type start_logo is used as named; the field is private and null until assigned.
        /// </summary>
        private start_logo startLogoForm;
        /// <summary>
        /// Hráči v aktuálně načteném OF souboru.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayers;
        /// <summary>
        /// Hráči v druhém načteném souboru OF2.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayersOF2;
        /// <summary>
        /// Týmy v aktuálně načteném OF souboru.
        /// </summary>
        public static List<TeamPES> _ListOfTeams;
        /// <summary>
        /// Týmy v druhém načteném souboru OF2
        /// </summary>
        public static List<TeamPES> _ListOfTeamsOF2;
        /// <summary>
        /// Hráči v načteném PES6 souboru.
        /// </summary>
        public static List<PlayerPES> _ListOfPES6Players;
        /// <summary>
        /// Týmy v načteném PES6 souboru.
        /// </summary>
        public static List<TeamPES> _ListOfPES6Teams;
        /// <summary>
        /// Stadiony v aktuálně načteném OF souboru.
        /// </summary>
        public static List<StadiumPES> _ListOfStadiums;
        /// <summary>
        /// Stadiony v druhém načteném souboru OF2.
        /// </summary>
        public static List<StadiumPES> _ListOfStadiumsOF2;
        /// <summary>
        /// Soutěže v aktuálně načteném OF souboru.
        /// </summary>
        public static List<LeaguePES> _ListOfLeagues;
        /// <summary>
        /// Soutěže v druhém načteném souboru OF2.
        /// </summary>
        public static List<LeaguePES> _ListOfLeaguesOF2;
        /// <summary>
        /// Hráči v načteném FM Patch souboru.
        /// </summary>
        public static List<PlayerFM> _ListOfFMPlayers;
        /// <summary>
        /// Národnosti v načteném FM Patch souboru.
        /// </summary>
        public static List<NationalityPES> _ListOfNationalities;
        /// <summary>
        /// Vlajky v načteném FM Patch souboru.
        /// </summary>
        public static List<FlagPES> _ListOfFlags;
        /// <summary>
        /// Změny v načteném FM Patch souboru.
        /// </summary>
        public static List<ChangeFM> _ListOfFMChanges;
        /// <summary>
        /// Reportáže načtené ze souboru.
        /// </summary>
        public static List<CommentaryPES> _ListOfCommentaries;
        /// <summary>
        /// Emblémy v OF souboru.
        /// </summary>
        public static List<Emblem> _ListOfEmblems;
        /// <summary>
        /// Emblémy v OF souboru v druhém načteném souboru OF2.
        /// </summary>
        public static List<Emblem> _ListOfEmblemsOF2;
        /// <summary>
        /// Like the other data lists above, a public static list shared by the whole process and
        /// null until assigned.
        /// </summary>
        public static List<GrowthTypePES> _ListOfGrowthTypes;

        /// <summary>
        /// OF soubor – abeceda
        /// </summary>
        protected string cesta_k_OF;
        /// <summary>
        /// CSV soubor
        /// </summary>
        protected string cesta_k_CSV;
        /// <summary>
        /// OF2 soubor – abeceda
        /// </summary>
        protected string cesta_k_OF2;
        
        /// <summary>OF soubor pro uložení</summary>
        protected string cesta_k_OF_UlozitJako;
        /// <summary>
        /// Indikuje, zda se mají soupisky týmů, které jsou v seznamu týmů na začátku dané zemi, setřídit podle abecedy
        /// </summary>
        protected int abecedniRazeni;
        /// <summary>
        /// Pole bytů nulové délky.
        /// </summary>
        public static byte[] nulovy_bajt;
        /// <summary>
        /// Typ importu upravených hrácích ve FM Editoru.
        /// </summary>
        public static string modImportu;
        // kvuli FM funkcim
        /// <summary>
        /// Kód státu zapsaný na pevné pozici u každého hráče.
        /// </summary>
        public static int _CFG_freeNationalityIndex;
     
        /// <summary>
        /// ArrayList stores elements as object, so each item read back needs a cast, and a wrong
        /// element type shows up only at run time as an InvalidCastException.
        /// </summary>
        public static System.Collections.ArrayList fmNarodnosti;
        /// <summary>
        /// Untyped like fmNarodnosti, so nothing checks what kind of objects are added.
        /// </summary>
        public static System.Collections.ArrayList fmClub;
        /// <summary>
        /// Untyped ArrayList; all three of these lists are static and null until assigned.
        /// </summary>
        public static System.Collections.ArrayList fmPozice;

        /// <summary>
        /// Typed generic lists, unlike the ArrayLists nearby, so the compiler checks element types.
        /// </summary>
        public static List<KitDefinition> _ListOfKitDefinition;
        public static List<TeamOrderDefinition> _ListOfTeamOrderDefinition;
        /// <summary>
        /// Two more untyped ArrayLists; code reading them must cast every element.
        /// </summary>
        public static System.Collections.ArrayList csvKluby;
        public static System.Collections.ArrayList of2Kluby;

        /// <summary>
        /// Index vybraného týmu v dialogu pro výběr týmu ve FM Editoru.
        /// </summary>
        public static int _FM_vybranyTymIndex;
        /// <summary>
        /// Index vybrané národnosti v FM Editoru.
        /// </summary>
        public static int _FM_vybranaNarodnostIndex;
        /// <summary>
        /// Hledané jméno hráče v FM Editoru.
        /// </summary>
        public static string _FM_zadaneJmenoHrace;
        /// <summary>
        /// Hledaná pozice hráče ve FM Editoru.
        /// </summary>
        public static string _FM_zadanaPoziceHrace;
        /// <summary>
        /// Minimální věk hledaného hráče ve FM Editoru.
        /// </summary>
        public static decimal fmAgeFrom;
        /// <summary>
        /// Maximální věk hledaného hráče ve FM Editoru.
        /// </summary>
        public static decimal fmAgeTo;
        /// <summary>
        /// Minimální výška hledaného hráče ve FM Editoru.
        /// </summary>
        public static decimal fmHeightFrom;
        /// <summary>
        /// Maximální výška hledaného hráče ve FM Editoru.
        /// </summary>
        public static decimal fmHeightTo;
        /// <summary>
        /// Způsob řazení záznamů hledaných hráčů ve FM Editoru.
        /// </summary>
        public static editor.Controls.SelectorOfPlayerFM.SearchConditionsOperator _FM_SearchCondition;
        /// <summary>
        /// Hledaní hráči ve FM Editoru.
        /// </summary>
        public static ListViewItem[] _FM_odpovidajiciZaznamy;

        /// <summary>
        /// Indexy druhého importovaného týmu.
        /// </summary>
        public static int _IMPORT_vybranyTymIndex;
        /// <summary>
        /// Typ importu Import hráčů a rodilosti jmen.
        /// </summary>
        public static int _IMPORT_vybranyModImportu;
        /// <summary>
        /// Jméno pro které se hledají hráči ve FM Editoru.
        /// </summary>
        public static string _FM_vybranyModJmena;
        /// <summary>
        /// Výchozí typ jména při importu hráčů z FM ve jménu autora modu "FM Converter".
        /// </summary>
        public static NameTypeInFmConverter SelectedNameTypeInFmConverter;
        /// <summary>
        /// Nested public enum, so code outside refers to it as MainWindow.NameTypeInFmConverter.
        /// With no explicit values the members are numbered 0 to 3 in order, so reordering them
        /// changes the numbers of any value stored or compared as an int.
        /// </summary>
        public enum NameTypeInFmConverter
        {
            /// <summary>
            /// Value 0, which is also what the static SelectedNameTypeInFmConverter field holds
            /// before anything assigns it.
            /// </summary>
            Default,
            /// <summary>
            /// Value 1.
            /// </summary>
            LatinNameLatinPlayer,
            /// <summary>
            /// Value 2.
            /// </summary>
            LatinNameLocalizedPlayer,
            /// <summary>
            /// Value 3; the trailing comma after it is allowed and adds no member.
            /// </summary>
            LocalizedNameLocalizedPlayer,
        }

        /// <summary>
        /// Znak oddělovač pro CSV soubory.
        /// </summary>
        public static char _TMP_Oddelovac;
        /// <summary>
        /// Indikuje, jestli se mají zobrazit informace o porovnávání hráči a upravení změněných dat v importovaném CSV souboru.
        /// </summary>
        public static bool _TMP_ZaplePorovnaniHracu;
        /// <summary>
        /// Indikuje, jestli se má zobrazit na hlavním okně (pravý panel) spider (radar) graf atributů hráče.
        /// </summary>
        public static bool _TMP_ZaplySpiderChartNaHlavnimOkne;
        /// <summary>
        /// Indikuje, jestli se má zobrazit na hlavním okně (pravý panel) spider (radar) graf atributů v libovolně zvoleném týmu.
        /// </summary>
        public static bool _TMP_ZaplySpiderChartTymuNaHlavnimOkne;
        /// <summary>
        /// Index vybraného hráče na kterém je zvolen režim zobrazení spider grafu aboslutních hodnot.
        /// </summary>
        public static int _TMP_Spider_IndexHrace;
        /// <summary>
        /// Dobíhájí součtu hodnot atributů hráčů při výběru hráčů kteří jsou v daném součtu atributů v rozmezích.
        /// </summary>
        public static double _TMP_RozsahHraceSumMIN;
        /// <summary>
        /// Dobíhájí součtu hodnot atributů hráčů při výběru hráčů kteří jsou v daném součtu atributů v rozmezích.
        /// </summary>
        public static double _TMP_RozsahHraceSumMAX;
        /// <summary>
        /// Indikuje jestli se má generovat jméno hráče viz funkce GenerujNahodneJmenoHrace().
        /// </summary>
        public static bool _TMP_ZaskrtnutePridavaniPrvnihoJmena;
        /// <summary>
        /// Počet hráčů kteří se hodí do aktuálně vybraného národáku.
        /// </summary>
        public static int _TYM_narodak_pocetHracu;
        /// <summary>
        /// Minimální počet hráčů které musí být v národáku.
        /// </summary>
        public static int _TYM_narodak_minimalniPocetHracu;
        /// <summary>
        /// Indikuje, jestli se právě načítaly udaje z FM hry.
        /// </summary>
        public static bool _TMP_nacitaniFMudaju;
        /// <summary>
        /// Public static flags default to false and can be set by any class, so every check of them
        /// sees the latest value written from anywhere.
        /// </summary>
        public static bool _TMP_preruseni_akce;
        /// <summary>
        /// Also false until set, and shared by the whole process like the flag above.
        /// </summary>
        public static bool _TMP_auto_akce;

        /// <summary>
        /// A DateTime field with no initializer holds DateTime.MinValue until assigned, so any
        /// elapsed-time check against it sees a very large interval at first.
        /// </summary>
        private static System.DateTime lastSavedTime;
        /// <summary>
        /// Static bool, false until some code sets it, and then shared by all windows.
        /// </summary>
        private static bool updateChecked;
        /// <summary>
        /// Four private static strings, null until assigned; string methods called on them before
        /// then throw NullReferenceException.
        /// </summary>
        private static string sessionKeyOne;
        private static string sessionKeyTwo;
        private static string sessionKeyThree;
        private static string sessionKeyFour;
        /// <summary>
        /// Holds DateTime.MinValue until assigned, like lastSavedTime.
        /// </summary>
        private static System.DateTime lastUpdateTime;
        /// <summary>
        /// Static int starting at 0; incrementing past int.MaxValue wraps to a negative number
        /// unless checked arithmetic is used.
        /// </summary>
        private static int updateCounter;

        /// <summary>
        /// Indikuje, jestli uvolňovat již použité, nebo i dosud nepoužité obličeje pro nově nahrávané hráče ve FMeditoru.
        /// </summary>
        public static bool _TMP_faceReinkFreeFaces;
        /// <summary>
        /// Indikuje, jestli uvolňovat již použité, nebo i dosud nepoužité účesy pro nově nahrávané hráče ve FM Editoru.
        /// </summary>
        public static bool _TMP_faceReinkFreeHairs;

        /// <summary>
        /// Poslední výška hlavního okna před změněním jeho velikosti.
        /// </summary>
        public static int _TMP_FMformHeight;

        /// <summary>
        /// An instance field, unlike its static neighbours, so each window keeps its own item
        /// reference; null until assigned.
        /// </summary>
        public ListViewItem _TMP_DND_SpiderLastItem;
        /// <summary>
        /// Same type as CurrentEdition but static, so it is shared across all windows rather than
        /// held per window.
        /// </summary>
        public static Data.Edition _TMP_CSV_Import;

        /// <summary>
        /// Indikuje, jestli se má vyvolat požadavek na ukončení aplikace hry PES2018 Editor.
        /// </summary>
        public static bool KILLAPP;

        /// <summary>
        /// C# names are case-sensitive, so this field and dragSourceControl declared below are two
        /// separate references; setting one leaves the other null.
        /// </summary>
        System.Windows.Forms.Control DragSourceControl;
        System.Windows.Forms.Control lastClickedControl;
        /// <summary>
        /// MouseButtons is a flags enum whose default is MouseButtons.None, the value held until a
        /// button is recorded.
        /// </summary>
        System.Windows.Forms.MouseButtons lastMouseButton;
        /// <summary>
        /// A long field, starting at 0, so tick values that exceed the int range can be stored
        /// without overflow.
        /// </summary>
        long lastClickTicks;
        /// <summary>
        /// The explicit 0 matches the default every int field here already gets, so lastMouseY
        /// starts at 0 as well.
        /// </summary>
        int lastMouseX = 0;
        int lastMouseY;
        /// <summary>
        /// Separate from DragSourceControl above despite the same name apart from case.
        /// </summary>
        System.Windows.Forms.Control dragSourceControl;
        int dragStartX;
        int dragStartY;
        int dragOffsetX;
        int dragOffsetY;
        /// <summary>
        /// Drop, drag and offset indexes all start at 0, which is also a valid list index, so a
        /// value of 0 alone cannot tell an unset index from the first row.
        /// </summary>
        int dropTargetIndex;
        int dropTargetOffset;
        int dragItemIndex;
        /// <summary>
        /// Null until a drag assigns it.
        /// </summary>
        System.Windows.Forms.ListViewItem DraggedItem;
        /// <summary>
        /// Starts at -1, unlike the other int fields here, which start at 0.
        /// </summary>
        private int dragCounter = -1;
        private int dragRowIndex;
        private int dragColumnIndex;
        /// <summary>
        /// Another index starting at 0, separate from dropTargetIndex.
        /// </summary>
        private int DropIndex;

        /// <summary>
        /// A private const, fixed at compile time, so it cannot be changed at run time and every
        /// use of it is replaced by its value when built.
        /// </summary>
        const int RowLimit = 8;
        /// <summary>
        /// Typ aktuálně načteneho OF souboru (PES 6 / WE2002/4/5 / PES2008/9 / PES2010/11 / PES2013/14/15/16/17/18.
        /// </summary>
        Data.Edition CurrentEdition;
        /// <summary>
        /// Typ hry PES6 / PES2007.
        /// </summary>
        Data.GAMETYPE currentGameType;
        /// <summary>
        /// Private instance string, null until assigned.
        /// </summary>
        string currentFilePath;
        /// <summary>
        /// Decimal is the type of NumericUpDown.Value, so values can pass between these fields and
        /// those controls without conversion.
        /// </summary>
        decimal currentMinValue;
        decimal currentMaxValue;
        /// <summary>
        /// Public static string shared by the whole process, null until assigned.
        /// </summary>
        public static string _MOD_PLATFORMA;
        /// <summary>
        /// Private static byte arrays shared by all windows; null until assigned, and indexing past
        /// their Length throws IndexOutOfRangeException.
        /// </summary>
        static byte[] completeOfBytes;
        static byte[] completeOf2Bytes;
        /// <summary>
        /// A public const string is copied into any other assembly that references it when that
        /// assembly is compiled, so changing the text requires rebuilding those assemblies as well.
        /// </summary>
        public const string ENTER_NAME_TO_SEARCH = "Enter name of player ...";
        /// <summary>
        /// XmlTextWriter buffers output, so written content reaches its target only after Flush,
        /// Close or Dispose; Close also closes the stream it writes to, and WriteEndDocument closes
        /// any elements still open.
        /// </summary>
        XmlTextWriter xmlRecorder;
        /// <summary>
        /// The explicit false is the same value the field would have by default.
        /// </summary>
        private bool hasUnsavedChanges = false;
        #region 2017 (2017-01-20)
        /// <summary>
        /// Two public static strings, null until assigned; any call on them, such as IndexOf,
        /// before then throws NullReferenceException.
        /// </summary>
        public static string FiltrDiakritikySHacky;
        public static string FiltrDiakritikyBezHacku;
        #endregion
        /// <summary>
        /// KeyValuePair is a struct, so this field is never null; by default its Key and Value are
        /// both null strings.
        /// </summary>
        private KeyValuePair<string, string> currentKeyValuePair;
        /// <summary>
        /// Private string, null until assigned.
        /// </summary>
        private string chantsRelinkPath;
        #endregion Promenne programu
        #region delegates
        /// <summary>
        /// Comparison delegates return a negative number when the first item sorts first, zero when
        /// equal and positive otherwise; List.Sort throws ArgumentNullException if passed a null
        /// Comparison, and its sort is not stable, so teams with equal ratings may swap places.
        /// </summary>
        static Comparison<TeamPES> teamComparisonByRating;
        /// <summary>
        /// Null until assigned, like every delegate field here.
        /// </summary>
        static Comparison<TeamPES> teamComparisonByName;
        /// <summary>
        /// A Predicate returns true for items to keep; List.FindAll, RemoveAll and Exists throw
        /// ArgumentNullException when given a null predicate.
        /// </summary>
        static Predicate<TeamPES> teamFilterPredicate;
        /// <summary>
        /// Separate predicate field; combining several filters needs a new predicate that calls
        /// each one, since a Predicate field holds whatever single delegate chain was assigned.
        /// </summary>
        static Predicate<TeamPES> teamFilterByNationality;
        /// <summary>
        /// Compares string and int pairs; sorting by count, a result such as b.Value minus a.Value
        /// would order higher counts first, but only the assigned delegate defines the actual
        /// order.
        /// </summary>
        static Comparison<KeyValuePair<string, int>> keyValueComparisonByCount;
        /// <summary>
        /// Static, so a filter assigned here applies to every window that reads it.
        /// </summary>
        static Predicate<TeamPES> teamFilterByLeague;
        static Predicate<TeamPES> teamFilterByType;
        /// <summary>
        /// Like the other predicates, invoking this field directly while it is null throws
        /// NullReferenceException.
        /// </summary>
        static Predicate<TeamPES> teamFilterByActive;
        /// <summary>
        /// Comparison for FakeNameItem objects, null until assigned and shared by the whole
        /// process.
        /// </summary>
        static Comparison<FakeNameItem> fakeNameItemComparison;
        #endregion delegates
    }
}
