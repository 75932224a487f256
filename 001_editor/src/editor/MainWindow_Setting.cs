/*
 * Imports selected player, stadium and league data from a second loaded option file (OF2) into the
 * first, shortens abbreviated player names, writes version fields into the raw file buffer,
 * resizes the used player table and drives several panel and selection buttons. The OF2 imports
 * pair records by list position and stop at the shorter list; the player imports first warn when
 * the two session keys differ. Edits go into the in-memory player, stadium and league lists or
 * straight into the KompletniOF byte array; only the duplicate-name report and the boots export
 * are written to files here. Long operations disable the window and show a progress form, pumping
 * messages with Application.DoEvents while they run.
 */
using editor.Data;
using editor.Properties;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow
    {
        /// <summary>
        /// Copies names, shirt names and commentary settings from each OF2 player into the OF1
        /// player at the same list index; ids are never compared, so the result depends on both
        /// files listing players in the same order.
        /// </summary>
        private void SyncPlayerNamesFromOf2Click(object sender, EventArgs e)
        {
            // The message treats differing session keys as different file versions; answering No
            // returns before either list is touched.
            if (sessionKeyOne != sessionKeyTwo)
                if (MessageBox.Show("Different versions of Option Files! It can totally mess the names, transfers etc. in your OF!" +
                    "\n\nOF1: " + sessionKeyOne + "\nOF2: " + sessionKeyTwo + "\n\nDo you want to continue?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            int count = 0;
            // Pairs stop at the shorter list: with 5000 players in OF1 and 4800 in OF2, only
            // indices 0 to 4799 are copied and the rest keep their values.
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) count = _ListOfPlayersOF2.Count; else count = _ListOfPlayers.Count;

            for (int i = 0; i < count; i++)
            {
                _ListOfPlayers[i].PlayerName = _ListOfPlayersOF2[i].PlayerName;
                _ListOfPlayers[i].ShirtName = _ListOfPlayersOF2[i].ShirtName;
                _ListOfPlayers[i].CommentaryIndex = _ListOfPlayersOF2[i].CommentaryIndex;
                _ListOfPlayers[i].ResetCommnetary = _ListOfPlayersOF2[i].ResetCommnetary;
            }

            // Disabling the button stops this import from being run again from it; both transfer
            // views and the player list are then redrawn so the copied names show.
            kitEighthButton.Enabled = false;
            button_Transfery_VypocitejLatku_Click(RightTeamComboBox, e);
            button_Transfery_VypocitejLatku_Click(teamComboBox, e);
            RefreshPlayerList(FilterComboBox, e);
        }

        /// <summary>
        /// Copies abilities through WritePlayerStats with the Of2AtributyBezVzhleduAJmena import
        /// type, pairing players by index like the other OF2 imports; no list is refreshed
        /// afterwards.
        /// </summary>
        private void ImportPlayerStatsClick(object sender, EventArgs e)
        {
            if (sessionKeyOne != sessionKeyTwo)
                if (MessageBox.Show("Different versions of Option Files! It can totally mess the abilities, transfers etc. in your OF!" +
                    "\n\nOF1: " + sessionKeyOne + "\nOF2: " + sessionKeyTwo + "\n\nDo you want to continue?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            int count = 0;
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) count = _ListOfPlayersOF2.Count; else count = _ListOfPlayers.Count;

            for (int i = 0; i < count; i++)
                _ListOfPlayers[i].WritePlayerStats(_ListOfPlayersOF2[i], Data.PlayerImportType.Of2AtributyBezVzhleduAJmena);

            leagueRemoveButton.Enabled = false;
        }

        /// <summary>
        /// Face mode, slot and link flag are copied only from OF2 players whose face mode is
        /// exactly "Special" and whose face is linked; every other OF1 player keeps its own face
        /// data.
        /// </summary>
        private void ImportFaceSettingsClick(object sender, EventArgs e)
        {
            if (sessionKeyOne != sessionKeyTwo)
                if (MessageBox.Show("Different versions of Option Files! It can totally mess the faces in your OF!" +
                    "\n\nOF1: " + sessionKeyOne + "\nOF2: " + sessionKeyTwo + "\n\nDo you want to continue?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            int count = 0;
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) count = _ListOfPlayersOF2.Count; else count = _ListOfPlayers.Count;

            for (int i = 0; i < count; i++)
                if (_ListOfPlayersOF2[i].FaceMode == "Special" && _ListOfPlayersOF2[i].IsFaceLinked)
                {
                    _ListOfPlayers[i].FaceMode = _ListOfPlayersOF2[i].FaceMode;
                    _ListOfPlayers[i].FaceSlot = _ListOfPlayersOF2[i].FaceSlot;
                    _ListOfPlayers[i].IsFaceLinked = _ListOfPlayersOF2[i].IsFaceLinked;
                }

            kitTenthButton.Enabled = false;
        }

        /// <summary>
        /// Hair slot and link flag are copied only when the OF2 player's hair is linked, so every
        /// OF1 player touched here ends up linked.
        /// </summary>
        private void ImportHairSettingsClick(object sender, EventArgs e)
        {
            if (sessionKeyOne != sessionKeyTwo)
                if (MessageBox.Show("Different versions of Option Files! It can totally mess the hairs in your OF!" +
                    "\n\nOF1: " + sessionKeyOne + "\nOF2: " + sessionKeyTwo + "\n\nDo you want to continue?",
                    "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            int count = 0;
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) count = _ListOfPlayersOF2.Count; else count = _ListOfPlayers.Count;

            for (int i = 0; i < count; i++)
                if (_ListOfPlayersOF2[i].IsHairLinked)
                {
                    _ListOfPlayers[i].HairSlot = _ListOfPlayersOF2[i].HairSlot;
                    _ListOfPlayers[i].IsHairLinked = _ListOfPlayersOF2[i].IsHairLinked;
                }

            kitNinthButton.Enabled = false;
        }

        /// <summary>
        /// Stadium names are overwritten by position up to the shorter list, with no version check,
        /// then the stadium list is rebuilt through btn_Setting_OsvezSeznam_Click using the same
        /// sender.
        /// </summary>
        private void ImportStadiumNamesClick(object sender, EventArgs e)
        {
            int count = 0;
            if (_ListOfStadiums.Count > _ListOfStadiumsOF2.Count) count = _ListOfStadiumsOF2.Count; else count = _ListOfStadiums.Count;

            for (int i = 0; i < count; i++)
                _ListOfStadiums[i].Name = _ListOfStadiumsOF2[i].Name;

            kitFourthButton.Enabled = false;
            btn_Setting_OsvezSeznam_Click(sender, e);
        }

        /// <summary>
        /// Works like the stadium name import, but for league names, and refreshes through
        /// btn_Setting_Leagues_OsvezSeznam_Click.
        /// </summary>
        private void ImportLeagueNamesClick(object sender, EventArgs e)
        {
            int count = 0;
            if (_ListOfLeagues.Count > _ListOfLeaguesOF2.Count) count = _ListOfLeaguesOF2.Count; else count = _ListOfLeagues.Count;

            for (int i = 0; i < count; i++)
                _ListOfLeagues[i].Name = _ListOfLeaguesOF2[i].Name;

            kitThirdButton.Enabled = false;
            btn_Setting_Leagues_OsvezSeznam_Click(sender, e);
        }

        /// <summary>
        /// Reduces names containing a dot to the form returned by vratPouzePrijmeni, but only when
        /// no other player reduces to the same form, and records each rename in a tab-separated
        /// report.
        /// </summary>
        private void FindDuplicatePlayerNamesClick(object sender, EventArgs e)
        {
            // The loops run on the UI thread, so the window is disabled and DoEvents is called to
            // let the progress form paint.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            nahravani zp = new nahravani(this);
            zp.Owner = this;
            zp.progressBar.Visible = true;
            zp.progressBar.Minimum = 0;
            // Maximum equals the player count because the main loop adds one step per player.
            zp.progressBar.Maximum = _ListOfPlayers.Count;
            zp.progressBar.Value = 0;
            zp.labelLoadInfo.Text = "        Searching ...";
            zp.Show();
            Application.DoEvents();

            // The report starts as this header; it is compared verbatim after the loop to tell
            // whether anything was renamed, so both strings must stay identical.
            string hlaseniDuplikatu = "old player name\t[ club ] =>  new player name\r\n=============================================\r\n";

            int i;
            for (i = 0; i < _ListOfPlayers.Count; i++)
            {
                // First pass clears the flag on every player and marks those with a dot anywhere
                // in the name; only marked players can be renamed.
                _ListOfPlayers[i].duplikatni = false;
                if (_ListOfPlayers[i].PlayerName.Contains(".")) _ListOfPlayers[i].duplikatni = true;

            }

            bool yesduplik = false;
            for (int k = 0; k < _ListOfPlayers.Count; k++)
            {
                zp.progressBar.Value += 1;
                yesduplik = false;
                if (_ListOfPlayers[k].duplikatni == true)
                {
                    Application.DoEvents();
                    // Compares lowercased reduced forms against every other player, marked or not.
                    // Example: "A. Bcd" and "Bcd" both reduce to "bcd", so "A. Bcd" is left
                    // unchanged.
                    for (int l = 0; l < _ListOfPlayers.Count; l++)
                        if (vratPouzePrijmeni(_ListOfPlayers[l].PlayerName.ToLower()) == vratPouzePrijmeni(_ListOfPlayers[k].PlayerName.ToLower()) && k != l)
                            yesduplik = true;
                    // No clash was found. The old name goes into the report with an extra tab when
                    // it is shorter than 8 characters, which keeps the arrow column aligned.
                    if (yesduplik == false)
                    {

                        hlaseniDuplikatu = hlaseniDuplikatu + _ListOfPlayers[k].PlayerName + "\t";
                        if (_ListOfPlayers[k].PlayerName.Length < 8) hlaseniDuplikatu += "\t";
                        _ListOfPlayers[k].PlayerName = vratPouzePrijmeni(_ListOfPlayers[k].PlayerName);
                        // The shirt name is rebuilt only if it also has a dot: it is made from the
                        // new player name, passed through OdstranHacky, uppercased, trimmed,
                        // reduced again and cut to the MaxLength of the shirt name text box.
                        if (_ListOfPlayers[k].ShirtName.Contains("."))
                        {
                            _ListOfPlayers[k].ShirtName = vratPouzePrijmeni(OdstranHacky(_ListOfPlayers[k].PlayerName).ToUpper().Trim());
                            if (_ListOfPlayers[k].ShirtName.Length > textBox_Transfery_PlayerShirtName.MaxLength)
                                _ListOfPlayers[k].ShirtName = _ListOfPlayers[k].ShirtName.Substring(0, textBox_Transfery_PlayerShirtName.MaxLength);
                        }
                        // The same 8-character rule decides whether one or two tabs come before
                        // the club.
                        if (_ListOfPlayers[k].PlayerName.Length < 8) hlaseniDuplikatu += "=>\t" + _ListOfPlayers[k].PlayerName + "\t\t [ " + _ListOfPlayers[k].klubKlub + " ]\r\n";
                        else hlaseniDuplikatu += "=>\t" + _ListOfPlayers[k].PlayerName + "\t [ " + _ListOfPlayers[k].klubKlub + " ]\r\n";
                    }
                }
            }

            this.Enabled = true;
            zp.Close();
            this.Cursor = Cursors.Default;
            // An unchanged report means no player was renamed; the message is shown and the method
            // returns without refreshing or writing a file.
            if (hlaseniDuplikatu == "old player name\t[ club ] =>  new player name\r\n=============================================\r\n")
            {
                MessageBox.Show("No duplicates/errors in player names found.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Views are redrawn only after renames, and the report goes to
            // output\playernames_changes.txt under the startup folder.
            RefreshPlayerList(PlayerListView, e);
            button_Transfery_VypocitejLatku_Click(RightTeamComboBox, e);
            button_Transfery_VypocitejLatku_Click(teamComboBox, e);
            zapisSoubor(Application.StartupPath + "\\output\\playernames_changes.txt", hlaseniDuplikatu);
        }

        /// <summary>
        /// Splits on spaces (empty entries dropped) and keeps words without a dot. A word
        /// containing two consecutive dots is kept with all its dots removed; any other dotted word
        /// is dropped. Kept words are joined by single spaces. Example: "A. Bcd" gives "Bcd", and
        /// "Ab..cd Ef" gives "Abcd Ef". If every word is dropped, the result is an empty string.
        /// </summary>
        public static string vratPouzePrijmeni(string celeJmeno)
        {
            string prijmeni = "";
            string[] slova = celeJmeno.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < slova.Length; i++)
                if (!slova[i].Contains(".")) prijmeni += slova[i] + " ";
                else if (slova[i].Contains("..")) prijmeni += slova[i].Replace(".", string.Empty) + " ";
            prijmeni = prijmeni.TrimEnd();
            return prijmeni;
        }

        /// <summary>
        /// Stores the value as two little-endian bytes at VERZE_HRY_OFFSET, so only the low 16 bits
        /// are kept. Example: 1234 is written as 210 (1234 % 256), then 4 (1234 / 256). Any
        /// exception while writing is logged, and false is returned.
        /// </summary>
        private bool WriteGameVersion(int verzeHryPomocne)
        {
            try
            {
                KompletniOF[Hodnoty.VERZE_HRY_OFFSET] = (byte)(verzeHryPomocne % 256);
                KompletniOF[Hodnoty.VERZE_HRY_OFFSET + 1] = (byte)(verzeHryPomocne / 256);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, "zmenVerziHry(" + verzeHryPomocne + ")");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same two-byte little-endian layout as the game version, but at VERZE_OF_OFFSET,
        /// and logs under its own label.
        /// </summary>
        private bool WriteDlcVersion(int verzeCedPomocne)
        {
            try
            {
                KompletniOF[Hodnoty.VERZE_OF_OFFSET] = (byte)(verzeCedPomocne % 256);
                KompletniOF[Hodnoty.VERZE_OF_OFFSET + 1] = (byte)(verzeCedPomocne / 256);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, "zmenVerziOF(" + verzeCedPomocne + ")");
                return false;
            }

            return true;
        }

        private void SetDlcVersionClick(object sender, EventArgs e)
        {
            // INVALID_ID is only a starting value; TryParse overwrites the variable whether or not
            // parsing succeeds.
            double verzeTed = Hodnoty.INVALID_ID;
            // Parsed with the invariant culture, so the decimal separator is always a dot. The
            // value is scaled by VERZE_DELITEL and rounded to the nearest integer. Text that doesn't parse
            // does nothing and shows no message.
            if (double.TryParse(encodingComboItem.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out verzeTed))
                if (WriteDlcVersion((int)Math.Round(verzeTed * Hodnoty.VERZE_DELITEL)))
                {
                    // Both the info label and the message show the parsed value with two decimals
                    // (the "F" format), not the scaled integer that was stored.
                    textBox_InfoLabelVMenu.Text = "DLC (Data Pack) version succefully changed to the " + verzeTed.ToString("F", CultureInfo.InvariantCulture);
                    MessageBox.Show("DLC version succefully changed to the " + verzeTed.ToString("F", CultureInfo.InvariantCulture) + "\n\nDo not forget to save your OF to apply the change!", "DLC version changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else MessageBox.Show("Error during the DLC version changing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        /// <summary>
        /// Follows the same flow as the DLC setter, but reads encodingComboItemTwo and writes the
        /// game version field; unparsable text does nothing and shows no message.
        /// </summary>
        private void SetGameVersionClick(object sender, EventArgs e)
        {
            double verzeHry = Hodnoty.INVALID_ID;
            if (double.TryParse(encodingComboItemTwo.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out verzeHry))
                if (WriteGameVersion((int)Math.Round(verzeHry * Hodnoty.VERZE_DELITEL)))
                {
                    textBox_InfoLabelVMenu.Text = "Game version succefully changed to the " + verzeHry.ToString("F", CultureInfo.InvariantCulture);
                    MessageBox.Show("Information about game version succefully changed to the " + verzeHry.ToString("F", CultureInfo.InvariantCulture) + "\n\nDo not forget that this is only game info in Option File and not a patch!!!.\n\nSave your OF to apply the change!", "Game version changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else MessageBox.Show("Error during the game version changing", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Copies the boots index and the untucked shirt, tight kit and gloves flags by position up
        /// to the shorter list, with no version check, then disables its button.
        /// </summary>
        private void ImportBootsAndKitClick(object sender, EventArgs e)
        {
            int count = 0;
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) count = _ListOfPlayersOF2.Count; else count = _ListOfPlayers.Count;

            for (int i = 0; i < count; i++)
            {
                _ListOfPlayers[i].BootsIndex = _ListOfPlayersOF2[i].BootsIndex;
                _ListOfPlayers[i].IsUntuckedShirt = _ListOfPlayersOF2[i].IsUntuckedShirt;
                _ListOfPlayers[i].IsTightKit = _ListOfPlayersOF2[i].IsTightKit;
                _ListOfPlayers[i].IsWearingGloves = _ListOfPlayersOF2[i].IsWearingGloves;
            }

            kitPreviewButton.Enabled = false;
        }

        /// <summary>
        /// The button caption holds the state. With "&gt;&gt;&gt; more &gt;&gt;&gt;", the group box
        /// is shown and the team combo box and its label are hidden and disabled; the other caption
        /// reverses this. The chained assignment sets all three from the group box's new
        /// visibility.
        /// </summary>
        private void ToggleMoreLessPanelClick(object sender, EventArgs e)
        {
            kitStadiumGroupBox.BringToFront();

            if (kitExportButton.Text == ">>> more >>>")
            {
                kitStadiumGroupBox.Visible = true;
                teamAdjustSecondComboBox.Visible = label_StatsAdjust_Team.Visible = teamAdjustSecondComboBox.Enabled = !kitStadiumGroupBox.Visible;
                kitExportButton.Text = "<<< less <<<";
            }
            else
            {
                kitStadiumGroupBox.Visible = false;
                teamAdjustSecondComboBox.Visible = label_StatsAdjust_Team.Visible = teamAdjustSecondComboBox.Enabled = !kitStadiumGroupBox.Visible;
                kitExportButton.Text = ">>> more >>>";
            }

            // Only when the call comes from leagueSixthButton are the position and team combo
            // boxes reset to their first item.
            if (sender == leagueSixthButton) comboBox_StatsAdjust_Position.SelectedIndex = teamAdjustSecondComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks runs of items in lv_Setting_VyberHrace that depend on the button. Because the
        /// ranges come from _ListOfTeams positions, item indices must match team indices. Only
        /// leagueThirdButton unchecks; the other buttons add to the current selection.
        /// </summary>
        private void SelectPlayersByRangeClick(object sender, EventArgs e)
        {
            // The runs are anchored to the list positions of the teams with TeamId 131 and 167.
            int pZacatek = _ListOfTeams.FindIndex(T => T.TeamId == 131);
            int pKonec = _ListOfTeams.FindIndex(T => T.TeamId == 167);
            int i, k, l, m, n, o, p, q, r, s, t, u, v, x, y;

            // Runs relative to the first anchor are 20 items each for the tenth, first, third and
            // second stadium buttons, 18 for the sixth, 16 for the fourth, 24 for the fifth
            // (offsets 114 to 137) and 36 for leagueFirstButton (138 to 173). The other buttons
            // use fixed indices: 275 up to the third-last item, 34 to 47, 0 to 33, 48 to 63, 64 to
            // 80, and the second anchor up to just before the first.
            if (sender == leagueSecondButton) for (i = 0; i < lv_Setting_VyberHrace.Items.Count; i++) lv_Setting_VyberHrace.Items[i].Checked = true;
            else if (sender == leagueThirdButton) for (i = 0; i < lv_Setting_VyberHrace.Items.Count; i++) lv_Setting_VyberHrace.Items[i].Checked = false;
            else if (sender == stadiumTenthButton) for (k = pZacatek; k < pZacatek + 20; k++) lv_Setting_VyberHrace.Items[k].Checked = true;
            else if (sender == stadiumFirstButton) for (l = pZacatek + 20; l < pZacatek + 40; l++) lv_Setting_VyberHrace.Items[l].Checked = true;
            else if (sender == stadiumThirdButton) for (m = pZacatek + 40; m < pZacatek + 60; m++) lv_Setting_VyberHrace.Items[m].Checked = true;
            else if (sender == stadiumSixthButton) for (n = pZacatek + 60; n < pZacatek + 78; n++) lv_Setting_VyberHrace.Items[n].Checked = true;
            else if (sender == stadiumSecondButton) for (o = pZacatek + 78; o < pZacatek + 98; o++) lv_Setting_VyberHrace.Items[o].Checked = true;
            else if (sender == stadiumFourthButton) for (p = pZacatek + 98; p < pZacatek + 114; p++) lv_Setting_VyberHrace.Items[p].Checked = true;
            else if (sender == stadiumFifthButton) for (q = pZacatek + 114; q < pZacatek + 144 - 6; q++) lv_Setting_VyberHrace.Items[q].Checked = true;
            else if (sender == leagueFirstButton) for (r = pZacatek + 144 - 6; r < pZacatek + 180 - 6; r++) lv_Setting_VyberHrace.Items[r].Checked = true;
            else if (sender == leagueFourthButton) for (s = 275; s < lv_Setting_VyberHrace.Items.Count - 2; s++) lv_Setting_VyberHrace.Items[s].Checked = true;
            else if (sender == leagueFifthButton) for (t = 34; t < 48; t++) lv_Setting_VyberHrace.Items[t].Checked = true;
            else if (sender == stadiumNinthButton) for (u = pKonec; u < pZacatek; u++) lv_Setting_VyberHrace.Items[u].Checked = true;
            else if (sender == stadiumSeventhButton) for (v = 0; v < 34; v++) lv_Setting_VyberHrace.Items[v].Checked = true;
            else if (sender == stadiumEleventhButton) for (x = 48; x < 64; x++) lv_Setting_VyberHrace.Items[x].Checked = true;
            else if (sender == stadiumEighthButton) for (y = 64; y < 81; y++) lv_Setting_VyberHrace.Items[y].Checked = true;
        }

        /// <summary>
        /// Resizes the used player table to leagueRoundsUpDown.Value. Empty slots below that count
        /// are filled with placeholder players, and players in slots from that count up to 11999
        /// are released.
        /// </summary>
        private void ExpandPlayerCountClick(object sender, EventArgs e)
        {
            if (MessageBox.Show("This function will replace \"<unnamed_0>\" players! After that you must manually HEX edit some files. DO NOT USE this function if don't know how to do it!" +
                "\n\nDo you want to continue?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // updateCounter holds the count set by the previous run; shrinking below it asks for a
            // second confirmation.
            if (leagueRoundsUpDown.Value < (decimal)updateCounter && MessageBox.Show("New count of player is less than the current!\n\nDo you want to continue?", "Bad count ...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            int vytvoreno = 0, smazano = 0;
            bool ok = true;

            // This check runs before any change: a non-empty player at or above the new count for
            // which ExistujeHracVTymu returns false stops the whole operation with a warning.
            for (int s = (int)leagueRoundsUpDown.Value; s < 12000; s++)
                if (_ListOfPlayers[s].Id != 0 && !ExistujeHracVTymu(_ListOfPlayers[s].Id))
                {
                    MessageBox.Show("Remove player '" + _ListOfPlayers[s].PlayerName + "' from " + _ListOfTeams[dragCounter].Names[Nastaveni._CFG_zvolenyJazyk] + " team first!", "Players can't be erased ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            nahravani zp = new nahravani(this);
            zp.Owner = this;
            zp.progressBar.Visible = true;
            zp.progressBar.Minimum = 0;
            zp.progressBar.Maximum = 12000;
            zp.progressBar.Value = 0;
            zp.labelLoadInfo.Text = "  Looking for free IDs ...";
            zp.Show();
            Application.DoEvents();

            int i, k, m;
            long j;
            // Slot 0 is skipped. Each later slot with Id 0 gets an id from FindFreePlayerId,
            // written into hodnotaByte as four little-endian bytes, and becomes an "Extra" player
            // named "<unnamed_N>".
            for (i = 1; i < leagueRoundsUpDown.Value; i++)
            {
                zp.progressBar.Value += 1;
                Application.DoEvents();

                if (_ListOfPlayers[i].Id == 0)
                {
                    _ListOfPlayers[i].Id = FindFreePlayerId();
                    j = _ListOfPlayers[i].Id;
                    if (j < 0) throw new FormatException("Cannot convert negative number to array of bytes.");
                    for (m = 0; m < 4; m++)
                    {
                        _ListOfPlayers[i].hodnotaByte[m] = (byte)(j % 256);
                        j /= 256;
                    }

                    _ListOfPlayers[i].PlayerName = string.Format("<unnamed_{0}>", _ListOfPlayers[i].Id);
                    _ListOfPlayers[i].PlayerType = "Extra";
                    vytvoreno++;

                    // Moving the search start to the id just assigned makes the next
                    // FindFreePlayerId call begin there rather than rescanning from the old lower
                    // bound.
                    leagueTeamsUpDown.Value = _ListOfPlayers[i].Id;
                }
            }

            // Slots above the new count are released through ResetPlayerToFreeAgent. On success
            // the id and name are cleared and the bytes are replaced by zeros of the same length;
            // on failure the slot is kept and ok becomes false.
            for (k = (int)leagueRoundsUpDown.Value; k < 12000; k++)
                if (_ListOfPlayers[k].Id != 0)
                    if (ResetPlayerToFreeAgent(PlayerListView, FilterComboBox, _ListOfPlayers[k].Id, e, false))
                    {
                        _ListOfPlayers[k].Id = 0;
                        _ListOfPlayers[k].PlayerName = string.Empty;
                        _ListOfPlayers[k].hodnotaByte = new byte[_ListOfPlayers[k].hodnotaByte.Length];
                        _ListOfPlayers[k].PlayerType = "Extra";
                        smazano++;
                    }
                    else ok = false;


            int o, g, h;
            TeamPES t;
            // For MlHide and MlDefault teams, each of the 32 roster entries whose id no longer
            // resolves to a name is set to 0, so released players drop out of those rosters.
            for (o = 0; o < _ListOfTeams.Count; o++)
                if (_ListOfTeams[o].TeamType == Data.TeamType.MlHide || _ListOfTeams[o].TeamType == Data.TeamType.MlDefault)
                {
                    if (_ListOfTeams.Count < o) break;

                    t = _ListOfTeams[o];
                    for (g = 0; g < 32; g++)
                        if (t.seznamHracuArray2[g] != 0)
                            if (vyhledejHraceDleIDaVratJmeno(t.seznamHracuArray2[g]) == string.Empty)
                                t.seznamHracuArray2[g] = 0;
                }

            RefreshPlayerList(PlayerListView, e);
            button_Transfery_VypocitejLatku_Click(RightTeamComboBox, e);
            button_Transfery_VypocitejLatku_Click(teamComboBox, e);

            this.Enabled = true;
            zp.Close();
            this.Cursor = Cursors.Default;

            // The new count is split into four little-endian bytes, but only the first two are
            // shown, in unpadded hex. Example: 5000 gives 136 and 19, shown as "88 13".
            byte[] q = new byte[4];
            long p = (long)leagueRoundsUpDown.Value;
            if (p < 0) throw new FormatException("Cannot convert negative number to array of bytes.");
            for (h = 0; h < 4; h++)
            {
                q[h] = (byte)(p % 256);
                p /= 256;
            }

            if (ok) textBox_InfoLabelVMenu.Text = "Players sucesfully deleted or created ...";
            else textBox_InfoLabelVMenu.Text = "All players were not deleted!";

            // Saved so that the next run's shrink warning compares against this count.
            updateCounter = (int)leagueRoundsUpDown.Value;
            Clipboard.SetText("http://forums.evo-web.co.uk/showthread.php?t=66373");
            MessageBox.Show(vytvoreno + " new player(s) created!\n" + smazano + " player(s) deleted!\n\nNow you must add IDs for the generated players to the file:\r\n\r\n[dt0f.img] unnamed_1830.bin\n\notherwise you will have a Dummy players in your OF!"
               + Environment.NewLine + Environment.NewLine
               + "You can find more info about adding players here: http://forums.evo-web.co.uk/showthread.php?t=66373"
               + Environment.NewLine + Environment.NewLine
               + "Players count in HEX: " + q[0].ToString("X") + " " + q[1].ToString("X")
               + Environment.NewLine + Environment.NewLine
               + "P.S. URL copied to the clipboard. Just open browser and press CTRL+V", vytvoreno + " new players created ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns the first id from leagueTeamsUpDown.Value up to, but not including,
        /// leaguePointsUpDown.Value that no player uses, scanning the whole list for each
        /// candidate. When every id is taken it returns 0, which the caller stores as the player's
        /// id.
        /// </summary>
        private int FindFreePlayerId()
        {
            bool nalezeno = false;
            for (int i = (int)leagueTeamsUpDown.Value; i < leaguePointsUpDown.Value; i++)
            {
                nalezeno = false;
                for (int k = 0; k < _ListOfPlayers.Count; k++)
                    if (i == _ListOfPlayers[k].Id)
                    {
                        nalezeno = true;
                        break;
                    }

                if (!nalezeno)
                    return i;
            }

            return 0;
        }

        /// <summary>
        /// The flag and the visibility of AttributesListView flip together, and the button caption
        /// and image switch to match.
        /// </summary>
        private void TogglePlayerComparisonClick(object sender, EventArgs e)
        {
            AttributesListView.BringToFront();
            _TMP_ZaplePorovnaniHracu = AttributesListView.Visible = !_TMP_ZaplePorovnaniHracu;

            if (_TMP_ZaplePorovnaniHracu)
            {
                textBox_InfoLabelVMenu.Text = "Press the button '" + leagueAddButton.Text.Replace("&", "") + "' againt to turn off the function ...";
                leagueAddButton.ImageIndex = 5;
                leagueAddButton.Text = " &Disable comparison";
            }
            else
            {
                textBox_InfoLabelVMenu.Text = "";
                leagueAddButton.Text = " &Compare players";
                leagueAddButton.ImageIndex = 14;
            }
        }

        /// <summary>
        /// A menu item whose lowercased name contains "tym2toolstripmenuitem" selects
        /// LeftSquadView; any other selects RightSquadView. Each row except the "..." placeholder
        /// holds the player's list index in subitem 4, and the menu item's text is parsed as the
        /// skin colour.
        /// </summary>
        private void SetSkinColourClick(object sender, EventArgs e)
        {
            ListView f;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem")) f = LeftSquadView; else f = RightSquadView;

            try
            {
                PlayerPES g;
                foreach (ListViewItem h in f.Items) if (h.Text != "...")
                    {
                        g = _ListOfPlayers[Convert.ToInt32(h.SubItems[4].Text)];

                        // A failure on any row ends the loop; rows handled before it keep the new
                        // colour, and the error is logged and shown.
                        g.SkinColor = Convert.ToInt32(((ToolStripMenuItem)sender).Text);
                    }

                MessageBox.Show("Skin colours succesfully changed.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks the squad view the same way as SetSkinColourClick and sets FaceMode to "Build" for
        /// each listed player.
        /// </summary>
        private void SetFaceModeBuildClick(object sender, EventArgs e)
        {
            ListView c;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem")) c = LeftSquadView; else c = RightSquadView;

            try
            {
                PlayerPES d;
                foreach (ListViewItem h in c.Items) if (h.Text != "...")
                    {
                        d = _ListOfPlayers[Convert.ToInt32(h.SubItems[4].Text)];
                        d.FaceMode = "Build";
                    }

                MessageBox.Show("Facemode succesfully changed to \"Build\".", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overwrites every byte from offset 3741136 to the end of KompletniOF with the bytes at
        /// the same positions in KompletniOF2, so KompletniOF2 must be at least as long for
        /// BlockCopy to succeed.
        /// </summary>
        private void RestoreOf2TailBytesClick(object sender, EventArgs e)
        {
            Buffer.BlockCopy(KompletniOF2, 3741136, KompletniOF, 3741136, KompletniOF.Length - 3741136);
        }

        private void ReadRandomPlayerAttributesClick(object sender, EventArgs e)
        {
            PlayerPES p = _ListOfPlayers[new Random().Next(_ListOfPlayers.Count)];

            foreach (var item in PlayerPES.GetListOfOptionFileImportAttributes()) typeof(PlayerPES).GetProperty(item.Key.Name);
        }

        private void ImportFromOf2Click(object sender, EventArgs e)
        {
            zapniTlacitkaOF2Import();
        }

        /// <summary>
        /// Writes one line per player with the id, name and boot type name, joined by the separator
        /// from comboBox_Setting_CSVoddelovac. The attribute selector is set to "Boots" before the
        /// boot names are copied from the value combo box in index order, so BootsIndex n maps to
        /// item n.
        /// </summary>
        private void ExportBootsCsvClick(object sender, EventArgs e)
        {
            string ods = comboBox_Setting_CSVoddelovac.Text;
            attributeComboBox.Text = "Boots";
            string[] typyKopacek = new string[comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count];

            for (int i = 0; i < typyKopacek.Length; i++) typyKopacek[i] = comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items[i].ToString();
            string v = "ID" + ods + "Name" + ods + "Boots" + "\r\n-------------------------\r\n";

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                PlayerPES p = _ListOfPlayers[i];

                // A player with a positive id and an in-range index gets its boot name, and an
                // empty name is written as "<unnamed>". Any other player, including slots with id
                // 0, is written with "UNKNOWN".
                if (p.Id > 0 && p.BootsIndex >= 0 && p.BootsIndex < typyKopacek.Length)
                {
                    if (p.PlayerName == "") v += p.Id + ods + "<unnamed>" + ods + typyKopacek[p.BootsIndex] + Environment.NewLine;
                    else v += p.Id + ods + p.PlayerName + ods + typyKopacek[p.BootsIndex] + Environment.NewLine;
                }
                else v += p.Id + ods + p.PlayerName + ods + "UNKNOWN" + Environment.NewLine;
            }

            // The file extension is taken from extensionComboBox.
            zapisSoubor(Application.StartupPath + "\\output\\PlayerBoots." + extensionComboBox.Text, v);
        }

        /// <summary>
        /// Opens FM_settings modally, owned by this window.
        /// </summary>
        private void OpenFmSettingsClick(object sender, EventArgs e)
        {
            FM_settings f = new FM_settings();
            f.ShowDialog(this);
        }

        /// <summary>
        /// The checkbox sets both the button's enabled state and the global Nastaveni flag.
        /// </summary>
        private void FmCalculationToggleChanged(object sender, EventArgs e)
        {
            colorSetButton.Enabled = colorEnabledCheckBox.Checked;
            Nastaveni._CFG_pouzijUpravyFMvypoctu = colorEnabledCheckBox.Checked;
        }
    }
}
