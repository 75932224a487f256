/*
 * Builds text reports from the shared static player list and changes players' abilities in bulk.
 * ExportSkillPlayers and ExportScannedFaces walk _ListOfPlayers, join fields with the separator
 * typed in comboBox_Setting_CSVoddelovac, and pass the finished text and a path under the
 * application's output folder to zapisSoubor. ApplyAbilityChange maps the rows shown in
 * PlayerListView back to list entries through the index held in their third column. The Color
 * handlers keep paired lower and upper up-down controls in order and tint each one by range band.
 * ImportCsvPlayers copies stats index by index from _ListOfPES6Players and then refreshes the list
 * and both team views.
 */
using editor.Forms;
using Contracts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        private ComboBox teamComboBox;

        private ComboBox RightTeamComboBox;

        private ComboBox FilterComboBox;

        /// <summary>
        /// Rows here carry the _ListOfPlayers index in SubItems[2], which ApplyAbilityChange reads
        /// back.
        /// </summary>
        private ListView PlayerListView;

        /// <summary>
        /// Paired with greenUpDown: the rating handlers keep this value at or above greenUpDown.
        /// </summary>
        private NumericUpDown maxRatingUpDown;

        private NumericUpDown greenUpDown;

        private ComboBox extensionComboBox;

        /// <summary>
        /// The nine skill radios pick which report ExportSkillPlayers writes, and each single-skill
        /// radio is tied to one player flag.
        /// </summary>
        private RadioButton scoutRadioOne;

        private RadioButton chipBallRadio;

        private RadioButton oneFootedRouletteRadio;

        private RadioButton flipFlapRadio;

        private RadioButton scoutRadioFive;

        private RadioButton cruyffTurnRadio;

        private RadioButton classicalRouletteRadio;

        private RadioButton heelDashRadio;

        private RadioButton scoutRadioNine;
         // Setting
        public ComboBox comboBox_Setting_CSVoddelovac;

        /// <summary>
        /// Paired with defenseMinUpDown; the defense handlers keep the max at or above the min.
        /// </summary>
        private NumericUpDown defenseMaxUpDown;

        private NumericUpDown defenseMinUpDown;

        /// <summary>
        /// Paired with logoHeightUpDown; the skill handlers keep logoWidthUpDown at or above
        /// logoHeightUpDown.
        /// </summary>
        private NumericUpDown logoWidthUpDown;

        private NumericUpDown logoHeightUpDown;

        /// <summary>
        /// ApplyAbilityChange compares its sender with this item and encodingMenuItemTwo to choose
        /// the sign of the change.
        /// </summary>
        private ToolStripMenuItem increaseMenuItem;

        /// <summary>
        /// Sending from this item makes ApplyAbilityChange set abilities to the value instead of
        /// adding to them.
        /// </summary>
        private ToolStripMenuItem encodingMenuItemTwo;

        /// <summary>
        /// Shared list that all exports, ability changes and the import walk or index into; its
        /// positions must match the indexes stored in PlayerListView.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayers;
        /// <summary>
        /// Source list for ImportCsvPlayers, paired with _ListOfPlayers by position.
        /// </summary>
        public static List<PlayerPES> _ListOfPES6Players;

        /// <summary>
        /// Upper reference for the skill-total colour bands; the bands are 84, 88, 92 and 96
        /// percent of it.
        /// </summary>
        public static double _TMP_RozsahHraceSumMAX = 0.0;
        private editor.Data.Edition CurrentEdition;

        private void ExportSkillPlayers(object a, EventArgs b)
        {
            string text = "";
            // Header starts with Id and Name columns; the skill column names are appended once the
            // selected radio is known.
            string text2 = "Id" + comboBox_Setting_CSVoddelovac.Text + "Name" + comboBox_Setting_CSVoddelovac.Text;
            // The first checked radio in this chain fixes both the report column name and the file
            // name suffix; with none checked text stays empty and the file is named PlayersWith.
            // plus the extension.
            if (scoutRadioNine.Checked)
            {
                text = "SpecialMoves";
            }
            else if (classicalRouletteRadio.Checked)
            {
                text = "ClassicalRoulette";
            }
            else if (cruyffTurnRadio.Checked)
            {
                text = "CruyffTurn";
            }
            else if (flipFlapRadio.Checked)
            {
                text = "FlipFlap";
            }
            else if (heelDashRadio.Checked)
            {
                text = "HeelDash";
            }
            else if (chipBallRadio.Checked)
            {
                text = "ChipBall";
            }
            else if (oneFootedRouletteRadio.Checked)
            {
                text = "OneFootedRoulette";
            }
            else if (scoutRadioFive.Checked)
            {
                text = "SpecialCurlingShot";
            }
            else if (scoutRadioOne.Checked)
            {
                text = "SpecialStepOver";
            }
            string text3 = comboBox_Setting_CSVoddelovac.Text;
            // The combined report gets one column per single skill, in the same order as the flag
            // values written per player below.
            if (scoutRadioNine.Checked)
            {
                string text5 = text2;
                text2 = text5 + "ClassicalRoulette" + text3 + "CruyffTurn" + text3 + "FlipFlap" + text3 + "HeelDash" + text3 + "ChipBall" + text3 + "OneFootedRoulette" + text3 + "SpecialCurlingShot" + text3 + "SpecialStepOver\r\n-------------------------------------------\r\n";
            }
            else
            {
                text2 = text2 + text + "\r\n-------------------------------------------\r\n";
            }
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                PlayerPES playerPES = _ListOfPlayers[i];
                if (scoutRadioNine.Checked)
                {
                    // A player qualifies for the combined report when any of the eight flags is
                    // true.
                    if (playerPES.S10_FlipFlapSkills || playerPES.S07_ShoulderFeintSkills || playerPES.S05_SpeedMerchant || playerPES.S08_TurningSkills || playerPES.S11_FlickingSkills || playerPES.S09_RouletteSkills || playerPES.hiddenSpecialCurlingShot || playerPES.S12_ScissorsSkills)
                    {
                        // An empty name is shown as <unnamed> so the Name column is never blank.
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName;
                        }
                        string text5b = text2 + text3;
                        // Each flag is written through bool's string form, so every cell reads
                        // True or False; the order matches the header columns above.
                        text2 = text5b + playerPES.S07_ShoulderFeintSkills + text3 + playerPES.S05_SpeedMerchant + text3 + playerPES.S10_FlipFlapSkills + text3 + playerPES.S08_TurningSkills + text3 + playerPES.S11_FlickingSkills + text3 + playerPES.S09_RouletteSkills + text3 + playerPES.hiddenSpecialCurlingShot + text3 + playerPES.S12_ScissorsSkills + "\r\n";
                    }
                }
                else if (classicalRouletteRadio.Checked)
                {
                    // From here each branch lists only players whose one matching flag is set, one
                    // Id and Name line per player.
                    if (playerPES.S07_ShoulderFeintSkills)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (cruyffTurnRadio.Checked)
                {
                    if (playerPES.S05_SpeedMerchant)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (flipFlapRadio.Checked)
                {
                    if (playerPES.S10_FlipFlapSkills)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (heelDashRadio.Checked)
                {
                    if (playerPES.S08_TurningSkills)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (chipBallRadio.Checked)
                {
                    if (playerPES.S11_FlickingSkills)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (oneFootedRouletteRadio.Checked)
                {
                    if (playerPES.S09_RouletteSkills)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (scoutRadioFive.Checked)
                {
                    if (playerPES.hiddenSpecialCurlingShot)
                    {
                        if (playerPES.PlayerName == "")
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                        }
                        else
                        {
                            string text5 = text2;
                            text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                        }
                    }
                }
                else if (scoutRadioOne.Checked && playerPES.S12_ScissorsSkills)
                {
                    if (playerPES.PlayerName == "")
                    {
                        string text5 = text2;
                        text2 = text5 + playerPES.Id + text3 + "<unnamed>\r\n";
                    }
                    else
                    {
                        string text5 = text2;
                        text2 = text5 + playerPES.Id + text3 + playerPES.PlayerName + "\r\n";
                    }
                }
            }
            // The report is written even when no player matched, leaving just the header and
            // divider.
            zapisSoubor(Application.StartupPath + "\\output\\PlayersWith" + text + "." + extensionComboBox.Text, text2);
        }

        /// <summary>
        /// Lists every player whose FaceMode is Scan with the face file name, player name and club.
        /// </summary>
        private void ExportScannedFaces(object a, EventArgs b)
        {
            string text = comboBox_Setting_CSVoddelovac.Text;
            // Kept identical to the string compared below, which is how an empty report is
            // detected.
            string text2 = "File" + text + "Name" + text + "Club\r\n-------------------------\r\n";
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(text2);
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                PlayerPES playerPES = _ListOfPlayers[i];
                if (playerPES.FaceMode == "Scan" && playerPES.PlayerName == "") { 
                    stringBuilder.AppendLine(
                        CurrentEdition.ToString() +"_FACE" + playerPES.FaceSlot.ToString("000") + ".bin" + text + "<unnamed>" + text + (string.IsNullOrEmpty(playerPES.klubKlub) ? playerPES.klubNarodak : playerPES.klubKlub));
                }else if (playerPES.FaceMode == "Scan") {
                    stringBuilder.AppendLine(
                        CurrentEdition.ToString() + "_FACE" + playerPES.FaceSlot.ToString("000") + ".bin" + text + playerPES.PlayerName + text + (string.IsNullOrEmpty(playerPES.klubKlub) ? playerPES.klubNarodak : playerPES.klubKlub));
                }
            }
            // Equality with the bare header means no line was appended, so a message box is shown
            // and no file is written.
            if (stringBuilder.ToString() == "File" + text + "Name" + text + "Club\r\n-------------------------\r\n")
            {
                MessageBox.Show("No scanned face(s) found!", " Nothing found ...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                zapisSoubor(Application.StartupPath + "\\output\\ScanedFaces." + extensionComboBox.Text, stringBuilder.ToString());
            }
        }
        /// <summary>
        /// Adds or sets a fixed ability value on every player row shown in PlayerListView, then
        /// shows the names it touched.
        /// </summary>
        private void ApplyAbilityChange(object a, EventArgs b)
        {
            // The form is disabled and DoEvents is pumped per row so the window keeps repainting
            // while input is blocked during the loop.
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            // Counter of changed players, starting at 1, so every third name ends with a newline
            // and the rest with a tab.
            int num = 1;
            string text = "";
            ListView lv_libra_players = PlayerListView;
            // Defaults to lowering by the configured amount; only the two menu items below flip it
            // to a positive value.
            int bonus = (-Nastaveni._CFG_defaultAdjustValue);
            if (a == increaseMenuItem || a == encodingMenuItemTwo)
            {
                bonus = (Nastaveni._CFG_defaultAdjustValue);
            }
            foreach (System.Windows.Forms.ListViewItem listViewItem in lv_libra_players.Items)
            {
                System.Windows.Forms.Application.DoEvents();
                // Rows whose text is ... or contains < are skipped, so only real player rows map
                // into _ListOfPlayers.
                if (listViewItem.Text != "..." && !listViewItem.Text.Contains("<"))
                {
                    // The third column holds the player's position in _ListOfPlayers; a
                    // non-numeric value there makes Convert.ToInt32 throw.
                    PlayerPES playerPES = _ListOfPlayers[System.Convert.ToInt32(listViewItem.SubItems[2].Text)];
                    // Names D, E, F, G give D\tE\tF\nG\t in the summary.
                    text = text + playerPES.PlayerName + ((num % 3 == 0) ? "\n" : "\t");
                    // encodingMenuItemTwo sets every ability to the bonus; the other senders add
                    // the signed bonus.
                    if (a == encodingMenuItemTwo)
                    {
                        SetAllAbilities(playerPES, bonus);
                    }
                    else
                    {
                        AddToAllAbilities(playerPES, bonus);
                    }
                    num++;
                }
            }
            Cursor = Cursors.Default;
            Enabled = true;
            // The wording switches between to and by so the message matches set versus add.
            MessageBox.Show(
                "Players' abilities succesfully changed " + ((a == encodingMenuItemTwo) ? "to " : "by ") + ": "
                + bonus + "\n\nList:\n\n" + text);
        }

        /// <summary>
        /// Keeps maxRatingUpDown at or above greenUpDown, then tints greenUpDown by rating band.
        /// </summary>
        private void ColorMinRating(object a, EventArgs b)
        {
            if (maxRatingUpDown.Value <= greenUpDown.Value)
            {
                maxRatingUpDown.Value = greenUpDown.Value;
            }
            // Bands: below 75 white, 75 to 79 green-yellow, 80 to 89 yellow, 90 to 94 orange, 95
            // to 99 red; at 100 or more no branch matches and the colour stays as it was.
            if (greenUpDown.Value < 75m)
            {
                greenUpDown.BackColor = Color.White;
            }
            else if (greenUpDown.Value >= 75m && greenUpDown.Value < 80m)
            {
                greenUpDown.BackColor = Color.GreenYellow;
            }
            else if (greenUpDown.Value >= 80m && greenUpDown.Value < 90m)
            {
                greenUpDown.BackColor = Color.Yellow;
            }
            else if (greenUpDown.Value >= 90m && greenUpDown.Value < 95m)
            {
                greenUpDown.BackColor = Color.Orange;
            }
            else if (greenUpDown.Value >= 95m && greenUpDown.Value < 100m)
            {
                greenUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Mirror of ColorMinRating: pulls greenUpDown down to maxRatingUpDown when it is not below
        /// it, then tints maxRatingUpDown with the same bands.
        /// </summary>
        private void ColorMaxRating(object a, EventArgs b)
        {
            if (greenUpDown.Value >= maxRatingUpDown.Value)
            {
                greenUpDown.Value = maxRatingUpDown.Value;
            }
            if (maxRatingUpDown.Value < 75m)
            {
                maxRatingUpDown.BackColor = Color.White;
            }
            else if (maxRatingUpDown.Value >= 75m && maxRatingUpDown.Value < 80m)
            {
                maxRatingUpDown.BackColor = Color.GreenYellow;
            }
            else if (maxRatingUpDown.Value >= 80m && maxRatingUpDown.Value < 90m)
            {
                maxRatingUpDown.BackColor = Color.Yellow;
            }
            else if (maxRatingUpDown.Value >= 90m && maxRatingUpDown.Value < 95m)
            {
                maxRatingUpDown.BackColor = Color.Orange;
            }
            else if (maxRatingUpDown.Value >= 95m && maxRatingUpDown.Value < 100m)
            {
                maxRatingUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Keeps defenseMaxUpDown at or above defenseMinUpDown and tints the min control.
        /// </summary>
        private void ColorDefenseMin(object a, EventArgs b)
        {
            if (defenseMaxUpDown.Value <= defenseMinUpDown.Value)
            {
                defenseMaxUpDown.Value = defenseMinUpDown.Value;
            }
            // Bands step every 5 from 30: below 30 white, 30 to 34 green-yellow, up to 45 to 49
            // red; at 50 or above the colour is left unchanged.
            if (defenseMinUpDown.Value < 30m)
            {
                defenseMinUpDown.BackColor = Color.White;
            }
            else if (defenseMinUpDown.Value >= 30m && defenseMinUpDown.Value < 35m)
            {
                defenseMinUpDown.BackColor = Color.GreenYellow;
            }
            else if (defenseMinUpDown.Value >= 35m && defenseMinUpDown.Value < 40m)
            {
                defenseMinUpDown.BackColor = Color.Yellow;
            }
            else if (defenseMinUpDown.Value >= 40m && defenseMinUpDown.Value < 45m)
            {
                defenseMinUpDown.BackColor = Color.Orange;
            }
            else if (defenseMinUpDown.Value >= 45m && defenseMinUpDown.Value < 50m)
            {
                defenseMinUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Mirror of ColorDefenseMin: lowers defenseMinUpDown to defenseMaxUpDown when needed and
        /// tints the max control with the same bands.
        /// </summary>
        private void ColorDefenseMax(object a, EventArgs b)
        {
            if (defenseMinUpDown.Value >= defenseMaxUpDown.Value)
            {
                defenseMinUpDown.Value = defenseMaxUpDown.Value;
            }
            if (defenseMaxUpDown.Value < 30m)
            {
                defenseMaxUpDown.BackColor = Color.White;
            }
            else if (defenseMaxUpDown.Value >= 30m && defenseMaxUpDown.Value < 35m)
            {
                defenseMaxUpDown.BackColor = Color.GreenYellow;
            }
            else if (defenseMaxUpDown.Value >= 35m && defenseMaxUpDown.Value < 40m)
            {
                defenseMaxUpDown.BackColor = Color.Yellow;
            }
            else if (defenseMaxUpDown.Value >= 40m && defenseMaxUpDown.Value < 45m)
            {
                defenseMaxUpDown.BackColor = Color.Orange;
            }
            else if (defenseMaxUpDown.Value >= 45m && defenseMaxUpDown.Value < 50m)
            {
                defenseMaxUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Raises logoWidthUpDown to logoHeightUpDown when it is not above it, then tints
        /// logoHeightUpDown by share of _TMP_RozsahHraceSumMAX.
        /// </summary>
        private void ColorMaxSkill(object a, EventArgs b)
        {
            if (logoWidthUpDown.Value <= logoHeightUpDown.Value)
            {
                logoWidthUpDown.Value = logoHeightUpDown.Value;
            }
            // With _TMP_RozsahHraceSumMAX at 1000, 830 is white, 850 green-yellow, 900 yellow, 940
            // orange and 960 or more red; while it is still 0.0, every non-negative value lands in
            // the red branch.
            if ((double)logoHeightUpDown.Value < _TMP_RozsahHraceSumMAX * 0.84)
            {
                logoHeightUpDown.BackColor = Color.White;
            }
            else if ((double)logoHeightUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.84 && (double)logoHeightUpDown.Value < _TMP_RozsahHraceSumMAX * 0.88)
            {
                logoHeightUpDown.BackColor = Color.GreenYellow;
            }
            else if ((double)logoHeightUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.88 && (double)logoHeightUpDown.Value < _TMP_RozsahHraceSumMAX * 0.92)
            {
                logoHeightUpDown.BackColor = Color.Yellow;
            }
            else if ((double)logoHeightUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.92 && (double)logoHeightUpDown.Value < _TMP_RozsahHraceSumMAX * 0.96)
            {
                logoHeightUpDown.BackColor = Color.Orange;
            }
            else if ((double)logoHeightUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.96 && logoHeightUpDown.Value <= logoHeightUpDown.Maximum)
            {
                logoHeightUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Mirror of ColorMaxSkill: lowers logoHeightUpDown to logoWidthUpDown when it is not below
        /// it and tints logoWidthUpDown with the same percentage bands.
        /// </summary>
        private void ColorMinSkill(object a, EventArgs b)
        {
            if (logoHeightUpDown.Value >= logoWidthUpDown.Value)
            {
                logoHeightUpDown.Value = logoWidthUpDown.Value;
            }
            if ((double)logoWidthUpDown.Value < _TMP_RozsahHraceSumMAX * 0.84)
            {
                logoWidthUpDown.BackColor = Color.White;
            }
            else if ((double)logoWidthUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.84 && (double)logoWidthUpDown.Value < _TMP_RozsahHraceSumMAX * 0.88)
            {
                logoWidthUpDown.BackColor = Color.GreenYellow;
            }
            else if ((double)logoWidthUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.88 && (double)logoWidthUpDown.Value < _TMP_RozsahHraceSumMAX * 0.92)
            {
                logoWidthUpDown.BackColor = Color.Yellow;
            }
            else if ((double)logoWidthUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.92 && (double)logoWidthUpDown.Value < _TMP_RozsahHraceSumMAX * 0.96)
            {
                logoWidthUpDown.BackColor = Color.Orange;
            }
            else if ((double)logoWidthUpDown.Value >= _TMP_RozsahHraceSumMAX * 0.96 && logoWidthUpDown.Value <= logoWidthUpDown.Maximum)
            {
                logoWidthUpDown.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Copies stats from _ListOfPES6Players into _ListOfPlayers position by position, with the
        /// CsvVse import type.
        /// </summary>
        private void ImportCsvPlayers(object a, EventArgs b)
        {
            int stop = 0;
            // Stops at the shorter list, so with 5000 targets and 4800 sources only the first 4800
            // are written and the rest stay unchanged.
            if(_ListOfPlayers.Count > _ListOfPES6Players.Count)
            {
                stop = _ListOfPES6Players.Count;
            }
            else
            {
                stop = _ListOfPlayers.Count;
            }
            for (int i = 0; i < stop; i++)
            {
                _ListOfPlayers[i].WritePlayerStats(_ListOfPES6Players[i], editor.Data.PlayerImportType.CsvVse);
            }
            // The views are rebuilt after writing so the lists and both team views show the
            // imported stats.
            RefreshPlayerList(FilterComboBox, b);
            RefreshTeamView(RightTeamComboBox, b);
            RefreshTeamView(teamComboBox, b);
            // The count shown is the number of pairs copied, which is the shorter list's length.
            MessageBox.Show(stop + " players sucesfully imported.", "Import complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
