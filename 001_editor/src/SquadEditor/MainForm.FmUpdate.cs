/*
 * Links players in Players to FmPlayer records in Players2, then overwrites each linked player's
 * stats or names from one chosen record and writes a semicolon-separated report of the results.
 * UpdatePlayersFromFm runs in two passes. The first fills every player's MatchIds and HasMatch
 * with candidate indices into Players2. The second reads them back and either asks the user to
 * pick in a ChoiceDialog or, with the fallback option, narrows them through SelectMatchingIds.
 * SelectMatchingIds uses the form's position checkboxes and PositionBox as scratch state for each
 * candidate, so visible controls change as it runs. The shared CancelRequested and IsKeeperInjured
 * flags and the fallback, manual-select, same-group and age-tolerance boxes steer the run.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Handles the update buttons, and sender decides the mode. The free-agent buttons limit
        /// the work to players that are neither InClub nor IsReserved, and
        /// updateFreeAgentNamesButton sends each chosen match to BuildPlayerRecord instead of
        /// UpdatePlayerStats. Any other sender runs over every player. The report is saved as an OK
        /// file on success or an ERROR file if an exception escapes the loops. A cancel during the
        /// search pass returns without saving anything.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void UpdatePlayersFromFm(object sender, EventArgs e)
        {
            // Each button asks for confirmation first; answering No returns before any player
            // state is touched.
            if (sender == updateAllPlayersButton && MessageBox.Show("Are you sure about updating stats for whole option file? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            if (sender == updateFreeAgentStatsButton && MessageBox.Show("Are you sure about updating free agents' stats? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            if (sender == updateFreeAgentNamesButton && MessageBox.Show("Are you sure about updating free agents' names? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            // The names update needs nameTypeCheck ticked; this test runs after the confirmation,
            // so the user confirms and is then stopped.
            if (sender == updateFreeAgentNamesButton && !nameTypeCheck.Checked) { MessageBox.Show("Select name type first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // Header of the semicolon-separated report; every later line keeps this layout, with
            // the player's columns left of the marker and the matched FM columns right of it.
            string report = "[OF] player name;club (international); << == ;[FM] name;club;reg. position; nationality\n";
            StartedAt = DateTime.Now;

            // The bar first counts FmPlayer records searched; it is reset later to count players
            // in the update pass.
            Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
            progress.Owner = this;
            progress.progressBar.Visible = true;
            progress.progressBar.Value = progress.progressBar.Minimum = 0;
            progress.progressBar.Maximum = Players2.Count;
            progress.progressLabel.Text = "   Searching matches ...";
            progress.cancelButton.Visible = true;
            progress.Show(); Application.DoEvents();
            // The form stays disabled during the search; the DoEvents calls in the loops keep the
            // progress dialog painting and responding.
            Enabled = false;

            // Clears results of any earlier run, because the search only ever appends to MatchIds.
            for (int i = 0; i < Players.Count; i++) { Players[i].HasMatch = false; Players[i].MatchIds = ""; }

            try
            {
                for (int fmIndex = 0; fmIndex < Players2.Count; fmIndex++)
                {
                    // Cancelling here leaves each player's partial MatchIds in place and returns
                    // without writing a report or refreshing the lists.
                    if (MainForm.CancelRequested == true) { MainForm.CancelRequested = false; Enabled = true; progress.Close(); this.Cursor = Cursors.Default; return; }
                    progress.progressLabel.Text = FormatProgress(fmIndex, Players2.Count); progress.Refresh();
                    progress.progressBar.Value += 1; Application.DoEvents();
                    FmPlayer fmPlayer = Players2[fmIndex];
                    // Only the text before the first comma of the FM name is used as the match
                    // key; for "Alpha,Beta" the key is "Alpha".
                    string[] nameParts = (fmPlayer.Name).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Every FmPlayer is compared with every player, so this pass costs
                    // Players2.Count times Players.Count comparisons.
                    for (int p = 0; p < Players.Count; p++)
                    {
                        PlayerRecord player = Players[p];
                        if (sender == updateFreeAgentStatsButton || sender == updateFreeAgentNamesButton)
                        {
                            if (!player.InClub && !player.IsReserved)
                            {
                                // The player's team filter entry is selected on the combo only so
                                // its Text can be read as the club name; the visible selection
                                // moves on each comparison.
                                PlayerFilterCombo.SelectedIndex = player.TeamFilterIndex;
                                // A candidate must pass all four tests: the normalized player name
                                // contains the key, fmPlayer.Club contains the club text ignoring
                                // case, Group differs by at most one (player group 5 accepts FM
                                // groups 4, 5 and 6), and the key is longer than three characters.
                                // Each hit appends the FM index and a comma, giving e.g. "12,40,".
                                if (NormalizeName(player.Name).ToLower().Contains(NormalizeName(nameParts[0]).ToLower()) && fmPlayer.Club.ToLower().Contains(PlayerFilterCombo.Text.ToLower()) && (player.Group == fmPlayer.Group - 1 || player.Group == fmPlayer.Group || player.Group == fmPlayer.Group + 1) && nameParts[0].Length > 3) { player.MatchIds = player.MatchIds + ((object)fmIndex).ToString() + ","; player.HasMatch = true; }
                            }
                        }
                        else
                        {
                            // All-players mode applies the same four tests, nested, to every
                            // player regardless of club status.
                            PlayerFilterCombo.SelectedIndex = player.TeamFilterIndex;
                            if (NormalizeName(player.Name).ToLower().Contains(NormalizeName(nameParts[0]).ToLower()) && fmPlayer.Club.ToLower().Contains(PlayerFilterCombo.Text.ToLower()))
                            {
                                if (player.Group == fmPlayer.Group - 1 || player.Group == fmPlayer.Group || player.Group == fmPlayer.Group + 1)
                                {
                                    if (nameParts[0].Length > 3) { player.MatchIds = player.MatchIds + ((object)fmIndex).ToString() + ","; player.HasMatch = true; }
                                }
                            }
                        }
                    }
                }
                // Clears any cancel request from the search so it cannot stop the update loop at
                // its first check.
                MainForm.CancelRequested = false;

                progress.progressBar.Value = progress.progressBar.Minimum = 0;
                progress.progressBar.Maximum = Players.Count;
                progress.progressLabel.Text = "        Updating ..."; progress.cancelButton.Visible = false; progress.Refresh();

                // With the fallback option no ChoiceDialog opens in the loop below, so the
                // progress dialog stays up and the form stays disabled; without it, both are
                // released first so the dialogs can be answered.
                if (FallbackMatchCheck.Checked == false)
                {
                    progress.Close();
                    this.Cursor = Cursors.Default;
                    Enabled = true;
                }

                for (int index = 0; index < Players.Count; index++)
                {
                    Application.DoEvents();
                    progress.progressBar.Value += 1;
                    // HasMatch is set only together with an appended index, so a matched player
                    // has at least one id here.
                    if (Players[index].HasMatch)
                    {
                        string[] ids = Players[index].MatchIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        PlayerRecord player = Players[index];
                        if (ids.Length == 0) { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                        else if (ids.Length == 1)
                        {
                            // With fallback on, even a single name match must still pass the
                            // position, group and age filters; if SelectMatchingIds rejects it,
                            // the player is reported as not found.
                            if (FallbackMatchCheck.Checked)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // SelectMatchingIds reads Players[player.Index], so this relies on
                                // Index being the player's position in Players.
                                string selectedIds = SelectMatchingIds(player.Index, Players[index].MatchIds);
                                ids = selectedIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            }
                            if (ids.Length == 1)
                            {
                                // With exactly one candidate and manual select on, the user still
                                // confirms it in a one-item dialog, and cancelling reports no
                                // match.
                                if (ManualSelectCheck.Checked == true && FallbackMatchCheck.Checked == false)
                                {
                                    ChoiceDialog choiceDialog = new ChoiceDialog();
                                    for (int c = 0; c < ids.Length; c++)
                                    {
                                        FmPlayer candidate = Players2[Convert.ToInt32(ids[c])];
                                        choiceDialog.choiceBox.Items.Add(candidate.Name + " || " + candidate.Position + " || " + candidate.Club + " || " + candidate.Nationality);
                                    }
                                    choiceDialog.choiceBox.SelectedIndex = 0;
                                    choiceDialog.playerLabel.Text = player.Name.ToUpper() + " | " + player.Club + " | " + player.Position + " [ " + player.Nationality + " ]";
                                    if (choiceDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        // The third argument is true for a candidate chosen in a
                                        // dialog and false for one taken automatically. The names
                                        // update also passes true as its last argument, and the
                                        // returned text is appended to the report.
                                        if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false, true); }
                                        else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false); }
                                    }
                                    else { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                                }
                                else
                                {
                                    // Automatic path: the single remaining candidate is applied
                                    // without asking.
                                    if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[0]), false, false, true); }
                                    else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[0]), false, false); }
                                }
                            }
                            else { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                        }
                        else
                        {
                            // With several name matches and fallback on, SelectMatchingIds must
                            // reduce them to exactly one for an automatic update. Two or more
                            // survivors are reported as undecided and the player is left
                            // unchanged.
                            if (FallbackMatchCheck.Checked)
                            {
                                this.Cursor = Cursors.WaitCursor;

                                // Filtering uses the current state of the same-group and
                                // age-tolerance boxes, applied inside SelectMatchingIds.
                                string selectedIds = SelectMatchingIds(player.Index, Players[index].MatchIds);
                                ids = selectedIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                                if (ids.Length == 0) { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                                else if (ids.Length == 1)
                                {
                                    if (ManualSelectCheck.Checked == true && FallbackMatchCheck.Checked == false)
                                    {
                                        ChoiceDialog choiceDialog = new ChoiceDialog();
                                        for (int c = 0; c < ids.Length; c++)
                                        {
                                            FmPlayer candidate = Players2[Convert.ToInt32(ids[c])];
                                            choiceDialog.choiceBox.Items.Add(candidate.Name + " || " + candidate.Position + " || " + candidate.Club + " || " + candidate.Nationality);
                                        }
                                        choiceDialog.choiceBox.SelectedIndex = 0;
                                        choiceDialog.playerLabel.Text = player.Name.ToUpper() + " | " + player.Club + " | " + player.Position + " [ " + player.Nationality + " ]";
                                        if (choiceDialog.ShowDialog() == DialogResult.OK)
                                        {
                                            if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false, true); }
                                            else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false); }
                                        }
                                        else { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                                    }
                                    else
                                    {
                                        if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[0]), false, false, true); }
                                        else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[0]), false, false); }
                                    }
                                }
                                else { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NOT UPDATED [CAN'T 100% DECIDE]!\n"; }

                            }
                            else
                            {
                                // Without fallback, every name match is offered to the user in one
                                // dialog, in the order they were found.
                                ChoiceDialog choiceDialog = new ChoiceDialog();
                                for (int c = 0; c < ids.Length; c++)
                                {
                                    FmPlayer candidate = Players2[Convert.ToInt32(ids[c])];
                                    choiceDialog.choiceBox.Items.Add(candidate.Name + " || " + candidate.Position + " || " + candidate.Club + " || " + candidate.Nationality);
                                }
                                choiceDialog.choiceBox.SelectedIndex = 0;
                                choiceDialog.playerLabel.Text = player.Name.ToUpper() + " | " + player.Club + " | " + player.Position + " [ " + player.Nationality + " ]";
                                // The auto-match controls appear only in this multi-candidate
                                // dialog.
                                choiceDialog.autoMatchButton.Visible = choiceDialog.autoMatchLabel.Visible = true;
                                if (choiceDialog.ShowDialog() == DialogResult.OK)
                                {
                                    if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false, true); }
                                    else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false); }
                                }
                                else if (IsKeeperInjured == true)
                                {
                                    // If the dialog closes without OK while IsKeeperInjured is
                                    // set, fallback mode and age tolerance are switched on for the
                                    // rest of the loop. Later players with several matches then go
                                    // through SelectMatchingIds instead of a dialog. The flag is
                                    // cleared so this branch is not taken again unless it is set
                                    // anew.
                                    FallbackMatchCheck.Checked = true;
                                    ageToleranceCheck.Checked = true;
                                    IsKeeperInjured = false;
                                    Enabled = true;
                                    // A fresh progress dialog replaces the one closed before the
                                    // loop and starts at the current player's position.
                                    progress = new Forms2.ProgressDialog();
                                    progress.Owner = this;
                                    progress.progressBar.Visible = true;
                                    progress.progressBar.Minimum = 0;
                                    progress.progressBar.Maximum = Players.Count;
                                    progress.progressBar.Value = index;
                                    progress.progressLabel.Text = "        Updating ..."; progress.Show(); Application.DoEvents();

                                    // The current player is still updated with the candidate
                                    // highlighted in the dismissed dialog.
                                    if (sender == updateFreeAgentNamesButton) { report = report + BuildPlayerRecord(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false, true); }
                                    else { report = report + UpdatePlayerStats(player.Index, Convert.ToInt32(ids[choiceDialog.choiceBox.SelectedIndex]), true, false); }
                                }
                                else { report = report + player.Name + ";" + player.Club + " (" + player.NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                            }
                        }
                    }
                    else if (sender == updateFreeAgentStatsButton || sender == updateFreeAgentNamesButton)
                    {
                        // Free-agent modes list only unmatched free agents, since club players
                        // were never searched; all-players mode lists every unmatched player.
                        if (!Players[index].InClub && !Players[index].IsReserved) { report = report + Players[index].Name + ";" + Players[index].Club + " (" + Players[index].NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                    }
                    else { report = report + Players[index].Name + ";" + Players[index].Club + " (" + Players[index].NationalTeam + "); << == ; NO MATCH FOUND!\n"; }
                    // Checked after each player, so a request ends the pass after the current
                    // player and still falls through to saving the OK report.
                    if (CancelRequested) { break; }
                }
            }
            catch(Exception err) {
                // Any exception from either pass lands here; the partial report is saved as an
                // ERROR file, so players already updated are still listed.
                MainForm.CancelRequested = false;
                Enabled = true;
                progress.Close();
                this.Cursor = Cursors.Default;
                MessageBox.Show(err.Message);
                // Removes the empty parentheses left by players with no national team, e.g. "Club
                // A ()" becomes "Club A".
                report = report.Replace(" ()", "");
                if (sender == updateFreeAgentStatsButton || sender == updateFreeAgentNamesButton) { SaveTextFile(Application.StartupPath + @"\output\FM_import_FREE_AGENTS_ERROR.csv", report, Encoding.Default); }
                else { SaveTextFile(Application.StartupPath + @"\output\FM_import_ALL_PLAYERS_ERROR.csv", report, Encoding.Default); }
                return;
            }

                // Both flags are reset so the next run starts without a pending cancel or a
                // pending fallback switch.
                MainForm.CancelRequested = IsKeeperInjured = false;
            report = report.Replace(" ()", "");
            if (sender == updateFreeAgentStatsButton || sender == updateFreeAgentNamesButton) { SaveTextFile(Application.StartupPath + @"\output\FM_import_FREE_AGENTS_OK.csv", report, Encoding.Default); }
            else { SaveTextFile(Application.StartupPath + @"\output\FM_import_ALL_PLAYERS_OK.csv", report, Encoding.Default); }

            Enabled = true;
            // The lists and filters are refreshed only on this success path; the error and
            // search-cancel paths return before it.
            RebuildPlayerList(playerList2, e);
            RefreshFilter(FirstFilterCombo, e);
            RefreshFilter(FmTeamFilter, e);
            progress.Close();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Narrows a comma-terminated list of Players2 indices for Players[playerIndex] and returns
        /// the survivors in the same "i,j," form, possibly empty. A candidate is kept when its
        /// position ratings tick the box for the player's own Position. If enabled, the same-group
        /// filter and then the age filter are applied, each to the previous output. The position
        /// checkboxes and PositionBox are left showing the last candidate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string SelectMatchingIds(int playerIndex, string matchIds)
        {
            // The matchIds parameter is reused as scratch for each filter stage.
            string idList = matchIds; string[] ids; string result;
            PlayerRecord player;
            ids = idList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries); result = ""; matchIds = ""; player = Players[playerIndex];
            for (int i = 0; i < ids.Length; i++)
            {
                FmPlayer fmPlayer = Players2[Convert.ToInt32(ids[i])];
                // A rating counts as playable when it exceeds 9: RightBack 10 ticks SbCheck, 9
                // does not.
                int threshold = 9;
                // All twelve boxes are reset for each candidate so one candidate's positions never
                // carry into the next.
                sGPANTxted.Checked = AmfCheck.Checked = CbCheck.Checked = CfCheck.Checked = CmfCheck.Checked = DmfCheck.Checked = SbCheck.Checked = SmfCheck.Checked = SsCheck.Checked = SwpCheck.Checked = WbCheck.Checked = WfCheck.Checked = false;
                if (fmPlayer.Goalkeeper > threshold) { sGPANTxted.Checked = true; }
                if (fmPlayer.Sweeper > threshold) { SwpCheck.Checked = true; }
                if (fmPlayer.CentreBack > threshold) { CbCheck.Checked = true; }
                // Left and right variants share one box, so either side above 9 is enough.
                if (fmPlayer.RightBack > threshold || fmPlayer.LeftBack > threshold) { SbCheck.Checked = true; }
                if (fmPlayer.RightWingBack > threshold || fmPlayer.LeftWingBack > threshold) { WbCheck.Checked = true; }
                if (fmPlayer.DefensiveMid > threshold) { DmfCheck.Checked = true; }
                if (fmPlayer.CentreMid > threshold) { CmfCheck.Checked = true; }
                if (fmPlayer.LeftMid > threshold || fmPlayer.RightMid > threshold) { SmfCheck.Checked = true; }
                if (fmPlayer.AttackingMid > threshold) { AmfCheck.Checked = true; }
                if (fmPlayer.RightWinger > threshold || fmPlayer.LeftWinger > threshold) { WfCheck.Checked = true; }
                if (fmPlayer.Striker > threshold) { CfCheck.Checked = true; }

                string positions = BuildPositionCodes(fmPlayer.Goalkeeper, fmPlayer.Sweeper, fmPlayer.CentreBack, fmPlayer.LeftBack, fmPlayer.RightBack, fmPlayer.LeftWingBack,
                    fmPlayer.RightWingBack, fmPlayer.DefensiveMid, fmPlayer.CentreMid, fmPlayer.LeftMid, fmPlayer.RightMid, fmPlayer.AttackingMid,
                    fmPlayer.LeftWinger, fmPlayer.RightWinger, fmPlayer.Striker);
                string[] positionList = positions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // One playable position is taken directly; with several, one is picked at random,
                // so repeated runs can choose differently. If no rating is above 10,
                // positionList is empty and the position box keeps its last choice.
                if (positionList.Length < 2 && positionList.Length > 0) { PositionBox.SelectedItem = positionList[0]; }
                else if (positionList.Length > 1) { System.Random random = new Random(); string position = positionList[random.Next(positionList.Length)]; PositionBox.SelectedItem = position; }

                // For candidates rated for CF and for an attacking-mid, side-mid or wing role, SS
                // becomes playable and secondary roles under 15 are dropped. Example: Striker 14
                // and AttackingMid 11 with PositionBox not showing CF ticks CF, AMF and SS, then
                // clears CF, so this candidate fits an SS player but not a CF player.
                if (AmfCheck.Checked == true || SmfCheck.Checked == true || WfCheck.Checked == true)
                {
                    if (CfCheck.Checked)
                    {
                        SsCheck.Checked = true;
                        // When PositionBox shows something other than CF, CF, CMF and WF are
                        // dropped if their ratings are under 15, except the role PositionBox
                        // shows.
                        if (PositionBox.Text != "CF")
                        {
                            if (fmPlayer.Striker < 15) { CfCheck.Checked = false; }
                            if (fmPlayer.CentreMid < 15 && PositionBox.Text != "CMF") { CmfCheck.Checked = false; }
                            if (fmPlayer.RightWinger < 15 && fmPlayer.LeftWinger < 15 && PositionBox.Text != "WF") { WfCheck.Checked = false; }
                        }
                        else
                        {
                            if (PositionBox.Text == "CF")
                            {
                                if (AmfCheck.Checked == true || SmfCheck.Checked == true || WfCheck.Checked == true)
                                {
                                    // A CF candidate with AttackingMid or a winger rating above 12
                                    // is switched to SS in PositionBox, which the following tests
                                    // then see as the shown position.
                                    if (fmPlayer.AttackingMid > 12 || fmPlayer.RightWinger > 12 || fmPlayer.LeftWinger > 12) { PositionBox.SelectedItem = "SS"; }
                                    if (fmPlayer.AttackingMid < 15 && PositionBox.Text != "AMF") { AmfCheck.Checked = false; }
                                    if (fmPlayer.RightWinger < 15 || fmPlayer.LeftWinger < 15 && PositionBox.Text != "SMF") { SmfCheck.Checked = false; }
                                    if (fmPlayer.CentreMid < 15 && PositionBox.Text != "CMF") { CmfCheck.Checked = false; }
                                }
                            }
                        }
                    }
                }

                // The candidate is kept only if the box for the player's own Position is ticked,
                // and a Position outside this list keeps none. Example: player "SB" with candidate
                // LeftBack 11 is kept.
                if (player.Position == "GK" && sGPANTxted.Checked == true) { result = result + ids[i].ToString() + ","; }
                else if (player.Position == "SWP" && SwpCheck.Checked == true) { result = result + ids[i].ToString() + ","; }
                else if (player.Position == "CB" && CbCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "SB" && SbCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "DMF" && DmfCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "WB" && WbCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "CMF" && CmfCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "SMF" && SmfCheck.Checked == true) { result = result + ids[i].ToString() + ","; }
                else if (player.Position == "AMF" && AmfCheck.Checked == true) { result = result + ids[i].ToString() + ","; }
                else if (player.Position == "WF" && WfCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "SS" && SsCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
                else if (player.Position == "CF" && CfCheck.Checked == true) { result = result + ids[i].ToString() + ",";  }
            }

            // Requires an equal Group, stricter than the one-step difference allowed in the
            // search.
            if (sameGroupCheck.Checked)
            {
                matchIds = result;
                ids = matchIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                result = "";
                for (int k = 0; k < ids.Length; k++)
                {
                    FmPlayer candidate = Players2[Convert.ToInt32(ids[k])];
                    if (player.Group == candidate.Group) { result = result + ids[k].ToString() + ","; }
                }
            }

            // With tolerance 2, a candidate aged 25 is kept for player ages 23 to 27 inclusive; a
            // candidate with Age 0 always passes.
            if (ageToleranceCheck.Checked)
            {
                matchIds = result;
                ids = matchIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                result = "";
                for (int k = 0; k < ids.Length; k++)
                {
                    FmPlayer candidate = Players2[Convert.ToInt32(ids[k])];
                    if (candidate.Age != 0)
                    {
                        if (player.Age >= candidate.Age - Convert.ToInt32(ageToleranceBox.Value) && player.Age <= candidate.Age + Convert.ToInt32(ageToleranceBox.Value)) { result = result + ids[k].ToString() + ","; }
                    }
                    else { result = result + ids[k].ToString() + ","; }
                }
            }

            // The returned string may be empty; callers split it and treat zero ids as no match.
            matchIds = result;
            ids = matchIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            result = "";
            return matchIds;
        }
    }
}
