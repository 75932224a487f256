using Microsoft.VisualBasic.CompilerServices;
namespace PES2010_ScoreboardEditor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox _GroupBox19, _GroupBox20, _GroupBox21, _GroupBox22, _GroupBox6, _GroupBox11;
        private System.Windows.Forms.Label _Label60, _Label61, _Label62, _Label63, _Label64, _Label65, _Label66, _Label67, _Label68, _Label69,
            _Label70, _Label71, _Label72, _Label73, _Label74, _Label75, _Label76, _Label77, _Label78, _Label79, _Label133, _Label134, _Label136,
            _Label135, _Label137, _Label138, _Label15, _Label16, _Label17, _Label18, _Label19, _Label139, _Label140, _Label141, _Label142, _Label143;
        private System.Windows.Forms.NumericUpDown _XScore6, _YScore6, _XScore5, _YScore5, _XScore1, _YScore1, _XScore2, _YScore2;
        private System.Windows.Forms.Panel _Panel1, _Panel2, _Panel4, _Panel3, _Panel5, _Panel6, _Panel7;
        private System.Windows.Forms.TabPage _TabPage8;
        private System.Windows.Forms.TextBox _PointDTV2, _PointCTV2, _PointBTV2, _PointATV2, _PointDTV, _PointCTV, _PointBTV, _PointATV, _YLPointD,
            _YLPointC, _YLPointB, _YLPointA, _XLPointD, _XLPointC, _XLPointB, _XLPointA;
        private System.Windows.Forms.Button _Button2, _Button3, _Button8, _Button9;
        internal virtual System.Windows.Forms.GroupBox GroupBox19
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox19; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox19 = value; }
        }
        internal virtual System.Windows.Forms.Label Label60
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label60; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label60 = value; }
        }
        internal virtual System.Windows.Forms.Label Label61
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label61; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label61 = value; }
        }
        internal virtual System.Windows.Forms.Label Label62
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label62; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label62 = value; }
        }
        internal virtual System.Windows.Forms.Label Label63
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label63; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label63 = value; }
        }
        internal virtual System.Windows.Forms.Label Label64
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label64; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label64 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown XScore6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XScore6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XScore6 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown YScore6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YScore6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YScore6 = value; }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox20
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox20; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox20 = value; }
        }
        internal virtual System.Windows.Forms.Label Label65
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label65; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label65 = value; }
        }
        internal virtual System.Windows.Forms.Label Label66
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label66; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label66 = value; }
        }
        internal virtual System.Windows.Forms.Label Label67
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label67; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label67 = value; }
        }
        internal virtual System.Windows.Forms.Label Label68
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label68; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label68 = value; }
        }
        internal virtual System.Windows.Forms.Label Label69
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label69; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label69 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown XScore5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XScore5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XScore5 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown YScore5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YScore5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YScore5 = value; }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox21
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox21; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox21 = value; }
        }
        internal virtual System.Windows.Forms.Label Label70
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label70; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label70 = value; }
        }
        internal virtual System.Windows.Forms.Label Label71
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label71; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label71 = value; }
        }
        internal virtual System.Windows.Forms.Label Label72
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label72; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label72 = value; }
        }
        internal virtual System.Windows.Forms.Label Label73
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label73; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label73 = value; }
        }
        internal virtual System.Windows.Forms.Label Label74
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label74; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label74 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown XScore1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XScore1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XScore1 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown YScore1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YScore1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YScore1 = value; }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox22
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox22; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox22 = value; }
        }
        internal virtual System.Windows.Forms.Label Label75
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label75; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label75 = value; }
        }
        internal virtual System.Windows.Forms.Label Label76
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label76; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label76 = value; }
        }
        internal virtual System.Windows.Forms.Label Label77
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label77; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label77 = value; }
        }
        internal virtual System.Windows.Forms.Label Label78
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label78; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label78 = value; }
        }
        internal virtual System.Windows.Forms.Label Label79
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label79; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label79 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown XScore2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XScore2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XScore2 = value; }
        }
        internal virtual System.Windows.Forms.NumericUpDown YScore2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YScore2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YScore2 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel1 = value; }
        }
        internal virtual System.Windows.Forms.Label Label133
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label133; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label133 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel2 = value; }
        }
        internal virtual System.Windows.Forms.Label Label134
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label134; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label134 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel4 = value; }
        }
        internal virtual System.Windows.Forms.Label Label136
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label136; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label136 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel3 = value; }
        }
        internal virtual System.Windows.Forms.Label Label135
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label135; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label135 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel5 = value; }
        }
        internal virtual System.Windows.Forms.Label Label137
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label137; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label137 = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel6 = value; }
        }
        internal virtual System.Windows.Forms.Label Label138
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label138; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label138 = value; }
        }
        internal virtual System.Windows.Forms.TabPage TabPage8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _TabPage8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _TabPage8 = value; }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox6 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointDTV2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointDTV2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointDTV2 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointCTV2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointCTV2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointCTV2 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointBTV2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointBTV2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointBTV2 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointATV2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointATV2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointATV2 = value; }
        }
        internal virtual System.Windows.Forms.Button Button2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { if (_Button2 != null) { _Button2.Click -= Button2_Click_1; } _Button2 = value; if (_Button2 != null) { _Button2.Click += Button2_Click_1; } }
        }
        internal virtual System.Windows.Forms.Label Label15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label15; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label15 = value; }
        }
        internal virtual System.Windows.Forms.Button Button3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { if (_Button3 != null) { _Button3.Click -= Button3_Click_1; } _Button3 = value; if (_Button3 != null) { _Button3.Click += Button3_Click_1; } }
        }
        internal virtual System.Windows.Forms.Label Label16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label16; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label16 = value; }
        }
        internal virtual System.Windows.Forms.Label Label17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label17; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label17 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointDTV
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointDTV; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointDTV = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointCTV
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointCTV; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointCTV = value; }
        }
        internal virtual System.Windows.Forms.Label Label18
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label18; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label18 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointBTV
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointBTV; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointBTV = value; }
        }
        internal virtual System.Windows.Forms.Label Label19
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label19; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label19 = value; }
        }
        internal virtual System.Windows.Forms.TextBox PointATV
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _PointATV; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _PointATV = value; }
        }
        internal virtual System.Windows.Forms.GroupBox GroupBox11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _GroupBox11; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _GroupBox11 = value; }
        }
        internal virtual System.Windows.Forms.TextBox YLPointD
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YLPointD; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YLPointD = value; }
        }
        internal virtual System.Windows.Forms.TextBox YLPointC
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YLPointC; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YLPointC = value; }
        }
        internal virtual System.Windows.Forms.TextBox YLPointB
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YLPointB; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YLPointB = value; }
        }
        internal virtual System.Windows.Forms.TextBox YLPointA
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _YLPointA; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _YLPointA = value; }
        }
        internal virtual System.Windows.Forms.Button Button8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { if (_Button8 != null) { _Button8.Click -= Button8_Click; } _Button8 = value; if (_Button8 != null) { _Button8.Click += Button8_Click; } }
        }
        internal virtual System.Windows.Forms.Label Label139
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label139; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label139 = value; }
        }
        internal virtual System.Windows.Forms.Button Button9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button9; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { if (_Button9 != null) { _Button9.Click -= Button9_Click; } _Button9 = value; if (_Button9 != null) { _Button9.Click += Button9_Click; } }
        }
        internal virtual System.Windows.Forms.Label Label140
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label140; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label140 = value; }
        }
        internal virtual System.Windows.Forms.Label Label141
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label141; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label141 = value; }
        }
        internal virtual System.Windows.Forms.TextBox XLPointD
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XLPointD; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XLPointD = value; }
        }
        internal virtual System.Windows.Forms.TextBox XLPointC
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XLPointC; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XLPointC = value; }
        }
        internal virtual System.Windows.Forms.Label Label142
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label142; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label142 = value; }
        }
        internal virtual System.Windows.Forms.TextBox XLPointB
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XLPointB; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XLPointB = value; }
        }
        internal virtual System.Windows.Forms.Label Label143
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label143; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Label143 = value; }
        }
        internal virtual System.Windows.Forms.TextBox XLPointA
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _XLPointA; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _XLPointA = value; }
        }
        internal virtual System.Windows.Forms.Panel Panel7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Panel7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set { _Panel7 = value; }
        }
    }
}
