/*
 * Fills, filters and sorts the main window's player list view from _ListOfPlayers.
 * RefreshPlayerList chooses a branch by the exact text of FilterComboBox. Most branches first call
 * a counting method, size an array by the result, then rescan the list with the same test to build
 * rows of display name, Id, six-digit record index and nationality. The two duplicate scans set
 * each player's duplikatni flag, and the refresh reads those flags back, so the scan must finish
 * before its fill loop. Long scans show a nahravani dialog whose progress bar steps once per
 * player, and call Application.DoEvents so the window keeps repainting.
 */
using editor.Data;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow : editor.Forms.MyIcconedForm, Contracts.IEditorWindow
    {
        //Najit duplikaty
        private int CountDuplicatesByName()
        {
            // Flags each player whose non-empty name and nationality equal those of some player
            // with a different Id, and returns how many were flagged. RefreshPlayerList sizes its
            // array by this result, so it must equal the number of flags left set. Both members of
            // a pair count: with A (Id 1, "X", nationality 5), B (Id 2, "X", 5) and C (Id 3, "Y",
            // 5), A and B are flagged and the result is 2.
            int duplikatnich_hracu = 0;
            // The dialog is created with this window as its argument. finally closes it, and the
            // using block then disposes it.
            using (nahravani trieda_novehookna = new nahravani(this))
            {
                try
                {
                    // Showing the dialog and then pumping messages once lets it paint before the
                    // scan takes over the UI thread.
                    trieda_novehookna.Show();
                    Application.DoEvents();
                    trieda_novehookna.progressBar.Visible = true;
                    // Minimum is set to 0 first and Value then takes that 0. Maximum is the player
                    // count, so adding one step per outer iteration ends the bar exactly at
                    // Maximum.
                    trieda_novehookna.progressBar.Value = trieda_novehookna.progressBar.Minimum = 0;
                    trieda_novehookna.progressBar.Maximum = _ListOfPlayers.Count;
                    trieda_novehookna.labelLoadInfo.Text = "Looking for duplicated players ...";
                    trieda_novehookna.Refresh();
                    int pocitadlo_hracu;
                    for (pocitadlo_hracu = 0; pocitadlo_hracu < _ListOfPlayers.Count; pocitadlo_hracu++)
                    {
                        // The flag is cleared before the player is tested, so a mark left by an
                        // earlier scan, including the ability scan, is not counted again.
                        _ListOfPlayers[pocitadlo_hracu].duplikatni = false;
                        // The inner loop also visits the outer player itself; only the Id
                        // inequality below stops a player from matching itself.
                        for (int porovnavany_hrac = 0; porovnavany_hrac < _ListOfPlayers.Count; porovnavany_hrac++)
                        {
                            // Only the outer player's name is checked for emptiness. An inner
                            // player with an empty name can't equal a non-empty name anyway, so
                            // unnamed players are never flagged.
                            if (_ListOfPlayers[pocitadlo_hracu].PlayerName == _ListOfPlayers[porovnavany_hrac].PlayerName &&
                                _ListOfPlayers[pocitadlo_hracu].Nationality == _ListOfPlayers[porovnavany_hrac].Nationality &&
                                _ListOfPlayers[pocitadlo_hracu].Id != _ListOfPlayers[porovnavany_hrac].Id && 
                                _ListOfPlayers[pocitadlo_hracu].PlayerName != "")
                            {
                                _ListOfPlayers[pocitadlo_hracu].duplikatni = true;
                                duplikatnich_hracu++;
                                // Leaving at the first match counts each player at most once,
                                // however many copies exist: three players sharing name and
                                // nationality give 3, not 6.
                                break;
                            }
                        }
                        // One step per outer player, matched or not, keeps the bar in line with
                        // Maximum.
                        trieda_novehookna.progressBar.Value += 1;
                        Application.DoEvents();
                    }
                }
                catch (System.Exception e)
                {
                    // After an exception is logged and shown, the method still returns the count
                    // reached so far and writes the status text below.
                    LOG.Exception(e, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show("Exception: " + e.Message + "\r\n" + e.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    // Runs whether or not the scan threw, so the cursor is restored and the dialog
                    // closed on both paths.
                    this.Cursor = Cursors.Default;
                    trieda_novehookna.Close();
                }
            }

            // Both branches return the same count; they differ only in the status text written to
            // textBox_InfoLabelVMenu.
            if (duplikatnich_hracu > 0)
            {
                textBox_InfoLabelVMenu.Text = duplikatnich_hracu.ToString() + " possible duplicates";
                return duplikatnich_hracu;
            }
            else
            {
                textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
                return duplikatnich_hracu;
            }
        }
        /// <summary>
        /// Flags each player whose 36 compared fields all equal those of a player with a different
        /// Id: 24 ability values, the position fields CF through GK, and RegisteredPosition. Names
        /// serve only to skip. The outer player is left out when its name is empty or, once
        /// lowered, starts with "player", as with "Player 12" or "PLAYER". The inner player's name
        /// is not checked, so a named player identical to a "Player 12" record is still flagged.
        /// The result sizes RefreshPlayerList's array, as in the name scan.
        /// </summary>
        private int CountDuplicatesByAbilities()
        {
            int duplikatnich_hracu = 0;
            using (nahravani trieda_novehookna = new nahravani(this))
            {
                try
                {
                    trieda_novehookna.Show();
                    Application.DoEvents();
                    trieda_novehookna.progressBar.Visible = true;
                    trieda_novehookna.progressBar.Value = trieda_novehookna.progressBar.Minimum = 0;
                    trieda_novehookna.progressBar.Maximum = _ListOfPlayers.Count;
                    trieda_novehookna.labelLoadInfo.Text = "Looking for duplicated players ...";
                    trieda_novehookna.Refresh();
                    int pocitadlo_hracu;
                    for (pocitadlo_hracu = 0; pocitadlo_hracu < _ListOfPlayers.Count; pocitadlo_hracu++)
                    {
                        // Cleared before testing, as in the name scan, so only this scan's matches
                        // remain flagged.
                        _ListOfPlayers[pocitadlo_hracu].duplikatni = false;
                        for (int porovnavany_hrac = 0; porovnavany_hrac < _ListOfPlayers.Count; porovnavany_hrac++)
                        {
                            // The && chain stops at the first unequal field, so most pairs are
                            // rejected after a few comparisons. The Id test, the "player" prefix
                            // test and the empty-name test come last and run only for pairs whose
                            // fields all match.
                            if (_ListOfPlayers[pocitadlo_hracu].AttackAwareness == _ListOfPlayers[porovnavany_hrac].AttackAwareness &&
                                _ListOfPlayers[pocitadlo_hracu].DefenceAwareness == _ListOfPlayers[porovnavany_hrac].DefenceAwareness &&
                                _ListOfPlayers[pocitadlo_hracu].ExplosivePower == _ListOfPlayers[porovnavany_hrac].ExplosivePower &&
                                _ListOfPlayers[pocitadlo_hracu].Attack == _ListOfPlayers[porovnavany_hrac].Attack &&
                                _ListOfPlayers[pocitadlo_hracu].BodyBalance == _ListOfPlayers[porovnavany_hrac].BodyBalance &&
                                _ListOfPlayers[pocitadlo_hracu].Condition == _ListOfPlayers[porovnavany_hrac].Condition &&
                                _ListOfPlayers[pocitadlo_hracu].Defence == _ListOfPlayers[porovnavany_hrac].Defence &&
                                _ListOfPlayers[pocitadlo_hracu].DribbleAccuracy == _ListOfPlayers[porovnavany_hrac].DribbleAccuracy &&
                                _ListOfPlayers[pocitadlo_hracu].DribbleSpeed == _ListOfPlayers[porovnavany_hrac].DribbleSpeed &&
                                _ListOfPlayers[pocitadlo_hracu].PlaceKicking == _ListOfPlayers[porovnavany_hrac].PlaceKicking &&
                                _ListOfPlayers[pocitadlo_hracu].Jump == _ListOfPlayers[porovnavany_hrac].Jump &&
                                _ListOfPlayers[pocitadlo_hracu].LongPassAccuracy == _ListOfPlayers[porovnavany_hrac].LongPassAccuracy &&
                                _ListOfPlayers[pocitadlo_hracu].LongPassSpeed == _ListOfPlayers[porovnavany_hrac].LongPassSpeed &&
                                _ListOfPlayers[pocitadlo_hracu].Tenacity == _ListOfPlayers[porovnavany_hrac].Tenacity &&
                                _ListOfPlayers[pocitadlo_hracu].Responsiveness == _ListOfPlayers[porovnavany_hrac].Responsiveness &&
                                _ListOfPlayers[pocitadlo_hracu].ShortPassAccuracy == _ListOfPlayers[porovnavany_hrac].ShortPassAccuracy &&
                                _ListOfPlayers[pocitadlo_hracu].ShortPassSpeed == _ListOfPlayers[porovnavany_hrac].ShortPassSpeed &&
                                _ListOfPlayers[pocitadlo_hracu].ShotAccuracy == _ListOfPlayers[porovnavany_hrac].ShotAccuracy &&
                                _ListOfPlayers[pocitadlo_hracu].KickingPower == _ListOfPlayers[porovnavany_hrac].KickingPower &&
                                _ListOfPlayers[pocitadlo_hracu].Stamina == _ListOfPlayers[porovnavany_hrac].Stamina &&
                                _ListOfPlayers[pocitadlo_hracu].Swerve == _ListOfPlayers[porovnavany_hrac].Swerve &&
                                _ListOfPlayers[pocitadlo_hracu].Teamwork == _ListOfPlayers[porovnavany_hrac].Teamwork &&
                                _ListOfPlayers[pocitadlo_hracu].BallControl == _ListOfPlayers[porovnavany_hrac].BallControl &&
                                _ListOfPlayers[pocitadlo_hracu].TopSpeed == _ListOfPlayers[porovnavany_hrac].TopSpeed &&
                                _ListOfPlayers[pocitadlo_hracu].CF == _ListOfPlayers[porovnavany_hrac].CF &&
                                _ListOfPlayers[pocitadlo_hracu].SS == _ListOfPlayers[porovnavany_hrac].SS &&
                                _ListOfPlayers[pocitadlo_hracu].LWF == _ListOfPlayers[porovnavany_hrac].LWF &&
                                _ListOfPlayers[pocitadlo_hracu].AM == _ListOfPlayers[porovnavany_hrac].AM &&
                                _ListOfPlayers[pocitadlo_hracu].CMF == _ListOfPlayers[porovnavany_hrac].CMF &&
                                _ListOfPlayers[pocitadlo_hracu].DMF == _ListOfPlayers[porovnavany_hrac].DMF &&
                                _ListOfPlayers[pocitadlo_hracu].LMF == _ListOfPlayers[porovnavany_hrac].LMF &&
                                _ListOfPlayers[pocitadlo_hracu].LB == _ListOfPlayers[porovnavany_hrac].LB &&
                                _ListOfPlayers[pocitadlo_hracu].CB == _ListOfPlayers[porovnavany_hrac].CB &&
                                _ListOfPlayers[pocitadlo_hracu].SWP == _ListOfPlayers[porovnavany_hrac].SWP &&
                                _ListOfPlayers[pocitadlo_hracu].GK == _ListOfPlayers[porovnavany_hrac].GK &&
                                _ListOfPlayers[pocitadlo_hracu].RegisteredPosition == _ListOfPlayers[porovnavany_hrac].RegisteredPosition &&
                                _ListOfPlayers[pocitadlo_hracu].Id != _ListOfPlayers[porovnavany_hrac].Id &&
                                !_ListOfPlayers[pocitadlo_hracu].PlayerName.ToLower().StartsWith("player") && 
                                _ListOfPlayers[pocitadlo_hracu].PlayerName != "")
                            {
                                _ListOfPlayers[pocitadlo_hracu].duplikatni = true;
                                duplikatnich_hracu++;
                                // The break keeps each player counted at most once, whatever the
                                // number of identical copies.
                                break;
                            }
                        }
                        trieda_novehookna.progressBar.Value += 1;
                        Application.DoEvents();
                    }
                }
                catch (System.Exception e)
                {
                    // Handled as in the name scan; the partial count is still returned below.
                    LOG.Exception(e, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show("Exception: " + e.Message + "\r\n" + e.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    trieda_novehookna.Close();
                }
            }

            // Status text and return value follow the same rule as the name scan.
            if (duplikatnich_hracu > 0)
            {
                textBox_InfoLabelVMenu.Text = duplikatnich_hracu.ToString() + " possible duplicates";
                return duplikatnich_hracu;
            }
            else
            {
                textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
                return duplikatnich_hracu;
            }
        }

        /// <summary>
        /// AbecedniRazeni acts as a two-state toggle. When it is 0, the click sorts with
        /// ListViewItemComparer(0) and sets it to 1. Any other value sorts with
        /// ListViewItemComparer(2) and resets it to 0. In the rows RefreshPlayerList builds,
        /// position 0 holds the display name and position 2 the zero-padded record index.
        /// </summary>
        private void OnSortClicked(object sender, System.EventArgs e)
        {
            if (AbecedniRazeni == 0)
            {
                // The sorter is replaced before Sort is called, so each click orders the current
                // items by the newly chosen comparer.
                PlayerListView.ListViewItemSorter = new ListViewItemComparer(0);
                PlayerListView.Sort();
                AbecedniRazeni = 1;
                // The button's image index records which comparer was applied last: 7 after
                // comparer 0, 8 after comparer 2.
                SortButton.ImageIndex = 7;
            }
            else
            {
                PlayerListView.ListViewItemSorter = new ListViewItemComparer(2);
                PlayerListView.Sort();
                AbecedniRazeni = 0;
                SortButton.ImageIndex = 8;
            }
        }

        /// <summary>
        /// Rebuilds every row from scratch on each call. The branch tests compare
        /// FilterComboBox.Text with these literals exactly, so combo item texts must match them in
        /// case and punctuation. Any other text falls through to the nationality filter at the end.
        /// </summary>
        private void RefreshPlayerList(object sender, System.EventArgs e)
        {
            // Items are cleared first. BeginUpdate pairs with the EndUpdate at the end of the
            // method, so the view is not redrawn for each added row.
            PlayerListView.Items.Clear();
            PlayerListView.BeginUpdate();
            if (FilterComboBox.Text == "Duplicated?")
            {
                // Must run before the loop below, which reads the duplikatni flags this call has
                // just set.
                int pocet_duplikatu = CountDuplicatesByName();

                //Zvyrazneni duplikatu
                int pocitadlo_hracu_2 = 0;
                // The fill index advances only on flagged players, so it fills slots 0 through
                // count minus 1 when the count equals the number of flags.
                ListViewItem[] myResults = new ListViewItem[pocet_duplikatu];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    if (preload2.duplikatni == true)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        // Display text is the name when it is non-empty. Otherwise a placeholder
                        // is built from the Id: an empty-named player with Id 517 and PlayerType
                        // "Edited" shows "<edited_517>", and with any other type "<unnamed_517>".
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        // The record index is padded to six digits, so record 42 becomes "000042".
                        // Sorting this column as text then orders indices below 1,000,000 by
                        // number.
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "Duplicated? (by abilities)")
            {
                // Same fill as the name branch, but the flags come from the ability scan.
                int pocet_duplikatu = CountDuplicatesByAbilities();

                //Zvyrazneni duplikatu
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_duplikatu];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    if (preload2.duplikatni == true)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "ML Young")
            {
                // The array is sized by CountMlYouth. The fill test below accepts PlayerType "ML
                // Youth", so the count must equal the number of players of that type.
                int pocet_hracu_vyhledat = CountMlYouth();

                // Display items in the ListView.
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    if (preload2.PlayerType == "ML Youth")
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
           else if ( FilterComboBox.Text == "Free Players (with national)")
            {
                ObsoleteStub();

                // The array size comes from CountFreeWithNational. It must equal the number of
                // players passing the test below.
                int pocet_hracu_vyhledat = CountFreeWithNational();

                // Display items in the ListView.
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // A player is kept when its type is none of "ML Youth", "ML Default", "Team
                    // staff" or "Unusable", nalinkovanyTym is false and nalinkovanyNarodak is
                    // true.
                    if (preload2.PlayerType != "ML Youth" && preload2.PlayerType != "ML Default" && preload2.PlayerType != "Team staff" &&
                        preload2.PlayerType != "Unusable" && preload2.nalinkovanyTym == false && preload2.nalinkovanyNarodak == true)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "Free Agents")
            {
                ObsoleteStub();

                // The array size comes from CountFreeAgents. It must equal the number passing the
                // test below.
                int pocet_hracu_vyhledat = CountFreeAgents();

                // Display items in the ListView.
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // Same type exclusions as the previous filter. Both nalinkovanyNarodak and
                    // nalinkovanyTym must be false.
                    if (preload2.PlayerType != "ML Youth" && preload2.PlayerType != "ML Default" && preload2.PlayerType != "Team staff" &&
                        preload2.PlayerType != "Unusable" && preload2.nalinkovanyNarodak == false && preload2.nalinkovanyTym == false)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "Free Players (czech)")
            {
                ObsoleteStub();

                // CountFreeByNationality takes the nationality value that the fill test below also
                // compares against.
                int pocet_hracu_vyhledat = CountFreeByNationality(Hodnoty.NARODNOST_INDEX_CZE);

                // Display items in the ListView.
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // The type test here excludes only "ML Youth", "ML Default" and "Team staff".
                    // A player typed "Unusable" passes when both link flags are false and its
                    // nationality is Hodnoty.NARODNOST_INDEX_CZE.
                    if (preload2.PlayerType != "ML Youth" && preload2.PlayerType != "ML Default" && preload2.PlayerType != "Team staff" &&
                        preload2.nalinkovanyNarodak == false && preload2.nalinkovanyTym == false && preload2.Nationality == Hodnoty.NARODNOST_INDEX_CZE)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "Free Players (slovak)")
            {
                ObsoleteStub();

                // Same as the czech branch, with Hodnoty.NARODNOST_INDEX_SVK as the nationality.
                int pocet_hracu_vyhledat = CountFreeByNationality(Hodnoty.NARODNOST_INDEX_SVK);

                // Display items in the ListView.
                int pocitadlo_hracu_2 = 0;
                ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // Same three type exclusions and link test as the czech branch; only the
                    // nationality value differs.
                    if (preload2.PlayerType != "ML Youth" && preload2.PlayerType != "ML Default" && preload2.PlayerType != "Team staff" &&
                        preload2.nalinkovanyNarodak == false && preload2.nalinkovanyTym == false && preload2.Nationality == Hodnoty.NARODNOST_INDEX_SVK)
                    {
                        myResults[pocitadlo_hracu_2] = new ListViewItem();
                        if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                        else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                        pocitadlo_hracu_2++;
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else if (FilterComboBox.Text == "Team Staff")
            {
                // Counting and filling both run inside this try. If either throws, AddRange is
                // skipped and the list keeps no rows from this branch.
                using (nahravani trieda_novehookna = new nahravani(this))
                {
                    try
                    {
                        Application.DoEvents();
                        trieda_novehookna.progressBar.Visible = true;
                        trieda_novehookna.progressBar.Value = trieda_novehookna.progressBar.Minimum = 0;
                        trieda_novehookna.progressBar.Maximum = _ListOfPlayers.Count;
                        trieda_novehookna.labelLoadInfo.Text = "Looking for Team staffs ...";
                        trieda_novehookna.Refresh();

                        // The array size comes from CountTeamStaff. It must equal the number of
                        // players whose PlayerType is "Team staff".
                        int pocet_hracu_vyhledat = CountTeamStaff();

                        // Display items in the ListView.
                        int pocitadlo_hracu_2 = 0;
                        ListViewItem[] myResults = new ListViewItem[pocet_hracu_vyhledat];
                        for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                        {
                            PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                            if (preload2.PlayerType == "Team staff")
                            {
                                myResults[pocitadlo_hracu_2] = new ListViewItem();
                                if (preload2.PlayerName.Length > 0) myResults[pocitadlo_hracu_2].Text = preload2.PlayerName;
                                else if (preload2.PlayerType == "Edited") myResults[pocitadlo_hracu_2].Text = "<edited_" + preload2.Id + ">";
                                else myResults[pocitadlo_hracu_2].Text = "<unnamed_" + preload2.Id + ">";
                                myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Id.ToString());
                                myResults[pocitadlo_hracu_2].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                                myResults[pocitadlo_hracu_2].SubItems.Add(preload2.Nationality.ToString());
                                pocitadlo_hracu_2++;
                            }
                            // The bar steps once per record, so it reaches Maximum, the player
                            // count, when the loop ends.
                            trieda_novehookna.progressBar.Value += 1;
                            Application.DoEvents();
                        }
                        PlayerListView.Items.AddRange(myResults);

                    }
                    catch (System.Exception cc)
                    {
                        LOG.Exception(cc, System.Reflection.MethodBase.GetCurrentMethod().Name);
                        MessageBox.Show("Exception: " + cc.Message + "\r\n" + cc.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        trieda_novehookna.Close();
                    }
                }
            }
            else if (FilterComboBox.Text == "ALL PLAYERS")
            {
                // Display items in the ListView.

                ListViewItem[] myResults = new ListViewItem[_ListOfPlayers.Count];
                // Every player gets a row, so slot i holds record i and no counting pass is
                // needed.
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    myResults[pocitadlo_zaznamu] = new ListViewItem();
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // An empty name gets the same "<edited_Id>" or "<unnamed_Id>" placeholder as
                    // in the other branches.
                    if (preload2.PlayerName == "")
                    {
                        if (preload2.PlayerType == "Edited") myResults[pocitadlo_zaznamu].Text = "<edited_" + preload2.Id + ">";
                        else myResults[pocitadlo_zaznamu].Text = "<unnamed_" + preload2.Id + ">";
                        myResults[pocitadlo_zaznamu].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_zaznamu].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_zaznamu].SubItems.Add(preload2.Nationality.ToString());
                    }
                    else
                    {
                        myResults[pocitadlo_zaznamu].Text = preload2.PlayerName;
                        myResults[pocitadlo_zaznamu].SubItems.Add(preload2.Id.ToString());
                        myResults[pocitadlo_zaznamu].SubItems.Add(pocitadlo_zaznamu.ToString("000000"));
                        myResults[pocitadlo_zaznamu].SubItems.Add(preload2.Nationality.ToString());
                    }
                }
                PlayerListView.Items.AddRange(myResults);
            }
            else
            {
                // Display items in the ListView.
                for (int pocitadlo_zaznamu = 0; pocitadlo_zaznamu < _ListOfPlayers.Count; pocitadlo_zaznamu++)
                {
                    PlayerPES preload2 = _ListOfPlayers[pocitadlo_zaznamu];
                    // A player is listed when its Nationality equals the selected combo position,
                    // so item n of the combo must stand for nationality n. With no selection
                    // SelectedIndex is -1. Rows are added one at a time rather than as an array.
                    if (preload2.Nationality == FilterComboBox.SelectedIndex)
                    {
                        if (preload2.PlayerName == "")
                        {
                            if (preload2.PlayerType == "Edited") PlayerListView.Items.Add(new ListViewItem(new string[] { "<edited_" + preload2.Id + ">", preload2.Id.ToString(), pocitadlo_zaznamu.ToString("000000"), preload2.Nationality.ToString() }));
                            else PlayerListView.Items.Add(new ListViewItem(new string[] { "<unnamed_" + preload2.Id + ">", preload2.Id.ToString(), pocitadlo_zaznamu.ToString("000000"), preload2.Nationality.ToString() }));
                        }
                        else PlayerListView.Items.Add(new ListViewItem(new string[] { preload2.PlayerName, preload2.Id.ToString(), pocitadlo_zaznamu.ToString("000000"), preload2.Nationality.ToString() }));
                    }
                }
            }

            // Ends the batch opened by BeginUpdate at the top, and the view repaints with the new
            // rows.
            PlayerListView.EndUpdate();
        }
    }
}
