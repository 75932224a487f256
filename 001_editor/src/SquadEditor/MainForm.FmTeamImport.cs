/*
 * Imports the checked players of a source list into the team selected in OnImportClick, and builds
 * the text used for import reports. OnImportClick first checks the selection. It then asks before
 * changing a team that holds a player for whom IsNotInNationalTeam is false, and compares the two
 * player counts. After an optional rename it fills the team's occupied slots in order, one per
 * checked row, and writes the collected report to an _OK or _ERROR CSV under output.
 * LookupNationId searches the static Players list. BuildPositionCodes reduces fifteen ratings to
 * the top-rated codes, and BuildPlayerRecord formats a name into a Players entry and returns one
 * report line.
 */
using System;
using System.Configuration;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Text;

namespace SquadEditor
{
    internal partial class MainForm : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Any exception raised inside the try block below is shown in an error box and resets the
        /// cursor, for example from Convert.ToInt16 on non-numeric text or a value above 32767.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnImportClick(object sender, global::System.EventArgs e)
        {
            HandleCommonClick(sender, e);
            // The status box is cleared before any check, so an old result is not left showing if
            // the import stops early.
            this.StatusBox.Text = "";
            // The report starts with a header row, and each imported player adds the text returned
            // by UpdatePlayerStats; the whole string becomes the CSV written at the end.
            global::System.String report = "[OF] player name;club (international); << == ;[FM] name;club;reg. position\n";
            // FocusedItem is null when no row of the team list has focus, so there is no team to
            // import into.
            if (this.OfTeamList.FocusedItem == null)
            {
                global::System.Windows.Forms.MessageBox.Show("Select team first!", "Info", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                
                return;
            }
            // TynedE9OiM is indexed by the focused row, so the list rows and that collection must
            // stay in the same order.
            MainForm.Hseq1bAPWN9gqvadyS team = MainForm.TynedE9OiM[this.OfTeamList.FocusedItem.Index];
            // The linked-player check only runs for rows whose index is at least ButtonWidth;
            // lower rows go straight to the import.
            if (this.OfTeamList.FocusedItem.Index >= MainForm.ButtonWidth)
            {
                long[] playerIds = team.DPT9xWNuo;
                for (int i = 0; i < playerIds.Length; i++)
                {
                    global::System.Int64 playerId = playerIds[i];

                    // Zero marks an empty slot and is skipped. The first linked player triggers a
                    // single question: Yes breaks out of the loop and continues, No returns with
                    // the team unchanged, so the user is asked at most once.
                    if ((long)playerId != 0L && !IsNotInNationalTeam((long)playerId))
                    {
                      
                        if (global::System.Windows.Forms.MessageBox.Show("Destination team contains player(s) linked to the nationa team!\n\nDo you want to continue with import?", "Linked international player(s)", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Question) == global::System.Windows.Forms.DialogResult.Yes)
                        {                                                        
                            break;
                        }
                        return;
                    }
                }
            }
            try
            {
                // Both boxes are parsed as 16-bit integers; text that is not a number or is
                // outside the Int16 range throws and lands in the catch block.
                int sourceCount = global::System.Convert.ToInt16(this.MatchCountBox.Text);
                int destinationCount = global::System.Convert.ToInt16(this.destinationPlayerCountBox.Text);
                int importedCount = 0;
                int nextSlot = 0;

                // Unequal counts only show the difference to fix, for example source 11 and
                // destination 9 asks to add 2 players. Execution still continues past this block,
                // so importedCount stays 0 and the _ERROR file is written unless sourceCount is 0.
                if (sourceCount != destinationCount)
                {
                    if (destinationCount < sourceCount)
                    {
                        global::System.Windows.Forms.MessageBox.Show(new StringBuilder().Append("Players count is not equal in source and destination team!\n\nsource team:\t").Append(sourceCount.ToString()).Append(" players\ndestination team:\t").Append(destinationCount.ToString()).Append(" players\n\nAdd ").Append(global::System.Convert.ToString(sourceCount - destinationCount)).Append(" player(s) into the destination team or unselect ").Append(global::System.Convert.ToString(sourceCount - destinationCount)).Append(" players(s) in source team list first!").ToString(), "Info", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        global::System.Windows.Forms.MessageBox.Show(new StringBuilder().Append("Players count is not equal in source and destination team!\n\nsource team:\t").Append(sourceCount.ToString()).Append(" players\ndestination team:\t").Append(destinationCount.ToString()).Append(" players\n\nRemove ").Append(global::System.Convert.ToString(destinationCount - sourceCount)).Append(" player(s) from the destination team or select another ").Append(global::System.Convert.ToString(destinationCount - sourceCount)).Append(" player(s) in source team list first!").ToString(), "Info", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    this.Cursor = global::System.Windows.Forms.Cursors.WaitCursor;
                    // Renaming takes the text of AwayNameCombo and applies the case style named by
                    // the teamNames app setting; a missing or unknown setting stores the text
                    // unchanged.
                    if (this.ApplyTeamNameCaseCheck.Checked)
                    {
                        if (global::System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "FirstUp")
                        {
                            team.sLj5tXo3l = global::System.Text.RegularExpressions.Regex.Replace(((global::System.Windows.Forms.Control)this.AwayNameCombo).Text.ToLower(), "\\w+", new global::System.Text.RegularExpressions.MatchEvaluator(CapitalizeWord));
                        }
                        else if (global::System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToUpper")
                        {
                            team.sLj5tXo3l = ((global::System.Windows.Forms.Control)this.AwayNameCombo).Text.ToUpper();
                        }
                        else if (global::System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToLower")
                        {
                            team.sLj5tXo3l = ((global::System.Windows.Forms.Control)this.AwayNameCombo).Text.ToLower();
                        }
                        else if (global::System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "Special")
                        {
                            // Words shorter than four characters are uppercased whole. Longer ones
                            // are lowercased and handed, one word run at a time, to
                            // CapitalizeWord, then everything is rejoined with single spaces and
                            // no trailing space. For 'fc porto b', 'fc' and 'b' become 'FC' and
                            // 'B'. Consecutive spaces give empty words, which stay empty and keep
                            // the spacing.
                            global::System.String[] words = this.AwayNameCombo.Text.Split(new char[] { ' ' });
                            team.sLj5tXo3l = "";
                            for (int i = 0; i < words.Length; i++)
                            {
                                if (words[i].Length < 4)
                                {
                                    words[i] = words[i].ToUpper();
                                }
                                else
                                {
                                    words[i] = global::System.Text.RegularExpressions.Regex.Replace(words[i].ToLower(), "\\w+", new global::System.Text.RegularExpressions.MatchEvaluator(CapitalizeWord));
                                }
                                if (i == words.Length - 1)
                                {
                                    team.sLj5tXo3l += words[i];
                                }
                                else
                                {
                                    team.sLj5tXo3l = team.sLj5tXo3l + words[i] + " ";
                                }
                            }
                        }
                        else
                        {
                            team.sLj5tXo3l = ((global::System.Windows.Forms.Control)this.AwayNameCombo).Text;
                        }
                        // The list row shows the new name so it matches the team record.
                        this.OfTeamList.FocusedItem.Text = team.sLj5tXo3l;
                    }
                    // Checked rows are paired with occupied slots in order, and nextSlot remembers
                    // where the last match stopped, so each checked row takes the next non-zero
                    // slot among the first 32. With slots 0, 5 and 7 occupied and three rows
                    // checked, the rows go to 0, 5 and 7. Further checked rows find no slot and
                    // are not counted.
                    foreach (global::System.Windows.Forms.ListViewItem item in this.PlayerListView.Items)
                    {
                        if (item.Checked)
                        {
                            for (int slot = nextSlot; slot < 32; slot++)
                            {
                                if (team.DPT9xWNuo[slot] != 0L)
                                {
                                    // The slot's id goes through LookupNationId and is passed with
                                    // the number in the row's second column to UpdatePlayerStats.
                                    // A non-numeric column throws into the catch block.
                                    report += UpdatePlayerStats(LookupNationId(team.DPT9xWNuo[slot]),
                                       global::System.Convert.ToInt32(item.SubItems[1].Text), false, true);
                                    nextSlot = slot + 1;
                                    importedCount++;
                                    break;
                                }
                            }
                        }
                    }
                }

                // Lists and filter combos are refreshed whether or not any player was moved.
                RebuildPlayerList(this.playerList2, e);
                RefreshIfFilterCombo(this.FirstFilterCombo, e);                        
                RefreshIfFilterCombo(this.FmTeamFilter, e);
                if (this.ApplyTeamNameCaseCheck.Checked)
                {                            
                    // With renaming on, a click on actionButton is replayed through
                    // HandleCommonClick after the refresh.
                    HandleCommonClick(this.actionButton, e);                            
                }

                // A shortfall, such as 11 expected and 10 matched because too few slots were
                // occupied, gives the _ERROR suffix. Both file names use the team's current name
                // in upper case.
                if (importedCount != sourceCount)
                {
                    this.Cursor = global::System.Windows.Forms.Cursors.Default;
                    SaveTextFile(((global::System.String)global::System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_" + team.sLj5tXo3l.ToUpper()) + "_ERROR.csv", report, global::System.Text.Encoding.Default);
                    this.StatusBox.Text = "Count of imported players is not the same as source ...";
                }
                else
                {
                    this.Cursor = global::System.Windows.Forms.Cursors.Default;
                    SaveTextFile(((global::System.String)global::System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_" + team.sLj5tXo3l.ToUpper()) + "_OK.csv", report, global::System.Text.Encoding.Default);
                    this.StatusBox.Text = sourceCount.ToString() + " player(s) imported succesfully ...";
                }
            }
            catch (global::System.Exception ex)
            {
                this.Cursor = global::System.Windows.Forms.Cursors.Default;
                global::System.Windows.Forms.MessageBox.Show(ex.Message, "Error", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// This is a linear search: the first entry whose n0ZbAgHaR equals playerId supplies its
        /// rWObSbhXY4, and -1 comes back when none matches, including for an empty list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int LookupNationId(long playerId)
        {                        
            for (int i = 0; i < MainForm.Players.Count; i++)
            {
      
                if (playerId == MainForm.Players[i].n0ZbAgHaR)
                {
                    return MainForm.Players[i].rWObSbhXY4;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns a comma-separated list of the codes that share the highest rating. Ratings are
        /// visited in a fixed order against a running bar that starts at 10. A rating above the bar
        /// clears the list, starts it with its own code and raises the bar, while a rating equal to
        /// the bar appends its code. Example: centreBack 15, defensiveMid 15, centreMid 12 and the
        /// rest below 10 give 'CB', then ',DMF', so 'CB,DMF'.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::System.String BuildPositionCodes(double goalkeeper, double sweeper, double centreBack, double leftBack, double rightBack, double leftWingBack, double rightWingBack, double defensiveMid, double centreMid, double leftMid, double rightMid, double attackingMid, double leftWing, double rightWing, double centreForward)
        {
            double mostPositions = 10;
            StringBuilder resultPositions = new StringBuilder();
            if (goalkeeper > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("GK");
                mostPositions = goalkeeper;
            }

            if (sweeper > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("SWP");
                mostPositions = sweeper;
            }
            else if (sweeper == mostPositions)
            {
                resultPositions.Append(",SWP");
            }
            
            if (centreBack > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("CB");
                mostPositions = centreBack;                
            }
            else if (centreBack == mostPositions)
            {
                resultPositions.Append(",CB");
            }
            
            // Left and right are merged into one code, and the bar becomes the higher of the two
            // sides.
            if (leftBack > mostPositions || rightBack > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("SB");
                if (leftBack >= rightBack)
                {
                    mostPositions = leftBack;
                }
                else
                {
                    mostPositions = rightBack;
                }
                
            }
            else if (leftBack == mostPositions || rightBack == mostPositions)
            {
                resultPositions.Append(",SB");
            }
            
            if (leftWingBack > mostPositions || rightWingBack > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("WB");
                if (leftWingBack >= rightWingBack)
                {
                    mostPositions = leftWingBack;
                }
                else
                {
                    mostPositions = rightWingBack;
                }
            }
            else if (leftWingBack == mostPositions || rightWingBack == mostPositions)
            {
                resultPositions.Append(",WB");
            }

            if (defensiveMid > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("DMF");
                mostPositions = defensiveMid;
            }
            else if (defensiveMid == mostPositions)
            {
                resultPositions.Append(",DMF");
            }

            if (centreMid > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("CMF");
                mostPositions = centreMid;
            }
            else if (centreMid == mostPositions)
            {
                resultPositions.Append(",CMF");
            }

            if (leftMid > mostPositions || rightMid > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("SMF");
                if (leftMid >= rightMid)
                {
                    mostPositions = leftMid;
                }
                else
                {
                    mostPositions = rightMid;
                }
            }
            else if (leftMid == mostPositions || rightMid == mostPositions)
            {
                resultPositions.Append(",SMF");
            }

            if (attackingMid > mostPositions)
            {
                resultPositions.Clear();
                resultPositions.Append("AMF");
                mostPositions = attackingMid;
            }
            else if (attackingMid == mostPositions)
            {
                resultPositions.Append(",AMF");
            }
            
            // Wings compare centreForward with the old bar, before the bar rises to the higher
            // wing: a higher value gives WF, a lower one SMF and an equal one both. With CB 15,
            // leftWing 16 and centreForward 14 the result is 'SMF'. With centreForward 16 it is
            // 'WF', and the CF check below then ties the new bar of 16 and appends ',CF'.
            if (leftWing > mostPositions || rightWing > mostPositions)
            {
                if (centreForward > mostPositions)
                {
                    resultPositions.Clear();
                    resultPositions.Append("WF");
                }
                else if (centreForward < mostPositions)
                {
                    resultPositions.Clear();
                    resultPositions.Append("SMF");
                }
                else
                {
                    resultPositions.Clear();
                    resultPositions.Append("SMF,WF");
                }
                if (leftWing >= rightWing)
                {
                    mostPositions = leftWing;
                }
                else
                {
                    mostPositions = rightWing;
                }                
            }
            else if (leftWing == mostPositions || rightWing == mostPositions)
            {
                if (centreForward > mostPositions)
                {
                    resultPositions.Append(",WF");
                }
                else if (centreForward < mostPositions)
                {
                    if (!resultPositions.ToString().Contains("SMF"))
                    {
                        resultPositions.Append(",SMF");
                    }
                }
                else
                {
                    if (!resultPositions.ToString().Contains("SMF"))
                    {
                        resultPositions.Append(",SMF,WF");
                    }
                    else
                    {
                        resultPositions.Append(",WF");
                    }
                }                
            }
            
            // Centre forward comes last, so it can still replace everything above, including codes
            // added by the wing block.
            if (centreForward > mostPositions )
            {
                resultPositions.Clear();
                resultPositions.Append("CF");
                mostPositions = centreForward;
            }
            else if (centreForward == mostPositions)
            {
                resultPositions.Append(",CF");
            }

            return resultPositions.ToString();

        }
        /// <summary>
        /// Formats the display name of the Players2 entry at fmIndex and assigns it and a
        /// normalized form to the Players entry at playerIndex. It returns one semicolon-separated
        /// report line. Both indexes go through Convert.ToInt32, which throws for values outside
        /// the int range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private global::System.String BuildPlayerRecord(long playerIndex, long fmIndex, bool applyNameFormat, bool keepSurname, bool fullRecord)
        {
            MainForm.FmPlayer fmPlayer = MainForm.Players2[global::System.Convert.ToInt32(fmIndex)];
            MainForm.PlayerRecord player = MainForm.Players[global::System.Convert.ToInt32(playerIndex)];
            
            string[] nameSeparators = new string[] { "," };
            // Empty parts are dropped, so 'Doe,,Jane' still gives two parts. Text made only of
            // commas leaves the array empty, and nameParts[0] below then throws.
            string[] nameParts = fmPlayer.hdk1mMlKa.Split(nameSeparators, StringSplitOptions.RemoveEmptyEntries);

            var nationality = fmPlayer.MGFitLSu8;
            string[] nationalitySeparators = new string[] { "/" };
            string[] nationalities = nationality.Split(nationalitySeparators, StringSplitOptions.RemoveEmptyEntries);

            // Selecting 'Free Nationality' first acts as a fallback when the list holds it. A
            // ComboBox ignores a SelectedItem that is not among its items, so an unknown
            // nationality leaves that entry selected. Only the first of several '/'-separated
            // values is used.
            PlayerFilterCombo.SelectedItem = "Free Nationality";
            PlayerFilterCombo.SelectedItem = nationalities[0].Trim();

            string originalName = nameParts[0];
            // Formatting needs at least two parts and some style request, and the radios are
            // tested in a fixed order, so the first checked one wins. For 'Doe, Jane': reversed
            // gives 'Jane Doe', initial 'J. Doe', spaced initial 'Doe J.', uppercase first 'DOE
            // Jane', uppercase last 'Jane DOE'. With no radio checked, the parts join as 'Doe
            // Jane' unless keepSurname keeps 'Doe'.
            if ((initialRadio.Checked || reversedRadio.Checked || spacedInitialRadio.Checked || uppercaseLastRadio.Checked || uppercaseFirstRadio.Checked || applyNameFormat || keepSurname) && nameParts.Length >= 2)
            {
                if (reversedRadio.Checked)
                {
                    nameParts[0] = nameParts[1].TrimStart() + " " + nameParts[0];
                }
                else if (initialRadio.Checked)
                {
                    // A second part made only of spaces survives RemoveEmptyEntries but trims to
                    // empty, and firstName[0] then throws.
                    string firstName = nameParts[1].TrimStart();
                    nameParts[0] = global::System.Char.ToUpper(firstName[0]) + ". " + nameParts[0];
                }
                else if (spacedInitialRadio.Checked)
                {
                    string firstName = nameParts[1].TrimStart();
                    nameParts[0] = nameParts[0] + " " + global::System.Char.ToUpper(firstName[0]) + ".";
                }
                else if (uppercaseFirstRadio.Checked)
                {
                    string firstName = nameParts[1].TrimStart();
                    nameParts[0] = nameParts[0].ToUpper() + " " + firstName;
                }
                else if (uppercaseLastRadio.Checked)
                {
                    string firstName = nameParts[1].TrimStart();
                    nameParts[0] = firstName + " " + nameParts[0].ToUpper();
                }
                else
                {
                    if (keepSurname == false)
                    {
                        nameParts[0] = nameParts[0] + " " + nameParts[1].TrimStart();
                    }
                }
            }
            else if (uppercaseLastRadio.Checked || uppercaseFirstRadio.Checked)
            {
                // A single-part name is uppercased whole by either uppercase style; other styles
                // leave it as it is.
                if (nameParts.Length == 1)
                {
                    nameParts[0] = nameParts[0].ToUpper();
                }
            }
            
            // The playerNames setting picks the final case of the display name like teamNames in
            // OnImportClick, but without the Special style; a missing or unknown value keeps the
            // formatted text.
            if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
            {
                player.Name = global::System.Text.RegularExpressions.Regex.Replace(nameParts[0].ToLower(), "\\w+", new global::System.Text.RegularExpressions.MatchEvaluator(CapitalizeWord));
            }
            else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
            {
                player.Name = nameParts[0].ToUpper();
            }
            else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
            {
                player.Name = nameParts[0].ToLower();
            }
            else
            {
                player.Name = nameParts[0];
            }

            // The normalized value is built from the unformatted first part, so the chosen display
            // style never changes it.
            nameParts[0] = originalName;
            player.DPT9xWNuo = NormalizeName(nameParts[0].ToUpper());
            // The apostrophe, Æ and ß replacements run on what NormalizeName returned from the
            // uppercased text; each Contains check only guards its Replace, so text without the
            // character is left as it was.
            if (player.DPT9xWNuo.Contains("'"))
            {
                player.DPT9xWNuo = player.DPT9xWNuo.Replace("'", "").ToUpper();
            }
            if (player.DPT9xWNuo.Contains("Æ"))
            {
                player.DPT9xWNuo = player.DPT9xWNuo.Replace("Æ", "AE").ToUpper();
            }

            if (player.DPT9xWNuo.Contains("ß"))
            {
                player.DPT9xWNuo = player.DPT9xWNuo.Replace("ß", "SS").ToUpper();
            }

            // The line holds Name, lr and f7cbscx1ow from Players and a fixed marker. Then come
            // the raw Players2 name text, EZGCpMcmD, the uppercased lj and the nationality
            // currently shown in PlayerFilterCombo, ending with a newline so lines can be
            // concatenated into a report.
            string text2 = player.Name + ";" + player.lr + " (" + player.f7cbscx1ow + "); << = name = ;";
            string text3 = text2 + fmPlayer.hdk1mMlKa + ";" + fmPlayer.EZGCpMcmD + ";" + player.lj.ToUpper() + ";" + PlayerFilterCombo.Text + "\n";
            return text3;
        }
    }
}
