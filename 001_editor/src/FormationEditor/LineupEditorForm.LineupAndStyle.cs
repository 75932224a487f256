/*
 * Event handlers and helpers for a lineup editor form. They pick set-piece takers, a captain and
 * header markers from the starting eleven, scale team-style sliders, save or import formation
 * layouts and rebuild the bench order. Most of them work on playerList, whose first 11 rows form
 * the starting eleven: "..." marks an empty row, column 3 holds the position code and column 4 an
 * index into MainWindow._ListOfPlayers. Formation state is kept in the shared arrays positions,
 * activeXs, activeYs, attackArrows and defenceArrows. HandleTeamSourceChanged and
 * ImportOf2Formation fill these arrays from team data and then call RefreshPositionLabels,
 * PositionPlayerPanels and PopulateCbOverlapOptions, while SaveFormation turns the layout into one
 * text record appended to the formation file.
 */
namespace FormationEditor {
  using System;
    using System.Windows.Forms;
    using editor;
    using System.IO;
    using System.Security.Cryptography;

    internal partial class LineupEditorForm: Form, EditorContracts.IHelpLinked {

        /// <summary>
        /// Fills the set-piece and role combos from starting rows 0 to 10, using each row number as
        /// the combo index. Every search skips "..." rows and keeps a row only when its score is
        /// strictly above the running best, so ties go to the row scanned first. A search gives -1
        /// (no selection) when no filled row scores above 0. Later searches read the results of
        /// earlier ones, so the order of the steps matters.
        /// </summary>
        private void AutoAssignSetPieceTakers(object sender, EventArgs e) {
            // Default for the second free-kick taker; it stays only if the downward search further
            // below finds no eligible row.
            fk2Combo.SelectedIndex = 10;
            int best = 0, bestIndex = -1,i;
            // The long-pass score is LongPassAccuracy + LongPassSpeed, and the winner is set in
            // both lineupComboA5 and lineupComboA4.
            for (i=0;i<11;i++) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].LongPassAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].LongPassSpeed > best)) {bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].LongPassAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].LongPassSpeed;}
            this.lineupComboA5.SelectedIndex = this.lineupComboA4.SelectedIndex = bestIndex; best = 0; bestIndex = -1;
            // PlaceKicking + Swerve picks the freeKickCombo row.
            for (i=0;i<11;i++) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Swerve > best)) { bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Swerve; }
            this.freeKickCombo.SelectedIndex = bestIndex; best = 0; bestIndex = -1;
            // PlaceKicking + KickingPower picks the lineupComboA2 row; this row and the
            // freeKickCombo row are both excluded from the second free-kick search below.
            for (i=0;i<11;i++) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower > best)) {bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower; }
            this.lineupComboA2.SelectedIndex = bestIndex; best = 0; bestIndex = -1;
            // The captain score is a double, Tenacity*1.25 + Teamwork*0.75 + Age*3. It is compared
            // as a double but stored after Convert.ToInt32 rounding, which sends halves to even.
            // Example: 80, 70 and age 30 give 100 + 52.5 + 90 = 242.5, which is stored as 242, so
            // a later row scoring 242.4 still wins.
            for (i=0;i<11;i++) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity * 1.25 + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Teamwork * 0.75 + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Age * 3 > best)) { bestIndex = i; best = Convert.ToInt32(MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity * 1.25 + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Teamwork * 0.75 + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Age * 3); }
            this.captainCombo.SelectedIndex = bestIndex; best = 0; bestIndex = -1;
            // candidates counts the rows where both Tenacity and ShotAccuracy are above 85.
            int candidates = 0;
            // Because the scan runs down from row 10, bestIndex ends on the lowest qualifying row.
            for (i=10; i >= 0; i--) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity > 85) && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy > 85)) {bestIndex = i; candidates++;}
            // When exactly one row qualifies, it is taken directly.
            if (candidates == 1) leadScorerCombo.SelectedIndex = bestIndex;
            else if (candidates > 1) {
                // When several rows qualify, the one with the highest Tenacity + ShotAccuracy +
                // KickingPower + PlaceKicking wins, with best reset to 0 above. The scan runs
                // downward, so a tie goes to the higher row.
                for (i=10; i >= 0; i--) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity > 85) && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy > 85) && ((MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking > best))) {bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking;}
                leadScorerCombo.SelectedIndex = bestIndex;}
            // bestIndex is still -1 only when no row qualified. In that case every filled row
            // competes on the same four-attribute sum, scanned upward.
            if (bestIndex == -1) {
                for (i= 0; i < 11; i++) if ((this.playerList.Items[i].Text != "...") && (MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking > best)) {bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Tenacity + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].ShotAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].KickingPower + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].PlaceKicking;}
                leadScorerCombo.SelectedIndex = bestIndex;
            }
            bestIndex = -1;
            // The second free-kick taker is the first filled row, counting down from 8, that is
            // neither the lineupComboA2 row nor the freeKickCombo row. Rows 9 and 10 are never
            // tried, and if nothing matches, the 10 set at the start remains. Example: rows 8 and
            // 7 hold those two picks and row 6 is filled, so row 6 is chosen.
            for (i=8; i >= 0; i--) if (this.playerList.Items[i].Text != "..." && (i != this.lineupComboA2.SelectedIndex) && (i != this.freeKickCombo.SelectedIndex))
            {this.fk2Combo.SelectedIndex = i; break;}
            best = 0; bestIndex = -1;
            // Each of the three header searches runs only when its combo does not show NotSetText.
            // Only rows whose position is GK, SWP, CB or DMF, or starts with "SB(" or "WB(", are
            // considered, and they are ranked by HeaderAccuracy + Jump.
            if (this.firstHeaderCombo.Text != NotSetText) {
                for (i=0;i<11;i++) if (this.playerList.Items[i].Text != "...") if ((this.playerList.Items[i].SubItems[3].Text == "GK") || (this.playerList.Items[i].SubItems[3].Text == "SWP") || (this.playerList.Items[i].SubItems[3].Text == "CB") || (this.playerList.Items[i].SubItems[3].Text.StartsWith("SB(")) || (this.playerList.Items[i].SubItems[3].Text.StartsWith("WB(")) || (this.playerList.Items[i].SubItems[3].Text == "DMF")) if ((MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump > best)) { bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump;}
                this.firstHeaderCombo.SelectedIndex = bestIndex;
            }
            best = 0; bestIndex = -1;
            // Skips the row already chosen for firstHeaderCombo.
            if (this.formationFilterCombo3.Text != NotSetText) {
                for (i=0;i<11;i++) if ((i != this.firstHeaderCombo.SelectedIndex) && (this.playerList.Items[i].Text != "...")) if ((this.playerList.Items[i].SubItems[3].Text == "GK") || (this.playerList.Items[i].SubItems[3].Text == "SWP") || (this.playerList.Items[i].SubItems[3].Text == "CB") || (this.playerList.Items[i].SubItems[3].Text.StartsWith("SB(")) || (this.playerList.Items[i].SubItems[3].Text.StartsWith("WB(")) || (this.playerList.Items[i].SubItems[3].Text == "DMF")) if ((MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump > best)) { bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump;}
                this.formationFilterCombo3.SelectedIndex = bestIndex;
            }
            best = 0; bestIndex = -1;
            // Skips both header rows chosen before, so this third pick goes to another eligible
            // row.
            if (this.formationFilterCombo2.Text != NotSetText) {
                for (i=0;i<11;i++) if ((i != this.firstHeaderCombo.SelectedIndex) && (i != this.formationFilterCombo3.SelectedIndex) && (this.playerList.Items[i].Text != "...")) if ((this.playerList.Items[i].SubItems[3].Text == "GK") || (this.playerList.Items[i].SubItems[3].Text == "SWP") || (this.playerList.Items[i].SubItems[3].Text == "CB") || (this.playerList.Items[i].SubItems[3].Text.StartsWith("SB(")) || (this.playerList.Items[i].SubItems[3].Text.StartsWith("WB(")) || (this.playerList.Items[i].SubItems[3].Text == "DMF")) if ((MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump > best)) { bestIndex = i; best = MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].HeaderAccuracy + MainWindow._ListOfPlayers[Convert.ToInt32(this.playerList.Items[i].SubItems[4].Text)].Jump;}
                this.formationFilterCombo2.SelectedIndex = bestIndex;
            }
        }

        /// <summary>
        /// Team style adjust: "=" sets every 0-100 slider to the chosen value, "+"/"-" add or take
        /// it away and "+%"/"-%" change each slider by that many percent, kept within 0-100.
        /// </summary>
        private void AdjustTeamStyle(object sender, EventArgs e) {
            // numericCount is read once, and the same amount is applied to all seven bars.
            int value = Convert.ToInt32(numericCount.Value);
            foreach (TrackBar bar in new TrackBar[] { attackSlider, compactnessBar, defenseSlider, depthSlider, playerSupportBar, positionSwitchBar, supportRangeBar }) {
                int newValue;
                switch (((Button) sender).Text) {
                    case "=": newValue = value; break;
                    case "+": newValue = bar.Value + value; break;
                    case "-": newValue = bar.Value - value; break;
                    // Integer arithmetic truncates the percent step. A bar at 55 with value 10
                    // becomes 55 + 550/100 = 60, and "-%" gives 55 - 5 = 50.
                    case "+%": newValue = bar.Value + bar.Value * value / 100; break;
                    // Any button text not matched above, including "-%", ends up in this branch.
                    default: newValue = bar.Value - bar.Value * value / 100; break;
                }
                // Assigning TrackBar.Value outside Minimum..Maximum throws, so the new value is
                // clamped to each bar's own range first.
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, newValue));
            }
        }

        /// <summary>
        /// Forwards the click to AutoAssignPositions with the same arguments.
        /// </summary>
        private void AutoAssignPositionsClick(object sender, EventArgs e) {
          AutoAssignPositions(sender, e);
    }

        /// <summary>
        /// Sorts by position first and then by registered position, so the second sort starts from
        /// the order the first one left.
        /// </summary>
        private void RefreshLineupAndStats(object sender, EventArgs e) {
            SortPlayersByPosition();
            SortPlayersByRegisteredPosition();
        }

        /// <summary>
        /// Looks up OverallRating in the shared MainWindow._ListOfPlayers by index.
        /// </summary>
        private int GetOverallRating(int index) {
            return MainWindow._ListOfPlayers[index].OverallRating;
        }

        /// <summary>
        /// Asks for a formation name and type, appends the current layout as one line to the
        /// formation file, and registers the name in formationNames and formationGroups. The record
        /// holds, in order: ten "x.y" pairs joined by "," and ending in ";"; eleven activeXs values
        /// ending in ";"; eleven "attack.defence.1" triples ending in ";"; and "Name Type".
        /// </summary>
        private void SaveFormation(object sender, EventArgs e) {
            ulozeni_formace dialog = new ulozeni_formace();
            if (dialog.ShowDialog() == DialogResult.OK) {
                string line = "";
                int[,] coords = new int[11, 2];
                coords = ReadPanelCoordinates();
                // Coordinates are halved with integer division before writing, so a panel at (121,
                // 85) is stored as "60.42". The loop covers indices 0 to 9.
                for (int i = 0; i < 10; i++) {
                    line += (coords[i, 0] / 2) + ".";
                    if (i == 9) line += (coords[i, 1] / 2) + ";";
                    else line += (coords[i, 1] / 2) + ",";
                }
                for (int i = 0; i < 11; i++)
                    if (i == 10) line += activeXs[i] + ";";
                    else line += activeXs[i] + ",";
                for (int i = 0; i < 11; i++)
                    if (i == 10) line += attackArrows[i] + "." + defenceArrows[i] + ".1" + ";";
                    else line += attackArrows[i] + "." + defenceArrows[i] + ".1" + ",";
                // Spaces inside the name and the type become underscores, so the single space
                // between them is the only separator of the two fields.
                line += dialog.comboBoxFormace.Text.Replace(" ", "_") + " " + dialog.comboBoxFormaceTyp.Text.Replace(" ", "_");
                //zapis do souboru
                try {
                    // The whole file is read first only to find out whether it already ends with a
                    // newline.
                    TextReader reader = new System.IO.StreamReader(editor.Data.KonfiguracniSoubory.Formace, System.Text.Encoding.Default);
                    string content = reader.ReadToEnd();
                    reader.Close();
                    TextWriter writer = new System.IO.StreamWriter(editor.Data.KonfiguracniSoubory.Formace, true, System.Text.Encoding.Default);
                    // If the file ends in a newline, a newline is added after the record.
                    // Otherwise a newline is also placed before it, so the record starts on its
                    // own line.
                    if (content.EndsWith(System.Environment.NewLine)) line += writer.NewLine;
                    else line = writer.NewLine + line + writer.NewLine;
                    writer.Write(line);
                    writer.Close();
                    MessageBox.Show("Formation saved ...", "Formation succesfully saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                catch (Exception ex) {
                    // Any read or write exception lands here, including a missing file; when
                    // reading fails, nothing is appended.
                    MessageBox.Show("Error in write ...", "ERROR #111: " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                // Runs whether or not the write succeeded. Names and groups already present are
                // not added again, and any exception here is silently ignored.
                try {
                    if (!formationNames.Contains(dialog.comboBoxFormace.Text.Replace(" ", "_") + " " + dialog.comboBoxFormaceTyp.Text.Replace(" ", "_"))) formationNames.Add(dialog.comboBoxFormace.Text.Replace(" ", "_") + " " + dialog.comboBoxFormaceTyp.Text.Replace(" ", "_"));
                    if (!formationGroups.Contains(dialog.comboBoxFormace.Text.Replace(" ", "_"))) {
                        formationGroups.Add(dialog.comboBoxFormace.Text.Replace(" ", "_"));
                        formationListCombo.Items.Add(dialog.comboBoxFormace.Text.Replace(" ", "_"));
                    }
                } catch { }
            }
        }

        /// <summary>
        /// When formationNameCombo is enabled, the normal formation-change handler does the work.
        /// Otherwise only the "Current" entry copies the current team's normal formation, and any
        /// other entry leaves the state unchanged.
        /// </summary>
        private void HandleTeamSourceChanged(object sender, EventArgs e) {
            if (formationNameCombo.Enabled) {
                HandleFormationChanged(sender, e);
            }else if ((!formationNameCombo.Enabled) && (formationListCombo.Text == "Current")) {
            // All 11 slots get their coordinates, roles and both arrow sets before any refresh, so
            // the three refresh calls run on a complete layout.
            for (int i = 0; i<11; i++) {
            positions[i, 0] = currentTeam.fNormal_souradnice[i, 0];
            positions[i, 1] = currentTeam.fNormal_souradnice[i, 1];
                activeXs[i] = currentTeam.fNormal_roleNaHristi[i];
                attackArrows[i] = currentTeam.fNormal_sipkyAttack[i];
                defenceArrows[i] = currentTeam.fNormal_sipkyDeffence[i];
            }
            RefreshPositionLabels();
            PositionPlayerPanels();
            PopulateCbOverlapOptions();
            }
        }

        /// <summary>
        /// Copies the normal formation and the team style of an OF2 team, chosen in a dialog, into
        /// this form. Team names appear in the language given by Nastaveni._CFG_zvolenyJazyk. The
        /// dialog preselects SelectedTeamIndex when it lies inside the list and the first team
        /// otherwise.
        /// </summary>
        private void ImportOf2Formation(object sender, EventArgs e) {
            kopirovani_OF2_formace dialog = new kopirovani_OF2_formace();
            for (int i = 0; i < MainWindow._ListOfTeamsOF2.Count; i++)
                dialog.comboBox_Team.Items.Add(MainWindow._ListOfTeamsOF2[i].Names[Nastaveni._CFG_zvolenyJazyk]);
            if (dialog.comboBox_Team.Items.Count > 0)
                if (SelectedTeamIndex < dialog.comboBox_Team.Items.Count) dialog.comboBox_Team.SelectedIndex = SelectedTeamIndex;
                else dialog.comboBox_Team.SelectedIndex = 0;
            else {
                // With an empty OF2 list, the dialog is never shown.
                MessageBox.Show("No OF2 team to select ...", "No team ...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (dialog.ShowDialog() == DialogResult.OK) {
                // The selected dialog row indexes MainWindow._ListOfTeamsOF2 directly, since the
                // combo was filled in that list's order. Besides positions, roles and arrows,
                // activeYs is filled from fNormal_IndexKarty.
                for (int i = 0; i < 11; i++) {
                    positions[i, 0] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_souradnice[i, 0];
                    positions[i, 1] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_souradnice[i, 1];
                    activeXs[i] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_roleNaHristi[i];
                    attackArrows[i] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_sipkyAttack[i];
                    defenceArrows[i] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_sipkyDeffence[i];
                    activeYs[i] = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_IndexKarty[i];
                }
            // Style values go to the bars without clamping, and TrackBar.Value throws outside
            // Minimum..Maximum, so the stored team values must fit each bar's range. Unlike
            // AdjustTeamStyle, this also sets defensiveStrategyBar.
            attackSlider.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_AttackingStyle;
            compactnessBar.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_Compactness;
            defenseSlider.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_DefensiveLine;
            defensiveStrategyBar.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_DefensiveStrategy;
            playerSupportBar.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_PlayerSupport;
            positionSwitchBar.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_PositionSwitch;
            depthSlider.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_Pressing;
            supportRangeBar.Value = MainWindow._ListOfTeamsOF2[dialog.comboBox_Team.SelectedIndex].fNormal_TeamStyle_SupportRange;
                // The refreshes run only after all state is copied, with RestoreFormation last.
                RefreshPositionLabels();
                PositionPlayerPanels();
                PopulateCbOverlapOptions();
                RestoreFormation();
            }
        }

        /// <summary>
        /// Opens the player editor for the focused row of the sending ListView and writes the
        /// changes back on OK. The sender's rows must use playerList's column layout.
        /// </summary>
        private void EditSelectedPlayer(object sender, EventArgs e) {

            editor.editace_hrace playerForm;
            if (((ListView) sender).FocusedItem == null) return;
            // A column 4 value of "0" or "-1" means there is no player, and the handler returns.
            if (((ListView) sender).FocusedItem.SubItems[4].Text == "0") return;
            if (((ListView) sender).FocusedItem.SubItems[4].Text == "-1") return;
            // The editor gets the text of column 1 and the index from column 4; its title is
            // "column 0 - column 1".
            playerForm = new editor.editace_hrace(((ListView) sender).Items[((ListView) sender).FocusedItem.Index].SubItems[1].Text, Convert.ToInt32(((ListView) sender).Items[((ListView) sender).FocusedItem.Index].SubItems[4].Text));
            playerForm.Owner = this;
            playerForm.Text = ((ListView) sender).Items[((ListView) sender).FocusedItem.Index].SubItems[0].Text + " - " + ((ListView) sender).Items[((ListView) sender).FocusedItem.Index].SubItems[1].Text;

            editor.PlayerPES player = editor.MainWindow._ListOfPlayers[Convert.ToInt32(((ListView) sender).FocusedItem.SubItems[4].Text)];
            // A player with an empty name and Id 0 is treated as an empty record, and the form
            // built above is not shown.
            if ((player.PlayerName == "") && (player.Id == 0)) return;
            // The edit goes ahead only when the player's Id equals the text in column 1, so a row
            // whose index points to a different player is ignored.
            if (player.Id.ToString() == ((ListView) sender).Items[((ListView) sender).FocusedItem.Index].SubItems[1].Text) {
                // frmTests.zapisHrace loads the player into the form before it is shown. ulozHrace
                // runs only on OK, after the row text has been set to "Name (RegisteredPosition)"
                // from the form's values.
                editor.Forms.frmTests.zapisHrace(player, playerForm);
                if (playerForm.ShowDialog() == DialogResult.OK) {
                    ((ListView) sender).FocusedItem.Text = playerForm.generalSettingsOfPlayer1.PlayerName + " (" + playerForm.playerPositions1.RegisteredPosition + ")";
                    editor.Forms.frmTests.ulozHrace(player, playerForm);
                }
                playerForm.Dispose();
            }
        }

        /// <summary>
        /// Responds to a layout request by highlighting the list items again.
        /// </summary>
        private void OnLayoutRequested(object sender, EventArgs e) {
            HighlightListItems();
        }

        /// <summary>
        /// Builds a "defenders-midfielders-forwards" string from the position codes of rows 1 to
        /// 10; row 0 is not counted. Codes starting with SWP, CW, CB or SB count as defenders; WB,
        /// DM, CM, AM or SM as midfielders; WF, SS or CF as forwards. Any other code is not
        /// counted.
        /// </summary>
        private string GetFormationString() {
            Int32 defenders = 0, midfielders = 0, forwards = 0;
            // A GK found in rows 1 to 10 returns "" at once. WB counts as midfield here, although
            // the header search treats "WB(" as a defensive position. Example: two CB, SB(L),
            // SB(R), DMF, two CMF, AMF and two CF give "4-4-2".
            for (int i = 1; i < 11; i++)
            if ((playerList.Items[i].SubItems[3].Text.StartsWith("SWP")) || (playerList.Items[i].SubItems[3].Text.StartsWith("CW")) || (playerList.Items[i].SubItems[3].Text.StartsWith("CB")) || (playerList.Items[i].SubItems[3].Text.StartsWith("SB"))) defenders++;
            else if ((playerList.Items[i].SubItems[3].Text.StartsWith("WB")) || (playerList.Items[i].SubItems[3].Text.StartsWith("DM")) || (playerList.Items[i].SubItems[3].Text.StartsWith("CM")) || (playerList.Items[i].SubItems[3].Text.StartsWith("AM")) || (playerList.Items[i].SubItems[3].Text.StartsWith("SM"))) midfielders++;
            else if ((playerList.Items[i].SubItems[3].Text.StartsWith("WF")) || (playerList.Items[i].SubItems[3].Text.StartsWith("SS")) || (playerList.Items[i].SubItems[3].Text.StartsWith("CF"))) forwards++;
            else if (playerList.Items[i].SubItems[3].Text.StartsWith("GK")) return "";
            return defenders + "-" + midfielders + "-" + forwards;
        }

        /// <summary>
        /// Applies the numericCount amount to every TrackBarEdit in styleGroup2, depending on which
        /// button raised the event. actionButton5 adds, actionButton4 subtracts, actionButton1
        /// sets, actionButton3 scales up by a percent, and actionButton2 divides by that same
        /// factor. For any other sender, each value is kept but still clamped and assigned again.
        /// </summary>
        private void AdjustStyleSliders(object sender, EventArgs e) {
            int value;
            double factor;
            double divisor;
            foreach (Control control in styleGroup2.Controls)
                if (control is editor.controls.TrackBarEdit) {
                    value = ((editor.controls.TrackBarEdit) control).Value;
                    if (sender == this.actionButton5) value += Convert.ToInt32(this.numericCount.Value);
                    else if (sender == this.actionButton4) value -= Convert.ToInt32(this.numericCount.Value);
                    else if (sender == this.actionButton1) value = Convert.ToInt32(this.numericCount.Value);
                    else if (sender == this.actionButton3) {
                        // The factor is (100 + n) / 100, so with n = 20 a value of 60 becomes 72.
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to
                        // even.
                        factor = 100 + Convert.ToDouble(this.numericCount.Value);
                        factor /= 100;
                        factor *= Convert.ToDouble(value);
                        value = Convert.ToInt32(factor);
                    } else if (sender == this.actionButton2) {
                        // Divides by (100 + n) / 100 instead of subtracting a percent, which
                        // undoes actionButton3. With n = 20, 72 becomes 60 and 60 becomes 50.
                        divisor = 100 + Convert.ToDouble(this.numericCount.Value);
                        divisor = 100 / divisor;
                        divisor *= Convert.ToDouble(value);
                        value = Convert.ToInt32(divisor);
                    }
                    // The value is clamped to the control's own range before it is assigned.
                    if (value > ((editor.controls.TrackBarEdit) control).Maximum) value = ((editor.controls.TrackBarEdit) control).Maximum;
                    if (value < ((editor.controls.TrackBarEdit) control).Minimum) value = ((editor.controls.TrackBarEdit) control).Minimum;
                    ((editor.controls.TrackBarEdit) control).Value = value;
                }
        }

        private void OnIgnoredClick(object sender, EventArgs e) {
        }

        /// <summary>
        /// Runs the lineup fill twice in a row, then sorts by registered position; the second fill
        /// starts from the order the first one left.
        /// </summary>
        private void ResetAndRefreshLineup(object sender, EventArgs e) {
            FillStartingLineup();
            FillStartingLineup();
            SortPlayersByRegisteredPosition();
        }

        /// <summary>
        /// Rebuilds the bench (rows 11 on) in four passes. Each pass moves the index returned by
        /// FindBestSubstituteForPosition for each position into fixed rows 11 to 22. Afterwards it
        /// moves "..." rows toward the end and sorts the filled bench rows by registered position.
        /// </summary>
        private void FillStartingLineup() {
            int benchCount = 0;
            // The bench count is taken before any swap. It later limits both the compaction rounds
            // and the bench sort.
            for (int i = 11; i < playerList.Items.Count; i++) if (playerList.Items[i].Text != "...") benchCount++;
            for (int pass = 0; pass < 4; pass++) {
                int index;
                index = FindBestSubstituteForPosition("GK");
                // Only indices above 0 are used, so 0 is handled like a negative "not found"
                // result. The row moved into the slot is flagged "ano" in column 6 before the next
                // search.
                if (index > 0) {
                    SwapItemData(index, 11);
                    playerList.Items[11].SubItems[6].Text = "ano";
                }
                // If no SWP is found, the SWP slot takes the best CB instead.
                index = FindBestSubstituteForPosition("SWP");
                if (index <= 0) index = FindBestSubstituteForPosition("CB");
                if (index > 0) {
                    SwapItemData(index, 12);
                    playerList.Items[12].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("CB");
                if (index > 0) {
                    SwapItemData(index, 13);
                    playerList.Items[13].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("SBR");
                if (index > 0) {
                    SwapItemData(index, 14);
                    playerList.Items[14].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("SBL");
                if (index > 0) {
                    SwapItemData(index, 15);
                    playerList.Items[15].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("DMF");
                if (index > 0) {
                    SwapItemData(index, 16);
                    playerList.Items[16].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("CMF");
                if (index > 0) {
                    SwapItemData(index, 17);
                    playerList.Items[17].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("SMR");
                if (index > 0) {
                    SwapItemData(index, 18);
                    playerList.Items[18].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("SML");
                if (index > 0) {
                    SwapItemData(index, 19);
                    playerList.Items[19].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("AMF");
                if (index > 0) {
                    SwapItemData(index, 20);
                    playerList.Items[20].SubItems[6].Text = "ano";
                }
                // CF is searched twice, filling rows 21 and 22.
                index = FindBestSubstituteForPosition("CF");
                if (index > 0) {
                    SwapItemData(index, 21);
                    playerList.Items[21].SubItems[6].Text = "ano";
                }
                index = FindBestSubstituteForPosition("CF");
                if (index > 0) {
                    SwapItemData(index, 22);
                    playerList.Items[22].SubItems[6].Text = "ano";
                }
                // After passes 0 and 1, every row's column 6 flag is reset to "ne"; after passes 2
                // and 3, every row is set to "ano".
                if (pass < 2){
                    foreach (ListViewItem item in playerList.Items) item.SubItems[6].Text = "ne";
                } else {
                    foreach (ListViewItem item in playerList.Items) item.SubItems[6].Text = "ano";
                }
                playerList.Refresh();
            }
            // Whatever the last pass set, every flag ends as "ne".
            foreach (ListViewItem item in playerList.Items) item.SubItems[6].Text = "ne";
            int round;
            // Each round scans from row 0 to the second-to-last row and calls SwapItemData on each
            // "..." row and the row after it. The rounds repeat benchCount times, and the starting
            // eleven is included in the scan.
            for (round = 0; round < benchCount; round++) {
                int j = 0;
                for (; j < playerList.Items.Count - 1; j++) if (playerList.Items[j].Text == "...") SwapItemData(j + 1, j);
            }
            playerList.Refresh();
            // The bench sort covers at most 12 rows, rows 11 to 22.
            if (benchCount > 12) benchCount = 12;
            int sortPass;
            // A bubble sort over rows 11 to benchCount + 10, in ascending ShortCodeToIndex of each
            // player's RegisteredPosition. Pairs that include a "..." row are left alone. Example:
            // with benchCount 5, each of the 5 passes compares the pairs starting at rows 11 to
            // 14.
            for (sortPass = 11; sortPass < benchCount + 11; sortPass++) {
                int j = 11;
                for (; j < (benchCount + 10); j++) if (playerList.Items[j].Text != "..." && playerList.Items[j + 1].Text != "..." && ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[j].SubItems[4].Text)].RegisteredPosition) > ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[j + 1].SubItems[4].Text)].RegisteredPosition)) SwapItemData(j + 1, j);
            }
        }

       protected override void OnShown(EventArgs e) {
            // The defensive strategy controls are shown only when MainWindow.IsTeldarix() returns
            // true.
            strategyHintLabel.Visible = defensiveStrategyBar.Visible = countLabel5.Visible = strategyLabel.Visible = editor.MainWindow.IsTeldarix();
            // base.OnShown raises the Shown event after the visibility has been set.
            base.OnShown(e);
        }

        /// <summary>
        /// The components container is released only on an explicit Dispose (disposing true), and
        /// then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
