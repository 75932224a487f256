/*
 * Declares the fields of a Windows Forms editor window and handles its construction and disposal.
 * The fields cover a player list, search inputs, dimension inputs, position check boxes, many
 * labels, speed radio buttons and fifty-two public boolean option flags. Construction hands all
 * control setup to InitializeComponent, so each control field holds null until that call assigns
 * it. Many fields are public, so code outside the form reads or writes the controls and flags
 * directly rather than through properties. Disposal releases the components container first and
 * then lets the Form base class release the rest.
 */
using System;
using System.Windows.Forms;

namespace App.Forms
{
    internal partial class PlayerEditorForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Panel toolbarPanel;

        /// <summary>
        /// These column headers show nothing on their own; a ColumnHeader appears only once it is
        /// added to a ListView's Columns collection.
        /// </summary>
        private ColumnHeader nameColumn;
        private ColumnHeader valueColumn;
        private ColumnHeader typeColumn;
        private ColumnHeader sizeColumn;
        private ColumnHeader dateColumn;

        private ComboBox nationalityBox;
        /// <summary>
        /// PlayerList is public, so outside code can fill or read its items directly; making it
        /// private or renaming it would stop any such code from compiling.
        /// </summary>
        public ListView PlayerList;
        private Label headerLabel;
        private Label sourceLabel;
        private Label targetLabel;
        private ComboBox clubBox;
        private Button searchButton;
        private TextBox nameBox;
        private ToolTip helpToolTip;
        private Button applyButton;
        private Button cancelButton;
        private GroupBox optionsGroupBox;
        private Label dimensionLabel1;
        private Label dimensionLabel2;
        private Label dimensionLabel3;
        private Label dimensionLabel4;
        private Label dimensionLabel5;
        private Label dimensionLabel6;
        private Label dimensionLabel7;
        private Label dimensionLabel8;
        private Label dimensionLabel9;
        private Label dimensionLabel10;
        private Label dimensionLabel11;
        private Label dimensionLabel12;
        private Label dimensionLabel13;
        private Label dimensionLabel14;
        private Label dimensionLabel15;
        private Label dimensionLabel16;
        private Label dimensionLabel17;
        private Label dimensionLabel18;
        private Label dimensionLabel19;
        private Label dimensionLabel20;
        private Label dimensionLabel21;
        private Label dimensionLabel22;
        private Label dimensionLabel23;
        private Label dimensionLabel24;
        private Label dimensionLabel25;
        private Label dimensionLabel26;
        private GroupBox inputGroup;
        /// <summary>
        /// A mask limits which characters can be typed, but the Text can still be empty or only
        /// partly filled, so parsing it as a number can fail.
        /// </summary>
        public MaskedTextBox widthBox;
        public MaskedTextBox lengthBox;
        public MaskedTextBox depthBox;
        private Label unitLabel;
        public ComboBox unitComboBox;
        private Label scaleLabel;
        private Label offsetLabel;
        private Label rotationLabel;
        public ComboBox rotationComboBox;
        private Label anchorLabel;

        public ComboBox anchorComboBox;

        private Label paddingLabel;
        private Label marginLabel;
        public ComboBox marginComboBox;
        public TextBox notesTextBox;
        private Label notesLabel;
        private GroupBox flagsGroupBox;
        /// <summary>
        /// Each position is a separate CheckBox, so any combination can be checked at once,
        /// including none; positionBox is a distinct ComboBox and is not tied to these boxes by
        /// anything declared here.
        /// </summary>
        public CheckBox AttackingMidfielder;

        public CheckBox DefensiveMidfielder;
        public CheckBox CentreForward;
        public CheckBox SideMidfielder;
        public CheckBox SideBack;
        public ComboBox positionBox;
        public CheckBox SecondStriker;

        public CheckBox CentralMidfielder;
        public CheckBox CentreBack;
        public CheckBox WingForward;
        public CheckBox WingBack;
        public CheckBox Sweeper;
        public CheckBox Goalkeeper;
        /// <summary>
        /// These labels are public, so outside code can change their Text directly.
        /// </summary>
        public Label labelMaster;
        public Label labelSeven;
        public Label labelEight;
        public Label labelTwo;
        public Label labelZero;
        public Label labelThree;
        public Label labelSix;
        public Label labelTen;

        public Label labelNine;
        public Label labelEleven;
        public Label labelSpecial;
        public Label labelTwelve;
        public Label labelFour;
        public Label labelFive;
        public Label labelFourteen;
        public Label labelFifteen;
        public Label labelSixteen;
        public Label labelSeventeen;
        public Label labelOne;
        public Label labelFifth;
        public Label labelBase;
        public Label labelNineteen;
        public Label labelTwenty;
        public Label labelEighteen;
        public Label labelSixteenth;
        public Label labelFourth;

        private Label captionLabel;
        private PictureBox logoPictureBox;
        private Label versionLabel;
        private Label footerLabel;
        private Label timeLabel;

        private Label pathLabel;

        private Label sizeLabel;

        private Label countLabel;

        private RichTextBox logRichTextBox;

        private Panel resultsPanel;

        private Label previewLabel;
        public TextBox commentTextBox;
        private GroupBox speedGroupBox;
        /// <summary>
        /// Radio buttons that share a parent container exclude each other in Windows Forms, so the
        /// container these six are placed in decides which of them turn each other off.
        /// </summary>
        private RadioButton fastRadioButton;
        private RadioButton normalRadioButton;
        private RadioButton slowRadioButton;
        private RadioButton manualRadioButton;
        private RadioButton autoRadioButton;
        private RadioButton customRadioButton;

        private Label modeLabel;
        private Label modeHintLabel;
        public ComboBox languageComboBox;
        public ComboBox themeComboBox;
        private Button submitButton;
        private ImageList iconImageList;
        private GroupBox advancedGroupBox;
        public Label advancedLabel;

        private GroupBox summaryGroupBox;
        private Label summaryLabel1;
        private Label summaryLabel2;
        private Label summaryLabel3;

        /// <summary>
        /// None of these flags has an initializer, so each starts as false on every new form. As
        /// plain public fields, their reads and writes raise no events and run no checks.
        /// </summary>
        public bool optionFlag1;
        public bool optionFlag2;
        public bool optionFlag3;
        public bool optionFlag4;
        public bool optionFlag5;
        public bool optionFlag6;
        public bool optionFlag7;
        public bool optionFlag8;
        public bool optionFlag9;
        public bool optionFlag10;
        public bool optionFlag11;
        public bool optionFlag12;
        public bool optionFlag13;
        public bool optionFlag14;
        public bool optionFlag15;
        public bool optionFlag16;
        public bool optionFlag17;
        public bool optionFlag18;
        public bool optionFlag19;
        public bool optionFlag20;
        public bool optionFlag21;
        public bool optionFlag22;
        public bool optionFlag23;
        public bool optionFlag24;
        public bool optionFlag25;
        public bool optionFlag26;
        public bool optionFlag27;
        public bool optionFlag28;
        public bool optionFlag29;

        public bool optionFlag30;
        public bool optionFlag31;
        public bool optionFlag32;
        public bool optionFlag33;
        public bool optionFlag34;
        public bool optionFlag35;
        public bool optionFlag36;
        public bool optionFlag37;
        public bool optionFlag38;
        public bool optionFlag39;
        public bool optionFlag40;
        public bool optionFlag41;
        public bool optionFlag42;
        public bool optionFlag43;
        public bool optionFlag44;
        public bool optionFlag45;
        public bool optionFlag46;
        public bool optionFlag47;
        public bool optionFlag48;
        public bool optionFlag49;
        public bool optionFlag50;
        public bool optionFlag51;
        public bool optionFlag52;

        /// <summary>
        /// One Random is created per form instance while the form is being constructed. Reusing it
        /// continues a single sequence, whereas separate Random objects created in quick succession
        /// can produce repeated values on .NET Framework.
        /// </summary>
        private Random randomGenerator = new Random();

        public PlayerEditorForm()
        {
            // Controls must not be used before this call returns. Field initializers such as
            // randomGenerator have already run by this point.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, hence the check. When disposing
            // is false the call comes from finalization, where other managed objects must not be
            // touched, so only the base call runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs on both paths so the Form base class can release its window handle and
            // child controls; leaving it out would leak them.
            base.Dispose(disposing);
        }
    }
}
