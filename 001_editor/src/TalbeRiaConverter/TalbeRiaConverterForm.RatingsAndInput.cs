/*
 * Drives a player-entry form: it colours rating labels by value band, builds a position string
 * from per-position ratings, and handles the input boxes, loading and confirmation.
 * LoadPlayerValues fills the boxes and then clicks applySortButton, and FillZeroDefaults restores
 * default height and weight before calling RefreshPlayerView. OnConfirmClick checks that the
 * detail fields are filled. When _CFG_rememberTeamInFM is set it copies the current selections
 * into editor.MainWindow fields, then sets DialogResult. The key and mouse handlers assume a
 * MaskedTextBox or ComboBox sender.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalbeRiaConverter
{
	partial class TalbeRiaConverterForm : Form, App.Help.IHelpLinkProvider
	{
		/// <summary>
		/// Each label's text is parsed with Convert.ToInt32, so every label must hold an integer
		/// before this runs; any other text throws FormatException and leaves the labels after it
		/// uncoloured.
		/// </summary>
		void ColorRatingLabels()
		{
			CwHdbDExph.ForeColor = GetRatingColor(Convert.ToInt32(CwHdbDExph.Text));
			BIldinYw66.ForeColor = GetRatingColor(Convert.ToInt32(BIldinYw66.Text));
			PositionRatingLabel4.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel4.Text));
			PositionRatingLabel26.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel26.Text));
			PositionRatingLabel24.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel24.Text));
			PositionRatingLabel8.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel8.Text));
			PositionRatingLabel25.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel25.Text));
			PositionRatingLabel18.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel18.Text));
			PositionRatingLabel17.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel17.Text));
			PositionRatingLabel9.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel9.Text));
			PositionRatingLabel2.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel2.Text));
			PositionRatingLabel7.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel7.Text));
			PositionRatingLabel6.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel6.Text));
			PositionRatingLabel14.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel14.Text));
			PositionRatingLabel13.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel13.Text));
			PositionRatingLabel3.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel3.Text));
			PositionRatingLabel20.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel20.Text));
			PositionRatingLabel16.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel16.Text));
			PositionRatingLabel15.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel15.Text));
			eBWdte0Lk7.ForeColor = GetRatingColor(Convert.ToInt32(eBWdte0Lk7.Text));
			PositionRatingLabel11.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel11.Text));
			PositionRatingLabel10.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel10.Text));
			PositionRatingLabel22.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel22.Text));
			PositionRatingLabel23.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel23.Text));
			PositionRatingLabel1.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel1.Text));
			PositionRatingLabel5.ForeColor = GetRatingColor(Convert.ToInt32(PositionRatingLabel5.Text));
		}

		/// <summary>
		/// Maps a rating to a colour band: 95 and up is Red, 90–94 DarkOrange, 80–89 Goldenrod and
		/// 75–79 Green. Anything lower gives Color.Empty, which makes the label fall back to its
		/// default foreground colour; for example 88 gives Goldenrod and 74 gives Empty.
		/// </summary>
		Color GetRatingColor(int rating)
		{
			Color color;

			if (rating >= 95)
			{
				color = Color.Red;
			}
			else if (rating >= 90 && rating < 95)
			{
				color = Color.DarkOrange;
			}
			else if (rating >= 80 && rating < 90)
			{
				color = Color.Goldenrod;
			}
			else if (rating >= 75 && rating < 80)
			{
				color = Color.Green;
			}
			else
			{
				color = Color.Empty;
			}

			return color;
		}

		/// <summary>
		/// Scans the positions in a fixed order, keeping the highest value in best. A strictly
		/// higher value replaces result and a tie appends ",XX". For example CB 80, DMF 80 and the
		/// rest lower give "CB" then "CB,DMF", while a later value of 85 would discard both.
		/// </summary>
		string CalculatePositions(double goalkeeper, double sweeper, double centreBack, double sideBackLeft, double sideBackRight, double wingBackLeft, double wingBackRight, double defensiveMid, double centralMid, double sideMidLeft, double sideMidRight, double attackingMid, double wingForwardLeft, double wingForwardRight, double centreForward)
		{
			// Starting at 10 means only ratings above 10 can set the first position, so if every
			// input is below 10 the result stays empty.
			double best = 10;
			string result = "";

			if (goalkeeper > best)
			{
				result = "GK";
				best = goalkeeper;
			}

			if (sweeper > best)
			{
				result = "SWP";
				best = sweeper;
			}
			else if (sweeper == best)
			{
				result += ",SWP";
			}

			if (centreBack > best)
			{
				result = "CB";
				best = centreBack;
			}
			else if (centreBack == best)
			{
				result += ",CB";
			}

			// Left and right sides count as one position; best takes the higher of the left and
			// right values.
			if (sideBackLeft > best || sideBackRight > best)
			{
				result = "SB";

				if (sideBackLeft >= sideBackRight)
					best = sideBackLeft;
				else
					best = sideBackRight;
			}
			else if (sideBackLeft == best || sideBackRight == best)
			{
				result += ",SB";
			}

			if (wingBackLeft > best || wingBackRight > best)
			{
				result = "WB";

				if (wingBackLeft >= wingBackRight)
					best = wingBackLeft;
				else
					best = wingBackRight;
			}
			else if (wingBackLeft == best || wingBackRight == best)
			{
				result += ",WB";
			}

			if (defensiveMid > best)
			{
				result = "DMF";
				best = defensiveMid;
			}
			else if (defensiveMid == best)
			{
				result += ",DMF";
			}

			if (centralMid > best)
			{
				result = "CMF";
				best = centralMid;
			}
			else if (centralMid == best)
			{
				result += ",CMF";
			}

			if (sideMidLeft > best || sideMidRight > best)
			{
				result = "SMF";

				if (sideMidLeft >= sideMidRight)
					best = sideMidLeft;
				else
					best = sideMidRight;
			}
			else if (sideMidLeft == best || sideMidRight == best)
			{
				result += ",SMF";
			}

			if (attackingMid > best)
			{
				result = "AMF";
				best = attackingMid;
			}
			else if (attackingMid == best)
			{
				result += ",AMF";
			}

			// The label depends on centreForward compared with best before best is raised. For
			// example, with best 80 from AMF and a wing forward of 85: CF 82 gives "WF", CF 70
			// gives "SMF" and CF 80 gives "SMF,WF".
			if (wingForwardLeft > best || wingForwardRight > best)
			{
				if (centreForward > best)
					result = "WF";
				else if (centreForward < best)
					result = "SMF";
				else
					result = "SMF,WF";

				if (wingForwardLeft >= wingForwardRight)
					best = wingForwardLeft;
				else
					best = wingForwardRight;
			}
			else if (wingForwardLeft == best || wingForwardRight == best)
			{
				// On a tie, the Contains checks stop SMF from being appended twice when the
				// side-midfield step already added it.
				if (centreForward > best)
					result += ",WF";
				else if (centreForward < best)
				{
					if (!result.Contains("SMF"))
						result += ",SMF";
				}
				else
					if (!result.Contains("SMF"))
						result += ",SMF,WF";
					else
						result += ",WF";
			}

			// The centre forward is compared against the best value as updated by the wing-forward
			// step. So with a wing forward of 85, a CF of 82 does not replace "WF".
			if (centreForward > best)
			{
				result = "CF";
				best = centreForward;
			}
			else if (centreForward == best)
			{
				result += ",CF";
			}

			return result;
		}

		/// <summary>
		/// Only direct children of detailsGroup are checked, and height and weight may be left
		/// blank. The first empty box gets focus, and the method returns without setting
		/// DialogResult, so the form stays open.
		/// </summary>
		void OnConfirmClick(object sender, EventArgs e)
		{
			foreach (Control c in detailsGroup.Controls)
			{
				if (c != HeightBox && c != WeightBox)
					if ((c is ComboBox || c is TextBox || c is MaskedTextBox) && c.Text == "")
					{
						MessageBox.Show("Parameter(s) missing!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						c.Focus();
						return;
					}
			}

			if (editor.Nastaveni._CFG_rememberTeamInFM)
			{
				editor.MainWindow._FM_vybranyTymIndex = clubCombo.SelectedIndex;
				// The array holds references to the same ListViewItem objects that are in
				// MatchList, not copies of them.
				editor.MainWindow._FM_odpovidajiciZaznamy = new ListViewItem[MatchList.Items.Count];

				for (int i = 0; i < MatchList.Items.Count; i++)
				{
					editor.MainWindow._FM_odpovidajiciZaznamy[i] = MatchList.Items[i];
				}

				editor.MainWindow._FM_zadaneJmenoHrace = nameBox.Text;
				editor.MainWindow._FM_vybranaNarodnostIndex = nationalityBox.SelectedIndex;
				editor.MainWindow._FM_zadanaPoziceHrace = SwVIGijkit.Text;
			}

			// Records the text of the checked radio button; if none is checked,
			// _FM_vybranyModJmena keeps its previous value.
			foreach (Control c in nameModeGroup.Controls)
			{
				if (c is RadioButton && ((RadioButton)c).Checked == true)
				{
					editor.MainWindow._FM_vybranyModJmena = c.Text;
				}
			}

			
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The sender is cast to MaskedTextBox, so wiring this to any other control type throws
		/// InvalidCastException.
		/// </summary>
		void SelectTextOnEnter(object sender, EventArgs e)
		{
			((MaskedTextBox)sender).SelectAll();
		}

		void SelectTextOnMouseDown(object sender, MouseEventArgs e)
		{
			((MaskedTextBox)sender).SelectAll();
		}

		/// <summary>
		/// Color.Empty returns the box's text to its default colour.
		/// </summary>
		void ClearHighlight(object sender, EventArgs e)
		{
			((MaskedTextBox)sender).ForeColor = Color.Empty;
		}

		void HighlightSelectedValue(object sender, EventArgs e)
		{
			if (!(sender is ComboBox))
				return;

			ComboBox combo = (ComboBox)sender;

			// int.Parse runs before the string checks, so combo text that is not a number throws.
			// Values above 8 match no branch and keep their current colour.
			if (int.Parse(combo.Text) < 7)
				combo.BackColor = Color.White;

			if (combo.Text == "7")
				combo.BackColor = Color.Orange;

			if (combo.Text == "8")
				combo.BackColor = Color.Red;
		}

		/// <summary>
		/// Only the exact text "0" is replaced. The refresh always runs, with applySortButton
		/// passed as its sender.
		/// </summary>
		void FillZeroDefaults(object sender, EventArgs e)
		{
			if (HeightBox.Text == "0")
				HeightBox.Text = defaultHeight.ToString();

			if (WeightBox.Text == "0")
				WeightBox.Text = defaultWeight.ToString();
			RefreshPlayerView(applySortButton, e);
		}

		/// <summary>
		/// Arrow keys step the value by one within fixed ranges: height 148–205, weight 35–127, age
		/// 15–46 and everything else 1–99. A value already outside its range is not clamped; it
		/// just won't move further out. For example, a height of 205 with Up stays 205.
		/// </summary>
		void AdjustValueOnKey(object sender, KeyEventArgs e)
		{
			if (!(sender is MaskedTextBox))
				return;

			MaskedTextBox box = (MaskedTextBox)sender;

			// The key is matched by the name of its KeyCode, so only "Up" and "Down" change the
			// value.
			string key = e.KeyCode.ToString();

			if (box.Text == "")
				return;

			int value = int.Parse(box.Text);

			if (key == "Up")
			{
				// Boxes are identified by comparing Name strings, not by reference.
				if (box.Name == HeightBox.Name)
				{
					if (value < 205)
						value ++;
				}
				else if (box.Name == WeightBox.Name)
				{
					if (value < 127)
						value ++;
				}
				else if (box.Name == AgeBox.Name)
				{
					if (value < 46)
						value ++;
				}
				else
				{
					if (value < 99)
						value ++;
				}
			}
			else if (key == "Down")
			{
				if (box.Name == HeightBox.Name)
				{
					if (value > 148)
						value --;
				}
				else if (box.Name == WeightBox.Name)
				{
					if (value > 35)
						value --;
				}
				else if (box.Name == AgeBox.Name)
				{
					if (value > 15)
						value --;
				}
				else
				{
					if (value > 1)
						value --;
				}
			}

			// The text is rewritten for every key, so leading zeros are dropped, for example "07"
			// becomes "7".
			box.Text = value.ToString();
		}

		void LoadPlayerValues(object sender, EventArgs e)
		{
			HeightBox.Text = defaultHeight.ToString();
			WeightBox.Text = defaultWeight.ToString();

			PlayerNameBox.Text = Name;
			ShirtNameBox.Text = ShirtName;
			// nameBox gets the result of vratPouzePrijmeni on the lower-cased ShirtName, with
			// surrounding spaces trimmed.
			nameBox.Text = editor.MainWindow.vratPouzePrijmeni(ShirtName.ToLower()).Trim();
			AgeBox.Text = Age.ToString();

			// PerformClick raises applySortButton's Click handlers so the view is refreshed with
			// the values just loaded.
			applySortButton.PerformClick();
		}

		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, while base.Dispose
			// runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
