#pragma warning disable 1591

namespace PES2010_ScoreboardEditor
{
    partial class Form1 : global::System.Windows.Forms.Form
    {
        private global::System.Windows.Forms.NumericUpDown _YTimeNT4, _XTimeNT3, _YTimeNT3, _XTimeNT1, _YTimeNT1, _XTimeNT2, _YTimeNT2, _XTimeET4,
            _YTimeET4, _XTimeET3, _YTimeET3, _XTimeET1, _YTimeET1, _XTimeET2, _YTimeET2;
        private global::System.Windows.Forms.GroupBox _GroupBox16, _GroupBox14, _GroupBox13, _GroupBox26, _GroupBox27, _GroupBox28, _GroupBox29,
            _GroupBox30;
        private global::System.Windows.Forms.Label _Label45, _Label46, _Label47, _Label48, _Label49, _Label54, _Label36, _Label37, _Label38,
            _Label39, _Label53, _Label32, _Label33, _Label34, _Label35, _Label90, _Label91, _Label92, _Label93, _Label94, _Label95, _Label96,
            _Label97, _Label98, _Label99, _Label100, _Label101, _Label102, _Label103, _Label104, _Label105, _Label106, _Label107, _Label108,
            _Label109, _Label115, _Label116, _Label117, _Label118, _Label119;
        private global::System.Windows.Forms.TabPage _TabPage4, _TabPage5, _TabPage6, _TabPage7;
        private global::System.Windows.Forms.TabControl _TabControl2;
        private global::System.Windows.Forms.TextBox _TextBox9, _TextBox10, _TextBox11, _TextBox12, _TextBox13, _TextBox14, _TextBox15, _TextBox16,
            _TextBox1;
        private global::System.Windows.Forms.Button _Button6, _Button7;
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeNT4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeNT4;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeNT4 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox16
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox16;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox16 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label45
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label45;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label45 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label46
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label46;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label46 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label47
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label47;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label47 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label48
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label48;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label48 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label49
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label49;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label49 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeNT3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeNT3;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeNT3 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeNT3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeNT3;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeNT3 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox14
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox14;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox14 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label54
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label54;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label54 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label36
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label36;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label36 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label37
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label37;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label37 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label38
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label38;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label38 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label39
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label39;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label39 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeNT1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeNT1;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeNT1 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeNT1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeNT1;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeNT1 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox13
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox13;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox13 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label53
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label53;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label53 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label32
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label32;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label32 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label33
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label33;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label33 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label34
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label34;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label34 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label35
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label35;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label35 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeNT2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeNT2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeNT2 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeNT2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeNT2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeNT2 = value;
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TabPage4;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TabPage4 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox26
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox26;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox26 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label90
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label90;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label90 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label91
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label91;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label91 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label92
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label92;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label92 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label93
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label93;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label93 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label94
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label94;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label94 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeET4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeET4;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeET4 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeET4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeET4;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeET4 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox27
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox27;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox27 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label95
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label95;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label95 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label96
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label96;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label96 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label97
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label97;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label97 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label98
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label98;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label98 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label99
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label99;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label99 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeET3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeET3;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeET3 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeET3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeET3;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeET3 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox28
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox28;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox28 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label100
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label100;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label100 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label101
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label101;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label101 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label102
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label102;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label102 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label103
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label103;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label103 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label104
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label104;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label104 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeET1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeET1;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeET1 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeET1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeET1;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeET1 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox29
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox29;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox29 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label105
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label105;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label105 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label106
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label106;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label106 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label107
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label107;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label107 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label108
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label108;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label108 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label109
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label109;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label109 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown XTimeET2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._XTimeET2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._XTimeET2 = value;
        }
        internal virtual global::System.Windows.Forms.NumericUpDown YTimeET2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._YTimeET2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._YTimeET2 = value;
        }
        internal virtual global::System.Windows.Forms.TabControl TabControl2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TabControl2;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TabControl2 = value;
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage5
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TabPage5;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TabPage5 = value;
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage6
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TabPage6;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TabPage6 = value;
        }
        internal virtual global::System.Windows.Forms.GroupBox GroupBox30
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._GroupBox30;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._GroupBox30 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox9
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox9;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox9 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox10
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox10;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox10 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox11
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox11;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox11 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox12
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox12;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox12 = value;
        }
        internal virtual global::System.Windows.Forms.Button Button6
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Button6;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Button6 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label115
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label115;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label115 = value;
        }
        internal virtual global::System.Windows.Forms.Button Button7
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Button7;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Button7 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label116
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label116;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label116 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label117
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label117;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label117 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox13
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox13;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox13 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox14
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox14;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox14 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label118
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label118;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label118 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox15
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox15;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox15 = value;
        }
        internal virtual global::System.Windows.Forms.Label Label119
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._Label119;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._Label119 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox16
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox16;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox16 = value;
        }
        internal virtual global::System.Windows.Forms.TabPage TabPage7
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TabPage7;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TabPage7 = value;
        }
        internal virtual global::System.Windows.Forms.TextBox TextBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get => this._TextBox1;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            [global::System.Diagnostics.DebuggerNonUserCode()]
            set => this._TextBox1 = value;
        }
    }
}
