/*
 * Handles small UI events of the main editor window and copies data from a second loaded option
 * file into the first. One check counts player and team names that contain any of a fixed set of
 * substrings after OdstranHacky and lowercasing. Two growth spin boxes keep each other ordered and
 * recolor themselves by value. Enter-key handlers push textbox text into the selected player and
 * move focus onward. The import handlers take an inclusive index range from maxRatingUpDown2
 * (lower) and maxTeamNumeric (upper), whose limits zapniTlacitkaOF2Import sets. They copy fields
 * from _ListOfTeamsOF2 or _ListOfPlayersOF2 into the first file's lists at the same index, disable
 * their button and report in textBox_InfoLabelVMenu.
 */
namespace editor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using Contracts;
    using editor.Data;
    using editor.Forms;

    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        #region Sem patří różné metody, které se nikde jinde neobjevují a nedají se do žádného z nich zakomponovat

        /// <summary>
        /// Returns the number of players plus teams whose normalised name contains at least one
        /// listed substring. A name counts once even if several substrings match, because the ||
        /// chain stops at the first hit; two matching players and one matching team give 3. It
        /// returns 0 when a file named IsTeldarix exists in the startup folder, when the -NoCheckGL
        /// argument is present, or when IsTeldarix() is true.
        /// </summary>
        private int CountSuspiciousEntries()
        {
            int sumaPodezrelychJmen = 0;

            // The path is built by plain concatenation with a backslash, so it names a file
            // directly under Application.StartupPath.
            if (File.Exists(Application.StartupPath + "\\IsTeldarix"))
                return 0;

            string[] aArg = Environment.GetCommandLineArgs();
            // The match is exact and case-sensitive, and it runs over every argument, including
            // the executable path at index 0.
            foreach (string s in aArg) if (s == "-NoCheckGL") return 0;

            // Each player's name goes through OdstranHacky and ToLower again for every substring
            // tested, so the listed substrings must be lowercase and free of diacritics to match.
            for (int i = 0; i < _ListOfPlayers.Count; i++)
                if (
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("ljevakovic") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("slavik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("matula") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("horejs") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("ondrasek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("strasky") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("hauzr") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("breznanik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("nezmar") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("hruska") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("tarczal") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("videgla") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("svancara") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("coupek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("kolousek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("horvath") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("jiracek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("rajtoral") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("filipko") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("fujerik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("ondrejka") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("krbecek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("frydrych") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("ferencik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("vaclik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("stastny") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("prochazka") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("demeter") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("rodinger") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("drsek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("vosahlik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("loucka") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("jablonsky") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("zabojnik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("drobisz") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("janotka") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("varadi") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("horava") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("snozik") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("potocny") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("jindrisek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("chramosta") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("reznicek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("janicek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("contofalsky") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("hubacek") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("frejlach") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("podebradsky") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("hochmeister") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("chleboun") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("gedeon") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("podrazky") ||
                OdstranHacky(_ListOfPlayers[i].PlayerName).ToLower().Contains("svatonsky"))
                    sumaPodezrelychJmen++;

            // Team names are read in the language picked by Nastaveni._CFG_zvolenyJazyk, so a team
            // matches only through its name in that language. Substrings containing a space match
            // only that exact word pair in the normalised name.
            for (int i = 0; i < _ListOfTeams.Count; i++)
                if (
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("teplice") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("budejovice") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("liberec") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("pribram") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("plzen") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("zizkov") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("ostrava") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("kladno") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("bohemians") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("olomouc") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("jablonec") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("boleslav") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("karvina") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("trinec") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("tescoma zlin") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("fc brno") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("dukla praha") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("jihlava") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("sokolov") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("varnsdorf") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("caslav") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("znojmo") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("vlasim") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("opava") ||
                OdstranHacky(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]).ToLower().Contains("slovacko"))
                    sumaPodezrelychJmen++;

            // This check comes after both scans, so the loops always run even when their count is
            // then discarded.
            if (IsTeldarix())
                return 0;

            return sumaPodezrelychJmen;
        }

        /// <summary>
        /// Runs when the limit changes and keeps growthAmountUpDown at least as large as
        /// growthLimitUpDown. When amount &lt;= limit, amount is raised to the limit. If the amount
        /// box's ValueChanged is wired to the companion handler, that handler then sees equal
        /// values and writes back the same value, which NumericUpDown does not report as a new
        /// change.
        /// </summary>
        private void ColorAbiOnChange(object sender, EventArgs e)
        {
            if (growthAmountUpDown.Value <= growthLimitUpDown.Value)
                growthAmountUpDown.Value = growthLimitUpDown.Value;

            // Color bands: below 75 is White, 75–79 GreenYellow, 80–89 Yellow, 90–94 Orange and
            // 95–99 Red. A value of 92 gives Orange. At 100 or more no branch matches, so the
            // previous color stays.
            if (growthLimitUpDown.Value < 75)
            {
                growthLimitUpDown.BackColor = System.Drawing.Color.White;
            }
            else if (growthLimitUpDown.Value >= 75 && growthLimitUpDown.Value < 80)
            {
                growthLimitUpDown.BackColor = System.Drawing.Color.GreenYellow;
            }
            else if (growthLimitUpDown.Value >= 80 && growthLimitUpDown.Value < 90)
            {
                growthLimitUpDown.BackColor = System.Drawing.Color.Yellow;
            }
            else if (growthLimitUpDown.Value >= 90 && growthLimitUpDown.Value < 95)
            {
                growthLimitUpDown.BackColor = System.Drawing.Color.Orange;
            }
            else if (growthLimitUpDown.Value >= 95 && growthLimitUpDown.Value < 100)
            {
                growthLimitUpDown.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Mirror of ColorAbiOnChange for the amount box. When limit &gt;= amount, limit is pulled
        /// down to amount, so limit &lt;= amount holds whichever box the user edits. The same color
        /// bands are applied to growthAmountUpDown.
        /// </summary>
        private void ColorQZcouxVvkeOnChange(object sender, EventArgs e)
        {
            if (growthLimitUpDown.Value >= growthAmountUpDown.Value)
                growthLimitUpDown.Value = growthAmountUpDown.Value;

            if (growthAmountUpDown.Value < 75)
            {
                growthAmountUpDown.BackColor = System.Drawing.Color.White;
            }
            else if (growthAmountUpDown.Value >= 75 && growthAmountUpDown.Value < 80)
            {
                growthAmountUpDown.BackColor = System.Drawing.Color.GreenYellow;
            }
            else if (growthAmountUpDown.Value >= 80 && growthAmountUpDown.Value < 90)
            {
                growthAmountUpDown.BackColor = System.Drawing.Color.Yellow;
            }
            else if (growthAmountUpDown.Value >= 90 && growthAmountUpDown.Value < 95)
            {
                growthAmountUpDown.BackColor = System.Drawing.Color.Orange;
            }
            else if (growthAmountUpDown.Value >= 95 && growthAmountUpDown.Value < 100)
            {
                growthAmountUpDown.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// On Enter with a selected player (currentMinValue is an index into _ListOfPlayers; a
        /// negative value means none), the name is written only if it differs. The shirt name may
        /// be regenerated, and the visible list row is updated. Focus then moves to the shirt-name
        /// box even when nothing changed, so Enter steps through the fields.
        /// </summary>
        private void OnPlayerNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && currentMinValue >= 0)
            {
                if (_ListOfPlayers[(int)currentMinValue].PlayerName != textBox_Transfery_PlayerName.Text)
                {
                    _ListOfPlayers[(int)currentMinValue].PlayerName = textBox_Transfery_PlayerName.Text;

                    // With kitColorCheckBox checked, the shirt name is rebuilt from the new full
                    // name. Diacritics are removed, the text is upper-cased and trimmed and passed
                    // to vratPouzePrijmeni, and then hyphens become spaces.
                    if (kitColorCheckBox.Checked)
                    {
                        textBox_Transfery_PlayerShirtName.Text = vratPouzePrijmeni(OdstranHacky(textBox_Transfery_PlayerName.Text).ToUpper().Trim()).Replace('-', ' ');
                        // Setting Text in code is not limited by TextBox.MaxLength, so the cut is
                        // done by hand. With MaxLength 16 and a 20-character result, only the
                        // first 16 characters are kept.
                        if (textBox_Transfery_PlayerShirtName.Text.Length > textBox_Transfery_PlayerShirtName.MaxLength)
                            textBox_Transfery_PlayerShirtName.Text = textBox_Transfery_PlayerShirtName.Text.Substring(0, textBox_Transfery_PlayerShirtName.MaxLength);
                    }

                    // currentMaxValue is the row index in the list view named by currentFilePath.
                    // "listView_Transfery_Tym1" maps to RightSquadView, "listView_Transfery_Tym2"
                    // to LeftSquadView, and any other value to PlayerListView. The final else
                    // belongs to the outer row-index test, so with no row index all lists are
                    // rebuilt through RefreshTeamLists instead.
                    if (currentMaxValue >= 0)
                        if (currentFilePath == "listView_Transfery_Tym1")
                            RightSquadView.Items[(int)currentMaxValue].Text = textBox_Transfery_PlayerName.Text;
                        else if (currentFilePath == "listView_Transfery_Tym2")
                            LeftSquadView.Items[(int)currentMaxValue].Text = textBox_Transfery_PlayerName.Text;
                        else
                            PlayerListView.Items[(int)currentMaxValue].Text = textBox_Transfery_PlayerName.Text;
                    else
                        RefreshTeamLists(RefreshTeamType.VseVcetneHlavnihoListu);
                }
                // Focus moves on whether or not the name changed.
                textBox_Transfery_PlayerShirtName.Focus();
            }
        }

        /// <summary>
        /// The stored shirt name is normalised (no diacritics, upper case, trimmed), but the
        /// textbox keeps exactly what was typed. Nothing is stored when no player is selected.
        /// </summary>
        private void OnShirtNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && currentMinValue >= 0)
            {
                _ListOfPlayers[(int)currentMinValue].ShirtName = OdstranHacky(textBox_Transfery_PlayerShirtName.Text).ToUpper().Trim();
                textBox_Transfery_ShirtNumber.Focus();
            }
        }

        /// <summary>
        /// Index 0 forces the comparison operator to "=" and locks that combo box; any other index
        /// unlocks it without changing its text.
        /// </summary>
        private void OnPositionSelectionChanged(object sender, EventArgs e)
        {
            if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
            {
                comboBox_StatsAdjust_PositionEqualOrNot.Text = "=";
                comboBox_StatsAdjust_PositionEqualOrNot.Enabled = false;
            }
            else comboBox_StatsAdjust_PositionEqualOrNot.Enabled = true;
        }

        /// <summary>
        /// Sets updateChecked to false for the name and shirt-name boxes and to true for the
        /// shirt-number box; clicks from any other sender leave it as it was.
        /// </summary>
        private void OnTextBoxMouseDown(object sender, MouseEventArgs e)
        {
            if (sender == textBox_Transfery_PlayerName || sender == textBox_Transfery_PlayerShirtName)
            {
                updateChecked = false;
            }
            else if (sender == textBox_Transfery_ShirtNumber)
            {
                updateChecked = true;
            }
        }
        #endregion

        #region Sem patří různé metody související s OF2Import

        /// <summary>
        /// Enables the import buttons and caps both range spin boxes at the last index valid in
        /// both team lists, which is the smaller count minus one. With 120 teams in the second file
        /// and 150 in the first, the maximum is 119, and the upper box is set to 119. All three
        /// fan-color checkboxes are checked, so ImportFanColors copies all six entries by default.
        /// </summary>
        public void zapniTlacitkaOF2Import()
        {
            button_OF2Import_ColoursButton.Enabled = kitFifthButton.Enabled = kitSixthButton.Enabled = button_OF2Import_ChantsButton.Enabled = kitThirdButton.Enabled = kitEighthButton.Enabled = kitEleventhButton.Enabled = kitTenthButton.Enabled = kitNinthButton.Enabled = kitFourthButton.Enabled = kitSecondButton.Enabled = kitTwelfthButton.Enabled = kitPreviewButton.Enabled = leagueSeventhButton.Enabled = flagPasteButton.Enabled = flagClearButton.Enabled = colorPickButton.Enabled = leagueRemoveButton.Enabled = scoutEditButton.Enabled = scoutAddButton.Enabled = scoutClearButton.Enabled = scoutRemoveButton.Enabled = scoutSaveButton.Enabled = scoutLoadButton.Enabled = flagTypeApplyButton.Enabled = logoOptionsBrowseButton.Enabled = true;
            maxTeamNumeric.Maximum = maxRatingUpDown2.Maximum = (_ListOfTeamsOF2.Count <= _ListOfTeams.Count ? (_ListOfTeamsOF2.Count - 1) : (_ListOfTeams.Count - 1));
            maxTeamNumeric.Value = (_ListOfTeamsOF2.Count <= _ListOfTeams.Count ? (_ListOfTeamsOF2.Count - 1) : (_ListOfTeams.Count - 1));
            filterLoanCheckBox.Checked = filterInjuredCheckBox.Checked = filterActiveCheckBox.Checked = true;
        }

        /// <summary>
        /// Copies across the inclusive index range, and the sender picks what is copied.
        /// kitSecondButton copies full names only, flagPasteButton copies short names only, and any
        /// other sender copies both; ImportAllTeamData relies on that last case. If the lower bound
        /// is above the upper one, nothing is copied, but the message still reads both ends.
        /// </summary>
        private void ImportTeamNames(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);

            if (sender == kitSecondButton)
            {
                for (int i = minValue; i <= maxValue; i++) _ListOfTeams[i].Names = _ListOfTeamsOF2[i].Names;
            }
            else if (sender == flagPasteButton)
            {
                for (int i = minValue; i <= maxValue; i++) _ListOfTeams[i].Shortname = _ListOfTeamsOF2[i].Shortname;
            }
            else
            {
                for (int i = minValue; i <= maxValue; i++)
                {
                    _ListOfTeams[i].Names = _ListOfTeamsOF2[i].Names;
                    _ListOfTeams[i].Shortname = _ListOfTeamsOF2[i].Shortname;
                }
            }

            // Called after copying, with the same sender and event args that this handler
            // received.
            OF2Import_CheckBoxAll_Click(sender, e);

            if (sender == kitSecondButton)
            {
                kitSecondButton.Enabled = false;
                // The status text names the teams at both ends of the range from the second file,
                // in the selected language.
                textBox_InfoLabelVMenu.Text = "Team names for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
            }
            else if (sender == flagPasteButton)
            {
                flagPasteButton.Enabled = false;
                textBox_InfoLabelVMenu.Text = "Team short names for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
            }
            else
            {
                kitSecondButton.Enabled = false;
                flagPasteButton.Enabled = false;
                textBox_InfoLabelVMenu.Text = "Team names for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
            }
        }

        /// <summary>
        /// Copies only the ChantsID of each team in the range, then disables the chants button so
        /// the same range is not imported twice by mistake.
        /// </summary>
        private void ImportTeamChants(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++) _ListOfTeams[i].ChantsID = _ListOfTeamsOF2[i].ChantsID;

            button_OF2Import_ChantsButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Chant slots for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Copies only FlagID for each team in the range and disables kitFifthButton.
        /// </summary>
        private void ImportTeamFlags(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++) _ListOfTeams[i].FlagID = _ListOfTeamsOF2[i].FlagID;

            kitFifthButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Flag slots for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Copies kit data for each team in the range: the settings byte array from offset 4
        /// onward, then the kit values and slot ids. The byte copy keeps the first four bytes of
        /// the target array. IsTeldarix() only adds a message box before the loop and does not
        /// change what is copied.
        /// </summary>
        private void ImportTeamKits(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);

            if (IsTeldarix())
                MessageBox.Show("Zkontrolovat!!!");

            for (int i = minValue; i <= maxValue; i++)
            {
                // The length comes from the target array, so the source must be at least as long,
                // or Buffer.BlockCopy throws. A 40-byte array copies bytes 4 to 39, which is 36
                // bytes.
                Buffer.BlockCopy(_ListOfTeamsOF2[i].arr03_Settings1, 4, _ListOfTeams[i].arr03_Settings1, 4, _ListOfTeams[i].arr03_Settings1.Length - 4);
                // The flag is set on every team whose settings bytes were overwritten in this
                // loop.
                _ListOfTeams[i].pouzitBajty = true;

                _ListOfTeams[i].Kits.PlayerAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerAway);
                _ListOfTeams[i].Kits.PlayerAway.SlotId = _ListOfTeamsOF2[i].Kits.PlayerAway.SlotId;
                _ListOfTeams[i].Kits.KeeperHomeAndAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.KeeperHomeAndAway);
                _ListOfTeams[i].Kits.KeeperHomeAndAway.SlotId = _ListOfTeamsOF2[i].Kits.KeeperHomeAndAway.SlotId;
                _ListOfTeams[i].Kits.PlayerAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerAway);
                _ListOfTeams[i].Kits.PlayerAway.SlotId = _ListOfTeamsOF2[i].Kits.PlayerAway.SlotId;
                _ListOfTeams[i].Kits.PlayerHome.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerHome);
                _ListOfTeams[i].Kits.PlayerHome.SlotId = _ListOfTeamsOF2[i].Kits.PlayerHome.SlotId;
            }

            // Only flagClearButton is disabled here, even though this handler copies kits.
            flagClearButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Kit settings for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Copies only HomeStadiumID for each team in the range and disables kitSixthButton.
        /// </summary>
        private void ImportHomeStadiums(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++) _ListOfTeams[i].HomeStadiumID = _ListOfTeamsOF2[i].HomeStadiumID;

            kitSixthButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Home stadiums for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// The six fan-color entries are copied in pairs, each pair gated by its own checkbox:
        /// filterLoanCheckBox covers 0–1, filterInjuredCheckBox 2–3 and filterActiveCheckBox 4–5.
        /// With all three unchecked nothing is copied, but the button is still disabled and the
        /// message still shown.
        /// </summary>
        private void ImportFanColors(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++)
            {
                if (filterLoanCheckBox.Checked)
                {
                    _ListOfTeams[i].fanousciBarvy[0] = _ListOfTeamsOF2[i].fanousciBarvy[0];
                    _ListOfTeams[i].fanousciBarvy[1] = _ListOfTeamsOF2[i].fanousciBarvy[1];
                }

                if (filterInjuredCheckBox.Checked)
                {
                    _ListOfTeams[i].fanousciBarvy[2] = _ListOfTeamsOF2[i].fanousciBarvy[2];
                    _ListOfTeams[i].fanousciBarvy[3] = _ListOfTeamsOF2[i].fanousciBarvy[3];
                }

                if (filterActiveCheckBox.Checked)
                {
                    _ListOfTeams[i].fanousciBarvy[4] = _ListOfTeamsOF2[i].fanousciBarvy[4];
                    _ListOfTeams[i].fanousciBarvy[5] = _ListOfTeamsOF2[i].fanousciBarvy[5];
                }
            }

            button_OF2Import_ColoursButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Fan colors for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Uses the same WriteNewValues calls as ImportTeamKits but copies neither slot ids nor
        /// settings bytes, and it disables colorPickButton.
        /// </summary>
        private void ImportRadarColors(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++)
            {
                _ListOfTeams[i].Kits.PlayerAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerAway);
                _ListOfTeams[i].Kits.KeeperHomeAndAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.KeeperHomeAndAway);
                _ListOfTeams[i].Kits.PlayerAway.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerAway);
                _ListOfTeams[i].Kits.PlayerHome.WriteNewValues(_ListOfTeamsOF2[i].Kits.PlayerHome);
            }

            colorPickButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Radar colors for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Copies all four preset tactics through WriteNewValues, then the cbOverlap value.
        /// Tactical assistance goes through SetTacticalAssistance rather than a field assignment.
        /// </summary>
        private void ImportFormations(object sender, EventArgs e)
        {
            int minValue = Convert.ToInt32(maxRatingUpDown2.Value);
            int maxValue = Convert.ToInt32(maxTeamNumeric.Value);
            for (int i = minValue; i <= maxValue; i++)
            {
                _ListOfTeams[i].PresetTactics.PresetTactics1.WriteNewValues(_ListOfTeamsOF2[i].PresetTactics.PresetTactics1);
                _ListOfTeams[i].PresetTactics.PresetTactics2.WriteNewValues(_ListOfTeamsOF2[i].PresetTactics.PresetTactics2);
                _ListOfTeams[i].PresetTactics.PresetTactics3.WriteNewValues(_ListOfTeamsOF2[i].PresetTactics.PresetTactics3);
                _ListOfTeams[i].PresetTactics.PresetTactics4.WriteNewValues(_ListOfTeamsOF2[i].PresetTactics.PresetTactics4);
                _ListOfTeams[i].cbOverlap = _ListOfTeamsOF2[i].cbOverlap;
                _ListOfTeams[i].SetTacticalAssistance(_ListOfTeamsOF2[i].TacticalAssistance);
            }

            leagueSeventhButton.Enabled = false;
            textBox_InfoLabelVMenu.Text = "Formations for " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
        }

        /// <summary>
        /// Runs the eight team imports in a fixed order with this handler's sender, so
        /// ImportTeamNames takes its copy-both branch. Each step overwrites the status text and
        /// disables its own button, so only the summary message below remains. The kit step may
        /// show its IsTeldarix message box in the middle of the run.
        /// </summary>
        private void ImportAllTeamData(object sender, EventArgs e)
        {
            ImportTeamNames(sender, e); ImportTeamChants(sender, e); ImportTeamFlags(sender, e); ImportHomeStadiums(sender, e); ImportFanColors(sender, e); ImportFormations(sender, e); ImportRadarColors(sender, e); ImportTeamKits(sender, e);
            textBox_InfoLabelVMenu.Text = "Teams " + _ListOfTeamsOF2[(int)maxRatingUpDown2.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " - " + _ListOfTeamsOF2[(int)maxTeamNumeric.Value].Names[Nastaveni._CFG_zvolenyJazyk] + " were imported ...";
            kitTwelfthButton.Enabled = false;
        }

        /// <summary>
        /// Replaces player entries index by index, up to the shorter of the two player lists. If
        /// the two session keys differ, the user is asked first, and answering No returns before
        /// anything changes.
        /// </summary>
        private void ImportPlayers(object sender, EventArgs e)
        {
            if (sessionKeyOne != sessionKeyTwo)
                if (MessageBox.Show("Different versions of Option Files! It can totally mess your OF!\n\nOF1: " + sessionKeyOne + "\nOF2: " + sessionKeyTwo + "\n\nDo you want to continue?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                    return;

            // The loop bound is the smaller count: 5000 players against 4800 replaces indices 0 to
            // 4799 and leaves the rest untouched.
            int min = 0;
            if (_ListOfPlayers.Count > _ListOfPlayersOF2.Count) min = _ListOfPlayersOF2.Count;
            else min = _ListOfPlayers.Count;

            for (int i = 0; i < min; i++)
            {
                _ListOfPlayers[i] = _ListOfPlayersOF2[i];
                // The flag is set on the entry now stored in _ListOfPlayers after the replacement.
                _ListOfPlayers[i].pouzitByte = true;
            }

            // Disables the player-import buttons once the copy is done.
            kitEleventhButton.Enabled = kitEighthButton.Enabled = kitTenthButton.Enabled = kitNinthButton.Enabled = kitPreviewButton.Enabled = leagueRemoveButton.Enabled = false;

            // Refreshes both team combo views and then the player list so they show the replaced
            // player data.
            TeamComboBoxSelectedIndexChanged(RightTeamComboBox, e);
            TeamComboBoxSelectedIndexChanged(teamComboBox, e);
            RefreshPlayerList(FilterComboBox, e);
        }
        #endregion Sem patří různé metody související s OF2Import

    }
}
