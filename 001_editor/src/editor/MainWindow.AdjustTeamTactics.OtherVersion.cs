/*
 * Bulk-edits the preset tactics of the teams held in _ListOfTeams when the adjust action fires.
 * OnAdjustClick first checks the amount in flagOpacityUpDown and, in multi-team mode, that at
 * least one team is checked. It may call ApplyXmlTweak before any data changes. Teams come from
 * one of three sources: the checked rows of teamsListView, every team, or the one team chosen in
 * teamAdjustSecondComboBox. For each team, the chosen sliders of the chosen presets go through
 * AdjustSlider with one rounded amount. Each visited team gets IsPresetDataModified, a summary
 * goes to textBox_InfoLabelVMenu, and a progress window and wait cursor cover the whole
 * synchronous run.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using editor.Operacni_tridy;
using editor.Common.Win32;
using editor.Forms;
using editor.Operacni_tridy.Other_File_FormatData;
using editor.Operacni_tridy.Team_Tactics;
using editor.Operacni_tridy.Team_Tactics.Tab_Container.Tactics_Layout;
using Contracts;
using System.Linq;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        #region S3_MENU_HANDLERS
        /// <summary>
        /// Runs wholly on the UI thread: validation, an optional ApplyXmlTweak call, then one of
        /// three team-selection branches. Each branch holds its own copy of the same nine-way
        /// dispatch on flagSecondComboBox.Text. The sender matters at the end: if it is
        /// ApplyXmlChangesButton, the closing confirmation box is not shown. A call with that
        /// button as sender therefore runs the whole adjustment and returns with no prompt.
        /// </summary>
        private void OnAdjustClick(object sender, EventArgs e)
        {
            // Only negative amounts are rejected here. Zero passes and is sent to AdjustSlider
            // like any other value. On rejection focus goes back to the spinner, and nothing else
            // runs: no ApplyXmlTweak, no cursor change, no data change. Whether the spinner can go
            // below zero at all depends on its Minimum, which is set outside this method.
            if (flagOpacityUpDown.Value < 0m)
            {
                // The "Choose value" message uses the Hand icon and blocks until dismissed. After
                // it the method ends, because everything else sits in the later branches.
                MessageBox.Show("Choose value of adjust fisrt!", "Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                // Focus is moved so the user can type a new value at once.
                flagOpacityUpDown.Focus();
            }
            else if (teamsListView.CheckedItems.Count <= 0 &&
                     Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            else
            {
                // Reaching this block means one of two things. Either the multi-team setting is
                // off, and checked rows are then ignored in favour of teamAdjustSecondComboBox. Or
                // the setting is on and at least one row of teamsListView is checked.
                // ApplyXmlTweak with XmlTweakType.TeamStyle runs before any slider is modified, so
                // whatever it reads or writes sees the values as they were before this adjustment.
                // It also runs before the wait cursor and progress window appear, so a slow call
                // here shows neither.
                if (backupCheckBox.Checked)
                    ApplyXmlTweak(XmlTweakType.TeamStyle,
                        true);
                // The wait cursor stays until the end of the method. No try/finally surrounds the
                // work, so if anything below throws, the lines that restore the cursor and close
                // the progress window are not reached.
                Cursor = Cursors.WaitCursor;
                // The progress window gets this form in its constructor. Making it owned by this
                // form keeps it above the main window while it is shown.
                var _NahravaciOkno = new nahravani(this);
                _NahravaciOkno.Owner = this;
                // Show does not block, so execution goes straight on to the adjustment while the
                // window stays open.
                _NahravaciOkno.Show();
                // DoEvents lets the new window process its pending paint messages. Without it, the
                // window could stay blank through the loops below, which pump no messages of their
                // own.
                Application.DoEvents();
                // The status label is set once. The text does not change per team or per slider,
                // so the window gives no progress count.
                _NahravaciOkno.labelLoadInfo.Text = "Adjusting teams data ...";
                // Refresh forces an immediate repaint so the new label text shows now. Otherwise
                // it would appear only when the message loop next runs, which is after the work is
                // done.
                _NahravaciOkno.Refresh();
                // Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to
                // the even number: 2.4 gives 2, 2.5 gives 2, 3.5 gives 4. This single integer is
                // used for every slider and every team in the run.
                int adjustValue = Convert.ToInt32(flagOpacityUpDown.Value);
                // The first four items of formationCheckedList choose which of PresetTactics1 to
                // PresetTactics4 are touched. The list must hold at least four items, or
                // GetItemChecked throws. If none of the four is checked, no slider changes, yet
                // every visited team is still marked with IsPresetDataModified.
                bool preset1 = formationCheckedList.GetItemChecked(0);
                // Item index n maps to PresetTactics(n+1): index 1 gives PresetTactics2. The order
                // of the items in the checked list therefore decides which preset each box
                // controls.
                bool preset2 = formationCheckedList.GetItemChecked(1);
                // Item 2 selects PresetTactics3.
                bool preset3 = formationCheckedList.GetItemChecked(2);
                // Item 3 selects PresetTactics4. Any items after index 3 are never read by this
                // method.
                bool preset4 = formationCheckedList.GetItemChecked(3);
                // Declared once here because each is used in only one of the three branches below:
                // checkedTeam for checked rows, listedTeam for the all-teams loop, and
                // selectedTeam for the single-team case.
                TeamPES checkedTeam;
                // j is the running index into _ListOfTeams for the all-teams loop only.
                int j;
                TeamPES listedTeam;
                TeamPES selectedTeam;
                // There are three mutually exclusive selection modes. With the multi-team setting
                // on, the checked rows of teamsListView decide. With it off,
                // teamAdjustSecondComboBox index 0 means every team, and any higher index means
                // one team.
                if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                {
                    // This second DoEvents gives the progress window another chance to paint just
                    // before the loop. No further message pumping happens until the method ends.
                    Application.DoEvents();
                    // Walks every row and skips the unchecked ones. It picks the same teams as
                    // CheckedItems would, in list order, and each checked row is visited exactly
                    // once.
                    foreach (ListViewItem listViewItem in teamsListView.Items)
                    {
                        // The earlier guard has already made sure at least one row is checked when
                        // this branch is reached.
                        if (listViewItem.Checked)
                        {
                            // The row's Index is used directly as the index into _ListOfTeams. So
                            // teamsListView must list the teams in the same order and number as
                            // _ListOfTeams, or the wrong team is edited or the indexer fails.
                            // Example: the third row (Index 2) edits _ListOfTeams[2].
                            checkedTeam =
                                _ListOfTeams[listViewItem.Index];
                            // The slider is chosen by exact, case-sensitive string comparison with
                            // the combo text, so these literals must match the combo items
                            // character for character. "All 0-20 sliders" covers seven fields:
                            // AttackingStyle, Compactness, DefensiveLine, PlayerSupport,
                            // PositionSwitch, Pressing and SupportRange. DefensiveStrategy and
                            // Tactics are not in that group and change only when picked by name.
                            if (flagSecondComboBox.Text == "All 0-20 sliders")
                            {
                                // Grouped option, preset 1: each of the seven fields is read,
                                // passed with adjustValue to AdjustSlider, and the result is
                                // written back to the same field.
                                if (preset1)
                                {
                                    // Each assignment replaces the field with AdjustSlider's
                                    // result for the current value and adjustValue. Each field is
                                    // computed from its own value only, never from another slider.
                                    checkedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                                    // Compactness is the second of the seven grouped fields and is
                                    // handled exactly like AttackingStyle.
                                    checkedTeam.PresetTactics.PresetTactics1.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                                    // DefensiveLine belongs to the grouped set, while
                                    // DefensiveStrategy does not.
                                    checkedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                                    // PlayerSupport, grouped set, preset 1.
                                    checkedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                                    // PositionSwitch, grouped set, preset 1.
                                    checkedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                                    // Pressing, grouped set, preset 1.
                                    checkedTeam.PresetTactics.PresetTactics1.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                                    // SupportRange is the last of the seven grouped fields.
                                    // Tactics is left out of this group.
                                    checkedTeam.PresetTactics.PresetTactics1.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                                }
                                // Preset 2 gets the same seven fields as preset 1. A field added
                                // to or removed from the grouped option has to change in all four
                                // preset blocks and in all three selection branches, or the
                                // presets and modes drift apart.
                                if (preset2)
                                {
                                    // Same pattern as preset 1, applied to the PresetTactics2
                                    // object.
                                    checkedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics2.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                                }
                                // Preset 3 block. It is independent of the others, so any
                                // combination of the four boxes can be applied in one run.
                                if (preset3)
                                {
                                    // Same seven-field sequence, applied to PresetTactics3.
                                    checkedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics3.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                                }
                                // Preset 4 block, driven by the fourth item of
                                // formationCheckedList.
                                if (preset4)
                                {
                                    // Same seven-field sequence, applied to PresetTactics4.
                                    checkedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                                    checkedTeam.PresetTactics.PresetTactics4.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                                }
                            }
                            else if (flagSecondComboBox.Text == "Attacking Style")
                            {
                                // Single-slider options start here. Each one applies AdjustSlider
                                // to one field in whichever of the four presets are checked, and
                                // leaves the other fields untouched.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                                // Presets are handled in the fixed order 1, 2, 3, 4, whatever
                                // order the boxes were checked in.
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Compactness")
                            {
                                // Compactness alone, for each checked preset.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.Compactness =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Defensive Line")
                            {
                                // DefensiveLine alone. It is separate from DefensiveStrategy,
                                // which has its own entry below.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Defensive Strategy")
                            {
                                // DefensiveStrategy can only be adjusted through this entry. The
                                // grouped option never touches it.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.DefensiveStrategy =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.DefensiveStrategy, adjustValue);
                                // Preset 2's DefensiveStrategy uses the same adjustValue as every
                                // other field in this run.
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.DefensiveStrategy =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.DefensiveStrategy, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.DefensiveStrategy =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.DefensiveStrategy, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.DefensiveStrategy =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.DefensiveStrategy, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Player Support")
                            {
                                // PlayerSupport alone, for each checked preset.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Position Switch")
                            {
                                // PositionSwitch alone, for each checked preset.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Pressing")
                            {
                                // Pressing alone, for each checked preset.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.Pressing =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Support Range")
                            {
                                // SupportRange alone, for each checked preset.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.SupportRange =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                            }
                            else if (flagSecondComboBox.Text == "Tactics")
                            {
                                // Tactics can only be adjusted through this entry. It also goes
                                // through AdjustSlider with the same adjustValue as the 0-20
                                // sliders.
                                if (preset1)
                                    checkedTeam.PresetTactics.PresetTactics1.Tactics =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics1.Tactics, adjustValue);
                                if (preset2)
                                    checkedTeam.PresetTactics.PresetTactics2.Tactics =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics2.Tactics, adjustValue);
                                if (preset3)
                                    checkedTeam.PresetTactics.PresetTactics3.Tactics =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics3.Tactics, adjustValue);
                                if (preset4)
                                    checkedTeam.PresetTactics.PresetTactics4.Tactics =
                                        AdjustSlider(checkedTeam.PresetTactics.PresetTactics4.Tactics, adjustValue);
                            }
                            // Set after the dispatch whatever the combo text was. A checked team
                            // is marked even if the text matched none of the nine literals or no
                            // preset box was checked.
                            checkedTeam.IsPresetDataModified = true;
                        }
                    }
                }
                else if (teamAdjustSecondComboBox.SelectedIndex == 0)
                {
                    // All-teams mode, chosen by index 0 of teamAdjustSecondComboBox. The check
                    // marks in teamsListView play no part here.
                    j = 0;
                    // Loops by index over the whole list. If _ListOfTeams is empty the body never
                    // runs, yet the summary and the success message still follow.
                    while (j < _ListOfTeams.Count)
                    {
                        // Each team in turn, from index 0 up to Count - 1.
                        listedTeam =
                            _ListOfTeams[j];
                        // Same nine-way dispatch as the checked-rows branch. The three copies have
                        // to be kept in step when a slider is added, renamed, or moved into or out
                        // of the grouped option.
                        if (flagSecondComboBox.Text == "All 0-20 sliders")
                        {
                            // Grouped option, preset 1, for the current listed team.
                            if (preset1)
                            {
                                // The field is replaced with AdjustSlider's result for its current
                                // value and adjustValue, as in the other branches.
                                listedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                                listedTeam.PresetTactics.PresetTactics1.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                            }
                            // Grouped option, preset 2, for the current listed team.
                            if (preset2)
                            {
                                // Same seven-field sequence, applied to PresetTactics2.
                                listedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                                listedTeam.PresetTactics.PresetTactics2.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                            }
                            // Grouped option, preset 3, for the current listed team.
                            if (preset3)
                            {
                                // Same seven-field sequence, applied to PresetTactics3.
                                listedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                                listedTeam.PresetTactics.PresetTactics3.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                            }
                            // Grouped option, preset 4, for the current listed team.
                            if (preset4)
                            {
                                // Same seven-field sequence, applied to PresetTactics4.
                                listedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                                listedTeam.PresetTactics.PresetTactics4.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                            }
                        }
                        else if (flagSecondComboBox.Text == "Attacking Style")
                        {
                            // Single-slider options for the all-teams loop. They mirror the
                            // checked-rows branch one for one.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Compactness")
                        {
                            // Compactness alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.Compactness =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Defensive Line")
                        {
                            // DefensiveLine alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Defensive Strategy")
                        {
                            // In this branch, DefensiveStrategy is again reachable only through
                            // its own entry.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.DefensiveStrategy =
                                    AdjustSlider(
                                        listedTeam.PresetTactics.PresetTactics1.DefensiveStrategy, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.DefensiveStrategy =
                                    AdjustSlider(
                                        listedTeam.PresetTactics.PresetTactics2.DefensiveStrategy, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.DefensiveStrategy =
                                    AdjustSlider(
                                        listedTeam.PresetTactics.PresetTactics3.DefensiveStrategy, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.DefensiveStrategy =
                                    AdjustSlider(
                                        listedTeam.PresetTactics.PresetTactics4.DefensiveStrategy, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Player Support")
                        {
                            // PlayerSupport alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Position Switch")
                        {
                            // PositionSwitch alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Pressing")
                        {
                            // Pressing alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.Pressing =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Support Range")
                        {
                            // SupportRange alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.SupportRange =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                        }
                        else if (flagSecondComboBox.Text == "Tactics")
                        {
                            // Tactics alone, for each checked preset of every team.
                            if (preset1)
                                listedTeam.PresetTactics.PresetTactics1.Tactics =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics1.Tactics, adjustValue);
                            if (preset2)
                                listedTeam.PresetTactics.PresetTactics2.Tactics =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics2.Tactics, adjustValue);
                            if (preset3)
                                listedTeam.PresetTactics.PresetTactics3.Tactics =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics3.Tactics, adjustValue);
                            if (preset4)
                                listedTeam.PresetTactics.PresetTactics4.Tactics =
                                    AdjustSlider(listedTeam.PresetTactics.PresetTactics4.Tactics, adjustValue);
                        }
                        // Every team in the list is marked as modified, whether or not any field
                        // actually changed.
                        listedTeam.IsPresetDataModified = true;
                        // j advances only at the end of the body. A continue statement added above
                        // it would repeat the same team forever.
                        j++;
                    }
                }
                else
                {
                    // Item 0 of teamAdjustSecondComboBox is the all-teams choice handled above, so
                    // the combo index is one ahead of the team index. Example: SelectedIndex 3
                    // edits _ListOfTeams[2]. The items after the first must therefore follow
                    // _ListOfTeams order. With no selection, SelectedIndex is -1 and the computed
                    // index becomes -2.
                    selectedTeam =
                        _ListOfTeams[teamAdjustSecondComboBox.SelectedIndex - 1];
                    // Same nine-way dispatch, applied to the one selected team.
                    if (flagSecondComboBox.Text == "All 0-20 sliders")
                    {
                        // Grouped option, preset 1, for the selected team.
                        if (preset1)
                        {
                            // The field is replaced with AdjustSlider's result for its current
                            // value and adjustValue.
                            selectedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics1.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                        }
                        // Grouped option, preset 2, for the selected team.
                        if (preset2)
                        {
                            selectedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics2.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                        }
                        // Grouped option, preset 3, for the selected team.
                        if (preset3)
                        {
                            selectedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics3.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                        }
                        // Grouped option, preset 4, for the selected team.
                        if (preset4)
                        {
                            selectedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                            selectedTeam.PresetTactics.PresetTactics4.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                        }
                    }
                    else if (flagSecondComboBox.Text == "Attacking Style")
                    {
                        // Single-slider options for the one selected team.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.AttackingStyle, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.AttackingStyle, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.AttackingStyle, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.AttackingStyle =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.AttackingStyle, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Compactness")
                    {
                        // Compactness alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.Compactness, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.Compactness, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.Compactness, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.Compactness =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.Compactness, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Defensive Line")
                    {
                        // DefensiveLine alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.DefensiveLine, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.DefensiveLine, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.DefensiveLine, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.DefensiveLine =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.DefensiveLine, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Defensive Strategy")
                    {
                        // DefensiveStrategy, reachable only through this entry here as well.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.DefensiveStrategy =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.DefensiveStrategy, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.DefensiveStrategy =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.DefensiveStrategy, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.DefensiveStrategy =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.DefensiveStrategy, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.DefensiveStrategy =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.DefensiveStrategy, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Player Support")
                    {
                        // PlayerSupport alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.PlayerSupport, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.PlayerSupport, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.PlayerSupport, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.PlayerSupport =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.PlayerSupport, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Position Switch")
                    {
                        // PositionSwitch alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.PositionSwitch, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.PositionSwitch, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.PositionSwitch, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.PositionSwitch =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.PositionSwitch, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Pressing")
                    {
                        // Pressing alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.Pressing, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.Pressing, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.Pressing, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.Pressing =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.Pressing, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Support Range")
                    {
                        // SupportRange alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.SupportRange, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.SupportRange, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.SupportRange, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.SupportRange =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.SupportRange, adjustValue);
                    }
                    else if (flagSecondComboBox.Text == "Tactics")
                    {
                        // Tactics alone, for the selected team's checked presets.
                        if (preset1)
                            selectedTeam.PresetTactics.PresetTactics1.Tactics =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics1.Tactics, adjustValue);
                        if (preset2)
                            selectedTeam.PresetTactics.PresetTactics2.Tactics =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics2.Tactics, adjustValue);
                        if (preset3)
                            selectedTeam.PresetTactics.PresetTactics3.Tactics =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics3.Tactics, adjustValue);
                        if (preset4)
                            selectedTeam.PresetTactics.PresetTactics4.Tactics =
                                AdjustSlider(selectedTeam.PresetTactics.PresetTactics4.Tactics, adjustValue);
                    }
                    // Only the selected team is marked. The others in _ListOfTeams keep their
                    // current flag.
                    selectedTeam.IsPresetDataModified = true;
                }
                // The summary has two forms: multi-team mode says "selected teams", and the
                // combo-box modes end with the combo's own text. flagFirstComboBox.Text and the
                // spinner value are joined with no separator, so text X and value 5 give "X5". A
                // fractional spinner value is shown as entered, even though the rounded
                // adjustValue was applied. flagWidthUpDown and flagHeightUpDown appear in this
                // method only as the min and max figures of this message, and are not passed to
                // AdjustSlider here.
                if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                    textBox_InfoLabelVMenu.Text = flagSecondComboBox.Text + " changed by/to " +
                                                  flagFirstComboBox.Text +
                                                  flagOpacityUpDown.Value.ToString() + " limits [min: " +
                                                  flagWidthUpDown.Value.ToString() + " | max: " +
                                                  flagHeightUpDown.Value.ToString() +
                                                  "] for selected teams.";
                else
                    textBox_InfoLabelVMenu.Text = flagSecondComboBox.Text + " changed by/to " +
                                                  flagFirstComboBox.Text +
                                                  flagOpacityUpDown.Value.ToString() + " limits [min: " +
                                                  flagWidthUpDown.Value.ToString() + " | max: " +
                                                  flagHeightUpDown.Value.ToString() + "] for " +
                                                  teamAdjustSecondComboBox.Text;
                // These two steps run only if nothing above threw. The progress window is closed,
                // not just hidden.
                Cursor = Cursors.Default;
                // The progress window is closed before the optional success box, so the box is not
                // shown on top of it.
                _NahravaciOkno.Close();
                // Reference comparison with ApplyXmlChangesButton: when that button is the sender,
                // the "Adjusting successfully" box is skipped. Any other sender, including the
                // menu item, gets the confirmation.
                if (!ReferenceEquals(sender, ApplyXmlChangesButton))
                    MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
