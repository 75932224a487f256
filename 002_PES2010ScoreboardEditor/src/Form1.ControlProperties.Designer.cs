namespace PES2010_ScoreboardEditor
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		internal virtual System.Windows.Forms.TextBox TextBox2 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox3 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox4 { get; set; }
		internal virtual System.Windows.Forms.Button Button4 { get; set; }
		internal virtual System.Windows.Forms.Label Label110 { get; set; }
		internal virtual System.Windows.Forms.Button Button5 { get; set; }
		internal virtual System.Windows.Forms.Label Label111 { get; set; }
		internal virtual System.Windows.Forms.Label Label112 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox5 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox6 { get; set; }
		internal virtual System.Windows.Forms.Label Label113 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox7 { get; set; }
		internal virtual System.Windows.Forms.Label Label114 { get; set; }
		internal virtual System.Windows.Forms.TextBox TextBox8 { get; set; }
		internal virtual System.Windows.Forms.Label Label120 { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox33 { get; set; }

		internal virtual System.Windows.Forms.Label Label121 { get; set; }
		internal virtual System.Windows.Forms.Label Label122 { get; set; }
		internal virtual System.Windows.Forms.Label Label123 { get; set; }
		internal virtual System.Windows.Forms.Label Label124 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XMainET { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YMainET { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox34 { get; set; }

		internal virtual System.Windows.Forms.Label Label125 { get; set; }
		internal virtual System.Windows.Forms.Label Label126 { get; set; }
		internal virtual System.Windows.Forms.Label Label127 { get; set; }
		internal virtual System.Windows.Forms.Label Label128 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XDoppelET { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YDoppelET { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox35 { get; set; }

		internal virtual System.Windows.Forms.Label Label129 { get; set; }
		internal virtual System.Windows.Forms.Label Label130 { get; set; }
		internal virtual System.Windows.Forms.Label Label131 { get; set; }

		internal virtual System.Windows.Forms.Label Label132 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XSBET { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YSBET { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox15 { get; set; }

		internal virtual System.Windows.Forms.Label Label44 { get; set; }
		internal virtual System.Windows.Forms.Label Label52 { get; set; }
		internal virtual System.Windows.Forms.Label Label58 { get; set; }
		internal virtual System.Windows.Forms.Label Label59 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XMainScore { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YMainScore { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox12 { get; set; }

		internal virtual System.Windows.Forms.Label Label40 { get; set; }
		internal virtual System.Windows.Forms.Label Label41 { get; set; }
		internal virtual System.Windows.Forms.Label Label42 { get; set; }
		internal virtual System.Windows.Forms.Label Label43 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XFlagA { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YFlagA { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox7 { get; set; }

		internal virtual System.Windows.Forms.Label Label20 { get; set; }
		internal virtual System.Windows.Forms.Label Label21 { get; set; }
		internal virtual System.Windows.Forms.Label Label22 { get; set; }
		internal virtual System.Windows.Forms.Label Label23 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XTV { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YTV { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox8 { get; set; }

		internal virtual System.Windows.Forms.Label Label28 { get; set; }
		internal virtual System.Windows.Forms.Label Label29 { get; set; }
		internal virtual System.Windows.Forms.Label Label30 { get; set; }
		internal virtual System.Windows.Forms.Label Label31 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XFlagH { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YFlagH { get; set; }

		internal virtual System.Windows.Forms.GroupBox GroupBox23 { get; set; }
		internal virtual System.Windows.Forms.Label Label80 { get; set; }
		internal virtual System.Windows.Forms.Label Label81 { get; set; }
		internal virtual System.Windows.Forms.Label Label82 { get; set; }
		internal virtual System.Windows.Forms.Label Label83 { get; set; }
		internal virtual System.Windows.Forms.Label Label84 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XScore4 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YScore4 { get; set; }

		internal virtual System.Windows.Forms.GroupBox GroupBox24 { get; set; }
		internal virtual System.Windows.Forms.Label Label85 { get; set; }
		internal virtual System.Windows.Forms.Label Label86 { get; set; }
		internal virtual System.Windows.Forms.Label Label87 { get; set; }
		internal virtual System.Windows.Forms.Label Label88 { get; set; }
		internal virtual System.Windows.Forms.Label Label89 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XScore3 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YScore3 { get; set; }
		// The list's last slice, declared nowhere else.
		internal virtual System.Windows.Forms.Label Label144 { get; set; }
		internal virtual System.Windows.Forms.GroupBox GroupBox18 { get; set; }
		internal virtual System.Windows.Forms.Label Label145 { get; set; }
		internal virtual System.Windows.Forms.Label Label146 { get; set; }
		internal virtual System.Windows.Forms.Label Label147 { get; set; }
		internal virtual System.Windows.Forms.Label Label148 { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown XLoss { get; set; }
		internal virtual System.Windows.Forms.NumericUpDown YLoss { get; set; }
		internal virtual System.Windows.Forms.Panel Panel8 { get; set; }
		internal virtual System.Windows.Forms.Label Label149 { get; set; }

	}

}
