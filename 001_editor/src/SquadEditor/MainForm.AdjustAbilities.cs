/*
 * Applies one whole-number adjustment to player attributes chosen in the form. ApplyAdjustment
 * checks the inputs, shows a progress dialog and then picks players by one of three routes: the
 * checked rows of TeamListView, every player, or the one team chosen in GroupComboBox. Each player
 * it picks must pass MatchesLeagueFilter before AdjustPlayer rewrites the attribute or attributes
 * chosen by ageFilterBox through AdjustValue. The Players and Teams collections and the per-player
 * Adjusted flag are the state shared across these steps. A summary of the settings is written to
 * StatusBox at the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Forms2;

namespace SquadEditor
{
	internal partial class MainForm : Form
	{
		/// <summary>
		/// Runs the whole adjustment on the UI thread, so the form stays busy until every player
		/// has been handled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyAdjustment(object sender, EventArgs e)
		{
			// A zero amount is rejected before any player is touched, and focus goes back to the
			// value box so it can be corrected.
			if (AdjustValueBox.Value == 0m)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					"Choose ",
					"value of adjust fisrt!"
				}), "Info", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
				AdjustValueBox.Focus();
				return;
			}
			// Only the checked-teams mode needs checked rows; the other two modes go ahead with
			// none.
			if (TeamListView.CheckedItems.Count <= 0 && SelectedTeamsCheckBox.Checked)
			{
				MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			Cursor = Cursors.WaitCursor;
			ProgressDialog progress = new ProgressDialog();
			progress.Owner = this;
			progress.Show();
			// DoEvents lets the progress dialog paint before the long loops start, since nothing
			// else pumps messages until they finish.
			Application.DoEvents();
			progress.MessageLabel.Text = "Adjusting players data ...";
			progress.Refresh();
			// Convert.ToInt32 rounds a decimal to the nearest integer, and ties go to the even
			// one, so 2.5 becomes 2 and 3.5 becomes 4.
			int amount = Convert.ToInt32(AdjustValueBox.Value);
			if (SelectedTeamsCheckBox.Checked)
			{
				// Flags are cleared first so that a player listed on several checked teams is
				// changed once per run. If a player sits on two checked teams, the first match
				// sets the flag and the second skips that player.
				for (int i = 0; i < Players.Count; i++)
				{
					Players[i].Adjusted = false;
				}
				Application.DoEvents();
				foreach (ListViewItem listViewItem in TeamListView.Items)
				{
					if (listViewItem.Checked)
					{
						// List view rows line up with Teams by index.
						TeamRecord team = Teams[listViewItem.Index];
						for (int j = 0; j < team.PlayerIds.Length; j++)
						{
							// A zero id ends the team's list, so any slots after the first zero
							// are ignored.
							if (team.PlayerIds[j] == 0L)
							{
								break;
							}
							for (int k = 0; k < Players.Count; k++)
							{
								PlayerRecord player = Players[k];
								// Adjusted is set before the league test. A player who fails the
								// filter is still marked and is not tested again for a later team.
								if (player.Id == team.PlayerIds[j] && !player.Adjusted)
								{
									player.Adjusted = true;
									if (MatchesLeagueFilter(player))
									{
										AdjustPlayer(player, amount);
									}
								}
							}
						}
					}
				}
			}
			else if (GroupComboBox.SelectedIndex == 0)
			{
				// In all-players mode there is no team lookup and no Adjusted bookkeeping; each
				// record is tested once against the league filter.
				for (int l = 0; l < Players.Count; l++)
				{
					PlayerRecord player = Players[l];
					if (MatchesLeagueFilter(player))
					{
						AdjustPlayer(player, amount);
					}
				}
			}
			else
			{
				// Combo entry 0 means all players, so team entries are shifted by one. For
				// example, combo index 3 maps to Teams[2].
				TeamRecord team = Teams[GroupComboBox.SelectedIndex - 1];
				// This path neither sets nor reads Adjusted, and it also stops at the first zero
				// id.
				for (int n = 0; n < team.PlayerIds.Length; n++)
				{
					if (team.PlayerIds[n] == 0L)
					{
						break;
					}
					for (int m = 0; m < Players.Count; m++)
					{
						PlayerRecord player = Players[m];
						// The id match and the league filter are tested together on each pass over
						// Players.
						if (player.Id == team.PlayerIds[n] && MatchesLeagueFilter(player))
						{
							AdjustPlayer(player, amount);
						}
					}
				}
			}
			// The summary is built only from control texts and values. The checked-teams mode ends
			// with a fixed phrase, and the other modes end with the GroupComboBox text.
			TextBox obj2;
			if (SelectedTeamsCheckBox.Checked)
			{
				obj2 = StatusBox;
				string[] array = new string[13];
				array[0] = ageFilterBox.Text;
				array[1] = " changed by/to ";
				array[2] = AdjustModeBox.Text;
				array[3] = AdjustValueBox.Value.ToString();
				array[4] = " limits [min: ";
				array[5] = MinValueBox.Value.ToString();
				array[6] = " | max: ";
				array[7] = MaxValueBox.Value.ToString();
				array[8] = "] for (";
				array[9] = ConditionComboBox.Text;
				array[10] = ") ";
				array[11] = LeagueBox.Text;
				array[12] = " from selected teams.";
				obj2.Text = string.Concat(array);
			}
			else
			{
				obj2 = StatusBox;
				string[] array2 = new string[14];
				array2[0] = ageFilterBox.Text;
				array2[1] = " changed by/to ";
				array2[2] = AdjustModeBox.Text;
				array2[3] = AdjustValueBox.Value.ToString();
				array2[4] = " limits [min: ";
				array2[5] = MinValueBox.Value.ToString();
				array2[6] = " | max: ";
				array2[7] = MaxValueBox.Value.ToString();
				array2[8] = "] for (";
				array2[9] = ConditionComboBox.Text;
				array2[10] = ") ";
				array2[11] = LeagueBox.Text;
				array2[12] = " from ";
				array2[13] = GroupComboBox.Text;
				obj2.Text = string.Concat(array2);
			}
			Cursor = Cursors.Default;
			progress.Close();
			// A run started from ApplyButton2 skips the confirmation box; any other sender sees
			// it.
			if (sender != ApplyButton2)
			{
				MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Index 0 of LeagueBox lets every player through. Otherwise a condition text of "=" needs
		/// the league strings to be exactly equal, and any other condition text needs them to
		/// differ.
		/// </summary>
		private bool MatchesLeagueFilter(PlayerRecord player)
		{
			if (LeagueBox.SelectedIndex == 0)
			{
				return true;
			}
			if (ConditionComboBox.Text == "=")
			{
				return LeagueBox.Text == player.League;
			}
			return LeagueBox.Text != player.League;
		}

		/// <summary>
		/// The index from ageFilterBox picks what changes. Index 0 passes Stat01 through Stat26,
		/// index 1 passes Rating1 through Rating3, and most indexes from 2 to 27 pick one stat, so
		/// 2 picks Stat01 and 27 picks Stat26. Indexes 28 to 31 pick Rating1 to Rating4, so Rating4
		/// is reached only through 31. An index that matches no branch leaves the player unchanged.
		/// </summary>
		private void AdjustPlayer(PlayerRecord player, int amount)
		{
			int attribute = ageFilterBox.SelectedIndex;
			if (attribute == 0)
			{
				// Each stat is passed through AdjustValue with the same amount on its own, and the
				// result is written back to the same field.
				player.Stat01 = AdjustValue(player.Stat01, amount);
				player.Stat02 = AdjustValue(player.Stat02, amount);
				player.Stat03 = AdjustValue(player.Stat03, amount);
				player.Stat04 = AdjustValue(player.Stat04, amount);
				player.Stat05 = AdjustValue(player.Stat05, amount);
				player.Stat06 = AdjustValue(player.Stat06, amount);
				player.Stat07 = AdjustValue(player.Stat07, amount);
				player.Stat08 = AdjustValue(player.Stat08, amount);
				player.Stat09 = AdjustValue(player.Stat09, amount);
				player.Stat10 = AdjustValue(player.Stat10, amount);
				player.Stat11 = AdjustValue(player.Stat11, amount);
				player.Stat12 = AdjustValue(player.Stat12, amount);
				player.Stat13 = AdjustValue(player.Stat13, amount);
				player.Stat14 = AdjustValue(player.Stat14, amount);
				player.Stat15 = AdjustValue(player.Stat15, amount);
				player.Stat16 = AdjustValue(player.Stat16, amount);
				player.Stat17 = AdjustValue(player.Stat17, amount);
				player.Stat18 = AdjustValue(player.Stat18, amount);
				player.Stat19 = AdjustValue(player.Stat19, amount);
				player.Stat20 = AdjustValue(player.Stat20, amount);
				player.Stat21 = AdjustValue(player.Stat21, amount);
				player.Stat22 = AdjustValue(player.Stat22, amount);
				player.Stat23 = AdjustValue(player.Stat23, amount);
				player.Stat24 = AdjustValue(player.Stat24, amount);
				player.Stat25 = AdjustValue(player.Stat25, amount);
				player.Stat26 = AdjustValue(player.Stat26, amount);
			}
			else if (attribute == 1)
			{
				// Rating4 is not part of this group.
				player.Rating1 = AdjustValue(player.Rating1, amount);
				player.Rating2 = AdjustValue(player.Rating2, amount);
				player.Rating3 = AdjustValue(player.Rating3, amount);
			}
			else if (attribute == 2)
			{
				player.Stat01 = AdjustValue(player.Stat01, amount);
			}
			else if (attribute == 3)
			{
				player.Stat02 = AdjustValue(player.Stat02, amount);
			}
			else if (attribute == 4)
			{
				player.Stat03 = AdjustValue(player.Stat03, amount);
			}
			else if (attribute == 5)
			{
				player.Stat04 = AdjustValue(player.Stat04, amount);
			}
			else if (attribute == 6)
			{
				player.Stat05 = AdjustValue(player.Stat05, amount);
			}
			else if (attribute == 7)
			{
				player.Stat06 = AdjustValue(player.Stat06, amount);
			}
			else if (attribute == 8)
			{
				player.Stat07 = AdjustValue(player.Stat07, amount);
			}
			else if (attribute == 9)
			{
				player.Stat08 = AdjustValue(player.Stat08, amount);
			}
			else if (attribute == 10)
			{
				player.Stat09 = AdjustValue(player.Stat09, amount);
			}
			else if (attribute == 11)
			{
				player.Stat10 = AdjustValue(player.Stat10, amount);
			}
			else if (attribute == 12)
			{
				player.Stat11 = AdjustValue(player.Stat11, amount);
			}
			else if (attribute == 13)
			{
				player.Stat12 = AdjustValue(player.Stat12, amount);
			}
			else if (attribute == 14)
			{
				player.Stat13 = AdjustValue(player.Stat13, amount);
			}
			else if (attribute == 15)
			{
				player.Stat14 = AdjustValue(player.Stat14, amount);
			}
			else if (attribute == ErrorIcon)
			{
				player.Stat15 = AdjustValue(player.Stat15, amount);
			}
			else if (attribute == 17)
			{
				player.Stat16 = AdjustValue(player.Stat16, amount);
			}
			else if (attribute == 18)
			{
				player.Stat17 = AdjustValue(player.Stat17, amount);
			}
			else if (attribute == 19)
			{
				player.Stat18 = AdjustValue(player.Stat18, amount);
			}
			else if (attribute == 20)
			{
				player.Stat19 = AdjustValue(player.Stat19, amount);
			}
			else if (attribute == 21)
			{
				player.Stat20 = AdjustValue(player.Stat20, amount);
			}
			else if (attribute == 22)
			{
				player.Stat21 = AdjustValue(player.Stat21, amount);
			}
			else if (attribute == 23)
			{
				player.Stat22 = AdjustValue(player.Stat22, amount);
			}
			else if (attribute == 24)
			{
				player.Stat23 = AdjustValue(player.Stat23, amount);
			}
			else if (attribute == 25)
			{
				player.Stat24 = AdjustValue(player.Stat24, amount);
			}
			else if (attribute == 26)
			{
				player.Stat25 = AdjustValue(player.Stat25, amount);
			}
			else if (attribute == 27)
			{
				player.Stat26 = AdjustValue(player.Stat26, amount);
			}
			else if (attribute == 28)
			{
				player.Rating1 = AdjustValue(player.Rating1, amount);
			}
			else if (attribute == 29)
			{
				player.Rating2 = AdjustValue(player.Rating2, amount);
			}
			else if (attribute == 30)
			{
				player.Rating3 = AdjustValue(player.Rating3, amount);
			}
			else if (attribute == 31)
			{
				player.Rating4 = AdjustValue(player.Rating4, amount);
			}
		}
	}
}
