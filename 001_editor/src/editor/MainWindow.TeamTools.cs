/*
 * Bulk edit commands for the main editor window, working on the shared _ListOfPlayers,
 * _ListOfTeams, emblem and stadium lists and on settings in Nastaveni. Each team stores its
 * players in seznamHracuArray2 as player Ids, and the code treats a slot holding 0 as empty. Most
 * team handlers read the clicked ToolStripMenuItem's Name to pick a team: a name containing
 * "tym2toolstripmenuitem" means the team in teamComboBox, and any other name means
 * FirstTeamComboBox. After slots change, RelinkPlayersToTeams brings the link flags up to date,
 * and RefreshTeamLists redraws whichever team views show that team. Reports are built in a
 * StringBuilder and passed to zapisSoubor with a path under the output folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using editor.Data;
using editor.Forms;
using static editor.Data.Grafika;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {

        void CheckCommentariesClick(Object sender, System.EventArgs e)
        {
            // The window is disabled and the nahravani window is shown while the loops run.
            // Application.DoEvents inside the loops keeps the progress bar repainting, because all
            // the work runs on the UI thread.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            nahravani nah = new nahravani(this);
            nah.Owner = this;
            nah.progressBar.Visible = true;
            nah.progressBar.Minimum = 0;
            // The maximum equals the player count and each pass adds exactly 1, so the bar ends
            // full and never exceeds its maximum.
            nah.progressBar.Maximum = _ListOfPlayers.Count;
            nah.progressBar.Value = 0;
            nah.labelLoadInfo.Text = "  Looking for errors ...";
            nah.Show();
            Application.DoEvents();

            System.Text.StringBuilder returns = new System.Text.StringBuilder();
            returns.AppendLine("Check commentaries:\r\n");
            //dobrovolne kontroluje+ prideli hracovi default, kdejo nema 
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                nah.progressBar.Value += 1;
                Application.DoEvents();
                // First pass: only reports players whose current commentary IsCommentaryCrazy
                // flags. Their CommentaryIndex is not changed here.
                if (_ListOfPlayers[i].IsCommentaryCrazy())
                {
                    // Placeholder order is name/shirt name (club), so {3} comes before {1} in the
                    // output. The commentary name is read from _ListOfCommentaries at the player's
                    // CommentaryIndex.
                    returns.AppendLine(string.Format("{0}/{3} ({1}) - assigned commentary: {2}", _ListOfPlayers[i].PlayerName, _ListOfPlayers[i].ClubName2, _ListOfCommentaries[_ListOfPlayers[i].CommentaryIndex].jmeno, _ListOfPlayers[i].ShirtName));
                }
            }
            // The bar is reset for the second pass over the same player count.
            nah.progressBar.Minimum = 0;
            nah.progressBar.Maximum = _ListOfPlayers.Count;
            nah.progressBar.Value = 0;
            nah.labelLoadInfo.Text = " Assigning commentaries ...";
            nah.Refresh();
            returns.AppendLine("\r\nNow assigned:\r\n");
            for (int j = 0; j < _ListOfPlayers.Count; j++)
            {
                nah.progressBar.Value += 1;
                Application.DoEvents();
                // Second pass: only players with CommentaryIndex 0 are searched, and a
                // SearchCommentary result of 0 or less leaves the player unchanged.
                if (_ListOfPlayers[j].CommentaryIndex == 0)
                {
                    //najdi commentara hledanim
                    int ny_index = _ListOfPlayers[j].SearchCommentary();
                    if (ny_index > 0)
                    {
                        _ListOfPlayers[j].CommentaryIndex = ny_index;
                        returns.AppendLine(string.Format("{0}/{3} ({1}) - assigned commentary: {2}", _ListOfPlayers[j].PlayerName, _ListOfPlayers[j].ClubName2, _ListOfCommentaries[_ListOfPlayers[j].CommentaryIndex].jmeno, _ListOfPlayers[j].ShirtName));
                    }
                }
            }

            this.Enabled = true;
            nah.Close();
            this.Cursor = Cursors.Default;
            // The text is compared with exactly what the two fixed AppendLine calls produce when
            // neither loop added a row. The header gains one CRLF from AppendLine and the second
            // marker starts and ends with its own CRLF. Any report line makes the strings differ,
            // and the report is then passed to zapisSoubor.
            if (returns.ToString() == "Check commentaries:\r\n\r\n\r\nNow assigned:\r\n\r\n")
                MessageBox.Show("Nothing assigned and no errors found.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                zapisSoubor(Application.StartupPath + @"\output\callname_changes." + ExtensionCombo.Text, returns.ToString());
        }

        void _REMOVE_FIRSTNAMES_OnClick(Object sender, System.EventArgs e)
        {
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                // Splitting on spaces with RemoveEmptyEntries also collapses runs of spaces. For
                // example, "Jan  Novak Jr" splits into 3 words and becomes "Novak Jr".
                string[] split = _ListOfPlayers[i].PlayerName.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                // A single-word name has nothing to drop and is left unchanged.
                if (split.Length > 1)
                {
                    string pom = "";
                    for (int k = 1; k < split.Length; k++)
                    {
                        pom += split[k] + " ";
                    }
                    _ListOfPlayers[i].PlayerName = pom.TrimEnd();
                }
            }
            // Both team views are refreshed after the player list because the names they show have
            // changed.
            RefreshPlayerList(playerListView, e);
            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
        }

        void ExportDifferencesClick(Object sender, System.EventArgs e)
        {
            string separator = comboBox_Setting_CSVoddelovac.Text;
            // The header names the columns using the configured CSV separator and adds a dashed
            // rule line below them.
            string HlavickaExport = "ID"+ separator + "Name" + separator + "OF2" + "\r\n" + "-------------------------" + "\r\n";
            StringBuilder returns = new StringBuilder();
            // The comparison runs only when the OF2 list is no longer than the current list.
            // Otherwise a message is shown, and the file still receives the header with no rows.
            if (_ListOfPlayersOF2.Count <= _ListOfPlayers.Count)
            {
                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                    PlayerPES input = _ListOfPlayers[i];
                    PlayerPES comp = NajdiHraceProSrovnani(input);
                    // A row is written only for players with a positive Id for which CompareWith
                    // returns at least one difference.
                    if ((input.Id > 0) && input.CompareWith(comp).Count > 0)
                    {
                        // An empty name is written as "<unnamed>" so the row keeps all three
                        // columns.
                        if (string.IsNullOrEmpty(input.PlayerName)) returns.AppendLine(string.Format("{0}{1}{2}{1}{3}", input.Id, separator, "<unnamed>", comp.PlayerName));
                        else returns.AppendLine(string.Format("{0}{1}{2}{1}{3}", input.Id, separator, input.PlayerName, comp.PlayerName));
                    }
                }
            }
            else MessageBox.Show("Nothing to compare or OF2 was not loaded.", "Nothing to compare", MessageBoxButtons.OK, MessageBoxIcon.Information);
            zapisSoubor(string.Format("{0}\\output\\PlayerDifferences.{1}", Application.StartupPath, ExtensionCombo.Text), HlavickaExport + returns.ToString());
        }

        void CompareWithOF2Changed(Object sender, System.EventArgs e)
        {
            // A chained assignment: the checkbox state both enables the comparison-type combo and
            // is saved to the setting.
            Nastaveni._CFG_ZapleSrovnaniProtiOF2 = logoComboBox.Enabled = logoCheckBoxTwo.Checked;
        }

        void ComparisonTypeChanged(Object sender, System.EventArgs e)
        {
            // The combo text must match these literals exactly. Any other text, including an empty
            // one, selects PlayersName.
            if (logoComboBox.Text == "Positin in OF") Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PositionInOF;
            else if (logoComboBox.Text == "Player's ID") Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PlayersID;
            else Nastaveni._CFG_TypSrovnaniProtiOF2 = PlayerComparisonType.PlayersName;
        }

        void RemoveAllCommentariesClick(Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Do you want to remove all commentaries?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only after a Yes answer. Every player's CommentaryRemove is called,
                // whatever commentary it had.
                foreach (PlayerPES player in _ListOfPlayers) player.CommentaryRemove();
                MessageBox.Show("All commentaries were removed", "Commenatries removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //Vlozit standardni emblemy
        void RestoreEmblemsFromOF2Click(Object sender, System.EventArgs e)
        {
            // The current emblem list is emptied first so the result holds only the OF2 entries,
            // in OF2 order.
            _ListOfEmblems.Clear();
            Emblem newEmblem;
            foreach (Emblem temp in _ListOfEmblemsOF2)
            {
                // Each OF2 emblem is copied into a new Emblem object, so the current list does not
                // hold the OF2 instances themselves.
                newEmblem = new Emblem();
                temp.CopyTo(newEmblem);
                _ListOfEmblems.Add(newEmblem);
            }
            RefreshEmblemButtons();
            // The button is disabled once the emblems have been restored.
            logoButtonFortyFive.Enabled = false;
        }

        //zmena teamtype z comboBoxu do tymu
        void TeamTypeChanged(Object sender, System.EventArgs e)
        {
            // Both guards prevent writing when no type or no team row is selected.
            if (comboBox_Teams_Type.SelectedIndex < 0) return;
            if (listViewTeams.FocusedItem == null) return;
            // Enum.Parse ignores case here. Combo text that is not a TeamType name makes it throw.
            _ListOfTeams[listViewTeams.FocusedItem.Index].TeamType = (TeamType)Enum.Parse(typeof(TeamType), comboBox_Teams_Type.Text, true);
        }

        private void FocusOnReturnKey(object sender, KeyEventArgs e)
        {
            // Pressing Return only moves focus to the contract box. Nothing is saved here.
            if (e.KeyCode == Keys.Return) contractMaskedTextBox.Focus();
        }

        private void ClearTeamPlayersClick(Object sender, System.EventArgs e)
        {
            int selectedId;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            // The menu item's Name chooses the team: a name containing "tym2toolstripmenuitem"
            // means teamComboBox and refreshes Tym2, and any other name means FirstTeamComboBox
            // with Tym1.
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                selectedId = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                selectedId = FirstTeamComboBox.SelectedIndex;
            }
            // A selected index of -1 or one past the team list does nothing and shows no message.
            if ((selectedId >= 0) && (selectedId < _ListOfTeams.Count))
            {
                if (TryClearTeamPlayers(_ListOfTeams[selectedId]))
                {
                    RefreshTeamLists(ref_type);
                    MessageBox.Show("All players were removed ...", "Players removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Linking is recalculated again after the refresh, so flags of players freed
                    // from the team are brought up to date.
                    RelinkPlayersToTeams();
                    return;
                }
                MessageBox.Show("Not allowed to remove players!", "Players not removed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        bool TryClearTeamPlayers(TeamPES aTym)
        {
            // Teams of type MlHide are never cleared and return false. For every other type all
            // slots are set to 0.
            if (aTym.TeamType != TeamType.MlHide)
            {
                // Linking is recalculated before and after the slots are zeroed, so the flags
                // match the team both before and after the change.
                RelinkPlayersToTeams();
                for (int k = 0; k < aTym.seznamHracuArray2.Length; k++) aTym.seznamHracuArray2[k] = 0;
                RelinkPlayersToTeams();
                return true;
            }
            return false;
        }

        int _ListTeam_PridatHrace(TeamPES aTym, bool backwardOrder)
        {
            // By default every slot counts. National and Classic teams count only the first
            // _TYM_narodak_pocetHracu slots.
            int limit = aTym.seznamHracuArray2.Length;
            switch (aTym.TeamType)
            {
                case TeamType.National: { limit = _TYM_narodak_pocetHracu; break; }
                case TeamType.Classic: { limit = _TYM_narodak_pocetHracu; break; }
            }
            //Zjisti kolik sloty hrace jsou prazdne
            int vybranoK = 0;
            // Counts empty slots inside the limit. For example, with a limit of 23 and 5 zeros
            // among slots 0 to 22, vybranoK is 5. This only caps how many players are added:
            // TryAssignFreePlayer fills the first empty slot anywhere in the array.
            for (int k = 0; k < limit; k++) if (aTym.seznamHracuArray2[k] == 0) vybranoK++;

            return AssignPlayersToTeamSlots(aTym, vybranoK, backwardOrder);
        }

        //Prida nalinkovane "2x" a zacina zepredu, pro backwardOrder od zadu
        int AssignPlayersToTeamSlots(TeamPES aTym, int vybranoK, bool backwardOrder)
        {
            // Players are placed in two passes. The first allows only recurring names (prefix "2x"
            // or "*fake*", or suffix "^2"), and the second allows any free player for the slots
            // still open.
            int pridano = 0;
            //DRUHA PREFERENCE - 2x, *Fake*
            for (int k = 0; k < vybranoK; k++)
            {
                if (TryAssignFreePlayer(aTym, backwardOrder, true)) pridano++;
            }

            //TRETI PREFERENCE - Cokoliv
            for (int k = pridano; k < vybranoK; k++)
            {
                if (TryAssignFreePlayer(aTym, backwardOrder, false)) pridano++;
            }
            // Linking is recalculated once at the end. During the passes, TryAssignFreePlayer sets
            // the flags itself so a player is not picked twice.
            RelinkPlayersToTeams();
            return pridano;
        }

        //Do prvniho prazdneho slotu da prvniho volneho hrace
        bool TryAssignFreePlayer(TeamPES aTym, bool backwardOrder, bool onlyRecurring)
        {
            // Only the first empty slot is used. The method returns after trying to fill it, so a
            // later empty slot is never reached in the same call.
            for (int t = 0; t < aTym.seznamHracuArray2.Length; t++)
            {
                if (aTym.seznamHracuArray2[t] != 0) continue;

                int i = 0;
                // A backward search starts 161 entries before the end when IsTeldarix() is true, so
                // those last 161 players are never picked. The loop condition is i > 0, so index 0
                // is never visited going backward. Going forward it starts at 0 and covers the
                // whole list.
                if (backwardOrder) i = IsTeldarix() ? _ListOfPlayers.Count - 161 : _ListOfPlayers.Count - 1;
                while (backwardOrder ? i > 0 : i < _ListOfPlayers.Count)
                {
                    PlayerPES pl = _ListOfPlayers[i];
                    // A candidate must be unlinked both as a national player and as a team player,
                    // and must have a positive Id.
                    if ((pl.nalinkovanyNarodak == false) && (pl.nalinkovanyTym == false) && (pl.Id > 0))
                    {
                        // When onlyRecurring is true, the prefixes "2x" and "*fake*" are matched
                        // without regard to case, while "^2" must end the name exactly. When
                        // onlyRecurring is false, the name is not checked.
                        if (!onlyRecurring || pl.PlayerName.ToLower().StartsWith("2x") || pl.PlayerName.ToLower().StartsWith("*fake*") || pl.PlayerName.EndsWith("^2"))
                        {
                            aTym.seznamHracuArray2[t] = pl.Id;
                            // Both flags are set at once so the next call in the same batch skips
                            // this player before RelinkPlayersToTeams runs.
                            pl.nalinkovanyNarodak = pl.nalinkovanyTym = true;
                            return true;
                        }
                    }
                    i += backwardOrder ? -1 : 1;
                }
                // No suitable player was found for the first empty slot, so nothing is placed.
                return false;
            }
            // Reached only when the team has no empty slot.
            return false;
        }


        void AddPlayersToTeamClick(Object sender, System.EventArgs e)
        {
            int idxTeam = -1;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                idxTeam = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                idxTeam = FirstTeamComboBox.SelectedIndex;
            }
            // A menu item whose Name contains "backwardorder" makes the search run from the end of
            // the player list.
            bool backwardOrder = ((ToolStripMenuItem)sender).Name.ToLower().Contains("backwardorder");
            if ((idxTeam >= 0) && (idxTeam < _ListOfTeams.Count))
            {
                int pridano = _ListTeam_PridatHrace(_ListOfTeams[idxTeam], backwardOrder);
                RefreshTeamLists(ref_type);
                // The count shown is the number of slots actually filled. It can be lower than the
                // number of empty slots if there are not enough free players.
                MessageBox.Show(pridano + " player(s) were added ...", "Players added", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Redraws the team views for the given RefreshTeamType, so a change is visible wherever
        /// that team is shown.
        /// </summary>
        void RefreshTeamLists(RefreshTeamType aType)
        {
            switch (aType)
            {
                case RefreshTeamType.Tym1:
                    {
                        s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, EventArgs.Empty);
                        // When both combos show the same team, the other view is refreshed too so
                        // the two stay identical.
                        if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                        {
                            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                        }
                        break;
                    }
                case RefreshTeamType.Tym2:
                    {
                        s_listbox_Tymy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                        if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                        {
                            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, EventArgs.Empty);
                        }
                        break;
                    }
                case RefreshTeamType.Oba:
                    {
                        s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, EventArgs.Empty);
                        s_listbox_Tymy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                        break;
                    }
                // VseVcetneHlavnihoListu refreshes the main player list and both team views.
                // HlavniList refreshes only the main player list.
                case RefreshTeamType.VseVcetneHlavnihoListu:
                    {
                        RefreshPlayerList(NationalTeamCombo, EventArgs.Empty);
                        s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, EventArgs.Empty);
                        s_listbox_Tymy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                        break;
                    }
                case RefreshTeamType.HlavniList:
                    {
                        RefreshPlayerList(NationalTeamCombo, EventArgs.Empty);
                        break;
                    }
            }
        }




        void RemoveNationalTeamPlayersClick(Object sender, System.EventArgs e)
        {
            int idxTeam = -1;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                idxTeam = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                idxTeam = FirstTeamComboBox.SelectedIndex;
            }
            if ((idxTeam >= 0) && (idxTeam < _ListOfTeams.Count))
            {
                // An empty returned string means no player was removed. Players are relinked only
                // when something was removed.
                string removedPlayers = RemoveLinkedPlayers(_ListOfTeams[idxTeam]);
                RefreshTeamLists(ref_type);
                if (removedPlayers.Length > 0)
                {
                    MessageBox.Show("Player(s):\n\n" + removedPlayers + "\n\n were removed ...", "Players removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RelinkPlayersToTeams();
                    return;
                }
                MessageBox.Show("No player linked to the national team found.", "No player to remove", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void EmptyClickHandler(Object sender, System.EventArgs e)
        {

        }

        void EnsureFileExists(String souborname)
        {
            // The exception is thrown with no message or file name. It only signals that the file
            // is missing.
            if (!System.IO.File.Exists(souborname)) throw new System.IO.FileNotFoundException();
        }

        void ImportPlayerNamesClick(Object sender, System.EventArgs e)
        {
            PlayerPES porovnane;
            StringBuilder porovnanyb = new StringBuilder();
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                // Each player is matched with the counterpart returned by NajdiHraceProSrovnani.
                // Names are compared without regard to case.
                porovnane = NajdiHraceProSrovnani(_ListOfPlayers[i]);

                if (_ListOfPlayers[i].PlayerName.ToLower() == porovnane.PlayerName.ToLower())
                {
                    porovnanyb.AppendLine(string.Format("{0}\t{1}\t{2}", "OK", _ListOfPlayers[i].PlayerName, porovnane.PlayerName));
                }
                else
                {
                    //Natavil
                    if ((_ListOfPlayers[i].PlayerName.ToLower() != porovnane.PlayerName.ToLower()) && (_ListOfPlayers[i].RegisteredPosition == porovnane.RegisteredPosition) && (_ListOfPlayers[i].Nationality == porovnane.Nationality))
                    {
                        porovnanyb.AppendLine(string.Format("{0}\t{1}\t{2}", "ZMENA", _ListOfPlayers[i].PlayerName, porovnane.PlayerName));
                        _ListOfPlayers[i].PlayerName = porovnane.PlayerName;
                        _ListOfPlayers[i].ShirtName = porovnane.ShirtName;
                    }
                    else
                    {
                        // Players with a different name and a different position or nationality
                        // keep their data and are listed as JINE.
                        porovnanyb.AppendLine(string.Format("{0}\t{1}\t{2}", "JINE", _ListOfPlayers[i].PlayerName, porovnane.PlayerName));
                    }
                }
            }
            // Rows are separated by tabs: status, current name, counterpart name.
            zapisSoubor(Application.StartupPath + @"\output\chytryImport.txt", porovnanyb.ToString());
        }

        private void AddTeamPlayerSuffixClick(object sender, EventArgs e)
        {
            int idxTeam = -1;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            // A Name containing "addsuffixtym" appends the text. Any other name puts it in front
            // of the player's name.
            bool add_suffix = ((ToolStripMenuItem)sender).Name.ToLower().Contains("addsuffixtym");
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                idxTeam = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                idxTeam = FirstTeamComboBox.SelectedIndex;
            }
            if ((idxTeam >= 0) && (idxTeam < _ListOfTeams.Count))
            {
                Forms.BaseInput bi = new Forms.BaseInput(Forms.BaseInput.ValueType.Text);
                bi.AcceptButtonText = "Append";
                // If the dialog is cancelled no name changes, but the team views are still
                // refreshed.
                if (bi.ShowDialog() == DialogResult.OK)
                {
                    string suffix = (string)bi.GetValue();
                    TeamPES vybranyTym = _ListOfTeams[idxTeam];

                    for (int t = 0; t < vybranyTym.seznamHracuArray2.Length; t++)
                        if (vybranyTym.seznamHracuArray2[t] != 0)
                        {
                            // The search stops at the first player whose Id matches the slot, so
                            // only that player is renamed.
                            for (int i = 0; i < _ListOfPlayers.Count; i++)
                            {
                                if (_ListOfPlayers[i].Id == vybranyTym.seznamHracuArray2[t])
                                {
                                    if (add_suffix)
                                    {
                                        // The text is added as typed, with no space inserted. For
                                        // example, "Novak" plus " B" gives "Novak B".
                                        _ListOfPlayers[i].PlayerName += suffix;
                                    }
                                    else
                                    {
                                        _ListOfPlayers[i].PlayerName = suffix + _ListOfPlayers[i].PlayerName;
                                    } break;
                                }
                            }
                        }
                }
                RefreshTeamLists(ref_type);
            }
        }
        private void RemoveTeamPlayerSuffixClick(object sender, EventArgs e)
        {
            int idxTeam = -1;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            // A Name containing "removesuffixtym" strips text from the end of the name. Any other
            // name strips it from the start.
            bool add_suffix = ((ToolStripMenuItem)sender).Name.ToLower().Contains("removesuffixtym");
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                idxTeam = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                idxTeam = FirstTeamComboBox.SelectedIndex;
            }
            if ((idxTeam >= 0) && (idxTeam < _ListOfTeams.Count))
            {
                Forms.BaseInput bi = new Forms.BaseInput(Forms.BaseInput.ValueType.Text);
                bi.AcceptButtonText = "Remove";
                if (bi.ShowDialog() == DialogResult.OK)
                {
                    string suffix = (string)bi.GetValue();
                    TeamPES vybranyTym = _ListOfTeams[idxTeam];

                    for (int t = 0; t < vybranyTym.seznamHracuArray2.Length; t++)
                        if (vybranyTym.seznamHracuArray2[t] != 0)
                        {
                            for (int i = 0; i < _ListOfPlayers.Count; i++)
                            {
                                if (_ListOfPlayers[i].Id == vybranyTym.seznamHracuArray2[t])
                                {
                                    if (add_suffix)
                                    {
                                        // The name changes only if it really ends with the text.
                                        // For example, "Novak B" with " B" becomes "Novak", and
                                        // trailing spaces left behind are trimmed. An empty text
                                        // matches every name and only trims trailing spaces.
                                        if (_ListOfPlayers[i].PlayerName.EndsWith(suffix))
                                            _ListOfPlayers[i].PlayerName = _ListOfPlayers[i].PlayerName.Substring(0, _ListOfPlayers[i].PlayerName.Length - suffix.Length).TrimEnd();
                                    }
                                    else
                                    {
                                        // The prefix case keeps the rest of the name after the
                                        // removed text and trims leading spaces. For example, "X
                                        // Novak" with "X" becomes "Novak".
                                        if (_ListOfPlayers[i].PlayerName.StartsWith(suffix))
                                            _ListOfPlayers[i].PlayerName = _ListOfPlayers[i].PlayerName.Substring(suffix.Length, _ListOfPlayers[i].PlayerName.Length - suffix.Length).TrimStart();
                                    } break;
                                }
                            }
                        }
                }
                RefreshTeamLists(ref_type);
            }
        }

        private void AdjustTeamAbilitiesClick(object sender, EventArgs e)
        {
            int idxTeam = -1;
            RefreshTeamType ref_type = RefreshTeamType.Tym1;
            // A Name containing "increase" adds the configured step, and any other name subtracts
            // it. For example, with _CFG_defaultAdjustValue 2 the change is -2 or +2.
            bool increase = ((ToolStripMenuItem)sender).Name.ToLower().Contains("increase");
            int adj_value = -Nastaveni._CFG_defaultAdjustValue;
            if (increase) adj_value = Nastaveni._CFG_defaultAdjustValue;

            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                idxTeam = teamComboBox.SelectedIndex;
                ref_type = RefreshTeamType.Tym2;
            }
            else
            {
                idxTeam = FirstTeamComboBox.SelectedIndex;
            }
            if ((idxTeam >= 0) && (idxTeam < _ListOfTeams.Count))
            {
                TeamPES vybranyTym = _ListOfTeams[idxTeam];

                for (int t = 0; t < vybranyTym.seznamHracuArray2.Length; t++)
                    if (vybranyTym.seznamHracuArray2[t] != 0)
                    {
                        // Players are found by slot Id. The first match is adjusted and the search
                        // stops, so each filled slot changes one player.
                        for (int i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            if (_ListOfPlayers[i].Id == vybranyTym.seznamHracuArray2[t])
                            {
                                PlayerPES pl = _ListOfPlayers[i];
                                AddToAllAbilities(pl, adj_value);
                                break;
                            }
                        }
                    }
                RefreshTeamLists(ref_type);
                // The team name in the message is taken from Names at the chosen language index
                // _CFG_zvolenyJazyk.
                MessageBox.Show("Abilities were changed by " + adj_value + " point.\n\nTeam: " + _ListOfTeams[idxTeam].Names[Nastaveni._CFG_zvolenyJazyk], "Abilities chaged", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds the same amount to each of the 23 ability properties listed. This method does no
        /// range check, so any limit is left to the PlayerPES properties.
        /// </summary>
        void AddToAllAbilities(PlayerPES pl, int adj_value)
        {
            pl.ExplosivePower += adj_value;
            pl.Attack += adj_value;
            pl.BodyBalance += adj_value;
            pl.Defence += adj_value;
            pl.DribbleAccuracy += adj_value;
            pl.DribbleSpeed += adj_value;
            pl.PlaceKicking += adj_value;
            pl.GoalKeepingSkill += adj_value;
            pl.HeaderAccuracy += adj_value;
            pl.Jump += adj_value;
            pl.LongPassAccuracy += adj_value;
            pl.LongPassSpeed += adj_value;
            pl.Tenacity += adj_value;
            pl.Responsiveness += adj_value;
            pl.ShortPassAccuracy += adj_value;
            pl.ShortPassSpeed += adj_value;
            pl.ShotAccuracy += adj_value;
            pl.KickingPower += adj_value;
            pl.Stamina += adj_value;
            pl.Swerve += adj_value;
            pl.Teamwork += adj_value;
            pl.BallControl += adj_value;
            pl.TopSpeed += adj_value;
        }

        /// <summary>
        /// Gives all 23 ability properties one value. A C# chained assignment passes along the
        /// assigned value, not a value read back from a getter.
        /// </summary>
        void SetAllAbilities(PlayerPES pl, int adj_value)
        {
            pl.ExplosivePower = pl.Attack = pl.BodyBalance = pl.Defence = pl.DribbleAccuracy = pl.DribbleSpeed
            = pl.PlaceKicking = pl.GoalKeepingSkill = pl.HeaderAccuracy = pl.Jump = pl.LongPassAccuracy = pl.LongPassSpeed
            = pl.Tenacity = pl.Responsiveness = pl.ShortPassAccuracy = pl.ShortPassSpeed = pl.ShotAccuracy
            = pl.KickingPower = pl.Stamina = pl.Swerve = pl.Teamwork = pl.BallControl = pl.TopSpeed
            = adj_value;
        }

        void SwapTeamPlayersClick(Object sender, System.EventArgs e)
        {
            // Swapping a team with itself is refused with a message. The views are refreshed in
            // both cases.
            if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex) MessageBox.Show("Team 1 = Team 2!");
            else
            {
                this.Cursor = Cursors.WaitCursor;
                nahravani nah = new nahravani(this);
                nah.labelLoadInfo.Text = "Swapping players ...";
                nah.Owner = this;
                nah.Show();
                Application.DoEvents();
                // SwapTeamPlayers gets the two selected team indexes in the order team 1, team 2.
                SwapTeamPlayers(FirstTeamComboBox.SelectedIndex, teamComboBox.SelectedIndex);
                nah.Close();
                this.Cursor = Cursors.Default;
            }
            RefreshTeamLists(RefreshTeamType.Oba);
        }

        private void PlayerNameModeChanged(object sender, EventArgs e)
        {
            // The first checked radio button in this order decides the mode. If none is checked,
            // the mode falls back to NoChanges.
            if (commentaryLangFourRadio.Checked) Nastaveni._CFG_playerNames = NameType.FirstUp;
            else if (commentaryLangTwoRadio.Checked) Nastaveni._CFG_playerNames = NameType.ToLower;
            else if (commentaryLangOneRadio.Checked) Nastaveni._CFG_playerNames = NameType.NoChanges;
            else if (logoRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.Special;
            else if (commentaryLangThreeRadio.Checked) Nastaveni._CFG_playerNames = NameType.ToUpper;
            else Nastaveni._CFG_playerNames = NameType.NoChanges;
            textBox_InfoLabelVMenu.Text = "New player name mode: " + Nastaveni._CFG_playerNames.ToString();
        }
        private void TeamNameModeChanged(object sender, EventArgs e)
        {
            // The same scheme as the player name mode, using the second set of radio buttons for
            // team names.
            if (commentaryFifthRadio.Checked) Nastaveni._CFG_teamNames = NameType.FirstUp;
            else if (commentaryThirdRadio.Checked) Nastaveni._CFG_teamNames = NameType.ToLower;
            else if (commentarySecondRadio.Checked) Nastaveni._CFG_teamNames = NameType.NoChanges;
            else if (commentaryFirstRadio.Checked) Nastaveni._CFG_teamNames = NameType.Special;
            else if (commentaryFourthRadio.Checked) Nastaveni._CFG_teamNames = NameType.ToUpper;
            else Nastaveni._CFG_teamNames = NameType.NoChanges;
            textBox_InfoLabelVMenu.Text = "New team name mode: " + Nastaveni._CFG_teamNames.ToString();
        }

        private void ExportAddedPlayersClick(Object sender, System.EventArgs e)
        {
            PlayerPES porovnane;
            StringBuilder porovnanyb = new StringBuilder();

            // The header uses the configured CSV separator: ID, OLD, NEW.
            porovnanyb.AppendLine(string.Format("ID{0}OLD{0}NEW", comboBox_Setting_CSVoddelovac.Text));

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                porovnane = NajdiHraceProSrovnani(_ListOfPlayers[i]);

                // Only players whose name differs from their counterpart, ignoring case, are
                // listed.
                if (!(_ListOfPlayers[i].PlayerName.ToLower() == porovnane.PlayerName.ToLower()))
                {
                    //Natavil
                    if ((_ListOfPlayers[i].PlayerName.ToLower() != porovnane.PlayerName.ToLower()) && (_ListOfPlayers[i].RegisteredPosition == porovnane.RegisteredPosition) && (_ListOfPlayers[i].Nationality == porovnane.Nationality))
                    {
                        // Each row holds the Id, the current name with (ClubName2,klubNarodak),
                        // and the counterpart name with its own pair. With ";" as separator a row
                        // looks like "12;A (c,n);B (c2,n2)".
                        porovnanyb.AppendLine(string.Format("{1}{0}{2} ({4},{5}){0}{3} ({6},{7})", comboBox_Setting_CSVoddelovac.Text, _ListOfPlayers[i].Id, _ListOfPlayers[i].PlayerName, porovnane.PlayerName, _ListOfPlayers[i].ClubName2, _ListOfPlayers[i].klubNarodak, porovnane.ClubName2, porovnane.klubNarodak));
                        // As in the import, matching position and nationality makes the player
                        // take the counterpart's name and shirt name. Otherwise the row is written
                        // with no change.
                        _ListOfPlayers[i].PlayerName = porovnane.PlayerName;
                        _ListOfPlayers[i].ShirtName = porovnane.ShirtName;
                    }
                    else
                    {
                        porovnanyb.AppendLine(string.Format("{1}{0}{2} ({4},{5}){0}{3} ({6},{7})", comboBox_Setting_CSVoddelovac.Text, _ListOfPlayers[i].Id, _ListOfPlayers[i].PlayerName, porovnane.PlayerName, _ListOfPlayers[i].ClubName2, _ListOfPlayers[i].klubNarodak, porovnane.ClubName2, porovnane.klubNarodak));
                    }
                }
            }
            zapisSoubor(string.Format("{0}\\output\\added_players.{1}", Application.StartupPath, ExtensionCombo.Text), porovnanyb.ToString());
        }

        //pouze max hairslot nerozlinkovanych hracu
        private void _CALCULATE_HAIR_MAX_I_OnClick(Object sender, System.EventArgs e)
        {
            // Players whose hair is linked are skipped. If no unlinked player has a HairSlot above
            // 0, the result shown is 0.
            int max = 0;
            foreach (PlayerPES pl in _ListOfPlayers)
            {
                if (!pl.IsHairLinked && pl.HairSlot > max) max = pl.HairSlot;
            }
            MessageBox.Show("Max: " + max, "Max HairSlot", MessageBoxButtons.OK);
        }

        //Relink chant teamu
        void EditChantsClick(Object sender, System.EventArgs e)
        {
            // Nothing happens without a focused team row. The row's index is used as the team
            // index.
            if (listViewTeams.FocusedItem == null) return;
            ShowChantsDialog(listViewTeams.FocusedItem.Index);
        }

        void ShowChantsDialog(int idxTym)
        {
            // The dialog is disposed when the block ends. The team view is reloaded only after OK.
            using (editor.Forms.ChantsRelink cr = new editor.Forms.ChantsRelink(idxTym))
            {
                if (cr.ShowDialog() == DialogResult.OK)
                {
                    Teams_List_SelectedIndexChanged(listViewTeams, EventArgs.Empty);
                }
            }
        }

        private void StadiumSelectionReset(Object sender, EventArgs e)
        {
            // For the home ground setting, the operator list is reduced to "=" only. For any other
            // setting the list is left as it is.
            if (TeamSettingCombo.Text == "Home ground (Stadium)")
            {
                comboBoxAdjustProperty.Items.Clear();
                comboBoxAdjustProperty.Items.Add("=");
            }
            // The first item is selected whenever the list has any, so the combo is never left
            // without a selection.
            if (comboBoxAdjustProperty.Items.Count > 0) comboBoxAdjustProperty.SelectedIndex = 0;
        }

        private void PopulateStadiumItems(Object sender, EventArgs e)
        {
            if (TeamSettingCombo.Text == "Home ground (Stadium)")
            {
                comboBox_TeamAdjust_Value.Items.Clear();
                // "Random" is always item 0, so the stadiums follow from index 1 in
                // _ListOfStadiums order.
                comboBox_TeamAdjust_Value.Items.Add("Random");
                foreach (StadiumPES stad in _ListOfStadiums)
                    comboBox_TeamAdjust_Value.Items.Add(String.Format("{0}{2}{1}", stad.GameValue, (String.IsNullOrEmpty(stad.Name) ? stad.DefaultName : stad.Name), " - "));
            }
            if (comboBox_TeamAdjust_Value.Items.Count > 0) comboBox_TeamAdjust_Value.SelectedIndex = 0;
        }

    }
}
