namespace PES2010_ScoreboardEditor {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form {
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.TabControl1 = new global::System.Windows.Forms.TabControl();
            this.TabPage1 = new global::System.Windows.Forms.TabPage();
            this.GroupBox3 = new global::System.Windows.Forms.GroupBox();
            this.Label120 = new global::System.Windows.Forms.Label();
            this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
            this.Label7 = new global::System.Windows.Forms.Label();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.TabControl2 = new global::System.Windows.Forms.TabControl();
            this.TabPage5 = new global::System.Windows.Forms.TabPage();
            this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
            this.PointD2 = new global::System.Windows.Forms.TextBox();
            this.PointC2 = new global::System.Windows.Forms.TextBox();
            this.PointB2 = new global::System.Windows.Forms.TextBox();
            this.PointA2 = new global::System.Windows.Forms.TextBox();
            this.Reset = new global::System.Windows.Forms.Button();
            this.Label8 = new global::System.Windows.Forms.Label();
            this.StartUV = new global::System.Windows.Forms.Button();
            this.Label6 = new global::System.Windows.Forms.Label();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.PointD = new global::System.Windows.Forms.TextBox();
            this.PointC = new global::System.Windows.Forms.TextBox();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.PointB = new global::System.Windows.Forms.TextBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.PointA = new global::System.Windows.Forms.TextBox();
            this.TabPage6 = new global::System.Windows.Forms.TabPage();
            this.GroupBox30 = new global::System.Windows.Forms.GroupBox();
            this.TextBox9 = new global::System.Windows.Forms.TextBox();
            this.TextBox10 = new global::System.Windows.Forms.TextBox();
            this.TextBox11 = new global::System.Windows.Forms.TextBox();
            this.TextBox12 = new global::System.Windows.Forms.TextBox();
            this.Button6 = new global::System.Windows.Forms.Button();
            this.Label115 = new global::System.Windows.Forms.Label();
            this.Button7 = new global::System.Windows.Forms.Button();
            this.Label116 = new global::System.Windows.Forms.Label();
            this.Label117 = new global::System.Windows.Forms.Label();
            this.TextBox13 = new global::System.Windows.Forms.TextBox();
            this.TextBox14 = new global::System.Windows.Forms.TextBox();
            this.Label118 = new global::System.Windows.Forms.Label();
            this.TextBox15 = new global::System.Windows.Forms.TextBox();
            this.Label119 = new global::System.Windows.Forms.Label();
            this.TextBox16 = new global::System.Windows.Forms.TextBox();
            this.TabPage7 = new global::System.Windows.Forms.TabPage();
            this.GroupBox11 = new global::System.Windows.Forms.GroupBox();
            this.YLPointD = new global::System.Windows.Forms.TextBox();
            this.YLPointC = new global::System.Windows.Forms.TextBox();
            this.YLPointB = new global::System.Windows.Forms.TextBox();
            this.YLPointA = new global::System.Windows.Forms.TextBox();
            this.Button8 = new global::System.Windows.Forms.Button();
            this.Label139 = new global::System.Windows.Forms.Label();
            this.Button9 = new global::System.Windows.Forms.Button();
            this.Label140 = new global::System.Windows.Forms.Label();
            this.Label141 = new global::System.Windows.Forms.Label();
            this.XLPointD = new global::System.Windows.Forms.TextBox();
            this.XLPointC = new global::System.Windows.Forms.TextBox();
            this.Label142 = new global::System.Windows.Forms.Label();
            this.XLPointB = new global::System.Windows.Forms.TextBox();
            this.Label143 = new global::System.Windows.Forms.Label();
            this.XLPointA = new global::System.Windows.Forms.TextBox();
            this.TabPage8 = new global::System.Windows.Forms.TabPage();
            this.GroupBox6 = new global::System.Windows.Forms.GroupBox();
            this.PointDTV2 = new global::System.Windows.Forms.TextBox();
            this.PointCTV2 = new global::System.Windows.Forms.TextBox();
            this.PointBTV2 = new global::System.Windows.Forms.TextBox();
            this.PointATV2 = new global::System.Windows.Forms.TextBox();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Label15 = new global::System.Windows.Forms.Label();
            this.Button3 = new global::System.Windows.Forms.Button();
            this.Label16 = new global::System.Windows.Forms.Label();
            this.Label17 = new global::System.Windows.Forms.Label();
            this.PointDTV = new global::System.Windows.Forms.TextBox();
            this.PointCTV = new global::System.Windows.Forms.TextBox();
            this.Label18 = new global::System.Windows.Forms.Label();
            this.PointBTV = new global::System.Windows.Forms.TextBox();
            this.Label19 = new global::System.Windows.Forms.Label();
            this.PointATV = new global::System.Windows.Forms.TextBox();
            this.TabPage2 = new global::System.Windows.Forms.TabPage();
            this.Panel2 = new global::System.Windows.Forms.Panel();
            this.Label134 = new global::System.Windows.Forms.Label();
            this.Panel1 = new global::System.Windows.Forms.Panel();
            this.Label133 = new global::System.Windows.Forms.Label();
            this.GroupBox5 = new global::System.Windows.Forms.GroupBox();
            this.Label11 = new global::System.Windows.Forms.Label();
            this.Label12 = new global::System.Windows.Forms.Label();
            this.Label13 = new global::System.Windows.Forms.Label();
            this.Label14 = new global::System.Windows.Forms.Label();
            this.XMain = new global::System.Windows.Forms.NumericUpDown();
            this.YMain = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox9 = new global::System.Windows.Forms.GroupBox();
            this.Label24 = new global::System.Windows.Forms.Label();
            this.Label25 = new global::System.Windows.Forms.Label();
            this.Label26 = new global::System.Windows.Forms.Label();
            this.Label27 = new global::System.Windows.Forms.Label();
            this.XDoppel = new global::System.Windows.Forms.NumericUpDown();
            this.YDoppel = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox33 = new global::System.Windows.Forms.GroupBox();
            this.Label121 = new global::System.Windows.Forms.Label();
            this.Label122 = new global::System.Windows.Forms.Label();
            this.Label123 = new global::System.Windows.Forms.Label();
            this.Label124 = new global::System.Windows.Forms.Label();
            this.XMainET = new global::System.Windows.Forms.NumericUpDown();
            this.YMainET = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox4 = new global::System.Windows.Forms.GroupBox();
            this.Label10 = new global::System.Windows.Forms.Label();
            this.Label9 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.XSBValue = new global::System.Windows.Forms.NumericUpDown();
            this.YSBValue = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox34 = new global::System.Windows.Forms.GroupBox();
            this.Label125 = new global::System.Windows.Forms.Label();
            this.Label126 = new global::System.Windows.Forms.Label();
            this.Label127 = new global::System.Windows.Forms.Label();
            this.Label128 = new global::System.Windows.Forms.Label();
            this.XDoppelET = new global::System.Windows.Forms.NumericUpDown();
            this.YDoppelET = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox35 = new global::System.Windows.Forms.GroupBox();
            this.Label129 = new global::System.Windows.Forms.Label();
            this.Label130 = new global::System.Windows.Forms.Label();
            this.Label131 = new global::System.Windows.Forms.Label();
            this.Label132 = new global::System.Windows.Forms.Label();
            this.XSBET = new global::System.Windows.Forms.NumericUpDown();
            this.YSBET = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox10 = new global::System.Windows.Forms.GroupBox();
            this.RadioButton2 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton1 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton4 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton3 = new global::System.Windows.Forms.RadioButton();
            this.TabPage3 = new global::System.Windows.Forms.TabPage();
            this.Panel4 = new global::System.Windows.Forms.Panel();
            this.Label136 = new global::System.Windows.Forms.Label();
            this.GroupBox26 = new global::System.Windows.Forms.GroupBox();
            this.Label90 = new global::System.Windows.Forms.Label();
            this.Label91 = new global::System.Windows.Forms.Label();
            this.Label92 = new global::System.Windows.Forms.Label();
            this.Label93 = new global::System.Windows.Forms.Label();
            this.Label94 = new global::System.Windows.Forms.Label();
            this.XTimeET4 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeET4 = new global::System.Windows.Forms.NumericUpDown();
            this.Panel3 = new global::System.Windows.Forms.Panel();
            this.Label135 = new global::System.Windows.Forms.Label();
            this.GroupBox27 = new global::System.Windows.Forms.GroupBox();
            this.Label95 = new global::System.Windows.Forms.Label();
            this.Label96 = new global::System.Windows.Forms.Label();
            this.Label97 = new global::System.Windows.Forms.Label();
            this.Label98 = new global::System.Windows.Forms.Label();
            this.Label99 = new global::System.Windows.Forms.Label();
            this.XTimeET3 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeET3 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox17 = new global::System.Windows.Forms.GroupBox();
            this.Label50 = new global::System.Windows.Forms.Label();
            this.Label51 = new global::System.Windows.Forms.Label();
            this.Label55 = new global::System.Windows.Forms.Label();
            this.Label56 = new global::System.Windows.Forms.Label();
            this.Label57 = new global::System.Windows.Forms.Label();
            this.XTimeNT4 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeNT4 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox28 = new global::System.Windows.Forms.GroupBox();
            this.Label100 = new global::System.Windows.Forms.Label();
            this.Label101 = new global::System.Windows.Forms.Label();
            this.Label102 = new global::System.Windows.Forms.Label();
            this.Label103 = new global::System.Windows.Forms.Label();
            this.Label104 = new global::System.Windows.Forms.Label();
            this.XTimeET1 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeET1 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox29 = new global::System.Windows.Forms.GroupBox();
            this.Label105 = new global::System.Windows.Forms.Label();
            this.Label106 = new global::System.Windows.Forms.Label();
            this.Label107 = new global::System.Windows.Forms.Label();
            this.Label108 = new global::System.Windows.Forms.Label();
            this.Label109 = new global::System.Windows.Forms.Label();
            this.XTimeET2 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeET2 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox16 = new global::System.Windows.Forms.GroupBox();
            this.Label45 = new global::System.Windows.Forms.Label();
            this.Label46 = new global::System.Windows.Forms.Label();
            this.Label47 = new global::System.Windows.Forms.Label();
            this.Label48 = new global::System.Windows.Forms.Label();
            this.Label49 = new global::System.Windows.Forms.Label();
            this.XTimeNT3 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeNT3 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox14 = new global::System.Windows.Forms.GroupBox();
            this.Label54 = new global::System.Windows.Forms.Label();
            this.Label36 = new global::System.Windows.Forms.Label();
            this.Label37 = new global::System.Windows.Forms.Label();
            this.Label38 = new global::System.Windows.Forms.Label();
            this.Label39 = new global::System.Windows.Forms.Label();
            this.XTimeNT1 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeNT1 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox13 = new global::System.Windows.Forms.GroupBox();
            this.Label53 = new global::System.Windows.Forms.Label();
            this.Label32 = new global::System.Windows.Forms.Label();
            this.Label33 = new global::System.Windows.Forms.Label();
            this.Label34 = new global::System.Windows.Forms.Label();
            this.Label35 = new global::System.Windows.Forms.Label();
            this.XTimeNT2 = new global::System.Windows.Forms.NumericUpDown();
            this.YTimeNT2 = new global::System.Windows.Forms.NumericUpDown();
            this.TabPage4 = new global::System.Windows.Forms.TabPage();
            this.Panel6 = new global::System.Windows.Forms.Panel();
            this.Label138 = new global::System.Windows.Forms.Label();
            this.Panel5 = new global::System.Windows.Forms.Panel();
            this.Label137 = new global::System.Windows.Forms.Label();
            this.GroupBox23 = new global::System.Windows.Forms.GroupBox();
            this.Label80 = new global::System.Windows.Forms.Label();
            this.Label81 = new global::System.Windows.Forms.Label();
            this.Label82 = new global::System.Windows.Forms.Label();
            this.Label83 = new global::System.Windows.Forms.Label();
            this.Label84 = new global::System.Windows.Forms.Label();
            this.XScore4 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore4 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox24 = new global::System.Windows.Forms.GroupBox();
            this.Label85 = new global::System.Windows.Forms.Label();
            this.Label86 = new global::System.Windows.Forms.Label();
            this.Label87 = new global::System.Windows.Forms.Label();
            this.Label88 = new global::System.Windows.Forms.Label();
            this.Label89 = new global::System.Windows.Forms.Label();
            this.XScore3 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore3 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox15 = new global::System.Windows.Forms.GroupBox();
            this.Label44 = new global::System.Windows.Forms.Label();
            this.Label52 = new global::System.Windows.Forms.Label();
            this.Label58 = new global::System.Windows.Forms.Label();
            this.Label59 = new global::System.Windows.Forms.Label();
            this.XMainScore = new global::System.Windows.Forms.NumericUpDown();
            this.YMainScore = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox19 = new global::System.Windows.Forms.GroupBox();
            this.Label60 = new global::System.Windows.Forms.Label();
            this.Label61 = new global::System.Windows.Forms.Label();
            this.Label62 = new global::System.Windows.Forms.Label();
            this.Label63 = new global::System.Windows.Forms.Label();
            this.Label64 = new global::System.Windows.Forms.Label();
            this.XScore6 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore6 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox12 = new global::System.Windows.Forms.GroupBox();
            this.Label40 = new global::System.Windows.Forms.Label();
            this.Label41 = new global::System.Windows.Forms.Label();
            this.Label42 = new global::System.Windows.Forms.Label();
            this.Label43 = new global::System.Windows.Forms.Label();
            this.XFlagA = new global::System.Windows.Forms.NumericUpDown();
            this.YFlagA = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox20 = new global::System.Windows.Forms.GroupBox();
            this.Label65 = new global::System.Windows.Forms.Label();
            this.Label66 = new global::System.Windows.Forms.Label();
            this.Label67 = new global::System.Windows.Forms.Label();
            this.Label68 = new global::System.Windows.Forms.Label();
            this.Label69 = new global::System.Windows.Forms.Label();
            this.XScore5 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore5 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox7 = new global::System.Windows.Forms.GroupBox();
            this.Label20 = new global::System.Windows.Forms.Label();
            this.Label21 = new global::System.Windows.Forms.Label();
            this.Label22 = new global::System.Windows.Forms.Label();
            this.Label23 = new global::System.Windows.Forms.Label();
            this.XTV = new global::System.Windows.Forms.NumericUpDown();
            this.YTV = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox21 = new global::System.Windows.Forms.GroupBox();
            this.Label70 = new global::System.Windows.Forms.Label();
            this.Label71 = new global::System.Windows.Forms.Label();
            this.Label72 = new global::System.Windows.Forms.Label();
            this.Label73 = new global::System.Windows.Forms.Label();
            this.Label74 = new global::System.Windows.Forms.Label();
            this.XScore1 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore1 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox22 = new global::System.Windows.Forms.GroupBox();
            this.Label75 = new global::System.Windows.Forms.Label();
            this.Label76 = new global::System.Windows.Forms.Label();
            this.Label77 = new global::System.Windows.Forms.Label();
            this.Label78 = new global::System.Windows.Forms.Label();
            this.Label79 = new global::System.Windows.Forms.Label();
            this.XScore2 = new global::System.Windows.Forms.NumericUpDown();
            this.YScore2 = new global::System.Windows.Forms.NumericUpDown();
            this.GroupBox8 = new global::System.Windows.Forms.GroupBox();
            this.Label28 = new global::System.Windows.Forms.Label();
            this.Label29 = new global::System.Windows.Forms.Label();
            this.Label30 = new global::System.Windows.Forms.Label();
            this.Label31 = new global::System.Windows.Forms.Label();
            this.XFlagH = new global::System.Windows.Forms.NumericUpDown();
            this.YFlagH = new global::System.Windows.Forms.NumericUpDown();
            this.TextBox1 = new global::System.Windows.Forms.TextBox();
            this.TextBox2 = new global::System.Windows.Forms.TextBox();
            this.TextBox3 = new global::System.Windows.Forms.TextBox();
            this.TextBox4 = new global::System.Windows.Forms.TextBox();
            this.Button4 = new global::System.Windows.Forms.Button();
            this.Label110 = new global::System.Windows.Forms.Label();
            this.Button5 = new global::System.Windows.Forms.Button();
            this.Label111 = new global::System.Windows.Forms.Label();
            this.Label112 = new global::System.Windows.Forms.Label();
            this.TextBox5 = new global::System.Windows.Forms.TextBox();
            this.TextBox6 = new global::System.Windows.Forms.TextBox();
            this.Label113 = new global::System.Windows.Forms.Label();
            this.TextBox7 = new global::System.Windows.Forms.TextBox();
            this.Label114 = new global::System.Windows.Forms.Label();
            this.TextBox8 = new global::System.Windows.Forms.TextBox();
            this.Panel7 = new global::System.Windows.Forms.Panel();
            this.Label144 = new global::System.Windows.Forms.Label();
            this.GroupBox18 = new global::System.Windows.Forms.GroupBox();
            this.Label145 = new global::System.Windows.Forms.Label();
            this.Label146 = new global::System.Windows.Forms.Label();
            this.Label147 = new global::System.Windows.Forms.Label();
            this.Label148 = new global::System.Windows.Forms.Label();
            this.XLoss = new global::System.Windows.Forms.NumericUpDown();
            this.YLoss = new global::System.Windows.Forms.NumericUpDown();
            this.PictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.Panel8 = new global::System.Windows.Forms.Panel();
            this.Label149 = new global::System.Windows.Forms.Label();
            this.MenuStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.GroupBox30.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this.GroupBox11.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMain).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMain).BeginInit();
            this.GroupBox9.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XDoppel).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YDoppel).BeginInit();
            this.GroupBox33.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMainET).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMainET).BeginInit();
            this.GroupBox4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XSBValue).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YSBValue).BeginInit();
            this.GroupBox34.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XDoppelET).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YDoppelET).BeginInit();
            this.GroupBox35.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XSBET).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YSBET).BeginInit();
            this.GroupBox10.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.GroupBox26.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET4).BeginInit();
            this.Panel3.SuspendLayout();
            this.GroupBox27.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET3).BeginInit();
            this.GroupBox17.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT4).BeginInit();
            this.GroupBox28.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET1).BeginInit();
            this.GroupBox29.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET2).BeginInit();
            this.GroupBox16.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT3).BeginInit();
            this.GroupBox14.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT1).BeginInit();
            this.GroupBox13.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT2).BeginInit();
            this.TabPage4.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.GroupBox23.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore4).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore4).BeginInit();
            this.GroupBox24.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore3).BeginInit();
            this.GroupBox15.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMainScore).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMainScore).BeginInit();
            this.GroupBox19.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore6).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore6).BeginInit();
            this.GroupBox12.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XFlagA).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YFlagA).BeginInit();
            this.GroupBox20.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore5).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore5).BeginInit();
            this.GroupBox7.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTV).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTV).BeginInit();
            this.GroupBox21.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore1).BeginInit();
            this.GroupBox22.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore2).BeginInit();
            this.GroupBox8.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XFlagH).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YFlagH).BeginInit();
            this.Panel7.SuspendLayout();
            this.GroupBox18.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XLoss).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YLoss).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.Panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new global::System.Drawing.Size(913, 24);
            this.MenuStrip1.TabIndex = 0;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.ToolStripSeparator1,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.F);
            this.FileToolStripMenuItem.Size = new global::System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.O);
            this.OpenToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.OpenToolStripMenuItem.Text = "Open";
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Enabled = false;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.Control | global::System.Windows.Forms.Keys.S);
            this.SaveToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.SaveToolStripMenuItem.Text = "Save";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new global::System.Drawing.Size(145, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.Alt | global::System.Windows.Forms.Keys.F4);
            this.ExitToolStripMenuItem.Size = new global::System.Drawing.Size(148, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new global::System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.F1);
            this.AboutToolStripMenuItem.Size = new global::System.Drawing.Size(152, 22);
            this.AboutToolStripMenuItem.Text = "About";
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1});
            this.StatusStrip1.Location = new global::System.Drawing.Point(0, 584);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new global::System.Drawing.Size(913, 22);
            this.StatusStrip1.SizingGrip = false;
            this.StatusStrip1.TabIndex = 1;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new global::System.Drawing.Size(197, 17);
            this.ToolStripStatusLabel1.Text = "Copyright © Sample Author| Thanks to Sample Helper";
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TabControl1.Location = new global::System.Drawing.Point(0, 24);
            this.TabControl1.Multiline = true;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new global::System.Drawing.Size(913, 560);
            this.TabControl1.TabIndex = 2;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
            this.TabPage1.Controls.Add(this.GroupBox3);
            this.TabPage1.Controls.Add(this.GroupBox1);
            this.TabPage1.Controls.Add(this.PictureBox1);
            this.TabPage1.Controls.Add(this.TabControl2);
            this.TabPage1.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new global::System.Drawing.Size(905, 534);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "UV Mapping";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.Label120);
            this.GroupBox3.Controls.Add(this.PictureBox2);
            this.GroupBox3.Location = new global::System.Drawing.Point(520, 293);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new global::System.Drawing.Size(377, 235);
            this.GroupBox3.TabIndex = 11;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Help";
            // 
            // Label120
            // 
            this.Label120.AutoSize = true;
            this.Label120.Location = new global::System.Drawing.Point(47, 219);
            this.Label120.Name = "Label120";
            this.Label120.Size = new global::System.Drawing.Size(248, 13);
            this.Label120.TabIndex = 11;
            this.Label120.Text = "This is a help to show where is point A, B, C and D.";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label7);
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.Location = new global::System.Drawing.Point(518, 6);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new global::System.Drawing.Size(379, 71);
            this.GroupBox1.TabIndex = 6;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Open youre Scoreboard Graphic";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new global::System.Drawing.Point(6, 45);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(0, 13);
            this.Label7.TabIndex = 10;
            // 
            // Button1
            // 
            this.Button1.Enabled = false;
            this.Button1.Location = new global::System.Drawing.Point(6, 19);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(85, 23);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Open Picture";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // TabControl2
            // 
            this.TabControl2.Controls.Add(this.TabPage5);
            this.TabControl2.Controls.Add(this.TabPage6);
            this.TabControl2.Controls.Add(this.TabPage7);
            this.TabControl2.Controls.Add(this.TabPage8);
            this.TabControl2.Location = new global::System.Drawing.Point(513, 81);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            this.TabControl2.Size = new global::System.Drawing.Size(392, 206);
            this.TabControl2.TabIndex = 3;
            // 
            // TabPage5
            // 
            this.TabPage5.Controls.Add(this.GroupBox2);
            this.TabPage5.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage5.Size = new global::System.Drawing.Size(384, 180);
            this.TabPage5.TabIndex = 0;
            this.TabPage5.Text = "UV Scoreboard";
            this.TabPage5.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.PointD2);
            this.GroupBox2.Controls.Add(this.PointC2);
            this.GroupBox2.Controls.Add(this.PointB2);
            this.GroupBox2.Controls.Add(this.PointA2);
            this.GroupBox2.Controls.Add(this.Reset);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.StartUV);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.PointD);
            this.GroupBox2.Controls.Add(this.PointC);
            this.GroupBox2.Controls.Add(this.Label4);
            this.GroupBox2.Controls.Add(this.PointB);
            this.GroupBox2.Controls.Add(this.Label3);
            this.GroupBox2.Controls.Add(this.PointA);
            this.GroupBox2.Location = new global::System.Drawing.Point(4, 6);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new global::System.Drawing.Size(377, 164);
            this.GroupBox2.TabIndex = 9;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "UV Scoreboard Graphic";
            // 
            // PointD2
            // 
            this.PointD2.Location = new global::System.Drawing.Point(165, 104);
            this.PointD2.Name = "PointD2";
            this.PointD2.ReadOnly = true;
            this.PointD2.Size = new global::System.Drawing.Size(100, 20);
            this.PointD2.TabIndex = 20;
            // 
            // PointC2
            // 
            this.PointC2.Location = new global::System.Drawing.Point(165, 78);
            this.PointC2.Name = "PointC2";
            this.PointC2.ReadOnly = true;
            this.PointC2.Size = new global::System.Drawing.Size(100, 20);
            this.PointC2.TabIndex = 19;
            // 
            // PointB2
            // 
            this.PointB2.Location = new global::System.Drawing.Point(165, 52);
            this.PointB2.Name = "PointB2";
            this.PointB2.ReadOnly = true;
            this.PointB2.Size = new global::System.Drawing.Size(100, 20);
            this.PointB2.TabIndex = 18;
            // 
            // PointA2
            // 
            this.PointA2.Location = new global::System.Drawing.Point(165, 26);
            this.PointA2.Name = "PointA2";
            this.PointA2.ReadOnly = true;
            this.PointA2.Size = new global::System.Drawing.Size(100, 20);
            this.PointA2.TabIndex = 17;
            // 
            // Reset
            // 
            this.Reset.Enabled = false;
            this.Reset.Location = new global::System.Drawing.Point(296, 53);
            this.Reset.Name = "Reset";
            this.Reset.Size = new global::System.Drawing.Size(75, 23);
            this.Reset.TabIndex = 16;
            this.Reset.Text = "Reset";
            this.Reset.UseVisualStyleBackColor = true;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = global::System.Drawing.Color.Red;
            this.Label8.Location = new global::System.Drawing.Point(56, 137);
            this.Label8.Name = "Label8";
            this.Label8.Size = new global::System.Drawing.Size(0, 16);
            this.Label8.TabIndex = 10;
            // 
            // StartUV
            // 
            this.StartUV.Enabled = false;
            this.StartUV.Location = new global::System.Drawing.Point(296, 24);
            this.StartUV.Name = "StartUV";
            this.StartUV.Size = new global::System.Drawing.Size(75, 23);
            this.StartUV.TabIndex = 15;
            this.StartUV.Text = "Start";
            this.StartUV.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new global::System.Drawing.Point(6, 107);
            this.Label6.Name = "Label6";
            this.Label6.Size = new global::System.Drawing.Size(48, 13);
            this.Label6.TabIndex = 14;
            this.Label6.Text = "Point D :";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new global::System.Drawing.Point(6, 81);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(47, 13);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "Point C :";
            // 
            // PointD
            // 
            this.PointD.Location = new global::System.Drawing.Point(59, 104);
            this.PointD.Name = "PointD";
            this.PointD.ReadOnly = true;
            this.PointD.Size = new global::System.Drawing.Size(100, 20);
            this.PointD.TabIndex = 13;
            // 
            // PointC
            // 
            this.PointC.Location = new global::System.Drawing.Point(59, 78);
            this.PointC.Name = "PointC";
            this.PointC.ReadOnly = true;
            this.PointC.Size = new global::System.Drawing.Size(100, 20);
            this.PointC.TabIndex = 11;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(6, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(47, 13);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Point B :";
            // 
            // PointB
            // 
            this.PointB.Location = new global::System.Drawing.Point(59, 52);
            this.PointB.Name = "PointB";
            this.PointB.ReadOnly = true;
            this.PointB.Size = new global::System.Drawing.Size(100, 20);
            this.PointB.TabIndex = 9;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(6, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(47, 13);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Point A :";
            // 
            // PointA
            // 
            this.PointA.Location = new global::System.Drawing.Point(59, 26);
            this.PointA.Name = "PointA";
            this.PointA.ReadOnly = true;
            this.PointA.Size = new global::System.Drawing.Size(100, 20);
            this.PointA.TabIndex = 7;
            // 
            // TabPage6
            // 
            this.TabPage6.Controls.Add(this.GroupBox30);
            this.TabPage6.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage6.Size = new global::System.Drawing.Size(384, 180);
            this.TabPage6.TabIndex = 1;
            this.TabPage6.Text = "UV Extra Time";
            this.TabPage6.UseVisualStyleBackColor = true;
            // 
            // GroupBox30
            // 
            this.GroupBox30.Controls.Add(this.TextBox9);
            this.GroupBox30.Controls.Add(this.TextBox10);
            this.GroupBox30.Controls.Add(this.TextBox11);
            this.GroupBox30.Controls.Add(this.TextBox12);
            this.GroupBox30.Controls.Add(this.Button6);
            this.GroupBox30.Controls.Add(this.Label115);
            this.GroupBox30.Controls.Add(this.Button7);
            this.GroupBox30.Controls.Add(this.Label116);
            this.GroupBox30.Controls.Add(this.Label117);
            this.GroupBox30.Controls.Add(this.TextBox13);
            this.GroupBox30.Controls.Add(this.TextBox14);
            this.GroupBox30.Controls.Add(this.Label118);
            this.GroupBox30.Controls.Add(this.TextBox15);
            this.GroupBox30.Controls.Add(this.Label119);
            this.GroupBox30.Controls.Add(this.TextBox16);
            this.GroupBox30.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox30.Location = new global::System.Drawing.Point(4, 6);
            this.GroupBox30.Name = "GroupBox30";
            this.GroupBox30.Size = new global::System.Drawing.Size(377, 164);
            this.GroupBox30.TabIndex = 10;
            this.GroupBox30.TabStop = false;
            this.GroupBox30.Text = "UV Scoreboard Graphic Extra Time";
            // 
            // TextBox9
            // 
            this.TextBox9.Location = new global::System.Drawing.Point(165, 104);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.ReadOnly = true;
            this.TextBox9.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox9.TabIndex = 20;
            // 
            // TextBox10
            // 
            this.TextBox10.Location = new global::System.Drawing.Point(165, 78);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.ReadOnly = true;
            this.TextBox10.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox10.TabIndex = 19;
            // 
            // TextBox11
            // 
            this.TextBox11.Location = new global::System.Drawing.Point(165, 52);
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.ReadOnly = true;
            this.TextBox11.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox11.TabIndex = 18;
            // 
            // TextBox12
            // 
            this.TextBox12.Location = new global::System.Drawing.Point(165, 26);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.ReadOnly = true;
            this.TextBox12.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox12.TabIndex = 17;
            // 
            // Button6
            // 
            this.Button6.Enabled = false;
            this.Button6.Location = new global::System.Drawing.Point(296, 53);
            this.Button6.Name = "Button6";
            this.Button6.Size = new global::System.Drawing.Size(75, 23);
            this.Button6.TabIndex = 16;
            this.Button6.Text = "Reset";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // Label115
            // 
            this.Label115.AutoSize = true;
            this.Label115.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label115.ForeColor = global::System.Drawing.Color.Red;
            this.Label115.Location = new global::System.Drawing.Point(56, 137);
            this.Label115.Name = "Label115";
            this.Label115.Size = new global::System.Drawing.Size(0, 16);
            this.Label115.TabIndex = 10;
            // 
            // Button7
            // 
            this.Button7.Enabled = false;
            this.Button7.Location = new global::System.Drawing.Point(296, 24);
            this.Button7.Name = "Button7";
            this.Button7.Size = new global::System.Drawing.Size(75, 23);
            this.Button7.TabIndex = 15;
            this.Button7.Text = "Start";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // Label116
            // 
            this.Label116.AutoSize = true;
            this.Label116.Location = new global::System.Drawing.Point(6, 107);
            this.Label116.Name = "Label116";
            this.Label116.Size = new global::System.Drawing.Size(48, 13);
            this.Label116.TabIndex = 14;
            this.Label116.Text = "Point D :";
            // 
            // Label117
            // 
            this.Label117.AutoSize = true;
            this.Label117.Location = new global::System.Drawing.Point(6, 81);
            this.Label117.Name = "Label117";
            this.Label117.Size = new global::System.Drawing.Size(47, 13);
            this.Label117.TabIndex = 12;
            this.Label117.Text = "Point C :";
            // 
            // TextBox13
            // 
            this.TextBox13.Location = new global::System.Drawing.Point(59, 104);
            this.TextBox13.Name = "TextBox13";
            this.TextBox13.ReadOnly = true;
            this.TextBox13.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox13.TabIndex = 13;
            // 
            // TextBox14
            // 
            this.TextBox14.Location = new global::System.Drawing.Point(59, 78);
            this.TextBox14.Name = "TextBox14";
            this.TextBox14.ReadOnly = true;
            this.TextBox14.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox14.TabIndex = 11;
            // 
            // Label118
            // 
            this.Label118.AutoSize = true;
            this.Label118.Location = new global::System.Drawing.Point(6, 55);
            this.Label118.Name = "Label118";
            this.Label118.Size = new global::System.Drawing.Size(47, 13);
            this.Label118.TabIndex = 10;
            this.Label118.Text = "Point B :";
            // 
            // TextBox15
            // 
            this.TextBox15.Location = new global::System.Drawing.Point(59, 52);
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.ReadOnly = true;
            this.TextBox15.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox15.TabIndex = 9;
            // 
            // Label119
            // 
            this.Label119.AutoSize = true;
            this.Label119.Location = new global::System.Drawing.Point(6, 29);
            this.Label119.Name = "Label119";
            this.Label119.Size = new global::System.Drawing.Size(47, 13);
            this.Label119.TabIndex = 8;
            this.Label119.Text = "Point A :";
            // 
            // TextBox16
            // 
            this.TextBox16.Location = new global::System.Drawing.Point(59, 26);
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.ReadOnly = true;
            this.TextBox16.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox16.TabIndex = 7;
            // 
            // TabPage7
            // 
            this.TabPage7.Controls.Add(this.GroupBox11);
            this.TabPage7.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage7.Name = "TabPage7";
            this.TabPage7.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage7.Size = new global::System.Drawing.Size(384, 180);
            this.TabPage7.TabIndex = 2;
            this.TabPage7.Text = "UV Losstime";
            this.TabPage7.UseVisualStyleBackColor = true;
            // 
            // GroupBox11
            // 
            this.GroupBox11.Controls.Add(this.YLPointD);
            this.GroupBox11.Controls.Add(this.YLPointC);
            this.GroupBox11.Controls.Add(this.YLPointB);
            this.GroupBox11.Controls.Add(this.YLPointA);
            this.GroupBox11.Controls.Add(this.Button8);
            this.GroupBox11.Controls.Add(this.Label139);
            this.GroupBox11.Controls.Add(this.Button9);
            this.GroupBox11.Controls.Add(this.Label140);
            this.GroupBox11.Controls.Add(this.Label141);
            this.GroupBox11.Controls.Add(this.XLPointD);
            this.GroupBox11.Controls.Add(this.XLPointC);
            this.GroupBox11.Controls.Add(this.Label142);
            this.GroupBox11.Controls.Add(this.XLPointB);
            this.GroupBox11.Controls.Add(this.Label143);
            this.GroupBox11.Controls.Add(this.XLPointA);
            this.GroupBox11.Location = new global::System.Drawing.Point(4, 6);
            this.GroupBox11.Name = "GroupBox11";
            this.GroupBox11.Size = new global::System.Drawing.Size(377, 164);
            this.GroupBox11.TabIndex = 11;
            this.GroupBox11.TabStop = false;
            this.GroupBox11.Text = "UV Scoreboard Graphic Losstime";
            // 
            // YLPointD
            // 
            this.YLPointD.Location = new global::System.Drawing.Point(165, 104);
            this.YLPointD.Name = "YLPointD";
            this.YLPointD.ReadOnly = true;
            this.YLPointD.Size = new global::System.Drawing.Size(100, 20);
            this.YLPointD.TabIndex = 20;
            // 
            // YLPointC
            // 
            this.YLPointC.Location = new global::System.Drawing.Point(165, 78);
            this.YLPointC.Name = "YLPointC";
            this.YLPointC.ReadOnly = true;
            this.YLPointC.Size = new global::System.Drawing.Size(100, 20);
            this.YLPointC.TabIndex = 19;
            // 
            // YLPointB
            // 
            this.YLPointB.Location = new global::System.Drawing.Point(165, 52);
            this.YLPointB.Name = "YLPointB";
            this.YLPointB.ReadOnly = true;
            this.YLPointB.Size = new global::System.Drawing.Size(100, 20);
            this.YLPointB.TabIndex = 18;
            // 
            // YLPointA
            // 
            this.YLPointA.Location = new global::System.Drawing.Point(165, 26);
            this.YLPointA.Name = "YLPointA";
            this.YLPointA.ReadOnly = true;
            this.YLPointA.Size = new global::System.Drawing.Size(100, 20);
            this.YLPointA.TabIndex = 17;
            // 
            // Button8
            // 
            this.Button8.Enabled = false;
            this.Button8.Location = new global::System.Drawing.Point(296, 53);
            this.Button8.Name = "Button8";
            this.Button8.Size = new global::System.Drawing.Size(75, 23);
            this.Button8.TabIndex = 16;
            this.Button8.Text = "Reset";
            this.Button8.UseVisualStyleBackColor = true;
            // 
            // Label139
            // 
            this.Label139.AutoSize = true;
            this.Label139.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label139.ForeColor = global::System.Drawing.Color.Red;
            this.Label139.Location = new global::System.Drawing.Point(56, 137);
            this.Label139.Name = "Label139";
            this.Label139.Size = new global::System.Drawing.Size(0, 16);
            this.Label139.TabIndex = 10;
            // 
            // Button9
            // 
            this.Button9.Enabled = false;
            this.Button9.Location = new global::System.Drawing.Point(296, 24);
            this.Button9.Name = "Button9";
            this.Button9.Size = new global::System.Drawing.Size(75, 23);
            this.Button9.TabIndex = 15;
            this.Button9.Text = "Start";
            this.Button9.UseVisualStyleBackColor = true;
            // 
            // Label140
            // 
            this.Label140.AutoSize = true;
            this.Label140.Location = new global::System.Drawing.Point(6, 107);
            this.Label140.Name = "Label140";
            this.Label140.Size = new global::System.Drawing.Size(48, 13);
            this.Label140.TabIndex = 14;
            this.Label140.Text = "Point D :";
            // 
            // Label141
            // 
            this.Label141.AutoSize = true;
            this.Label141.Location = new global::System.Drawing.Point(6, 81);
            this.Label141.Name = "Label141";
            this.Label141.Size = new global::System.Drawing.Size(47, 13);
            this.Label141.TabIndex = 12;
            this.Label141.Text = "Point C :";
            // 
            // XLPointD
            // 
            this.XLPointD.Location = new global::System.Drawing.Point(59, 104);
            this.XLPointD.Name = "XLPointD";
            this.XLPointD.ReadOnly = true;
            this.XLPointD.Size = new global::System.Drawing.Size(100, 20);
            this.XLPointD.TabIndex = 13;
            // 
            // XLPointC
            // 
            this.XLPointC.Location = new global::System.Drawing.Point(59, 78);
            this.XLPointC.Name = "XLPointC";
            this.XLPointC.ReadOnly = true;
            this.XLPointC.Size = new global::System.Drawing.Size(100, 20);
            this.XLPointC.TabIndex = 11;
            // 
            // Label142
            // 
            this.Label142.AutoSize = true;
            this.Label142.Location = new global::System.Drawing.Point(6, 55);
            this.Label142.Name = "Label142";
            this.Label142.Size = new global::System.Drawing.Size(47, 13);
            this.Label142.TabIndex = 10;
            this.Label142.Text = "Point B :";
            // 
            // XLPointB
            // 
            this.XLPointB.Location = new global::System.Drawing.Point(59, 52);
            this.XLPointB.Name = "XLPointB";
            this.XLPointB.ReadOnly = true;
            this.XLPointB.Size = new global::System.Drawing.Size(100, 20);
            this.XLPointB.TabIndex = 9;
            // 
            // Label143
            // 
            this.Label143.AutoSize = true;
            this.Label143.Location = new global::System.Drawing.Point(6, 29);
            this.Label143.Name = "Label143";
            this.Label143.Size = new global::System.Drawing.Size(47, 13);
            this.Label143.TabIndex = 8;
            this.Label143.Text = "Point A :";
            // 
            // XLPointA
            // 
            this.XLPointA.Location = new global::System.Drawing.Point(59, 26);
            this.XLPointA.Name = "XLPointA";
            this.XLPointA.ReadOnly = true;
            this.XLPointA.Size = new global::System.Drawing.Size(100, 20);
            this.XLPointA.TabIndex = 7;
            // 
            // TabPage8
            // 
            this.TabPage8.Controls.Add(this.GroupBox6);
            this.TabPage8.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage8.Name = "TabPage8";
            this.TabPage8.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage8.Size = new global::System.Drawing.Size(384, 180);
            this.TabPage8.TabIndex = 3;
            this.TabPage8.Text = "UV TV Logo";
            this.TabPage8.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.PointDTV2);
            this.GroupBox6.Controls.Add(this.PointCTV2);
            this.GroupBox6.Controls.Add(this.PointBTV2);
            this.GroupBox6.Controls.Add(this.PointATV2);
            this.GroupBox6.Controls.Add(this.Button2);
            this.GroupBox6.Controls.Add(this.Label15);
            this.GroupBox6.Controls.Add(this.Button3);
            this.GroupBox6.Controls.Add(this.Label16);
            this.GroupBox6.Controls.Add(this.Label17);
            this.GroupBox6.Controls.Add(this.PointDTV);
            this.GroupBox6.Controls.Add(this.PointCTV);
            this.GroupBox6.Controls.Add(this.Label18);
            this.GroupBox6.Controls.Add(this.PointBTV);
            this.GroupBox6.Controls.Add(this.Label19);
            this.GroupBox6.Controls.Add(this.PointATV);
            this.GroupBox6.Location = new global::System.Drawing.Point(4, 6);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new global::System.Drawing.Size(377, 164);
            this.GroupBox6.TabIndex = 22;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "UV TV Logo Graphic";
            // 
            // PointDTV2
            // 
            this.PointDTV2.Location = new global::System.Drawing.Point(165, 104);
            this.PointDTV2.Name = "PointDTV2";
            this.PointDTV2.ReadOnly = true;
            this.PointDTV2.Size = new global::System.Drawing.Size(100, 20);
            this.PointDTV2.TabIndex = 20;
            // 
            // PointCTV2
            // 
            this.PointCTV2.Location = new global::System.Drawing.Point(165, 78);
            this.PointCTV2.Name = "PointCTV2";
            this.PointCTV2.ReadOnly = true;
            this.PointCTV2.Size = new global::System.Drawing.Size(100, 20);
            this.PointCTV2.TabIndex = 19;
            // 
            // PointBTV2
            // 
            this.PointBTV2.Location = new global::System.Drawing.Point(165, 52);
            this.PointBTV2.Name = "PointBTV2";
            this.PointBTV2.ReadOnly = true;
            this.PointBTV2.Size = new global::System.Drawing.Size(100, 20);
            this.PointBTV2.TabIndex = 18;
            // 
            // PointATV2
            // 
            this.PointATV2.Location = new global::System.Drawing.Point(165, 26);
            this.PointATV2.Name = "PointATV2";
            this.PointATV2.ReadOnly = true;
            this.PointATV2.Size = new global::System.Drawing.Size(100, 20);
            this.PointATV2.TabIndex = 17;
            // 
            // Button2
            // 
            this.Button2.Enabled = false;
            this.Button2.Location = new global::System.Drawing.Point(296, 53);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 16;
            this.Button2.Text = "Reset";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = global::System.Drawing.Color.Red;
            this.Label15.Location = new global::System.Drawing.Point(56, 137);
            this.Label15.Name = "Label15";
            this.Label15.Size = new global::System.Drawing.Size(0, 16);
            this.Label15.TabIndex = 10;
            // 
            // Button3
            // 
            this.Button3.Enabled = false;
            this.Button3.Location = new global::System.Drawing.Point(296, 24);
            this.Button3.Name = "Button3";
            this.Button3.Size = new global::System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 15;
            this.Button3.Text = "Start";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new global::System.Drawing.Point(6, 107);
            this.Label16.Name = "Label16";
            this.Label16.Size = new global::System.Drawing.Size(48, 13);
            this.Label16.TabIndex = 14;
            this.Label16.Text = "Point D :";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new global::System.Drawing.Point(6, 81);
            this.Label17.Name = "Label17";
            this.Label17.Size = new global::System.Drawing.Size(47, 13);
            this.Label17.TabIndex = 12;
            this.Label17.Text = "Point C :";
            // 
            // PointDTV
            // 
            this.PointDTV.Location = new global::System.Drawing.Point(59, 104);
            this.PointDTV.Name = "PointDTV";
            this.PointDTV.ReadOnly = true;
            this.PointDTV.Size = new global::System.Drawing.Size(100, 20);
            this.PointDTV.TabIndex = 13;
            // 
            // PointCTV
            // 
            this.PointCTV.Location = new global::System.Drawing.Point(59, 78);
            this.PointCTV.Name = "PointCTV";
            this.PointCTV.ReadOnly = true;
            this.PointCTV.Size = new global::System.Drawing.Size(100, 20);
            this.PointCTV.TabIndex = 11;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new global::System.Drawing.Point(6, 55);
            this.Label18.Name = "Label18";
            this.Label18.Size = new global::System.Drawing.Size(47, 13);
            this.Label18.TabIndex = 10;
            this.Label18.Text = "Point B :";
            // 
            // PointBTV
            // 
            this.PointBTV.Location = new global::System.Drawing.Point(59, 52);
            this.PointBTV.Name = "PointBTV";
            this.PointBTV.ReadOnly = true;
            this.PointBTV.Size = new global::System.Drawing.Size(100, 20);
            this.PointBTV.TabIndex = 9;
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new global::System.Drawing.Point(6, 29);
            this.Label19.Name = "Label19";
            this.Label19.Size = new global::System.Drawing.Size(47, 13);
            this.Label19.TabIndex = 8;
            this.Label19.Text = "Point A :";
            // 
            // PointATV
            // 
            this.PointATV.Location = new global::System.Drawing.Point(59, 26);
            this.PointATV.Name = "PointATV";
            this.PointATV.ReadOnly = true;
            this.PointATV.Size = new global::System.Drawing.Size(100, 20);
            this.PointATV.TabIndex = 7;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = global::System.Drawing.SystemColors.ButtonHighlight;
            this.TabPage2.Controls.Add(this.Panel7);
            this.TabPage2.Controls.Add(this.GroupBox18);
            this.TabPage2.Controls.Add(this.Panel2);
            this.TabPage2.Controls.Add(this.Panel1);
            this.TabPage2.Controls.Add(this.GroupBox5);
            this.TabPage2.Controls.Add(this.GroupBox9);
            this.TabPage2.Controls.Add(this.GroupBox33);
            this.TabPage2.Controls.Add(this.GroupBox4);
            this.TabPage2.Controls.Add(this.GroupBox34);
            this.TabPage2.Controls.Add(this.GroupBox35);
            this.TabPage2.Controls.Add(this.GroupBox10);
            this.TabPage2.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new global::System.Drawing.Size(905, 534);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "XY Time Graphics";
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.Label134);
            this.Panel2.Location = new global::System.Drawing.Point(289, 6);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new global::System.Drawing.Size(275, 24);
            this.Panel2.TabIndex = 14;
            // 
            // Label134
            // 
            this.Label134.AutoSize = true;
            this.Label134.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label134.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.Label134.Location = new global::System.Drawing.Point(97, 2);
            this.Label134.Name = "Label134";
            this.Label134.Size = new global::System.Drawing.Size(75, 17);
            this.Label134.TabIndex = 0;
            this.Label134.Text = "Extra Time";
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.Label133);
            this.Panel1.Location = new global::System.Drawing.Point(8, 6);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new global::System.Drawing.Size(275, 24);
            this.Panel1.TabIndex = 13;
            // 
            // Label133
            // 
            this.Label133.AutoSize = true;
            this.Label133.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label133.Location = new global::System.Drawing.Point(87, 2);
            this.Label133.Name = "Label133";
            this.Label133.Size = new global::System.Drawing.Size(88, 17);
            this.Label133.TabIndex = 0;
            this.Label133.Text = "Normal Time";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.Label11);
            this.GroupBox5.Controls.Add(this.Label12);
            this.GroupBox5.Controls.Add(this.Label13);
            this.GroupBox5.Controls.Add(this.Label14);
            this.GroupBox5.Controls.Add(this.XMain);
            this.GroupBox5.Controls.Add(this.YMain);
            this.GroupBox5.Location = new global::System.Drawing.Point(8, 36);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "XY Main Time (SB Graphic, Time, \":\" )";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new global::System.Drawing.Point(124, 67);
            this.Label11.Name = "Label11";
            this.Label11.Size = new global::System.Drawing.Size(129, 13);
            this.Label11.TabIndex = 6;
            this.Label11.Text = "Up = DOWN, Down = UP";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new global::System.Drawing.Point(124, 34);
            this.Label12.Name = "Label12";
            this.Label12.Size = new global::System.Drawing.Size(139, 13);
            this.Label12.TabIndex = 5;
            this.Label12.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new global::System.Drawing.Point(6, 67);
            this.Label13.Name = "Label13";
            this.Label13.Size = new global::System.Drawing.Size(14, 13);
            this.Label13.TabIndex = 4;
            this.Label13.Text = "Y";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new global::System.Drawing.Point(6, 34);
            this.Label14.Name = "Label14";
            this.Label14.Size = new global::System.Drawing.Size(14, 13);
            this.Label14.TabIndex = 3;
            this.Label14.Text = "X";
            // 
            // XMain
            // 
            this.XMain.Location = new global::System.Drawing.Point(26, 32);
            this.XMain.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XMain.Name = "XMain";
            this.XMain.Size = new global::System.Drawing.Size(92, 20);
            this.XMain.TabIndex = 1;
            // 
            // YMain
            // 
            this.YMain.Location = new global::System.Drawing.Point(26, 65);
            this.YMain.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YMain.Name = "YMain";
            this.YMain.Size = new global::System.Drawing.Size(92, 20);
            this.YMain.TabIndex = 2;
            // 
            // GroupBox9
            // 
            this.GroupBox9.Controls.Add(this.Label24);
            this.GroupBox9.Controls.Add(this.Label25);
            this.GroupBox9.Controls.Add(this.Label26);
            this.GroupBox9.Controls.Add(this.Label27);
            this.GroupBox9.Controls.Add(this.XDoppel);
            this.GroupBox9.Controls.Add(this.YDoppel);
            this.GroupBox9.Location = new global::System.Drawing.Point(8, 260);
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox9.TabIndex = 12;
            this.GroupBox9.TabStop = false;
            this.GroupBox9.Text = "XY \":\"";
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Location = new global::System.Drawing.Point(124, 67);
            this.Label24.Name = "Label24";
            this.Label24.Size = new global::System.Drawing.Size(129, 13);
            this.Label24.TabIndex = 6;
            this.Label24.Text = "Up = DOWN, Down = UP";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new global::System.Drawing.Point(124, 34);
            this.Label25.Name = "Label25";
            this.Label25.Size = new global::System.Drawing.Size(139, 13);
            this.Label25.TabIndex = 5;
            this.Label25.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new global::System.Drawing.Point(6, 67);
            this.Label26.Name = "Label26";
            this.Label26.Size = new global::System.Drawing.Size(14, 13);
            this.Label26.TabIndex = 4;
            this.Label26.Text = "Y";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new global::System.Drawing.Point(6, 34);
            this.Label27.Name = "Label27";
            this.Label27.Size = new global::System.Drawing.Size(14, 13);
            this.Label27.TabIndex = 3;
            this.Label27.Text = "X";
            // 
            // XDoppel
            // 
            this.XDoppel.Location = new global::System.Drawing.Point(26, 32);
            this.XDoppel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XDoppel.Name = "XDoppel";
            this.XDoppel.Size = new global::System.Drawing.Size(92, 20);
            this.XDoppel.TabIndex = 1;
            // 
            // YDoppel
            // 
            this.YDoppel.Location = new global::System.Drawing.Point(26, 65);
            this.YDoppel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YDoppel.Name = "YDoppel";
            this.YDoppel.Size = new global::System.Drawing.Size(92, 20);
            this.YDoppel.TabIndex = 2;
            // 
            // GroupBox33
            // 
            this.GroupBox33.Controls.Add(this.Label121);
            this.GroupBox33.Controls.Add(this.Label122);
            this.GroupBox33.Controls.Add(this.Label123);
            this.GroupBox33.Controls.Add(this.Label124);
            this.GroupBox33.Controls.Add(this.XMainET);
            this.GroupBox33.Controls.Add(this.YMainET);
            this.GroupBox33.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox33.Location = new global::System.Drawing.Point(289, 36);
            this.GroupBox33.Name = "GroupBox33";
            this.GroupBox33.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox33.TabIndex = 11;
            this.GroupBox33.TabStop = false;
            this.GroupBox33.Text = "XY Main Time (SB Graphic, Time, \":\" )";
            // 
            // Label121
            // 
            this.Label121.AutoSize = true;
            this.Label121.Location = new global::System.Drawing.Point(124, 67);
            this.Label121.Name = "Label121";
            this.Label121.Size = new global::System.Drawing.Size(129, 13);
            this.Label121.TabIndex = 6;
            this.Label121.Text = "Up = DOWN, Down = UP";
            // 
            // Label122
            // 
            this.Label122.AutoSize = true;
            this.Label122.Location = new global::System.Drawing.Point(124, 34);
            this.Label122.Name = "Label122";
            this.Label122.Size = new global::System.Drawing.Size(139, 13);
            this.Label122.TabIndex = 5;
            this.Label122.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label123
            // 
            this.Label123.AutoSize = true;
            this.Label123.Location = new global::System.Drawing.Point(6, 67);
            this.Label123.Name = "Label123";
            this.Label123.Size = new global::System.Drawing.Size(14, 13);
            this.Label123.TabIndex = 4;
            this.Label123.Text = "Y";
            // 
            // Label124
            // 
            this.Label124.AutoSize = true;
            this.Label124.Location = new global::System.Drawing.Point(6, 34);
            this.Label124.Name = "Label124";
            this.Label124.Size = new global::System.Drawing.Size(14, 13);
            this.Label124.TabIndex = 3;
            this.Label124.Text = "X";
            // 
            // XMainET
            // 
            this.XMainET.Enabled = false;
            this.XMainET.Location = new global::System.Drawing.Point(26, 32);
            this.XMainET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XMainET.Name = "XMainET";
            this.XMainET.Size = new global::System.Drawing.Size(92, 20);
            this.XMainET.TabIndex = 1;
            // 
            // YMainET
            // 
            this.YMainET.Enabled = false;
            this.YMainET.Location = new global::System.Drawing.Point(26, 65);
            this.YMainET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YMainET.Name = "YMainET";
            this.YMainET.Size = new global::System.Drawing.Size(92, 20);
            this.YMainET.TabIndex = 2;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.Label10);
            this.GroupBox4.Controls.Add(this.Label9);
            this.GroupBox4.Controls.Add(this.Label2);
            this.GroupBox4.Controls.Add(this.Label1);
            this.GroupBox4.Controls.Add(this.XSBValue);
            this.GroupBox4.Controls.Add(this.YSBValue);
            this.GroupBox4.Location = new global::System.Drawing.Point(8, 148);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox4.TabIndex = 10;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "XY Scoreboard Graphic";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new global::System.Drawing.Point(124, 67);
            this.Label10.Name = "Label10";
            this.Label10.Size = new global::System.Drawing.Size(129, 13);
            this.Label10.TabIndex = 6;
            this.Label10.Text = "Up = DOWN, Down = UP";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new global::System.Drawing.Point(124, 34);
            this.Label9.Name = "Label9";
            this.Label9.Size = new global::System.Drawing.Size(139, 13);
            this.Label9.TabIndex = 5;
            this.Label9.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(6, 67);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(14, 13);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Y";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(6, 34);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(14, 13);
            this.Label1.TabIndex = 3;
            this.Label1.Text = "X";
            // 
            // XSBValue
            // 
            this.XSBValue.Location = new global::System.Drawing.Point(26, 32);
            this.XSBValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XSBValue.Name = "XSBValue";
            this.XSBValue.Size = new global::System.Drawing.Size(92, 20);
            this.XSBValue.TabIndex = 1;
            // 
            // YSBValue
            // 
            this.YSBValue.Location = new global::System.Drawing.Point(26, 65);
            this.YSBValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YSBValue.Name = "YSBValue";
            this.YSBValue.Size = new global::System.Drawing.Size(92, 20);
            this.YSBValue.TabIndex = 2;
            // 
            // GroupBox34
            // 
            this.GroupBox34.Controls.Add(this.Label125);
            this.GroupBox34.Controls.Add(this.Label126);
            this.GroupBox34.Controls.Add(this.Label127);
            this.GroupBox34.Controls.Add(this.Label128);
            this.GroupBox34.Controls.Add(this.XDoppelET);
            this.GroupBox34.Controls.Add(this.YDoppelET);
            this.GroupBox34.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox34.Location = new global::System.Drawing.Point(289, 260);
            this.GroupBox34.Name = "GroupBox34";
            this.GroupBox34.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox34.TabIndex = 12;
            this.GroupBox34.TabStop = false;
            this.GroupBox34.Text = "XY \":\"";
            // 
            // Label125
            // 
            this.Label125.AutoSize = true;
            this.Label125.Location = new global::System.Drawing.Point(124, 67);
            this.Label125.Name = "Label125";
            this.Label125.Size = new global::System.Drawing.Size(129, 13);
            this.Label125.TabIndex = 6;
            this.Label125.Text = "Up = DOWN, Down = UP";
            // 
            // Label126
            // 
            this.Label126.AutoSize = true;
            this.Label126.Location = new global::System.Drawing.Point(124, 34);
            this.Label126.Name = "Label126";
            this.Label126.Size = new global::System.Drawing.Size(139, 13);
            this.Label126.TabIndex = 5;
            this.Label126.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label127
            // 
            this.Label127.AutoSize = true;
            this.Label127.Location = new global::System.Drawing.Point(6, 67);
            this.Label127.Name = "Label127";
            this.Label127.Size = new global::System.Drawing.Size(14, 13);
            this.Label127.TabIndex = 4;
            this.Label127.Text = "Y";
            // 
            // Label128
            // 
            this.Label128.AutoSize = true;
            this.Label128.Location = new global::System.Drawing.Point(6, 34);
            this.Label128.Name = "Label128";
            this.Label128.Size = new global::System.Drawing.Size(14, 13);
            this.Label128.TabIndex = 3;
            this.Label128.Text = "X";
            // 
            // XDoppelET
            // 
            this.XDoppelET.Enabled = false;
            this.XDoppelET.Location = new global::System.Drawing.Point(26, 32);
            this.XDoppelET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XDoppelET.Name = "XDoppelET";
            this.XDoppelET.Size = new global::System.Drawing.Size(92, 20);
            this.XDoppelET.TabIndex = 1;
            // 
            // YDoppelET
            // 
            this.YDoppelET.Enabled = false;
            this.YDoppelET.Location = new global::System.Drawing.Point(26, 65);
            this.YDoppelET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YDoppelET.Name = "YDoppelET";
            this.YDoppelET.Size = new global::System.Drawing.Size(92, 20);
            this.YDoppelET.TabIndex = 2;
            // 
            // GroupBox35
            // 
            this.GroupBox35.Controls.Add(this.Label129);
            this.GroupBox35.Controls.Add(this.Label130);
            this.GroupBox35.Controls.Add(this.Label131);
            this.GroupBox35.Controls.Add(this.Label132);
            this.GroupBox35.Controls.Add(this.XSBET);
            this.GroupBox35.Controls.Add(this.YSBET);
            this.GroupBox35.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox35.Location = new global::System.Drawing.Point(289, 148);
            this.GroupBox35.Name = "GroupBox35";
            this.GroupBox35.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox35.TabIndex = 10;
            this.GroupBox35.TabStop = false;
            this.GroupBox35.Text = "XY Scoreboard Graphic";
            // 
            // Label129
            // 
            this.Label129.AutoSize = true;
            this.Label129.Location = new global::System.Drawing.Point(124, 67);
            this.Label129.Name = "Label129";
            this.Label129.Size = new global::System.Drawing.Size(129, 13);
            this.Label129.TabIndex = 6;
            this.Label129.Text = "Up = DOWN, Down = UP";
            // 
            // Label130
            // 
            this.Label130.AutoSize = true;
            this.Label130.Location = new global::System.Drawing.Point(124, 34);
            this.Label130.Name = "Label130";
            this.Label130.Size = new global::System.Drawing.Size(139, 13);
            this.Label130.TabIndex = 5;
            this.Label130.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label131
            // 
            this.Label131.AutoSize = true;
            this.Label131.Location = new global::System.Drawing.Point(6, 67);
            this.Label131.Name = "Label131";
            this.Label131.Size = new global::System.Drawing.Size(14, 13);
            this.Label131.TabIndex = 4;
            this.Label131.Text = "Y";
            // 
            // Label132
            // 
            this.Label132.AutoSize = true;
            this.Label132.Location = new global::System.Drawing.Point(6, 34);
            this.Label132.Name = "Label132";
            this.Label132.Size = new global::System.Drawing.Size(14, 13);
            this.Label132.TabIndex = 3;
            this.Label132.Text = "X";
            // 
            // XSBET
            // 
            this.XSBET.Enabled = false;
            this.XSBET.Location = new global::System.Drawing.Point(26, 32);
            this.XSBET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XSBET.Name = "XSBET";
            this.XSBET.Size = new global::System.Drawing.Size(92, 20);
            this.XSBET.TabIndex = 1;
            // 
            // YSBET
            // 
            this.YSBET.Enabled = false;
            this.YSBET.Location = new global::System.Drawing.Point(26, 65);
            this.YSBET.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YSBET.Name = "YSBET";
            this.YSBET.Size = new global::System.Drawing.Size(92, 20);
            this.YSBET.TabIndex = 2;
            // 
            // GroupBox10
            // 
            this.GroupBox10.Controls.Add(this.RadioButton2);
            this.GroupBox10.Controls.Add(this.RadioButton1);
            this.GroupBox10.Controls.Add(this.RadioButton4);
            this.GroupBox10.Controls.Add(this.RadioButton3);
            this.GroupBox10.Location = new global::System.Drawing.Point(6, 467);
            this.GroupBox10.Name = "GroupBox10";
            this.GroupBox10.Size = new global::System.Drawing.Size(275, 51);
            this.GroupBox10.TabIndex = 4;
            this.GroupBox10.TabStop = false;
            this.GroupBox10.Text = "Options";
            this.GroupBox10.Visible = false;
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new global::System.Drawing.Point(62, 19);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new global::System.Drawing.Size(68, 17);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.Text = "100 Step";
            this.RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Checked = true;
            this.RadioButton1.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.RadioButton1.Location = new global::System.Drawing.Point(6, 19);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new global::System.Drawing.Size(56, 17);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "1 Step";
            this.RadioButton1.UseVisualStyleBackColor = true;
            // 
            // RadioButton4
            // 
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.BackColor = global::System.Drawing.Color.Transparent;
            this.RadioButton4.Location = new global::System.Drawing.Point(207, 19);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new global::System.Drawing.Size(68, 17);
            this.RadioButton4.TabIndex = 3;
            this.RadioButton4.Text = "500 Step";
            this.RadioButton4.UseVisualStyleBackColor = false;
            // 
            // RadioButton3
            // 
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Location = new global::System.Drawing.Point(134, 19);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new global::System.Drawing.Size(68, 17);
            this.RadioButton3.TabIndex = 2;
            this.RadioButton3.Text = "250 Step";
            this.RadioButton3.UseVisualStyleBackColor = true;
            // 
            // TabPage3
            // 
            this.TabPage3.Controls.Add(this.Panel4);
            this.TabPage3.Controls.Add(this.GroupBox26);
            this.TabPage3.Controls.Add(this.Panel3);
            this.TabPage3.Controls.Add(this.GroupBox27);
            this.TabPage3.Controls.Add(this.GroupBox17);
            this.TabPage3.Controls.Add(this.GroupBox28);
            this.TabPage3.Controls.Add(this.GroupBox29);
            this.TabPage3.Controls.Add(this.GroupBox16);
            this.TabPage3.Controls.Add(this.GroupBox14);
            this.TabPage3.Controls.Add(this.GroupBox13);
            this.TabPage3.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage3.Size = new global::System.Drawing.Size(905, 534);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "XY Time Icons";
            this.TabPage3.UseVisualStyleBackColor = true;
            // 
            // Panel4
            // 
            this.Panel4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel4.Controls.Add(this.Label136);
            this.Panel4.Location = new global::System.Drawing.Point(8, 260);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new global::System.Drawing.Size(556, 24);
            this.Panel4.TabIndex = 17;
            // 
            // Label136
            // 
            this.Label136.AutoSize = true;
            this.Label136.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label136.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.Label136.Location = new global::System.Drawing.Point(198, 2);
            this.Label136.Name = "Label136";
            this.Label136.Size = new global::System.Drawing.Size(157, 17);
            this.Label136.TabIndex = 0;
            this.Label136.Text = "Time Icons (Extra Time)";
            // 
            // GroupBox26
            // 
            this.GroupBox26.Controls.Add(this.Label90);
            this.GroupBox26.Controls.Add(this.Label91);
            this.GroupBox26.Controls.Add(this.Label92);
            this.GroupBox26.Controls.Add(this.Label93);
            this.GroupBox26.Controls.Add(this.Label94);
            this.GroupBox26.Controls.Add(this.XTimeET4);
            this.GroupBox26.Controls.Add(this.YTimeET4);
            this.GroupBox26.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox26.Location = new global::System.Drawing.Point(289, 402);
            this.GroupBox26.Name = "GroupBox26";
            this.GroupBox26.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox26.TabIndex = 13;
            this.GroupBox26.TabStop = false;
            this.GroupBox26.Text = "XY 4 Figure (22:2  )";
            // 
            // Label90
            // 
            this.Label90.AutoSize = true;
            this.Label90.BackColor = global::System.Drawing.Color.Transparent;
            this.Label90.ForeColor = global::System.Drawing.Color.Red;
            this.Label90.Location = new global::System.Drawing.Point(88, 0);
            this.Label90.Name = "Label90";
            this.Label90.Size = new global::System.Drawing.Size(13, 13);
            this.Label90.TabIndex = 9;
            this.Label90.Text = "2";
            // 
            // Label91
            // 
            this.Label91.AutoSize = true;
            this.Label91.Location = new global::System.Drawing.Point(124, 67);
            this.Label91.Name = "Label91";
            this.Label91.Size = new global::System.Drawing.Size(129, 13);
            this.Label91.TabIndex = 6;
            this.Label91.Text = "Up = DOWN, Down = UP";
            // 
            // Label92
            // 
            this.Label92.AutoSize = true;
            this.Label92.Location = new global::System.Drawing.Point(124, 34);
            this.Label92.Name = "Label92";
            this.Label92.Size = new global::System.Drawing.Size(139, 13);
            this.Label92.TabIndex = 5;
            this.Label92.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label93
            // 
            this.Label93.AutoSize = true;
            this.Label93.Location = new global::System.Drawing.Point(6, 67);
            this.Label93.Name = "Label93";
            this.Label93.Size = new global::System.Drawing.Size(14, 13);
            this.Label93.TabIndex = 4;
            this.Label93.Text = "Y";
            // 
            // Label94
            // 
            this.Label94.AutoSize = true;
            this.Label94.Location = new global::System.Drawing.Point(6, 34);
            this.Label94.Name = "Label94";
            this.Label94.Size = new global::System.Drawing.Size(14, 13);
            this.Label94.TabIndex = 3;
            this.Label94.Text = "X";
            // 
            // XTimeET4
            // 
            this.XTimeET4.Enabled = false;
            this.XTimeET4.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeET4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeET4.Name = "XTimeET4";
            this.XTimeET4.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeET4.TabIndex = 1;
            // 
            // YTimeET4
            // 
            this.YTimeET4.Enabled = false;
            this.YTimeET4.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeET4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeET4.Name = "YTimeET4";
            this.YTimeET4.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeET4.TabIndex = 2;
            // 
            // Panel3
            // 
            this.Panel3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel3.Controls.Add(this.Label135);
            this.Panel3.Location = new global::System.Drawing.Point(8, 6);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new global::System.Drawing.Size(556, 24);
            this.Panel3.TabIndex = 16;
            // 
            // Label135
            // 
            this.Label135.AutoSize = true;
            this.Label135.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label135.Location = new global::System.Drawing.Point(198, 2);
            this.Label135.Name = "Label135";
            this.Label135.Size = new global::System.Drawing.Size(170, 17);
            this.Label135.TabIndex = 0;
            this.Label135.Text = "Time Icons (Normal Time)";
            // 
            // GroupBox27
            // 
            this.GroupBox27.Controls.Add(this.Label95);
            this.GroupBox27.Controls.Add(this.Label96);
            this.GroupBox27.Controls.Add(this.Label97);
            this.GroupBox27.Controls.Add(this.Label98);
            this.GroupBox27.Controls.Add(this.Label99);
            this.GroupBox27.Controls.Add(this.XTimeET3);
            this.GroupBox27.Controls.Add(this.YTimeET3);
            this.GroupBox27.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox27.Location = new global::System.Drawing.Point(289, 290);
            this.GroupBox27.Name = "GroupBox27";
            this.GroupBox27.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox27.TabIndex = 13;
            this.GroupBox27.TabStop = false;
            this.GroupBox27.Text = "XY 3 Figure (22:  2)";
            // 
            // Label95
            // 
            this.Label95.AutoSize = true;
            this.Label95.BackColor = global::System.Drawing.Color.Transparent;
            this.Label95.ForeColor = global::System.Drawing.Color.Red;
            this.Label95.Location = new global::System.Drawing.Point(82, 0);
            this.Label95.Name = "Label95";
            this.Label95.Size = new global::System.Drawing.Size(13, 13);
            this.Label95.TabIndex = 8;
            this.Label95.Text = "2";
            // 
            // Label96
            // 
            this.Label96.AutoSize = true;
            this.Label96.Location = new global::System.Drawing.Point(124, 67);
            this.Label96.Name = "Label96";
            this.Label96.Size = new global::System.Drawing.Size(129, 13);
            this.Label96.TabIndex = 6;
            this.Label96.Text = "Up = DOWN, Down = UP";
            // 
            // Label97
            // 
            this.Label97.AutoSize = true;
            this.Label97.Location = new global::System.Drawing.Point(124, 34);
            this.Label97.Name = "Label97";
            this.Label97.Size = new global::System.Drawing.Size(139, 13);
            this.Label97.TabIndex = 5;
            this.Label97.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label98
            // 
            this.Label98.AutoSize = true;
            this.Label98.Location = new global::System.Drawing.Point(6, 67);
            this.Label98.Name = "Label98";
            this.Label98.Size = new global::System.Drawing.Size(14, 13);
            this.Label98.TabIndex = 4;
            this.Label98.Text = "Y";
            // 
            // Label99
            // 
            this.Label99.AutoSize = true;
            this.Label99.Location = new global::System.Drawing.Point(6, 34);
            this.Label99.Name = "Label99";
            this.Label99.Size = new global::System.Drawing.Size(14, 13);
            this.Label99.TabIndex = 3;
            this.Label99.Text = "X";
            // 
            // XTimeET3
            // 
            this.XTimeET3.Enabled = false;
            this.XTimeET3.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeET3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeET3.Name = "XTimeET3";
            this.XTimeET3.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeET3.TabIndex = 1;
            // 
            // YTimeET3
            // 
            this.YTimeET3.Enabled = false;
            this.YTimeET3.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeET3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeET3.Name = "YTimeET3";
            this.YTimeET3.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeET3.TabIndex = 2;
            // 
            // GroupBox17
            // 
            this.GroupBox17.Controls.Add(this.Label50);
            this.GroupBox17.Controls.Add(this.Label51);
            this.GroupBox17.Controls.Add(this.Label55);
            this.GroupBox17.Controls.Add(this.Label56);
            this.GroupBox17.Controls.Add(this.Label57);
            this.GroupBox17.Controls.Add(this.XTimeNT4);
            this.GroupBox17.Controls.Add(this.YTimeNT4);
            this.GroupBox17.Location = new global::System.Drawing.Point(289, 148);
            this.GroupBox17.Name = "GroupBox17";
            this.GroupBox17.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox17.TabIndex = 13;
            this.GroupBox17.TabStop = false;
            this.GroupBox17.Text = "XY 4 Figure (22:2  )";
            // 
            // Label50
            // 
            this.Label50.AutoSize = true;
            this.Label50.BackColor = global::System.Drawing.Color.Transparent;
            this.Label50.ForeColor = global::System.Drawing.Color.Red;
            this.Label50.Location = new global::System.Drawing.Point(88, 0);
            this.Label50.Name = "Label50";
            this.Label50.Size = new global::System.Drawing.Size(13, 13);
            this.Label50.TabIndex = 9;
            this.Label50.Text = "2";
            // 
            // Label51
            // 
            this.Label51.AutoSize = true;
            this.Label51.Location = new global::System.Drawing.Point(124, 67);
            this.Label51.Name = "Label51";
            this.Label51.Size = new global::System.Drawing.Size(129, 13);
            this.Label51.TabIndex = 6;
            this.Label51.Text = "Up = DOWN, Down = UP";
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.Location = new global::System.Drawing.Point(124, 34);
            this.Label55.Name = "Label55";
            this.Label55.Size = new global::System.Drawing.Size(139, 13);
            this.Label55.TabIndex = 5;
            this.Label55.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.Location = new global::System.Drawing.Point(6, 67);
            this.Label56.Name = "Label56";
            this.Label56.Size = new global::System.Drawing.Size(14, 13);
            this.Label56.TabIndex = 4;
            this.Label56.Text = "Y";
            // 
            // Label57
            // 
            this.Label57.AutoSize = true;
            this.Label57.Location = new global::System.Drawing.Point(6, 34);
            this.Label57.Name = "Label57";
            this.Label57.Size = new global::System.Drawing.Size(14, 13);
            this.Label57.TabIndex = 3;
            this.Label57.Text = "X";
            // 
            // XTimeNT4
            // 
            this.XTimeNT4.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeNT4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeNT4.Name = "XTimeNT4";
            this.XTimeNT4.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeNT4.TabIndex = 1;
            // 
            // YTimeNT4
            // 
            this.YTimeNT4.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeNT4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeNT4.Name = "YTimeNT4";
            this.YTimeNT4.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeNT4.TabIndex = 2;
            // 
            // GroupBox28
            // 
            this.GroupBox28.Controls.Add(this.Label100);
            this.GroupBox28.Controls.Add(this.Label101);
            this.GroupBox28.Controls.Add(this.Label102);
            this.GroupBox28.Controls.Add(this.Label103);
            this.GroupBox28.Controls.Add(this.Label104);
            this.GroupBox28.Controls.Add(this.XTimeET1);
            this.GroupBox28.Controls.Add(this.YTimeET1);
            this.GroupBox28.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox28.Location = new global::System.Drawing.Point(8, 290);
            this.GroupBox28.Name = "GroupBox28";
            this.GroupBox28.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox28.TabIndex = 12;
            this.GroupBox28.TabStop = false;
            this.GroupBox28.Text = "XY 1 Figure (  2:22)";
            // 
            // Label100
            // 
            this.Label100.AutoSize = true;
            this.Label100.BackColor = global::System.Drawing.Color.Transparent;
            this.Label100.ForeColor = global::System.Drawing.Color.Red;
            this.Label100.Location = new global::System.Drawing.Point(67, 0);
            this.Label100.Name = "Label100";
            this.Label100.Size = new global::System.Drawing.Size(13, 13);
            this.Label100.TabIndex = 9;
            this.Label100.Text = "2";
            // 
            // Label101
            // 
            this.Label101.AutoSize = true;
            this.Label101.Location = new global::System.Drawing.Point(124, 67);
            this.Label101.Name = "Label101";
            this.Label101.Size = new global::System.Drawing.Size(129, 13);
            this.Label101.TabIndex = 6;
            this.Label101.Text = "Up = DOWN, Down = UP";
            // 
            // Label102
            // 
            this.Label102.AutoSize = true;
            this.Label102.Location = new global::System.Drawing.Point(124, 34);
            this.Label102.Name = "Label102";
            this.Label102.Size = new global::System.Drawing.Size(139, 13);
            this.Label102.TabIndex = 5;
            this.Label102.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label103
            // 
            this.Label103.AutoSize = true;
            this.Label103.Location = new global::System.Drawing.Point(6, 67);
            this.Label103.Name = "Label103";
            this.Label103.Size = new global::System.Drawing.Size(14, 13);
            this.Label103.TabIndex = 4;
            this.Label103.Text = "Y";
            // 
            // Label104
            // 
            this.Label104.AutoSize = true;
            this.Label104.Location = new global::System.Drawing.Point(6, 34);
            this.Label104.Name = "Label104";
            this.Label104.Size = new global::System.Drawing.Size(14, 13);
            this.Label104.TabIndex = 3;
            this.Label104.Text = "X";
            // 
            // XTimeET1
            // 
            this.XTimeET1.Enabled = false;
            this.XTimeET1.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeET1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeET1.Name = "XTimeET1";
            this.XTimeET1.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeET1.TabIndex = 1;
            // 
            // YTimeET1
            // 
            this.YTimeET1.Enabled = false;
            this.YTimeET1.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeET1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeET1.Name = "YTimeET1";
            this.YTimeET1.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeET1.TabIndex = 2;
            // 
            // GroupBox29
            // 
            this.GroupBox29.Controls.Add(this.Label105);
            this.GroupBox29.Controls.Add(this.Label106);
            this.GroupBox29.Controls.Add(this.Label107);
            this.GroupBox29.Controls.Add(this.Label108);
            this.GroupBox29.Controls.Add(this.Label109);
            this.GroupBox29.Controls.Add(this.XTimeET2);
            this.GroupBox29.Controls.Add(this.YTimeET2);
            this.GroupBox29.ForeColor = global::System.Drawing.SystemColors.ControlDark;
            this.GroupBox29.Location = new global::System.Drawing.Point(8, 402);
            this.GroupBox29.Name = "GroupBox29";
            this.GroupBox29.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox29.TabIndex = 12;
            this.GroupBox29.TabStop = false;
            this.GroupBox29.Text = "XY 2 Figure (2  :22)";
            // 
            // Label105
            // 
            this.Label105.AutoSize = true;
            this.Label105.BackColor = global::System.Drawing.Color.Transparent;
            this.Label105.ForeColor = global::System.Drawing.Color.Red;
            this.Label105.Location = new global::System.Drawing.Point(73, 0);
            this.Label105.Name = "Label105";
            this.Label105.Size = new global::System.Drawing.Size(13, 13);
            this.Label105.TabIndex = 8;
            this.Label105.Text = "2";
            // 
            // Label106
            // 
            this.Label106.AutoSize = true;
            this.Label106.Location = new global::System.Drawing.Point(124, 67);
            this.Label106.Name = "Label106";
            this.Label106.Size = new global::System.Drawing.Size(129, 13);
            this.Label106.TabIndex = 6;
            this.Label106.Text = "Up = DOWN, Down = UP";
            // 
            // Label107
            // 
            this.Label107.AutoSize = true;
            this.Label107.Location = new global::System.Drawing.Point(124, 34);
            this.Label107.Name = "Label107";
            this.Label107.Size = new global::System.Drawing.Size(139, 13);
            this.Label107.TabIndex = 5;
            this.Label107.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label108
            // 
            this.Label108.AutoSize = true;
            this.Label108.Location = new global::System.Drawing.Point(6, 67);
            this.Label108.Name = "Label108";
            this.Label108.Size = new global::System.Drawing.Size(14, 13);
            this.Label108.TabIndex = 4;
            this.Label108.Text = "Y";
            // 
            // Label109
            // 
            this.Label109.AutoSize = true;
            this.Label109.Location = new global::System.Drawing.Point(6, 34);
            this.Label109.Name = "Label109";
            this.Label109.Size = new global::System.Drawing.Size(14, 13);
            this.Label109.TabIndex = 3;
            this.Label109.Text = "X";
            // 
            // XTimeET2
            // 
            this.XTimeET2.Enabled = false;
            this.XTimeET2.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeET2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeET2.Name = "XTimeET2";
            this.XTimeET2.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeET2.TabIndex = 1;
            // 
            // YTimeET2
            // 
            this.YTimeET2.Enabled = false;
            this.YTimeET2.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeET2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeET2.Name = "YTimeET2";
            this.YTimeET2.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeET2.TabIndex = 2;
            // 
            // GroupBox16
            // 
            this.GroupBox16.Controls.Add(this.Label45);
            this.GroupBox16.Controls.Add(this.Label46);
            this.GroupBox16.Controls.Add(this.Label47);
            this.GroupBox16.Controls.Add(this.Label48);
            this.GroupBox16.Controls.Add(this.Label49);
            this.GroupBox16.Controls.Add(this.XTimeNT3);
            this.GroupBox16.Controls.Add(this.YTimeNT3);
            this.GroupBox16.Location = new global::System.Drawing.Point(289, 36);
            this.GroupBox16.Name = "GroupBox16";
            this.GroupBox16.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox16.TabIndex = 13;
            this.GroupBox16.TabStop = false;
            this.GroupBox16.Text = "XY 3 Figure (22:  2)";
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.BackColor = global::System.Drawing.Color.Transparent;
            this.Label45.ForeColor = global::System.Drawing.Color.Red;
            this.Label45.Location = new global::System.Drawing.Point(82, 0);
            this.Label45.Name = "Label45";
            this.Label45.Size = new global::System.Drawing.Size(13, 13);
            this.Label45.TabIndex = 8;
            this.Label45.Text = "2";
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.Location = new global::System.Drawing.Point(124, 67);
            this.Label46.Name = "Label46";
            this.Label46.Size = new global::System.Drawing.Size(129, 13);
            this.Label46.TabIndex = 6;
            this.Label46.Text = "Up = DOWN, Down = UP";
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.Location = new global::System.Drawing.Point(124, 34);
            this.Label47.Name = "Label47";
            this.Label47.Size = new global::System.Drawing.Size(139, 13);
            this.Label47.TabIndex = 5;
            this.Label47.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label48
            // 
            this.Label48.AutoSize = true;
            this.Label48.Location = new global::System.Drawing.Point(6, 67);
            this.Label48.Name = "Label48";
            this.Label48.Size = new global::System.Drawing.Size(14, 13);
            this.Label48.TabIndex = 4;
            this.Label48.Text = "Y";
            // 
            // Label49
            // 
            this.Label49.AutoSize = true;
            this.Label49.Location = new global::System.Drawing.Point(6, 34);
            this.Label49.Name = "Label49";
            this.Label49.Size = new global::System.Drawing.Size(14, 13);
            this.Label49.TabIndex = 3;
            this.Label49.Text = "X";
            // 
            // XTimeNT3
            // 
            this.XTimeNT3.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeNT3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeNT3.Name = "XTimeNT3";
            this.XTimeNT3.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeNT3.TabIndex = 1;
            // 
            // YTimeNT3
            // 
            this.YTimeNT3.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeNT3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeNT3.Name = "YTimeNT3";
            this.YTimeNT3.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeNT3.TabIndex = 2;
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.Label54);
            this.GroupBox14.Controls.Add(this.Label36);
            this.GroupBox14.Controls.Add(this.Label37);
            this.GroupBox14.Controls.Add(this.Label38);
            this.GroupBox14.Controls.Add(this.Label39);
            this.GroupBox14.Controls.Add(this.XTimeNT1);
            this.GroupBox14.Controls.Add(this.YTimeNT1);
            this.GroupBox14.Location = new global::System.Drawing.Point(8, 36);
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox14.TabIndex = 12;
            this.GroupBox14.TabStop = false;
            this.GroupBox14.Text = "XY 1 Figure (  2:22)";
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.BackColor = global::System.Drawing.Color.Transparent;
            this.Label54.ForeColor = global::System.Drawing.Color.Red;
            this.Label54.Location = new global::System.Drawing.Point(67, 0);
            this.Label54.Name = "Label54";
            this.Label54.Size = new global::System.Drawing.Size(13, 13);
            this.Label54.TabIndex = 9;
            this.Label54.Text = "2";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new global::System.Drawing.Point(124, 67);
            this.Label36.Name = "Label36";
            this.Label36.Size = new global::System.Drawing.Size(129, 13);
            this.Label36.TabIndex = 6;
            this.Label36.Text = "Up = DOWN, Down = UP";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new global::System.Drawing.Point(124, 34);
            this.Label37.Name = "Label37";
            this.Label37.Size = new global::System.Drawing.Size(139, 13);
            this.Label37.TabIndex = 5;
            this.Label37.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new global::System.Drawing.Point(6, 67);
            this.Label38.Name = "Label38";
            this.Label38.Size = new global::System.Drawing.Size(14, 13);
            this.Label38.TabIndex = 4;
            this.Label38.Text = "Y";
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.Location = new global::System.Drawing.Point(6, 34);
            this.Label39.Name = "Label39";
            this.Label39.Size = new global::System.Drawing.Size(14, 13);
            this.Label39.TabIndex = 3;
            this.Label39.Text = "X";
            // 
            // XTimeNT1
            // 
            this.XTimeNT1.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeNT1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeNT1.Name = "XTimeNT1";
            this.XTimeNT1.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeNT1.TabIndex = 1;
            // 
            // YTimeNT1
            // 
            this.YTimeNT1.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeNT1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeNT1.Name = "YTimeNT1";
            this.YTimeNT1.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeNT1.TabIndex = 2;
            // 
            // GroupBox13
            // 
            this.GroupBox13.Controls.Add(this.Label53);
            this.GroupBox13.Controls.Add(this.Label32);
            this.GroupBox13.Controls.Add(this.Label33);
            this.GroupBox13.Controls.Add(this.Label34);
            this.GroupBox13.Controls.Add(this.Label35);
            this.GroupBox13.Controls.Add(this.XTimeNT2);
            this.GroupBox13.Controls.Add(this.YTimeNT2);
            this.GroupBox13.Location = new global::System.Drawing.Point(8, 148);
            this.GroupBox13.Name = "GroupBox13";
            this.GroupBox13.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox13.TabIndex = 12;
            this.GroupBox13.TabStop = false;
            this.GroupBox13.Text = "XY 2 Figure (2  :22)";
            // 
            // Label53
            // 
            this.Label53.AutoSize = true;
            this.Label53.BackColor = global::System.Drawing.Color.Transparent;
            this.Label53.ForeColor = global::System.Drawing.Color.Red;
            this.Label53.Location = new global::System.Drawing.Point(73, 0);
            this.Label53.Name = "Label53";
            this.Label53.Size = new global::System.Drawing.Size(13, 13);
            this.Label53.TabIndex = 8;
            this.Label53.Text = "2";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new global::System.Drawing.Point(124, 67);
            this.Label32.Name = "Label32";
            this.Label32.Size = new global::System.Drawing.Size(129, 13);
            this.Label32.TabIndex = 6;
            this.Label32.Text = "Up = DOWN, Down = UP";
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new global::System.Drawing.Point(124, 34);
            this.Label33.Name = "Label33";
            this.Label33.Size = new global::System.Drawing.Size(139, 13);
            this.Label33.TabIndex = 5;
            this.Label33.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Location = new global::System.Drawing.Point(6, 67);
            this.Label34.Name = "Label34";
            this.Label34.Size = new global::System.Drawing.Size(14, 13);
            this.Label34.TabIndex = 4;
            this.Label34.Text = "Y";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new global::System.Drawing.Point(6, 34);
            this.Label35.Name = "Label35";
            this.Label35.Size = new global::System.Drawing.Size(14, 13);
            this.Label35.TabIndex = 3;
            this.Label35.Text = "X";
            // 
            // XTimeNT2
            // 
            this.XTimeNT2.Location = new global::System.Drawing.Point(26, 32);
            this.XTimeNT2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTimeNT2.Name = "XTimeNT2";
            this.XTimeNT2.Size = new global::System.Drawing.Size(92, 20);
            this.XTimeNT2.TabIndex = 1;
            // 
            // YTimeNT2
            // 
            this.YTimeNT2.Location = new global::System.Drawing.Point(26, 65);
            this.YTimeNT2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTimeNT2.Name = "YTimeNT2";
            this.YTimeNT2.Size = new global::System.Drawing.Size(92, 20);
            this.YTimeNT2.TabIndex = 2;
            // 
            // TabPage4
            // 
            this.TabPage4.Controls.Add(this.Panel6);
            this.TabPage4.Controls.Add(this.Panel5);
            this.TabPage4.Controls.Add(this.GroupBox23);
            this.TabPage4.Controls.Add(this.GroupBox24);
            this.TabPage4.Controls.Add(this.GroupBox15);
            this.TabPage4.Controls.Add(this.GroupBox19);
            this.TabPage4.Controls.Add(this.GroupBox12);
            this.TabPage4.Controls.Add(this.GroupBox20);
            this.TabPage4.Controls.Add(this.GroupBox7);
            this.TabPage4.Controls.Add(this.GroupBox21);
            this.TabPage4.Controls.Add(this.GroupBox22);
            this.TabPage4.Controls.Add(this.GroupBox8);
            this.TabPage4.Location = new global::System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Padding = new global::System.Windows.Forms.Padding(3);
            this.TabPage4.Size = new global::System.Drawing.Size(905, 534);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "XY Score";
            this.TabPage4.UseVisualStyleBackColor = true;
            // 
            // Panel6
            // 
            this.Panel6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel6.Controls.Add(this.Label138);
            this.Panel6.Location = new global::System.Drawing.Point(8, 6);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new global::System.Drawing.Size(275, 24);
            this.Panel6.TabIndex = 21;
            // 
            // Label138
            // 
            this.Label138.AutoSize = true;
            this.Label138.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label138.Location = new global::System.Drawing.Point(84, 2);
            this.Label138.Name = "Label138";
            this.Label138.Size = new global::System.Drawing.Size(106, 17);
            this.Label138.TabIndex = 0;
            this.Label138.Text = "Score Graphics";
            // 
            // Panel5
            // 
            this.Panel5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel5.Controls.Add(this.Label137);
            this.Panel5.Location = new global::System.Drawing.Point(289, 6);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new global::System.Drawing.Size(556, 24);
            this.Panel5.TabIndex = 17;
            // 
            // Label137
            // 
            this.Label137.AutoSize = true;
            this.Label137.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label137.Location = new global::System.Drawing.Point(236, 2);
            this.Label137.Name = "Label137";
            this.Label137.Size = new global::System.Drawing.Size(82, 17);
            this.Label137.TabIndex = 0;
            this.Label137.Text = "Score Icons";
            // 
            // GroupBox23
            // 
            this.GroupBox23.Controls.Add(this.Label80);
            this.GroupBox23.Controls.Add(this.Label81);
            this.GroupBox23.Controls.Add(this.Label82);
            this.GroupBox23.Controls.Add(this.Label83);
            this.GroupBox23.Controls.Add(this.Label84);
            this.GroupBox23.Controls.Add(this.XScore4);
            this.GroupBox23.Controls.Add(this.YScore4);
            this.GroupBox23.Location = new global::System.Drawing.Point(570, 36);
            this.GroupBox23.Name = "GroupBox23";
            this.GroupBox23.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox23.TabIndex = 13;
            this.GroupBox23.TabStop = false;
            this.GroupBox23.Text = "XY 4 Figure (2:  )";
            // 
            // Label80
            // 
            this.Label80.AutoSize = true;
            this.Label80.BackColor = global::System.Drawing.Color.Transparent;
            this.Label80.ForeColor = global::System.Drawing.Color.Red;
            this.Label80.Location = new global::System.Drawing.Point(76, 0);
            this.Label80.Name = "Label80";
            this.Label80.Size = new global::System.Drawing.Size(13, 13);
            this.Label80.TabIndex = 9;
            this.Label80.Text = "2";
            // 
            // Label81
            // 
            this.Label81.AutoSize = true;
            this.Label81.Location = new global::System.Drawing.Point(124, 67);
            this.Label81.Name = "Label81";
            this.Label81.Size = new global::System.Drawing.Size(129, 13);
            this.Label81.TabIndex = 6;
            this.Label81.Text = "Up = DOWN, Down = UP";
            // 
            // Label82
            // 
            this.Label82.AutoSize = true;
            this.Label82.Location = new global::System.Drawing.Point(124, 34);
            this.Label82.Name = "Label82";
            this.Label82.Size = new global::System.Drawing.Size(139, 13);
            this.Label82.TabIndex = 5;
            this.Label82.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label83
            // 
            this.Label83.AutoSize = true;
            this.Label83.Location = new global::System.Drawing.Point(6, 67);
            this.Label83.Name = "Label83";
            this.Label83.Size = new global::System.Drawing.Size(14, 13);
            this.Label83.TabIndex = 4;
            this.Label83.Text = "Y";
            // 
            // Label84
            // 
            this.Label84.AutoSize = true;
            this.Label84.Location = new global::System.Drawing.Point(6, 34);
            this.Label84.Name = "Label84";
            this.Label84.Size = new global::System.Drawing.Size(14, 13);
            this.Label84.TabIndex = 3;
            this.Label84.Text = "X";
            // 
            // XScore4
            // 
            this.XScore4.Location = new global::System.Drawing.Point(26, 32);
            this.XScore4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore4.Name = "XScore4";
            this.XScore4.Size = new global::System.Drawing.Size(92, 20);
            this.XScore4.TabIndex = 1;
            // 
            // YScore4
            // 
            this.YScore4.Location = new global::System.Drawing.Point(26, 65);
            this.YScore4.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore4.Name = "YScore4";
            this.YScore4.Size = new global::System.Drawing.Size(92, 20);
            this.YScore4.TabIndex = 2;
            // 
            // GroupBox24
            // 
            this.GroupBox24.Controls.Add(this.Label85);
            this.GroupBox24.Controls.Add(this.Label86);
            this.GroupBox24.Controls.Add(this.Label87);
            this.GroupBox24.Controls.Add(this.Label88);
            this.GroupBox24.Controls.Add(this.Label89);
            this.GroupBox24.Controls.Add(this.XScore3);
            this.GroupBox24.Controls.Add(this.YScore3);
            this.GroupBox24.Location = new global::System.Drawing.Point(289, 260);
            this.GroupBox24.Name = "GroupBox24";
            this.GroupBox24.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox24.TabIndex = 13;
            this.GroupBox24.TabStop = false;
            this.GroupBox24.Text = "XY 3 Figure (  2:22)";
            // 
            // Label85
            // 
            this.Label85.AutoSize = true;
            this.Label85.BackColor = global::System.Drawing.Color.Transparent;
            this.Label85.ForeColor = global::System.Drawing.Color.Red;
            this.Label85.Location = new global::System.Drawing.Point(67, 0);
            this.Label85.Name = "Label85";
            this.Label85.Size = new global::System.Drawing.Size(13, 13);
            this.Label85.TabIndex = 9;
            this.Label85.Text = "2";
            // 
            // Label86
            // 
            this.Label86.AutoSize = true;
            this.Label86.Location = new global::System.Drawing.Point(124, 67);
            this.Label86.Name = "Label86";
            this.Label86.Size = new global::System.Drawing.Size(129, 13);
            this.Label86.TabIndex = 6;
            this.Label86.Text = "Up = DOWN, Down = UP";
            // 
            // Label87
            // 
            this.Label87.AutoSize = true;
            this.Label87.Location = new global::System.Drawing.Point(124, 34);
            this.Label87.Name = "Label87";
            this.Label87.Size = new global::System.Drawing.Size(139, 13);
            this.Label87.TabIndex = 5;
            this.Label87.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label88
            // 
            this.Label88.AutoSize = true;
            this.Label88.Location = new global::System.Drawing.Point(6, 67);
            this.Label88.Name = "Label88";
            this.Label88.Size = new global::System.Drawing.Size(14, 13);
            this.Label88.TabIndex = 4;
            this.Label88.Text = "Y";
            // 
            // Label89
            // 
            this.Label89.AutoSize = true;
            this.Label89.Location = new global::System.Drawing.Point(6, 34);
            this.Label89.Name = "Label89";
            this.Label89.Size = new global::System.Drawing.Size(14, 13);
            this.Label89.TabIndex = 3;
            this.Label89.Text = "X";
            // 
            // XScore3
            // 
            this.XScore3.Location = new global::System.Drawing.Point(26, 32);
            this.XScore3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore3.Name = "XScore3";
            this.XScore3.Size = new global::System.Drawing.Size(92, 20);
            this.XScore3.TabIndex = 1;
            // 
            // YScore3
            // 
            this.YScore3.Location = new global::System.Drawing.Point(26, 65);
            this.YScore3.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore3.Name = "YScore3";
            this.YScore3.Size = new global::System.Drawing.Size(92, 20);
            this.YScore3.TabIndex = 2;
            // 
            // GroupBox15
            // 
            this.GroupBox15.Controls.Add(this.Label44);
            this.GroupBox15.Controls.Add(this.Label52);
            this.GroupBox15.Controls.Add(this.Label58);
            this.GroupBox15.Controls.Add(this.Label59);
            this.GroupBox15.Controls.Add(this.XMainScore);
            this.GroupBox15.Controls.Add(this.YMainScore);
            this.GroupBox15.Location = new global::System.Drawing.Point(8, 36);
            this.GroupBox15.Name = "GroupBox15";
            this.GroupBox15.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox15.TabIndex = 19;
            this.GroupBox15.TabStop = false;
            this.GroupBox15.Text = "XY Main Score (Flags, Score, TV Logo)";
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.Location = new global::System.Drawing.Point(124, 67);
            this.Label44.Name = "Label44";
            this.Label44.Size = new global::System.Drawing.Size(129, 13);
            this.Label44.TabIndex = 6;
            this.Label44.Text = "Up = DOWN, Down = UP";
            // 
            // Label52
            // 
            this.Label52.AutoSize = true;
            this.Label52.Location = new global::System.Drawing.Point(124, 34);
            this.Label52.Name = "Label52";
            this.Label52.Size = new global::System.Drawing.Size(139, 13);
            this.Label52.TabIndex = 5;
            this.Label52.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label58
            // 
            this.Label58.AutoSize = true;
            this.Label58.Location = new global::System.Drawing.Point(6, 67);
            this.Label58.Name = "Label58";
            this.Label58.Size = new global::System.Drawing.Size(14, 13);
            this.Label58.TabIndex = 4;
            this.Label58.Text = "Y";
            // 
            // Label59
            // 
            this.Label59.AutoSize = true;
            this.Label59.Location = new global::System.Drawing.Point(6, 34);
            this.Label59.Name = "Label59";
            this.Label59.Size = new global::System.Drawing.Size(14, 13);
            this.Label59.TabIndex = 3;
            this.Label59.Text = "X";
            // 
            // XMainScore
            // 
            this.XMainScore.Location = new global::System.Drawing.Point(26, 32);
            this.XMainScore.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XMainScore.Name = "XMainScore";
            this.XMainScore.Size = new global::System.Drawing.Size(92, 20);
            this.XMainScore.TabIndex = 1;
            // 
            // YMainScore
            // 
            this.YMainScore.Location = new global::System.Drawing.Point(26, 65);
            this.YMainScore.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YMainScore.Name = "YMainScore";
            this.YMainScore.Size = new global::System.Drawing.Size(92, 20);
            this.YMainScore.TabIndex = 2;
            // 
            // GroupBox19
            // 
            this.GroupBox19.Controls.Add(this.Label60);
            this.GroupBox19.Controls.Add(this.Label61);
            this.GroupBox19.Controls.Add(this.Label62);
            this.GroupBox19.Controls.Add(this.Label63);
            this.GroupBox19.Controls.Add(this.Label64);
            this.GroupBox19.Controls.Add(this.XScore6);
            this.GroupBox19.Controls.Add(this.YScore6);
            this.GroupBox19.Location = new global::System.Drawing.Point(570, 260);
            this.GroupBox19.Name = "GroupBox19";
            this.GroupBox19.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox19.TabIndex = 13;
            this.GroupBox19.TabStop = false;
            this.GroupBox19.Text = "XY 6 Figure (22:2  )";
            // 
            // Label60
            // 
            this.Label60.AutoSize = true;
            this.Label60.BackColor = global::System.Drawing.Color.Transparent;
            this.Label60.ForeColor = global::System.Drawing.Color.Red;
            this.Label60.Location = new global::System.Drawing.Point(88, 0);
            this.Label60.Name = "Label60";
            this.Label60.Size = new global::System.Drawing.Size(13, 13);
            this.Label60.TabIndex = 9;
            this.Label60.Text = "2";
            // 
            // Label61
            // 
            this.Label61.AutoSize = true;
            this.Label61.Location = new global::System.Drawing.Point(124, 67);
            this.Label61.Name = "Label61";
            this.Label61.Size = new global::System.Drawing.Size(129, 13);
            this.Label61.TabIndex = 6;
            this.Label61.Text = "Up = DOWN, Down = UP";
            // 
            // Label62
            // 
            this.Label62.AutoSize = true;
            this.Label62.Location = new global::System.Drawing.Point(124, 34);
            this.Label62.Name = "Label62";
            this.Label62.Size = new global::System.Drawing.Size(139, 13);
            this.Label62.TabIndex = 5;
            this.Label62.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label63
            // 
            this.Label63.AutoSize = true;
            this.Label63.Location = new global::System.Drawing.Point(6, 67);
            this.Label63.Name = "Label63";
            this.Label63.Size = new global::System.Drawing.Size(14, 13);
            this.Label63.TabIndex = 4;
            this.Label63.Text = "Y";
            // 
            // Label64
            // 
            this.Label64.AutoSize = true;
            this.Label64.Location = new global::System.Drawing.Point(6, 34);
            this.Label64.Name = "Label64";
            this.Label64.Size = new global::System.Drawing.Size(14, 13);
            this.Label64.TabIndex = 3;
            this.Label64.Text = "X";
            // 
            // XScore6
            // 
            this.XScore6.Location = new global::System.Drawing.Point(26, 32);
            this.XScore6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore6.Name = "XScore6";
            this.XScore6.Size = new global::System.Drawing.Size(92, 20);
            this.XScore6.TabIndex = 1;
            // 
            // YScore6
            // 
            this.YScore6.Location = new global::System.Drawing.Point(26, 65);
            this.YScore6.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore6.Name = "YScore6";
            this.YScore6.Size = new global::System.Drawing.Size(92, 20);
            this.YScore6.TabIndex = 2;
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.Label40);
            this.GroupBox12.Controls.Add(this.Label41);
            this.GroupBox12.Controls.Add(this.Label42);
            this.GroupBox12.Controls.Add(this.Label43);
            this.GroupBox12.Controls.Add(this.XFlagA);
            this.GroupBox12.Controls.Add(this.YFlagA);
            this.GroupBox12.Location = new global::System.Drawing.Point(8, 372);
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox12.TabIndex = 20;
            this.GroupBox12.TabStop = false;
            this.GroupBox12.Text = "XY Flag Away";
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new global::System.Drawing.Point(124, 67);
            this.Label40.Name = "Label40";
            this.Label40.Size = new global::System.Drawing.Size(129, 13);
            this.Label40.TabIndex = 6;
            this.Label40.Text = "Up = DOWN, Down = UP";
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Location = new global::System.Drawing.Point(124, 34);
            this.Label41.Name = "Label41";
            this.Label41.Size = new global::System.Drawing.Size(139, 13);
            this.Label41.TabIndex = 5;
            this.Label41.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.Location = new global::System.Drawing.Point(6, 67);
            this.Label42.Name = "Label42";
            this.Label42.Size = new global::System.Drawing.Size(14, 13);
            this.Label42.TabIndex = 4;
            this.Label42.Text = "Y";
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.Location = new global::System.Drawing.Point(6, 34);
            this.Label43.Name = "Label43";
            this.Label43.Size = new global::System.Drawing.Size(14, 13);
            this.Label43.TabIndex = 3;
            this.Label43.Text = "X";
            // 
            // XFlagA
            // 
            this.XFlagA.Location = new global::System.Drawing.Point(26, 32);
            this.XFlagA.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XFlagA.Name = "XFlagA";
            this.XFlagA.Size = new global::System.Drawing.Size(92, 20);
            this.XFlagA.TabIndex = 1;
            // 
            // YFlagA
            // 
            this.YFlagA.Location = new global::System.Drawing.Point(26, 65);
            this.YFlagA.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YFlagA.Name = "YFlagA";
            this.YFlagA.Size = new global::System.Drawing.Size(92, 20);
            this.YFlagA.TabIndex = 2;
            // 
            // GroupBox20
            // 
            this.GroupBox20.Controls.Add(this.Label65);
            this.GroupBox20.Controls.Add(this.Label66);
            this.GroupBox20.Controls.Add(this.Label67);
            this.GroupBox20.Controls.Add(this.Label68);
            this.GroupBox20.Controls.Add(this.Label69);
            this.GroupBox20.Controls.Add(this.XScore5);
            this.GroupBox20.Controls.Add(this.YScore5);
            this.GroupBox20.Location = new global::System.Drawing.Point(570, 148);
            this.GroupBox20.Name = "GroupBox20";
            this.GroupBox20.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox20.TabIndex = 13;
            this.GroupBox20.TabStop = false;
            this.GroupBox20.Text = "XY 5 Figure (22:  2)";
            // 
            // Label65
            // 
            this.Label65.AutoSize = true;
            this.Label65.BackColor = global::System.Drawing.Color.Transparent;
            this.Label65.ForeColor = global::System.Drawing.Color.Red;
            this.Label65.Location = new global::System.Drawing.Point(82, 0);
            this.Label65.Name = "Label65";
            this.Label65.Size = new global::System.Drawing.Size(13, 13);
            this.Label65.TabIndex = 8;
            this.Label65.Text = "2";
            // 
            // Label66
            // 
            this.Label66.AutoSize = true;
            this.Label66.Location = new global::System.Drawing.Point(124, 67);
            this.Label66.Name = "Label66";
            this.Label66.Size = new global::System.Drawing.Size(129, 13);
            this.Label66.TabIndex = 6;
            this.Label66.Text = "Up = DOWN, Down = UP";
            // 
            // Label67
            // 
            this.Label67.AutoSize = true;
            this.Label67.Location = new global::System.Drawing.Point(124, 34);
            this.Label67.Name = "Label67";
            this.Label67.Size = new global::System.Drawing.Size(139, 13);
            this.Label67.TabIndex = 5;
            this.Label67.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label68
            // 
            this.Label68.AutoSize = true;
            this.Label68.Location = new global::System.Drawing.Point(6, 67);
            this.Label68.Name = "Label68";
            this.Label68.Size = new global::System.Drawing.Size(14, 13);
            this.Label68.TabIndex = 4;
            this.Label68.Text = "Y";
            // 
            // Label69
            // 
            this.Label69.AutoSize = true;
            this.Label69.Location = new global::System.Drawing.Point(6, 34);
            this.Label69.Name = "Label69";
            this.Label69.Size = new global::System.Drawing.Size(14, 13);
            this.Label69.TabIndex = 3;
            this.Label69.Text = "X";
            // 
            // XScore5
            // 
            this.XScore5.Location = new global::System.Drawing.Point(26, 32);
            this.XScore5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore5.Name = "XScore5";
            this.XScore5.Size = new global::System.Drawing.Size(92, 20);
            this.XScore5.TabIndex = 1;
            // 
            // YScore5
            // 
            this.YScore5.Location = new global::System.Drawing.Point(26, 65);
            this.YScore5.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore5.Name = "YScore5";
            this.YScore5.Size = new global::System.Drawing.Size(92, 20);
            this.YScore5.TabIndex = 2;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.Label20);
            this.GroupBox7.Controls.Add(this.Label21);
            this.GroupBox7.Controls.Add(this.Label22);
            this.GroupBox7.Controls.Add(this.Label23);
            this.GroupBox7.Controls.Add(this.XTV);
            this.GroupBox7.Controls.Add(this.YTV);
            this.GroupBox7.Location = new global::System.Drawing.Point(8, 148);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox7.TabIndex = 17;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "XY TV Logo Graphic";
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new global::System.Drawing.Point(124, 67);
            this.Label20.Name = "Label20";
            this.Label20.Size = new global::System.Drawing.Size(129, 13);
            this.Label20.TabIndex = 6;
            this.Label20.Text = "Up = DOWN, Down = UP";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new global::System.Drawing.Point(124, 34);
            this.Label21.Name = "Label21";
            this.Label21.Size = new global::System.Drawing.Size(139, 13);
            this.Label21.TabIndex = 5;
            this.Label21.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new global::System.Drawing.Point(6, 67);
            this.Label22.Name = "Label22";
            this.Label22.Size = new global::System.Drawing.Size(14, 13);
            this.Label22.TabIndex = 4;
            this.Label22.Text = "Y";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new global::System.Drawing.Point(6, 34);
            this.Label23.Name = "Label23";
            this.Label23.Size = new global::System.Drawing.Size(14, 13);
            this.Label23.TabIndex = 3;
            this.Label23.Text = "X";
            // 
            // XTV
            // 
            this.XTV.Location = new global::System.Drawing.Point(26, 32);
            this.XTV.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XTV.Name = "XTV";
            this.XTV.Size = new global::System.Drawing.Size(92, 20);
            this.XTV.TabIndex = 1;
            // 
            // YTV
            // 
            this.YTV.Location = new global::System.Drawing.Point(26, 65);
            this.YTV.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YTV.Name = "YTV";
            this.YTV.Size = new global::System.Drawing.Size(92, 20);
            this.YTV.TabIndex = 2;
            // 
            // GroupBox21
            // 
            this.GroupBox21.Controls.Add(this.Label70);
            this.GroupBox21.Controls.Add(this.Label71);
            this.GroupBox21.Controls.Add(this.Label72);
            this.GroupBox21.Controls.Add(this.Label73);
            this.GroupBox21.Controls.Add(this.Label74);
            this.GroupBox21.Controls.Add(this.XScore1);
            this.GroupBox21.Controls.Add(this.YScore1);
            this.GroupBox21.Location = new global::System.Drawing.Point(289, 36);
            this.GroupBox21.Name = "GroupBox21";
            this.GroupBox21.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox21.TabIndex = 12;
            this.GroupBox21.TabStop = false;
            this.GroupBox21.Text = "XY 1 Figure (  :2)";
            // 
            // Label70
            // 
            this.Label70.AutoSize = true;
            this.Label70.BackColor = global::System.Drawing.Color.Transparent;
            this.Label70.ForeColor = global::System.Drawing.Color.Red;
            this.Label70.Location = new global::System.Drawing.Point(67, 0);
            this.Label70.Name = "Label70";
            this.Label70.Size = new global::System.Drawing.Size(13, 13);
            this.Label70.TabIndex = 9;
            this.Label70.Text = "2";
            // 
            // Label71
            // 
            this.Label71.AutoSize = true;
            this.Label71.Location = new global::System.Drawing.Point(124, 67);
            this.Label71.Name = "Label71";
            this.Label71.Size = new global::System.Drawing.Size(129, 13);
            this.Label71.TabIndex = 6;
            this.Label71.Text = "Up = DOWN, Down = UP";
            // 
            // Label72
            // 
            this.Label72.AutoSize = true;
            this.Label72.Location = new global::System.Drawing.Point(124, 34);
            this.Label72.Name = "Label72";
            this.Label72.Size = new global::System.Drawing.Size(139, 13);
            this.Label72.TabIndex = 5;
            this.Label72.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label73
            // 
            this.Label73.AutoSize = true;
            this.Label73.Location = new global::System.Drawing.Point(6, 67);
            this.Label73.Name = "Label73";
            this.Label73.Size = new global::System.Drawing.Size(14, 13);
            this.Label73.TabIndex = 4;
            this.Label73.Text = "Y";
            // 
            // Label74
            // 
            this.Label74.AutoSize = true;
            this.Label74.Location = new global::System.Drawing.Point(6, 34);
            this.Label74.Name = "Label74";
            this.Label74.Size = new global::System.Drawing.Size(14, 13);
            this.Label74.TabIndex = 3;
            this.Label74.Text = "X";
            // 
            // XScore1
            // 
            this.XScore1.Location = new global::System.Drawing.Point(26, 32);
            this.XScore1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore1.Name = "XScore1";
            this.XScore1.Size = new global::System.Drawing.Size(92, 20);
            this.XScore1.TabIndex = 1;
            // 
            // YScore1
            // 
            this.YScore1.Location = new global::System.Drawing.Point(26, 65);
            this.YScore1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore1.Name = "YScore1";
            this.YScore1.Size = new global::System.Drawing.Size(92, 20);
            this.YScore1.TabIndex = 2;
            // 
            // GroupBox22
            // 
            this.GroupBox22.Controls.Add(this.Label75);
            this.GroupBox22.Controls.Add(this.Label76);
            this.GroupBox22.Controls.Add(this.Label77);
            this.GroupBox22.Controls.Add(this.Label78);
            this.GroupBox22.Controls.Add(this.Label79);
            this.GroupBox22.Controls.Add(this.XScore2);
            this.GroupBox22.Controls.Add(this.YScore2);
            this.GroupBox22.Location = new global::System.Drawing.Point(289, 148);
            this.GroupBox22.Name = "GroupBox22";
            this.GroupBox22.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox22.TabIndex = 12;
            this.GroupBox22.TabStop = false;
            this.GroupBox22.Text = "XY 2 Figure (2  :22)";
            // 
            // Label75
            // 
            this.Label75.AutoSize = true;
            this.Label75.BackColor = global::System.Drawing.Color.Transparent;
            this.Label75.ForeColor = global::System.Drawing.Color.Red;
            this.Label75.Location = new global::System.Drawing.Point(73, 0);
            this.Label75.Name = "Label75";
            this.Label75.Size = new global::System.Drawing.Size(13, 13);
            this.Label75.TabIndex = 8;
            this.Label75.Text = "2";
            // 
            // Label76
            // 
            this.Label76.AutoSize = true;
            this.Label76.Location = new global::System.Drawing.Point(124, 67);
            this.Label76.Name = "Label76";
            this.Label76.Size = new global::System.Drawing.Size(129, 13);
            this.Label76.TabIndex = 6;
            this.Label76.Text = "Up = DOWN, Down = UP";
            // 
            // Label77
            // 
            this.Label77.AutoSize = true;
            this.Label77.Location = new global::System.Drawing.Point(124, 34);
            this.Label77.Name = "Label77";
            this.Label77.Size = new global::System.Drawing.Size(139, 13);
            this.Label77.TabIndex = 5;
            this.Label77.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label78
            // 
            this.Label78.AutoSize = true;
            this.Label78.Location = new global::System.Drawing.Point(6, 67);
            this.Label78.Name = "Label78";
            this.Label78.Size = new global::System.Drawing.Size(14, 13);
            this.Label78.TabIndex = 4;
            this.Label78.Text = "Y";
            // 
            // Label79
            // 
            this.Label79.AutoSize = true;
            this.Label79.Location = new global::System.Drawing.Point(6, 34);
            this.Label79.Name = "Label79";
            this.Label79.Size = new global::System.Drawing.Size(14, 13);
            this.Label79.TabIndex = 3;
            this.Label79.Text = "X";
            // 
            // XScore2
            // 
            this.XScore2.Location = new global::System.Drawing.Point(26, 32);
            this.XScore2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XScore2.Name = "XScore2";
            this.XScore2.Size = new global::System.Drawing.Size(92, 20);
            this.XScore2.TabIndex = 1;
            // 
            // YScore2
            // 
            this.YScore2.Location = new global::System.Drawing.Point(26, 65);
            this.YScore2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YScore2.Name = "YScore2";
            this.YScore2.Size = new global::System.Drawing.Size(92, 20);
            this.YScore2.TabIndex = 2;
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.Label28);
            this.GroupBox8.Controls.Add(this.Label29);
            this.GroupBox8.Controls.Add(this.Label30);
            this.GroupBox8.Controls.Add(this.Label31);
            this.GroupBox8.Controls.Add(this.XFlagH);
            this.GroupBox8.Controls.Add(this.YFlagH);
            this.GroupBox8.Location = new global::System.Drawing.Point(8, 260);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox8.TabIndex = 18;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.Text = "XY Flag Home";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new global::System.Drawing.Point(124, 67);
            this.Label28.Name = "Label28";
            this.Label28.Size = new global::System.Drawing.Size(129, 13);
            this.Label28.TabIndex = 6;
            this.Label28.Text = "Up = DOWN, Down = UP";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new global::System.Drawing.Point(124, 34);
            this.Label29.Name = "Label29";
            this.Label29.Size = new global::System.Drawing.Size(139, 13);
            this.Label29.TabIndex = 5;
            this.Label29.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new global::System.Drawing.Point(6, 67);
            this.Label30.Name = "Label30";
            this.Label30.Size = new global::System.Drawing.Size(14, 13);
            this.Label30.TabIndex = 4;
            this.Label30.Text = "Y";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new global::System.Drawing.Point(6, 34);
            this.Label31.Name = "Label31";
            this.Label31.Size = new global::System.Drawing.Size(14, 13);
            this.Label31.TabIndex = 3;
            this.Label31.Text = "X";
            // 
            // XFlagH
            // 
            this.XFlagH.Location = new global::System.Drawing.Point(26, 32);
            this.XFlagH.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XFlagH.Name = "XFlagH";
            this.XFlagH.Size = new global::System.Drawing.Size(92, 20);
            this.XFlagH.TabIndex = 1;
            // 
            // YFlagH
            // 
            this.YFlagH.Location = new global::System.Drawing.Point(26, 65);
            this.YFlagH.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YFlagH.Name = "YFlagH";
            this.YFlagH.Size = new global::System.Drawing.Size(92, 20);
            this.YFlagH.TabIndex = 2;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new global::System.Drawing.Point(165, 104);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox1.TabIndex = 20;
            // 
            // TextBox2
            // 
            this.TextBox2.Location = new global::System.Drawing.Point(165, 78);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox2.TabIndex = 19;
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new global::System.Drawing.Point(165, 52);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.ReadOnly = true;
            this.TextBox3.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox3.TabIndex = 18;
            // 
            // TextBox4
            // 
            this.TextBox4.Location = new global::System.Drawing.Point(165, 26);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.ReadOnly = true;
            this.TextBox4.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox4.TabIndex = 17;
            // 
            // Button4
            // 
            this.Button4.Enabled = false;
            this.Button4.Location = new global::System.Drawing.Point(296, 53);
            this.Button4.Name = "Button4";
            this.Button4.Size = new global::System.Drawing.Size(75, 23);
            this.Button4.TabIndex = 16;
            this.Button4.Text = "Reset";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Label110
            // 
            this.Label110.AutoSize = true;
            this.Label110.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label110.ForeColor = global::System.Drawing.Color.Red;
            this.Label110.Location = new global::System.Drawing.Point(56, 137);
            this.Label110.Name = "Label110";
            this.Label110.Size = new global::System.Drawing.Size(0, 16);
            this.Label110.TabIndex = 10;
            // 
            // Button5
            // 
            this.Button5.Enabled = false;
            this.Button5.Location = new global::System.Drawing.Point(296, 24);
            this.Button5.Name = "Button5";
            this.Button5.Size = new global::System.Drawing.Size(75, 23);
            this.Button5.TabIndex = 15;
            this.Button5.Text = "Start";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Label111
            // 
            this.Label111.AutoSize = true;
            this.Label111.Location = new global::System.Drawing.Point(6, 107);
            this.Label111.Name = "Label111";
            this.Label111.Size = new global::System.Drawing.Size(48, 13);
            this.Label111.TabIndex = 14;
            this.Label111.Text = "Point D :";
            // 
            // Label112
            // 
            this.Label112.AutoSize = true;
            this.Label112.Location = new global::System.Drawing.Point(6, 81);
            this.Label112.Name = "Label112";
            this.Label112.Size = new global::System.Drawing.Size(47, 13);
            this.Label112.TabIndex = 12;
            this.Label112.Text = "Point C :";
            // 
            // TextBox5
            // 
            this.TextBox5.Location = new global::System.Drawing.Point(59, 104);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.ReadOnly = true;
            this.TextBox5.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox5.TabIndex = 13;
            // 
            // TextBox6
            // 
            this.TextBox6.Location = new global::System.Drawing.Point(59, 78);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.ReadOnly = true;
            this.TextBox6.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox6.TabIndex = 11;
            // 
            // Label113
            // 
            this.Label113.AutoSize = true;
            this.Label113.Location = new global::System.Drawing.Point(6, 55);
            this.Label113.Name = "Label113";
            this.Label113.Size = new global::System.Drawing.Size(47, 13);
            this.Label113.TabIndex = 10;
            this.Label113.Text = "Point B :";
            // 
            // TextBox7
            // 
            this.TextBox7.Location = new global::System.Drawing.Point(59, 52);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.ReadOnly = true;
            this.TextBox7.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox7.TabIndex = 9;
            // 
            // Label114
            // 
            this.Label114.AutoSize = true;
            this.Label114.Location = new global::System.Drawing.Point(6, 29);
            this.Label114.Name = "Label114";
            this.Label114.Size = new global::System.Drawing.Size(47, 13);
            this.Label114.TabIndex = 8;
            this.Label114.Text = "Point A :";
            // 
            // TextBox8
            // 
            this.TextBox8.Location = new global::System.Drawing.Point(59, 26);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.ReadOnly = true;
            this.TextBox8.Size = new global::System.Drawing.Size(100, 20);
            this.TextBox8.TabIndex = 7;
            // 
            // Panel7
            // 
            this.Panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel7.Controls.Add(this.Label144);
            this.Panel7.Location = new global::System.Drawing.Point(570, 6);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new global::System.Drawing.Size(275, 24);
            this.Panel7.TabIndex = 16;
            // 
            // Label144
            // 
            this.Label144.AutoSize = true;
            this.Label144.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label144.Location = new global::System.Drawing.Point(103, 2);
            this.Label144.Name = "Label144";
            this.Label144.Size = new global::System.Drawing.Size(64, 17);
            this.Label144.TabIndex = 0;
            this.Label144.Text = "Losstime";
            // 
            // GroupBox18
            // 
            this.GroupBox18.Controls.Add(this.Label145);
            this.GroupBox18.Controls.Add(this.Label146);
            this.GroupBox18.Controls.Add(this.Label147);
            this.GroupBox18.Controls.Add(this.Label148);
            this.GroupBox18.Controls.Add(this.XLoss);
            this.GroupBox18.Controls.Add(this.YLoss);
            this.GroupBox18.Location = new global::System.Drawing.Point(570, 36);
            this.GroupBox18.Name = "GroupBox18";
            this.GroupBox18.Size = new global::System.Drawing.Size(275, 106);
            this.GroupBox18.TabIndex = 15;
            this.GroupBox18.TabStop = false;
            this.GroupBox18.Text = "XY Losstime Scoreboard Graphic";
            // 
            // Label145
            // 
            this.Label145.AutoSize = true;
            this.Label145.Location = new global::System.Drawing.Point(124, 67);
            this.Label145.Name = "Label145";
            this.Label145.Size = new global::System.Drawing.Size(129, 13);
            this.Label145.TabIndex = 6;
            this.Label145.Text = "Up = DOWN, Down = UP";
            // 
            // Label146
            // 
            this.Label146.AutoSize = true;
            this.Label146.Location = new global::System.Drawing.Point(124, 34);
            this.Label146.Name = "Label146";
            this.Label146.Size = new global::System.Drawing.Size(139, 13);
            this.Label146.TabIndex = 5;
            this.Label146.Text = "Up = RIGHT, Down = LEFT";
            // 
            // Label147
            // 
            this.Label147.AutoSize = true;
            this.Label147.Location = new global::System.Drawing.Point(6, 67);
            this.Label147.Name = "Label147";
            this.Label147.Size = new global::System.Drawing.Size(14, 13);
            this.Label147.TabIndex = 4;
            this.Label147.Text = "Y";
            // 
            // Label148
            // 
            this.Label148.AutoSize = true;
            this.Label148.Location = new global::System.Drawing.Point(6, 34);
            this.Label148.Name = "Label148";
            this.Label148.Size = new global::System.Drawing.Size(14, 13);
            this.Label148.TabIndex = 3;
            this.Label148.Text = "X";
            // 
            // XLoss
            // 
            this.XLoss.Location = new global::System.Drawing.Point(26, 32);
            this.XLoss.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.XLoss.Name = "XLoss";
            this.XLoss.Size = new global::System.Drawing.Size(92, 20);
            this.XLoss.TabIndex = 1;
            // 
            // YLoss
            // 
            this.YLoss.Location = new global::System.Drawing.Point(26, 65);
            this.YLoss.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.YLoss.Name = "YLoss";
            this.YLoss.Size = new global::System.Drawing.Size(92, 20);
            this.YLoss.TabIndex = 2;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = global::PES2010_ScoreboardEditor.My.Resources.Resources.ABCD;
            this.PictureBox2.Location = new global::System.Drawing.Point(28, 19);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new global::System.Drawing.Size(328, 197);
            this.PictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PictureBox2.TabIndex = 10;
            this.PictureBox2.TabStop = false;
            // 
            // PictureBox1
            // 
            this.PictureBox1.BackColor = global::System.Drawing.Color.Lime;
            this.PictureBox1.Enabled = false;
            this.PictureBox1.Location = new global::System.Drawing.Point(0, -1);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(512, 529);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Panel8
            // 
            this.Panel8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel8.Controls.Add(this.Label149);
            this.Panel8.Location = new global::System.Drawing.Point(313, 24);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new global::System.Drawing.Size(598, 19);
            this.Panel8.TabIndex = 12;
            // 
            // Label149
            // 
            this.Label149.AutoSize = true;
            this.Label149.Location = new global::System.Drawing.Point(3, 2);
            this.Label149.Name = "Label149";
            this.Label149.Size = new global::System.Drawing.Size(0, 13);
            this.Label149.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(913, 606);
            this.Controls.Add(this.Panel8);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PES2010 ScoreboardEditor by Sample Author";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.TabControl2.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.TabPage6.ResumeLayout(false);
            this.GroupBox30.ResumeLayout(false);
            this.GroupBox30.PerformLayout();
            this.TabPage7.ResumeLayout(false);
            this.GroupBox11.ResumeLayout(false);
            this.GroupBox11.PerformLayout();
            this.TabPage8.ResumeLayout(false);
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMain).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMain).EndInit();
            this.GroupBox9.ResumeLayout(false);
            this.GroupBox9.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XDoppel).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YDoppel).EndInit();
            this.GroupBox33.ResumeLayout(false);
            this.GroupBox33.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMainET).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMainET).EndInit();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XSBValue).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YSBValue).EndInit();
            this.GroupBox34.ResumeLayout(false);
            this.GroupBox34.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XDoppelET).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YDoppelET).EndInit();
            this.GroupBox35.ResumeLayout(false);
            this.GroupBox35.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XSBET).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YSBET).EndInit();
            this.GroupBox10.ResumeLayout(false);
            this.GroupBox10.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.GroupBox26.ResumeLayout(false);
            this.GroupBox26.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET4).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.GroupBox27.ResumeLayout(false);
            this.GroupBox27.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET3).EndInit();
            this.GroupBox17.ResumeLayout(false);
            this.GroupBox17.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT4).EndInit();
            this.GroupBox28.ResumeLayout(false);
            this.GroupBox28.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET1).EndInit();
            this.GroupBox29.ResumeLayout(false);
            this.GroupBox29.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeET2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeET2).EndInit();
            this.GroupBox16.ResumeLayout(false);
            this.GroupBox16.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT3).EndInit();
            this.GroupBox14.ResumeLayout(false);
            this.GroupBox14.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT1).EndInit();
            this.GroupBox13.ResumeLayout(false);
            this.GroupBox13.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTimeNT2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTimeNT2).EndInit();
            this.TabPage4.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            this.GroupBox23.ResumeLayout(false);
            this.GroupBox23.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore4).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore4).EndInit();
            this.GroupBox24.ResumeLayout(false);
            this.GroupBox24.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore3).EndInit();
            this.GroupBox15.ResumeLayout(false);
            this.GroupBox15.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XMainScore).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YMainScore).EndInit();
            this.GroupBox19.ResumeLayout(false);
            this.GroupBox19.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore6).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore6).EndInit();
            this.GroupBox12.ResumeLayout(false);
            this.GroupBox12.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XFlagA).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YFlagA).EndInit();
            this.GroupBox20.ResumeLayout(false);
            this.GroupBox20.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore5).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore5).EndInit();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XTV).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YTV).EndInit();
            this.GroupBox21.ResumeLayout(false);
            this.GroupBox21.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore1).EndInit();
            this.GroupBox22.ResumeLayout(false);
            this.GroupBox22.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XScore2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YScore2).EndInit();
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox8.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XFlagH).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YFlagH).EndInit();
            this.Panel7.ResumeLayout(false);
            this.Panel7.PerformLayout();
            this.GroupBox18.ResumeLayout(false);
            this.GroupBox18.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.XLoss).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.YLoss).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.Panel8.ResumeLayout(false);
            this.Panel8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
