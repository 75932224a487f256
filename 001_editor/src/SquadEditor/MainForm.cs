/*
 * Declares the state of the editor's main window: its controls, menus, dialogs and a set of data
 * fields, all held as fields of one partial WinForms form. Most controls are private, but a group
 * of labels, combo boxes, check boxes, text boxes and one ListView are public, so other code in
 * the same assembly can read or change them directly. Apart from the controls, the form keeps two
 * private size constants, per-instance byte arrays, counters and control references, and several
 * static fields that every MainForm instance shares. No method is declared here, so these
 * declarations impose no order of calls; reference fields start as null and numeric fields as zero
 * until something assigns them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// A compile-time constant: the compiler writes the value 8 into each place that uses it,
        /// so it cannot change at run time, and being private it is visible only inside MainForm.
        /// </summary>
        private const int SmallBlockSize = 8;

        /// <summary>
        /// Holds 16, twice SmallBlockSize (16 = 2 × 8). Like any const it is inlined where used, so
        /// changing either number changes every expression built from it with no other edit, and
        /// the two values are not tied together by the code.
        /// </summary>
        private const int LargeBlockSize = 16;

        /// <summary>
        /// Typed as IContainer and null until assigned. A standard System.ComponentModel.Container
        /// disposes every component added to it when the container itself is disposed, so a
        /// component registered there needs no separate Dispose call.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// A ToolStripMenuItem does nothing by itself: it appears only once added to a strip's
        /// Items or to another item's DropDownItems, and acts only through its Click handlers.
        /// </summary>
        private MenuStrip menuStrip1;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripMenuItem toolStripMenuItem4;

        private ToolStripMenuItem toolStripMenuItem5;

        private ToolStripMenuItem toolStripMenuItem6;

        private ToolStripMenuItem toolStripMenuItem7;

        private ToolStripMenuItem toolStripMenuItem8;

        private ToolStripMenuItem toolStripMenuItem9;

        /// <summary>
        /// A TabControl shows one TabPage at a time, but controls on hidden pages still exist and
        /// keep their values, so reading a control on an unselected page is valid.
        /// </summary>
        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file. FileName should
        /// be read only after checking that result, because cancelling leaves FileName as it was
        /// before the call.
        /// </summary>
        private OpenFileDialog openFileDialog1;

        private OpenFileDialog openFileDialog2;

        /// <summary>
        /// With OverwritePrompt at its default of true, the dialog asks before accepting an
        /// existing file name. The dialog only returns a path; it does not write the file.
        /// </summary>
        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Another SaveFileDialog, like saveFileDialog1 and saveFileDialog2. Each instance keeps
        /// its own FileName, Filter and InitialDirectory between uses, so the dialogs do not share
        /// a last-used folder through these fields.
        /// </summary>
        private SaveFileDialog fileDialog2;

        private TabPage tabPage3;

        private TabPage tabPage4;

        /// <summary>
        /// SelectedIndex is -1 while nothing is chosen, and SelectedItem is then null, so code
        /// reading the choice must handle that case before using the item.
        /// </summary>
        private ComboBox comboBox1;

        private ComboBox comboBox2;

        private ComboBox comboBox3;

        private Button button1;

        /// <summary>
        /// A ListBox also reports SelectedIndex -1 with no selection. With SelectionMode set to
        /// MultiExtended, SelectedIndices lists every chosen row instead of one.
        /// </summary>
        private ListBox listBox1;

        /// <summary>
        /// Labels never take keyboard focus. With UseMnemonic on, an &amp; in the text marks an
        /// access key that moves focus to the next control in tab order.
        /// </summary>
        private Label label1;

        /// <summary>
        /// A PictureBox does not dispose an Image when a new one is assigned, so whoever replaces
        /// the image is responsible for the old one.
        /// </summary>
        private PictureBox pictureBox1;

        private GroupBox groupBox1;

        private Label label2;

        private Label label3;

        private Label label4;

        private Label label5;

        private Label label6;

        private Label label7;

        private Label label8;

        private Label label9;

        private Label label10;

        private Label label11;

        private Label label12;

        private Label label13;

        private Label label14;

        private Label label15;

        private Label label16;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private Label label21;

        private Label label22;

        private Label label23;

        private Label label24;

        private Label label25;

        private Label label26;

        private Label label27;

        private Label label28;

        private Label label29;

        private Label label30;

        private Label label31;

        private Label label32;

        private Label label33;

        private Label label34;

        private Label label35;

        private Label label36;

        private Label label37;

        private Label label38;

        private Label label39;

        private Label label40;

        private Label label41;

        private Label label42;

        private Label label43;

        private Label label44;

        private Label label45;

        private Label label46;

        private Label label47;

        private Label label48;

        private Label label49;

        private Label label50;

        private Label label51;

        private Label label52;

        private Label label53;

        private Label label54;

        private Label label55;

        private Label label56;

        private Label label57;

        private Label label58;

        private Label label59;

        private Label label60;

        private Label label61;

        private Label label62;

        private Label label63;

        private Label label64;

        private Label label65;

        /// <summary>
        /// ColumnHeader objects appear only in Details view. An item's SubItems[n] lines up with
        /// the n-th column, and SubItems[0] is the item's own Text, so a three-column row needs the
        /// Text plus two more sub-items.
        /// </summary>
        private ListView listView1;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ToolStripMenuItem toolStripMenuItem10;

        private ToolStripMenuItem toolStripMenuItem11;

        private ColumnHeader columnHeader3;

        private Label label66;

        /// <summary>
        /// With ThreeState off, CheckState is only Checked or Unchecked, and each change to Checked
        /// raises CheckedChanged, including changes made from code.
        /// </summary>
        private CheckBox checkBox1;

        private ComboBox comboBox4;

        private ListView listView2;

        private ColumnHeader columnHeader4;

        private ColumnHeader columnHeader5;

        private ColumnHeader columnHeader6;

        private ListView listView3;

        private ColumnHeader columnHeader7;

        private ColumnHeader columnHeader8;

        private ColumnHeader columnHeader9;

        private ListView listView4;

        private ListView listView5;

        /// <summary>
        /// A ContextMenuStrip opens on right-click only for controls whose ContextMenuStrip
        /// property points to it. Its SourceControl property tells a handler which of those
        /// controls was clicked.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem toolStripMenuItem12;

        private ToolStripMenuItem toolStripMenuItem13;

        private ToolStripMenuItem toolStripMenuItem14;

        private ColumnHeader columnHeader10;

        private ColumnHeader columnHeader11;

        private ContextMenuStrip contextMenuStrip2;

        private ToolStripMenuItem toolStripMenuItem15;

        private ToolStripMenuItem toolStripMenuItem16;

        private ToolStripMenuItem toolStripMenuItem17;

        private ContextMenuStrip contextMenuStrip3;

        private ToolStripMenuItem toolStripMenuItem18;

        private ToolStripMenuItem toolStripMenuItem19;

        private ToolStripMenuItem toolStripMenuItem20;

        private ToolStripMenuItem toolStripMenuItem21;

        private ToolStripMenuItem toolStripMenuItem22;

        private ColumnHeader columnHeader12;

        private ToolStripMenuItem toolStripMenuItem23;

        private ToolStripMenuItem toolStripMenuItem24;

        private ToolStripMenuItem toolStripMenuItem25;

        private ToolStripMenuItem toolStripMenuItem26;

        private ColumnHeader columnHeader13;

        private ColumnHeader columnHeader14;

        /// <summary>
        /// Clicking raises Click. A Button whose DialogResult is anything other than None also
        /// closes a form shown modally and passes that value back to ShowDialog.
        /// </summary>
        private Button button2;

        private ComboBox comboBox5;

        private Label label67;

        /// <summary>
        /// A TextBox's Text is a string even when the box is empty. Parsing it with int.Parse
        /// throws FormatException on blank or non-numeric input, while int.TryParse returns false
        /// and leaves the result at 0.
        /// </summary>
        private TextBox textBox1;

        private Label label68;

        private Label label69;

        private ListView listView6;

        private TextBox textBox2;

        private TextBox textBox3;

        private ListView listView7;

        private Label label70;

        private Label label71;

        private ListView listView8;

        private GroupBox groupBox2;

        private Label label72;

        private ColumnHeader columnHeader15;

        private ColumnHeader columnHeader16;

        private ColumnHeader columnHeader17;

        private ColumnHeader columnHeader18;

        private ColumnHeader columnHeader19;

        private Label label73;

        private TextBox textBox4;

        private Label label74;

        private TextBox textBox5;

        private TextBox textBox6;

        private ListView listView9;

        private Label label75;

        private Label label76;

        private TextBox textBox7;

        private TextBox textBox8;

        private ListView listView10;

        private ColumnHeader columnHeader20;

        private ColumnHeader columnHeader21;

        private GroupBox groupBox3;

        /// <summary>
        /// What Text returns depends on TextMaskFormat: by default literals are included and prompt
        /// characters are left out. MaskCompleted is true only when every required position of the
        /// mask is filled.
        /// </summary>
        private MaskedTextBox maskedTextBox1;

        private TextBox textBox9;

        /// <summary>
        /// One ToolTip serves many controls. SetToolTip stores a separate string for each control,
        /// and calling it again for the same control replaces that control's text.
        /// </summary>
        private ToolTip toolTip1;

        private Label label77;

        private Label label78;

        private Label label79;

        private Label label80;

        private Label label81;

        private Label label82;

        private ColumnHeader columnHeader22;

        private ColumnHeader columnHeader23;

        private Label label83;

        private TextBox textBox10;

        private GroupBox groupBox4;

        private Label label84;

        private TextBox textBox11;

        private GroupBox groupBox5;

        private TextBox textBox12;

        private Label label85;

        private Label label91;

        /// <summary>
        /// Public members of an internal class are reachable from any code in the same assembly but
        /// not from outside it, so this label and the other public controls can be set directly by
        /// other classes.
        /// </summary>
        public Label label86;

        /// <summary>
        /// Like every control, this box must be read and changed only on the thread that created
        /// it; code on another thread has to go through Invoke or BeginInvoke.
        /// </summary>
        public ComboBox LeagueBox;

        private Button button3;

        /// <summary>
        /// Value is a decimal. Assigning a value outside Minimum..Maximum from code throws
        /// ArgumentOutOfRangeException, while typed input outside the range is clamped. With the
        /// default range 0..100, setting 150 from code throws, but typing 150 yields 100.
        /// </summary>
        private NumericUpDown numericUpDown1;

        private ComboBox comboBox6;

        public Label label87;

        public Label label88;

        private ComboBox comboBox7;

        private ComboBox comboBox8;

        private GroupBox groupBox6;

        private GroupBox groupBox7;

        public Label label89;

        public Label label90;

        private Button button4;

        private TextBox textBox13;

        private GroupBox groupBox8;

        private Button button5;

        private Button button6;

        private GroupBox groupBox9;

        private Label label92;

        private Label label93;

        private ToolStripMenuItem toolStripMenuItem27;

        private OpenFileDialog openFileDialog3;

        private TabControl tabControl2;

        private TabPage tabPage5;

        /// <summary>
        /// Public text box, so other classes in the assembly can read or write its Text; the same
        /// thread rule as for LeagueBox applies.
        /// </summary>
        public TextBox hairPathBox;

        public TextBox facePathBox;

        private TextBox textBox14;

        private Button button7;

        private ListView listView11;

        private ColumnHeader columnHeader24;

        private ColumnHeader columnHeader25;

        private ColumnHeader columnHeader26;

        private ColumnHeader columnHeader27;

        private ColumnHeader columnHeader28;

        private ComboBox comboBox9;

        private GroupBox groupBox10;

        public Label faceTypeLabel;

        private Button button8;

        public Label label94;

        private Button button9;

        private Label label95;

        private Button button10;

        private Button button11;

        private Button button12;

        private Button button13;

        private Label label96;

        private Button button14;

        private Button button15;

        private Label label97;

        private Button button16;

        private Label label98;

        private TextBox textBox15;

        private Label label99;

        private Label label100;

        private TabPage tabPage6;

        private TabPage tabPage7;

        private GroupBox groupBox11;

        /// <summary>
        /// Value must stay within Minimum..Maximum, which defaults to 0..100, or
        /// ArgumentOutOfRangeException is thrown. A count of finished steps has to be scaled into
        /// that range first: 3 of 12 done becomes 3 * 100 / 12 = 25.
        /// </summary>
        private ProgressBar progressBar1;

        private Button button17;

        private Label label101;

        private Button button18;

        private TextBox textBox16;

        private Button button19;

        private ListView listView12;

        private ColumnHeader columnHeader29;

        private ColumnHeader columnHeader30;

        private ColumnHeader columnHeader31;

        private GroupBox groupBox12;

        private ProgressBar progressBar2;

        private Button button20;

        private Label label102;

        private Button button21;

        private TextBox textBox17;

        private Button button22;

        private GroupBox groupBox13;

        public TextBox textBox18;

        private Button button23;

        private Button button24;

        private Button button25;

        private Label label103;

        private Label label104;

        private Label label105;

        private PictureBox pictureBox2;

        /// <summary>
        /// SelectedPath holds the chosen folder only after ShowDialog returns DialogResult.OK.
        /// Cancelling keeps the previous path.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;

        private Button button26;

        private GroupBox groupBox14;

        private Button button27;

        public TextBox textBox21;

        public TextBox textBox22;

        public TextBox textBox23;

        private Label label106;

        private Label label107;

        private Label label108;

        private GroupBox groupBox15;

        /// <summary>
        /// RadioButtons placed directly in the same container form one mutually exclusive set while
        /// AutoCheck is on. Checking one clears the others in that container, so moving a radio
        /// button to another group box or panel changes which buttons it clears.
        /// </summary>
        private RadioButton radioButton1;

        private RadioButton radioButton2;

        private Button button28;

        public Label label109;

        private ComboBox comboBox10;

        private Button button29;

        private Label label110;

        private Label label111;

        private Label label112;

        private Label label113;

        /// <summary>
        /// A Panel also counts as a separate radio-button container. With AutoScroll on, it scrolls
        /// children that fall outside its bounds.
        /// </summary>
        private Panel panel1;

        private GroupBox groupBox16;

        private GroupBox groupBox17;

        private GroupBox groupBox18;

        private Button button30;

        private RadioButton radioButton3;

        private RadioButton radioButton4;

        private RadioButton radioButton5;

        private RadioButton radioButton6;

        private RadioButton radioButton7;

        private RadioButton radioButton8;

        private RadioButton radioButton9;

        private RadioButton radioButton10;

        private RadioButton radioButton11;

        private GroupBox groupBox19;

        private ProgressBar progressBar3;

        private Button button31;

        private Label label114;

        private Button button32;

        private TextBox textBox19;

        private Button button33;

        private RadioButton radioButton12;

        private RadioButton radioButton13;

        private Label label115;

        private ToolStripMenuItem toolStripMenuItem28;

        private TabPage tabPage8;

        private GroupBox groupBox20;

        private PictureBox pictureBox3;

        public TextBox textBox25;

        private Button button34;

        private Button button35;

        private Button button36;

        private Label label116;

        private Label label117;

        private Label label118;

        private GroupBox groupBox21;

        private ProgressBar progressBar4;

        private Button button37;

        private Label label119;

        private Button button38;

        private TextBox textBox20;

        private Button button39;

        private ListView listView13;

        private ColumnHeader columnHeader32;

        private ColumnHeader columnHeader33;

        private ColumnHeader columnHeader34;

        private GroupBox groupBox22;

        private Label label120;

        private Label label121;

        private Label label122;

        private Button button40;

        public TextBox textBox27;

        public TextBox textBox28;

        public TextBox textBox29;

        private PictureBox pictureBox4;

        public TextBox textBox30;

        private Button button41;

        private Button button42;

        private Button button43;

        private Label label123;

        private Label label124;

        private Label label125;

        private ProgressBar progressBar5;

        private Button button44;

        private Label label126;

        private Button button45;

        private TextBox textBox24;

        private Button button46;

        private ColumnHeader columnHeader35;

        private ColumnHeader columnHeader36;

        private ColumnHeader columnHeader37;

        private ToolStripMenuItem toolStripMenuItem29;

        private SaveFileDialog saveFileDialog2;

        private ToolStripMenuItem toolStripMenuItem30;

        private ColumnHeader columnHeader38;

        private ColumnHeader columnHeader39;

        private Label label127;

        private ComboBox comboBox11;

        private TabPage tabPage9;

        private GroupBox groupBox23;

        private Button button47;

        private CheckBox checkBox2;

        private TextBox textBox26;

        private GroupBox groupBox24;

        private RadioButton radioButton14;

        private RadioButton radioButton15;

        private RadioButton radioButton16;

        private RadioButton radioButton17;

        private RadioButton radioButton18;

        private GroupBox groupBox25;

        private RadioButton radioButton19;

        private RadioButton radioButton20;

        private RadioButton radioButton21;

        private RadioButton radioButton22;

        private GroupBox groupBox26;

        private CheckBox checkBox3;

        private CheckBox checkBox4;

        private Label label128;

        private Button button48;

        private TextBox textBox31;

        private Label label129;

        private Label label130;

        private Button button49;

        private TextBox textBox32;

        private Button button50;

        private Button button51;

        private Button button52;

        private ToolStripMenuItem toolStripMenuItem31;

        private ToolStripMenuItem toolStripMenuItem32;

        private Button button53;

        private ToolStripMenuItem toolStripMenuItem33;

        private ToolStripMenuItem toolStripMenuItem34;

        private ToolStripMenuItem toolStripMenuItem35;

        private ToolStripMenuItem toolStripMenuItem36;

        private ToolStripMenuItem toolStripMenuItem37;

        private ToolStripMenuItem toolStripMenuItem38;

        private ToolStripMenuItem toolStripMenuItem39;

        private ToolStripMenuItem toolStripMenuItem40;

        private ToolStripMenuItem toolStripMenuItem41;

        private ToolStripMenuItem toolStripMenuItem42;

        private ToolStripMenuItem toolStripMenuItem43;

        private ToolStripMenuItem toolStripMenuItem44;

        private ToolStripMenuItem toolStripMenuItem45;

        private FolderBrowserDialog folderBrowserDialog2;

        private OpenFileDialog openFileDialog4;

        /// <summary>
        /// Same selection rules as listBox1: -1 with nothing chosen, and SelectedIndices when
        /// several rows may be selected.
        /// </summary>
        private ListBox listBox2;

        private Button button54;

        private Panel panel2;

        private Label label131;

        private Label label132;

        private Label label133;

        private Label label134;

        private Label label135;

        private Label label136;

        private Label label137;

        private Label label138;

        private Label label139;

        private Label label140;

        private Label label141;

        private Label label142;

        private Label label143;

        private Label label144;

        private Label label145;

        private Label label146;

        /// <summary>
        /// DecimalPlaces only sets how many fractional digits are shown. Value keeps full decimal
        /// precision, and a cast to int truncates, so (int)2.7m gives 2, not 3.
        /// </summary>
        private NumericUpDown numericUpDown2;

        private Label label147;

        private NumericUpDown numericUpDown3;

        private Label label148;

        private Label label149;

        private Button button55;

        private Button button56;

        private Label label150;

        private ListView listView14;

        private ColumnHeader columnHeader40;

        private ColumnHeader columnHeader41;

        private ColumnHeader columnHeader42;

        private GroupBox groupBox27;

        private Button button57;

        private Button button58;

        private ComboBox comboBox12;

        private Label label151;

        private Label label152;

        private TextBox textBox33;

        private GroupBox groupBox28;

        private Label label153;

        private Label label154;

        private TextBox textBox34;

        private Button button59;

        private Button button60;

        private CheckBox checkBox5;

        private CheckBox checkBox6;

        private Button button61;

        private ToolStripMenuItem toolStripMenuItem46;

        private ToolStripMenuItem toolStripMenuItem47;

        private TextBox textBox35;

        /// <summary>
        /// AppendText adds to the end and scrolls to it, while assigning Text replaces the whole
        /// contents. Because the field is public, any class in the assembly can write to it, always
        /// on the UI thread.
        /// </summary>
        public TextBox StatusBox;

        private ToolStripMenuItem toolStripMenuItem48;

        private ToolStripMenuItem toolStripMenuItem49;

        private GroupBox groupBox29;

        private Button button62;

        private Label label155;

        public ComboBox comboBox14;

        private ToolStripMenuItem toolStripMenuItem50;

        private ToolStripMenuItem toolStripMenuItem51;

        private GroupBox groupBox30;

        private CheckBox checkBox7;

        public TextBox textBox39;

        private RadioButton radioButton23;

        private CheckBox checkBox8;

        private Label label156;

        private Label label157;

        private ComboBox comboBox13;

        private ComboBox comboBox15;

        private Label label158;

        private Panel panel3;

        private Panel panel4;

        private Panel panel5;

        private CheckBox checkBox9;

        private GroupBox groupBox31;

        private Button button63;

        private Button button64;

        private Button button65;

        private Label label159;

        private Label label160;

        private ComboBox comboBox16;

        private TextBox textBox36;

        private TextBox textBox37;

        private TextBox textBox38;

        private Button button66;

        /// <summary>
        /// The only public ListView. For bulk loading, calling BeginUpdate before and EndUpdate
        /// after stops one repaint per item, and Items.AddRange adds a whole array in one call.
        /// </summary>
        public ListView PlayerListView;

        private ColumnHeader columnHeader43;

        private ColumnHeader columnHeader44;

        private ColumnHeader columnHeader45;

        private ColumnHeader columnHeader46;

        private ColumnHeader columnHeader47;

        public ComboBox comboBox18;

        private GroupBox groupBox32;

        /// <summary>
        /// AmfCheck through GkCheck are independent check boxes. Unlike radio buttons, any number
        /// of them can be ticked at once, so code reading them gets a set of flags, not a single
        /// choice.
        /// </summary>
        public CheckBox AmfCheck;

        public CheckBox DmfCheck;

        public CheckBox CfCheck;

        public CheckBox SmfCheck;

        public CheckBox SbCheck;

        private Label label161;

        /// <summary>
        /// Public combo box next to the position check boxes. Its SelectedIndex and the check
        /// boxes' Checked values are separate state, and nothing in these declarations keeps them
        /// in step.
        /// </summary>
        public ComboBox PositionBox;

        public CheckBox SsCheck;

        public CheckBox CmfCheck;

        public CheckBox CbCheck;

        public CheckBox WfCheck;

        public CheckBox WbCheck;

        public CheckBox SwpCheck;

        public CheckBox GkCheck;

        /// <summary>
        /// Fourth context menu. A control has at most one ContextMenuStrip at a time, so each strip
        /// opens only for the controls that point to it.
        /// </summary>
        private ContextMenuStrip contextMenuStrip4;

        private ToolStripMenuItem toolStripMenuItem52;

        private ToolStripMenuItem toolStripMenuItem53;

        private GroupBox groupBox33;

        private GroupBox groupBox34;

        private Button button67;

        private Button button68;

        private Button button69;

        private Button button70;

        private Label label162;

        private Label label163;

        private Button button71;

        private ComboBox comboBox17;

        private CheckBox checkBox10;

        private GroupBox groupBox35;

        private Button button72;

        private TextBox textBox40;

        private Button button73;

        private ToolStripMenuItem toolStripMenuItem54;

        private ToolStripMenuItem toolStripMenuItem55;

        private ToolStripMenuItem toolStripMenuItem56;

        private RadioButton radioButton24;

        private RadioButton radioButton25;

        private RadioButton radioButton26;

        private RadioButton radioButton27;

        private RadioButton radioButton28;

        private RadioButton radioButton29;

        private GroupBox groupBox36;

        public ComboBox comboBox19;

        private Button button74;

        public Label label164;

        public Label label165;

        private ComboBox comboBox20;

        public Label label166;

        private ComboBox comboBox21;

        private Label label167;

        private NumericUpDown numericUpDown4;

        private TabControl tabControl3;

        private TabPage tabPage10;

        private TabPage tabPage11;

        private TabPage tabPage12;

        private GroupBox groupBox37;

        private GroupBox groupBox38;

        private Label label168;

        private CheckBox checkBox11;

        private CheckBox checkBox12;

        private CheckBox checkBox13;

        private GroupBox groupBox39;

        private Button button75;

        private Button button76;

        private ListView listView15;

        private ListView listView16;

        private ListBox listBox3;

        private ListBox listBox4;

        /// <summary>
        /// With DropDownStyle set to DropDownList, Text can only be one of the items. In the other
        /// styles the user can type text that matches no item, leaving SelectedIndex at -1.
        /// </summary>
        public ComboBox PlayerFilterCombo;

        private ToolStripMenuItem toolStripMenuItem57;

        private CheckBox checkBox14;

        private CheckBox checkBox15;

        private CheckBox checkBox16;

        private NumericUpDown numericUpDown5;

        private Button button77;

        private CheckBox checkBox17;

        private ToolStripMenuItem toolStripMenuItem58;

        private GroupBox groupBox40;

        private ComboBox comboBox22;

        private Label label169;

        private Label label170;

        private Label label171;

        private Button button78;

        public ComboBox comboBox26;

        private CheckBox checkBox18;

        private Label label172;

        private Label label173;

        private GroupBox groupBox41;

        private Button button79;

        private Button button80;

        private Button button81;

        private Button button82;

        public Label label174;

        private NumericUpDown numericUpDown6;

        public Label label175;

        private NumericUpDown numericUpDown7;

        /// <summary>
        /// FirstInputBox, SecondInputBox and ThirdInputBox are public. Their Text is free text, so
        /// any numeric use needs TryParse-style checking as with textBox1.
        /// </summary>
        public TextBox FirstInputBox;

        public TextBox SecondInputBox;

        private NumericUpDown numericUpDown8;

        private NumericUpDown numericUpDown9;

        private TextBox textBox41;

        /// <summary>
        /// Public combo box. SelectedIndexChanged fires on user changes and also when SelectedIndex
        /// is set from code, so handlers run during programmatic setup too.
        /// </summary>
        public ComboBox ConditionComboBox;

        private TabPage tabPage13;

        private Label label176;

        private Button button83;

        private Button button84;

        private Button button85;

        private Button button86;

        private Button button87;

        private Button button88;

        private Button button89;

        private Button button90;

        private Button button91;

        private Button button92;

        private Button button93;

        private Button button94;

        private GroupBox groupBox42;

        private GroupBox groupBox43;

        private GroupBox groupBox44;

        private GroupBox groupBox45;

        private Label label177;

        private CheckBox checkBox19;

        private Button button95;

        private ToolStripMenuItem toolStripMenuItem59;

        private ToolStripMenuItem toolStripMenuItem60;

        private ToolStripMenuItem toolStripMenuItem61;

        private ToolStripMenuItem toolStripMenuItem62;

        private ToolStripMenuItem toolStripMenuItem63;

        private ToolStripMenuItem toolStripMenuItem64;

        private Button button96;

        private Button button97;

        private CheckBox checkBox20;

        private GroupBox groupBox46;

        private Button button98;

        private Button button99;

        private Button button100;

        private Button button101;

        private Button button102;

        private Button button103;

        private Button button104;

        private Button button105;

        private Button button106;

        private Button button107;

        private Button button108;

        private ListView listView17;

        private ColumnHeader columnHeader48;

        private ColumnHeader columnHeader49;

        private ColumnHeader columnHeader50;

        private Button button109;

        private Button button110;

        private Button button111;

        private Button button112;

        private Button button113;

        private Button button114;

        private Button button115;

        private GroupBox groupBox47;

        private Button button116;

        private NumericUpDown numericUpDown10;

        private Label label178;

        private Label label179;

        private Label label180;

        private NumericUpDown numericUpDown11;

        private NumericUpDown numericUpDown12;

        private Button button117;

        private Label label181;

        private CheckBox checkBox21;

        private Label label182;

        private Button button118;

        private ListView listView18;

        private ColumnHeader columnHeader51;

        private ColumnHeader columnHeader52;

        private ColumnHeader columnHeader53;

        private ColumnHeader columnHeader54;

        /// <summary>
        /// Separators only draw a divider line between menu items; they hold no state and carry no
        /// command.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripSeparator toolStripSeparator9;

        private ToolStripSeparator toolStripSeparator10;

        private ToolStripSeparator toolStripSeparator11;

        private ToolStripSeparator toolStripSeparator12;

        private ToolStripSeparator toolStripSeparator13;

        private ToolStripSeparator toolStripSeparator14;

        private ToolStripSeparator toolStripSeparator15;

        /// <summary>
        /// With CheckOnClick on, a ToolStripMenuItem flips its Checked value on every click.
        /// Otherwise Checked changes only when code sets it.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem65;

        private ToolStripMenuItem toolStripMenuItem66;

        private ToolStripMenuItem toolStripMenuItem67;

        private ToolStripMenuItem toolStripMenuItem68;

        private ToolStripMenuItem toolStripMenuItem69;

        private ToolStripMenuItem toolStripMenuItem70;

        private ToolStripMenuItem toolStripMenuItem71;

        private ToolStripMenuItem toolStripMenuItem72;

        private ToolStripMenuItem toolStripMenuItem73;

        private ToolStripSeparator toolStripSeparator16;

        private ToolStripMenuItem toolStripMenuItem74;

        private ToolStripMenuItem toolStripMenuItem75;

        private ToolStripMenuItem toolStripMenuItem76;

        private ToolStripMenuItem toolStripMenuItem77;

        private ToolStripMenuItem toolStripMenuItem78;

        private ToolStripMenuItem toolStripMenuItem79;

        private ToolStripMenuItem toolStripMenuItem80;

        private ToolStripMenuItem toolStripMenuItem81;

        private ToolStripMenuItem toolStripMenuItem82;

        private Button button119;

        private GroupBox groupBox48;

        private CheckBox checkBox22;

        private CheckBox checkBox23;

        private CheckBox checkBox24;

        private GroupBox groupBox49;

        private Label label183;

        private Label label184;

        private NumericUpDown numericUpDown13;

        private NumericUpDown numericUpDown14;

        private Button button120;

        private Panel panel6;

        private Label label185;

        private Panel panel7;

        private Button button121;

        private Label label186;

        private Panel panel8;

        private Panel panel9;

        private Label label187;

        private Button button122;

        private GroupBox groupBox50;

        private CheckBox checkBox25;

        private Button button123;

        private Button button124;

        private Label label188;

        private Label label189;

        private Label label190;

        private Label label191;

        private GroupBox groupBox51;

        private GroupBox groupBox52;

        private GroupBox groupBox53;

        private Label label192;

        private Button button125;

        private Button button126;

        private Button button127;

        private ToolStripMenuItem toolStripMenuItem83;

        private GroupBox groupBox54;

        private GroupBox groupBox55;

        public Label label193;

        public Label label194;

        private NumericUpDown numericUpDown15;

        private NumericUpDown numericUpDown16;

        private Label label195;

        private Label label196;

        private GroupBox groupBox56;

        private ComboBox comboBox23;

        private GroupBox groupBox57;

        private Button button128;

        private Button button129;

        /// <summary>
        /// ShortcutKeys on an enabled menu item trigger its Click even while its menu is closed. A
        /// disabled item ignores both clicks and shortcuts.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem84;

        private ToolStripMenuItem toolStripMenuItem85;

        private ToolStripMenuItem toolStripMenuItem86;

        private ToolStripSeparator toolStripSeparator17;

        private ToolStripMenuItem toolStripMenuItem87;

        private ToolStripMenuItem toolStripMenuItem88;

        private ToolStripSeparator toolStripSeparator18;

        private GroupBox groupBox58;

        private Button button130;

        private Button button131;

        private GroupBox groupBox59;

        private CheckBox checkBox26;

        private CheckBox checkBox27;

        private CheckBox checkBox28;

        private CheckBox checkBox29;

        private CheckBox checkBox30;

        private CheckBox checkBox31;

        private GroupBox groupBox60;

        private Label label197;

        private Label label198;

        private NumericUpDown numericUpDown17;

        private NumericUpDown numericUpDown18;

        private CheckBox checkBox32;

        private GroupBox groupBox61;

        private Button button132;

        private Button button133;

        private Button button134;

        private Button button135;

        private Button button136;

        private Button button137;

        private GroupBox groupBox62;

        private Button button138;

        private Label label199;

        private Button button139;

        private ComboBox comboBox24;

        private Button button140;

        private RadioButton radioButton30;

        private RadioButton radioButton31;

        private RadioButton radioButton32;

        private RadioButton radioButton33;

        private RadioButton radioButton34;

        private RadioButton radioButton35;

        private RadioButton radioButton36;

        private RadioButton radioButton37;

        private RadioButton radioButton38;

        private GroupBox groupBox63;

        private Button button141;

        private Button button142;

        private Button button143;

        private Button button144;

        private Button button145;

        private GroupBox groupBox64;

        /// <summary>
        /// A TableLayoutPanel holds at most one control per cell, so several controls that share a
        /// cell have to sit inside a Panel or another container placed in that cell.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        private Panel panel10;

        private Panel panel11;

        private Panel panel12;

        private Panel panel13;

        private TableLayoutPanel tableLayoutPanel2;

        private Panel panel14;

        private TextBox textBox42;

        private Panel panel15;

        private TableLayoutPanel tableLayoutPanel3;

        private TableLayoutPanel tableLayoutPanel4;

        private Panel panel16;

        private Panel panel17;

        private CheckBox checkBox33;

        private Label label200;

        public TextBox ThirdInputBox;

        /// <summary>
        /// A ListView shows images from an ImageList only after the list is assigned to
        /// SmallImageList or LargeImageList. An item's ImageIndex then picks an image by position,
        /// and -1 shows none.
        /// </summary>
        private ImageList imageList1;

        private ToolStripMenuItem toolStripMenuItem89;

        private ToolStripMenuItem toolStripMenuItem90;

        private ToolStripMenuItem toolStripMenuItem91;

        private ImageList imageList2;

        public Label label201;

        private Panel panel18;

        private Label label202;

        private Label label203;

        private Label label204;

        /// <summary>
        /// The last button declared. Like the others it acts only through its Click handlers, and a
        /// disabled button raises no Click.
        /// </summary>
        private Button button146;

        /// <summary>
        /// Protected, so subclasses of MainForm can use it as well. Each form instance has its own
        /// array, null until assigned, unlike the static arrays below, which all instances share.
        /// </summary>
        protected byte[] KeyData;

        /// <summary>
        /// A per-instance byte array like KeyData. It is null until assigned, so reading its Length
        /// first requires a null check.
        /// </summary>
        protected byte[] IvData;

        /// <summary>
        /// Starts at 0 for each new form. As an int, in an unchecked context, it wraps from
        /// int.MaxValue (2147483647) to int.MinValue when incremented once more.
        /// </summary>
        protected int PendingCount;

        /// <summary>
        /// Another per-instance, protected byte array, null until assigned and not shared between
        /// forms.
        /// </summary>
        protected byte[] SaltData;

        /// <summary>
        /// Per-instance like the arrays above. It holds a reference to an array, so assigning it
        /// another field's array makes both names refer to the same bytes.
        /// </summary>
        protected byte[] CipherData;

        /// <summary>
        /// Static, so a single reference is shared by every MainForm and by any code in the
        /// assembly. Assigning a new array replaces it for all readers at once, and writing into
        /// the array changes the bytes that every holder of that reference sees.
        /// </summary>
        public static byte[] DecompressedDatabase;

        /// <summary>
        /// A separate static reference from DecompressedDatabase. Nothing in these declarations
        /// keeps the two arrays' contents or lengths in step.
        /// </summary>
        public static byte[] CompressedDatabase;

        /// <summary>
        /// Static fields outlive any single form. A value set while one window is open stays after
        /// that window closes, until something overwrites it or the process ends.
        /// </summary>
        public static byte[] SharedKeyC;

        /// <summary>
        /// Null until set. Holding a reference keeps the control object reachable, but once that
        /// control is disposed, most calls on it throw ObjectDisposedException.
        /// </summary>
        private Control sourceControl;

        /// <summary>
        /// Another control reference, null at start and independent of sourceControl; the two can
        /// point to the same control or to different ones.
        /// </summary>
        private Control targetControl;

        /// <summary>
        /// Starts as MouseButtons.None, whose value is 0. MouseButtons is a flags enum, so several
        /// buttons can be combined in one value, for example Left | Right, and tested with HasFlag
        /// or a bitwise AND.
        /// </summary>
        private MouseButtons pressedButton;

        /// <summary>
        /// A long that starts at 0. Until it is first assigned, a difference taken against a
        /// current time value equals that whole value: 500 - 0 = 500.
        /// </summary>
        private long lastClickTime;

        /// <summary>
        /// Null at start. Like sourceControl and targetControl, it is only a reference to a control
        /// and does not own or dispose it.
        /// </summary>
        private Control currentControl;

        /// <summary>
        /// stateValue1 through stateValue9 are plain ints. Each starts at 0 in every new form and
        /// is kept separately per instance, so two open forms do not see each other's values.
        /// </summary>
        private int stateValue1;

        private int stateValue2;

        private int stateValue3;

        private int stateValue4;

        private int stateValue5;

        private int stateValue6;

        private int stateValue7;

        /// <summary>
        /// Null at start. A ListViewItem belongs to at most one ListView, so adding it to a second
        /// list while it is still in the first throws ArgumentException; it must be removed or
        /// cloned first.
        /// </summary>
        private ListViewItem trackedItem;

        private int stateValue8;

        private int stateValue9;

        /// <summary>
        /// Static, so all instances share it. It is null until created, and an array's length is
        /// fixed once created, so growing it means allocating a new array. Its items follow the
        /// same one-list-per-item rule as trackedItem.
        /// </summary>
        public static ListViewItem[] SharedItemBuffer;

        /// <summary>
        /// Public, so other classes in the assembly can read or replace it. It holds a reference to
        /// the item, not a copy, so changes made through it alter the same object that any ListView
        /// containing it displays.
        /// </summary>
        public ListViewItem SelectedListItem;
    }
}
