/*
 * Imports stats for the squad of the team focused in OfTeamList, and also handles the player-list
 * check buttons and resets the selection when a team combo changes. The import walks the team's
 * DPT9xWNuo ids and collects candidate FmPlayer entries from Players2. Candidates come from all of
 * Players2 when the sender is UpdateAllButton, otherwise from the rows of PlayerListView. A
 * candidate must pass a name test, a nationality test and an EZGCpMcmD tolerance test. Each
 * player's outcome is appended to a semicolon-separated report, which is saved as an _OK or _ERROR
 * csv in the output folder under the startup path.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Windows.Forms;
using Forms2;

namespace SquadEditor
{  
    internal partial class MainForm : Form
	{
		/// <summary>
		/// Ticks every row in PlayerListView, whatever its current state.
		/// </summary>
		private void CheckAllPlayers(object sender, EventArgs e)
		{
			foreach (ListViewItem item in PlayerListView.Items) {
				item.Checked = true;
            }
		}

		/// <summary>
		/// Flips each row's check state, so checked rows become unchecked and unchecked rows become
		/// checked.
		/// </summary>
		private void InvertPlayerChecks(object sender, EventArgs e) {
			foreach (ListViewItem item in PlayerListView.Items) {
				item.Checked = !item.Checked;
            }
        }

		/// <summary>
		/// Does nothing without a focused team. The sender decides the candidate source: the whole
		/// Players2 list for UpdateAllButton, otherwise only the PlayerListView rows.
		/// </summary>
		private void ImportSelectedOrderForm(object sender, EventArgs e)
		{
			if (OfTeamList.FocusedItem == null) {
				MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
            // Header row of the report; every later line uses the same semicolon layout, with the
            // imported data to the right of the << == marker.
            string output = "[OF] player name;club (international); << == ;[FM] name;club;reg. position; nationality\n";
            Hseq1bAPWN9gqvadyS team = TynedE9OiM[OfTeamList.FocusedItem.Index];

            // Scanning all of Players2 for every squad member asks for confirmation first;
            // answering No returns before the cursor or progress dialog are touched.
            if (sender == UpdateAllButton)
            {
                if (MessageBox.Show("Are you sure about updating stats for " + team.sLj5tXo3l.ToUpper() + " ? It will take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            // The dialog is shown modeless and owned by this form; DoEvents lets it paint before
            // the long loop starts.
            ProgressDialog progress = new ProgressDialog
			{
				Owner = this
			};

			progress.progressBar.Visible = (progress.CountBox.Visible = true);
			progress.progressBar.Value = progress.progressBar.Minimum = 0;
            progress.progressBar.Maximum = Players2.Count;
            progress.messageLabel.Text = " Searching matches ...";
			progress.Show();
			Application.DoEvents();

			try
			{

                // The new sLj5tXo3l comes from HomeNameCombo when the focused index is below
                // ButtonWidth, otherwise from AwayNameCombo. Its casing follows the teamNames app
                // setting; a missing or unknown setting keeps the text as typed.
                if (ApplyTeamNameCaseCheck.Checked) {
                     string teamName = "";
                    if (OfTeamList.FocusedItem.Index < ButtonWidth) {
                            teamName = HomeNameCombo.Text;                                                    
                        } else {
                            teamName = AwayNameCombo.Text;                       
                        }


                    if (ConfigurationManager.AppSettings["teamNames"] == "FirstUp")
                    {
                        team.sLj5tXo3l = Regex.Replace(teamName.ToLower(), @"\w+", new MatchEvaluator(CapitalizeWord));
                    }
                    else if (ConfigurationManager.AppSettings["teamNames"] == "ToUpper")
                    {
                        team.sLj5tXo3l = teamName.ToUpper();
                    }
                    else if (ConfigurationManager.AppSettings["teamNames"] == "ToLower")
                    {
                        team.sLj5tXo3l = teamName.ToLower();
                    }
                    else if (ConfigurationManager.AppSettings["teamNames"] == "Special")
                    {
                        // Words shorter than four characters are upper-cased, and longer ones go
                        // through CapitalizeWord. For "fc porto" the result is "FC" followed by
                        // "porto" after CapitalizeWord, joined by single spaces.
                        String[] words = teamName.Split(' ');
                    
                        team.sLj5tXo3l = "";
                        for (int i = 0; i < words.Length; i++)
                        {
                            if (words[i].Length < 4) {
                                words[i] = words[i].ToUpper();
                            } else {
                                words[i] = Regex.Replace(words[i].ToLower(), @"\w+", new MatchEvaluator(CapitalizeWord));
                            }

                            // Only the last word is appended without a trailing space.
                            if (i == words.Length - 1) {
                                team.sLj5tXo3l += words[i];
                            } else {
                                team.sLj5tXo3l += words[i] + " ";
                            }
                        }
                    }
                    else{
                        team.sLj5tXo3l = teamName;
                    }

                    OfTeamList.FocusedItem.Text = team.sLj5tXo3l;
                }

                // Holds the Players index of the current squad member, as returned by
                // LookupNationId.
                int xx = -1;

                // Reads at most 32 slots of DPT9xWNuo; the first zero id ends the squad, and later
                // slots are not read.
                for (int na = 0; na < 32; na += 1)
                {   
                    // Progress and match count restart for each squad member.
                    progress.progressBar.Value = 0;
                    progress.CountBox.Text = "0";

                    if (team.DPT9xWNuo[na] == 0) break;

                    int ai = 0;
                    progress.progressBar.Focus();

                    xx = LookupNationId(team.DPT9xWNuo[na]);
                    PlayerRecord player = Players[xx];
                    progress.messageLabel.Text = "Searching [ " + Players[xx].Name.ToUpper() + " ] ...";
                    progress.Refresh();
                    
                    // Matching Players2 indices are collected as a comma-terminated string, for
                    // example "12,40,". The later Split with RemoveEmptyEntries drops the empty
                    // piece after the last comma.
                    string matchIds = "";

                    if (sender == UpdateAllButton)
                    {    
                        for (int i = 0; i < Players2.Count; i++)
                        {
                            Application.DoEvents();
                            progress.progressBar.Value += 1;

                            FmPlayer candidate = Players2[i];
                            // Only the first comma-separated part of hdk1mMlKa is compared. If it
                            // has no non-empty part, parts[0] throws and the import ends in the
                            // catch block.
                            string[] parts = candidate.hdk1mMlKa.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            
                            // Setting the nationality index on PlayerFilterCombo supplies the
                            // display text for the MGFitLSu8 comparison below. This also changes
                            // the combo's visible selection.
                            PlayerFilterCombo.SelectedIndex = Players[xx].Nationality;
                            
                            if (NormalizeName(player.Name).ToLower().Contains(NormalizeName(parts[0]).ToLower()) && candidate.MGFitLSu8.ToLower().Contains(PlayerFilterCombo.Text.ToLower()))
                            {
                                
                                // Tolerance of one either way. For an EZGCpMcmD of 25, a ks of 24,
                                // 25 or 26 passes.
                                if (player.EZGCpMcmD == candidate.ks - 1 || player.EZGCpMcmD == candidate.ks || player.EZGCpMcmD == candidate.ks + 1)
                                {
                                    matchIds += candidate.n0ZbAgHaR + ",";
                                    progress.CountBox.Text = (++ai).ToString();
                                    progress.progressBar.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With an empty list, SelectTeamSide is called first. It gets
                        // SelectHomeButton when the focused index is below ButtonWidth or at least
                        // ClubListEnd + AwayListCount, otherwise SelectAwayButton.
                        if (PlayerListView.Items.Count <= 0) {
                            if (OfTeamList.FocusedItem.Index < ButtonWidth || OfTeamList.FocusedItem.Index >= ClubListEnd + AwayListCount) {
                                SelectTeamSide(SelectHomeButton, e);
                            } else {
                                SelectTeamSide(SelectAwayButton, e);
                            }
                        }

                        progress.progressBar.Maximum = PlayerListView.Items.Count;

                        foreach (ListViewItem item in PlayerListView.Items) {
                            Application.DoEvents();
                            progress.progressBar.Value += 1;

                            // The second column of each row must hold a Players2 index; a
                            // non-numeric value makes Convert.ToInt32 throw into the catch block.
                            FmPlayer candidate = Players2[Convert.ToInt32(item.SubItems[1].Text)];
                            string[] parts = candidate.hdk1mMlKa.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                            PlayerFilterCombo.SelectedIndex = Players[xx].Nationality;
                            
                            if (NormalizeName(player.Name).ToLower().Contains(NormalizeName(parts[0]).ToLower()) && candidate.MGFitLSu8.ToLower().Contains(PlayerFilterCombo.Text.ToLower())) {
                                
                                if (player.EZGCpMcmD == candidate.ks - 1 || player.EZGCpMcmD == candidate.ks || player.EZGCpMcmD == candidate.ks + 1) {
                                    matchIds += candidate.n0ZbAgHaR + ",";
                                    progress.CountBox.Text = (++ai).ToString();
                                    progress.progressBar.Focus();
                                } 
                            }

                        }
                    }
                    
                    String[] ids = matchIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    
					// Each player ends in one of three branches: no candidate, a single candidate,
					// or several candidates.
					if (ids.Length == 0) {       

                        output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
					} else if (ids.Length == 1) {

						if (FallbackMatchCheck.Checked) {
							// A single match is re-checked through the same filter as several
							// matches. If that filter leaves none or several, the player is
							// reported as NO MATCH FOUND rather than updated.
							string filteredIds = SelectMatchingIds(player.rWObSbhXY4, matchIds);
							ids = filteredIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
						}

						// With manual selection on and the fallback filter off, even a single
						// match is shown for confirmation; otherwise it is applied directly
						// through UpdatePlayerStats.
						if (ids.Length == 1) {                           
                            if (ManualSelectCheck.Checked && !FallbackMatchCheck.Checked) {
                                ChoiceDialog choice = new ChoiceDialog();

                                for (int i = 0; i < ids.Length; i++) {
						            FmPlayer candidate =  Players2[Convert.ToInt32(ids[i])];
						            choice.PlayerComboBox.Items.Add(candidate.hdk1mMlKa + " || " + candidate.EZGCpMcmD + " || " + candidate.MGFitLSu8 + " || " + candidate.ZmPGK7y4G);
                                }

                                choice.PlayerComboBox.SelectedIndex = 0;
                                choice.PlayerInfoLabel.Text = player.Name.ToUpper() + " | " + player.lr + " | " + player.lj + " [ " + player.li + " ]";

                                if (choice.ShowDialog() == DialogResult.OK) {
                                    // The combo entries were added in ids order, so the selected
                                    // combo index maps straight back to an id.
                                    output += UpdatePlayerStats(player.rWObSbhXY4, Convert.ToInt32(ids[choice.PlayerComboBox.SelectedIndex]), choice.AddFirstNameCheckBox.Checked, false);
                                } else {
                                    output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
                                }
                                
                            } else {
			                    output += UpdatePlayerStats(player.rWObSbhXY4, Convert.ToInt32(ids[0]), false, false);
                            }
						} else {
                            output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
                        }
					} else if (FallbackMatchCheck.Checked) {

                        // With several candidates, SelectMatchingIds narrows them. Exactly one
                        // survivor is applied; several survivors are reported as undecided rather
                        // than picking one.
                        string filteredIds = SelectMatchingIds(player.rWObSbhXY4, matchIds);
						ids = filteredIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

						if (ids.Length == 0) {
                            output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
						} else if (ids.Length == 1) {                        
                            if (ManualSelectCheck.Checked) {
                                ChoiceDialog choice = new ChoiceDialog();

                                for (int i = 0; i < ids.Length; i++) {
						            FmPlayer candidate =  Players2[Convert.ToInt32(ids[i])];
						            choice.PlayerComboBox.Items.Add(candidate.hdk1mMlKa + " || " + candidate.EZGCpMcmD + " || " + candidate.MGFitLSu8 + " || " + candidate.ZmPGK7y4G);
                                }

                                choice.PlayerComboBox.SelectedIndex = 0;
                                choice.PlayerInfoLabel.Text = player.Name.ToUpper() + " | " + player.lr + " | " + player.lj + " [ " + player.li + " ]";

                                if (choice.ShowDialog() == DialogResult.OK) {
                                    output += UpdatePlayerStats(player.rWObSbhXY4, Convert.ToInt32(ids[choice.PlayerComboBox.SelectedIndex]), choice.AddFirstNameCheckBox.Checked, false);
                                } else {
                                    output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
                                }

                            } else {
                                output += UpdatePlayerStats(player.rWObSbhXY4, Convert.ToInt32(ids[0]), false, false);
                            }
					    } else {
                            output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NOT UPDATED [CAN'T 100% DECIDE]!\n";
                        }
					} else  {
                        // Several candidates without the fallback filter always go to the user;
                        // cancelling the dialog records NO MATCH FOUND.
                        ChoiceDialog choice = new ChoiceDialog();

						for (int i = 0; i < ids.Length; i++) {
						    FmPlayer candidate =  Players2[Convert.ToInt32(ids[i])];
						    choice.PlayerComboBox.Items.Add(candidate.hdk1mMlKa + " || " + candidate.EZGCpMcmD + " || " + candidate.MGFitLSu8 + " || " + candidate.ZmPGK7y4G);
					    }

						choice.PlayerComboBox.SelectedIndex = 0;
					    choice.PlayerInfoLabel.Text = player.Name.ToUpper() + " | " + player.lr + " | " + player.lj + " [ " + player.li + " ]";

					    if (choice.ShowDialog() == DialogResult.OK) {
						    output += UpdatePlayerStats(player.rWObSbhXY4, Convert.ToInt32(ids[choice.PlayerComboBox.SelectedIndex]), choice.AddFirstNameCheckBox.Checked, false);
					    } else {
						    output += player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << == ; NO MATCH FOUND!\n";
					    }
					}
                
                }

				// HandleCommonClick with ApplyButton runs only when the team name was recased, and
				// only after every player has been processed.
				if (ApplyTeamNameCaseCheck.Checked) {
                    HandleCommonClick(ApplyButton, e);
                }

			}
			catch (Exception exception2) {
				// On any exception the report built so far is still saved, with an _ERROR suffix.
				// The list rebuild and filter refresh below are then skipped.
				progress.Close();
                this.Cursor = Cursors.Default;
				MessageBox.Show(exception2.Message);
                // Removes the empty parentheses left when f7cbscx1ow is empty, so "Name;Club ();"
                // becomes "Name;Club;".
                output = output.Replace(" ()", "");
                SaveTextFile(Application.StartupPath + "\\output\\FM_import_" + team.sLj5tXo3l.ToUpper() + "_ERROR.csv", output, Encoding.Default);
                return;
			}

            progress.Close();
            
            // On success the player list is rebuilt and both filter combos are refreshed before
            // the _OK report is written.
            RebuildPlayerList(playerList2, e);

            RefreshIfFilterCombo(FirstFilterCombo, e);
            RefreshIfFilterCombo(FmTeamFilter, e);

            this.Cursor = Cursors.Default;
            output = output.Replace(" ()", "");
            SaveTextFile(Application.StartupPath + "\\output\\FM_import_" + team.sLj5tXo3l.ToUpper() + "_OK.csv", output, Encoding.Default);

		}

		/// <summary>
		/// Clears and disables PlayerListView and hides the match count when a team is picked in a
		/// combo. SelectedOrderFormButton is relabelled with the focused OF team, or a placeholder,
		/// followed by the new team name in upper case. The sender must be a ComboBox, or the cast
		/// throws.
		/// </summary>
		private void ResetSelection(object sender, EventArgs e)
		{
			PlayerListView.Items.Clear();
			PlayerListView.Enabled = false;
            SelectedTeamLabel.Text = ((ComboBox)sender).Text;
            MatchCountBox.Visible = false;
			MatchCountBox.Text = "0";

			if (OfTeamList.FocusedItem == null) {
				SelectedOrderFormButton.Text = "selected OF  <<  " + SelectedTeamLabel.Text.ToUpper();
			} else {
				SelectedOrderFormButton.Text = OfTeamList.FocusedItem.Text + "  <<  " + SelectedTeamLabel.Text.ToUpper();
			}
		}
	}
}
