/*
 * Event handlers on the main window for importing, batch-adjusting and erasing players. One helper
 * recalculates a PES player from an FM player and returns a semicolon-separated report line. The
 * XML batch reads teams, limits and change elements in document order. For each element it fills
 * the Stats Adjust controls and calls the same handlers the buttons use, so every change works on
 * the control state left by the elements before it, and each applied change adds a line to a text
 * report under the output folder. ResetPlayerToFreeAgent takes a player out of a team's slot
 * arrays and resets his record to fixed defaults, optionally overwriting most of his raw bytes
 * from a 228-byte template file. The two squad-list handlers call it and then sink placeholder
 * rows to the bottom and save the squad order.
 */
using System;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using editor;
using editor.Data;
using editor.Data.Sys;
using editor.Forms;
using editor.Forms.DialogBox;
using Contracts;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        /// <summary>
        /// Looks up both players by index in their lists, recalculates the PES player's stats from
        /// the FM player in place, and returns one line ending in a newline. The line reads PES
        /// name; klubKlub (klubNarodak); &lt;&lt; == ; FM name; FM club; registered position;
        /// nationality combo text. The PES player is changed as a side effect; the returned string
        /// only reports the pairing.
        /// </summary>
        private string BuildPlayerComparisonLine(long PlayerPES, long PlayerFM, bool TypeFaceData, bool StatsAdjust)
        {
            // Indices arrive as long and are converted to int, so a value outside the int range
            // throws OverflowException before any lookup.
            var hraFM = _ListOfFMPlayers[Convert.ToInt32(PlayerFM)];
            var hracPES = _ListOfPlayers[Convert.ToInt32(PlayerPES)];

            string RadekOF = hracPES.PlayerName + ";" + hracPES.klubKlub + " (" + hracPES.klubNarodak + "); << == ;";

            // The two flags choose one of four calculation types: face data off and stats adjust
            // off gives Type4, off and on gives Type6, on and off gives Type5, on and on gives
            // Type7.
            if (TypeFaceData)
            {
                if (!StatsAdjust)
                    hracPES.RecalculateByFmStats(hraFM, FmCalculationType.Type5);
                else
                    hracPES.RecalculateByFmStats(hraFM, FmCalculationType.Type7);
            }
            else
            {
                if (!StatsAdjust)
                    hracPES.RecalculateByFmStats(hraFM, FmCalculationType.Type4);
                else
                    hracPES.RecalculateByFmStats(hraFM, FmCalculationType.Type6);
            }

            // Runs after the recalculation, so a checked build-face box overrides whatever
            // FaceMode the recalculation left behind.
            if (buildFaceCheckBox.Checked)
                hracPES.FaceMode = "Build";

            // The position is read after the recalculation and upper-cased, so the line reports
            // the position the player has once the FM stats are applied.
            RadekOF += hraFM.PlayerName + ";" + hraFM.Club + ";" + hracPES.RegisteredPosition.ToUpper() + ";" +
                       comboBox_Teams_Nationality.Text + "\n";

            return RadekOF;
        }

        private void SelectAllPlayers(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
                item.Checked = true;
        }

        /// <summary>
        /// Each item's own state is flipped, so a mixed selection becomes its complement rather
        /// than all checked or all unchecked.
        /// </summary>
        private void InvertPlayerChecks(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewSeznamHracuFM.Items)
                item.Checked = item.Checked != true;
        }

        /// <summary>
        /// Any change of team clears and disables the FM player list, so players listed for the
        /// previous team cannot stay selectable for the new one.
        /// </summary>
        private void OnTeamSelectionChanged(object sender, EventArgs e)
        {
            listViewSeznamHracuFM.Items.Clear();
            listViewSeznamHracuFM.Enabled = false;

            teamNameLabel.Text = ((ComboBox)sender).Text;

            playStyleTextBox.Visible = false;
            // The play style box is hidden and reset to "0" on every team change.
            playStyleTextBox.Text = "0";

            // With no focused item in ImportTeamList the button shows a generic placeholder and
            // the method returns early. Otherwise the button shows the focused item's text, then
            // the upper-cased team name.
            if (ImportTeamList.FocusedItem == null)
            {
                fmImportButton.Text = "selected OF  <<  " + teamNameLabel.Text.ToUpper();
                return;
            }

            fmImportButton.Text = ImportTeamList.FocusedItem.Text + "  <<  " + teamNameLabel.Text.ToUpper();
        }

        /// <summary>
        /// Applies a batch of Stats Adjust changes from the XML file named in
        /// XmlChangesPathTextBox. An empty path or a missing file shows an error box and nothing
        /// else runs. The report text builds up in Vysledky and is written to a file named
        /// OF_tweak_ with a yyyy-MM-dd_HHmm stamp and the extension chosen in extensionComboBox.
        /// </summary>
        private void redStatsAdjustFile_Click(object sender, EventArgs e)
        {
            if ((XmlChangesPathTextBox.Text == "") || (!File.Exists(XmlChangesPathTextBox.Text)))
            {
                MessageBox.Show("Select correct file first!", "Select file ...", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                return;
            }


            string Vysledky = "";

            // When kitExportButton reads "<<< less <<<", the toggle handler runs once before any
            // XML is read, putting the panel into its other layout.
            if (kitExportButton.Text == "<<< less <<<")
                ToggleMoreLessPanelClick(sender, e);

            // In single-team mode the report gets one header line here. In multiple mode a header
            // is written instead before each change, after the list of checked teams.
            if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                Vysledky += "Position; Team; Type; Ability; Operation; Value\n";

            // The reader is not in a using block; it is closed in the finally block below.
            XmlReader xml = new XmlTextReader(XmlChangesPathTextBox.Text);
            // The GUI state stays Enabled for the whole batch and is set back to Undefined only
            // after the progress window closes.
            Nastaveni._EDITOR_SETTING_StateOfGUI = GuiStateType.Enabled;
            Cursor = Cursors.WaitCursor;

            // The progress window is shown and pumped with DoEvents so it paints before the loop,
            // which runs on the UI thread. The using block disposes it even when the loop throws.
            using (nahravani ok = new nahravani(this))
            {
                ok.Show();
                Application.DoEvents();
                ok.labelLoadInfo.Text = "Adjusting teams data ...";
                ok.Refresh();

                try
                {
                    // Elements are handled in the order they appear. A change element uses
                    // whatever teams and limits earlier elements set, so placing teams and limits
                    // before the changes they govern matters.
                    while (xml.Read())
                    {
                        XmlNodeType nType = xml.NodeType;

                        if (nType == XmlNodeType.Element)
                        {
                            if ((xml.Name.Equals("teams")) && (xml.HasAttributes))
                            {
                                // A missing multiple_mode attribute yields null, which
                                // Convert.ToBoolean turns into false.
                                bool Mode = Convert.ToBoolean(xml["multiple_mode"]);

                                if (Mode != Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                    ToggleMoreLessPanelClick(sender, e); // vol znovu, prohodi se zobrazeni GUI

                                // team_IDs is a comma list of single indices and ranges, for
                                // example "3,7-9,12". Empty entries from doubled or trailing
                                // commas are dropped.
                                string[] array = xml["team_IDs"].Split(new[] { ",".ToString() }, StringSplitOptions.RemoveEmptyEntries);

                                // Existing checks are cleared only when both the configuration
                                // flag and multiple_mode are true. In any other case the IDs below
                                // are added to whatever is already checked.
                                if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                {
                                    if (Mode)
                                    {
                                        foreach (ListViewItem item in ListViewIndexyTymu.Items)
                                            item.Checked = false;
                                    }
                                }

                                for (int i = 0; i < array.Length; i++)
                                {
                                    // A range may be written in either order: "9-7" is swapped to
                                    // 7..9. Three or more parts, as in "1-2-3", are rejected.
                                    if (array[i].Contains("-"))
                                    {
                                        string[] range = array[i].Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                                        if (range.Length > 2)
                                        {
                                            throw new InvalidDataException("Error in the team IDs!");
                                        }

                                        int start = Convert.ToInt32(range[0]);
                                        int end = Convert.ToInt32(range[1]);

                                        if (start > end)
                                        {
                                            int x = end;
                                            end = start;
                                            start = x;
                                        }

                                        // Both bounds must be below the item count. With 100
                                        // teams, "95-99" passes and "95-100" throws. The exception
                                        // is caught by the handler below, like every other error
                                        // in the loop.
                                        if (start >= ListViewIndexyTymu.Items.Count || end >= ListViewIndexyTymu.Items.Count)
                                        {
                                            throw new InvalidDataException("Too high team ID, check the XML file!");
                                        }

                                        for (int x = start; x <= end; x++)
                                            ListViewIndexyTymu.Items[x].Checked = true;

                                        continue;
                                    }

                                    // A single ID indexes the list directly. An index at or above
                                    // the item count throws ArgumentOutOfRangeException, and
                                    // non-numeric text throws FormatException; both end up in the
                                    // catch below.
                                    ListViewIndexyTymu.Items[Convert.ToInt32(array[i])].Checked = true;
                                }
                            }

                            // Both combos are reset to their first entry before the limits are
                            // applied. Mapping: limit_min goes to growthLimitUpDown, limit_max to
                            // growthAmountUpDown, range_low to greenUpDown, range_high to
                            // maxRatingUpDown, sum_min and sum_max to logoHeightUpDown and
                            // logoWidthUpDown, and age_min and age_max to defenseMinUpDown and
                            // defenseMaxUpDown.
                            if (xml.Name.Equals("limits") && (xml.HasAttributes))
                            {
                                teamAdjustComboBox.SelectedIndex = 0;
                                kitComboBox.SelectedIndex = 0;

                                decimal value1 = Convert.ToDecimal(xml["range_low"]);
                                decimal value2 = Convert.ToDecimal(xml["range_high"]);
                                decimal value3 = Convert.ToDecimal(xml["limit_min"]);
                                decimal value4 = Convert.ToDecimal(xml["limit_max"]);
                                decimal value5 = Convert.ToDecimal(xml["age_min"]);
                                decimal value6 = Convert.ToDecimal(xml["age_max"]);
                                decimal value7 = Convert.ToDecimal(xml["sum_min"]);
                                decimal value8 = Convert.ToDecimal(xml["sum_max"]);

                                // Setting a NumericUpDown Value outside that control's Minimum or
                                // Maximum throws ArgumentOutOfRangeException, which stops the
                                // batch at this element.
                                growthLimitUpDown.Value = value3;
                                growthAmountUpDown.Value = value4;
                                greenUpDown.Value = value1;
                                maxRatingUpDown.Value = value2;
                                logoHeightUpDown.Value = value7;
                                logoWidthUpDown.Value = value8;
                                defenseMinUpDown.Value = value5;
                                defenseMaxUpDown.Value = value6;
                            }

                            // The type attribute decides which group of controls is filled and
                            // which apply handler runs. Each change takes effect as soon as its
                            // element is read, against the teams checked and the limits set at
                            // that moment.
                            if (xml.Name.Equals("change") && (xml.HasAttributes))
                            {
                                if (xml["type"] == "NormalAbility")
                                {
                                    if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                    {
                                        // In multiple mode, each checked team's text is listed
                                        // with a trailing ", " before the per-change header.
                                        Vysledky += "TEAMS: ";
                                        for (int i = 0; i < ListViewIndexyTymu.Items.Count; i++)
                                            if (ListViewIndexyTymu.Items[i].Checked)
                                                Vysledky += ListViewIndexyTymu.Items[i].Text + ", ";

                                        Vysledky += "\nPosition; Type; Ability; Operation; Value\n"; // provede se kazdy smycky
                                    }

                                    comboBox_StatsAdjust_Position.Text = xml["position"];
                                    comboBox_StatsAdjust_PositionEqualOrNot.Text = xml["position_equal"];
                                    // team_index becomes the selected index directly, so it must
                                    // be a valid index into teamAdjustSecondComboBox.
                                    teamAdjustSecondComboBox.SelectedIndex = Convert.ToInt32(xml["team_index"]);
                                    teamAdjustComboBox.Text = xml["ability"];
                                    kitComboBox.Text = xml["operation"];
                                    shirtNumberUpDown.Value = Convert.ToDecimal(xml["value"]);
                                    // The handler gets ApplyXmlChangesButton as sender, not the
                                    // real button, and reads the control values set just above.
                                    StatsAdjust_Change(this.ApplyXmlChangesButton, e);

                                    // In single-team mode the line carries the team combo text as
                                    // its second column. In multiple mode that column is left out
                                    // because the teams are listed above. The min and max shown
                                    // come from growthLimitUpDown and growthAmountUpDown, as set
                                    // by the last limits element.
                                    if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    teamAdjustSecondComboBox.Text + ";" +
                                                    xml["type"] + ";" + teamAdjustComboBox.Text + ";" + kitComboBox.Text + ";" +
                                                    shirtNumberUpDown.Value.ToString() +
                                                    ";[min: " + growthLimitUpDown.Value.ToString() + " | max: " + growthAmountUpDown.Value.ToString() + "]\n";
                                    else
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    xml["type"] + ";" + teamAdjustComboBox.Text + ";" + kitComboBox.Text + ";" +
                                                    shirtNumberUpDown.Value.ToString() +
                                                    ";[min: " + growthLimitUpDown.Value.ToString() + " | max: " + growthAmountUpDown.Value.ToString() + "]\n";
                                }
                                else if (xml["type"] == "SpecialAbility")
                                {
                                    if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                    {
                                        Vysledky += "TEAMS: ";
                                        for (int i = 0; i < ListViewIndexyTymu.Items.Count; i++)
                                            if (ListViewIndexyTymu.Items[i].Checked)
                                                Vysledky += ListViewIndexyTymu.Items[i].Text + ", ";

                                        Vysledky += "\nPosition; Type; Ability; Operation; Value\n"; // provede se kazdy smycky
                                    }

                                    comboBox_StatsAdjust_Position.Text = xml["position"];
                                    comboBox_StatsAdjust_PositionEqualOrNot.Text = xml["position_equal"];
                                    teamAdjustSecondComboBox.SelectedIndex = Convert.ToInt32(xml["team_index"]);
                                    comboBox_StatsAdjust_SpecSchopnost_Schopnost.Text = xml["ability"];
                                    // The value attribute is parsed twice, once for the true radio
                                    // button and once negated for the false one, so exactly one of
                                    // the pair ends up checked.
                                    femaleRadioButton.Checked = Convert.ToBoolean
                                             (xml["value"]);
                                    radioButton_StatsAdjust_SpecSchopnost_AttrFalse.Checked =
                                        !
                                        Convert.ToBoolean
                                             (xml["value"]);
                                    // Special abilities go through ApplyAdjustmentClick rather
                                    // than StatsAdjust_Change, again with ApplyXmlChangesButton as
                                    // sender.
                                    ApplyAdjustmentClick(this.ApplyXmlChangesButton, e);

                                    // The ";;" leaves the Operation column empty, since a special
                                    // ability change has no operation. The value is written as
                                    // lowercase true or false.
                                    if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    teamAdjustSecondComboBox.Text + ";" +
                                                    xml["type"] + ";" + comboBox_StatsAdjust_SpecSchopnost_Schopnost.Text + ";;" +
                                                    femaleRadioButton.Checked.ToString().ToLower() +
                                                    "\n";
                                    else
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    xml["type"] + ";" + comboBox_StatsAdjust_SpecSchopnost_Schopnost.Text + ";;" +
                                                    femaleRadioButton.Checked.ToString().ToLower() +
                                                    "\n";
                                }
                                else if (xml["type"] == "Other")
                                {
                                    if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                    {
                                        Vysledky += "TEAMS: ";
                                        for (int i = 0; i < ListViewIndexyTymu.Items.Count; i++)
                                            if (ListViewIndexyTymu.Items[i].Checked)
                                                Vysledky += ListViewIndexyTymu.Items[i].Text + ", ";

                                        Vysledky += "\nPosition; Type; Ability; Operation; Value\n"; // provede se kazdy smycky
                                    }

                                    comboBox_StatsAdjust_Position.Text = xml["position"];
                                    comboBox_StatsAdjust_PositionEqualOrNot.Text = xml["position_equal"];
                                    teamAdjustSecondComboBox.SelectedIndex = Convert.ToInt32(xml["team_index"]);
                                    attributeComboBox.Text = xml["ability"];
                                    comparisonComboBox.Text = xml["operation"];
                                    // Here the value is assigned as combo text without parsing, so
                                    // the "Other" type accepts non-numeric values.
                                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text = xml["value"];
                                    // "Other" changes go through ApplyButton_Click; the operations
                                    // available depend on FillOperationOptions for the chosen
                                    // attribute.
                                    ApplyButton_Click(this.ApplyXmlChangesButton, e);

                                    if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    teamAdjustSecondComboBox.Text + ";" +
                                                    xml["type"] + ";" + attributeComboBox.Text + ";" + comparisonComboBox.Text + ";" +
                                                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text + "\n";
                                    else
                                        Vysledky += comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];" +
                                                    xml["type"] + ";" + attributeComboBox.Text + ";" + comparisonComboBox.Text + ";" +
                                                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text + "\n";
                                }
                                else if (xml["type"] == "TeamStyle")
                                {
                                    if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                    {
                                        Vysledky += "TEAMS: ";
                                        for (int i = 0; i < ListViewIndexyTymu.Items.Count; i++)
                                            if (ListViewIndexyTymu.Items[i].Checked)
                                                Vysledky += ListViewIndexyTymu.Items[i].Text + ", ";

                                        Vysledky += "\nPosition; Type; Ability; Operation; Value\n"; // provede se kazdy smycky
                                    }

                                    // TeamStyle sets no position fields. Its minimum and maximum
                                    // come from their own attributes, not from the limits element.
                                    teamAdjustSecondComboBox.SelectedIndex = Convert.ToInt32(xml["team_index"]);
                                    flagSecondComboBox.Text = xml["ability"];
                                    flagFirstComboBox.Text = xml["operation"];
                                    flagOpacityUpDown.Value = Convert.ToDecimal(xml["value"]);
                                    flagWidthUpDown.Value = Convert.ToDecimal(xml["minimum"]);
                                    flagHeightUpDown.Value = Convert.ToDecimal(xml["maximum"]);
                                    // Unlike the other branches, this handler gets the original
                                    // sender rather than ApplyXmlChangesButton.
                                    OnAdjustClick(sender, e);

                                    // The line starts with ";" so the Position column stays empty
                                    // for team style changes.
                                    if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                                        Vysledky += ";" + teamAdjustSecondComboBox.Text + ";" +
                                                    xml["type"] + ";" + flagSecondComboBox.Text + ";" + flagFirstComboBox.Text + ";" +
                                                    flagOpacityUpDown.Value.ToString() +
                                                    ";[min: " + flagWidthUpDown.Value.ToString() + " | max: " + flagHeightUpDown.Value.ToString() + "]\n";
                                    else
                                        Vysledky += ";" + xml["type"] + ";" + flagSecondComboBox.Text + ";" + flagFirstComboBox.Text + ";" +
                                                    flagOpacityUpDown.Value.ToString() +
                                                    ";[min: " + flagWidthUpDown.Value.ToString() + " | max: " + flagHeightUpDown.Value.ToString() + "]\n";
                                }
                            }
                        }
                    }
                }
                catch (Exception F)
                {
                    // On any failure (bad number, bad range, out-of-range control value) the
                    // cursor is restored, the exception is logged and shown, and the partial
                    // report is written to an _ERROR file. Changes applied before the failing
                    // element stay applied, and reading stops at that element.
                    Enabled = true;
                    Cursor = Cursors.Default;

                    LOG.Exception(F, MethodBase.GetCurrentMethod().Name);

                    MessageBox.Show(F.Message + "\n\nHint: See example of xml file in '..\\utils' folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The partial report is followed by the exception message, so the file shows
                    // every change applied before the error and the reason the batch stopped.
                    zapisSoubor(Application.StartupPath + "\\output\\OF_tweak_" + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + "_ERROR." + extensionComboBox.Text + "", Vysledky + "\n\rERROR MESSAGE:\n\r" + F.Message);
                }
                finally
                {
                    // The reader is closed on both the success path and the error path.
                    xml.Close();
                }


                // Pending messages are pumped once more before the progress window closes.
                Application.DoEvents();
                ok.Close();
            }

            Nastaveni._EDITOR_SETTING_StateOfGUI = GuiStateType.Undefined;
            Enabled = true;
            Cursor = Cursors.Default;

            zapisSoubor(Application.StartupPath + "\\output\\OF_tweak_" + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + "_OK." + extensionComboBox.Text + "", Vysledky);

            // When flagEnabledTwoCheckBox is checked, OF_Zpet runs once the batch and its report
            // are done.
            if (flagEnabledTwoCheckBox.Checked)
                OF_Zpet(sender, e);
        }

        private void UpdateTeamLabel(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and the label shows that value as it
            // is.
            label_StatsAdjust_Team.Text = "Team: ( index = " + teamAdjustSecondComboBox.SelectedIndex + " )";
        }

        /// <summary>
        /// Erases the focused player of the right squad and tidies the list. A team with 16 or
        /// fewer players is refused with a status message before anything changes.
        /// </summary>
        private void ArrangeFirstTeamList(object sender,
                                                EventArgs e)
        {
            if (CountTeamPlayers(RightTeamComboBox.SelectedIndex) <= 16)
            {
                textBox_InfoLabelVMenu.Text = "Too few players in team ...";
                return;
            }

            // The player id comes from the second column of the focused row. The bool returned by
            // ResetPlayerToFreeAgent is not checked, so the reordering and saving below run even
            // when the erase was refused.
            ResetPlayerToFreeAgent(RightSquadView, RightTeamComboBox, Convert.ToInt64(RightSquadView.FocusedItem.SubItems[1].Text), e, true /*redraw*/);

            int k = 0;

            // k counts the placeholder rows shown as "...". Each of the k passes swaps every
            // placeholder with the row below it, so placeholders sink to the bottom. Example: rows
            // [..., A, ..., B] become [A, ..., B, ...] after pass one and [A, B, ..., ...] after
            // pass two.
            for (int x = 0; x < RightSquadView.Items.Count; x++)
                if (RightSquadView.Items[x].Text == "...")
                    k = k + 1;

            for (int i = 0; i < k; i++)
                for (int x = 0; x < RightSquadView.Items.Count - 1; x++)
                    if (RightSquadView.Items[x].Text == "...")
                        SwapListViewItems(x + 1, x, RightSquadView);

            RightSquadView.Refresh();

            // The reordered view is written back as the squad order of the selected team index, so
            // the order must be settled before this call.
            SaveSquadOrder(RightTeamComboBox.SelectedIndex, RightSquadView);

            // When both combos show the same team, the left view is refreshed too so it matches
            // the saved order.
            if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                LeftSquadView.Refresh();
        }

        /// <summary>
        /// Returns false without changing anything when CanErasePlayer refuses, or when a national
        /// team is at or below its minimum player count. Otherwise it removes the id from the
        /// team's slot arrays (not when called with FilterComboBox), resets the first player with
        /// that id to fixed defaults, optionally redraws, and returns true. PrekreslitNarodaky
        /// controls both the refusal message and the redraw.
        /// </summary>
        private bool ResetPlayerToFreeAgent(
            object listView, object SmazatHraceZNarodak, long Hrac, EventArgs e, bool PrekreslitNarodaky)
        {
            // The empty TeamPES is used only inside the branches that replace it with a real team,
            // so the FilterComboBox path never touches team slots.
            TeamPES Tym = new TeamPES();

            // The comparison is by reference. Any object other than FilterComboBox is cast to
            // ComboBox and its selected index picks the team.
            if (SmazatHraceZNarodak != FilterComboBox)
                Tym = _ListOfTeams[((ComboBox)SmazatHraceZNarodak).SelectedIndex];

            long IDHrace = Hrac;

            if (!CanErasePlayer(IDHrace))
            {
                // The refusal box appears only when PrekreslitNarodaky is true; otherwise the
                // caller just gets false.
                if (PrekreslitNarodaky)
                {
                    MessageBox.Show("Remove player from national team first!", "Players can't be erased ...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return false;
            }

            if (SmazatHraceZNarodak != FilterComboBox)
            {
                if (Tym.TeamType == Data.TymType.Narodak)
                {
                    // National teams cannot drop to or below _TYM_narodak_minimalniPocetHracu
                    // players, so a squad exactly at the minimum is refused.
                    if (CountTeamPlayers(((ComboBox)SmazatHraceZNarodak).SelectedIndex) <= _TYM_narodak_minimalniPocetHracu)
                    {
                        MessageBox.Show(
                            "Player(s) can't be removed from National or Special team [only replaced] or count of player is too small.");
                        return false;
                    }

                    // The matched slot is zeroed, later slots shift left by one, and the last slot
                    // becomes 0, with shirt numbers moved in step. Example with 5 slots
                    // [a,b,c,d,e], removing b: [a,c,d,e,0]. If the match is in the last slot, the
                    // inner loop does not run and that slot is only zeroed.
                    for (int w = 0; w < _TYM_narodak_pocetHracu; w++)
                    {
                        if (Tym.seznamHracuArray2[w] == Hrac)
                        {
                            Tym.seznamHracuArray2[w] = 0;
                            Tym.cislaNaDresech[w] = 0;

                            for (int p = w; p < (_TYM_narodak_pocetHracu - 1); p++)
                            {
                                if (p != (_TYM_narodak_pocetHracu - 2))
                                {
                                    Tym.seznamHracuArray2[p] = Tym.seznamHracuArray2[p + 1];
                                    Tym.cislaNaDresech[p] = Tym.cislaNaDresech[p + 1];
                                }
                                else
                                {
                                    Tym.seznamHracuArray2[p] = Tym.seznamHracuArray2[p + 1];
                                    Tym.cislaNaDresech[p] = Tym.cislaNaDresech[p + 1];

                                    Tym.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                    Tym.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Club teams use a fixed 32 slots. The shift is the same, with 31 as the last
                    // index and 30 as the one before it.
                    for (int w = 0; w < 32; w++)
                    {
                        if (Tym.seznamHracuArray2[w] == Hrac)
                        {
                            Tym.seznamHracuArray2[w] = 0;
                            Tym.cislaNaDresech[w] = 0;

                            for (int p = w; p < 31; p++)
                            {
                                if (p != 30)
                                {
                                    Tym.seznamHracuArray2[p] = Tym.seznamHracuArray2[p + 1];
                                    Tym.cislaNaDresech[p] = Tym.cislaNaDresech[p + 1];
                                }
                                else
                                {
                                    Tym.seznamHracuArray2[p] = Tym.seznamHracuArray2[p + 1];
                                    Tym.cislaNaDresech[p] = Tym.cislaNaDresech[p + 1];

                                    Tym.seznamHracuArray2[31] = 0;
                                    Tym.cislaNaDresech[31] = 0;
                                }
                            }
                        }
                    }
                }
            }


            // Only the first player with a matching id is reset; every path inside the match ends
            // with break.
            for (int x = 0; x < _ListOfPlayers.Count; x++)
            {
                PlayerPES hrac = _ListOfPlayers[x];

                if (hrac.Id == Hrac)
                {
                    // Every numeric ability gets 70 and every skill flag and hidden flag gets
                    // false. CF is the only position set true, and the registered position is CF.
                    int attributes = 70;
                    bool hidden = false;

                    hrac.Age = 17;
                    hrac.Condition = 4;
                    hrac.FaceMode = "Default";
                    hrac.favoriteside = "Right";
                    hrac.DropKickStyle = 1;
                    hrac.DribbleStyle = 1;
                    hrac.FreeKickStyle = 1;
                    hrac.PenaltyKickStyle = 1;
                    hrac.GoalCelebration1 = 0;
                    hrac.GoalCelebration2 = 0;

                    hrac.S10_FlipFlapSkills = hidden;
                    hrac.S08_TurningSkills = hidden;
                    hrac.S07_ShoulderFeintSkills = hidden;
                    hrac.S09_RouletteSkills = hidden;
                    hrac.S05_SpeedMerchant = hidden;
                    hrac.S11_FlickingSkills = hidden;
                    hrac.S13_StepOnSkills = hidden;
                    hrac.S14_SideSteppingSkills = hidden;
                    hrac.S12_ScissorsSkills = hidden;
                    hrac.S15_KnuckleShot = hidden;
                    hrac.S16_JumpingVolley = hidden;
                    hrac.S17_ScissorKick = hidden;
                    hrac.S18_HeelFlick = hidden;
                    hrac.S19_WeightedPass = hidden;
                    hrac.S20_DoubleTouch = hidden;
                    hrac.S21_RunAround = hidden;
                    hrac.S22_Sombrero = hidden;
                    hrac.S23_180Drag = hidden;
                    hrac.S24_LungingTackle = hidden;
                    hrac.S25_DivingHeader = hidden;
                    hrac.S26_GKLongThrow = hidden;

                    hrac.AttackAwareness = 2;
                    hrac.DefenceAwareness = 2;

                    hrac.ExplosivePower = attributes;
                    hrac.Attack = attributes;
                    hrac.BodyBalance = attributes;
                    hrac.Defence = attributes;
                    hrac.DribbleAccuracy = attributes;
                    hrac.DribbleSpeed = attributes;
                    hrac.PlaceKicking = attributes;
                    hrac.GoalKeepingSkill = attributes;
                    hrac.HeaderAccuracy = attributes;

                    hrac.AM = hidden;
                    hrac.CB = hidden;
                    hrac.CF = true;
                    hrac.CMF = hidden;
                    hrac.DMF = hidden;
                    hrac.GK = hidden;

                    hrac.hiddenCentre = hidden;
                    hrac.hiddenDribling = hidden;
                    hrac.Height = 175;
                    hrac.Injury = "A";
                    hrac.Jump = attributes;
                    hrac.hiddenLines = hidden;
                    hrac.LongPassAccuracy = attributes;
                    hrac.LongPassSpeed = attributes;
                    hrac.S03_LongThrow = hidden;
                    hrac.Tenacity = attributes;
                    hrac.hiddenMidleShoot = hidden;
                    // The name and shirt name are emptied, and nationality is set to
                    // _CFG_freeNationalityIndex.
                    hrac.PlayerName = "";
                    hrac.Nationality = _CFG_freeNationalityIndex;
                    hrac.S01_OneTouchPlay = hidden;
                    hrac.S02_OutsideCurve = hidden;
                    hrac.S06_LongRangeDrive = hidden;
                    hrac.hiddenPlaymaking = hidden;
                    hrac.hiddenPositioning = hidden;
                    hrac.hiddenPostPlayer = hidden;
                    hrac.RegisteredPosition = "CF";
                    hrac.Responsiveness = attributes;
                    hrac.BootsIndex = 0;
                    hrac.LB = hidden;
                    hrac.RB = hidden;
                    hrac.hiddenScoring = hidden;
                    hrac.ShirtName = "";
                    hrac.ShortPassAccuracy = attributes;
                    hrac.ShortPassSpeed = attributes;
                    hrac.ShotAccuracy = attributes;
                    hrac.KickingPower = attributes;
                    hrac.hiddenSide = hidden;
                    hrac.SkinColor = 1;
                    hrac.LMF = hidden;
                    hrac.RMF = hidden;
                    hrac.Spacing = 3;
                    hrac.SS = false;
                    hrac.Stamina = attributes;
                    hrac.StrongerFoot = "Right";
                    hrac.SWP = hidden;
                    hrac.Swerve = attributes;
                    hrac.hiddenTacticDrible = hidden;
                    hrac.Teamwork = attributes;
                    hrac.BallControl = attributes;
                    hrac.TopSpeed = attributes;
                    hrac.WeakFootAccuracy = 4;
                    hrac.WeakFootFrequency = 4;
                    hrac.Weight = 75;
                    hrac.LWF = false;
                    hrac.RWF = false;

                    // The template must be exactly 228 bytes. Bytes 4 to 227 (224 bytes) are
                    // copied into celyHracBajty at the same offset, so the first four bytes of the
                    // player's record are kept. The initial 228-byte array is replaced by the file
                    // contents.
                    byte[] novyhrac = new byte[228];

                    // PC uses KonfiguracniSoubory.FreeHrac and XBOX uses docs\free_player_XBOX.tmp
                    // under the startup path. With the file absent, or any other platform value,
                    // only the field defaults above apply and the status text is not updated.
                    if (_MOD_PLATFORMA == "PC")
                    {
                        if (File.Exists(KonfiguracniSoubory.FreeHrac))
                        {
                            FileInfo fi = new FileInfo(KonfiguracniSoubory.FreeHrac);

                            // A template of the wrong length leaves the field defaults in place
                            // and shows a status error, but the method still goes on to return
                            // true.
                            if (fi.Length != 228)
                            {
                                Cursor = Cursors.Default;
                                textBox_InfoLabelVMenu.Text = "Corrupted or no " +
                                                              CurrentEdition.ToString() + " [ " +
                                                              _MOD_PLATFORMA + " ] Player file ...";
                                break;
                            }

                            novyhrac = File.ReadAllBytes(KonfiguracniSoubory.FreeHrac);

                            Buffer.BlockCopy(novyhrac, 4, hrac.celyHracBajty, 4, 224);

                            // pouzitByte is set only after the template bytes have been copied in.
                            hrac.pouzitByte = true;
                            textBox_InfoLabelVMenu.Text = "Player \"erased\" ...";
                            break;
                        }
                    }
                    else if ((_MOD_PLATFORMA == "XBOX") && (File.Exists(Application.StartupPath + "\\docs\\free_player_XBOX.tmp")))
                    {
                        FileInfo fi = new FileInfo(Application.StartupPath + "\\docs\\free_player_XBOX.tmp");

                        if (fi.Length != 228)
                        {
                            Cursor = Cursors.Default;
                            textBox_InfoLabelVMenu.Text = "Corrupted or no " +
                                                          CurrentEdition.ToString() + " [ " +
                                                          _MOD_PLATFORMA + " ] Player file ...";
                            break;
                        }

                        novyhrac = File.ReadAllBytes(Application.StartupPath + "\\docs\\free_player_XBOX.tmp");

                        Buffer.BlockCopy(novyhrac, 4, hrac.celyHracBajty, 4, 224);

                        hrac.pouzitByte = true;
                        textBox_InfoLabelVMenu.Text = "Player \"erased\" ...";
                        break;
                    }

                    break;
                }
            }

            // Both team views and the player list are redrawn so every list shows the freed
            // player.
            if (PrekreslitNarodaky)
            {
                RedrawTeam(RightTeamComboBox, e);
                RedrawTeam(teamComboBox, e);
                RefreshPlayerList(FilterComboBox, e);
            }
            return true;
        }


        /// <summary>
        /// Same as ArrangeFirstTeamList but for the left squad and teamComboBox, with the right
        /// view refreshed when both combos show the same team.
        /// </summary>
        private void ArrangeSecondTeamList(object sender,
                                               EventArgs e)
        {
            if (CountTeamPlayers(teamComboBox.SelectedIndex) <= 16)
            {
                textBox_InfoLabelVMenu.Text = "Too few players in team ...";
                return;
            }

            ResetPlayerToFreeAgent(LeftSquadView, teamComboBox, Convert.ToInt64(LeftSquadView.FocusedItem.SubItems[1].Text), e, true);

            int k = 0;

            for (int x = 0; x < LeftSquadView.Items.Count; x++)
                if (LeftSquadView.Items[x].Text == "...")
                    k = k + 1;

            for (int i = 0; i < k; i++)
                for (int x = 0; x < LeftSquadView.Items.Count - 1; x++)
                    if (LeftSquadView.Items[x].Text == "...")
                        SwapListViewItems(x + 1, x, LeftSquadView);

            LeftSquadView.Refresh();

            SaveSquadOrder(teamComboBox.SelectedIndex, LeftSquadView);

            if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                RightSquadView.Refresh();
        }

        private void EraseSelectedPlayer(
            object sender, EventArgs e)
        {
            // Passing FilterComboBox skips removal from team slots, so only the player's record is
            // reset. The id comes from the second column of the focused row.
            ResetPlayerToFreeAgent(PlayerListView, FilterComboBox, Convert.ToInt64(PlayerListView.FocusedItem.SubItems[1].Text), e, true);
        }

        private void SetFreeControlsEnabled(object sender, EventArgs e)
        {
            // All six radio buttons follow the sender's Checked state. The sender must be a
            // CheckBox, or the cast throws InvalidCastException.
            fmRadioOne.Enabled = fmRadioThree.Enabled = fmRadioTwo.Enabled = fmRadioFour.Enabled = fmRadioFive.Enabled =
            fmRadioSix.Enabled = (((CheckBox)sender).Checked);
        }

        /// <summary>
        /// Rebuilds the operation list from the chosen attribute. Any text starting with "Injury",
        /// plus Market Price and Spacing, get +, - and =; the other listed attributes get only =.
        /// An attribute not listed here leaves the previous items in place.
        /// </summary>
        private void FillOperationOptions(object sender, EventArgs e)
        {
            if (attributeComboBox.Text.StartsWith("Injury"))
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("+");
                comparisonComboBox.Items.Add("-");
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Dribble Style")
            {
                // The XBOX warning appears each time Dribble Style is chosen, before the list is
                // rebuilt; Boots does the same below.
                if (_MOD_PLATFORMA == "XBOX")
                    MessageBox.Show("Dribble style is not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Boots")
            {
                if (_MOD_PLATFORMA == "XBOX")
                    MessageBox.Show("Boot changes are not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Nationality")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if ((attributeComboBox.Text == "Untucked Shirt") || (attributeComboBox.Text == "Tight Kit") || (attributeComboBox.Text == "Gloves"))
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "A/D Awareness")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Market Price")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("+");
                comparisonComboBox.Items.Add("-");
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Goal Celebration")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Growth Type")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Form")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("=");
            }
            else if (attributeComboBox.Text == "Spacing")
            {
                comparisonComboBox.Items.Clear();
                comparisonComboBox.Items.Add("+");
                comparisonComboBox.Items.Add("-");
                comparisonComboBox.Items.Add("=");
            }

            // The first operation is selected whenever the list has items, including when the list
            // was left unchanged.
            if (comparisonComboBox.Items.Count > 0)
                comparisonComboBox.SelectedIndex = 0;
        }
    }
}
