/*
 * Declares the state MainWindow keeps: Windows Forms controls, dialogs, menus and components as
 * instance fields, plus a block of static lists, arrays, strings, delegates and flags that belong
 * to the type rather than to one window. None of these declarations runs code. Every control field
 * has no initializer, so each stays null until it is constructed and assigned, and code that
 * touches a control must run after that. The static List and ArrayList fields are created when the
 * type is initialized, so they start empty rather than null. The static arrays, strings and
 * delegates start null, and the value-type fields start at their defaults. Public fields, static
 * or instance, can be read and replaced by any code that can reach MainWindow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml;
using editor.Controls;
using editor.Data;
using static editor.Data.Grafika;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// A const, so the 8 is fixed when the code is built and cannot change at runtime. Being
        /// private, it is read only inside MainWindow, and changing it means rebuilding.
        /// </summary>
        private const int IconSpacing = 8;

        /// <summary>
        /// IContainer from System.ComponentModel keeps the components added to it, and disposing
        /// the container disposes each of them. The field starts null, so any dispose path has to
        /// check it before calling Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// A MenuStrip appears only once it is in the form's Controls collection. Assigning it to
        /// Form.MainMenuStrip also lets the form send keyboard menu activation to it.
        /// </summary>
        private MenuStrip mainMenu;

        /// <summary>
        /// The top-level menu items keep their children in DropDownItems. An item removed from that
        /// collection is not disposed by the removal.
        /// </summary>
        private ToolStripMenuItem fileMenu;

        private ToolStripMenuItem editMenu;

        private ToolStripMenuItem toolsMenu;

        private ToolStripMenuItem helpMenu;

        private ToolStripMenuItem openItem;

        private ToolStripMenuItem saveItem;

        private ToolStripMenuItem exitItem;

        /// <summary>
        /// A TabControl shows one TabPage at a time, and SelectedIndex is -1 when it has no pages.
        /// Removing a page from TabPages hides its controls but does not dispose them.
        /// </summary>
        private TabControl mainTabs;

        private TabPage playersTab;

        private TabPage teamsTab;

        /// <summary>
        /// OpenFileDialog.ShowDialog returns DialogResult.OK only when the user picks a file.
        /// FileName keeps the last choice between calls, so the same instance offers that name
        /// again the next time it opens.
        /// </summary>
        private OpenFileDialog openPesDialog;

        private OpenFileDialog csvFileDialog;

        /// <summary>
        /// SaveFileDialog only returns a path and never creates or writes the file. While
        /// OverwritePrompt is true, which is its default, it asks before letting the user pick an
        /// existing file.
        /// </summary>
        private SaveFileDialog savePesDialog;

        private SaveFileDialog saveCsvDialog;

        private TabPage stadiumsTab;

        private TabPage leaguesTab;

        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is chosen. Setting it in code raises
        /// SelectedIndexChanged just as a user choice does, so filling or preselecting a combo also
        /// runs any handler attached to that event.
        /// </summary>
        private ComboBox teamComboBox;

        private ComboBox FirstTeamComboBox;

        private ComboBox NationalTeamCombo;

        private Button applyButton2;

        /// <summary>
        /// A ListBox shows each item's ToString() unless DisplayMember is set. SelectedIndex is -1
        /// with no selection, so using it to index a parallel list needs a check first.
        /// </summary>
        private ListBox playerListBox;

        private Label statusLabel;

        /// <summary>
        /// Setting PictureBox.Image to a new image does not dispose the previous one. Whoever
        /// replaces the image is responsible for disposing the old one.
        /// </summary>
        private PictureBox logoPictureBox;

        /// <summary>
        /// A ListViewItem can belong to only one ListView at a time. Adding an item that already
        /// sits in another list throws ArgumentException, so an item moved between lists must be
        /// removed from its old list or cloned first.
        /// </summary>
        private ListView playerListView;

        /// <summary>
        /// A ColumnHeader shows only after it is added to a ListView's Columns collection. When
        /// column reordering is allowed, its DisplayIndex can differ from its Index, so screen
        /// position and collection position are not interchangeable.
        /// </summary>
        private ColumnHeader playerNameColumn;

        private ColumnHeader playerTeamColumn;

        private ToolStripMenuItem viewMenu;

        private ToolStripMenuItem languageMenu;

        private ColumnHeader positionColumn;

        private ListView FirstTeamPlayersList;

        private ColumnHeader teamNameColumn;

        private ColumnHeader teamLeagueColumn;

        private ColumnHeader teamCountryColumn;

        private ListView ClubPlayerList;

        private ColumnHeader stadiumNameColumn;

        private ColumnHeader stadiumCapacityColumn;

        private ColumnHeader stadiumCityColumn;

        /// <summary>
        /// ListView.SelectedItems and SelectedIndices are empty, not null, when nothing is
        /// selected. Reading element [0] without checking Count throws ArgumentOutOfRangeException.
        /// </summary>
        private ListView leagueListView;

        private ListView kitListView;

        /// <summary>
        /// A ContextMenuStrip opens for whichever control it is assigned to. Its SourceControl
        /// property tells the handlers which control that was, which matters when one menu serves
        /// several lists.
        /// </summary>
        private ContextMenuStrip playerContextMenu;

        private ToolStripMenuItem playerCopyItem;

        private ToolStripMenuItem playerPasteItem;

        private ToolStripMenuItem playerDeleteItem;

        private ColumnHeader kitNumberColumn;

        private ColumnHeader kitNameColumn;

        private ContextMenuStrip teamContextMenu;

        private ToolStripMenuItem teamCopyItem;

        private ToolStripMenuItem teamPasteItem;

        private ToolStripMenuItem teamDeleteItem;

        private ContextMenuStrip stadiumContextMenu;

        private ToolStripMenuItem stadiumCopyItem;

        private ToolStripMenuItem stadiumPasteItem;

        private ToolStripMenuItem stadiumDeleteItem;

        private ToolStripMenuItem leagueCopyItem;

        private ToolStripMenuItem leaguePasteItem;

        private ColumnHeader kitColumn;

        private ToolStripMenuItem fmImportItem;

        private ToolStripMenuItem fmExportItem;

        private ToolStripMenuItem csvImportItem;

        private ToolStripMenuItem csvExportItem;

        private ColumnHeader nameColumn;

        private ColumnHeader valueColumn;

        private Button buttonColorPreview;

        private ComboBox TeamSelectBox;

        private Label searchLabel;

        private TextBox TeamNameBox;

        private Label nameLabel;

        private Label ageLabel;

        private ListView listViewTeams;

        private TextBox firstNameTextBox;

        private TextBox lastNameTextBox;

        private ListView squadListView;

        private Label surnameLabel;

        private Label weightLabel;

        private ListView attributesListView;

        /// <summary>
        /// A GroupBox is a container. Disabling or hiding it disables or hides every control inside
        /// it, whatever those controls' own Enabled and Visible values are.
        /// </summary>
        private GroupBox attributesGroup;

        private Label attributeLabel;

        private ColumnHeader attributeNameColumn;

        private ColumnHeader attributeValueColumn;

        private ColumnHeader attributeMinColumn;

        private ColumnHeader attributeMaxColumn;

        private ColumnHeader attributeNoteColumn;

        private Label birthdayLabel;

        private TextBox birthdayTextBox;

        private Label heightValueLabel;

        private TextBox heightTextBox;

        private TextBox weightTextBox;

        private ListView skillListView;

        private Label skillLabel;

        private Label numberLabel;

        private TextBox numberTextBox;

        private TextBox shirtNameTextBox;

        private ListView traitListView;

        private ColumnHeader traitNameColumn;

        private ColumnHeader traitValueColumn;

        private GroupBox contractGroup;

        /// <summary>
        /// MaskedTextBox accepts only input that fits its Mask. What Text returns depends on
        /// TextMaskFormat, whose default includes literals but not prompt characters, so code
        /// parsing the text has to expect the mask's literal characters in the string.
        /// </summary>
        private MaskedTextBox contractMaskedTextBox;

        /// <summary>
        /// One ToolTip component serves many controls. SetToolTip stores one text per control, and
        /// passing null removes that control's tip.
        /// </summary>
        private ToolTip hintToolTip;

        private TextBox clubNationalityBox;

        private Label contractLabel;

        private Label salaryLabel;

        private Label valueLabel;

        private ColumnHeader valueColumnOne;

        private ColumnHeader valueColumnTwo;

        private Label roleLabel;

        private TextBox roleTextBox;

        private GroupBox positionGroup;

        private Label positionLabel;

        private TextBox positionTextBox;

        private Label adjustLabel;

        /// <summary>
        /// Public, unlike most control fields, so any code holding this MainWindow can read this
        /// label or replace the reference. Replacing the field does not take the old label out of
        /// the form's Controls collection, so a new label put there would not appear in its place.
        /// </summary>
        public Label label_StatsAdjust_Position;

        public ComboBox comboBox_StatsAdjust_Position;

        private Button adjustApplyButton;

        /// <summary>
        /// NumericUpDown.Value is a decimal held between Minimum and Maximum. Setting Value outside
        /// that range in code throws ArgumentOutOfRangeException, while text typed out of range is
        /// pulled back to the nearer bound when the control validates it.
        /// </summary>
        private NumericUpDown adjustValueUpDown;

        private ComboBox OperationCombo;

        public Label label7;

        public Label label_StatsAdjust_Team;

        private ComboBox AbilityCombo;

        private ComboBox TeamIndexCombo;

        public Label label6;

        public Label label9;

        private Button adjustRunButton;

        private TextBox adjustNoteTextBox;

        private GroupBox transferGroup;

        private Button transferSearchButton;

        private Button transferAddButton;

        private GroupBox transferOptionsGroup;

        private TabPage transferTab;

        private Button transferSaveButton;

        /// <summary>
        /// With AutoCheck on, these two radio buttons clear each other only if they share a parent
        /// container. Checking one then unchecks the other, and CheckedChanged fires on both.
        /// </summary>
        private RadioButton ValueFalseRadio;

        private RadioButton ValueTrueRadio;

        private Button transferBrowseButton;

        private ComboBox SpecialAbilityCombo;

        private Button transferClearButton;

        private GroupBox transferOneGroup;

        private GroupBox transferTwoGroup;

        private GroupBox transferThreeGroup;

        private Button transferApplyButton;

        /// <summary>
        /// Radio buttons with AutoCheck on exclude each other only among siblings in one parent.
        /// The player-name set and the team-name set below are separate choices only while they sit
        /// in different containers; putting them in one container would make them a single choice
        /// across all nine.
        /// </summary>
        private RadioButton radioNoChangePlayers;

        private RadioButton radioPlayersLower;

        private RadioButton radioPlayersUpper;

        private RadioButton radioPlayersTitleCase;

        private RadioButton radioTeamsSpecial;

        private RadioButton radioNoChangeTeams;

        private RadioButton radioTeamsLower;

        private RadioButton radioTeamsUpper;

        private RadioButton radioTeamsTitleCase;

        /// <summary>
        /// A separate SaveFileDialog instance from saveCsvDialog. Each keeps its own FileName,
        /// Filter and InitialDirectory, so a choice made in one is not seen by the other.
        /// </summary>
        private SaveFileDialog csvSaveDialog;

        private ColumnHeader transferNameColumn;

        private ColumnHeader transferValueColumn;

        private TabPage commentaryTab;

        private GroupBox commentaryGroup;

        private Button buttonBrowseGeneral;

        /// <summary>
        /// When ThreeState is on, CheckBox.Checked is true for both the Checked and the
        /// Indeterminate states. Code that has to tell those two states apart reads CheckState
        /// instead.
        /// </summary>
        private CheckBox commentaryEnabledCheckBox;

        private TextBox commentaryTextBox;

        private GroupBox commentaryKindGroup;

        private RadioButton commentaryFirstRadio;

        private RadioButton commentarySecondRadio;

        private RadioButton commentaryThirdRadio;

        private RadioButton commentaryFourthRadio;

        private RadioButton commentaryFifthRadio;

        private GroupBox commentaryLanguageGroup;

        private RadioButton commentaryLangOneRadio;

        private RadioButton commentaryLangTwoRadio;

        private RadioButton commentaryLangThreeRadio;

        private RadioButton commentaryLangFourRadio;

        private GroupBox commentaryOptionsGroup;

        private CheckBox commentaryOptionCheckBox;

        private Label commentaryPathLabel;

        private Button buttonBrowsePesCsv;

        private TextBox commentaryNameTextBox;

        private Label commentaryNameLabel;

        private Label commentaryTeamLabel;

        private Button buttonBrowseFmScout;

        private TextBox commentaryPathTextBox;

        private Button buttonClearPesCsv;

        private Button buttonClearFmScout;

        private Button buttonClearGeneral;

        /// <summary>
        /// ToolStripMenuItem has no radio grouping. With CheckOnClick or a manual Checked, each
        /// item toggles on its own, so keeping only one language item checked falls to the code
        /// that handles them.
        /// </summary>
        private ToolStripMenuItem languageEnglishItem;

        private ToolStripMenuItem languageCzechItem;

        private Button buttonBrowseCommentary;

        private ToolStripMenuItem toolsExportItem;

        private ToolStripMenuItem toolsImportItem;

        private ToolStripMenuItem toolsSettingsItem;

        private ToolStripMenuItem toolsBackupItem;

        private ToolStripMenuItem toolsRestoreItem;

        private ToolStripMenuItem toolsCleanItem;

        private ToolStripMenuItem toolsRepairItem;

        private ToolStripMenuItem toolsScanItem;

        private ToolStripMenuItem toolsLogItem;

        private ToolStripMenuItem toolsUpdateItem;

        private ToolStripMenuItem toolsAboutItem;

        private ToolStripMenuItem toolsHelpItem;

        private ToolStripMenuItem toolsWebItem;

        /// <summary>
        /// FolderBrowserDialog returns the chosen folder in SelectedPath and keeps it for the next
        /// ShowDialog on the same instance. It returns no path when the user cancels.
        /// </summary>
        private FolderBrowserDialog exportFolderDialog;

        private OpenFileDialog importFileDialog;

        private ListBox transferListBox;

        private Button transferRefreshButton;

        private Panel transferPanel;

        private Label transferLabelOne;

        private Label transferLabelTwo;

        private Label transferLabelThree;

        private Label transferLabelFour;

        private Label transferLabelFive;

        private Label transferLabelSix;

        private Label transferLabelSeven;

        private Label transferLabelEight;

        private Label transferLabelNine;

        private Label transferLabelTen;

        private Label transferLabelEleven;

        private Label transferLabelTwelve;

        private Label transferLabelThirteen;

        private TextBox nationalityBox;

        private Label transferFeeLabel;

        private Label transferAgeLabel;

        private NumericUpDown transferAgeUpDown;

        private Label transferHeightLabel;

        private NumericUpDown transferHeightUpDown;

        private Label transferWeightLabel;

        private Label transferPositionLabel;

        private Button ButtonApplyImport;

        private Button ButtonClearImport;

        private Label transferStatusLabel;

        private ListView OfListView;

        private ColumnHeader transferResultNameColumn;

        private ColumnHeader transferResultValueColumn;

        private ColumnHeader transferResultTeamColumn;

        private GroupBox transferSearchGroup;

        private Button transferSearchAllButton;

        private Button transferSearchNextButton;

        private ComboBox ComboClubs;

        private Label transferSearchLabel;

        private Label transferSearchTextLabel;

        private TextBox transferSearchTextBox;

        private GroupBox transferDetailGroup;

        private Label transferDetailLabel;

        private Label transferDetailValueLabel;

        private TextBox transferDetailTextBox;

        private Button transferDetailButton;

        private Button ButtonOpenEditor;

        private CheckBox transferDetailCheckBox;

        private CheckBox transferDetailOtherCheckBox;

        private Button transferDetailSaveButton;

        private ToolStripMenuItem optionsSaveItem;

        private ToolStripMenuItem optionsLoadItem;

        private TextBox infoLabelTextBox;

        public TextBox textBox_InfoLabelVMenu;

        private ToolStripMenuItem optionsResetItem;

        private ToolStripMenuItem optionsDefaultItem;

        private GroupBox dribbleGroup;

        private Button dribbleApplyButton;

        private Label dribbleStyleLabel;

        public ComboBox comboBox_StatsAdjust_comboBoxMotionDribbleStyle;

        private ToolStripMenuItem ClubExportMenuItem;

        private ToolStripMenuItem optionsImportItem;

        private GroupBox shirtGroup;

        private CheckBox shirtEnabledCheckBox;

        public TextBox textBox_Transfery_ShirtNumber;

        private RadioButton radioPlayersSpecialName;

        private CheckBox shirtCheckBox;

        private Label shirtNumberLabel;

        private Label shirtNameLabel;

        private ComboBox shirtFirstComboBox;

        private ComboBox shirtSecondComboBox;

        private Label shirtTypeLabel;

        private Panel shirtPanelOne;

        private Panel shirtPanelTwo;

        private Panel shirtPanelThree;

        private CheckBox shirtSleeveCheckBox;

        private GroupBox shirtSleeveGroup;

        private Button shirtSleeveButton;

        private Button shirtSleeveResetButton;

        private Label shirtSleeveLabel;

        private Label shirtSleeveTypeLabel;

        private ComboBox shirtSleeveComboBox;

        private TextBox HiddenZeroBox;

        private TextBox shirtSleeveNameTextBox;

        private TextBox shirtSleeveNumberTextBox;

        private Button shirtSleeveApplyButton;

        /// <summary>
        /// Public, so code outside MainWindow can change its items directly. Those changes must run
        /// on the thread that created the control; from any other thread Windows Forms throws
        /// InvalidOperationException when cross-thread checking is on, as it is by default under a
        /// debugger.
        /// </summary>
        public ListView listViewSeznamHracuFM;

        private ColumnHeader fmNameColumn;

        private ColumnHeader fmClubColumn;

        private ColumnHeader fmPositionColumn;

        private ColumnHeader fmAgeColumn;

        private ColumnHeader fmNationalityColumn;

        public ComboBox comboBoxFavSide;

        private GroupBox positionsGroup;

        /// <summary>
        /// The position check boxes are public, like the regular-position combo, so code outside
        /// MainWindow can set them as well as the user. Each CheckBox is independent of the others,
        /// so any number of them can be ticked at once.
        /// </summary>
        public CheckBox checkBoxPosAM;

        public CheckBox checkBoxPosDM;

        public CheckBox checkBoxPosCF;

        public CheckBox checkBoxPosSM;

        public CheckBox checkBoxPosSB;

        private Label regularPositionLabel;

        public ComboBox comboBoxRegPosition;

        public CheckBox checkBoxPosSS;

        public CheckBox checkBoxPosCM;

        public CheckBox checkBoxPosCB;

        public CheckBox checkBoxPosWF;

        public CheckBox checkBoxPosWB;

        public CheckBox checkBoxPosSW;

        public CheckBox checkBoxPosGK;

        private ContextMenuStrip fmContextMenu;

        private ToolStripMenuItem fmCopyItem;

        private ToolStripMenuItem fmPasteItem;

        private GroupBox fmGroupOne;

        private GroupBox fmGroupTwo;

        private Button fmFirstButton;

        private Button fmSecondButton;

        private Button fmThirdButton;

        private Button OfSelectButton;

        private Label fmLabelOne;

        private Label fmLabelTwo;

        private Button fmSearchButton;

        private ComboBox fmNationalityComboBox;

        private CheckBox fmEnabledCheckBox;

        private GroupBox fmOptionsGroup;

        private Button ApplyButton;

        private TextBox FilePathBox;

        private Button buttonBrowseXml;

        private ToolStripMenuItem fmOptionsItem;

        private ToolStripMenuItem fmExtraItem;

        private ToolStripMenuItem fmSettingsItem;

        /// <summary>
        /// Six radio buttons. With AutoCheck, checking one clears whichever sibling in the same
        /// container was checked, and CheckedChanged fires for both: once for the button cleared
        /// and once for the button set.
        /// </summary>
        private RadioButton InjuryRadioOne;

        private RadioButton InjuryRadioTwo;

        private RadioButton InjuryRadioThree;

        private RadioButton InjuryRadioFour;

        private RadioButton InjuryRadioFive;

        private RadioButton InjuryRadioSix;

        public ComboBox comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny;

        private Button injuryApplyButton;

        public Label label10;

        private ComboBox OtherOperationCombo;

        private ComboBox OtherAbilityCombo;

        /// <summary>
        /// DecimalPlaces changes only how a NumericUpDown displays its value. Value set from code
        /// can still carry a fraction, so code needing a whole number must round or cast it
        /// explicitly.
        /// </summary>
        private NumericUpDown injuryDaysUpDown;

        private TabControl settingsTabs;

        private TabPage settingsGeneralTab;

        private TabPage settingsPathsTab;

        private TabPage settingsAdvancedTab;

        private GroupBox settingsGroupOne;

        private GroupBox settingsGroupTwo;

        private Label SelectedNameLabel;

        private CheckBox settingsFirstCheckBox;

        private CheckBox settingsSecondCheckBox;

        private CheckBox settingsThirdCheckBox;

        private Button settingsBrowseButton;

        private Button settingsResetButton;

        private ListView settingsPlayerListView;

        private ListView settingsTeamListView;

        private ListBox settingsLeftListBox;

        private ListBox settingsRightListBox;

        private CheckBox settingsFourthCheckBox;

        private CheckBox settingsFifthCheckBox;

        private CheckBox settingsSixthCheckBox;

        private NumericUpDown settingsLimitUpDown;

        private Button settingsExtraButton;

        private ToolStripMenuItem settingsMenuItem;

        private GroupBox settingsFormatGroup;

        private ComboBox settingsFormatComboBox;

        private Button settingsFormatButton;

        public ComboBox comboBoxGrowthTypeInText;

        private CheckBox settingsSeventhCheckBox;

        /// <summary>
        /// Each NumericUpDown checks its value only against its own Minimum and Maximum. Nothing in
        /// these two controls keeps MinValueInput at or below MaxValueInput, so code reading them
        /// as a range has to handle a minimum above the maximum, for example 80 with 60.
        /// </summary>
        private NumericUpDown MaxValueInput;

        private NumericUpDown MinValueInput;

        public TextBox textBox_Transfery_PlayerName;

        public TextBox textBox_Transfery_PlayerShirtName;

        public ComboBox comboBox_StatsAdjust_PositionEqualOrNot;

        private TabPage exportTab;

        private Label exportLabel;

        private Button exportButtonOne;

        private Button exportButtonTwo;

        private Button exportButtonThree;

        private Button exportButtonFour;

        private Button exportButtonFive;

        private Button exportButtonSix;

        private Button exportButtonSeven;

        private Button exportButtonEight;

        private Button exportButtonNine;

        private Button exportButtonTen;

        private Button exportButtonEleven;

        private Button exportButtonTwelve;

        private GroupBox exportGroupOne;

        private GroupBox exportGroupTwo;

        private GroupBox exportGroupThree;

        private GroupBox exportGroupFour;

        private Label exportNoteLabel;

        private CheckBox exportCheckBox;

        private Button exportSaveButton;

        private ToolStripMenuItem exportMenuItem;

        private Button exportOpenButton;

        private Button exportFolderButton;

        private GroupBox exportGroupFive;

        private Button exportFirstButton;

        private Button exportSecondButton;

        private Button exportThirdButton;

        private Button exportFourthButton;

        private Button exportFifthButton;

        private Button exportSixthButton;

        private Button exportSeventhButton;

        private Button exportEighthButton;

        private Button exportNinthButton;

        private Button exportTenthButton;

        private Button exportEleventhButton;

        private ListView TeamIdsList;

        private ColumnHeader exportNameColumn;

        private ColumnHeader exportPathColumn;

        private ColumnHeader exportSizeColumn;

        private Button exportRefreshButton;

        private Button exportClearButton;

        private Button exportDeleteButton;

        private Button exportMoveUpButton;

        private Button exportMoveDownButton;

        private Button exportAllButton;

        private Button exportNoneButton;

        private GroupBox exportOptionsGroup;

        private Button exportOptionsButton;

        private NumericUpDown exportCountUpDown;

        private Label exportCountLabel;

        private Label exportStartLabel;

        private Label exportEndLabel;

        private NumericUpDown exportStartUpDown;

        private NumericUpDown exportEndUpDown;

        private Button exportPreviewButton;

        private Label exportFormatLabel;

        private CheckBox exportFormatCheckBox;

        private Label exportPathLabel;

        private Button exportBrowseButton;

        private ListView attributeListView;

        private ColumnHeader exportFileNameColumn;

        private ColumnHeader exportFileTypeColumn;

        private ColumnHeader exportFileSizeColumn;

        private ColumnHeader exportFileDateColumn;

        private ToolStripSeparator toolSeparatorOne;

        private ToolStripSeparator toolSeparatorTwo;

        private ToolStripSeparator toolSeparatorThree;

        private ToolStripSeparator toolSeparatorFour;

        private ToolStripSeparator toolSeparatorFive;

        private ToolStripSeparator toolSeparatorSix;

        private ToolStripSeparator toolSeparatorSeven;

        private ToolStripSeparator toolSeparatorEight;

        private ToolStripSeparator toolSeparatorNine;

        private ToolStripSeparator toolSeparatorTen;

        private ToolStripSeparator toolSeparatorEleven;

        private ToolStripSeparator toolSeparatorTwelve;

        private ToolStripSeparator toolSeparatorThirteen;

        private ToolStripMenuItem toolMenuItemOne;

        private ToolStripMenuItem toolMenuItemTwo;

        private ToolStripMenuItem toolMenuItemThree;

        private ToolStripMenuItem toolMenuItemFour;

        private ToolStripMenuItem toolMenuItemFive;

        private ToolStripMenuItem toolMenuItemSix;

        private ToolStripMenuItem toolMenuItemSeven;

        private ToolStripMenuItem toolMenuItemEight;

        private ToolStripMenuItem toolMenuItemNine;

        private ToolStripSeparator toolSeparatorFourteen;

        private ToolStripMenuItem toolMenuItemTen;

        private ToolStripMenuItem toolMenuItemEleven;

        private ToolStripMenuItem toolMenuItemTwelve;

        private ToolStripMenuItem toolMenuItemThirteen;

        private ToolStripMenuItem toolMenuItemFourteen;

        private ToolStripMenuItem toolMenuItemFifteen;

        private ToolStripMenuItem toolMenuItemSixteen;

        private ToolStripMenuItem toolMenuItemSeventeen;

        private ToolStripMenuItem toolMenuItemEighteen;

        private Button exportFolderOpenButton;

        private GroupBox exportFormatGroup;

        private CheckBox exportFormatOneCheckBox;

        private CheckBox exportFormatTwoCheckBox;

        private CheckBox exportFormatThreeCheckBox;

        private GroupBox exportNumberGroup;

        private Label exportNumberLabel;

        private Label exportSeparatorLabel;

        /// <summary>
        /// FromTeamUpDown and ToTeamUpDown each clamp only to their own bounds. Code treating them
        /// as an inclusive span has to cope with From above To; with From 3 and To 5 the span holds
        /// 3, 4 and 5, three values.
        /// </summary>
        private NumericUpDown ToTeamUpDown;

        private NumericUpDown FromTeamUpDown;

        private Button exportStartButton;

        private PanelPesColor primaryColorPanel;

        private Label colorLabel;

        private PanelPesColor secondaryColorPanel;

        private Button colorPickButton;

        private PanelPesColor tertiaryColorPanel;

        private Label kitStyleLabel;

        private Button kitStyleButton;

        private GroupBox kitStyleGroup;

        private CheckBox kitStyleCheckBox;

        private Button kitStyleApplyButton;

        private Button kitStyleResetButton;

        private Panel kitStylePanel;

        private Label kitStyleLabelTwo;

        private Button kitStyleButtonTwo;

        private Button kitStyleButtonThree;

        private Button kitStyleButtonFour;

        /// <summary>
        /// As with MinValueInput and MaxValueInput, RangeLowInput is not tied to RangeHighInput, so
        /// the low value can exceed the high one.
        /// </summary>
        private NumericUpDown RangeHighInput;

        private NumericUpDown RangeLowInput;

        private GroupBox kitStyleGroupTwo;

        private GroupBox kitStyleGroupThree;

        private Button kitStyleButtonFive;

        private Button ButtonSaveImport;

        private GroupBox kitStyleGroupFour;

        private Button kitStyleButtonSeven;

        private Button applyButton;

        private GroupBox importOptionsGroup;

        private CheckBox chantsCheck;

        private CheckBox flagCheck;

        private CheckBox kitNumbersCheck;

        private CheckBox kitStyleCheckFour;

        private CheckBox kitStyleCheckFive;

        private CheckBox kitStyleCheckSix;

        private GroupBox importGroup;

        private Label kitStyleLabelThree;

        private Label kitStyleLabelFour;

        private NumericUpDown endTeamUpDown;

        private NumericUpDown kitStyleUpDownFour;

        private GroupBox kitStyleGroupSeven;

        private Button kitStyleButtonNine;

        private Button kitStyleButtonTen;

        private Button kitStyleButtonEleven;

        private Button kitStyleButtonTwelve;

        private Button kitStyleButtonThirteen;

        private Button kitStyleButtonFourteen;

        private GroupBox kitStyleGroupEight;

        private Button kitStyleButtonFifteen;

        private Label kitStyleLabelFive;

        private Button kitStyleButtonSixteen;

        private ComboBox ExtensionCombo;

        private Button kitStyleButtonSeventeen;

        private RadioButton kitStyleRadioOne;

        private RadioButton kitStyleRadioTwo;

        private RadioButton kitStyleRadioThree;

        private RadioButton kitStyleRadioFour;

        private RadioButton kitStyleRadioFive;

        private RadioButton kitStyleRadioSix;

        private RadioButton kitStyleRadioSeven;

        private RadioButton kitStyleRadioEight;

        private RadioButton kitStyleRadioNine;

        private GroupBox kitStyleGroupNine;

        private Button kitStyleButtonEighteen;

        private Button kitStyleButtonNineteen;

        private Button kitStyleButtonTwenty;

        private Button kitStyleButtonTwentyOne;

        private Button kitStyleButtonTwentyTwo;

        private GroupBox kitStyleGroupTen;

        private TableLayoutPanel kitLayoutPanel;

        private Panel kitPanelOne;

        private Panel kitPanelTwo;

        private Panel kitPanelThree;

        private Panel kitPanelFour;

        private TableLayoutPanel kitTableLayout;

        private Panel kitPanelFive;

        private TextBox kitTextBox;

        private Panel kitPanelSix;

        private TableLayoutPanel kitTableLayoutTwo;

        private TableLayoutPanel kitTableLayoutThree;

        private Panel kitPanelSeven;

        private Panel kitPanelEight;

        private CheckBox kitCheckBox;

        private Label commentaryLabel;

        public TextBox textBox_Transfery_Commentary;

        /// <summary>
        /// An ImageList holds all its images at one ImageSize and ColorDepth and rescales any image
        /// added at another size. A ListView refers to its images through ImageIndex or ImageKey.
        /// </summary>
        private ImageList playerImageList;

        private ToolStripMenuItem imageMenuItem;

        private ToolStripMenuItem imageExportItem;

        private ToolStripMenuItem imageImportItem;

        private ImageList teamImageList;

        private Button imageBrowseButton;

        private ToolStripSeparator imageSeparator;

        private ToolStripMenuItem imageResetItem;

        private GroupBox imageGroup;

        private ComboBox comboBoxMatchMode;

        private CheckBox checkBoxMatchByShirtName;

        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread. It raises ProgressChanged and
        /// RunWorkerCompleted on the thread that called RunWorkerAsync when that thread has a
        /// Windows Forms synchronization context, so those handlers may touch controls but DoWork
        /// may not. An exception in DoWork arrives in RunWorkerCompleted as e.Error, and reading
        /// e.Result then throws. Calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private BackgroundWorker loadWorker;

        private TextBox PlayerNameBox13;

        private Label imageNameLabel;

        private TextBox PlayerNameBox12;

        private Label imagePathLabel;

        private TextBox PlayerNameBox11;

        private Label imageSizeLabel;

        private TextBox PlayerNameBox10;

        private Label imageWidthLabel;

        private TextBox PlayerNameBox9;

        private Label imageHeightLabel;

        private TextBox PlayerNameBox8;

        private Label imageDepthLabel;

        private TextBox PlayerNameBox7;

        private Label imageFormatLabel;

        private TextBox PlayerNameBox6;

        private Label imageOffsetLabel;

        private TextBox PlayerNameBox5;

        private Label imageLengthLabel;

        private TextBox PlayerNameBox4;

        private Label imageHashLabel;

        private TextBox PlayerNameBox3;

        private Label imageTagLabel;

        private TextBox PlayerNameBox2;

        private Label imageNoteLabel;

        private TextBox PlayerNameBox1;

        private Label imageTypeLabel;

        private TextBox PlayerNameBox0;

        private Label imageIndexLabel;

        private TextBox imageCountTextBox;

        private CheckBox imageVisibleCheckBox;

        private TextBox PlayerNameBox15;

        private Label imageSourceLabel;

        private TextBox PlayerNameBox14;

        private Label imageTargetLabel;

        public CheckBox checkBox_Settings_Other_ZjistujNovuVerzi;

        public ComboBox comboBox_Setting_CSVoddelovac;

        private Label nationalityLabel;

        public ComboBox comboBox_Teams_Nationality;

        private ComboBox ComboNationality;

        private ToolStripSeparator menuSeparatorOne;

        private ToolStripMenuItem menuItemOne;

        private ToolStripMenuItem menuItemTwo;

        private ToolStripSeparator menuSeparatorTwo;

        private ToolStripMenuItem menuItemThree;

        private ToolStripMenuItem menuItemFour;

        private ToolStripMenuItem menuItemFive;

        private Label teamLabel;

        private Button teamRefreshButton;

        private ComboBox teamComboBoxTwo;

        private Label teamLabelTwo;

        private ComboBox teamComboBoxThree;

        private ToolStripMenuItem exportMenuItem2;

        private ToolStripMenuItem importMenuItem;

        private ToolStripMenuItem menuItemEight;

        private ToolStripMenuItem menuItemNine;

        /// <summary>
        /// ToolStripComboBox hosts a ComboBox inside a menu, reached through its ComboBox property.
        /// SelectedIndex starts at -1, as on an ordinary ComboBox.
        /// </summary>
        private ToolStripComboBox FirstMenuTeamComboBox;

        private ToolStripMenuItem menuItemTen;

        private ToolStripMenuItem menuItemEleven;

        private ToolStripSeparator menuSeparatorThree;

        private ToolStripComboBox SecondMenuTeamComboBox;

        private ToolStripMenuItem menuItemTwelve;

        private ToolStripMenuItem importMenuItem2;

        private Label zoomLabel;

        private ComboBox CompareTeamComboBox;

        /// <summary>
        /// A Panel repaints only when it is invalidated. If its Paint handler draws from data held
        /// elsewhere, code that changes that data must call Invalidate or Refresh, or the old
        /// picture stays on screen.
        /// </summary>
        private Panel SpiderChartPanel;

        private CheckBox CompareCheckBox;

        private Panel BarChartPanel;

        private GroupBox zoomGroup;

        private ComboBox zoomComboBoxThree;

        private PanelPesColor zoomColorPanel;

        private NumericUpDown TeamStyleValueInput;

        private ComboBox TeamStyleOperationCombo;

        private ComboBox TeamStyleAbilityCombo;

        public Label label95;

        public Label label96;

        public Label label97;

        private Button zoomButton;

        private NumericUpDown TeamStyleMinInput;

        private NumericUpDown TeamStyleMaxInput;

        private CheckBox OpenOutputOnSaveCheck;

        private GroupBox zoomGroupTwo;

        private Button zoomFirstButton;

        private Button zoomSecondButton;

        private Button zoomThirdButton;

        private Label zoomLabelFive;

        private GroupBox zoomGroupThree;

        private CheckBox checkBoxClubTeams;

        private CheckBox checkBoxNationalTeams;

        private TextBox zoomTextBox;

        private Label zoomLabelSix;

        private CheckBox checkBoxImportAll;

        private TextBox clubNameBox;

        private Button zoomApplyButton;

        private Panel zoomPanelThree;

        private Panel zoomPanelFour;

        private TableLayoutPanel zoomTableLayout;

        private Button zoomResetButton;

        private TextBox ToTeamNameBox;

        private TextBox FromTeamNameBox;

        private ToolStripMenuItem zoomMenuItemOne;

        private ToolStripMenuItem zoomMenuItemTwo;

        private ToolStripMenuItem zoomMenuItemThree;

        private ToolStripMenuItem zoomMenuItemFour;

        private ToolStripSeparator zoomSeparatorOne;

        private ToolStripMenuItem zoomMenuItemFive;

        private ToolStripMenuItem zoomMenuItemSix;

        private ToolStripSeparator zoomSeparatorTwo;

        private ToolStripMenuItem zoomMenuItemSeven;

        private ToolStripSeparator zoomSeparatorThree;

        private ToolStripMenuItem zoomMenuItemEight;

        private ToolStripSeparator zoomSeparatorFour;

        private ToolStripMenuItem zoomMenuItemNine;

        private ToolStripMenuItem zoomMenuItemTen;

        private CheckBox checkBoxRangeValid;

        /// <summary>
        /// Like the other minimum and maximum pairs, these two inputs clamp only to their own
        /// bounds, so numericUpDownMinimum can exceed numericUpDownMaximum.
        /// </summary>
        private NumericUpDown numericUpDownMaximum;

        private NumericUpDown numericUpDownMinimum;

        private Panel zoomPanelFive;

        private TextBox SkipNamesTextBox;

        private CheckBox SkipNamesCheckBox;

        private PESPlayerInfo playerInfoControl;

        private Label placeholderLabel;

        private CheckBox extrasCheck;

        private CheckBox normalTacticCheck;

        private CheckBox formationACheck;

        private CheckBox formationBCheck;

        private ContextMenuStrip playerInfoContextMenu;

        private ToolStripMenuItem playerInfoItemOne;

        private ToolStripMenuItem playerInfoItemTwo;

        private ToolStripMenuItem playerInfoItemThree;

        private CheckBox formationPositionsCheck;

        private TabPage logoTab;

        private Label logoLabel;

        private GroupBox EmblemsGroupBox;

        /// <summary>
        /// Forty PESLogoButton fields, logoButtonOne to logoButtonForty, each held on its own
        /// rather than in an array. Code that treats them as a set has to list them by name or walk
        /// a container's Controls; logoButtonFortyOne onward are plain Buttons, not PESLogoButtons.
        /// </summary>
        private PESLogoButton logoButtonOne;

        private Panel EmblemPreviewPanel;

        private PESLogoButton logoButtonTwo;

        private PESLogoButton logoButtonThree;

        private PESLogoButton logoButtonFour;

        private PESLogoButton logoButtonFive;

        private PESLogoButton logoButtonSix;

        private PESLogoButton logoButtonSeven;

        private PESLogoButton logoButtonEight;

        private PESLogoButton logoButtonNine;

        private PESLogoButton logoButtonTen;

        private PESLogoButton logoButtonEleven;

        private PESLogoButton logoButtonTwelve;

        private PESLogoButton logoButtonThirteen;

        private PESLogoButton logoButtonFourteen;

        private PESLogoButton logoButtonFifteen;

        private PESLogoButton logoButtonSixteen;

        private PESLogoButton logoButtonSeventeen;

        private PESLogoButton logoButtonEighteen;

        private PESLogoButton logoButtonNineteen;

        private PESLogoButton logoButtonTwenty;

        private PESLogoButton logoButtonTwentyOne;

        private PESLogoButton logoButtonTwentyTwo;

        private PESLogoButton logoButtonTwentyThree;

        private PESLogoButton logoButtonTwentyFour;

        private PESLogoButton logoButtonTwentyFive;

        private PESLogoButton logoButtonTwentySix;

        private PESLogoButton logoButtonTwentySeven;

        private PESLogoButton logoButtonTwentyEight;

        private PESLogoButton logoButtonTwentyNine;

        private PESLogoButton logoButtonThirty;

        private PESLogoButton logoButtonThirtyOne;

        private PESLogoButton logoButtonThirtyTwo;

        private PESLogoButton logoButtonThirtyThree;

        private PESLogoButton logoButtonThirtyFour;

        private PESLogoButton logoButtonThirtyFive;

        private PESLogoButton logoButtonThirtySix;

        private PESLogoButton logoButtonThirtySeven;

        private PESLogoButton logoButtonThirtyEight;

        private PESLogoButton logoButtonThirtyNine;

        private PESLogoButton logoButtonForty;

        /// <summary>
        /// TableLayoutPanel puts each child in one cell by row and column. When more children are
        /// added than it has cells, it grows according to GrowStyle, whose default adds rows.
        /// </summary>
        private TableLayoutPanel logoTableLayout;

        private ToolStripSeparator logoSeparatorOne;

        private ToolStripMenuItem logoMenuItemOne;

        private ToolStripSeparator logoSeparatorTwo;

        private ToolStripMenuItem logoMenuItemTwo;

        private Button logoButtonFortyOne;

        private Panel logoPanelTwo;

        private CheckBox RecordMacroCheckBox;

        private ToolStripSeparator logoSeparatorThree;

        private ToolStripMenuItem logoMenuItemThree;

        private ToolStripSeparator logoSeparatorFour;

        private ToolStripMenuItem logoMenuItemFour;

        private ToolStripMenuItem logoMenuItemFive;

        private ToolStripMenuItem logoMenuItemSix;

        private ToolStripMenuItem logoMenuItemSeven;

        private ToolStripMenuItem logoMenuItemEight;

        private ToolStripMenuItem logoMenuItemNine;

        private ToolStripMenuItem logoMenuItemTen;

        private ToolStripMenuItem logoMenuItemEleven;

        private ToolStripMenuItem logoMenuItemTwelve;

        private NumericUpDown AgeMaxInput;

        private NumericUpDown AgeMinInput;

        private editor.Controls.LabelLineWithText logoLineOne;

        private editor.Controls.LabelLineWithText logoLineTwo;

        private editor.Controls.LabelLineWithText logoLineThree;

        private editor.Controls.LabelLineWithText logoLineFour;

        public Label label57;

        public Label label58;

        private Label logoLabelThree;

        private editor.Controls.LabelLineWithText logoLineFive;

        private Label logoLabelFour;

        /// <summary>
        /// Value here is a decimal, while the static range fields further down are doubles. Decimal
        /// to double needs an explicit cast, and double to decimal throws OverflowException for
        /// NaN, infinity or values beyond decimal's range.
        /// </summary>
        private NumericUpDown SumMaxInput;

        private NumericUpDown SumMinInput;

        private Label logoLabelFive;

        private Label logoLabelSix;

        private Label logoLabelSeven;

        private Button logoButtonFortyTwo;

        private Button logoButtonFortyThree;

        private GroupBox logoGroupTwo;

        private Label logoLabelEight;

        private ComboBox logoComboBox;

        private CheckBox logoCheckBoxTwo;

        private Button logoButtonFortyFour;

        private Panel logoPanelThree;

        private Button logoButtonFortyFive;

        private ToolStripMenuItem logoMenuItemThirteen;

        private ToolStripComboBox FirstMenuImportTypeComboBox;

        private ToolStripMenuItem logoMenuItemFourteen;

        private ToolStripComboBox SecondMenuImportTypeComboBox;

        private Label teamTypeLabel;

        public ComboBox comboBox_Teams_Type;

        private ToolStripMenuItem logoMenuItemFifteen;

        private ToolStripMenuItem logoMenuItemSixteen;

        private ToolStripSeparator logoSeparatorFive;

        private ToolStripMenuItem logoMenuItemSeventeen;

        private ToolStripSeparator logoSeparatorSix;

        private ToolStripMenuItem logoMenuItemEighteen;

        private ToolStripMenuItem logoMenuItemNineteen;

        private ToolStripMenuItem logoMenuItemTwenty;

        private SplitButton logoSplitButton;

        private Button logoButtonFortySix;

        private ToolStripMenuItem logoMenuItemTwentyOne;

        private ToolStripMenuItem logoMenuItemTwentyTwo;

        private ToolStripMenuItem logoMenuItemTwentyThree;

        private ToolStripMenuItem logoMenuItemTwentyFour;

        private ToolStripMenuItem logoMenuItemTwentyFive;

        private ToolStripMenuItem logoMenuItemTwentySix;

        private ToolStripMenuItem logoMenuItemTwentySeven;

        private ToolStripMenuItem logoMenuItemTwentyEight;

        private ToolStripMenuItem logoMenuItemTwentyNine;

        private ToolStripMenuItem logoMenuItemThirty;

        private ToolStripMenuItem logoMenuItemThirtyOne;

        private ToolStripMenuItem logoMenuItemThirtyTwo;

        private ToolStripMenuItem logoMenuItemThirtyThree;

        private ToolStripMenuItem logoMenuItemThirtyFour;

        private ToolStripMenuItem logoMenuItemThirtyFive;

        private ToolStripMenuItem logoMenuItemThirtySix;

        private ToolStripMenuItem logoMenuItemThirtySeven;

        private RadioButton logoRadioButton;

        private Label logoLabelNine;

        private Button logoButtonFortySeven;

        private ToolStripMenuItem logoMenuItemThirtyEight;

        private ToolStripMenuItem logoMenuItemThirtyNine;

        private ToolStripMenuItem logoMenuItemForty;

        private ToolStripMenuItem logoMenuItemFortyOne;

        private Button logoButtonFortyEight;

        private GroupBox logoGroupThree;

        private CheckBox logoCheckBoxThree;

        private CheckBox logoCheckBoxFour;

        private Button logoButtonFortyNine;

        private Button logoButtonFifty;

        private ComboBox comboBoxAdjustProperty;

        public Label label106;

        public ComboBox comboBox_TeamAdjust_Value;

        private ComboBox comboBoxAdjustOperation;

        public Label label104;

        public Label label105;

        private ContextMenuStrip teamAdjustContextMenu;

        private editor.Controls.LabelLineWithText teamAdjustLineOne;

        private editor.Controls.LabelLineWithText teamAdjustLineTwo;

        private NumericUpDown numericUpDownMinPosition;

        private editor.Controls.LabelLineWithText teamAdjustLineThree;

        private editor.Controls.LabelLineWithText teamAdjustLineFour;

        private TabControl teamAdjustTabs;

        private TabPage teamAdjustTabOne;

        private TabPage tabPageSpiderChart;

        private TabPage tabPageOther;

        private Button teamAdjustButtonOne;

        private TableLayoutPanel teamAdjustTableLayout;

        private RadioButton teamAdjustRadioOne;

        private RadioButton teamAdjustRadioTwo;

        private ToolStripSeparator teamAdjustSeparator;

        private Button teamAdjustButtonTwo;

        private Button teamAdjustButtonThree;

        private Button teamAdjustButtonFour;

        private Button teamAdjustButtonFive;

        private Button teamAdjustButtonSix;

        private Button teamAdjustButtonSeven;

        private PESLogoButton teamAdjustLogoOne;

        private PESLogoButton teamAdjustLogoTwo;

        private PESLogoButton teamAdjustLogoThree;

        private PESLogoButton teamAdjustLogoFour;

        private PESLogoButton teamAdjustLogoFive;

        private PESLogoButton teamAdjustLogoSix;

        private Button encodingButton;

        public ComboBox comboBox_Settings_EncodingOfFiles;

        private Button encodingApplyButton;

        private ComboBox comboBoxKitSlot;

        private Label encodingLabel;

        private Button encodingResetButton;

        private ToolStripMenuItem encodingMenuItemOne;

        private ToolStripMenuItem encodingMenuItemTwo;

        private ToolStripMenuItem encodingMenuItemThree;

        private Button encodingButtonTwo;

        private Button encodingButtonThree;

        private ToolStripMenuItem encodingMenuItemFour;

        private ToolStripComboBox encodingComboBoxTwo;

        private ToolStripMenuItem encodingMenuItemFive;

        private ToolStripComboBox encodingComboBoxThree;

        private ToolStripMenuItem encodingMenuItemSix;

        private ToolStripMenuItem encodingMenuItemSeven;

        private ToolStripMenuItem encodingMenuItemEight;

        private ToolStripMenuItem encodingMenuItemNine;

        private ToolStripMenuItem encodingMenuItemTen;

        private ToolStripMenuItem encodingMenuItemEleven;

        private ToolStripMenuItem encodingMenuItemTwelve;

        private Button encodingButtonFour;

        private Button encodingButtonFive;

        private TextBox PlayerNameBox17;

        private TextBox PlayerNameBox16;

        private Label encodingLabelTwo;

        private Label encodingLabelThree;

        private Button encodingButtonSix;

        private Label encodingLabelFour;

        private editor.Controls.LabelLineWithText encodingLineOne;

        private editor.Controls.LabelLineWithText encodingLineTwo;

        private TextBox encodingTextBoxThree;

        private ToolStripMenuItem encodingMenuItemThirteen;

        private ToolStripSeparator encodingSeparatorOne;

        /// <summary>
        /// A ToolStripTextBox inside a menu keeps its Text while the menu is closed. A value typed
        /// there stays until code clears it or the control is disposed.
        /// </summary>
        private ToolStripTextBox encodingTextBox;

        private ToolStripMenuItem encodingMenuItemFourteen;

        private Label encodingLabelFive;

        private TextBox PlayerNameBox18;

        private Label encodingLabelSix;

        private TextBox PlayerNameBox19;

        private ToolStripSeparator encodingSeparatorTwo;

        private ToolStripMenuItem encodingMenuItemFifteen;

        private ToolStripMenuItem encodingMenuItemSixteen;

        private ToolStripMenuItem encodingMenuItemSeventeen;

        private ToolStripSeparator encodingSeparatorThree;

        private ToolStripMenuItem encodingMenuItemEighteen;

        private ToolStripMenuItem encodingMenuItemNineteen;

        private ToolStripMenuItem encodingMenuItemTwenty;

        private PESLogoButton encodingLogoOne;

        private PESLogoButton encodingLogoTwo;

        private PESLogoButton encodingLogoThree;

        private PESLogoButton encodingLogoFour;

        private PESLogoButton encodingLogoFive;

        private ToolStripMenuItem encodingMenuItemTwentyOne;

        private ToolStripMenuItem encodingMenuItemTwentyTwo;

        private ToolStripMenuItem encodingMenuItemTwentyThree;

        private ToolStripMenuItem encodingMenuItemTwentyFour;

        private TextBox encodingTextBoxSix;

        private TabControl cdTabs;

        private TabPage cdTabOne;

        private TabPage cdTabTwo;

        private FmConversionSettings cdConversionSettings;

        public CheckBox checkBox_Settings_Other_AutomatickyOpravKopacky;

        private ToolStripMenuItem cdMenuItemOne;

        private ToolStripMenuItem cdMenuItemTwo;

        private ToolStripSeparator cdSeparatorOne;

        private ToolStripMenuItem cdMenuItemThree;

        private ToolStripMenuItem cdMenuItemFour;

        private ToolStripMenuItem cdMenuItemFive;

        private ToolStripMenuItem cdMenuItemSix;

        private ToolStripMenuItem cdMenuItemSeven;

        private ToolStripMenuItem cdMenuItemEight;

        private ToolStripMenuItem cdMenuItemNine;

        private ToolStripMenuItem cdMenuItemTen;

        private TabPage webTab;

        /// <summary>
        /// WebBrowser hosts the system browser engine through COM and must be created and used on a
        /// single-threaded apartment thread, so it cannot be driven from loadWorker's DoWork.
        /// Navigate returns at once. The page is ready only when DocumentCompleted fires, and that
        /// event can fire more than once for a page with frames.
        /// </summary>
        private WebBrowser webBrowser;

        /// <summary>
        /// Among the imported namespaces, only System.Windows.Forms supplies Timer, so this is the
        /// Forms timer. Its Tick runs on the UI thread through the message loop, so ticks never
        /// overlap and a slow handler freezes the window. Interval is in milliseconds, and setting
        /// it below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        private Timer refreshTimer;

        private ToolStripSeparator webSeparatorOne;

        private ToolStripMenuItem webMenuItemOne;

        private ToolStripMenuItem webMenuItemTwo;

        private ToolStripMenuItem webMenuItemThree;

        private ToolStripMenuItem webMenuItemFour;

        private TextBox webTextBox;

        private Button buttonClearRelink;

        private Button buttonBrowseBin;

        private TextBox textBoxRelinkPath;

        private Label relinkPathLabel;

        private ToolStripSeparator webSeparatorTwo;

        private ToolStripMenuItem webMenuItemFive;

        private ToolStripMenuItem webMenuItemSix;

        private ToolStripMenuItem webMenuItemSeven;

        private ToolStripMenuItem webMenuItemEight;

        private ToolStripSeparator webSeparatorThree;

        private ToolStripMenuItem webMenuItemNine;

        private ToolStripMenuItem webMenuItemTen;

        private ToolStripMenuItem webMenuItemEleven;

        private ToolStripSeparator webSeparatorFour;

        private ToolStripMenuItem webMenuItemTwelve;

        private ToolStripMenuItem webMenuItemThirteen;

        private ToolStripSeparator webSeparatorFive;

        private ToolStripTextBox webToolTextBox;

        private Button webToolButton;

        private editor.Controls.LabelLineWithText webLineLabel;

        private start_logo splashStartLogo;

        /// <summary>
        /// These lists are static, so every MainWindow instance and any other class in the process
        /// shares the same lists. A public caller can replace or clear them at any time.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayers = new List<PlayerPES>();

        /// <summary>
        /// List&lt;T&gt; has no internal locking. If loadWorker's DoWork fills any of these lists,
        /// the UI thread must leave them alone until RunWorkerCompleted. Adding to a list while a
        /// foreach enumerates it throws InvalidOperationException at the next step of that loop.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayersOF2 = new List<PlayerPES>();

        public static List<TeamPES> _ListOfTeams = new List<TeamPES>();

        public static List<TeamPES> _ListOfTeamsOF2 = new List<TeamPES>();

        public static List<PlayerPES> _ListOfPES6Players = new List<PlayerPES>();

        public static List<TeamPES> _ListOfPES6Teams = new List<TeamPES>();

        public static List<StadiumPES> _ListOfStadiums = new List<StadiumPES>();

        public static List<StadiumPES> _ListOfStadiumsOF2 = new List<StadiumPES>();

        public static List<LeaguePES> _ListOfLeagues = new List<LeaguePES>();

        public static List<LeaguePES> _ListOfLeaguesOF2 = new List<LeaguePES>();

        public static List<PlayerFM> _ListOfFMPlayers = new List<PlayerFM>();

        public static List<NationalityPES> _ListOfNationalities = new List<NationalityPES>();

        public static List<FlagPES> _ListOfFlags = new List<FlagPES>();

        public static List<ChangeFM> _ListOfFMChanges = new List<ChangeFM>();

        public static List<CommentaryPES> _ListOfCommentaries = new List<CommentaryPES>();

        public static List<Emblem> _ListOfEmblems = new List<Emblem>();

        public static List<Emblem> _ListOfEmblemsOF2 = new List<Emblem>();

        public static List<GrowthTypePES> _ListOfGrowthTypes = new List<GrowthTypePES>();

        public static List<KitDefinition> _ListOfKitDefinition = new List<KitDefinition>();

        public static List<TeamOrderDefinition> _ListOfTeamOrderDefinition = new List<TeamOrderDefinition>();

        /// <summary>
        /// Public and static with no initializer, so it starts false and any code in the process
        /// can set it. It is a plain field with neither volatile nor a lock, so a loop on one
        /// thread is not guaranteed to see promptly a write made on another.
        /// </summary>
        public static bool KILLAPP;

        /// <summary>
        /// Protected, so classes derived from MainWindow can read and set these strings too. All
        /// four start null: calling a string method on one before it is assigned throws
        /// NullReferenceException, while string.IsNullOrEmpty covers both unset and empty.
        /// </summary>
        protected string cesta_k_OF;

        protected string cesta_k_CSV;

        protected string cesta_k_OF2;

        protected string cesta_k_OF_UlozitJako;

        /// <summary>
        /// A protected int that starts at 0 and can be read and written by derived classes.
        /// </summary>
        protected int abecedniRazeni;

        /// <summary>
        /// A public static array that starts null. Any code can reassign the field, and once it
        /// holds an array any code can also change that array's elements in place.
        /// </summary>
        public static byte[] nulovy_bajt;

        /// <summary>
        /// Private but static, so these two byte arrays are shared by every MainWindow in the
        /// process instead of held per window. Both start null, and assigning another array to
        /// either replaces the reference without copying the bytes.
        /// </summary>
        private static byte[] completeOfBytes;

        private static byte[] completeOf2Bytes;

        /// <summary>
        /// Unlike the static block, these are instance fields, so each window keeps its own copy.
        /// The Control references start null and the numbers start at 0.
        /// </summary>
        private Control dragSourceControl;

        private Control dropTargetControl;

        /// <summary>
        /// MouseButtons is a flags enum, so one value can hold several buttons at once, for example
        /// Left | Right. Testing for one button needs HasFlag or a bitwise AND rather than ==; the
        /// field starts at None.
        /// </summary>
        private MouseButtons pressedMouseButtons;

        private long lastClickTicks;

        private int dragStartX;

        private int dragStartY;

        private Control hoverControl;

        private int dragOffsetX;

        private int dragOffsetY;

        private int dropIndex;

        private int lastDropIndex;

        private int selectionStartIndex;

        private int selectionEndIndex;

        private int anchorIndex;

        /// <summary>
        /// A ListViewItem reference stays valid after the item is removed from its list. Its Index
        /// then reads -1 and its ListView property null, so neither identifies where the item used
        /// to be.
        /// </summary>
        private ListViewItem dragItem;

        private int dragItemIndex;

        private int dragItemCount;

        private int scrollOffsetX;

        private int dropIndex2;

        /// <summary>
        /// A public static string shared by the whole process; it starts null.
        /// </summary>
        public static string modImportu;

        public static int _CFG_freeNationalityIndex;

        /// <summary>
        /// ArrayList stores every element as object, so reading one back needs a cast, and a value
        /// type such as int is boxed on the way in. A cast to the wrong type throws
        /// InvalidCastException at the read, not when the item was added.
        /// </summary>
        public static ArrayList fmNarodnosti = new ArrayList();

        public static ArrayList fmClub = new ArrayList();

        public static ArrayList fmPozice = new ArrayList();

        public static ArrayList csvKluby = new ArrayList();

        public static ArrayList of2Kluby = new ArrayList();

        /// <summary>
        /// Starts at 0, which is also a valid first index. Nothing in the value tells "not chosen
        /// yet" from "first item chosen" unless code sets it to -1 first.
        /// </summary>
        public static int _FM_vybranyTymIndex;

        public static int _FM_vybranaNarodnostIndex;

        public static string _FM_zadaneJmenoHrace;

        public static string _FM_zadanaPoziceHrace;

        /// <summary>
        /// An array of ListViewItems that starts null. Any item in it that already sits in a
        /// ListView has to be removed or cloned before it can be added to a different one.
        /// </summary>
        public static ListViewItem[] _FM_odpovidajiciZaznamy;

        public static int _IMPORT_vybranyTymIndex;

        public static int _IMPORT_vybranyModImportu;

        public static string _FM_vybranyModJmena;

        public static NameTypeInFmConverter SelectedNameTypeInFmConverter;

        /// <summary>
        /// A char starts as '\0'. Splitting a string on that value splits only at NUL characters,
        /// so a line split before the separator is set comes back whole as a single element.
        /// </summary>
        public static char _TMP_Oddelovac;

        public static bool _TMP_ZaplePorovnaniHracu;

        public static bool _TMP_ZaplySpiderChartNaHlavnimOkne;

        public static bool _TMP_ZaplySpiderChartTymuNaHlavnimOkne;

        public static int _TMP_Spider_IndexHrace;

        /// <summary>
        /// Both start at 0.0, so until they are set the range they describe is the single point 0.
        /// A NaN compared with either bound gives false for both &lt; and &gt;, so it falls on
        /// neither side.
        /// </summary>
        public static double _TMP_RozsahHraceSumMIN;

        public static double _TMP_RozsahHraceSumMAX;

        public static bool _TMP_ZaskrtnutePridavaniPrvnihoJmena;

        /// <summary>
        /// A national squad has the slots of the squad block that the loader reads and SaveData
        /// writes for every team (TeamRecord.Squad: 32 entries), and keeps more than 16 players,
        /// the floor the club squads keep.
        /// </summary>
        public static int _TYM_narodak_pocetHracu = 32;

        /// <summary>
        /// Public and static but neither const nor readonly, so the 16 can be changed at runtime,
        /// and every reader in the process sees the change.
        /// </summary>
        public static int _TYM_narodak_minimalniPocetHracu = 16;

        public static bool _TMP_nacitaniFMudaju;

        public static bool _TMP_preruseni_akce;

        public static bool _TMP_auto_akce;

        /// <summary>
        /// DateTime fields start at DateTime.MinValue, so a time measured from lastSaveTime or
        /// lastLoadTime before any save or load is very large, not zero.
        /// </summary>
        private static DateTime lastSaveTime;

        private static bool autoSaveEnabled;

        private static string autoSavePath;

        private static string lastOpenedPath;

        private static string lastExportPath;

        private static string lastImportPath;

        private static DateTime lastLoadTime;

        private static int recentFilesCount;

        public static bool _TMP_faceReinkFreeFaces;

        public static bool _TMP_faceReinkFreeHairs;

        public static int _TMP_FMformHeight;

        public ListViewItem _TMP_DND_SpiderLastItem;

        /// <summary>
        /// Static and shared by all windows. By contrast, edition and currentGameType below are
        /// per-window fields of the same type, and each starts at default(GameEdition).
        /// </summary>
        public static GameEdition _TMP_CSV_Import;

        public static string _MOD_PLATFORMA;

        private GameEdition edition;

        private GameEdition currentGameType;

        /// <summary>
        /// Static int counters that start at 0. In C#'s default unchecked context, incrementing
        /// past int.MaxValue wraps to int.MinValue instead of throwing.
        /// </summary>
        private static int cursorCountOne;

        private static int cursorCountTwo;

        private static int cursorCountThree;

        private static int cursorCountFour;

        private static int cursorCountFive;

        private static int cursorCountSix;

        public static int _velikostLOG;

        private static int cursorCountSeven;

        private static int cursorCountEight;

        private string lastStatusText;

        /// <summary>
        /// A decimal, the type of NumericUpDown.Value, so a Value can be stored here without a
        /// cast. Using it as a list index needs (int), which truncates toward zero, so 2.9m gives
        /// index 2.
        /// </summary>
        private decimal selectedPlayerIndex;

        private decimal focusedItemIndex;

        /// <summary>
        /// XmlTextWriter buffers what is written through it, so the text may not reach the file
        /// until Flush or Close. Close also ends any elements still open and releases the
        /// underlying stream; the field starts null.
        /// </summary>
        private XmlTextWriter MacroWriter;

        public static string FiltrDiakritikySHacky;

        public static string FiltrDiakritikyBezHacku;

        /// <summary>
        /// KeyValuePair is a struct, so this field is never null; its default has a null Key and a
        /// null Value. Key and Value are read-only, so changing the field means assigning a whole
        /// new pair.
        /// </summary>
        private KeyValuePair<string, string> pendingPair;

        private string lastMessage;

        /// <summary>
        /// Static delegate fields start null, and List&lt;T&gt;.Sort throws ArgumentNullException
        /// when given a null Comparison. Sort is not stable, so two teams a comparison rates equal
        /// may swap places from one sort to the next.
        /// </summary>
        private static Comparison<TeamPES> teamSortComparison;

        private static Comparison<TeamPES> teamSortByNameComparison;

        /// <summary>
        /// A Predicate&lt;TeamPES&gt; fits List&lt;T&gt;.FindAll, Exists and RemoveAll. FindAll
        /// returns a new list, empty when nothing matches, and throws ArgumentNullException when
        /// the predicate is null.
        /// </summary>
        private static Predicate<TeamPES> teamFilterPredicate;

        private static Predicate<TeamPES> teamFilterByLeaguePredicate;

        private static Comparison<KeyValuePair<string, int>> pairSortComparison;

        private static Predicate<TeamPES> teamFilterByCountryPredicate;

        private static Predicate<TeamPES> teamFilterByTypePredicate;

        private static Predicate<TeamPES> teamFilterByLogoPredicate;

        private static Comparison<FakeNameItem> fakeNameComparison;

        private Button moreLessButton;

        /// <summary>
        /// Private ComboBoxes like the others: SelectedItem is null and SelectedIndex is -1 until a
        /// choice is made by the user or set in code.
        /// </summary>
        private ComboBox TeamSettingCombo;

        private ComboBox OtherMatchModeCombo;

        private ToolStripMenuItem extrasMenuItem;

        private ToolStripMenuItem externalToolsMenuItem;

        private ToolStripMenuItem testerSettingsMenuItem;

        private ToolStripMenuItem menuItemThirteen;

        /// <summary>
        /// A private TextBox, null until it is created, like every control field declared here.
        /// </summary>
        private TextBox mO1Isug19C;
    }
}
