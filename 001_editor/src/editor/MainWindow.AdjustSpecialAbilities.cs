/*
 * Sets one true/false value on a chosen player ability flag, or on all 32 S and P flags at once,
 * for each player picked by the form's team scope, position rule and stats filter. The click
 * handler first checks that a value radio is chosen and, in multi-team mode, that a team is
 * checked. It may then record a macro step, and it shows a progress window. It walks one of three
 * scopes: players of the checked teams, every loaded player, or the roster of the team picked in
 * TeamIndexCombo. Each scope applies the same position test, PassesStatsFilter gate and
 * label-driven flag write, then the method writes a status line, may export, and closes the
 * progress window.
 */
using System;
using System.Windows.Forms;
using EditorContracts;

namespace editor
{
  public partial class MainWindow : Form, IHelpLinked
  {
    /// <summary>
    /// Click handler whose parameters a and b are the sender and event arguments. Both are passed
    /// on unchanged to ExportPlayersOverCardLimit. Its only result is side effects: flags written
    /// on PlayerPES entries taken from MainWindow._ListOfPlayers, plus the status text. At the end
    /// the sender is compared by reference with ApplyButton. That comparison decides whether the
    /// export may run and whether the closing message box appears, so the same handler behaves
    /// differently for ApplyButton and for any other sender.
    /// </summary>
    private void AdjustSpecialAbility_Click(object a, EventArgs b)
    {
      // The value written everywhere below is read only from ValueTrueRadio.Checked. If neither
      // radio were checked, that value would be false and the pass would silently clear flags.
      // Requiring one of the two radios prevents that before any macro step is recorded or any
      // player is touched. With False checked the value is false; with True checked it is true.
      if (!this.ValueFalseRadio.Checked && !this.ValueTrueRadio.Checked)
      {
        // Only an information box is shown here. All remaining work sits in the final else branch,
        // so the cursor, progress window, macro recording and player data all stay as they were.
        MessageBox.Show("Choose true or false fisrt!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else if (this.TeamIdsList.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
      {
        // The static setting Nastaveni._CFG__StatsAdjust_PouzitViceTymu switches scope to the
        // checked rows of TeamIdsList, so zero checked rows would make the pass change nothing; it
        // is refused here. When the setting is off, this test passes regardless of the checklist,
        // because TeamIndexCombo decides the scope and the checklist is never read.
        MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        // The macro step is recorded before any player is examined, so it is recorded even when no
        // player ends up matching the filters. The step kind XmlTweakType.SpecialAbility and the
        // true argument are passed as they stand; what gets stored is decided inside
        // RecordMacroStep.
        if (this.RecordMacroCheckBox.Checked)
          this.RecordMacroStep(MainWindow.XmlTweakType.SpecialAbility, true);
        // The wait cursor and the progress window cover the loops below, which run synchronously
        // on the UI thread. Both are undone near the end of the method, before the closing message
        // box.
        this.Cursor = Cursors.WaitCursor;
        // The progress window is created with this form passed to its constructor; what the
        // constructor does with it is up to nahravani.
        nahravani nahravaniCursor = new nahravani(this);
        // Making the main window the Owner keeps the progress window above it, and WinForms
        // minimizes and closes an owned form together with its owner.
        nahravaniCursor.Owner = this;
        // Show is modeless, so execution continues straight into the work below instead of waiting
        // for the window to be closed.
        nahravaniCursor.Show();
        // The loops below never pump window messages. Application.DoEvents lets the newly shown
        // window handle its pending paint and layout messages first, so it appears with content
        // rather than as a blank frame while the work blocks the thread.
        Application.DoEvents();
        // The label is changed after the window is already visible, so without a forced repaint
        // the old text could stay on screen for the whole pass.
        nahravaniCursor.labelLoadInfo.Text = "Adjusting players data ...";
        // Refresh repaints the window synchronously, making the new label text visible even though
        // no message processing happens again until the method returns.
        nahravaniCursor.Refresh();
        // There are three mutually exclusive scopes. The multi-team setting uses the checked
        // teams; otherwise TeamIndexCombo index 0 means every loaded player, and index k means the
        // single team _ListOfTeams[k-1]. Every scope repeats the same position rule, stats filter
        // and ability dispatch, so a change to that logic must be made in each copy.
        if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
        {
          // Clears the visited mark on every player before the pass. This branch uses the mark to
          // handle a player only once when it appears in two checked teams, or twice in one
          // roster. A true mark left over from an earlier run would make that player be skipped.
          // After the method returns, every player reached through a roster keeps the mark set to
          // true.
          for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            MainWindow._ListOfPlayers[index].ulozenyDoMapu = false;
          // The checked row's Index is used directly as the position in MainWindow._ListOfTeams,
          // so TeamIdsList rows must be in the same order as that list. For example, checking row
          // 4 selects _ListOfTeams[4]. Teams are processed in the order CheckedItems yields them,
          // which only affects which team first marks a shared player.
          foreach (ListViewItem checkedItem in this.TeamIdsList.CheckedItems)
          {
            // The team object is only read here: its roster supplies the ids to look for, and
            // nothing on the team itself is changed.
            TeamPES team = MainWindow._ListOfTeams[checkedItem.Index];
            // seznamHracuArray2 is read as long player ids until the first 0 or the end of the
            // array, whichever comes first, so 0 acts as an end marker. For [101, 205, 0, 330]
            // only 101 and 205 are processed and 330 is never reached. An empty array, or one that
            // starts with 0, contributes no players.
            for (int index1 = 0; index1 < team.seznamHracuArray2.Length && team.seznamHracuArray2[index1] != 0L; ++index1)
            {
              // For each roster id the whole player list is scanned, so the work per team is
              // roster length times player count; there is no lookup table. The scan does not stop
              // at a match, so every player object carrying that Id is examined, though the
              // visited mark lets only the first unvisited one through each time.
              for (int index2 = 0; index2 < MainWindow._ListOfPlayers.Count; ++index2)
              {
                // The player is taken from the shared static list, and all flag writes below go to
                // this entry.
                PlayerPES listOfPlayer = MainWindow._ListOfPlayers[index2];
                // Both conditions are required: the Id must equal the current roster id, and the
                // player must not have been visited yet in this pass. Example: a player listed by
                // two checked teams is handled while the first team is scanned, then skipped when
                // the second team lists the same id.
                if (listOfPlayer.Id == team.seznamHracuArray2[index1] && !listOfPlayer.ulozenyDoMapu)
                {
                  // The mark is set before the position and stats tests, so a player who fails
                  // them is also marked and is not retested for a later team. Those tests depend
                  // only on the player and the form's controls, which do not change during the
                  // pass, so a retest would give the same result.
                  listOfPlayer.ulozenyDoMapu = true;
                  // Position combo index 0 means no position rule, and PassesStatsFilter alone
                  // decides. Any other index uses the combo's text as a position to compare with
                  // RegisteredPosition. The sense of that comparison, equal or not equal, comes
                  // from comboBox_StatsAdjust_PositionEqualOrNot.
                  if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
                  {
                    // PassesStatsFilter is the final per-player gate in every branch of this
                    // handler. Nothing is written unless it returns true.
                    if (this.PassesStatsFilter(listOfPlayer))
                    {
                      // Ability combo index 0 means all S and P flags at once. Any other entry is
                      // matched by its displayed Text against the exact labels below. Because ==
                      // on strings is an ordinal, case-sensitive comparison, text that differs
                      // from every label, even only in case or spacing, leaves the player
                      // unchanged.
                      if (this.SpecialAbilityCombo.SelectedIndex == 0)
                      {
                        // One chained assignment gives all 14 S flags and all 18 P flags the value
                        // of ValueTrueRadio.Checked, which is read once for the chain; the order
                        // of names inside the chain does not affect the result. The hidden* flags
                        // are not in this set and change only when their own labels are chosen.
                        // Example: with False checked, all 32 flags become false.
                        listOfPlayer.S04_Super_Sub = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                      }
                      else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                        listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                        listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                        listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                        listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                        listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                        listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                        listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                        listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                        listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                        listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                        listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                        listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                        listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                        listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                        listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                        listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                        listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                        listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                        listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                        listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                        listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                        listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                        listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                        listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                        listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                        listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                        listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                        listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                        listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                        listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                        listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                        listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Centre")
                        listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                        listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Dribbling")
                        listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Lines")
                        listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                        listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Playmaking")
                        listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Positioning")
                        listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Post Player")
                        listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Scoring")
                        listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Side")
                        listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                        listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                    }
                  }
                  else if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                  {
                    // With the "=" operator a player qualifies only when RegisteredPosition is
                    // exactly the position combo's text. The && evaluates left to right, so
                    // PassesStatsFilter is not even called for players whose position differs.
                    if (this.comboBox_StatsAdjust_Position.Text == listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
                    {
                      // This is the same ability dispatch as in the unfiltered branch. Only
                      // players whose position matched reach it, so choosing index 0 here resets
                      // all S and P flags just for that position.
                      if (this.SpecialAbilityCombo.SelectedIndex == 0)
                      {
                        // Here the all-abilities write is split into two chains: this one sets the
                        // 14 S flags. Together with the next line, it writes the same 32 flags as
                        // the single chain in the unfiltered branch and leaves the hidden* flags
                        // alone.
                        listOfPlayer.S01_OneTouchPlay = listOfPlayer.S02_OutsideCurve = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S03_LongThrow = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                        // The second chain sets all 18 P flags, from P01 to P18, to the same
                        // ValueTrueRadio.Checked value. Splitting the chain in two does not change
                        // the outcome.
                        listOfPlayer.P04_DartingRun = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P02_AnchorMan = listOfPlayer.P03_Trickster = listOfPlayer.P05_MazingRun = listOfPlayer.P06_PinpointPass = listOfPlayer.P07_EarlyCross = listOfPlayer.P08_BoxToBox = listOfPlayer.P09_IncisiveRun = listOfPlayer.P10_LongRanger = listOfPlayer.P11_Enforcer = listOfPlayer.P12_GoalPoacher = listOfPlayer.P13_DummyRunner = listOfPlayer.P14_FreeRoaming = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P18_TrackBack = listOfPlayer.P15_Talisman = listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                      }
                      else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                        listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                        listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                        listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                        listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                        listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                        listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                        listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                        listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                        listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                        listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                        listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                        listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                        listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                        listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                        listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                        listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                        listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                        listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                        listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                        listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                        listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                        listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                        listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                        listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                        listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                        listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                        listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                        listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                        listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                        listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                        listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                        listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Centre")
                        listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                        listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Dribbling")
                        listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Lines")
                        listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                        listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Playmaking")
                        listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Positioning")
                        listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Post Player")
                        listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Scoring")
                        listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Side")
                        listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                      else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                        listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                    }
                  }
                  else if (this.comboBox_StatsAdjust_Position.Text != listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
                  {
                    // This block is reached when the operator text is anything other than "=",
                    // which is treated as not equal. Players whose RegisteredPosition differs from
                    // the position combo's text qualify, provided PassesStatsFilter agrees.
                    // Example: with position text X, a player registered X is skipped, and a
                    // player registered Y is adjusted.
                    if (this.SpecialAbilityCombo.SelectedIndex == 0)
                    {
                      // For not-equal matches the all-abilities write sets the 14 S flags first,
                      // all to the single value read from ValueTrueRadio.Checked.
                      listOfPlayer.S04_Super_Sub = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                      // It then sets the 18 P flags. As in the other branches, the hidden* flags
                      // are left unchanged when index 0 is chosen.
                      listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                    }
                    else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                      listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                      listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                      listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                      listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                      listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                      listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                      listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                      listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                      listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                      listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                      listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                      listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                      listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                      listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                      listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                      listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                      listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                      listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                      listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                      listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                      listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                      listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                      listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                      listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                      listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                      listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                      listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                      listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                      listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                      listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                      listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                      listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Centre")
                      listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                      listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Dribbling")
                      listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Lines")
                      listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                      listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Playmaking")
                      listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Positioning")
                      listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Post Player")
                      listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Scoring")
                      listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Side")
                      listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                      listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                  }
                }
              }
            }
          }
        }
        else if (this.TeamIndexCombo.SelectedIndex == 0)
        {
          // All-players scope, chosen by TeamIndexCombo index 0 when the multi-team setting is
          // off. No roster is consulted and the visited mark is neither read nor written, since
          // each list entry is seen exactly once.
          if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
          {
            // A single pass over _ListOfPlayers by index. The list is not resized inside the loop,
            // so Count stays fixed for the whole pass.
            for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            {
              // The entry whose flags may be written during this iteration.
              PlayerPES listOfPlayer = MainWindow._ListOfPlayers[index];
              // With no position rule, PassesStatsFilter is the only test, so every player in the
              // game data that passes it is changed.
              if (this.PassesStatsFilter(listOfPlayer))
              {
                // Index 0 is the all-abilities entry, and every other entry is matched by exact
                // label text. The check happens once per player even though the combo cannot
                // change during the pass.
                if (this.SpecialAbilityCombo.SelectedIndex == 0)
                {
                  // Sets every S flag of the player to the chosen value. For example, with True
                  // checked and a stats filter that accepts everyone, every loaded player gets all
                  // 14 S flags set to true.
                  listOfPlayer.S04_Super_Sub = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                  // Sets every P flag to the same value, completing the 32-flag reset for this
                  // player without touching any hidden* flag.
                  listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                }
                else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                  listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                  listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                  listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                  listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                  listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                  listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                  listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                  listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                  listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                  listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                  listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                  listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                  listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                  listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                  listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                  listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                  listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                  listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                  listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                  listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                  listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                  listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                  listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                  listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                  listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                  listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                  listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                  listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                  listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                  listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                  listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                  listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Centre")
                  listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                  listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Dribbling")
                  listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Lines")
                  listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                  listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Playmaking")
                  listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Positioning")
                  listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Post Player")
                  listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Scoring")
                  listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Side")
                  listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                  listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
              }
            }
          }
          else
          {
            // Position-filtered pass over all players. The operator combo is read for each player,
            // but its text does not change during the pass, so in practice the whole list goes
            // through only one of the two branches below.
            for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            {
              // The current candidate; nothing here limits players by team.
              PlayerPES listOfPlayer = MainWindow._ListOfPlayers[index];
              // Only the exact text "=" selects the equality branch. Any other operator text,
              // including empty text, falls to the not-equal branch below.
              if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
              {
                // The candidate must have exactly the position combo's text as its
                // RegisteredPosition. Because of short-circuit evaluation, the stats filter runs
                // only for players that already match.
                if (this.comboBox_StatsAdjust_Position.Text == listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
                {
                  // Ability dispatch for an equal-position player: index 0 writes all S and P
                  // flags, and other entries must match a label exactly.
                  if (this.SpecialAbilityCombo.SelectedIndex == 0)
                  {
                    // This chain writes the 14 S flags for this matching player.
                    listOfPlayer.S01_OneTouchPlay = listOfPlayer.S02_OutsideCurve = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S03_LongThrow = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                    // This chain writes the 18 P flags; across both chains ValueTrueRadio.Checked
                    // decides every value.
                    listOfPlayer.P04_DartingRun = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P02_AnchorMan = listOfPlayer.P03_Trickster = listOfPlayer.P05_MazingRun = listOfPlayer.P06_PinpointPass = listOfPlayer.P07_EarlyCross = listOfPlayer.P08_BoxToBox = listOfPlayer.P09_IncisiveRun = listOfPlayer.P10_LongRanger = listOfPlayer.P11_Enforcer = listOfPlayer.P12_GoalPoacher = listOfPlayer.P13_DummyRunner = listOfPlayer.P14_FreeRoaming = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P18_TrackBack = listOfPlayer.P15_Talisman = listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                  }
                  else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                    listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                    listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                    listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                    listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                    listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                    listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                    listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                    listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                    listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                    listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                    listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                    listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                    listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                    listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                    listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                    listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                    listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                    listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                    listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                    listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                    listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                    listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                    listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                    listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                    listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                    listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                    listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                    listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                    listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                    listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                    listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                    listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Centre")
                    listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                    listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Dribbling")
                    listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Lines")
                    listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                    listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Playmaking")
                    listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Positioning")
                    listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Post Player")
                    listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Scoring")
                    listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Side")
                    listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                    listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                }
              }
              else if (this.comboBox_StatsAdjust_Position.Text != listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
              {
                // Reached for non-"=" operators when the player's position differs from the
                // position combo's text and the stats filter passes. The remaining dispatch is
                // identical to the equality branch.
                if (this.SpecialAbilityCombo.SelectedIndex == 0)
                {
                  // Writes all S flags of this non-matching-position player.
                  listOfPlayer.S04_Super_Sub = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                  // Writes all P flags of this player, so index 0 leaves only the hidden* flags as
                  // they were.
                  listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                }
                else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                  listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                  listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                  listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                  listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                  listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                  listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                  listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                  listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                  listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                  listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                  listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                  listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                  listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                  listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                  listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                  listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                  listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                  listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                  listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                  listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                  listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                  listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                  listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                  listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                  listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                  listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                  listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                  listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                  listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                  listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                  listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                  listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Centre")
                  listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                  listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Dribbling")
                  listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Lines")
                  listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                  listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Playmaking")
                  listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Positioning")
                  listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Post Player")
                  listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Scoring")
                  listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Side")
                  listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                  listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
              }
            }
          }
        }
        else
        {
          // Single-team scope. Index 0 is taken by the all-players entry, so team entries are
          // shifted by one: SelectedIndex 1 maps to _ListOfTeams[0] and 5 to _ListOfTeams[4]. This
          // requires the combo's later entries to be in the same order as _ListOfTeams.
          TeamPES team = MainWindow._ListOfTeams[this.TeamIndexCombo.SelectedIndex - 1];
          // The roster is read the same way as in the multi-team branch, stopping at the end of
          // the array or at the first 0 id, whichever comes first.
          for (int index1 = 0; index1 < team.seznamHracuArray2.Length && team.seznamHracuArray2[index1] != 0L; ++index1)
          {
            // Each roster id triggers a scan of the whole player list, and the scan continues past
            // a match.
            for (int index2 = 0; index2 < MainWindow._ListOfPlayers.Count; ++index2)
            {
              // The entry compared with the current roster id.
              PlayerPES listOfPlayer = MainWindow._ListOfPlayers[index2];
              // This branch has no visited mark. If a roster held the same id twice, the player
              // would be processed twice, but the second write stores the same value, so the final
              // flags are unchanged.
              if (listOfPlayer.Id == team.seznamHracuArray2[index1])
              {
                // Index 0 of the position combo skips the position rule for this team's players,
                // leaving only the stats filter.
                if (this.comboBox_StatsAdjust_Position.SelectedIndex == 0)
                {
                  // Team membership has already been established, so this is the only remaining
                  // test before writing.
                  if (this.PassesStatsFilter(listOfPlayer))
                  {
                    // Index 0 selects all S and P flags; any other selection is resolved by exact
                    // label text in the chain below.
                    if (this.SpecialAbilityCombo.SelectedIndex == 0)
                    {
                      // Writes all 14 S flags for this team member.
                      listOfPlayer.S04_Super_Sub = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                      // Writes all 18 P flags for this team member; the hidden* flags keep their
                      // previous values.
                      listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                    }
                    else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                      listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                      listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                      listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                      listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                      listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                      listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                      listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                      listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                      listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                      listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                      listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                      listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                      listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                      listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                      listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                      listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                      listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                      listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                      listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                      listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                      listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                      listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                      listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                      listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                      listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                      listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                      listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                      listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                      listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                      listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                      listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                      listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Centre")
                      listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                      listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Dribbling")
                      listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Lines")
                      listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                      listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Playmaking")
                      listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Positioning")
                      listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Post Player")
                      listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Scoring")
                      listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Side")
                      listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                      listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                  }
                }
                else if (this.comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                {
                  // For a single team with the "=" operator, a member qualifies only if its
                  // RegisteredPosition equals the position text exactly and PassesStatsFilter
                  // accepts it.
                  if (this.comboBox_StatsAdjust_Position.Text == listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
                  {
                    // The same dispatch as in the other scopes, limited here to members of one
                    // team who play the chosen position.
                    if (this.SpecialAbilityCombo.SelectedIndex == 0)
                    {
                      // Writes the S flags for this team member with a matching position.
                      listOfPlayer.S01_OneTouchPlay = listOfPlayer.S02_OutsideCurve = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S03_LongThrow = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                      // Writes the P flags for the same player, from the same radio value.
                      listOfPlayer.P04_DartingRun = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P02_AnchorMan = listOfPlayer.P03_Trickster = listOfPlayer.P05_MazingRun = listOfPlayer.P06_PinpointPass = listOfPlayer.P07_EarlyCross = listOfPlayer.P08_BoxToBox = listOfPlayer.P09_IncisiveRun = listOfPlayer.P10_LongRanger = listOfPlayer.P11_Enforcer = listOfPlayer.P12_GoalPoacher = listOfPlayer.P13_DummyRunner = listOfPlayer.P14_FreeRoaming = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P18_TrackBack = listOfPlayer.P15_Talisman = listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                    }
                    else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                      listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                      listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                      listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                      listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                      listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                      listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                      listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                      listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                      listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                      listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                      listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                      listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                      listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                      listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                      listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                      listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                      listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                      listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                      listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                      listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                      listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                      listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                      listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                      listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                      listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                      listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                      listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                      listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                      listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                      listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                      listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                      listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Centre")
                      listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                      listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Dribbling")
                      listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Lines")
                      listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                      listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Playmaking")
                      listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Positioning")
                      listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Post Player")
                      listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Scoring")
                      listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Side")
                      listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                    else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                      listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                  }
                }
                else if (this.comboBox_StatsAdjust_Position.Text != listOfPlayer.RegisteredPosition && this.PassesStatsFilter(listOfPlayer))
                {
                  // For a single team with any operator other than "=", members whose
                  // RegisteredPosition differs from the position text are adjusted if they pass
                  // the stats filter.
                  if (this.SpecialAbilityCombo.SelectedIndex == 0)
                  {
                    // Writes all S flags for this team member with a differing position.
                    listOfPlayer.S04_Super_Sub = listOfPlayer.S14_SideSteppingSkills = listOfPlayer.S13_StepOnSkills = listOfPlayer.S11_FlickingSkills = listOfPlayer.S12_ScissorsSkills = listOfPlayer.S08_TurningSkills = listOfPlayer.S10_FlipFlapSkills = listOfPlayer.S09_RouletteSkills = listOfPlayer.S07_ShoulderFeintSkills = listOfPlayer.S05_SpeedMerchant = listOfPlayer.S03_LongThrow = listOfPlayer.S06_LongRangeDrive = listOfPlayer.S02_OutsideCurve = listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                    // Writes all P flags for the same member; after this line all 32 flags hold
                    // the chosen value.
                    listOfPlayer.P16_FoxInTheBox = listOfPlayer.P15_Talisman = listOfPlayer.P18_TrackBack = listOfPlayer.P17_OffensiveSideback = listOfPlayer.P14_FreeRoaming = listOfPlayer.P13_DummyRunner = listOfPlayer.P12_GoalPoacher = listOfPlayer.P11_Enforcer = listOfPlayer.P10_LongRanger = listOfPlayer.P09_IncisiveRun = listOfPlayer.P08_BoxToBox = listOfPlayer.P07_EarlyCross = listOfPlayer.P06_PinpointPass = listOfPlayer.P05_MazingRun = listOfPlayer.P03_Trickster = listOfPlayer.P02_AnchorMan = listOfPlayer.P01_ClassicNO10 = listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                  }
                  else if (this.SpecialAbilityCombo.Text == "S01 1-touch Play")
                    listOfPlayer.S01_OneTouchPlay = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S02 Outside curve")
                    listOfPlayer.S02_OutsideCurve = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S03 Long Throw")
                    listOfPlayer.S03_LongThrow = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S04 Super-Sub")
                    listOfPlayer.S04_Super_Sub = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S05 Speed Merchant")
                    listOfPlayer.S05_SpeedMerchant = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S06 Long Range Drive")
                    listOfPlayer.S06_LongRangeDrive = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S07 Shoulder Feint Skills")
                    listOfPlayer.S07_ShoulderFeintSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S08 Turning Skills")
                    listOfPlayer.S08_TurningSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S09 Roulette Skills")
                    listOfPlayer.S09_RouletteSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S10 Flip Flap Skills")
                    listOfPlayer.S10_FlipFlapSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S11 Flicking Skills")
                    listOfPlayer.S11_FlickingSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S12 Scissors Skills")
                    listOfPlayer.S12_ScissorsSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S13 Step On Skills")
                    listOfPlayer.S13_StepOnSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "S14 Side Stepping Skills")
                    listOfPlayer.S14_SideSteppingSkills = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P01 Classic No.10")
                    listOfPlayer.P01_ClassicNO10 = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P02 Anchor Man")
                    listOfPlayer.P02_AnchorMan = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P03 Trickster")
                    listOfPlayer.P03_Trickster = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P04 Darting Run")
                    listOfPlayer.P04_DartingRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P05 Mazing Run")
                    listOfPlayer.P05_MazingRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P06 Pinpoint Pass")
                    listOfPlayer.P06_PinpointPass = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P07 Early Cross")
                    listOfPlayer.P07_EarlyCross = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P08 Box to Box")
                    listOfPlayer.P08_BoxToBox = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P09 Incisive Run")
                    listOfPlayer.P09_IncisiveRun = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P10 Long Ranger")
                    listOfPlayer.P10_LongRanger = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P11 Enforcer")
                    listOfPlayer.P11_Enforcer = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P12 Goal Poacher")
                    listOfPlayer.P12_GoalPoacher = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P13 Dummy Runner")
                    listOfPlayer.P13_DummyRunner = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P14 Free Roaming")
                    listOfPlayer.P14_FreeRoaming = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P15 Talisman")
                    listOfPlayer.P15_Talisman = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P16 Fox in the Box")
                    listOfPlayer.P16_FoxInTheBox = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P17 Offensive Sideback")
                    listOfPlayer.P17_OffensiveSideback = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "P18 Track Back")
                    listOfPlayer.P18_TrackBack = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Centre")
                    listOfPlayer.hiddenCentre = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Curling Shot")
                    listOfPlayer.hiddenSpecialCurlingShot = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Dribbling")
                    listOfPlayer.hiddenDribling = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Lines")
                    listOfPlayer.hiddenLines = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Middle Shooting")
                    listOfPlayer.hiddenMidleShoot = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Playmaking")
                    listOfPlayer.hiddenPlaymaking = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Positioning")
                    listOfPlayer.hiddenPositioning = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Post Player")
                    listOfPlayer.hiddenPostPlayer = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Scoring")
                    listOfPlayer.hiddenScoring = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Side")
                    listOfPlayer.hiddenSide = this.ValueTrueRadio.Checked;
                  else if (this.SpecialAbilityCombo.Text == "Tactical Dribble")
                    listOfPlayer.hiddenTacticDrible = this.ValueTrueRadio.Checked;
                }
              }
            }
          }
        }
        // The status line uses the raw combo texts even when position index 0 disabled the
        // position rule, so it then shows whatever text that entry displays. Checked.ToString()
        // yields "True" or "False", lowercased to "true" or "false". Example: label "S03 Long
        // Throw" with False checked ends with "from selected teams changed to false".
        if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
          this.textBox_InfoLabelVMenu.Text = this.SpecialAbilityCombo.Text + " for (" + this.comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " + this.comboBox_StatsAdjust_Position.Text + " from selected teams changed to " + this.ValueTrueRadio.Checked.ToString().ToLower();
        else
          this.textBox_InfoLabelVMenu.Text = this.SpecialAbilityCombo.Text + " for (" + this.comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " + this.comboBox_StatsAdjust_Position.Text + " from " + this.TeamIndexCombo.Text + " changed to " + this.ValueTrueRadio.Checked.ToString().ToLower();
        // Export runs only when OpenOutputOnSaveCheck is ticked and the sender is not ApplyButton.
        // The sender and event arguments are passed along unchanged, and the export happens after
        // all flags have been written, so it sees the new values.
        if (this.OpenOutputOnSaveCheck.Checked && a != this.ApplyButton)
          this.ExportPlayersOverCardLimit(a, b);
        // The cursor is restored before the optional message box, so the dialog is not shown under
        // a wait cursor.
        this.Cursor = Cursors.Default;
        // Closing the progress window ends its life; a new one is created on the next run.
        nahravaniCursor.Close();
        // When ApplyButton is the sender, the handler ends here without the success box. Any other
        // sender falls through to the box below.
        if (a == this.ApplyButton)
          return;
        // This message appears after every completed pass that is not triggered by ApplyButton,
        // even when no player matched the filters and nothing changed.
        MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
  }
}
