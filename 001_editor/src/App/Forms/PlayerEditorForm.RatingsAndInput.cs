/*
 * Colours rating labels by value band, picks the highest-scoring position group from fifteen
 * values, and validates the input group before writing selected values into
 * Configuration.Appearance. It also gives the numeric input boxes select-all behaviour, arrow-key
 * stepping within fixed ranges, and colour feedback. SubmitForm sets DialogResult only after every
 * required field is filled, so a failed check leaves the form open.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Forms
{
	internal partial class PlayerEditorForm : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ColorizeLabels()
		{
			// Each label's text must be an integer; Convert.ToInt32 throws FormatException on
			// anything else, and the labels after it are then not recoloured.
			labelBase.ForeColor = this.ColorForValue(Convert.ToInt32(labelBase.Text));
			labelOne.ForeColor = this.ColorForValue(Convert.ToInt32(labelOne.Text));
			labelTwo.ForeColor = this.ColorForValue(Convert.ToInt32(labelTwo.Text));
			labelFourth.ForeColor = this.ColorForValue(Convert.ToInt32(labelFourth.Text));
			labelEighteen.ForeColor = this.ColorForValue(Convert.ToInt32(labelEighteen.Text));
			labelTen.ForeColor = this.ColorForValue(Convert.ToInt32(labelTen.Text));
			labelSixteenth.ForeColor = this.ColorForValue(Convert.ToInt32(labelSixteenth.Text));
			labelSeventeen.ForeColor = this.ColorForValue(Convert.ToInt32(labelSeventeen.Text));
			labelSixteen.ForeColor = this.ColorForValue(Convert.ToInt32(labelSixteen.Text));
			labelNine.ForeColor = this.ColorForValue(Convert.ToInt32(labelNine.Text));
			labelSeven.ForeColor = this.ColorForValue(Convert.ToInt32(labelSeven.Text));
			labelSix.ForeColor = this.ColorForValue(Convert.ToInt32(labelSix.Text));
			labelThree.ForeColor = this.ColorForValue(Convert.ToInt32(labelThree.Text));
			labelFive.ForeColor = this.ColorForValue(Convert.ToInt32(labelFive.Text));
			labelFour.ForeColor = this.ColorForValue(Convert.ToInt32(labelFour.Text));
			labelEight.ForeColor = this.ColorForValue(Convert.ToInt32(labelEight.Text));
			labelFifth.ForeColor = this.ColorForValue(Convert.ToInt32(labelFifth.Text));
			labelFifteen.ForeColor = this.ColorForValue(Convert.ToInt32(labelFifteen.Text));
			labelFourteen.ForeColor = this.ColorForValue(Convert.ToInt32(labelFourteen.Text));
			labelTwelve.ForeColor = this.ColorForValue(Convert.ToInt32(labelTwelve.Text));
			labelSpecial.ForeColor = this.ColorForValue(Convert.ToInt32(labelSpecial.Text));
			labelEleven.ForeColor = this.ColorForValue(Convert.ToInt32(labelEleven.Text));
			labelNineteen.ForeColor = this.ColorForValue(Convert.ToInt32(labelNineteen.Text));
			labelTwenty.ForeColor = this.ColorForValue(Convert.ToInt32(labelTwenty.Text));
			labelMaster.ForeColor = this.ColorForValue(Convert.ToInt32(labelMaster.Text));
			labelZero.ForeColor = this.ColorForValue(Convert.ToInt32(labelZero.Text));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Color ColorForValue(int value)
		{
			Color result;
			// Bands: 95 and up red, 90–94 dark orange, 80–89 goldenrod, 75–79 green. For example,
			// 92 gives DarkOrange. Anything below 75 gets Color.Empty, so the label falls back to
			// its default colour.
			if (value >= 95)
			{
				result = Color.Red;
			}
			else if (value >= 90 && value < 95)
			{
				result = Color.DarkOrange;
			}
			else if (value >= 80 && value < 90)
			{
				result = Color.Goldenrod;
			}
			else if (value >= 75 && value < 80)
			{
				result = Color.Green;
			}
			else
			{
				result = Color.Empty;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildWinningLabel(double gk, double swp, double cb, double lb, double rb, double lwb, double rwb, double dmf, double cmf, double lmf, double rmf, double amf, double lwf, double rwf, double cf)
		{
			// A value must beat 10 to win, so if every value is below 10 the result is empty. A
			// strictly higher value replaces the whole label, while an equal one appends ",X". For
			// example, gk 70 then cb 70 gives "GK,CB", and a later cmf 72 resets it to "CMF".
			double num = 10.0;
			string text = "";
			if (gk > num)
			{
				text = "GK";
				num = gk;
			}
			if (swp > num)
			{
				text = "SWP";
				num = swp;
			}
			else if (swp == num)
			{
				text += ",SWP";
			}
			if (cb > num)
			{
				text = "CB";
				num = cb;
			}
			else if (cb == num)
			{
				text += ",CB";
			}
			// Left and right variants share one label; when both beat the best so far, the
			// higher value is taken.
			if (lb > num || rb > num)
			{
				// Math.Max keeps the higher side as the new bar for later positions.
				text = "SB";
				num = Math.Max(lb, rb);
			}
			else if (lb == num || rb == num)
			{
				text += ",SB";
			}
			if (lwb > num || rwb > num)
			{
				text = "WB";
				num = Math.Max(lwb, rwb);
			}
			else if (lwb == num || rwb == num)
			{
				text += ",WB";
			}
			if (dmf > num)
			{
				text = "DMF";
				num = dmf;
			}
			else if (dmf == num)
			{
				text += ",DMF";
			}
			if (cmf > num)
			{
				text = "CMF";
				num = cmf;
			}
			else if (cmf == num)
			{
				text += ",CMF";
			}
			if (lmf > num || rmf > num)
			{
				text = "SMF";
				num = Math.Max(lmf, rmf);
			}
			else if (lmf == num || rmf == num)
			{
				text += ",SMF";
			}
			if (amf > num)
			{
				text = "AMF";
				num = amf;
			}
			else if (amf == num)
			{
				text += ",AMF";
			}
			if (lwf > num || rwf > num)
			{
				// cf is compared with the bar from before the wing values raise it. For example,
				// with a best of 80 and lwf 82: cf 85 gives "WF", cf 78 gives "SMF", and cf 80
				// gives "SMF,WF".
				if (cf > num)
				{
					text = "WF";
				}
				else if (cf < num)
				{
					text = "SMF";
				}
				else
				{
					text = "SMF,WF";
				}
				num = Math.Max(lwf, rwf);
			}
			else if (lwf == num || rwf == num)
			{
				if (cf > num)
				{
					text += ",WF";
				}
				else if (cf < num)
				{
					// The Contains check stops "SMF" from appearing twice when side midfield
					// already tied.
					if (!text.Contains("SMF"))
					{
						text += ",SMF";
					}
				}
				else if (!text.Contains("SMF"))
				{
					text += ",SMF,WF";
				}
				else
				{
					text += ",WF";
				}
			}
			// cf is now tested against the raised bar. In the example above, cf 85 beats 82 and
			// the label becomes "CF".
			if (cf > num)
			{
				text = "CF";
				num = cf;
			}
			else if (cf == num)
			{
				text += ",CF";
			}
			return text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SubmitForm(object sender, EventArgs e)
		{
			foreach (object obj in inputGroup.Controls)
			{
				Control control = (Control)obj;
				// lengthBox and widthBox may stay empty. The first empty field in Controls order
				// gets focus, and returning leaves DialogResult unset.
				if (control != lengthBox && control != widthBox && (control is ComboBox || control is TextBox || control is MaskedTextBox) && control.Text == "")
				{
					MessageBox.Show("Parameter(s) missing!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					control.Focus();
					return;
				}
			}
			if (Configuration.Appearance.UnRKJWhOTg)
			{
				Configuration.Appearance.HqRKG3HoFH = clubBox.SelectedIndex;
				// The array is sized to the list's current count and holds the same ListViewItem
				// objects as PlayerList.
				Configuration.Appearance.Nu0KZOVRi3 = new ListViewItem[PlayerList.Items.Count];
				for (int i = 0; i < PlayerList.Items.Count; i++)
				{
					Configuration.Appearance.Nu0KZOVRi3[i] = PlayerList.Items[i];
				}
				Configuration.Appearance.pa = nameBox.Text;
				Configuration.Appearance.Ip6K48G7OK = nationalityBox.SelectedIndex;
			}
			// If several radio buttons are checked, the last one in the collection wins. If none
			// is checked, pb keeps its previous value.
			foreach (object obj2 in nsfyQLlePs.Controls)
			{
				Control control2 = (Control)obj2;
				if (control2 is RadioButton && ((RadioButton)control2).Checked)
				{
					Configuration.Appearance.pb = control2.Text;
				}
			}
			// For a form shown with ShowDialog, setting DialogResult closes it with OK.
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// This handler and the click handler cast without checking, so they throw if attached to a
		/// control that is not a MaskedTextBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectAllOnEnter(object sender, EventArgs e)
		{
			((MaskedTextBox)sender).SelectAll();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectAllOnClick(object sender, MouseEventArgs e)
		{
			((MaskedTextBox)sender).SelectAll();
		}

		/// <summary>
		/// Color.Empty clears any colour set elsewhere and restores the default text colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetForeColor(object sender, EventArgs e)
		{
			((MaskedTextBox)sender).ForeColor = Color.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateUnitBackColor(object sender, EventArgs e)
		{
			if (!(sender is ComboBox))
			{
				return;
			}
			ComboBox comboBox = (ComboBox)sender;
			// int.Parse throws on non-numeric text. Values above 8 keep whatever back colour they
			// already had.
			if (int.Parse(comboBox.Text) < 7)
			{
				comboBox.BackColor = Color.White;
			}
			if (comboBox.Text == "7")
			{
				comboBox.BackColor = Color.Orange;
			}
			if (comboBox.Text == "8")
			{
				comboBox.BackColor = Color.Red;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSubmitClicked(object sender, EventArgs e)
		{
			// RefreshPlayerRatings always receives submitButton as sender, whichever control
			// raised the event.
			this.RefreshPlayerRatings(submitButton, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleArrowKeys(object sender, KeyEventArgs e)
		{
			if (!(sender is MaskedTextBox))
			{
				return;
			}
			MaskedTextBox maskedTextBox = (MaskedTextBox)sender;
			string a = e.KeyCode.ToString();
			// An empty box is left alone because int.Parse would throw on it.
			if (maskedTextBox.Text == "")
			{
				return;
			}
			int num = int.Parse(maskedTextBox.Text);
			if (a == "Up")
			{
				// Boxes are matched by Name. Length steps within 148–205, width within 35–127,
				// depth within 15–46, and every other box within 1–99. A step at a bound leaves
				// the value unchanged, and a value already outside its range is not pulled back.
				if (maskedTextBox.Name == lengthBox.Name)
				{
					if (num < 205)
					{
						num++;
					}
				}
				else if (maskedTextBox.Name == widthBox.Name)
				{
					if (num < 127)
					{
						num++;
					}
				}
				else if (maskedTextBox.Name == depthBox.Name)
				{
					if (num < 46)
					{
						num++;
					}
				}
				else if (num < 99)
				{
					num++;
				}
			}
			else if (a == "Down")
			{
				if (maskedTextBox.Name == lengthBox.Name)
				{
					if (num > 148)
					{
						num--;
					}
				}
				else if (maskedTextBox.Name == widthBox.Name)
				{
					if (num > 35)
					{
						num--;
					}
				}
				else if (maskedTextBox.Name == depthBox.Name)
				{
					if (num > 15)
					{
						num--;
					}
				}
				else if (num > 1)
				{
					num--;
				}
			}
			// The text is rewritten for every key, which also normalises it. For example, "07"
			// becomes "7".
			maskedTextBox.Text = num.ToString();
		}
	}
}
