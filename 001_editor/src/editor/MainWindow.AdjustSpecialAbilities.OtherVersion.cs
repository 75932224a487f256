/*
 * Sets boolean ability flags on player objects in _ListOfPlayers to true or false in bulk. The
 * value comes from femaleRadioButton. Players are chosen by one of three scopes: every team
 * checked in teamsListView when Nastaveni._CFG__StatsAdjust_PouzitViceTymu is set, otherwise all
 * players or the one team picked in teamAdjustSecondComboBox. A position filter and checkIfChecked
 * then narrow the set, and skillComboBox picks either every S and P flag or one named flag. Teams
 * reach their players through Id arrays that end at the first zero. A summary line is then
 * written, SaveClick may run, and a progress window is closed; passing ApplyXmlChangesButton as
 * sender suppresses both the save and the closing message box.
 */
using System;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow : Forms.MyIcconedForm, global::Contracts.IHelpLinkProvider
    {
        

        /// <summary>
        /// Click handler that runs the whole adjustment synchronously on the UI thread. The sender
        /// is not just passed along: it is compared by reference with ApplyXmlChangesButton near
        /// the end. When a caller passes that button, SaveClick and the success message are
        /// skipped, so the adjustment can be driven from another action. Invalid input is rejected
        /// by the first two guards before the cursor, the progress window or any player is touched,
        /// so an early return leaves nothing to restore.
        /// </summary>
        void ApplyAdjustmentClick(object sender, EventArgs e)
        {
            // The written value is read only from femaleRadioButton.Checked. If neither radio
            // button were checked, that read would give false, and the chosen players would be
            // silently cleared. This guard makes the user pick a value explicitly.
            if (!falseRadioButton.Checked && !femaleRadioButton.Checked)
            {
                // Shown as an information box. The caption and text are user-facing only; nothing
                // else reads them.
                MessageBox.Show("Choose true or false fisrt!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Nothing has changed at this point: no backup call has run, the cursor is
                // untouched and no progress window exists.
                return;
            }
            // This guard applies only in multi-team mode. In single-combo mode, index 0 of
            // teamAdjustSecondComboBox means every player, so an empty team selection there is
            // valid. In multi-team mode, a count of zero would otherwise fall through, adjust
            // nobody and still report success.
            if (teamsListView.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                // The user is told why nothing ran. The method then leaves without the backup
                // call.
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Early exit before the wait cursor is set, so the cursor does not need to be
                // reset here.
                return;
            }
            // The optional backup step runs before the progress window is opened and before any
            // flag is written. Whatever ApplyXmlTweak reads from the players therefore still sees
            // the values from before this adjustment.
            if (backupCheckBox.Checked)
            {
                // Called with XmlTweakType.SpecialAbility and true. Its effect is defined
                // elsewhere; this method only fixes the point at which it runs, which is before
                // the loops.
                ApplyXmlTweak(XmlTweakType.SpecialAbility, true);
            }
            // The wait cursor stays on for the whole run. It is set back to the default only after
            // the loops, the summary text and the optional save have finished.
            Cursor = Cursors.WaitCursor;
            // A progress form is created for this window. It is closed at the very end of the
            // method.
            nahravani loadInfo = new nahravani(this);
            // Setting Owner makes WinForms keep the progress window above the main window and
            // minimize it together with the main window.
            loadInfo.Owner = this;
            // Show is non-modal, so this method goes on to the loops while the window stays
            // visible. ShowDialog would block here until the window was closed.
            loadInfo.Show();
            // The loops below run on the UI thread without pumping messages. DoEvents lets the
            // newly shown window paint once before the busy work starts, so the user sees it.
            Application.DoEvents();
            // The status text is set after the window is shown.
            loadInfo.labelLoadInfo.Text = "Adjusting players data ...";
            // Refresh forces an immediate repaint of the form. The message loop will not run again
            // until the method returns, so the new label text would not appear otherwise.
            loadInfo.Refresh();
            // The target value is captured once. Every flag written below receives this same
            // value: true when femaleRadioButton is checked, false when falseRadioButton is
            // checked.
            bool onCheck = femaleRadioButton.Checked;
            
            // This chooses the scope. When the setting is on, players come from every checked row
            // of teamsListView. When it is off, players come from teamAdjustSecondComboBox, which
            // means either all players or one team.
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                // Clears the per-player marker before the multi-team walk. Without the reset, a
                // player marked in an earlier run would fail the check below and never be adjusted
                // again. The marker is what lets a player who belongs to several checked teams be
                // processed once.
                for (int k=0; k< _ListOfPlayers.Count; k++) _ListOfPlayers[k].ulozenyDoMapu = false;
                // Walks all rows, not CheckedItems, and takes the team by item.Index. The row
                // order of teamsListView must therefore match the order of _ListOfTeams one for
                // one.
                foreach (ListViewItem item in teamsListView.Items)
                {
                    // Unchecked rows are skipped. Only teams the user ticked contribute players.
                    if (item.Checked)
                    {
                        // Row index maps directly to team index. Row 5 reads _ListOfTeams[5].
                        TeamPES team = _ListOfTeams[item.Index];
                        // seznamHracuArray2 holds player Ids. The loop ends at the first zero or
                        // at the end of the array, whichever comes first.
                        for (int i = 0; i < team.seznamHracuArray2.Length; i++)
                        {
                            // Zero ends the Id list. With {12, 40, 0, 7}, only Ids 12 and 40 are
                            // processed and 7 is never reached.
                            if (team.seznamHracuArray2[i] == 0) { break; }
                            // For each Id, every player is scanned linearly. The work grows with
                            // team size times the total number of players.
                            for (int ii = 0; ii < _ListOfPlayers.Count; ii++)
                            {
                                // Players are reference objects, so flags set through this local
                                // change the entry held in _ListOfPlayers.
                                PlayerPES player = _ListOfPlayers[ii];
                                // A player is taken when the Id matches and the marker is still
                                // false. If Id 12 is in two checked teams, the first team
                                // processes that player and the second team finds the marker
                                // already true and skips it.
                                if (player.Id == team.seznamHracuArray2[i] && !player.ulozenyDoMapu)
                                {
                                    // The player is marked before the position and checkIfChecked
                                    // filters run. Those filters do not depend on which team led
                                    // here, so a player rejected now would be rejected again.
                                    // Marking early therefore drops nobody.
                                    player.ulozenyDoMapu = true;
                                    // Index 0 of the position combo means no position filter. In
                                    // that case the operator combo and the position text are
                                    // ignored and every team member goes straight to
                                    // checkIfChecked.
                                    if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                                    {
                                        // checkIfChecked decides per player whether the flags may
                                        // be written. A player for whom it returns false keeps
                                        // every flag unchanged but stays marked for this run.
                                        if (checkIfChecked(player))
                                        {
                                            // Index 0 of skillComboBox is the all-skills entry.
                                            // Every other entry is matched by its exact display
                                            // text in the chain below. An unmatched text changes
                                            // nothing for this player.
                                            if (skillComboBox.SelectedIndex == 0) //All skills
                                            {
                                                // Chained assignment evaluates right to left, so all
                                                // 26 S flags receive onCheck and their order in the
                                                // chain does not matter. The text comparisons that
                                                // follow are ordinal and case-sensitive, so each
                                                // literal must match the combo item text exactly.
                                                player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                                player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                                player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                                player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                                player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                                player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                                // All 18 P flags are set the same way. The hidden
                                                // flags (hiddenCentre, hiddenScoring and the rest)
                                                // are not part of the all-skills write. They change
                                                // only when their own entry is chosen from
                                                // skillComboBox.
                                                player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                                player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                                player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                                player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                            }
                                            else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                            else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                            else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                            else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                            else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                            else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                            else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                            else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                            else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                            else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                            else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                            else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                            else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                            else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                            else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                            else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                            else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                            else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                            else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                            else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                            else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                            else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                            else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                            else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                            else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                            else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                            else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                            else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                            else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                            else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                            else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                            else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                            else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                            else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                            else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                            else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                            else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                            else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                            else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                            else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                            else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                            else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                            else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                            else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                            else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                            else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                            else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                            else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                            else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                            else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                            else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                            else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                            else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                            else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                            else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                        }
                                    }
                                    else if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                                    {
                                        // Taken when the operator combo reads exactly "=". A
                                        // player qualifies only when RegisteredPosition equals the
                                        // position combo text by ordinal string equality,
                                        // including case and any spaces.
                                        if (comboBox_StatsAdjust_Position.Text == player.RegisteredPosition)
                                        {
                                            // The checkIfChecked test runs after the position test
                                            // here. Players in another position are never passed
                                            // to it.
                                            if (checkIfChecked(player))
                                            {
                                                // The same skill selection as in the unfiltered path
                                                // applies. Index 0 means all S and P flags;
                                                // otherwise the single flag whose label equals
                                                // skillComboBox.Text is written.
                                                if (skillComboBox.SelectedIndex == 0) //All skills
                                                {
                                                    // For a team member whose position matches, all 26 S
                                                    // flags are set to the captured value in one chained
                                                    // expression.
                                                    player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                                    player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                                    player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                                    player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                                    player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                                    player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                                    // The 18 P flags follow. The hidden flags stay as
                                                    // they were unless chosen one at a time from the
                                                    // combo.
                                                    player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                                    player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                                    player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                                    player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                                }
                                                else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                                else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                                else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                                else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                                else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                                else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                                else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                                else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                                else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                                else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                                else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                                else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                                else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                                else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                                else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                                else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                                else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                                else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                                else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                                else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                                else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                                else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                                else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                                else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                                else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                                else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                                else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                                else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                                else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                                else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                                else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                                else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                                else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                                else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                                else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                                else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                                else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                                else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                                else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                                else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                                else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                                else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                                else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                                else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                                else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                                else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                                else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                                else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                                else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                                else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                                else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                                else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                                else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                                else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                                else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This else runs for any operator text other than "=",
                                        // including an empty one. It selects team members whose
                                        // RegisteredPosition differs from the position combo text,
                                        // so it acts as a not-equal filter.
                                        if (comboBox_StatsAdjust_Position.Text != player.RegisteredPosition)
                                        {
                                            // Only players who passed the inequality test reach
                                            // checkIfChecked. Those with the excluded position are
                                            // skipped entirely.
                                            if (checkIfChecked(player))
                                            {
                                                // The skill choice is resolved once more for each
                                                // qualifying player. The combo text is read again on
                                                // every pass, but it cannot change while this loop
                                                // blocks the UI thread.
                                                if (skillComboBox.SelectedIndex == 0) //All skills
                                                {
                                                    // All 26 S flags are written with onCheck for a team
                                                    // member outside the excluded position.
                                                    player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                                    player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                                    player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                                    player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                                    player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                                    player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                                    // The P group is written here. Individual
                                                    // hidden-flag entries are handled only by the text
                                                    // chain that follows.
                                                    player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                                    player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                                    player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                                    player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                                }
                                                else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                                else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                                else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                                else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                                else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                                else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                                else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                                else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                                else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                                else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                                else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                                else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                                else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                                else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                                else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                                else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                                else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                                else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                                else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                                else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                                else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                                else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                                else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                                else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                                else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                                else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                                else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                                else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                                else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                                else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                                else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                                else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                                else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                                else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                                else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                                else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                                else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                                else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                                else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                                else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                                else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                                else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                                else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                                else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                                else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                                else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                                else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                                else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                                else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                                else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                                else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                                else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                                else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                                else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                                else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Single-combo mode. Index 0 means every player in _ListOfPlayers regardless of
                // team, and later indexes name one team. The ulozenyDoMapu marker is neither reset
                // nor read anywhere in this branch.
                if (teamAdjustSecondComboBox.SelectedIndex == 0)
                {
                    // With index 0 on the position combo, there is no position filter over the
                    // whole player list.
                    if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                    {
                        // Each player in the list is visited exactly once by index. No duplicate
                        // marker is needed, unlike the team-based walks.
                        for (int i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            // Changes made through this reference land on the list entry itself.
                            PlayerPES player = _ListOfPlayers[i];
                            // Even with no team or position filter, checkIfChecked still decides
                            // per player. A run over all players can therefore still leave some of
                            // them unchanged.
                            if (checkIfChecked(player))
                            {
                                // The all-skills entry at index 0 writes both flag groups. Other
                                // entries write one flag chosen by exact text.
                                if (skillComboBox.SelectedIndex == 0) //All skills
                                {
                                    // Sets the 26 S flags of this player to onCheck.
                                    player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                    player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                    player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                    player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                    player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                    player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                    // Sets the 18 P flags. The eleven hidden flags named in the
                                    // chain below are not included.
                                    player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                    player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                    player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                    player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                }
                                else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                            }
                        }
                    }
                    else
                    {
                        // The position-filtered walk over every player. The operator combo is read
                        // once for each player inside the loop rather than once before it, but the
                        // result is the same for the whole run.
                        for (int i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            // The player is picked up by index, as in the unfiltered loop.
                            PlayerPES player = _ListOfPlayers[i];
                            // "=" selects equal positions. Any other operator text falls to the
                            // not-equal branch further down.
                            if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                            {
                                // Exact, case-sensitive match of the position combo text against
                                // RegisteredPosition. A player whose position string differs only
                                // in case is not selected.
                                if (comboBox_StatsAdjust_Position.Text == player.RegisteredPosition)
                                {
                                    // checkIfChecked is consulted only for players in the chosen
                                    // position.
                                    if (checkIfChecked(player))
                                    {
                                        // Index 0 means every S and P flag. Other indexes are
                                        // resolved through the label text.
                                        if (skillComboBox.SelectedIndex == 0) //All skills
                                        {
                                            // Writes the S group for a player in the chosen
                                            // position.
                                            player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                            player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                            player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                            player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                            player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                            player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                            // Writes the P group. The hidden flags are left alone
                                            // in the all-skills case.
                                            player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                            player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                            player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                            player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                        }
                                        else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                        else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                        else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                        else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                        else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                        else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                        else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                        else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                        else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                        else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                        else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                        else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                        else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                        else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                        else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                        else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                        else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                        else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                        else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                        else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                        else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                        else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                        else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                        else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                        else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                        else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                        else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                        else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                        else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                        else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                        else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                        else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                        else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                        else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                        else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                        else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                        else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                        else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                        else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                        else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                        else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                        else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                        else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                        else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                        else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                        else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                        else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                        else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                        else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                        else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                        else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                        else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                        else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                        else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                        else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                    }
                                }
                            }
                            else
                            {
                                // The not-equal filter over all players. Everyone except holders
                                // of the chosen position string moves on to checkIfChecked.
                                if (comboBox_StatsAdjust_Position.Text != player.RegisteredPosition)
                                {
                                    // The per-player check applies after the inequality test.
                                    if (checkIfChecked(player))
                                    {
                                        // Picks between the all-flags write and the single-flag
                                        // text chain.
                                        if (skillComboBox.SelectedIndex == 0) //All skills
                                        {
                                            // The 26 S flags are set for a player outside the
                                            // excluded position.
                                            player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                            player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                            player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                            player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                            player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                            player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                            // The 18 P flags are set the same way. The hidden
                                            // flags change only when named individually.
                                            player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                            player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                            player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                            player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                        }
                                        else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                        else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                        else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                        else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                        else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                        else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                        else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                        else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                        else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                        else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                        else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                        else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                        else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                        else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                        else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                        else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                        else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                        else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                        else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                        else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                        else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                        else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                        else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                        else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                        else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                        else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                        else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                        else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                        else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                        else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                        else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                        else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                        else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                        else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                        else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                        else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                        else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                        else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                        else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                        else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                        else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                        else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                        else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                        else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                        else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                        else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                        else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                        else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                        else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                        else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                        else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                        else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                        else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                        else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                        else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Index 0 of this combo is the all-players entry, so team indexes are shifted
                    // by one. SelectedIndex 3 reads _ListOfTeams[2], and SelectedIndex 1 reads the
                    // first team.
                    TeamPES team = _ListOfTeams[teamAdjustSecondComboBox.SelectedIndex - 1];
                    // Walks the chosen team's Id array, using the same zero-terminated layout as
                    // in multi-team mode.
                    for (int i = 0; i < team.seznamHracuArray2.Length; i++)
                    {
                        // Stops at the first zero Id. Entries after it are ignored even if they
                        // are non-zero.
                        if (team.seznamHracuArray2[i] == 0) { break; }
                        // The whole player list is scanned for each Id in the team, as in the
                        // multi-team walk.
                        for (int ii = 0; ii < _ListOfPlayers.Count; ii++)
                        {
                            // The player is fetched by index for the Id comparison.
                            PlayerPES player = _ListOfPlayers[ii];
                            // The match uses the Id alone, with no ulozenyDoMapu check. An Id
                            // listed twice in one team is processed twice, but both passes write
                            // the same value, so the result is the same.
                            if (player.Id == team.seznamHracuArray2[i])
                            {
                                // No position filter is applied when index 0 is selected. Every
                                // member of the chosen team goes to checkIfChecked.
                                if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                                {
                                    // A team member still needs checkIfChecked to return true
                                    // before any flag changes.
                                    if (checkIfChecked(player))
                                    {
                                        // Skill index 0 writes both flag groups. Otherwise the
                                        // text chain picks one flag.
                                        if (skillComboBox.SelectedIndex == 0) //All skills
                                        {
                                            // All S flags of this team member are set to onCheck.
                                            player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                            player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                            player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                            player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                            player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                            player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                            // All P flags follow. The hidden flags keep their
                                            // values in the all-skills case.
                                            player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                            player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                            player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                            player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                        }
                                        else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                        else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                        else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                        else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                        else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                        else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                        else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                        else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                        else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                        else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                        else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                        else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                        else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                        else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                        else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                        else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                        else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                        else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                        else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                        else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                        else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                        else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                        else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                        else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                        else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                        else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                        else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                        else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                        else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                        else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                        else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                        else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                        else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                        else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                        else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                        else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                        else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                        else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                        else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                        else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                        else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                        else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                        else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                        else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                        else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                        else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                        else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                        else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                        else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                        else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                        else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                        else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                        else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                        else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                        else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                    }
                                }
                                else if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                                {
                                    // "=" filter inside the chosen team: only members whose
                                    // RegisteredPosition equals the position combo text exactly.
                                    if (comboBox_StatsAdjust_Position.Text == player.RegisteredPosition)
                                    {
                                        // checkIfChecked runs only for team members in that
                                        // position.
                                        if (checkIfChecked(player))
                                        {
                                            // The all-skills entry or a single labelled flag is
                                            // resolved for this member.
                                            if (skillComboBox.SelectedIndex == 0) //All skills
                                            {
                                                // Writes the 26 S flags for a matching team member.
                                                player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                                player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                                player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                                player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                                player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                                player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                                // Writes the 18 P flags. The hidden flags are
                                                // reached only through their own combo entries.
                                                player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                                player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                                player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                                player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                            }
                                            else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                            else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                            else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                            else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                            else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                            else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                            else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                            else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                            else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                            else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                            else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                            else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                            else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                            else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                            else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                            else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                            else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                            else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                            else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                            else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                            else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                            else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                            else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                            else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                            else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                            else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                            else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                            else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                            else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                            else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                            else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                            else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                            else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                            else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                            else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                            else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                            else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                            else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                            else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                            else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                            else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                            else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                            else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                            else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                            else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                            else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                            else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                            else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                            else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                            else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                            else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                            else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                            else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                            else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                            else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                        }
                                    }
                                }
                                else
                                {
                                    // Not-equal filter inside the chosen team. It is reached for
                                    // any operator text that is not exactly "=".
                                    if (comboBox_StatsAdjust_Position.Text != player.RegisteredPosition)
                                    {
                                        // Team members outside the excluded position still need
                                        // checkIfChecked to pass.
                                        if (checkIfChecked(player))
                                        {
                                            // Same skill dispatch as every other path. Index 0
                                            // means both groups; otherwise an exact label match
                                            // picks one flag.
                                            if (skillComboBox.SelectedIndex == 0) //All skills
                                            {
                                                // Sets the S group for a team member outside the
                                                // excluded position.
                                                player.S01_OneTouchPlay = player.S02_OutsideCurve = player.S06_LongRangeDrive = player.S03_LongThrow =
                                                player.S05_SpeedMerchant = player.S07_ShoulderFeintSkills = player.S09_RouletteSkills = player.S10_FlipFlapSkills =
                                                player.S08_TurningSkills = player.S12_ScissorsSkills = player.S11_FlickingSkills = player.S13_StepOnSkills =
                                                player.S14_SideSteppingSkills = player.S15_KnuckleShot = player.S16_JumpingVolley = player.S17_ScissorKick =
                                                player.S18_HeelFlick = player.S19_WeightedPass = player.S20_DoubleTouch = player.S21_RunAround = player.S22_Sombrero =
                                                player.S23_180Drag = player.S24_LungingTackle = player.S25_DivingHeader = player.S26_GKLongThrow = player.S04_Super_Sub = onCheck;

                                                // Sets the P group. This is the last of the six
                                                // copies of the flag-writing block, and any change
                                                // to the flag set has to be made in all six.
                                                player.P04_DartingRun = player.P01_ClassicNO10 = player.P02_AnchorMan = player.P03_Trickster = player.P05_MazingRun = player.P06_PinpointPass =
                                                player.P07_EarlyCross = player.P08_BoxToBox = player.P09_IncisiveRun = player.P10_LongRanger = player.P11_Enforcer =
                                                player.P12_GoalPoacher = player.P13_DummyRunner = player.P14_FreeRoaming = player.P17_OffensiveSideback = player.P18_TrackBack =
                                                player.P15_Talisman = player.P16_FoxInTheBox = onCheck;
                                            }
                                            else if (skillComboBox.Text == "S01 1-touch Play") player.S01_OneTouchPlay = onCheck;
                                            else if (skillComboBox.Text == "S02 Outside curve") player.S02_OutsideCurve = onCheck;
                                            else if (skillComboBox.Text == "S03 Long Throw") player.S03_LongThrow = onCheck;
                                            else if (skillComboBox.Text == "S04 Super-Sub") player.S04_Super_Sub = onCheck;
                                            else if (skillComboBox.Text == "S05 Speed Merchant") player.S05_SpeedMerchant = onCheck;
                                            else if (skillComboBox.Text == "S06 Long Range Drive") player.S06_LongRangeDrive = onCheck;
                                            else if (skillComboBox.Text == "S07 Shoulder Feint Skills") player.S07_ShoulderFeintSkills = onCheck;
                                            else if (skillComboBox.Text == "S08 Turning Skills") player.S08_TurningSkills = onCheck;
                                            else if (skillComboBox.Text == "S09 Roulette Skills") player.S09_RouletteSkills = onCheck;
                                            else if (skillComboBox.Text == "S10 Flip Flap Skills") player.S10_FlipFlapSkills = onCheck;
                                            else if (skillComboBox.Text == "S11 Flicking Skills") player.S11_FlickingSkills = onCheck;
                                            else if (skillComboBox.Text == "S12 Scissors Skills") player.S12_ScissorsSkills = onCheck;
                                            else if (skillComboBox.Text == "S13 Step On Skills") player.S13_StepOnSkills = onCheck;
                                            else if (skillComboBox.Text == "S14 Deft Touch Skills") player.S14_SideSteppingSkills = onCheck;
                                            else if (skillComboBox.Text == "S15 Knuckle Shot") player.S15_KnuckleShot = onCheck;
                                            else if (skillComboBox.Text == "S16 Jumping Volley") player.S16_JumpingVolley = onCheck;
                                            else if (skillComboBox.Text == "S17 Scissor Kick") player.S17_ScissorKick = onCheck;
                                            else if (skillComboBox.Text == "S18 Heel Flick") player.S18_HeelFlick = onCheck;
                                            else if (skillComboBox.Text == "S19 Weighted Pass") player.S19_WeightedPass = onCheck;
                                            else if (skillComboBox.Text == "S20 Double Touch") player.S20_DoubleTouch = onCheck;
                                            else if (skillComboBox.Text == "S21 Run Around") player.S21_RunAround = onCheck;
                                            else if (skillComboBox.Text == "S22 Sombrero") player.S22_Sombrero = onCheck;
                                            else if (skillComboBox.Text == "S23 180 Drag") player.S23_180Drag = onCheck;
                                            else if (skillComboBox.Text == "S24 Lunging Tackle") player.S24_LungingTackle = onCheck;
                                            else if (skillComboBox.Text == "S25 Diving Header") player.S25_DivingHeader = onCheck;
                                            else if (skillComboBox.Text == "S26 GK Long Throw") player.S26_GKLongThrow = onCheck;
                                            else if (skillComboBox.Text == "P01 Classic No.10") player.P01_ClassicNO10 = onCheck;
                                            else if (skillComboBox.Text == "P02 Anchor Man") player.P02_AnchorMan = onCheck;
                                            else if (skillComboBox.Text == "P03 Trickster") player.P03_Trickster = onCheck;
                                            else if (skillComboBox.Text == "P04 Darting Run") player.P04_DartingRun = onCheck;
                                            else if (skillComboBox.Text == "P05 Mazing Run") player.P05_MazingRun = onCheck;
                                            else if (skillComboBox.Text == "P06 Pinpoint Pass") player.P06_PinpointPass = onCheck;
                                            else if (skillComboBox.Text == "P07 Early Cross") player.P07_EarlyCross = onCheck;
                                            else if (skillComboBox.Text == "P08 Box to Box") player.P08_BoxToBox = onCheck;
                                            else if (skillComboBox.Text == "P09 Incisive Run") player.P09_IncisiveRun = onCheck;
                                            else if (skillComboBox.Text == "P10 Long Ranger") player.P10_LongRanger = onCheck;
                                            else if (skillComboBox.Text == "P11 Enforcer") player.P11_Enforcer = onCheck;
                                            else if (skillComboBox.Text == "P12 Goal Poacher") player.P12_GoalPoacher = onCheck;
                                            else if (skillComboBox.Text == "P13 Dummy Runner") player.P13_DummyRunner = onCheck;
                                            else if (skillComboBox.Text == "P14 Free Roaming") player.P14_FreeRoaming = onCheck;
                                            else if (skillComboBox.Text == "P15 Talisman") player.P15_Talisman = onCheck;
                                            else if (skillComboBox.Text == "P16 Fox in the Box") player.P16_FoxInTheBox = onCheck;
                                            else if (skillComboBox.Text == "P17 Offensive Sideback") player.P17_OffensiveSideback = onCheck;
                                            else if (skillComboBox.Text == "P18 Track Back") player.P18_TrackBack = onCheck;
                                            else if (skillComboBox.Text == "Centre") player.hiddenCentre = onCheck;
                                            else if (skillComboBox.Text == "Curling Shot") player.hiddenSpecialCurlingShot = onCheck;
                                            else if (skillComboBox.Text == "Dribbling") player.hiddenDribling = onCheck;
                                            else if (skillComboBox.Text == "Lines") player.hiddenLines = onCheck;
                                            else if (skillComboBox.Text == "Middle Shooting") player.hiddenMidleShoot = onCheck;
                                            else if (skillComboBox.Text == "Playmaking") player.hiddenPlaymaking = onCheck;
                                            else if (skillComboBox.Text == "Positioning") player.hiddenPositioning = onCheck;
                                            else if (skillComboBox.Text == "Post Player") player.hiddenPostPlayer = onCheck;
                                            else if (skillComboBox.Text == "Scoring") player.hiddenScoring = onCheck;
                                            else if (skillComboBox.Text == "Side") player.hiddenSide = onCheck;
                                            else if (skillComboBox.Text == "Tactical Dribble") player.hiddenTacticDrible = onCheck;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Builds the status line from the combo texts. bool.ToString gives "True" or "False",
            // which ToLower turns into "true" or "false". For example, with "S22 Sombrero", "="
            // and the true radio button, the text starts with "S22 Sombrero for (=) ", then the
            // position text, then " from selected teams changed to true". The text is written even
            // when no player matched any filter.
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                textBox_InfoLabelVMenu.Text = skillComboBox.Text + " for (" + comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " +
                                                    comboBox_StatsAdjust_Position.Text + " from selected teams changed to " + (onCheck = femaleRadioButton.Checked).ToString().ToLower();
            else
                textBox_InfoLabelVMenu.Text = skillComboBox.Text + " for (" + comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " +
                                   comboBox_StatsAdjust_Position.Text + " from " + teamAdjustSecondComboBox.Text + " changed to " + (onCheck = femaleRadioButton.Checked).ToString().ToLower();

            // Saves only when flagEnabledTwoCheckBox is checked and the handler was not invoked
            // with ApplyXmlChangesButton as sender. The comparison is by reference, and the
            // original sender and event args are passed on to SaveClick unchanged.
            if (flagEnabledTwoCheckBox.Checked && sender != ApplyXmlChangesButton)
                SaveClick(sender, e);
            // The default cursor comes back only after the optional save has finished, so the wait
            // cursor also covers SaveClick.
            Cursor = Cursors.Default;
            // Closes the progress window opened before the loops.
            loadInfo.Close();
            // The success box appears for every run not triggered through ApplyXmlChangesButton,
            // even when no player was changed.
            if (sender != ApplyXmlChangesButton) MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
