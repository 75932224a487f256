using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace PES2010_ScoreboardEditor
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip _MenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem _FileToolStripMenuItem, _OpenToolStripMenuItem, _SaveToolStripMenuItem,
			_ExitToolStripMenuItem, _HelpToolStripMenuItem, _AboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
		private System.Windows.Forms.StatusStrip _StatusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
		private System.Windows.Forms.TabControl _TabControl1;
		private System.Windows.Forms.TabPage _TabPage1, _TabPage2, _TabPage3;
		private System.Windows.Forms.Button _Button1, _Reset, _StartUV;
		private System.Windows.Forms.PictureBox _PictureBox1, _PictureBox2;
		private System.Windows.Forms.GroupBox _GroupBox1, _GroupBox2, _GroupBox3, _GroupBox5, _GroupBox4, _GroupBox9, _GroupBox10, _GroupBox17;
		private System.Windows.Forms.TextBox _PointA, _PointD, _PointC, _PointB, _PointD2, _PointC2, _PointB2, _PointA2;
		private System.Windows.Forms.Label _Label6, _Label5, _Label4, _Label3, _Label7, _Label8, _Label11, _Label12, _Label13, _Label14, _Label10,
			_Label9, _Label2, _Label1, _Label24, _Label25, _Label26, _Label27, _Label50, _Label51, _Label55, _Label56, _Label57;
		private System.Windows.Forms.NumericUpDown _XMain, _YMain, _XSBValue, _YSBValue, _XDoppel, _YDoppel, _XTimeNT4;
		private System.Windows.Forms.RadioButton _RadioButton4, _RadioButton3, _RadioButton2, _RadioButton1;
		internal virtual System.Windows.Forms.MenuStrip MenuStrip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _MenuStrip1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _MenuStrip1 = value; }
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _FileToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _FileToolStripMenuItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _OpenToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(OpenToolStripMenuItem_Click);
				if (_OpenToolStripMenuItem != null) {
					_OpenToolStripMenuItem.Click -= EventHandler;
				}
				_OpenToolStripMenuItem = value;
				if (_OpenToolStripMenuItem != null) {
					_OpenToolStripMenuItem.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _SaveToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(SaveToolStripMenuItem_Click);
				if (_SaveToolStripMenuItem != null) {
					_SaveToolStripMenuItem.Click -= EventHandler;
				}
				_SaveToolStripMenuItem = value;
				if (_SaveToolStripMenuItem != null) {
					_SaveToolStripMenuItem.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ToolStripSeparator1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator1 = value; }
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ExitToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(ExitToolStripMenuItem_Click);
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click -= EventHandler;
				}
				_ExitToolStripMenuItem = value;
				if (_ExitToolStripMenuItem != null) {
					_ExitToolStripMenuItem.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _HelpToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _HelpToolStripMenuItem = value; }
		}
		internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _AboutToolStripMenuItem; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(AboutToolStripMenuItem_Click);
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click -= EventHandler;
				}
				_AboutToolStripMenuItem = value;
				if (_AboutToolStripMenuItem != null) {
					_AboutToolStripMenuItem.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.StatusStrip StatusStrip1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _StatusStrip1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _StatusStrip1 = value; }
		}
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ToolStripStatusLabel1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel1 = value; }
		}
		internal virtual System.Windows.Forms.TabControl TabControl1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TabControl1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TabControl1 = value; }
		}
		internal virtual System.Windows.Forms.TabPage TabPage1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TabPage1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TabPage1 = value; }
		}
		internal virtual System.Windows.Forms.TabPage TabPage2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TabPage2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TabPage2 = value; }
		}
		internal virtual System.Windows.Forms.Button Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(Button1_Click);
				if (_Button1 != null) {
					_Button1.Click -= EventHandler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PictureBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				MouseEventHandler MouseEventHandler = new MouseEventHandler(PictureBox1_MouseDown);
				if (_PictureBox1 != null) {
					_PictureBox1.MouseDown -= MouseEventHandler;
				}
				_PictureBox1 = value;
				if (_PictureBox1 != null) {
					_PictureBox1.MouseDown += MouseEventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox1 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointA {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointA; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointA = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox2 = value; }
		}
		internal virtual System.Windows.Forms.Label Label6 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label6; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
		internal virtual System.Windows.Forms.Label Label5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label5; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointD {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointD; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointD = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointC {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointC; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointC = value; }
		}
		internal virtual System.Windows.Forms.Label Label4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label4; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointB {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointB; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointB = value; }
		}
		internal virtual System.Windows.Forms.Label Label3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		internal virtual System.Windows.Forms.Label Label7 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label7; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
		internal virtual System.Windows.Forms.Button Reset {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Reset; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(CancelUV_Click);
				if (_Reset != null) {
					_Reset.Click -= EventHandler;
				}
				_Reset = value;
				if (_Reset != null) {
					_Reset.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label Label8 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label8; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label8 = value; }
		}
		internal virtual System.Windows.Forms.Button StartUV {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _StartUV; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(StartUV_Click);
				if (_StartUV != null) {
					_StartUV.Click -= EventHandler;
				}
				_StartUV = value;
				if (_StartUV != null) {
					_StartUV.Click += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.TextBox PointD2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointD2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointD2 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointC2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointC2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointC2 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointB2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointB2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointB2 = value; }
		}
		internal virtual System.Windows.Forms.TextBox PointA2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PointA2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PointA2 = value; }
		}
		internal virtual System.Windows.Forms.PictureBox PictureBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _PictureBox2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _PictureBox2 = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox3 = value; }
		}
		internal virtual System.Windows.Forms.TabPage TabPage3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TabPage3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _TabPage3 = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox5 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox5; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox5 = value; }
		}
		internal virtual System.Windows.Forms.Label Label11 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label11; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}
		internal virtual System.Windows.Forms.Label Label12 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label12; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
		internal virtual System.Windows.Forms.Label Label13 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label13; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label13 = value; }
		}
		internal virtual System.Windows.Forms.Label Label14 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label14; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label14 = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown XMain {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _XMain; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _XMain = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown YMain {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _YMain; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _YMain = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox4; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox4 = value; }
		}
		internal virtual System.Windows.Forms.Label Label10 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label10; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label10 = value; }
		}
		internal virtual System.Windows.Forms.Label Label9 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label9; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label9 = value; }
		}
		internal virtual System.Windows.Forms.Label Label2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		internal virtual System.Windows.Forms.Label Label1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown XSBValue {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _XSBValue; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _XSBValue = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown YSBValue {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _YSBValue; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _YSBValue = value; }
		}
		internal virtual System.Windows.Forms.RadioButton RadioButton4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton4; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(RadioButton4_CheckedChanged);
				if (_RadioButton4 != null) {
					_RadioButton4.CheckedChanged -= EventHandler;
				}
				_RadioButton4 = value;
				if (_RadioButton4 != null) {
					_RadioButton4.CheckedChanged += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.RadioButton RadioButton3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(RadioButton3_CheckedChanged);
				if (_RadioButton3 != null) {
					_RadioButton3.CheckedChanged -= EventHandler;
				}
				_RadioButton3 = value;
				if (_RadioButton3 != null) {
					_RadioButton3.CheckedChanged += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.RadioButton RadioButton2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(RadioButton2_CheckedChanged);
				if (_RadioButton2 != null) {
					_RadioButton2.CheckedChanged -= EventHandler;
				}
				_RadioButton2 = value;
				if (_RadioButton2 != null) {
					_RadioButton2.CheckedChanged += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.RadioButton RadioButton1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _RadioButton1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				EventHandler EventHandler = new EventHandler(RadioButton1_CheckedChanged);
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged -= EventHandler;
				}
				_RadioButton1 = value;
				if (_RadioButton1 != null) {
					_RadioButton1.CheckedChanged += EventHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.GroupBox GroupBox9 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox9; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox9 = value; }
		}
		internal virtual System.Windows.Forms.Label Label24 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label24; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
		}
		internal virtual System.Windows.Forms.Label Label25 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label25; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label25 = value; }
		}
		internal virtual System.Windows.Forms.Label Label26 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label26; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label26 = value; }
		}
		internal virtual System.Windows.Forms.Label Label27 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label27; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label27 = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown XDoppel {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _XDoppel; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _XDoppel = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown YDoppel {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _YDoppel; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _YDoppel = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox10 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox10; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox10 = value; }
		}
		internal virtual System.Windows.Forms.GroupBox GroupBox17 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _GroupBox17; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _GroupBox17 = value; }
		}
		internal virtual System.Windows.Forms.Label Label50 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label50; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label50 = value; }
		}
		internal virtual System.Windows.Forms.Label Label51 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label51; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label51 = value; }
		}
		internal virtual System.Windows.Forms.Label Label55 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label55; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label55 = value; }
		}
		internal virtual System.Windows.Forms.Label Label56 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label56; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label56 = value; }
		}
		internal virtual System.Windows.Forms.Label Label57 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label57; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label57 = value; }
		}
		internal virtual System.Windows.Forms.NumericUpDown XTimeNT4 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _XTimeNT4; }
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _XTimeNT4 = value; }
		}
	}
}
