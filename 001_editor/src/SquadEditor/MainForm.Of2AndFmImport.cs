/*
 * Fills the editor's player data from two other sources, keeps option checkboxes in sync with
 * their flags, and switches the player panel between its chart and text views. ImportOf2Players
 * compares every entry in Players with every entry in Of2Players, takes the first one that matches
 * on name, nationality and age, and copies over the field groups that belong to the button that
 * raised the event. ImportFmPlayers works only on the roster of the team focused in OfTeamList.
 * For each of those players it collects candidates from PlayerListView, narrows them with
 * SelectMatchingIds or a ChoiceDialog, and applies the chosen one through BuildPlayerRecord. Both
 * imports collect one semicolon-separated log row per player, write it to a CSV file under the
 * output folder, and then rebuild the player list and filters.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Microsoft.Win32;
using Forms2;

namespace SquadEditor
{
	/// <summary>
	/// Top-level window for the editor UI.
	/// </summary>
	partial class MainForm: Form
	{
		/// <summary>
		/// Handles all six import buttons; the sender decides which field groups are copied and
		/// which buttons are disabled afterwards. Every entry in Players is compared with entries
		/// of Of2Players until a match is found, so the work grows with the product of the two
		/// counts.
		/// </summary>
		private void ImportOf2Players(object sender, EventArgs e)
		{
            // The form is disabled while Application.DoEvents keeps the progress dialog painting,
            // so the user cannot start a second import in the middle of this one.
            Cursor = Cursors.WaitCursor;
            ProgressDialog progress = new ProgressDialog();
            progress.Owner = this;
            progress.ProgressBar.Visible = true;
            progress.ProgressBar.Value = progress.ProgressBar.Minimum = 0;
            // The bar advances once per entry in Players (see the increment after the inner loop),
            // so Players.Count is its full range.
            progress.ProgressBar.Maximum = Players.Count;
            progress.MessageLabel.Text = "Importing players from OF2 ...";
            Enabled = false;
            progress.Show();
            Application.DoEvents();

            int importedCount = 0;
            // Header for the CSV log; each matched row below follows the same column order, and an
            // empty national team leaves a " ()" that is stripped before the file is written.
            string log = @"[OF] player name;club (international); << == ;[OF2];club (international)" + "\n";
            try
			{
            for (int i = 0; i < Players.Count; i++)
			{
                for (int k = 0; k < Of2Players.Count; k++)
				{
                    Application.DoEvents();
                    // A match needs equal names after NormalizeName on the lowercased text, a
                    // non-empty name in Players and the same NationalityIndex.
                    if (NormalizeName(Players[i].Name.ToLower()) == NormalizeName(Of2Players[k].Name.ToLower())
                        && Players[i].Name != "" && Players[i].NationalityIndex == Of2Players[k].NationalityIndex)
					{

                        // Ages may differ by one year either way; a player aged 24 matches entries
                        // aged 23, 24 or 25.
                        if (Players[i].Age == Of2Players[k].Age 
                            || Players[i].Age == Of2Players[k].Age + 1 || Players[i].Age == Of2Players[k].Age - 1)
						{
                            // With MatchByLeague on, a league mismatch leaves the inner loop at
                            // once, so later Of2Players entries with the same name are not tried
                            // for this player.
                            if (MatchByLeague && Players[i].League != Of2Players[k].League) break;
							
                            PlayerRecord target = Players[i], source = Of2Players[k];
                            // Only the all and stats buttons copy identity, physical and birth
                            // fields.
                            if (sender == importAllButton || sender == importStatsButton)
							{
                                target.Name = source.Name;
                                target.ShirtName = source.ShirtName.ToUpper();
                                target.CommentaryName = source.CommentaryName;
                                target.Age = source.Age;
                                target.NationalityIndex = source.NationalityIndex;
                                target.SecondNationality = source.SecondNationality;
                                
                                target.Position = source.Position;
                                target.Weight = source.Weight;
                                target.StrongFoot = source.StrongFoot;
                                target.FavouredSide = source.FavouredSide;

                                target.BirthDate = source.BirthDate;
                                target.Origin = source.Origin;
                                target.Initials = source.Initials;
							}
                            // Skill flags are copied by the looks button as well as the all and
                            // stats buttons.
                            if (sender == importAllButton || sender == importLooksButton || sender == importStatsButton)
							{
                                target.SkillFlags = source.SkillFlags;
                                target.ExtraSkillFlags = source.ExtraSkillFlags;
                            }
                            // League is overwritten here as well, so a later import with
                            // MatchByLeague on compares against the league taken from the source.
                            if (sender == importAllButton || sender == importStatsButton)
							{
                                target.League = source.League;
                                target.Stat01 = source.Stat01;
                                target.Stat02 = source.Stat02;
                                target.Stat03 = source.Stat03;
                                target.Stat04 = source.Stat04;
                                target.Stat05 = source.Stat05;
                                target.Stat06 = source.Stat06;
                                target.Stat07 = source.Stat07;
                                target.Stat08 = source.Stat08;
                                target.Stat09 = source.Stat09;
                                target.Stat10 = source.Stat10;
                                target.Stat11 = source.Stat11;
                                target.Stat12 = source.Stat12;
                                target.Stat13 = source.Stat13;
                                target.Stat14 = source.Stat14;
                                target.Stat15 = source.Stat15;
                                target.Stat16 = source.Stat16;
                                target.Stat17 = source.Stat17;
                                target.Stat18 = source.Stat18;
                                target.Stat19 = source.Stat19;
                                target.Stat20 = source.Stat20;
                                target.Stat21 = source.Stat21;
                                target.Stat22 = source.Stat22;
                                target.Stat23 = source.Stat23;
                                target.Stat24 = source.Stat24;
                                target.Stat25 = source.Stat25;
                                target.Stat26 = source.Stat26;
                                target.Stat27 = source.Stat27;
                                target.Stat28 = source.Stat28;
                                target.Stat29 = source.Stat29;
                                target.Stat30 = source.Stat30;
                                target.Stat31 = source.Stat31;
                                target.Stat32 = source.Stat32;
                                target.Stat33 = source.Stat33;
                                target.Stat34 = source.Stat34;
                                target.Stat35 = source.Stat35;
                                target.Stat36 = source.Stat36;
                                target.Stat37 = source.Stat37;
                                target.Stat38 = source.Stat38;
                                target.Stat39 = source.Stat39;
                                target.Stat40 = source.Stat40;
                                target.Stat41 = source.Stat41;
                                target.Stat42 = source.Stat42;
                                target.Stat43 = source.Stat43;
                                target.Stat44 = source.Stat44;
                                target.Stat45 = source.Stat45;
                                target.Stat46 = source.Stat46;
                                target.Stat47 = source.Stat47;
                                target.Stat48 = source.Stat48;
                                target.Stat49 = source.Stat49;
                                target.Stat50 = source.Stat50;
                                target.Stat51 = source.Stat51;
                                target.Stat52 = source.Stat52;
                                target.Stat53 = source.Stat53;
                                target.Stat54 = source.Stat54;
                                target.Stat55 = source.Stat55;
                                target.Stat56 = source.Stat56;
                                target.Stat57 = source.Stat57;
                                target.Stat58 = source.Stat58;
                                target.Stat59 = source.Stat59;
                                target.Stat60 = source.Stat60;
                                target.Goalkeeping = source.Goalkeeping;
                            }
                            if (sender == importAllButton || sender == importStatsButton)
							{
                                target.Tech01 = source.Tech01;
                                target.Tech02 = source.Tech02;
                                target.Tech03 = source.Tech03;
                                target.Tech04 = source.Tech04;
                                target.Tech05 = source.Tech05;
                                target.Tech06 = source.Tech06;
                                target.Tech07 = source.Tech07;
                                target.Creativity = source.Creativity;
                            }
                            // The Extra fields follow the same button set as the skill flags.
                            if (sender == importAllButton || sender == importLooksButton || sender == importStatsButton)
							{
                                target.Extra01 = source.Extra01;
                                target.Extra02 = source.Extra02;
                                target.Extra03 = source.Extra03;
                                target.Extra04 = source.Extra04;
                                target.Extra05 = source.Extra05;
                                target.Extra06 = source.Extra06;
                            }
                            // The all and looks buttons copy appearance, and these are the only
                            // paths that set source.Imported.
                            if (sender == importAllButton || sender == importLooksButton)
							{
                                target.FaceType = source.FaceType;
                                target.SkinColour = source.SkinColour;
                                target.HeadType = source.HeadType;
                                target.HeadId = source.HeadId;
                                target.FaceId = source.FaceId;
                                target.HasSpecialFace = source.HasSpecialFace;
                                target.HasEditedFace = source.HasEditedFace;
                                // Copies ExpectedFileSize - 4 bytes starting at offset 4, so the
                                // first four bytes of the target's RawData keep their value. Both
                                // arrays must be at least ExpectedFileSize long or BlockCopy
                                // throws, which the outer catch reports.
                                Buffer.BlockCopy(source.RawData, 4, target.RawData, 4, ExpectedFileSize - 4);
                                source.Imported = true;
                            }
                            if (sender == importAllButton || sender == importRegenButton)
							{
                                target.RegenBase = source.RegenBase;
							}
                            // The special faces button copies a head only when the source has the
                            // "Special" head type and the special-face flag; other matches change
                            // nothing.
                            if (sender == importSpecialFacesButton)
							{
                                if (source.HeadType == "Special" && source.HasSpecialFace)
								{
                                    target.HeadType = source.HeadType;
                                    target.HeadId = source.HeadId;
                                    target.HasSpecialFace = source.HasSpecialFace;
                                }
							}

                            // The faces button copies the face id only for sources whose face was
                            // edited.
                            if (sender == importFacesButton && source.HasEditedFace)
							{
                                target.FaceId = source.FaceId;
                                target.HasEditedFace = source.HasEditedFace;
                            }

                            // Counted for every match, even when the button's branch copied
                            // nothing, for example a special faces import against a source without
                            // a special head.
                            importedCount++;
                            // target.Name is read after the copy, so for the all and stats buttons
                            // both name columns show the source name.
                            log += target.Name + ";" + target.ClubName.ToLower() + " (" + target.NationalTeam.ToLower() + "); << == ;" + source.Name + ";" + source.ClubName.ToLower() + " (" + source.NationalTeam.ToLower() + ")\n";
                            // The first matching source wins; any later duplicates in Of2Players
                            // are ignored for this player.
                            break;
                        }
					}
				}
                progress.ProgressBar.Value += 1;
			}

                // Disables the buttons whose work this import covered: the all button disables
                // every import button, and the looks button also disables the special faces and
                // faces buttons, because looks already copies those fields.
                if (sender == importAllButton)
                    importAllButton.Enabled = importStatsButton.Enabled = importLooksButton.Enabled = 
                        importRegenButton.Enabled = importSpecialFacesButton.Enabled = importFacesButton.Enabled = false;
                if (sender == importLooksButton)
                    importLooksButton.Enabled = importSpecialFacesButton.Enabled = importFacesButton.Enabled = false;
                if (sender == importStatsButton)
                    importStatsButton.Enabled = false;
                if (sender == importRegenButton)
                    importRegenButton.Enabled = false;
                if (sender == importSpecialFacesButton)
                    importSpecialFacesButton.Enabled = false;
                if (sender == importFacesButton)
                    importFacesButton.Enabled = false;

                // Drops the empty brackets left when NationalTeam is empty; for example "club ()"
                // becomes "club".
                log = log.Replace(" ()", "");

                // Rebuilds the list and filters so the copied values appear in the UI.
                RebuildPlayerList(playerList2, e);
                RefreshFilter(FirstFilterCombo, e);
                RefreshFilter(FmTeamFilter, e);

                progress.Close();
                Enabled = true;
                Cursor = Cursors.Default;
                // Encoding.Default writes the log in the system's ANSI code page.
                WriteTextFile(Application.StartupPath + "\\output\\OF2_import.csv", log, Encoding.Default);
                StatusBox.Text = importedCount + " player(s) reckognized and imported ...";
            }
            catch(Exception ex)
			{
                // Restores the UI and shows the message; players updated before the exception keep
                // their new values, no log file is written and no buttons are disabled.
                progress.Close();
                Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Shared CheckedChanged-style handler: it copies the Checked state of whichever checkbox
        /// raised it into the matching property, and a sender that is not listed changes nothing.
        /// </summary>
        private void SyncOptionFlags(object sender, EventArgs e)
		{
            if (sender == tooltipsCheck)
			{
                ShowTooltips = tooltipsCheck.Checked;
            }
            else if (sender == matchByLeagueCheck)
			{
                MatchByLeague = matchByLeagueCheck.Checked;
            }
            else if (sender == useCacheCheck)
			{
                UseCache = useCacheCheck.Checked;
            }
            else if (sender == pauseCheck)
			{
                IsPaused = pauseCheck.Checked;
            }
            else if (sender == soundsCheck)
			{
                EnableSounds = soundsCheck.Checked;
            }
            else if (sender == autoSaveCheck)
			{
                AutoSave = autoSaveCheck.Checked;
            }
            else if (sender == dirtyCheck)
			{
                IsDirty = dirtyCheck.Checked;
            }
        }
        /// <summary>
        /// Matches each player in the focused team's roster against candidates from the second
        /// source and applies the chosen candidate through BuildPlayerRecord, logging one row per
        /// roster slot.
        /// </summary>
        private void ImportFmPlayers(object sender, EventArgs e)
		{
            // Requires a focused team, because its index selects the entry in Teams.
            if (OfTeamList.FocusedItem == null)
			{
                MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
			}
            // The by-name import needs nameTypeCheck ticked before it can run.
            if (sender == importByNameButton && !nameTypeCheck.Checked)
			{
                MessageBox.Show("Select name type first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string log = @"[OF] player name;club (international); << == ;[FM] name;club;reg. position; nationality" + "\n";
            // Assumes Teams and OfTeamList items share the same index order.
            TeamRecord team = Teams[OfTeamList.FocusedItem.Index];

            Cursor = Cursors.WaitCursor;
            ProgressDialog progress = new ProgressDialog();
            progress.Owner = this;
            // CountBox shows how many candidates have been found for the current player and is
            // reset for each slot.
            progress.ProgressBar.Visible = progress.CountBox.Visible = true;
            progress.ProgressBar.Value = progress.ProgressBar.Minimum = 0;
            progress.ProgressBar.Maximum = Players2.Count;
            progress.MessageLabel.Text = " Searching matches ...";
            progress.Show();
            Application.DoEvents();

            try
			{
                string matchIds;
                // Walks at most 32 roster slots and stops at the first slot holding id 0, so slots
                // after it are not examined. The -1 start value of playerIndex is always replaced
                // before it is used.
                for (int playerIndex = -1, slot = 0; slot < 32; slot++)
                {
                    progress.ProgressBar.Value = 0;
                    progress.CountBox.Text = "0";
                    if (team.PlayerIds[slot] == 0)
                        break;
                    int matchCount = 0;
                    progress.ProgressBar.Focus();
                    // Converts the roster's player id into an index into Players.
                    playerIndex = LookupNationId(team.PlayerIds[slot]);
                    PlayerRecord player = Players[playerIndex];
                    progress.MessageLabel.Text = "Searching [ " + Players[playerIndex].Name.ToUpper() + " ] ...";
                    progress.Refresh();
                    matchIds = "";
                    // If PlayerListView is empty, it is filled by selecting a team side: indexes
                    // below ButtonWidth, or at or past AwayListStart + AwayListCount, use the home
                    // button, and every other index uses the away button.
                    if (PlayerListView.Items.Count <= 0)
					{
                        if (OfTeamList.FocusedItem.Index < ButtonWidth || OfTeamList.FocusedItem.Index >= AwayListStart + AwayListCount)
                            SelectTeamSide(SelectHomeButton, e);
                        else
                            SelectTeamSide(SelectAwayButton, e);
					}
                    // The bar is rescaled to the candidate list for each slot.
                    progress.ProgressBar.Maximum = PlayerListView.Items.Count;
                    foreach (ListViewItem item in PlayerListView.Items)
                    {
                        Application.DoEvents();
                        progress.ProgressBar.Value += 1;
                        // The second subitem holds the candidate's index into Players2.
                        FmPlayer fmPlayer = Players2[Convert.ToInt32(item.SubItems[1].Text)];
                        // Only the text before the first comma is compared. A name made only of
                        // commas leaves nameParts empty, so nameParts[0] throws and the catch
                        // below ends the import.
                        string[] nameParts = fmPlayer.Name.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        // Selecting the player's nationality index in PlayerFilterCombo provides
                        // its Text as the nationality name; this also changes the visible combo
                        // selection.
                        PlayerFilterCombo.SelectedIndex = player.NationalityIndex;
                        // The test is containment, not equality; for example, the first part
                        // "Garcia" of "Garcia, Juan" matches the player name "Juan Garcia" when
                        // the nationality text also contains the combo text.
                        if (NormalizeName(player.Name).ToLower().Contains(NormalizeName(nameParts[0]).ToLower())
                            && fmPlayer.Nationality.ToLower().Contains(PlayerFilterCombo.Text.ToLower()))
                        {
                            // The same one-year age tolerance as the other import.
                            if (player.Age == fmPlayer.AgeValue - 1 || player.Age == fmPlayer.AgeValue || player.Age == fmPlayer.AgeValue + 1)
                            {
                                // Ids are joined with a trailing comma; the split below uses
                                // RemoveEmptyEntries, so the last empty piece is dropped.
                                matchIds += fmPlayer.Id.ToString() + ",";
                                progress.CountBox.Text = (++matchCount).ToString();
                                progress.ProgressBar.Focus();
                            }
                        }
                    }
                    // Zero ids logs no match; one id is applied, optionally after the fallback
                    // check; several ids go through the fallback filter when it is on, and
                    // otherwise the user picks one.
                    string[] ids = matchIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (ids.Length == 0)//no match found
                        log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                    else if (ids.Length == 1)// 1 match found
                    {
                        if (FallbackMatchCheck.Checked)
                        {
                            // With fallback matching on, even a single hit is checked again
                            // through the same filter as several hits; if that leaves anything
                            // but exactly one id, the player is logged as not matched.
                            string fallbackIds = SelectMatchingIds(player.Id, matchIds);
                            ids = fallbackIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        if (ids.Length == 1)
                        {
                            // Manual confirmation of a single hit is offered only when fallback
                            // matching is off; cancelling the dialog logs the player as not
                            // matched.
                            if (ManualSelectCheck.Checked && !FallbackMatchCheck.Checked)
                            {
                                ChoiceDialog dialog = new ChoiceDialog();
                                for (int n = 0; n < ids.Length; n++)
                                {
                                    // Relies on each collected Id also being that candidate's
                                    // index in Players2.
                                    FmPlayer candidate = Players2[Convert.ToInt32(ids[n])];
                                    dialog.ChoiceCombo.Items.Add(candidate.Name + " || " + candidate.Age + " || " + candidate.Nationality + " || " + candidate.Club);
                                }
                                dialog.ChoiceCombo.SelectedIndex = 0;
                                dialog.TitleLabel.Text = player.Name.ToUpper() + " | " + player.ClubName + " | " + player.League + " [ " + player.Position + " ]";
                                // BuildPlayerRecord applies the candidate and returns the log
                                // text; OptionCheck from the dialog is passed as its third
                                // argument.
                                if (dialog.ShowDialog() == DialogResult.OK)
                                    log += BuildPlayerRecord(player.Id, Convert.ToInt32(ids[dialog.ChoiceCombo.SelectedIndex]), dialog.OptionCheck.Checked, false, true);
                                else
                                    log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                            }
                            else
                                log += BuildPlayerRecord(player.Id, Convert.ToInt32(ids[0]), false, false, true);
                        }
                        else
                            log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                    }
                    else if (FallbackMatchCheck.Checked)//more than 1 match found
                    {
                        // The fallback filter keeps only the ids that SelectMatchingIds returns
                        // for this player.
                        string filteredIds = SelectMatchingIds(player.Id, matchIds);
                        ids = filteredIds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (ids.Length == 0)
                            log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                        else if (ids.Length == 1)
                        {
                            // In this branch fallback is already on, so the manual dialog depends
                            // only on ManualSelectCheck.
                            if (ManualSelectCheck.Checked)
                            {
                                ChoiceDialog dialog = new ChoiceDialog();
                                for (int n = 0; n < ids.Length; n++)
                                {
                                    FmPlayer candidate = Players2[Convert.ToInt32(ids[n])];
                                    dialog.ChoiceCombo.Items.Add(candidate.Name + " || " + candidate.Age + " || " + candidate.Nationality + " || " + candidate.Club);
                                }
                                dialog.ChoiceCombo.SelectedIndex = 0;
                                dialog.TitleLabel.Text = player.Name.ToUpper() + " | " + player.ClubName + " | " + player.League + " [ " + player.Position + " ]";
                                if (dialog.ShowDialog() == DialogResult.OK)
                                    log += BuildPlayerRecord(player.Id, Convert.ToInt32(ids[dialog.ChoiceCombo.SelectedIndex]), dialog.OptionCheck.Checked, false, true);
                                else
                                    log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                            }
                            else
                                log += BuildPlayerRecord(player.Id, Convert.ToInt32(ids[0]), false, false, true);
                        }
                        else
                            log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NOT UPDATED [CAN'T 100% DECIDE]!" + "\n");
                    }
                    else
					{
                        // Without fallback matching, several candidates always open the dialog
                        // listing all of them, and cancelling logs no match.
                        ChoiceDialog dialog = new ChoiceDialog();
                        for (int n = 0; n < ids.Length; n++)
                        {
                            FmPlayer candidate = Players2[Convert.ToInt32(ids[n])];
                            dialog.ChoiceCombo.Items.Add(candidate.Name + " || " + candidate.Age + " || " + candidate.Nationality + " || " + candidate.Club);
                        }
                        dialog.ChoiceCombo.SelectedIndex = 0;
                        dialog.TitleLabel.Text = player.Name.ToUpper() + " | " + player.ClubName + " | " + player.League + " [ " + player.Position + " ]";
                        if (dialog.ShowDialog() == DialogResult.OK)
                            log += BuildPlayerRecord(player.Id, Convert.ToInt32(ids[dialog.ChoiceCombo.SelectedIndex]), dialog.OptionCheck.Checked, false, true);
                        else
                            log += (player.Name + ";" + player.ClubName + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!" + "\n");
                    }
                }
            }
            catch (Exception ex)
			{
                // Closes the progress dialog and writes what has been logged so far to an _ERROR
                // file; players updated before the exception keep their changes, and the lists are
                // not rebuilt.
                progress.Close();
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                log = log.Replace(" ()", "");
                WriteTextFile(Application.StartupPath + "\\output\\FM_import_" + team.ShortName.ToUpper() + "_ERROR.csv", log, Encoding.Default);
                return;
            }
            // Success path: refresh the UI, then write the log to an _OK file named after the
            // team's upper-case ShortName.
            progress.Close();
            RebuildPlayerList(playerList2, e);
            RefreshFilter(FirstFilterCombo, e);
            RefreshFilter(FmTeamFilter, e);
            Cursor = Cursors.Default;
            log = log.Replace(" ()", "");
            WriteTextFile(Application.StartupPath + "\\output\\FM_import_" + team.ShortName.ToUpper() + "_OK.csv", log, Encoding.Default);
        }

        /// <summary>
        /// Each call flips AutoLoadEnabled. When it turns on, the text and radar panels are hidden
        /// and the radars are redrawn. When it turns off, RadarBox is shown and the text panel is
        /// brought forward only while IsRunning is set. The button's label and image are changed to
        /// name the other view.
        /// </summary>
        private void ToggleChartView(object sender, EventArgs e)
        {
            AutoLoadEnabled =! AutoLoadEnabled;
            if (AutoLoadEnabled)
			{
                textInfoPanel.Visible = RadarBox.Visible = false;
                StatusBox.Text = "";
                browseButton2.Text = " &Spider chart";
                browseButton2.ImageIndex = 11;
                DrawPlayerRadars(SelectedIndex2, -1);
			}
            else
			{
                RadarBox.Visible = true;
                if (IsRunning)
				{
                    textInfoPanel.Visible = true;
                    textInfoPanel.BringToFront();
                }
                browseButton2.Text = " &Text info";
                browseButton2.ImageIndex = 12;
                StatusBox.Text = "";
            }
        }
        /// <summary>
        /// Redraws the radars for SelectedIndex2 on every repaint of the form, for example after it
        /// is resized or uncovered.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawPlayerRadars(SelectedIndex2, -1);
        }
	}
}
