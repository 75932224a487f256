/*
 * Sets one skill flag, or all 42 of them, to true or false on a chosen set of player records.
 * Records come from the teams checked in TeamListView, or from one team or the whole roster picked
 * in GroupComboBox. They may also be narrowed by whether their League equals or differs from
 * LeagueBox.Text. Team members are found by matching each entry of a team's zero-terminated
 * PlayerIds array against the Id of every record in Players. In every branch, roleBox index 0
 * means all flags, otherwise the exact roleBox text names one flag, and TrueRadioButton.Checked is
 * the value written.
 */
namespace SquadEditor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Forms2;

    internal partial class MainForm : Form
    {
        /// <summary>
        /// Click handler for the bulk skill change. It runs entirely on the UI thread and returns
        /// only after every chosen record has been visited. NoInlining tells the JIT never to
        /// inline it, so it always runs as its own stack frame. Of its two parameters only sender
        /// is read, at the very end, to decide whether the closing confirmation box appears; e is
        /// never used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnApplyClick2(object sender, EventArgs e)
        {
            // All working variables are declared once up front and reused across branches. data
            // and team serve the checked-teams path, data3 the unfiltered whole-roster loop, data4
            // the league-filtered whole-roster loop, and data5 the single-team path. num2, num3
            // and num4 are loop counters; num3 and num4 are shared by the whole-roster and
            // single-team branches. Every branch assigns these variables before reading them, so
            // nothing carries over from one branch, or one click, to another.
            PlayerRecord data;
            TeamRecord team;
            int num2;
            int num3;
            PlayerRecord data3;
            int num4;
            PlayerRecord data4;
            PlayerRecord data5;
            // First guard: every assignment below copies TrueRadioButton.Checked, so one of the
            // two radio buttons must be chosen before there is a value to write. With neither
            // checked, the handler shows a notice and ends without touching any record, the cursor
            // or a dialog. Once either button is checked, false is written simply because
            // TrueRadioButton is unchecked; FalseRadioButton itself is never read again.
            if ((!this.FalseRadioButton.Checked && !this.TrueRadioButton.Checked))
            {
                MessageBox.Show("Choose true or false fisrt!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Second guard, which only matters in checked-teams mode: with zero checked rows,
                // the team loop below would visit nothing and the run would only change the status
                // text, so the user is told instead. With the check box off, the && makes this
                // test pass even when no rows are checked, because team rows are irrelevant to the
                // other modes.
                if ((this.TeamListView.CheckedItems.Count <= 0) && this.SelectedTeamsCheckBox.Checked)
                {
                    MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Everything from here runs synchronously on the UI thread. The wait cursor
                    // and the modeless progress dialog are the only feedback while the loops below
                    // run, and both are undone together just before the final notice.
                    this.Cursor = Cursors.WaitCursor;
                    ProgressDialog progressDialog = new ProgressDialog();
                    // Owner is set before Show, so the dialog becomes an owned form. Windows keeps
                    // it above this form and minimizes it together with it, so it cannot slip
                    // behind the editor while work is under way.
                    progressDialog.Owner = this;
                    progressDialog.Show();
                    // Show only queues the dialog's painting. DoEvents drains the message queue
                    // once, so the window is actually drawn before the blocking loops start. It
                    // also dispatches any other queued messages at this point, such as input
                    // already waiting for this form.
                    Application.DoEvents();
                    // The label text is set after the dialog is visible, and Refresh repaints it
                    // at once. No further messages are pumped until the handler returns, so
                    // without Refresh the new text could stay unpainted for the whole run.
                    progressDialog.MessageLabel.Text = "Adjusting players data ...";
                    progressDialog.Refresh();
                    // Mode choice: the checked-teams box takes priority. When it is on,
                    // GroupComboBox is not read at all, for picking records or for the status
                    // text. When it is off, GroupComboBox index 0 means every record and any other
                    // index means one team.
                    if (this.SelectedTeamsCheckBox.Checked)
                    {
                        // Processed is cleared on every record before any team is visited. The
                        // membership scan skips records already marked, so a true value left from
                        // an earlier run would silently exclude that player from this one.
                        // Clearing all of Players, not only members of checked teams, guarantees
                        // that every record starts this run unmarked.
                        int num;
                        for (num = 0; num < Players.Count; num++)
                        {
                            Players[num].Processed = false;
                        }
                        // All rows are walked and then filtered on Checked, rather than iterating
                        // CheckedItems, because the row's Index is what locates its TeamRecord.
                        // Rows are handled top to bottom, so when teams overlap, the first checked
                        // team that lists a player is the one whose pass writes it. The outcome
                        // does not depend on this order, because every pass writes the same value
                        // under the same filter.
                        foreach (ListViewItem item2 in this.TeamListView.Items)
                        {
                             if (item2.Checked)
                             {
                                // Row position doubles as the key into Teams, so row i of
                                // TeamListView must describe Teams[i]. If the two orders differ,
                                // the teams edited are not the ones whose rows were checked.
                                team = this.Teams[item2.Index];
                                // num is reused here as the roster slot index, since the Processed
                                // reset loop has finished with it. It is reset to 0 for every
                                // checked team, and slots are read in order until the array ends
                                // or a zero entry appears.
                                for (num = 0; num < team.PlayerIds.Length; num++)
                                {
                                    // A zero Id marks the end of the used slots, and the break
                                    // leaves this team at once, so nothing stored after the first
                                    // zero is visited. For PlayerIds {101, 205, 0, 330}, only 101
                                    // and 205 are looked up and 330 is skipped. A team whose first
                                    // slot is zero contributes no players at all.
                                    if ((team.PlayerIds[num] == 0L))
                                    {
                                        break;
                                    }
                                    // This is a linear scan of every record for each roster slot,
                                    // so the cost is slots times records. For example, a 23-slot
                                    // team checked against 4,000 records means 92,000 Id
                                    // comparisons before any flag logic runs. Every continue below
                                    // resumes this num2 scan at the next record.
                                    for (num2 = 0; num2 < Players.Count; num2++)
                                    {
                                        data = Players[num2];
                                        // A record qualifies when its Id equals the slot value and
                                        // it has not been handled yet in this run. The scan does
                                        // not stop at the first match, so if two records carry the
                                        // same Id, both are updated. The Processed test only stops
                                        // one record from being reached a second time, through
                                        // another slot or another checked team.
                                        if (data.Id == team.PlayerIds[num] && !data.Processed)
                                        {
                                            // The mark is set before the league filter runs, so a
                                            // record that fails the filter is still marked and is
                                            // not retested through another team. This cannot
                                            // change the result: the filter depends only on the
                                            // record's League and on the LeagueBox and
                                            // ConditionComboBox values, which stay the same for
                                            // the whole run, so the record would fail again.
                                            data.Processed = true;
                                            // LeagueBox index 0 turns the league filter off. Every
                                            // qualifying member is written whatever its League,
                                            // and ConditionComboBox is not consulted. Any other
                                            // index falls through to the equality or inequality
                                            // test below.
                                            if (this.LeagueBox.SelectedIndex == 0)
                                            {
                                                // roleBox index 0 selects every flag. This test
                                                // comes first and goes by position, not text, so the
                                                // labels compared afterwards are only reached when
                                                // the selected index is 1 or higher.
                                                if (this.roleBox.SelectedIndex == 0)
                                                {
                                                    // Chained assignment runs from the right:
                                                    // TrueRadioButton.Checked is read once, and the same
                                                    // bool is stored into each of these 21 flags in
                                                    // turn. This chain holds the flags named by labels
                                                    // S01 to S21, in the same order as their numbers.
                                                    data.Reaction = data.Passer = data.OneOnOneFinish = data.PkTaker = data.OneTouchPlay = data.OutsideCurve = data.ManMarking = data.SlideTackle = data.Covering = data.DfLeader = data.PenaltySaver = data.OneOnOneKeeper = data.LongThrow = data.QuickTurn = data.MarseilleRoulette = data.OneFootedRoulette = data.Elastico = data.CrossOverTurn = data.QuickSideDribble = data.Scooping = data.SuperSub = this.TrueRadioButton.Checked;
                                                    // The second chain carries the 21 flags behind
                                                    // labels P01 to P21, again in label order, so these
                                                    // two lines together write all 42 flags. A flag of
                                                    // the record that is missing from both chains is
                                                    // never touched by the all option.
                                                    data.OverlappingRun = data.DeepCover = data.ClassicNo10 = data.AnchorMan = data.Trickster = data.SpeedMerchant = data.MazingRun = data.PinpointPass = data.EarlyCross = data.BoxToBox = data.CutBackPass = data.IncisiveRun = data.LongRanger = data.Enforcer = data.GoalPoacher = data.DummyRun = data.FreeRoaming = data.ExtraAttacker = data.ChasingBack = data.Talisman = data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                    // continue resumes the num2 scan at the next record,
                                                    // not the next roster slot, so other records sharing
                                                    // this Id are still examined. The label tests below
                                                    // are skipped, because one choice has already been
                                                    // applied.
                                                    continue;
                                                }
                                                // From here, one label picks one flag. The tests run
                                                // top to bottom using ordinal, case-sensitive string
                                                // equality on roleBox.Text, so only an exact copy of
                                                // a combo item's text matches. The S group comes
                                                // first and the P group second, in the same order as
                                                // the two chains above.
                                                if (this.roleBox.Text == "S01 Reaction")
                                                {
                                                    // Only Reaction changes here; the other 41 flags
                                                    // keep their current values. Successive runs with
                                                    // different labels therefore build up a record's set
                                                    // of flags one flag at a time.
                                                    data.Reaction = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // Each failed test costs one string comparison, and
                                                // roleBox.Text is read afresh every time. With the
                                                // last label, P21, chosen, every record passes
                                                // through 42 failed comparisons before the 43rd one
                                                // matches.
                                                if (this.roleBox.Text == "S02 Passer")
                                                {
                                                    data.Passer = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // Worked case: with roleBox showing 'S03 1-on-1
                                                // Finish', the S01 and S02 tests fail and this one
                                                // matches. OneOnOneFinish receives the radio value,
                                                // and continue moves the scan on to the next record.
                                                if (this.roleBox.Text == "S03 1-on-1 Finish")
                                                {
                                                    data.OneOnOneFinish = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // The label reads PKTaker, while the flag is
                                                // PkTaker. Only the label text takes part in the
                                                // match, and it must match exactly, so a combo item
                                                // reading 'S04 Pktaker' would fall through every
                                                // test and change nothing.
                                                if (this.roleBox.Text == "S04 PKTaker")
                                                {
                                                    data.PkTaker = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // This literal ends with a space, and equality
                                                // includes that space. The branch fires only when
                                                // roleBox.Text carries the same trailing space, as a
                                                // combo item with identical text would.
                                                if (this.roleBox.Text == "S05 1-touch Play ")
                                                {
                                                    data.OneTouchPlay = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // Case matters here as well: the literal has a
                                                // lower-case 'curve', so the combo item must read
                                                // the same way for OutsideCurve to be reached.
                                                if (this.roleBox.Text == "S06 Outside curve")
                                                {
                                                    data.OutsideCurve = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // ManMarking is the seventh S-group flag, which is
                                                // also its position in the first chain. Choosing
                                                // this label changes that one bool only on records
                                                // that passed the Id and Processed checks.
                                                if (this.roleBox.Text == "S07 Man Marking")
                                                {
                                                    data.ManMarking = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S08 Slide Tackle")
                                                {
                                                    data.SlideTackle = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S09 Covering")
                                                {
                                                    data.Covering = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // S10 sits in the middle of the S group, so each
                                                // record makes nine failed comparisons before
                                                // reaching this branch and setting DfLeader.
                                                if (this.roleBox.Text == "S10 DF Leader")
                                                {
                                                    data.DfLeader = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S11 Penalty Saver")
                                                {
                                                    data.PenaltySaver = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // '1-on-1' appears in two labels, S03 and S12. The
                                                // comparison is on the whole string, so the shared
                                                // fragment cannot send one label to the other's
                                                // flag.
                                                if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                                {
                                                    data.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S13 Long Throw")
                                                {
                                                    data.LongThrow = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S14 Quick Turn")
                                                {
                                                    data.QuickTurn = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // MarseilleRoulette is also a member of the first
                                                // chain, so a later run with roleBox index 0
                                                // overwrites whatever this branch stored, and a
                                                // later run with this label overwrites what the all
                                                // option stored.
                                                if (this.roleBox.Text == "S15 Marseille Roulette")
                                                {
                                                    data.MarseilleRoulette = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S16 1-footed Roulette")
                                                {
                                                    data.OneFootedRoulette = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S17 Elastico")
                                                {
                                                    data.Elastico = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S18 Cross Over Turn")
                                                {
                                                    data.CrossOverTurn = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // The label contains a period followed by one space
                                                // ('S. Dribble'). Punctuation is part of the
                                                // whole-string match that reaches QuickSideDribble.
                                                if (this.roleBox.Text == "S19 Quick S. Dribble")
                                                {
                                                    data.QuickSideDribble = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "S20 Scooping")
                                                {
                                                    data.Scooping = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // S21 closes the S group, just as SuperSub closes
                                                // the first chain. Every test after this one
                                                // addresses a flag from the second chain.
                                                if (this.roleBox.Text == "S21 Super-Sub")
                                                {
                                                    data.SuperSub = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // P01 opens the second group: OverlappingRun is the
                                                // first flag of the second chain, and every P label
                                                // after it follows that chain's order.
                                                if (this.roleBox.Text == "P01 Overlapping Run")
                                                {
                                                    data.OverlappingRun = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P02 Deep Cover")
                                                {
                                                    data.DeepCover = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // 'NO.10' is written in upper case, with a period
                                                // and no space, and has to match exactly for
                                                // ClassicNo10 to be set.
                                                if (this.roleBox.Text == "P03 Classic NO.10")
                                                {
                                                    data.ClassicNo10 = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P04 Anchor Man")
                                                {
                                                    data.AnchorMan = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P05 Trickster")
                                                {
                                                    data.Trickster = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // By P06, a record has already failed 26
                                                // comparisons: the all-flags index test does not
                                                // count, and there are 21 S labels plus five earlier
                                                // P labels.
                                                if (this.roleBox.Text == "P06 Speed Merchant")
                                                {
                                                    data.SpeedMerchant = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P07 Mazing Run")
                                                {
                                                    data.MazingRun = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P08 Pinpoint Pass")
                                                {
                                                    data.PinpointPass = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P09 Early Cross")
                                                {
                                                    data.EarlyCross = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P10 Box to Box")
                                                {
                                                    data.BoxToBox = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P11 Cut Back Pass")
                                                {
                                                    data.CutBackPass = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // This literal also ends in a space. A combo item
                                                // without it would fall through every remaining test
                                                // and leave the record unchanged, apart from its
                                                // Processed mark.
                                                if (this.roleBox.Text == "P12 Incisive Run ")
                                                {
                                                    data.IncisiveRun = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P13 Long Ranger")
                                                {
                                                    data.LongRanger = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P14 Enforcer")
                                                {
                                                    data.Enforcer = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // This label is what selects GoalPoacher. The
                                                // literal and the combo item must carry identical
                                                // text for this branch to be reachable; GoalPoacher
                                                // is also written by the all option regardless.
                                                if (this.roleBox.Text == "P15 Coal Poacher")
                                                {
                                                    data.GoalPoacher = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P16 Dummy Run")
                                                {
                                                    data.DummyRun = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P17 Free Roaming")
                                                {
                                                    data.FreeRoaming = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P18 Extra Attacker")
                                                {
                                                    data.ExtraAttacker = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // The literals for P19, P20 and P21 each end in a
                                                // trailing space, so all three depend on the combo
                                                // items carrying that space as well.
                                                if (this.roleBox.Text == "P19 Chasing Back ")
                                                {
                                                    data.ChasingBack = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                if (this.roleBox.Text == "P20 Talisman ")
                                                {
                                                    data.Talisman = this.TrueRadioButton.Checked;
                                                    continue;
                                                }
                                                // This is the last test of the unfiltered set. If it
                                                // fails too, the roleBox text named no known flag,
                                                // and this record is left exactly as it was.
                                                if (this.roleBox.Text == "P21 Fox in the Box ")
                                                {
                                                    data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                }
                                                // Reached after the final label test, whether or not
                                                // it matched. The record stays marked Processed even
                                                // if nothing was written, and the scan moves to the
                                                // next record without entering the league-filtered
                                                // branches below.
                                                continue;
                                            }
                                            // The league filter is active. ConditionComboBox text
                                            // '=' keeps only records whose League equals the
                                            // chosen league. Any other text, whatever it says,
                                            // takes the inequality branch further down, so the
                                            // visible wording of that combo decides the mode.
                                            if (this.ConditionComboBox.Text == "=")
                                            {
                                                // League is compared with LeagueBox.Text using exact
                                                // ordinal equality, so spelling and case must agree.
                                                // With LeagueBox showing 'League A', a record whose
                                                // League is 'league a' is skipped.
                                                if (this.LeagueBox.Text == data.League)
                                                {
                                                    // This is the same all-or-one decision as the
                                                    // unfiltered set, written as an else-if chain. Once
                                                    // one branch runs, the chain itself skips the rest
                                                    // instead of a continue, and the end result is the
                                                    // same.
                                                    if (this.roleBox.SelectedIndex == 0)
                                                    {
                                                        // Writes the 21 S-group flags on a record that is on
                                                        // a checked team, was not already processed, and
                                                        // belongs to the chosen league.
                                                        data.Reaction = data.Passer = data.OneOnOneFinish = data.PkTaker = data.OneTouchPlay = data.OutsideCurve = data.ManMarking = data.SlideTackle = data.Covering = data.DfLeader = data.PenaltySaver = data.OneOnOneKeeper = data.LongThrow = data.QuickTurn = data.MarseilleRoulette = data.OneFootedRoulette = data.Elastico = data.CrossOverTurn = data.QuickSideDribble = data.Scooping = data.SuperSub = this.TrueRadioButton.Checked;
                                                        // Together with the line above, all 42 flags of this
                                                        // equal-league record end up holding the radio
                                                        // value.
                                                        data.OverlappingRun = data.DeepCover = data.ClassicNo10 = data.AnchorMan = data.Trickster = data.SpeedMerchant = data.MazingRun = data.PinpointPass = data.EarlyCross = data.BoxToBox = data.CutBackPass = data.IncisiveRun = data.LongRanger = data.Enforcer = data.GoalPoacher = data.DummyRun = data.FreeRoaming = data.ExtraAttacker = data.ChasingBack = data.Talisman = data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S01 Reaction")
                                                    {
                                                        // The single-flag branches from here mirror the
                                                        // unfiltered set one for one, in the same label
                                                        // order. Only records that passed the equality test
                                                        // reach them.
                                                        data.Reaction = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S02 Passer")
                                                    {
                                                        data.Passer = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S03 1-on-1 Finish")
                                                    {
                                                        data.OneOnOneFinish = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S04 PKTaker")
                                                    {
                                                        data.PkTaker = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S05 1-touch Play ")
                                                    {
                                                        // As in the unfiltered set, this literal includes
                                                        // its trailing space, and roleBox.Text must carry
                                                        // the same space.
                                                        data.OneTouchPlay = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S06 Outside curve")
                                                    {
                                                        data.OutsideCurve = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S07 Man Marking")
                                                    {
                                                        data.ManMarking = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S08 Slide Tackle")
                                                    {
                                                        data.SlideTackle = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S09 Covering")
                                                    {
                                                        data.Covering = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S10 DF Leader")
                                                    {
                                                        data.DfLeader = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S11 Penalty Saver")
                                                    {
                                                        // A record that failed the equality test never
                                                        // reaches this chain. A player outside the chosen
                                                        // league therefore keeps PenaltySaver exactly as it
                                                        // was, although it is already marked Processed.
                                                        data.PenaltySaver = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                                    {
                                                        data.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S13 Long Throw")
                                                    {
                                                        data.LongThrow = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S14 Quick Turn")
                                                    {
                                                        data.QuickTurn = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S15 Marseille Roulette")
                                                    {
                                                        data.MarseilleRoulette = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S16 1-footed Roulette")
                                                    {
                                                        data.OneFootedRoulette = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S17 Elastico")
                                                    {
                                                        data.Elastico = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S18 Cross Over Turn")
                                                    {
                                                        data.CrossOverTurn = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S19 Quick S. Dribble")
                                                    {
                                                        data.QuickSideDribble = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S20 Scooping")
                                                    {
                                                        data.Scooping = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "S21 Super-Sub")
                                                    {
                                                        // SuperSub ends the S group here, just as it ends
                                                        // the first chain of the all option.
                                                        data.SuperSub = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P01 Overlapping Run")
                                                    {
                                                        // From OverlappingRun onward, this chain writes
                                                        // second-group flags. A label that matches none of
                                                        // the 43 tests leaves the record untouched.
                                                        data.OverlappingRun = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P02 Deep Cover")
                                                    {
                                                        data.DeepCover = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P03 Classic NO.10")
                                                    {
                                                        data.ClassicNo10 = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P04 Anchor Man")
                                                    {
                                                        data.AnchorMan = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P05 Trickster")
                                                    {
                                                        data.Trickster = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P06 Speed Merchant")
                                                    {
                                                        data.SpeedMerchant = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P07 Mazing Run")
                                                    {
                                                        data.MazingRun = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P08 Pinpoint Pass")
                                                    {
                                                        data.PinpointPass = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P09 Early Cross")
                                                    {
                                                        data.EarlyCross = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P10 Box to Box")
                                                    {
                                                        data.BoxToBox = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P11 Cut Back Pass")
                                                    {
                                                        data.CutBackPass = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P12 Incisive Run ")
                                                    {
                                                        data.IncisiveRun = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P13 Long Ranger")
                                                    {
                                                        data.LongRanger = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P14 Enforcer")
                                                    {
                                                        data.Enforcer = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P15 Coal Poacher")
                                                    {
                                                        // As in the unfiltered set, the label shown here is
                                                        // the one that maps to the GoalPoacher flag.
                                                        data.GoalPoacher = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P16 Dummy Run")
                                                    {
                                                        data.DummyRun = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P17 Free Roaming")
                                                    {
                                                        data.FreeRoaming = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P18 Extra Attacker")
                                                    {
                                                        data.ExtraAttacker = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P19 Chasing Back ")
                                                    {
                                                        data.ChasingBack = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P20 Talisman ")
                                                    {
                                                        data.Talisman = this.TrueRadioButton.Checked;
                                                    }
                                                    else if (this.roleBox.Text == "P21 Fox in the Box ")
                                                    {
                                                        // This is the final else-if. If roleBox.Text differs
                                                        // from every label, control leaves the chain without
                                                        // writing any flag.
                                                        data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                    }
                                                }
                                                // continue ends this record's handling, so the
                                                // inequality branch below is reached only when the
                                                // condition text is not '='. Without it, a record
                                                // that failed the equality test would fall into the
                                                // inequality test, pass it, and be written after
                                                // all.
                                                continue;
                                            }
                                            // Inequality mode: only records whose League differs
                                            // from LeagueBox.Text are written. Worked case: with
                                            // 'League A' chosen, records in 'League B', and
                                            // records whose League is empty or null, are changed,
                                            // while 'League A' records are skipped but stay marked
                                            // Processed.
                                            if (this.LeagueBox.Text != data.League)
                                            {
                                                // The all-flags case for inequality mode writes the
                                                // same 42 flags as every other all branch, so the
                                                // three league modes differ only in which records
                                                // they admit.
                                                if (this.roleBox.SelectedIndex == 0)
                                                {
                                                    data.Reaction = data.Passer = data.OneOnOneFinish = data.PkTaker = data.OneTouchPlay = data.OutsideCurve = data.ManMarking = data.SlideTackle = data.Covering = data.DfLeader = data.PenaltySaver = data.OneOnOneKeeper = data.LongThrow = data.QuickTurn = data.MarseilleRoulette = data.OneFootedRoulette = data.Elastico = data.CrossOverTurn = data.QuickSideDribble = data.Scooping = data.SuperSub = this.TrueRadioButton.Checked;
                                                    data.OverlappingRun = data.DeepCover = data.ClassicNo10 = data.AnchorMan = data.Trickster = data.SpeedMerchant = data.MazingRun = data.PinpointPass = data.EarlyCross = data.BoxToBox = data.CutBackPass = data.IncisiveRun = data.LongRanger = data.Enforcer = data.GoalPoacher = data.DummyRun = data.FreeRoaming = data.ExtraAttacker = data.ChasingBack = data.Talisman = data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S01 Reaction")
                                                {
                                                    // The single-flag chain for inequality mode follows,
                                                    // with the same 43 label tests; nothing here reads
                                                    // the condition text again.
                                                    data.Reaction = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S02 Passer")
                                                {
                                                    data.Passer = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S03 1-on-1 Finish")
                                                {
                                                    data.OneOnOneFinish = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S04 PKTaker")
                                                {
                                                    data.PkTaker = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S05 1-touch Play ")
                                                {
                                                    // The trailing space in this literal is needed here
                                                    // exactly as in the other two league modes.
                                                    data.OneTouchPlay = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S06 Outside curve")
                                                {
                                                    data.OutsideCurve = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S07 Man Marking")
                                                {
                                                    data.ManMarking = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S08 Slide Tackle")
                                                {
                                                    data.SlideTackle = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S09 Covering")
                                                {
                                                    data.Covering = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S10 DF Leader")
                                                {
                                                    data.DfLeader = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S11 Penalty Saver")
                                                {
                                                    data.PenaltySaver = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                                {
                                                    data.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S13 Long Throw")
                                                {
                                                    data.LongThrow = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S14 Quick Turn")
                                                {
                                                    data.QuickTurn = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S15 Marseille Roulette")
                                                {
                                                    data.MarseilleRoulette = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S16 1-footed Roulette")
                                                {
                                                    data.OneFootedRoulette = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S17 Elastico")
                                                {
                                                    data.Elastico = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S18 Cross Over Turn")
                                                {
                                                    data.CrossOverTurn = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S19 Quick S. Dribble")
                                                {
                                                    data.QuickSideDribble = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S20 Scooping")
                                                {
                                                    data.Scooping = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "S21 Super-Sub")
                                                {
                                                    // The hyphen in 'Super-Sub' is part of the literal,
                                                    // so a label spelled 'Super Sub' would not reach
                                                    // SuperSub.
                                                    data.SuperSub = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P01 Overlapping Run")
                                                {
                                                    // From here the chain switches to the P group,
                                                    // mirroring the second chain of the all option.
                                                    data.OverlappingRun = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P02 Deep Cover")
                                                {
                                                    data.DeepCover = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P03 Classic NO.10")
                                                {
                                                    data.ClassicNo10 = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P04 Anchor Man")
                                                {
                                                    data.AnchorMan = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P05 Trickster")
                                                {
                                                    data.Trickster = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P06 Speed Merchant")
                                                {
                                                    data.SpeedMerchant = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P07 Mazing Run")
                                                {
                                                    data.MazingRun = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P08 Pinpoint Pass")
                                                {
                                                    data.PinpointPass = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P09 Early Cross")
                                                {
                                                    data.EarlyCross = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P10 Box to Box")
                                                {
                                                    data.BoxToBox = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P11 Cut Back Pass")
                                                {
                                                    data.CutBackPass = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P12 Incisive Run ")
                                                {
                                                    data.IncisiveRun = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P13 Long Ranger")
                                                {
                                                    data.LongRanger = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P14 Enforcer")
                                                {
                                                    data.Enforcer = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P15 Coal Poacher")
                                                {
                                                    // The label that selects GoalPoacher is the same
                                                    // literal in every league mode, so all of them have
                                                    // to agree with the combo item's text.
                                                    data.GoalPoacher = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P16 Dummy Run")
                                                {
                                                    data.DummyRun = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P17 Free Roaming")
                                                {
                                                    data.FreeRoaming = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P18 Extra Attacker")
                                                {
                                                    data.ExtraAttacker = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P19 Chasing Back ")
                                                {
                                                    data.ChasingBack = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P20 Talisman ")
                                                {
                                                    data.Talisman = this.TrueRadioButton.Checked;
                                                }
                                                else if (this.roleBox.Text == "P21 Fox in the Box ")
                                                {
                                                    // This is the last branch of the checked-teams path.
                                                    // Control falls to the end of the record loop and
                                                    // the scan continues with the next record carrying
                                                    // this Id, if there is one.
                                                    data.FoxInTheBox = this.TrueRadioButton.Checked;
                                                }
                                            }
                                        }
                                    }
                                }
                             }
                        }
                    }
                    else if (this.GroupComboBox.SelectedIndex == 0)
                    {
                        // Whole-roster mode: the check box is off and GroupComboBox is at index 0.
                        // Every record in Players is a candidate, and no team lookup happens.
                        // Processed is neither cleared nor read, because each record is visited
                        // exactly once by the loops below. LeagueBox index 0 again means no league
                        // filter.
                        if (this.LeagueBox.SelectedIndex == 0)
                        {
                            // num3 walks Players by index from 0 to Count - 1. With an empty
                            // Players list, the body never runs and only the status line changes.
                            for (num3 = 0; num3 < Players.Count; num3++)
                            {
                                // data3 is the current record. Every branch below assigns to it,
                                // and each continue moves num3 on to the next record.
                                data3 = Players[num3];
                                // The all-flags test comes first, by position as elsewhere. In
                                // this mode it reaches every record in Players, so with the false
                                // radio chosen, all 42 flags are cleared for everyone.
                                if (this.roleBox.SelectedIndex == 0)
                                {
                                    // Same 21 S-group flags, in label order, read from one
                                    // evaluation of the radio button.
                                    data3.Reaction = data3.Passer = data3.OneOnOneFinish = data3.PkTaker = data3.OneTouchPlay = data3.OutsideCurve = data3.ManMarking = data3.SlideTackle = data3.Covering = data3.DfLeader = data3.PenaltySaver = data3.OneOnOneKeeper = data3.LongThrow = data3.QuickTurn = data3.MarseilleRoulette = data3.OneFootedRoulette = data3.Elastico = data3.CrossOverTurn = data3.QuickSideDribble = data3.Scooping = data3.SuperSub = this.TrueRadioButton.Checked;
                                    // This is the second chain. With it and the line above, every
                                    // flag of every record ends up equal to the radio value.
                                    data3.OverlappingRun = data3.DeepCover = data3.ClassicNo10 = data3.AnchorMan = data3.Trickster = data3.SpeedMerchant = data3.MazingRun = data3.PinpointPass = data3.EarlyCross = data3.BoxToBox = data3.CutBackPass = data3.IncisiveRun = data3.LongRanger = data3.Enforcer = data3.GoalPoacher = data3.DummyRun = data3.FreeRoaming = data3.ExtraAttacker = data3.ChasingBack = data3.Talisman = data3.FoxInTheBox = this.TrueRadioButton.Checked;
                                    // Skips the label tests for this record and moves on to the
                                    // next one in Players.
                                    continue;
                                }
                                // This is the single-flag set for the whole roster. roleBox.Text
                                // is the same for every record, so each record takes the same
                                // branch, and a match sets that one flag on all of them.
                                if (this.roleBox.Text == "S01 Reaction")
                                {
                                    data3.Reaction = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // Worked count: with 4,000 records and label S02 chosen, each
                                // record makes one failed comparison and one match, 8,000
                                // comparisons in all, and Passer is written 4,000 times.
                                if (this.roleBox.Text == "S02 Passer")
                                {
                                    data3.Passer = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S03 1-on-1 Finish")
                                {
                                    data3.OneOnOneFinish = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S04 PKTaker")
                                {
                                    data3.PkTaker = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // The trailing space in the literal applies here too; without it
                                // on the combo side, no record's OneTouchPlay is changed.
                                if (this.roleBox.Text == "S05 1-touch Play ")
                                {
                                    data3.OneTouchPlay = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S06 Outside curve")
                                {
                                    data3.OutsideCurve = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S07 Man Marking")
                                {
                                    data3.ManMarking = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S08 Slide Tackle")
                                {
                                    data3.SlideTackle = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S09 Covering")
                                {
                                    data3.Covering = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // DfLeader is the tenth S flag and is reached after nine failed
                                // label comparisons per record.
                                if (this.roleBox.Text == "S10 DF Leader")
                                {
                                    data3.DfLeader = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S11 Penalty Saver")
                                {
                                    data3.PenaltySaver = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                {
                                    data3.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S13 Long Throw")
                                {
                                    data3.LongThrow = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S14 Quick Turn")
                                {
                                    data3.QuickTurn = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // Choosing this label flips MarseilleRoulette across the entire
                                // roster in one pass, and no other flag is altered.
                                if (this.roleBox.Text == "S15 Marseille Roulette")
                                {
                                    data3.MarseilleRoulette = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S16 1-footed Roulette")
                                {
                                    data3.OneFootedRoulette = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S17 Elastico")
                                {
                                    data3.Elastico = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S18 Cross Over Turn")
                                {
                                    data3.CrossOverTurn = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S19 Quick S. Dribble")
                                {
                                    data3.QuickSideDribble = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "S20 Scooping")
                                {
                                    data3.Scooping = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // 'S21 Super-Sub' is the last S label; records that fail it go on
                                // to the P-group tests.
                                if (this.roleBox.Text == "S21 Super-Sub")
                                {
                                    data3.SuperSub = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // OverlappingRun opens the P group in this set as well, in the
                                // order of the second chain.
                                if (this.roleBox.Text == "P01 Overlapping Run")
                                {
                                    data3.OverlappingRun = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P02 Deep Cover")
                                {
                                    data3.DeepCover = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P03 Classic NO.10")
                                {
                                    data3.ClassicNo10 = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P04 Anchor Man")
                                {
                                    data3.AnchorMan = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P05 Trickster")
                                {
                                    data3.Trickster = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P06 Speed Merchant")
                                {
                                    data3.SpeedMerchant = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P07 Mazing Run")
                                {
                                    data3.MazingRun = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P08 Pinpoint Pass")
                                {
                                    data3.PinpointPass = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P09 Early Cross")
                                {
                                    data3.EarlyCross = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // P10 is the 31st label test in order, so every record makes 30
                                // failed comparisons before setting BoxToBox.
                                if (this.roleBox.Text == "P10 Box to Box")
                                {
                                    data3.BoxToBox = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P11 Cut Back Pass")
                                {
                                    data3.CutBackPass = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P12 Incisive Run ")
                                {
                                    data3.IncisiveRun = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P13 Long Ranger")
                                {
                                    data3.LongRanger = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P14 Enforcer")
                                {
                                    data3.Enforcer = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // The label that selects GoalPoacher is tested with the same
                                // literal as in the checked-teams path.
                                if (this.roleBox.Text == "P15 Coal Poacher")
                                {
                                    data3.GoalPoacher = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P16 Dummy Run")
                                {
                                    data3.DummyRun = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P17 Free Roaming")
                                {
                                    data3.FreeRoaming = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P18 Extra Attacker")
                                {
                                    data3.ExtraAttacker = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P19 Chasing Back ")
                                {
                                    data3.ChasingBack = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                if (this.roleBox.Text == "P20 Talisman ")
                                {
                                    data3.Talisman = this.TrueRadioButton.Checked;
                                    continue;
                                }
                                // This is the last test of the unfiltered whole-roster set. When
                                // it fails, the loop simply advances, because nothing follows this
                                // test in the loop body.
                                if (this.roleBox.Text == "P21 Fox in the Box ")
                                {
                                    data3.FoxInTheBox = this.TrueRadioButton.Checked;
                                }
                            }
                        }
                        else
                        {
                            // League-filtered whole-roster mode: num4 walks every record, and the
                            // filter decides, record by record, which ones are written.
                            for (num4 = 0; num4 < Players.Count; num4++)
                            {
                                // data4 is the current record for this loop; it is read for League
                                // and written by the branches below.
                                data4 = Players[num4];
                                // Equality mode is chosen by the exact text '='. Any other
                                // ConditionComboBox text sends every record to the inequality test
                                // instead.
                                if (this.ConditionComboBox.Text == "=")
                                {
                                    // Only records whose League matches LeagueBox.Text exactly are
                                    // written. Others fall to the continue after this block and
                                    // stay unchanged.
                                    if (this.LeagueBox.Text == data4.League)
                                    {
                                        // The all-or-one decision inside the equal-league block
                                        // runs once per matching record.
                                        if (this.roleBox.SelectedIndex == 0)
                                        {
                                            // Writes the S-group chain on a record in the chosen
                                            // league.
                                            data4.Reaction = data4.Passer = data4.OneOnOneFinish = data4.PkTaker = data4.OneTouchPlay = data4.OutsideCurve = data4.ManMarking = data4.SlideTackle = data4.Covering = data4.DfLeader = data4.PenaltySaver = data4.OneOnOneKeeper = data4.LongThrow = data4.QuickTurn = data4.MarseilleRoulette = data4.OneFootedRoulette = data4.Elastico = data4.CrossOverTurn = data4.QuickSideDribble = data4.Scooping = data4.SuperSub = this.TrueRadioButton.Checked;
                                            // Completes all 42 flags for the equal-league record.
                                            data4.OverlappingRun = data4.DeepCover = data4.ClassicNo10 = data4.AnchorMan = data4.Trickster = data4.SpeedMerchant = data4.MazingRun = data4.PinpointPass = data4.EarlyCross = data4.BoxToBox = data4.CutBackPass = data4.IncisiveRun = data4.LongRanger = data4.Enforcer = data4.GoalPoacher = data4.DummyRun = data4.FreeRoaming = data4.ExtraAttacker = data4.ChasingBack = data4.Talisman = data4.FoxInTheBox = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S01 Reaction")
                                        {
                                            // The single-flag branches of this block are an
                                            // else-if chain, so at most one flag is written per
                                            // record.
                                            data4.Reaction = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S02 Passer")
                                        {
                                            data4.Passer = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S03 1-on-1 Finish")
                                        {
                                            data4.OneOnOneFinish = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S04 PKTaker")
                                        {
                                            data4.PkTaker = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S05 1-touch Play ")
                                        {
                                            // Trailing space again: this literal needs an
                                            // identical roleBox.Text to reach OneTouchPlay.
                                            data4.OneTouchPlay = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S06 Outside curve")
                                        {
                                            data4.OutsideCurve = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S07 Man Marking")
                                        {
                                            data4.ManMarking = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S08 Slide Tackle")
                                        {
                                            data4.SlideTackle = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S09 Covering")
                                        {
                                            data4.Covering = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S10 DF Leader")
                                        {
                                            data4.DfLeader = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S11 Penalty Saver")
                                        {
                                            data4.PenaltySaver = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                        {
                                            data4.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S13 Long Throw")
                                        {
                                            data4.LongThrow = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S14 Quick Turn")
                                        {
                                            data4.QuickTurn = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S15 Marseille Roulette")
                                        {
                                            data4.MarseilleRoulette = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S16 1-footed Roulette")
                                        {
                                            data4.OneFootedRoulette = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S17 Elastico")
                                        {
                                            data4.Elastico = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S18 Cross Over Turn")
                                        {
                                            data4.CrossOverTurn = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S19 Quick S. Dribble")
                                        {
                                            data4.QuickSideDribble = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S20 Scooping")
                                        {
                                            data4.Scooping = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "S21 Super-Sub")
                                        {
                                            // SuperSub is the final S-group flag in this chain as
                                            // well.
                                            data4.SuperSub = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P01 Overlapping Run")
                                        {
                                            // The P group begins here, in the order of the second
                                            // all-flags chain.
                                            data4.OverlappingRun = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P02 Deep Cover")
                                        {
                                            data4.DeepCover = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P03 Classic NO.10")
                                        {
                                            data4.ClassicNo10 = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P04 Anchor Man")
                                        {
                                            data4.AnchorMan = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P05 Trickster")
                                        {
                                            data4.Trickster = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P06 Speed Merchant")
                                        {
                                            data4.SpeedMerchant = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P07 Mazing Run")
                                        {
                                            data4.MazingRun = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P08 Pinpoint Pass")
                                        {
                                            data4.PinpointPass = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P09 Early Cross")
                                        {
                                            data4.EarlyCross = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P10 Box to Box")
                                        {
                                            data4.BoxToBox = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P11 Cut Back Pass")
                                        {
                                            data4.CutBackPass = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P12 Incisive Run ")
                                        {
                                            data4.IncisiveRun = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P13 Long Ranger")
                                        {
                                            data4.LongRanger = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P14 Enforcer")
                                        {
                                            data4.Enforcer = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P15 Coal Poacher")
                                        {
                                            // The label that selects GoalPoacher is unchanged
                                            // here, so the combo text reaches this flag the same
                                            // way in every mode.
                                            data4.GoalPoacher = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P16 Dummy Run")
                                        {
                                            data4.DummyRun = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P17 Free Roaming")
                                        {
                                            data4.FreeRoaming = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P18 Extra Attacker")
                                        {
                                            data4.ExtraAttacker = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P19 Chasing Back ")
                                        {
                                            data4.ChasingBack = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P20 Talisman ")
                                        {
                                            data4.Talisman = this.TrueRadioButton.Checked;
                                        }
                                        else if (this.roleBox.Text == "P21 Fox in the Box ")
                                        {
                                            // This is the final else-if of the equal-league block.
                                            // An unknown label leaves the record unchanged.
                                            data4.FoxInTheBox = this.TrueRadioButton.Checked;
                                        }
                                    }
                                    // This continue keeps records that failed the equality test
                                    // out of the inequality branch below. Without it, every record
                                    // outside the chosen league would be written, which is the
                                    // opposite of what '=' selects.
                                    continue;
                                }
                                // Inequality mode across the roster. For example, with LeagueBox
                                // on 'League A', a record in 'League B' is written and a record in
                                // 'League A' is skipped. A null League also counts as different.
                                if (this.LeagueBox.Text != data4.League)
                                {
                                    // The all-flags case for records outside the chosen league.
                                    if (this.roleBox.SelectedIndex == 0)
                                    {
                                        // S-group flags for a record whose League differs from the
                                        // selection.
                                        data4.Reaction = data4.Passer = data4.OneOnOneFinish = data4.PkTaker = data4.OneTouchPlay = data4.OutsideCurve = data4.ManMarking = data4.SlideTackle = data4.Covering = data4.DfLeader = data4.PenaltySaver = data4.OneOnOneKeeper = data4.LongThrow = data4.QuickTurn = data4.MarseilleRoulette = data4.OneFootedRoulette = data4.Elastico = data4.CrossOverTurn = data4.QuickSideDribble = data4.Scooping = data4.SuperSub = this.TrueRadioButton.Checked;
                                        // P-group flags; together with the line above, all 42
                                        // flags hold the radio value for this record.
                                        data4.OverlappingRun = data4.DeepCover = data4.ClassicNo10 = data4.AnchorMan = data4.Trickster = data4.SpeedMerchant = data4.MazingRun = data4.PinpointPass = data4.EarlyCross = data4.BoxToBox = data4.CutBackPass = data4.IncisiveRun = data4.LongRanger = data4.Enforcer = data4.GoalPoacher = data4.DummyRun = data4.FreeRoaming = data4.ExtraAttacker = data4.ChasingBack = data4.Talisman = data4.FoxInTheBox = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S01 Reaction")
                                    {
                                        // The single-flag chain for inequality mode follows, in
                                        // the same order as every other set.
                                        data4.Reaction = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S02 Passer")
                                    {
                                        data4.Passer = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S03 1-on-1 Finish")
                                    {
                                        data4.OneOnOneFinish = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S04 PKTaker")
                                    {
                                        data4.PkTaker = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S05 1-touch Play ")
                                    {
                                        // The literal with the trailing space appears in this
                                        // chain too, so the match rule is identical across modes.
                                        data4.OneTouchPlay = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S06 Outside curve")
                                    {
                                        data4.OutsideCurve = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S07 Man Marking")
                                    {
                                        data4.ManMarking = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S08 Slide Tackle")
                                    {
                                        data4.SlideTackle = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S09 Covering")
                                    {
                                        data4.Covering = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S10 DF Leader")
                                    {
                                        data4.DfLeader = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S11 Penalty Saver")
                                    {
                                        data4.PenaltySaver = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                    {
                                        data4.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S13 Long Throw")
                                    {
                                        data4.LongThrow = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S14 Quick Turn")
                                    {
                                        data4.QuickTurn = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S15 Marseille Roulette")
                                    {
                                        // MarseilleRoulette is changed only for records outside
                                        // the chosen league; records inside it are never reached.
                                        data4.MarseilleRoulette = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S16 1-footed Roulette")
                                    {
                                        data4.OneFootedRoulette = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S17 Elastico")
                                    {
                                        data4.Elastico = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S18 Cross Over Turn")
                                    {
                                        data4.CrossOverTurn = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S19 Quick S. Dribble")
                                    {
                                        data4.QuickSideDribble = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S20 Scooping")
                                    {
                                        data4.Scooping = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "S21 Super-Sub")
                                    {
                                        data4.SuperSub = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P01 Overlapping Run")
                                    {
                                        // Second-group flags start here for the inequality chain.
                                        data4.OverlappingRun = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P02 Deep Cover")
                                    {
                                        data4.DeepCover = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P03 Classic NO.10")
                                    {
                                        data4.ClassicNo10 = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P04 Anchor Man")
                                    {
                                        data4.AnchorMan = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P05 Trickster")
                                    {
                                        data4.Trickster = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P06 Speed Merchant")
                                    {
                                        data4.SpeedMerchant = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P07 Mazing Run")
                                    {
                                        data4.MazingRun = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P08 Pinpoint Pass")
                                    {
                                        data4.PinpointPass = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P09 Early Cross")
                                    {
                                        data4.EarlyCross = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P10 Box to Box")
                                    {
                                        data4.BoxToBox = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P11 Cut Back Pass")
                                    {
                                        data4.CutBackPass = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P12 Incisive Run ")
                                    {
                                        data4.IncisiveRun = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P13 Long Ranger")
                                    {
                                        data4.LongRanger = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P14 Enforcer")
                                    {
                                        data4.Enforcer = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P15 Coal Poacher")
                                    {
                                        // GoalPoacher is reached through the same label literal as
                                        // in the other sets.
                                        data4.GoalPoacher = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P16 Dummy Run")
                                    {
                                        data4.DummyRun = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P17 Free Roaming")
                                    {
                                        data4.FreeRoaming = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P18 Extra Attacker")
                                    {
                                        data4.ExtraAttacker = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P19 Chasing Back ")
                                    {
                                        data4.ChasingBack = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P20 Talisman ")
                                    {
                                        data4.Talisman = this.TrueRadioButton.Checked;
                                    }
                                    else if (this.roleBox.Text == "P21 Fox in the Box ")
                                    {
                                        // This is the last branch of the whole-roster path. After
                                        // it, control falls out of the loop body and num4 moves to
                                        // the next record.
                                        data4.FoxInTheBox = this.TrueRadioButton.Checked;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-team mode. GroupComboBox lists the whole roster at index 0 and
                        // then the teams, so index k picks Teams[k - 1]; for example, index 3
                        // edits Teams[2]. This only holds if the combo's team entries follow the
                        // order of Teams.
                        TeamRecord data6 = this.Teams[this.GroupComboBox.SelectedIndex - 1];
                        // num3 steps through this team's roster slots. As in the checked-teams
                        // path, slots are read in order from the start.
                        for (num3 = 0; num3 < data6.PlayerIds.Length; num3++)
                        {
                            // The first zero Id ends the roster, and the break leaves the slot
                            // loop. Ids after it are never looked up, and a team starting with
                            // zero changes nothing.
                            if ((data6.PlayerIds[num3] == 0L))
                            {
                                break;
                            }
                            // For each slot, every record is scanned. Processed is not used here,
                            // so a record reached twice through a repeated Id is written twice
                            // with the same value, which leaves the same result.
                            for (num4 = 0; num4 < Players.Count; num4++)
                            {
                                data5 = Players[num4];
                                // The match is on Id alone, and the scan continues past a match,
                                // so every record carrying this Id is updated.
                                if (data5.Id == data6.PlayerIds[num3])
                                {
                                    // LeagueBox index 0 means no league filter for this team, so
                                    // the condition combo is ignored for it.
                                    if (this.LeagueBox.SelectedIndex == 0)
                                    {
                                        // The all-flags test comes first, by index, as in every
                                        // other set.
                                        if (this.roleBox.SelectedIndex == 0)
                                        {
                                            // Writes the 21 S-group flags on a member of the
                                            // chosen team.
                                            data5.Reaction = data5.Passer = data5.OneOnOneFinish = data5.PkTaker = data5.OneTouchPlay = data5.OutsideCurve = data5.ManMarking = data5.SlideTackle = data5.Covering = data5.DfLeader = data5.PenaltySaver = data5.OneOnOneKeeper = data5.LongThrow = data5.QuickTurn = data5.MarseilleRoulette = data5.OneFootedRoulette = data5.Elastico = data5.CrossOverTurn = data5.QuickSideDribble = data5.Scooping = data5.SuperSub = this.TrueRadioButton.Checked;
                                            // Writes the 21 P-group flags, finishing all 42 for
                                            // this team member.
                                            data5.OverlappingRun = data5.DeepCover = data5.ClassicNo10 = data5.AnchorMan = data5.Trickster = data5.SpeedMerchant = data5.MazingRun = data5.PinpointPass = data5.EarlyCross = data5.BoxToBox = data5.CutBackPass = data5.IncisiveRun = data5.LongRanger = data5.Enforcer = data5.GoalPoacher = data5.DummyRun = data5.FreeRoaming = data5.ExtraAttacker = data5.ChasingBack = data5.Talisman = data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                            // continue advances num4 to the next record, so the
                                            // scan for this slot carries on, and the
                                            // league-filtered blocks below are not entered.
                                            continue;
                                        }
                                        // Single-flag tests for the unfiltered team follow. Each
                                        // match ends this record's handling through its own
                                        // continue.
                                        if (this.roleBox.Text == "S01 Reaction")
                                        {
                                            data5.Reaction = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S02 Passer")
                                        {
                                            data5.Passer = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S03 1-on-1 Finish")
                                        {
                                            data5.OneOnOneFinish = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S04 PKTaker")
                                        {
                                            data5.PkTaker = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // As in every other set, this literal's trailing space
                                        // must be present in roleBox.Text.
                                        if (this.roleBox.Text == "S05 1-touch Play ")
                                        {
                                            data5.OneTouchPlay = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S06 Outside curve")
                                        {
                                            data5.OutsideCurve = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S07 Man Marking")
                                        {
                                            data5.ManMarking = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S08 Slide Tackle")
                                        {
                                            data5.SlideTackle = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S09 Covering")
                                        {
                                            data5.Covering = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // DfLeader is reached only after nine failed S-label
                                        // comparisons for this record.
                                        if (this.roleBox.Text == "S10 DF Leader")
                                        {
                                            data5.DfLeader = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S11 Penalty Saver")
                                        {
                                            data5.PenaltySaver = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                        {
                                            data5.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S13 Long Throw")
                                        {
                                            data5.LongThrow = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S14 Quick Turn")
                                        {
                                            data5.QuickTurn = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S15 Marseille Roulette")
                                        {
                                            data5.MarseilleRoulette = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S16 1-footed Roulette")
                                        {
                                            data5.OneFootedRoulette = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S17 Elastico")
                                        {
                                            data5.Elastico = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S18 Cross Over Turn")
                                        {
                                            data5.CrossOverTurn = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S19 Quick S. Dribble")
                                        {
                                            data5.QuickSideDribble = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S20 Scooping")
                                        {
                                            data5.Scooping = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // This is the last S label; failing it moves the tests on
                                        // to the P group.
                                        if (this.roleBox.Text == "S21 Super-Sub")
                                        {
                                            data5.SuperSub = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // P-group tests begin in the same order as the second
                                        // all-flags chain.
                                        if (this.roleBox.Text == "P01 Overlapping Run")
                                        {
                                            data5.OverlappingRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P02 Deep Cover")
                                        {
                                            data5.DeepCover = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P03 Classic NO.10")
                                        {
                                            data5.ClassicNo10 = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P04 Anchor Man")
                                        {
                                            data5.AnchorMan = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P05 Trickster")
                                        {
                                            data5.Trickster = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P06 Speed Merchant")
                                        {
                                            data5.SpeedMerchant = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P07 Mazing Run")
                                        {
                                            data5.MazingRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P08 Pinpoint Pass")
                                        {
                                            data5.PinpointPass = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P09 Early Cross")
                                        {
                                            data5.EarlyCross = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P10 Box to Box")
                                        {
                                            data5.BoxToBox = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P11 Cut Back Pass")
                                        {
                                            data5.CutBackPass = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P12 Incisive Run ")
                                        {
                                            data5.IncisiveRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P13 Long Ranger")
                                        {
                                            data5.LongRanger = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P14 Enforcer")
                                        {
                                            data5.Enforcer = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // The label that maps to GoalPoacher is the same literal
                                        // used in every other set.
                                        if (this.roleBox.Text == "P15 Coal Poacher")
                                        {
                                            data5.GoalPoacher = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P16 Dummy Run")
                                        {
                                            data5.DummyRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P17 Free Roaming")
                                        {
                                            data5.FreeRoaming = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P18 Extra Attacker")
                                        {
                                            data5.ExtraAttacker = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P19 Chasing Back ")
                                        {
                                            data5.ChasingBack = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P20 Talisman ")
                                        {
                                            data5.Talisman = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // This is the final label test of the unfiltered team set;
                                        // an unmatched label writes nothing.
                                        if (this.roleBox.Text == "P21 Fox in the Box ")
                                        {
                                            data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                        }
                                        // Whatever the label outcome, this continue sends the scan
                                        // to the next record and keeps this member out of the
                                        // league-filtered tests below.
                                        continue;
                                    }
                                    // A league filter applies to the chosen team. The exact text
                                    // '=' selects equality; anything else selects inequality
                                    // further down.
                                    if (this.ConditionComboBox.Text == "=")
                                    {
                                        // Only team members whose League exactly equals
                                        // LeagueBox.Text go on to the label tests. Other members
                                        // drop to the continue below, untouched.
                                        if (this.LeagueBox.Text == data5.League)
                                        {
                                            // The all-flags case for team members in the chosen
                                            // league.
                                            if (this.roleBox.SelectedIndex == 0)
                                            {
                                                // S-group chain for an equal-league team member.
                                                data5.Reaction = data5.Passer = data5.OneOnOneFinish = data5.PkTaker = data5.OneTouchPlay = data5.OutsideCurve = data5.ManMarking = data5.SlideTackle = data5.Covering = data5.DfLeader = data5.PenaltySaver = data5.OneOnOneKeeper = data5.LongThrow = data5.QuickTurn = data5.MarseilleRoulette = data5.OneFootedRoulette = data5.Elastico = data5.CrossOverTurn = data5.QuickSideDribble = data5.Scooping = data5.SuperSub = this.TrueRadioButton.Checked;
                                                // P-group chain; after it, all 42 flags of this
                                                // member hold the radio value.
                                                data5.OverlappingRun = data5.DeepCover = data5.ClassicNo10 = data5.AnchorMan = data5.Trickster = data5.SpeedMerchant = data5.MazingRun = data5.PinpointPass = data5.EarlyCross = data5.BoxToBox = data5.CutBackPass = data5.IncisiveRun = data5.LongRanger = data5.Enforcer = data5.GoalPoacher = data5.DummyRun = data5.FreeRoaming = data5.ExtraAttacker = data5.ChasingBack = data5.Talisman = data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                                // continue moves to the next record, skipping the
                                                // label tests and the inequality block.
                                                continue;
                                            }
                                            // Single-flag tests for equal-league team members
                                            // follow, each ending with a continue.
                                            if (this.roleBox.Text == "S01 Reaction")
                                            {
                                                data5.Reaction = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S02 Passer")
                                            {
                                                data5.Passer = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S03 1-on-1 Finish")
                                            {
                                                data5.OneOnOneFinish = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S04 PKTaker")
                                            {
                                                data5.PkTaker = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            // This literal also carries a trailing space, so
                                            // roleBox.Text must carry it for OneTouchPlay to be
                                            // reached.
                                            if (this.roleBox.Text == "S05 1-touch Play ")
                                            {
                                                data5.OneTouchPlay = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S06 Outside curve")
                                            {
                                                data5.OutsideCurve = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S07 Man Marking")
                                            {
                                                data5.ManMarking = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S08 Slide Tackle")
                                            {
                                                data5.SlideTackle = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S09 Covering")
                                            {
                                                data5.Covering = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S10 DF Leader")
                                            {
                                                data5.DfLeader = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S11 Penalty Saver")
                                            {
                                                data5.PenaltySaver = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                            {
                                                data5.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S13 Long Throw")
                                            {
                                                data5.LongThrow = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S14 Quick Turn")
                                            {
                                                data5.QuickTurn = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            // Only MarseilleRoulette changes for team members in
                                            // the chosen league; members outside it are untouched.
                                            if (this.roleBox.Text == "S15 Marseille Roulette")
                                            {
                                                data5.MarseilleRoulette = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S16 1-footed Roulette")
                                            {
                                                data5.OneFootedRoulette = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S17 Elastico")
                                            {
                                                data5.Elastico = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S18 Cross Over Turn")
                                            {
                                                data5.CrossOverTurn = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S19 Quick S. Dribble")
                                            {
                                                data5.QuickSideDribble = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S20 Scooping")
                                            {
                                                data5.Scooping = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "S21 Super-Sub")
                                            {
                                                data5.SuperSub = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            // P-group tests start here for the equal-league team
                                            // set.
                                            if (this.roleBox.Text == "P01 Overlapping Run")
                                            {
                                                data5.OverlappingRun = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P02 Deep Cover")
                                            {
                                                data5.DeepCover = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P03 Classic NO.10")
                                            {
                                                data5.ClassicNo10 = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P04 Anchor Man")
                                            {
                                                data5.AnchorMan = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P05 Trickster")
                                            {
                                                data5.Trickster = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P06 Speed Merchant")
                                            {
                                                data5.SpeedMerchant = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P07 Mazing Run")
                                            {
                                                data5.MazingRun = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P08 Pinpoint Pass")
                                            {
                                                data5.PinpointPass = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P09 Early Cross")
                                            {
                                                data5.EarlyCross = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P10 Box to Box")
                                            {
                                                data5.BoxToBox = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P11 Cut Back Pass")
                                            {
                                                data5.CutBackPass = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P12 Incisive Run ")
                                            {
                                                data5.IncisiveRun = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P13 Long Ranger")
                                            {
                                                data5.LongRanger = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P14 Enforcer")
                                            {
                                                data5.Enforcer = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            // The GoalPoacher label is matched here exactly as in
                                            // the other sets.
                                            if (this.roleBox.Text == "P15 Coal Poacher")
                                            {
                                                data5.GoalPoacher = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P16 Dummy Run")
                                            {
                                                data5.DummyRun = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P17 Free Roaming")
                                            {
                                                data5.FreeRoaming = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P18 Extra Attacker")
                                            {
                                                data5.ExtraAttacker = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P19 Chasing Back ")
                                            {
                                                data5.ChasingBack = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            if (this.roleBox.Text == "P20 Talisman ")
                                            {
                                                data5.Talisman = this.TrueRadioButton.Checked;
                                                continue;
                                            }
                                            // This is the last label test for equal-league
                                            // members; a failed match writes nothing.
                                            if (this.roleBox.Text == "P21 Fox in the Box ")
                                            {
                                                data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                            }
                                        }
                                        // This continue is what makes '=' exclusive. Without it,
                                        // team members outside the chosen league would drop into
                                        // the inequality block and be written.
                                        continue;
                                    }
                                    // Inequality mode for the chosen team: only members whose
                                    // League differs from LeagueBox.Text are written, including
                                    // members whose League is null.
                                    if (this.LeagueBox.Text != data5.League)
                                    {
                                        // The all-flags case for team members outside the chosen
                                        // league.
                                        if (this.roleBox.SelectedIndex == 0)
                                        {
                                            // S-group chain for a team member outside the chosen
                                            // league.
                                            data5.Reaction = data5.Passer = data5.OneOnOneFinish = data5.PkTaker = data5.OneTouchPlay = data5.OutsideCurve = data5.ManMarking = data5.SlideTackle = data5.Covering = data5.DfLeader = data5.PenaltySaver = data5.OneOnOneKeeper = data5.LongThrow = data5.QuickTurn = data5.MarseilleRoulette = data5.OneFootedRoulette = data5.Elastico = data5.CrossOverTurn = data5.QuickSideDribble = data5.Scooping = data5.SuperSub = this.TrueRadioButton.Checked;
                                            // P-group chain completing all 42 flags for this
                                            // member.
                                            data5.OverlappingRun = data5.DeepCover = data5.ClassicNo10 = data5.AnchorMan = data5.Trickster = data5.SpeedMerchant = data5.MazingRun = data5.PinpointPass = data5.EarlyCross = data5.BoxToBox = data5.CutBackPass = data5.IncisiveRun = data5.LongRanger = data5.Enforcer = data5.GoalPoacher = data5.DummyRun = data5.FreeRoaming = data5.ExtraAttacker = data5.ChasingBack = data5.Talisman = data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                            // continue skips the single-flag tests and moves on to
                                            // the next record.
                                            continue;
                                        }
                                        // Single-flag tests for the inequality team set, in the
                                        // same order as every other set.
                                        if (this.roleBox.Text == "S01 Reaction")
                                        {
                                            data5.Reaction = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S02 Passer")
                                        {
                                            data5.Passer = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S03 1-on-1 Finish")
                                        {
                                            data5.OneOnOneFinish = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S04 PKTaker")
                                        {
                                            data5.PkTaker = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // The trailing space in this literal is required here as
                                        // everywhere else.
                                        if (this.roleBox.Text == "S05 1-touch Play ")
                                        {
                                            data5.OneTouchPlay = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S06 Outside curve")
                                        {
                                            data5.OutsideCurve = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S07 Man Marking")
                                        {
                                            data5.ManMarking = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S08 Slide Tackle")
                                        {
                                            data5.SlideTackle = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S09 Covering")
                                        {
                                            data5.Covering = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S10 DF Leader")
                                        {
                                            data5.DfLeader = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S11 Penalty Saver")
                                        {
                                            data5.PenaltySaver = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S12 1-on-1 Keeper")
                                        {
                                            data5.OneOnOneKeeper = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S13 Long Throw")
                                        {
                                            data5.LongThrow = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S14 Quick Turn")
                                        {
                                            data5.QuickTurn = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S15 Marseille Roulette")
                                        {
                                            data5.MarseilleRoulette = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S16 1-footed Roulette")
                                        {
                                            data5.OneFootedRoulette = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S17 Elastico")
                                        {
                                            data5.Elastico = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S18 Cross Over Turn")
                                        {
                                            data5.CrossOverTurn = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S19 Quick S. Dribble")
                                        {
                                            data5.QuickSideDribble = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "S20 Scooping")
                                        {
                                            data5.Scooping = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // 'S21 Super-Sub' is the final S-group label in this set.
                                        if (this.roleBox.Text == "S21 Super-Sub")
                                        {
                                            data5.SuperSub = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // The P group begins, matching the second all-flags chain.
                                        if (this.roleBox.Text == "P01 Overlapping Run")
                                        {
                                            data5.OverlappingRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P02 Deep Cover")
                                        {
                                            data5.DeepCover = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P03 Classic NO.10")
                                        {
                                            data5.ClassicNo10 = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P04 Anchor Man")
                                        {
                                            data5.AnchorMan = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P05 Trickster")
                                        {
                                            data5.Trickster = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P06 Speed Merchant")
                                        {
                                            data5.SpeedMerchant = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P07 Mazing Run")
                                        {
                                            data5.MazingRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P08 Pinpoint Pass")
                                        {
                                            data5.PinpointPass = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P09 Early Cross")
                                        {
                                            data5.EarlyCross = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P10 Box to Box")
                                        {
                                            data5.BoxToBox = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P11 Cut Back Pass")
                                        {
                                            data5.CutBackPass = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P12 Incisive Run ")
                                        {
                                            data5.IncisiveRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P13 Long Ranger")
                                        {
                                            data5.LongRanger = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P14 Enforcer")
                                        {
                                            data5.Enforcer = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // The GoalPoacher label literal is shared by all nine
                                        // label sets.
                                        if (this.roleBox.Text == "P15 Coal Poacher")
                                        {
                                            data5.GoalPoacher = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P16 Dummy Run")
                                        {
                                            data5.DummyRun = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P17 Free Roaming")
                                        {
                                            data5.FreeRoaming = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P18 Extra Attacker")
                                        {
                                            data5.ExtraAttacker = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P19 Chasing Back ")
                                        {
                                            data5.ChasingBack = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        if (this.roleBox.Text == "P20 Talisman ")
                                        {
                                            data5.Talisman = this.TrueRadioButton.Checked;
                                            continue;
                                        }
                                        // This is the last test of the last set. If it fails, the
                                        // record is left as it was and the scan advances.
                                        if (this.roleBox.Text == "P21 Fox in the Box ")
                                        {
                                            data5.FoxInTheBox = this.TrueRadioButton.Checked;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The status line is written only after every record has been visited, and it
                    // describes the request rather than counting changes. A run that matched no
                    // records still reports its settings.
                    if (this.SelectedTeamsCheckBox.Checked)
                    {
                        // Worked example: roleBox 'S04 PKTaker', condition '=', league 'League A'
                        // and the true radio give 'S04 PKTaker for (=) League A from selected
                        // teams changed to true'. bool.ToString returns 'True', and ToLower makes
                        // it 'true'.
                        string[] textArray2 = new string[] { this.roleBox.Text, " for (", this.ConditionComboBox.Text, ") ", this.LeagueBox.Text, " from selected teams changed to ", this.TrueRadioButton.Checked.ToString().ToLower() };
                        this.StatusBox.Text = string.Concat(textArray2);
                    }
                    else
                    {
                        // In the group modes, the GroupComboBox text replaces 'selected teams'.
                        // For example, this produces '… League A from <team name> changed to
                        // false'. With LeagueBox at index 0, its text still appears here even
                        // though no league filter was applied.
                        string[] strArray = new string[] { this.roleBox.Text, " for (", this.ConditionComboBox.Text, ") ", this.LeagueBox.Text, " from ", this.GroupComboBox.Text, " changed to ", this.TrueRadioButton.Checked.ToString().ToLower() };
                        this.StatusBox.Text = string.Concat(strArray);
                    }
                    // The wait cursor is restored and the progress dialog closed only after the
                    // status text is set, so both stay visible for the whole run.
                    this.Cursor = Cursors.Default;
                    progressDialog.Close();
                    // The closing notice depends on the caller. When sender is ApplyButton2, the
                    // run ends quietly with only the status line; any other sender, including a
                    // null one, gets the confirmation box.
                    if (sender != this.ApplyButton2)
                    {
                        MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
