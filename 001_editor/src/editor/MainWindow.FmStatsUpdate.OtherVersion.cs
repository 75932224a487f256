/*
 * Links players of the loaded option file to entries of `_ListOfFMPlayers`, and also runs some
 * bulk edits on the option file's players. `updateStats_Click` first checks every FM entry against
 * every option-file player and stores the candidate FM indexes as a comma list on each player. It
 * then walks the players, narrows candidates or asks the user about them, and appends one
 * semicolon-separated report line per player. `FilterMatchingFmIndexes` narrows candidates by
 * writing positions derived from FM ratings into the main window's own position controls, so those
 * controls serve as scratch state during a run. `vypoctiDokonceniUlohy` turns progress into a
 * percentage and a remaining time measured from `lastSavedTime`, which the handler resets before
 * its scan. The other handlers normalize shirt names, randomize boots and export growth types,
 * passing report text and a path under the output folder to `zapisSoubor`.
 */
#pragma warning disable 0162

using System;
using System.Windows.Forms;
using editor.Data;
using editor.Forms;
using Contracts;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        #region tmp

        /// <summary>
        /// Shared handler for three update buttons, with `sender` choosing the mode. The all-stats
        /// mode considers every option-file player. The two free-agent modes consider only players
        /// linked to neither a national team nor a club. The names mode writes through
        /// `ImportFmPlayer` instead of `BuildPlayerComparisonLine`. Each mode asks for confirmation
        /// first and returns on No.
        /// </summary>
        private void updateStats_Click(object sender, EventArgs e)
        {
            //pokud se jedná o aktualizaci všech hráčů; je třeba požádat o potvrzení akce
            if ((sender == buttonUpdateAllStats) && (MessageBox.Show("Are you sure about updating stats for whole option file? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return;
            else if ((sender == buttonUpdateFreeAgentStats) && (MessageBox.Show("Are you sure about updating free agents' stats? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return;
            else if ((sender == buttonUpdateFreeAgentNames) && (MessageBox.Show("Are you sure about updating free agents' names? It can take a long time!", "Question ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return;

            // The names mode needs a chosen name type before anything is scanned. This check runs
            // after the confirmation, so a user who confirms can still be stopped here.
            if ((sender == buttonUpdateFreeAgentNames) && !checkBoxNameType.Checked)
            {
                MessageBox.Show("Select name type first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Report accumulator. The header names the columns, and each player adds one line,
            // either from `ImportFmPlayer`/`BuildPlayerComparisonLine` or a NO MATCH / NOT UPDATED
            // line built in this method.
            string vystup = "[OF] player name;club (international); << == ;[FM] name;club;reg. position; nationality\n";

            // Start time for the remaining-time estimate in `vypoctiDokonceniUlohy`; it must be
            // set before the first progress update reads it.
            lastSavedTime = DateTime.Now;

            //formulář o průběhu
            nahravani probihani = new nahravani(this)
            {
                Owner = this,
            };
            probihani.progressBar.Visible = true;
            probihani.progressBar.Value = probihani.progressBar.Minimum = 0;
            // The first phase steps once per FM entry, so the bar's range is the FM list size; the
            // second phase resets it to the player count.
            probihani.progressBar.Maximum = _ListOfFMPlayers.Count;
            probihani.labelLoadInfo.Text = "   Searching matches ...";
            // The cancel button is offered only during the scan; the second phase hides it again.
            probihani.button_cancel.Visible = true;
            probihani.Show();
            // `DoEvents` lets the progress form paint before the main window is disabled and the
            // long scan starts.
            System.Windows.Forms.Application.DoEvents();
            this.Enabled = false;

            for (int a = 0; a < _ListOfPlayers.Count; a++)
            {
                // Clears the results of any earlier run so stale candidate lists do not leak into
                // this one; every player starts with no candidates.
                _ListOfPlayers[a].fm_aktualizovat = false;
                _ListOfPlayers[a].fm_nalezene_indexy = "";
            }

            try
            {
                // First phase: a full cross product of FM entries and option-file players, so the
                // work grows as FM count times player count.
                for (int i_FM = 0; i_FM < _ListOfFMPlayers.Count; i_FM++)
                {
                    //pokud by bylo prerušeno
                    if (_TMP_preruseni_akce)
                    {
                        // Cancelling during the scan restores the window and returns without
                        // writing any report. The flag is cleared so the next run starts fresh.
                        _TMP_preruseni_akce = false;
                        this.Enabled = true;
                        probihani.Close();

                        this.Cursor = Cursors.Default;
                        return;
                    }

                    //aktualizování formuláře
                    probihani.labelLoadInfo.Text = vypoctiDokonceniUlohy(i_FM, _ListOfFMPlayers.Count);
                    probihani.Refresh();
                    probihani.progressBar.Value += 1;
                    // Pumping messages once per FM entry is what lets a click on the progress
                    // form's cancel button set the flag tested at the top of this loop.
                    System.Windows.Forms.Application.DoEvents();

                    PlayerFM fm_hrac = _ListOfFMPlayers[i_FM];
                    // Only the text before the first comma of the FM name is matched; for example
                    // "Novak, Jan" gives "Novak".
                    string[] tmpJmeno = fm_hrac.PlayerName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i_PES = 0; i_PES < _ListOfPlayers.Count; i_PES++)
                    {
                        //aktualizovaný hráč
                        PlayerPES pes_hrac = _ListOfPlayers[i_PES];

                        // The free-agent modes skip any player linked to a national team or a
                        // club. Otherwise both branches apply the same four tests.
                        if ((sender == buttonUpdateFreeAgentStats) || (sender == buttonUpdateFreeAgentNames))
                        {
                            if (!pes_hrac.nalinkovanyNarodak && !pes_hrac.nalinkovanyTym)
                            {
                                // Selecting the player's nationality index makes the combo box's
                                // `Text` the nationality name that the FM nationality is compared
                                // with. The combo box is used as a lookup table and changes on
                                // every iteration.
                                comboBox_Teams_Nationality.SelectedIndex = pes_hrac.Nationality;

                                // A candidate needs all of these: the FM name part contained in
                                // the player name after `OdstranHacky` and lower-casing; the
                                // nationality name contained in the FM nationality; an age within
                                // one year (FM age 24 accepts 23, 24 or 25); and a name part
                                // longer than three characters.
                                if ((OdstranHacky(pes_hrac.PlayerName).ToLower().Contains(OdstranHacky(tmpJmeno[0]).ToLower())) &&
                                        (fm_hrac.Nationality.ToLower().Contains(comboBox_Teams_Nationality.Text.ToLower())) &&
                                        ((pes_hrac.Age == fm_hrac.Age - 1) || (pes_hrac.Age == fm_hrac.Age) || (pes_hrac.Age == fm_hrac.Age + 1)) && (tmpJmeno[0].Length > 3))
                                {
                                    // Indexes are appended with a trailing comma, e.g. "12,57,".
                                    // Later splits drop the empty tail through
                                    // `RemoveEmptyEntries`.
                                    pes_hrac.fm_nalezene_indexy += i_FM.ToString() + ",";
                                    pes_hrac.fm_aktualizovat = true;
                                }
                            }
                        }
                        else
                        {
                            comboBox_Teams_Nationality.SelectedIndex = pes_hrac.Nationality;

                            if ((OdstranHacky(pes_hrac.PlayerName).ToLower().Contains(OdstranHacky(tmpJmeno[0]).ToLower())) &&
                                        (fm_hrac.Nationality.ToLower().Contains(comboBox_Teams_Nationality.Text.ToLower())))
                                if ((pes_hrac.Age == fm_hrac.Age - 1) || (pes_hrac.Age == fm_hrac.Age) || (pes_hrac.Age == fm_hrac.Age + 1))
                                    if (tmpJmeno[0].Length > 3)
                                    {
                                        pes_hrac.fm_nalezene_indexy += i_FM.ToString() + ",";
                                        pes_hrac.fm_aktualizovat = true;
                                    }
                        }
                    }// di pes_hrac
                }// di fm_hrac

                // Second phase: walk the option-file players and turn each candidate list into a
                // report line, importing data where a candidate is chosen.
                _TMP_preruseni_akce = false;
                probihani.progressBar.Value = probihani.progressBar.Minimum = 0;
                probihani.progressBar.Maximum = _ListOfPlayers.Count;
                probihani.labelLoadInfo.Text = "        Updating ...";
                probihani.button_cancel.Visible = false;
                probihani.Refresh();

                // Without auto-select the user may be asked about players through modal dialogs,
                // so the progress form is closed and the main window re-enabled before this loop.
                if (!checkBoxAutoSelect.Checked)
                {
                    probihani.Close();
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;
                }

                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    probihani.progressBar.Value += 1;

                    if (_ListOfPlayers[i].fm_aktualizovat)
                    {
                        // A flagged player has at least one index, since the flag and the index
                        // are set together during the scan.
                        string[] tmp_export = _ListOfPlayers[i].fm_nalezene_indexy.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        PlayerPES hledanyHrac = _ListOfPlayers[i];

                        // Single candidate: with auto-select on, it must also survive
                        // `FilterMatchingFmIndexes`, otherwise the player is reported as no match.
                        if (tmp_export.Length == 0)
                            vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";
                        else if (tmp_export.Length == 1)
                        {
                            //pokud byl nalezen 1 hráč a je třeba automatické nalinkování
                            if (checkBoxAutoSelect.Checked)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                // Filtering by position, and optionally by age and height, can
                                // only remove indexes, so here the result has zero or one entry.
                                tmp_export = FilterMatchingFmIndexes(hledanyHrac.indexHraceOF, _ListOfPlayers[i].fm_nalezene_indexy).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            }

                            if (tmp_export.Length == 1)
                            {
                                // With ask-when-multiple on and auto-select off, even a single
                                // candidate is shown for confirmation; cancelling the dialog
                                // reports no match.
                                if (checkBoxAskWhenMultiple.Checked && !checkBoxAutoSelect.Checked)
                                {
                                    FM_vyber_hrace vybraniBaraka = new FM_vyber_hrace();

                                    for (int a = 0; a < tmp_export.Length; a++)
                                    {
                                        // Candidate strings are indexes into `_ListOfFMPlayers`,
                                        // so the dialog lists each FM entry's name, club,
                                        // nationality and position.
                                        PlayerFM tmpHrac = _ListOfFMPlayers[Convert.ToInt32(tmp_export[a])];

                                        vybraniBaraka.comboBox_vyber.Items.Add(tmpHrac.PlayerName + " || " + tmpHrac.Club + " || " + tmpHrac.Nationality + " || " + tmpHrac.Position);
                                    }

                                    vybraniBaraka.comboBox_vyber.SelectedIndex = 0;
                                    vybraniBaraka.labelPlayerInfo.Text = hledanyHrac.PlayerName.ToUpper() + " | " + hledanyHrac.klubKlub + " | " + hledanyHrac.RegisteredPosition + " [ " + hledanyHrac.favoriteside + " ]";

                                    if (vybraniBaraka.ShowDialog(this) == DialogResult.OK)
                                    {
                                        // Items were added in `tmp_export` order, so the dialog's
                                        // `SelectedIndex` maps straight back to the chosen FM
                                        // index.
                                        if (sender == buttonUpdateFreeAgentNames)
                                            vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false, true);
                                        else
                                            vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false);
                                    }
                                    else
                                        vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";
                                }
                                else
                                {
                                    // No confirmation is wanted, so the single candidate is
                                    // imported directly, passing false as the third argument where
                                    // the dialog paths pass true.
                                    if (sender == buttonUpdateFreeAgentNames)
                                        vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[0]), false, false, true);
                                    else
                                        vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[0]), false, false);
                                }
                            }
                            else
                                vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";
                        }
                        else
                        {
                            // Several candidates: auto-select filters them and imports only a
                            // single survivor. No survivor gives a no-match line; more than one is
                            // reported as undecided rather than picked.
                            if (checkBoxAutoSelect.Checked)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                tmp_export = FilterMatchingFmIndexes(hledanyHrac.indexHraceOF, _ListOfPlayers[i].fm_nalezene_indexy).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                                if (tmp_export.Length == 0)
                                    vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";
                                else if (tmp_export.Length == 1)
                                {
                                    if (checkBoxAskWhenMultiple.Checked && !checkBoxAutoSelect.Checked)
                                    {
                                        FM_vyber_hrace vybraniBaraka = new FM_vyber_hrace();

                                        for (int a = 0; a < tmp_export.Length; a++)
                                        {
                                            PlayerFM tmpHrac = _ListOfFMPlayers[Convert.ToInt32(tmp_export[a])];

                                            vybraniBaraka.comboBox_vyber.Items.Add(tmpHrac.PlayerName + " || " + tmpHrac.Club + " || " + tmpHrac.Nationality + " || " + tmpHrac.Position);
                                        }

                                        vybraniBaraka.comboBox_vyber.SelectedIndex = 0;
                                        vybraniBaraka.labelPlayerInfo.Text = hledanyHrac.PlayerName.ToUpper() + " | " + hledanyHrac.klubKlub + " | " + hledanyHrac.RegisteredPosition + " [ " + hledanyHrac.favoriteside + " ]";

                                        if (vybraniBaraka.ShowDialog(this) == DialogResult.OK)
                                        {
                                            if (sender == buttonUpdateFreeAgentNames)
                                                vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false, true);
                                            else
                                                vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false);
                                        }
                                        else
                                            vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";
                                    }
                                    else
                                    {
                                        if (sender == buttonUpdateFreeAgentNames)
                                            vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[0]), false, false, true);
                                        else
                                            vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[0]), false, false);
                                    }
                                }
                                else
                                    vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NOT UPDATED [CAN'T 100% DECIDE]!\n";
                            }
                            else
                            {
                                // Without auto-select the user always picks among several
                                // candidates. This dialog also shows the auto and break buttons.
                                FM_vyber_hrace vybraniBaraka = new FM_vyber_hrace();

                                for (int a = 0; a < tmp_export.Length; a++)
                                {
                                    PlayerFM tmpHrac = _ListOfFMPlayers[Convert.ToInt32(tmp_export[a])];

                                    vybraniBaraka.comboBox_vyber.Items.Add(tmpHrac.PlayerName + " || " + tmpHrac.Club + " || " + tmpHrac.Nationality + " || " + tmpHrac.Position);
                                }

                                vybraniBaraka.comboBox_vyber.SelectedIndex = 0;
                                vybraniBaraka.labelPlayerInfo.Text = hledanyHrac.PlayerName.ToUpper() + " | " + hledanyHrac.klubKlub + " | " + hledanyHrac.RegisteredPosition + " [ " + hledanyHrac.favoriteside + " ]";
                                vybraniBaraka.buttonAuto.Visible = vybraniBaraka.buttonBreak.Visible = true;

                                // OK imports the selected candidate. Any other dialog result
                                // counts as no match, unless `_TMP_auto_akce` is set, which
                                // switches the rest of the run to automatic selection.
                                if (vybraniBaraka.ShowDialog(this) == DialogResult.OK)
                                {
                                    if (sender == buttonUpdateFreeAgentNames)
                                        vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false, true);
                                    else
                                        vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false);
                                }
                                else
                                    //uživatel si vybral oznámit, že chce celou hromadu aktualizovat automaticky
                                    if (_TMP_auto_akce)
                                    {
                                        // Turning on auto-select and the height filter sends every
                                        // later player in this loop down the filtered path instead
                                        // of a dialog. The flag is cleared so the switch happens
                                        // only once.
                                        checkBoxAutoSelect.Checked = true;
                                        checkBoxFilterHeight.Checked = true;
                                        _TMP_auto_akce = false;
                                        Enabled = true;
                                        // The earlier progress form was closed before this loop,
                                        // so a new one is created and started at the current
                                        // player index `i`.
                                        probihani = new nahravani(this) { Owner = this, };

                                        probihani.progressBar.Visible = true;
                                        probihani.progressBar.Minimum = 0;
                                        probihani.progressBar.Maximum = _ListOfPlayers.Count;
                                        probihani.progressBar.Value = i;
                                        probihani.labelLoadInfo.Text = "        Updating ...";
                                        probihani.Show();
                                        System.Windows.Forms.Application.DoEvents();

                                        // The player that triggered the switch is still imported
                                        // from the candidate selected in the dialog, without
                                        // filtering.
                                        if (sender == buttonUpdateFreeAgentNames)
                                            vystup += ImportFmPlayer(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false, true);
                                        else
                                            vystup += BuildPlayerComparisonLine(hledanyHrac.indexHraceOF, Convert.ToInt32(tmp_export[vybraniBaraka.comboBox_vyber.SelectedIndex]), true, false);
                                    }
                                    else
                                        vystup += hledanyHrac.PlayerName + ";" + hledanyHrac.klubKlub + " (" + hledanyHrac.klubNarodak + "); << == ; NO MATCH FOUND!\n";

                            }
                        }
                    }
                    else if ((sender == buttonUpdateFreeAgentStats) || (sender == buttonUpdateFreeAgentNames))
                    {
                        // No candidates: the free-agent modes report only players that were
                        // eligible for matching, while the all-players mode reports every
                        // unmatched player.
                        if (!_ListOfPlayers[i].nalinkovanyNarodak && !_ListOfPlayers[i].nalinkovanyTym)
                            vystup += _ListOfPlayers[i].PlayerName + ";" + _ListOfPlayers[i].klubKlub + " (" + _ListOfPlayers[i].klubNarodak + "); << == ; NO MATCH FOUND!\n";
                    }
                    else
                        vystup += _ListOfPlayers[i].PlayerName + ";" + _ListOfPlayers[i].klubKlub + " (" + _ListOfPlayers[i].klubNarodak + "); << == ; NO MATCH FOUND!\n";

                    //pokud by bylo prerušeno
                    if (_TMP_preruseni_akce)
                        break;
                }// di hlavní cyklus

            }
            catch (Exception ch)
            {
                //reset proměnných
                _TMP_preruseni_akce = false;
                // Any exception in either phase ends the run: the window is restored, the error is
                // logged and shown, and the partial report is saved to an ERROR file.
                this.Enabled = true;
                probihani.Close();

                this.Cursor = Cursors.Default;
                LOG.Exception(ch, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ch.Message);

                // A player with an empty `klubNarodak` produces "Slavia ()"; this strips the empty
                // parentheses, leaving "Slavia".
                vystup = vystup.Replace(" ()", "");

                // Free-agent runs and all-player runs write to separate files, so one mode does
                // not overwrite the other's report.
                if ((sender == buttonUpdateFreeAgentStats) || (sender == buttonUpdateFreeAgentNames))
                    zapisSoubor(System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_FREE_AGENTS_ERROR.csv", vystup);
                else
                    zapisSoubor(System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_ALL_PLAYERS_ERROR.csv", vystup);

                return;
            }

            //reset proměnných
            _TMP_preruseni_akce = _TMP_auto_akce = false;
            // Also reached when the second phase stops early on the cancel flag, so a stopped run
            // still writes its partial report to the OK file.
            vystup = vystup.Replace(" ()", "");

            if ((sender == buttonUpdateFreeAgentStats) || (sender == buttonUpdateFreeAgentNames))
                zapisSoubor(System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_FREE_AGENTS_OK.csv", vystup);
            else
                zapisSoubor(System.Windows.Forms.Application.StartupPath + "\\output\\FM_import_ALL_PLAYERS_OK.csv", vystup);

            this.Enabled = true;

            // The player list and both team combos are refreshed so the view shows the data
            // changed by the imports.
            RefreshPlayerList(PlayerListView, e);
            comboBox_Teams_SelectedIndexChanged(RightTeamComboBox, e);
            comboBox_Teams_SelectedIndexChanged(teamComboBox, e);

            probihani.Close();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Narrows a comma list of FM indexes for the option-file player at `indexOFHrace` and
        /// returns the survivors in the same comma form, which may be empty. A candidate must first
        /// have a position, derived from its FM ratings, that matches the player's registered
        /// position; then the age and height filters apply if enabled. The main window's position
        /// check boxes and registered-position combo box are overwritten for each candidate and
        /// keep the last candidate's values afterwards.
        /// </summary>
        private string FilterMatchingFmIndexes(int indexOFHrace, string piArray)
        {
            string[] players_array = piArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string tmpExp = "";
            // `piArray` is reused as scratch, since the input has already been split into
            // `players_array`.
            piArray = "";

            PlayerPES pH = _ListOfPlayers[indexOFHrace];
            for (int i = 0; i < players_array.Length; i++)
            {
                PlayerFM fmHrac = _ListOfFMPlayers[Convert.ToInt32(players_array[i])];

                // A rating above this configured threshold ticks the matching box, and paired FM
                // sides share one box; e.g. with threshold 10, DL 12 and DR 5 ticks SB. All boxes
                // are cleared first so a previous candidate's positions do not carry over.
                int PRESET_cisloPozice = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;

                //nastavení pozice
                checkBoxPosGK.Checked = checkBoxPosAM.Checked = checkBoxPosCB.Checked = checkBoxPosCF.Checked = checkBoxPosCM.Checked = checkBoxPosDM.Checked = checkBoxPosSB.Checked = checkBoxPosSM.Checked = checkBoxPosSS.Checked = checkBoxPosSW.Checked = checkBoxPosWB.Checked = checkBoxPosWF.Checked = false;

                //uložit všechny
                if (fmHrac.GK > PRESET_cisloPozice)
                    checkBoxPosGK.Checked = true;

                if (fmHrac.SW > PRESET_cisloPozice)
                    checkBoxPosSW.Checked = true;

                if (fmHrac.DC > PRESET_cisloPozice)
                    checkBoxPosCB.Checked = true;

                // Either side is enough, so one strong flank ticks the box.
                if ((fmHrac.DL > PRESET_cisloPozice) || (fmHrac.DR > PRESET_cisloPozice))
                    checkBoxPosSB.Checked = true;

                if ((fmHrac.WBL > PRESET_cisloPozice) || (fmHrac.WBR > PRESET_cisloPozice))
                    checkBoxPosWB.Checked = true;

                if (fmHrac.DM > PRESET_cisloPozice)
                    checkBoxPosDM.Checked = true;

                if (fmHrac.MC > PRESET_cisloPozice)
                    checkBoxPosCM.Checked = true;

                if ((fmHrac.MR > PRESET_cisloPozice) || (fmHrac.ML > PRESET_cisloPozice))
                    checkBoxPosSM.Checked = true;

                if (fmHrac.AMC > PRESET_cisloPozice)
                    checkBoxPosAM.Checked = true;

                if ((fmHrac.AML > PRESET_cisloPozice) || (fmHrac.AMR > PRESET_cisloPozice))
                    checkBoxPosWF.Checked = true;

                if (fmHrac.ST > PRESET_cisloPozice)
                    checkBoxPosCF.Checked = true;

                //zjištění nejhodnější pozice
                string zluteIndexy = (GetPositionsFromRatings(fmHrac.GK, fmHrac.SW, fmHrac.DC, fmHrac.DR, fmHrac.DL, fmHrac.WBR, fmHrac.WBL, fmHrac.DM, fmHrac.MC, fmHrac.MR, fmHrac.ML, fmHrac.AMC, fmHrac.AMR, fmHrac.AML, fmHrac.ST));
                // `GetPositionsFromRatings` returns a comma list of position names. A single name
                // becomes the registered position; several are settled by a random pick, so
                // repeated runs on the same data can choose differently.
                string[] polePoli = zluteIndexy.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                if ((polePoli.Length < 2) && (polePoli.Length > 0))
                    comboBoxRegPosition.SelectedItem = polePoli[0];
                else
                {
                    Random ran = new Random();
                    string fin = polePoli[ran.Next(polePoli.Length)];
                    comboBoxRegPosition.SelectedItem = fin;
                }

                //samotná konverze SS/CF
                if ((checkBoxPosAM.Checked) || (checkBoxPosSM.Checked) || (checkBoxPosWF.Checked))
                {
                    // When an attacking-midfield or wide role and CF are both ticked, SS is ticked
                    // too. The checks below then untick roles rated under 15 unless they are the
                    // registered position.
                    if (checkBoxPosCF.Checked)
                    {
                        checkBoxPosSS.Checked = true;

                        // Registered position other than CF: CF is dropped when ST is below 15. CM
                        // is dropped when MC is below 15, unless the position is CMF. WF is
                        // dropped only when both AML and AMR are below 15, unless the position is
                        // WF.
                        if (comboBoxRegPosition.Text != "CF")
                        {
                            //pokud nelze CF pozici ani uvažovat
                            if (fmHrac.ST < 15)
                                checkBoxPosCF.Checked = false;

                            //pokud nelze CMF pozici ani uvažovat
                            if ((fmHrac.MC < 15) && (comboBoxRegPosition.Text != "CMF"))
                                checkBoxPosCM.Checked = false;

                            //pokud nelze WF pozici ani uvažovat
                            if ((fmHrac.AML < 15) && (fmHrac.AMR < 15) && (comboBoxRegPosition.Text != "WF"))
                                checkBoxPosWF.Checked = false;
                        }
                        else
                        {
                            if (comboBoxRegPosition.Text == "CF")
                            {
                                // A registered CF with any attacking-midfield rating above 12 is
                                // relabelled SS, which changes the position comparisons that
                                // follow.
                                if ((checkBoxPosAM.Checked) || (checkBoxPosSM.Checked) || (checkBoxPosWF.Checked))
                                {
                                    //kontrola, zda nejde o SS pozici
                                    if ((fmHrac.AMC > 12) || (fmHrac.AML > 12) || (fmHrac.AMR > 12))
                                        comboBoxRegPosition.SelectedItem = "SS";

                                    if ((fmHrac.AMC < 15) && (comboBoxRegPosition.Text != "AMF"))
                                        checkBoxPosAM.Checked = false;

                                    // Unlike the WF check above, a single side under 15 is enough
                                    // to untick SM here.
                                    if (((fmHrac.AML < 15) || (fmHrac.AMR < 15)) && (comboBoxRegPosition.Text != "SMF"))
                                        checkBoxPosSM.Checked = false;

                                    //pokud nelze CMF pozici ani uvažovat
                                    if ((fmHrac.MC < 15) && (comboBoxRegPosition.Text != "CMF"))
                                        checkBoxPosCM.Checked = false;
                                }
                            }//pokud je SS nebo CF
                        }
                    }// pokud je SS
                }

                //zjištění, která pozice je hráčovi nejbližší a ta je podmínkou k exportu
                if ((pH.RegisteredPosition == "GK") && (checkBoxPosGK.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "SWP") && (checkBoxPosSW.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "CB") && (checkBoxPosCB.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "SB") && (checkBoxPosSB.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "DMF") && (checkBoxPosDM.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "WB") && (checkBoxPosWB.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "CMF") && (checkBoxPosCM.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "SMF") && (checkBoxPosSM.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "AMF") && (checkBoxPosAM.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "WF") && (checkBoxPosWF.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "SS") && (checkBoxPosSS.Checked))
                    tmpExp += players_array[i].ToString() + ",";
                else if ((pH.RegisteredPosition == "CF") && (checkBoxPosCF.Checked))
                    tmpExp += players_array[i].ToString() + ",";
            }//di players_array

            // At this point `tmpExp` holds candidates whose box for the player's registered
            // position (GK, SWP, CB, SB, DMF, WB, CMF, SMF, AMF, WF, SS or CF) was ticked; any
            // other registered position keeps none. The age filter then keeps only exact age
            // matches, stricter than the one-year window of the scan.
            if (checkBoxFilterAge.Checked)
            {
                piArray = tmpExp;

                players_array = piArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                tmpExp = "";

                for (int i = 0; i < players_array.Length; i++)
                {
                    PlayerFM fmHrac = _ListOfFMPlayers[Convert.ToInt32(players_array[i])];

                    if (pH.Age == fmHrac.Age)
                        tmpExp += players_array[i].ToString() + ",";
                }
            }

            // The height filter keeps candidates within `numericUpDownHEIGHT` of the player's
            // height, inclusive; an FM height of 0 counts as unknown and passes. With tolerance 3
            // and FM height 180, player heights 177 to 183 pass.
            if (checkBoxFilterHeight.Checked)
            {
                piArray = tmpExp;

                players_array = piArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                tmpExp = "";

                for (int i = 0; i < players_array.Length; i++)
                {
                    PlayerFM fmHrac = _ListOfFMPlayers[Convert.ToInt32(players_array[i])];

                    if (fmHrac.Height != 0)
                    {
                        if ((pH.Height >= fmHrac.Height - Convert.ToInt32(numericUpDownHEIGHT.Value)) && (pH.Height <= fmHrac.Height + Convert.ToInt32(numericUpDownHEIGHT.Value)))
                            tmpExp += players_array[i].ToString() + ",";
                    }
                    else
                        tmpExp += players_array[i].ToString() + ",";
                }
            }

            // Each filter stage reads `tmpExp`, so a disabled filter passes the list through
            // unchanged and the result is whatever the last active stage produced.
            piArray = tmpExp;

            players_array = piArray.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            tmpExp = "";

            return piArray;
        }

        /// <summary>
        /// Builds a progress text such as "25% | remains: 00:01:30" from the done and total counts
        /// and the time since `lastSavedTime`. Trace: 50 of 200 done after 30 seconds gives 25%,
        /// then 1.2 seconds per percent, then 75 percent left, which is 90 seconds. While nothing
        /// is done it returns an empty string, because the rate is divided by the percentage.
        /// </summary>
        public string vypoctiDokonceniUlohy(double aktualniHodnota, double konecnaHodnota)
        {
            if (aktualniHodnota != 0)
            {
                double vystup = aktualniHodnota * 100;

                vystup /= konecnaHodnota;

                TimeSpan tmp_cas;

                tmp_cas = DateTime.Now - lastSavedTime;

                double rychlostJedné_OF_jednotky = tmp_cas.TotalSeconds / vystup;

                double dalsiKroky = rychlostJedné_OF_jednotky * (100 - vystup);

                tmp_cas = TimeSpan.FromSeconds(dalsiKroky);

                // Only the hours, minutes and seconds components of the `TimeSpan` are printed, so
                // whole days of remaining time do not appear.
                return vystup.ToString("0") + "% | remains: " + (tmp_cas.Hours.ToString("00") + ":" + tmp_cas.Minutes.ToString("00") + ":" + tmp_cas.Seconds.ToString("00"));
            }
            return "";
        }

        /// <summary>
        /// Handler of a check box. Unchecking it clears and disables the age and height filters and
        /// the height tolerance; checking it only re-enables them, leaving both filters off until
        /// ticked.
        /// </summary>
        void ToggleFilterOptions(object sender, EventArgs e)
        {
            if (!((CheckBox)sender).Checked)
            {
                checkBoxFilterAge.Checked = checkBoxFilterHeight.Checked = checkBoxFilterAge.Enabled = checkBoxFilterHeight.Enabled = numericUpDownHEIGHT.Enabled = false;
            }
            else
                checkBoxFilterAge.Enabled = checkBoxFilterHeight.Enabled = numericUpDownHEIGHT.Enabled = true;
        }

        /// <summary>
        /// Normalizes every player's shirt name in place and writes an old-to-new log of the
        /// changed names; if nothing changed, only a message is shown.
        /// </summary>
        private void FixShirtNames(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Enabled = false;

            string oldies = "";
            string vysledek = "old shirt name\t=>  new shirt name\r\n=====================================\r\n";

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                oldies = _ListOfPlayers[i].ShirtName;

                // `ToUpper` runs before the replacements, so any æ left by `OdstranHacky` is
                // already Æ by the check below. ß stays ß under `ToUpper`, so it needs its own
                // replacement.
                _ListOfPlayers[i].ShirtName = OdstranHacky(_ListOfPlayers[i].ShirtName).ToUpper();

                if (_ListOfPlayers[i].ShirtName.Contains("Æ"))
                    _ListOfPlayers[i].ShirtName = _ListOfPlayers[i].ShirtName.Replace("Æ", "AE").ToUpper();

                if (_ListOfPlayers[i].ShirtName.Contains("ß"))
                    _ListOfPlayers[i].ShirtName = _ListOfPlayers[i].ShirtName.Replace("ß", "SS").ToUpper();

                // Apostrophes are removed; for example O'NEIL becomes ONEIL.
                if (_ListOfPlayers[i].ShirtName.Contains("'"))
                    _ListOfPlayers[i].ShirtName = _ListOfPlayers[i].ShirtName.Replace("'", "").ToUpper();

                if (oldies != _ListOfPlayers[i].ShirtName)
                {
                    // Names shorter than 8 characters get an extra tab so the arrows line up in
                    // the log.
                    if (oldies.Length < 8)
                        vysledek += oldies + "\t\t=>\t" + _ListOfPlayers[i].ShirtName + "\r\n";
                    else
                        vysledek += oldies + "\t=>\t" + _ListOfPlayers[i].ShirtName + "\r\n";
                }
            }
            Enabled = true;

            Cursor = Cursors.Default;

            // An unchanged header means no shirt name changed. The edits above are applied either
            // way.
            if (vysledek == "old shirt name\t=>  new shirt name\r\n=====================================\r\n")
                MessageBox.Show("No errors in shirt names found.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                zapisSoubor(System.Windows.Forms.Application.StartupPath + "\\output\\shirtnames_changes.txt", vysledek);
        }

        /// <summary>
        /// After confirmation, gives each player a boots index from 0 to `Hodnoty.PocetKopacek` -
        /// 1, because `Random.Next` excludes its upper bound. One `Random` instance serves the
        /// whole loop.
        /// </summary>
        private void RandomizeBoots(object sender, EventArgs e)
        {
            if (MessageBox.Show("This function will replace all boots setting for all players!\n\nDo you want to continue?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Random random = new Random();

                for (int i = 0; i < _ListOfPlayers.Count; i++)
                    _ListOfPlayers[i].BootsIndex = random.Next(0, Hodnoty.PocetKopacek);

                MessageBox.Show("Boots were randomly assigned.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Writes one semicolon-separated line per player with a positive `Id`: the growth type's
        /// text from `comboBoxGrowthTypeInText` at the `GrowthType` index; that index padded to
        /// three digits; `MarketPrice` in the Rep column; byte 149 of `celyHracBajty` in
        /// hexadecimal; then the name with club and national team.
        /// </summary>
        private void ExportGrowthTypes(object sender, EventArgs e)
        {
            string godCodesHere = "ID;GrowthID;Type;Rep;[byte hex];Name\r\n-------------------------\r\n";

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                PlayerPES PHraceSGetuHex_tmpPromenna = _ListOfPlayers[i];

                if (PHraceSGetuHex_tmpPromenna.Id > 0)
                {
                    // Players without a name are labelled <unnamed>, so every line still has a
                    // name field. The hex byte is not zero-padded, so 10 prints as A.
                    if (PHraceSGetuHex_tmpPromenna.PlayerName == "")
                        godCodesHere += (PHraceSGetuHex_tmpPromenna.Id + ";" + comboBoxGrowthTypeInText.Items[PHraceSGetuHex_tmpPromenna.GrowthType] + ";" + PHraceSGetuHex_tmpPromenna.GrowthType.ToString("000") + ";" + PHraceSGetuHex_tmpPromenna.MarketPrice + ";[" + PHraceSGetuHex_tmpPromenna.celyHracBajty[149].ToString("X") + "];<unnamed> [ " + PHraceSGetuHex_tmpPromenna.klubKlub + "/" + PHraceSGetuHex_tmpPromenna.klubNarodak + " ]\r\n");
                    else
                        godCodesHere += (PHraceSGetuHex_tmpPromenna.Id + ";" + comboBoxGrowthTypeInText.Items[PHraceSGetuHex_tmpPromenna.GrowthType] + ";" + PHraceSGetuHex_tmpPromenna.GrowthType.ToString("000") + ";" + PHraceSGetuHex_tmpPromenna.MarketPrice + ";[" + PHraceSGetuHex_tmpPromenna.celyHracBajty[149].ToString("X") + "];" + PHraceSGetuHex_tmpPromenna.PlayerName + " [ " + PHraceSGetuHex_tmpPromenna.klubKlub + "/" + PHraceSGetuHex_tmpPromenna.klubNarodak + " ]\r\n");
                }
            }

            // Unlike `FixShirtNames`, this writes the file even when no player qualifies, leaving
            // just the header.
            zapisSoubor(Application.StartupPath + "\\output\\PlayerGrowthTypes.csv", godCodesHere);
        }

        #endregion
    }
}
