/*
 * Removes one player id from the squad of the team chosen in a combo box and tries to fill the
 * freed place, then reloads both squad views and updates the player's club or national team text.
 * The edits go to two parallel arrays of the team, seznamHracuArray2 and cislaNaDresech, which are
 * always changed at the same index. A player removed from slots 0–10 is replaced in up to three
 * passes: a bench row whose text begins with the slot's text, then a bench player whose position
 * flags fit, then the rearmost filled array entry. Each view-based replacement runs
 * SwapListViewItems, then SaveSquadFromView, then the array edit.
 */
using System;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow
    {
        /// <summary>
        /// sourceView is only compared against the two squad views to choose a side. comboBox is
        /// cast to ComboBox at every use, so any other object throws InvalidCastException. playerId
        /// is matched against the team's entries and against player Ids. e is only passed on to the
        /// reload and refresh handlers.
        /// </summary>
        private void OnTeamSelectionChanged(object sourceView, object comboBox, long playerId, EventArgs e)
        {
            // SelectedIndex must be a valid index into _ListOfTeams. The same index is reused
            // below to reread the list, to count players and to save views, so every step refers
            // to this one entry.
            TeamPES team = _ListOfTeams[((ComboBox)comboBox).SelectedIndex];
            // Shows the raw selected index, for example "5" for the sixth team. This is set before
            // the type check, so it changes even when the removal is then skipped.
            textBox_InfoLabelVMenu.Text = ((ComboBox)comboBox).SelectedIndex.ToString();
            // MlHide teams are only edited while Ctrl is held. ModifierKeys must equal
            // Keys.Control exactly, so Ctrl+Shift does not count. When this test fails, the method
            // ends without reloading any view.
            if (team.TeamType != Data.TeamType.MlHide || Control.ModifierKeys == Keys.Control)
            {
                // Nationals teams go through a guarded path that scans _TYM_narodak_pocetHracu
                // slots. Every other team type goes through the else path, which scans a fixed 32
                // slots.
                if (_ListOfTeams[((ComboBox)comboBox).SelectedIndex].TeamType == Data.TeamType.Nationals)
                {
                    // notReplaced is declared outside the slot loop. Once any slot has been
                    // replaced through the views, the fallbacks for later matching slots in this
                    // call are skipped as well.
                    bool notReplaced = true;
                    // The count must be strictly greater than the minimum. At exactly
                    // _TYM_narodak_minimalniPocetHracu players the else branch shows a message and
                    // returns, so this method cannot take a national squad below that count.
                    if (CountTeamPlayers(((ComboBox)comboBox).SelectedIndex) > _TYM_narodak_minimalniPocetHracu)
                    {
                        // Every slot is visited even after a match. However, an entry that a shift
                        // moves into the current slot is not checked again, because slot then
                        // moves on to the next index.
                        for (int slot = 0; slot < _TYM_narodak_pocetHracu; slot++)
                        {
                            // Entries equal to 0 count as empty. Every clearing step below writes
                            // 0, and the fallback scan skips entries that are 0.
                            if (team.seznamHracuArray2[slot] == playerId)
                            {
                                // The nested if has no braces, so the whole view block belongs to
                                // it and only slots 0–10 reach it. For slots 11 and up,
                                // notReplaced is left as it was.
                                if (slot < 11)
                                    if (sourceView == RightSquadView || sourceView == LeftSquadView)
                                    {
                                        // The right views are the default. A sourceView that is
                                        // neither squad view never gets here, so it skips both
                                        // view passes and goes straight to the array fallback.
                                        ListView positionView = RightBenchView;
                                        ListView squadView = RightSquadView;
                                        // Switching to the left pair changes both views together.
                                        // positionView and squadView are read at the same row
                                        // indices, so they must list the same slots in the same
                                        // order.
                                        if (sourceView == LeftSquadView)
                                        {
                                            positionView = LeftBenchView;
                                            squadView = LeftSquadView;
                                        }

                                        // First pass. A row from index 11 up qualifies when its
                                        // text begins with the text of the removed player's row.
                                        // For example, if slot 2 reads "CB", then a row 14 reading
                                        // "CB" qualifies, and the lowest such index wins because
                                        // of the break below.
                                        for (int candidate = 11; candidate < positionView.Items.Count; candidate++)
                                            if (positionView.Items[candidate].Text.StartsWith(positionView.Items[slot].Text))
                                            {
                                                // The rows are swapped in squadView, although they
                                                // were matched in positionView. The order is swap,
                                                // then save, then the array edits.
                                                SwapListViewItems(candidate, slot, squadView);
                                                // SaveSquadFromView gets the selected index rather
                                                // than team, so it works on the _ListOfTeams entry
                                                // that team was read from.
                                                SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                // Clearing the flag here makes both later fallback
                                                // blocks skip this slot and any later matching slot.
                                                notReplaced = false;
                                                // Every copy of playerId among all 32 entries is
                                                // zeroed, together with the entry at the same index
                                                // in cislaNaDresech. This loop is bounded by 32 even
                                                // though the scan above stops at
                                                // _TYM_narodak_pocetHracu.
                                                for (int i = 0; i < 32; i++)
                                                    if (team.seznamHracuArray2[i] == playerId)
                                                    {
                                                        team.seznamHracuArray2[i] = 0;
                                                        team.cislaNaDresech[i] = 0;
                                                    }
                                                // Entries from candidate onward move down one index,
                                                // and index 31 is then zeroed. Trace for candidate
                                                // 14: 14 takes 15, 15 takes 16, and so on until 30
                                                // takes 31, then 31 becomes 0. This shift uses the
                                                // fixed bound 31, not _TYM_narodak_pocetHracu.
                                                for (int j = candidate; j < 31; j++)
                                                    if (j == 30)
                                                    {
                                                        // The j == 30 step makes the final copy and then
                                                        // clears index 31. Without that, the entry now at 30
                                                        // would also remain at 31.
                                                        team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                        team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                        team.seznamHracuArray2[31] = 0;
                                                        team.cislaNaDresech[31] = 0;
                                                    }
                                                    else
                                                    {
                                                        team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                        team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                    }
                                                // This break leaves only the candidate loop; the
                                                // outer slot loop goes on scanning.
                                                break;
                                            }
                                    }
                                // For slots 11 and up this is the only path. For slots 0–10 it
                                // runs when the prefix pass found no row or was never reached.
                                if (notReplaced)
                                {
                                    // Second pass, for slots 0–10 only: the candidate is chosen by
                                    // its player position flags instead of by row text.
                                    if (slot < 11)
                                    {
                                        // position stays empty when sourceView is neither squad
                                        // view. In that case the whole pass is skipped and
                                        // notReplaced stays true.
                                        string position = "";
                                        if (sourceView == RightSquadView || sourceView == LeftSquadView)
                                        {
                                            ListView positionView = RightBenchView;
                                            ListView squadView = RightSquadView;
                                            if (sourceView == LeftSquadView)
                                            {
                                                positionView = LeftBenchView;
                                                squadView = LeftSquadView;
                                            }
                                            // The wanted position is the slot row's text, compared
                                            // below with PES2013.Player.Position names. Text that
                                            // matches none of the listed names gives no swap for
                                            // any candidate.
                                            position = positionView.Items[slot].Text;
                                            // Candidates run from row 11 up to positionView's row
                                            // count but are read from squadView, so squadView
                                            // needs at least that many rows. Rows whose text is
                                            // "..." are skipped before SubItems[4] is parsed.
                                            for (int candidate = 11; candidate < positionView.Items.Count; candidate++)
                                                if (squadView.Items[candidate].Text != "...")
                                                {
                                                    // Every position group below has the same shape. If
                                                    // the candidate's flags fit, the code swaps, saves,
                                                    // zeroes and shifts, then breaks; if not, it
                                                    // continues with the next candidate. A GK slot
                                                    // accepts only a player with the GK flag.
                                                    if (position == PES2013.Player.Position.GK.ToString())
                                                    {
                                                        // SubItems[4] is parsed as an int and used as an
                                                        // index into _ListOfPlayers, not matched against an
                                                        // Id. A non-numeric value makes Convert.ToInt32
                                                        // throw FormatException.
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].GK)
                                                        {
                                                            // The swap and save order is the same as in the
                                                            // prefix pass; only the choice of candidate differs.
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            // This shift is bounded by _TYM_narodak_pocetHracu
                                                            // (N). Entries candidate to N-2 each take the next
                                                            // entry, and index N-1 is zeroed. With N = 23 and
                                                            // candidate 20: 20 takes 21, 21 takes 22, and 22
                                                            // becomes 0. If candidate is N-1 or more, the loop
                                                            // does not run and nothing is shifted.
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    // Clearing index N-1 on the last step keeps the
                                                                    // final entry from appearing at both N-2 and N-1.
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            // Breaking at the first fitting row means the
                                                            // lowest-numbered fitting bench row always wins,
                                                            // even if a later row fits better.
                                                            break;
                                                        }
                                                        // Position can match only one group, so this
                                                        // continue just skips the remaining string
                                                        // comparisons for this candidate.
                                                        continue;
                                                    }
                                                    // SWP and CB slots accept a player flagged either CB
                                                    // or SWP.
                                                    if (position == PES2013.Player.Position.SWP.ToString() || position == PES2013.Player.Position.CB.ToString())
                                                    {
                                                        // The same _ListOfPlayers entry is looked up again
                                                        // for each flag tested, so SubItems[4] is parsed
                                                        // once per flag.
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CB || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SWP)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // LB and RB accept each other: a player flagged LB
                                                    // can fill an RB slot and the other way round.
                                                    if (position == PES2013.Player.Position.LB.ToString() || position == PES2013.Player.Position.RB.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LB || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RB)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // LMF and RMF slots accept any of the four wide
                                                    // flags LMF, RMF, LWF or RWF.
                                                    if (position == PES2013.Player.Position.LMF.ToString() || position == PES2013.Player.Position.RMF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RWF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // In the national path, LWF and RWF slots accept the
                                                    // same four wide flags as LMF and RMF. The club path
                                                    // below accepts only LMF or LWF for them.
                                                    if (position == PES2013.Player.Position.LWF.ToString() || position == PES2013.Player.Position.RWF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RWF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // DMF slots accept a player flagged CMF or DMF.
                                                    if (position == PES2013.Player.Position.DMF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].DMF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // CMF slots accept CMF, AM or DMF. The
                                                    // attacking-midfield flag is named AM, while the
                                                    // position string it relates to is AMF.
                                                    if (position == PES2013.Player.Position.CMF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].AM || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].DMF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // AMF slots accept a player flagged AM, SS or CMF.
                                                    if (position == PES2013.Player.Position.AMF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].AM || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        continue;
                                                    }
                                                    // SS and CF slots accept SS, LWF or CF. The RWF flag
                                                    // is not one of them.
                                                    if (position == PES2013.Player.Position.SS.ToString() || position == PES2013.Player.Position.CF.ToString())
                                                    {
                                                        if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CF)
                                                        {
                                                            SwapListViewItems(candidate, slot, squadView);
                                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                            notReplaced = false;
                                                            for (int i = 0; i < 32; i++)
                                                                if (team.seznamHracuArray2[i] == playerId)
                                                                {
                                                                    team.seznamHracuArray2[i] = 0;
                                                                    team.cislaNaDresech[i] = 0;
                                                                }
                                                            for (int j = candidate; j < _TYM_narodak_pocetHracu - 1; j++)
                                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                }
                                                            break;
                                                        }
                                                        // A position text that matches none of the groups
                                                        // reaches the end of the loop body without a
                                                        // continue and simply moves on to the next
                                                        // candidate.
                                                        continue;
                                                    }
                                                }
                                        }
                                    }
                                    // Third pass. It runs when neither view pass replaced
                                    // anything, when sourceView is not a squad view, or for slots
                                    // 11 and up.
                                    if (notReplaced)
                                    {
                                        if (slot < 11)
                                        {
                                            // The search starts at the last of the fixed 32
                                            // indices, not at _TYM_narodak_pocetHracu - 1.
                                            int lastIndex = 31;
                                            // For slots 0–10, the rearmost filled entry between 31
                                            // and 11 fills the slot directly in the arrays, and
                                            // the views are not touched. Trace: if entries are
                                            // filled up to 18, entry 18 moves into slot and 18
                                            // becomes 0. If 11–31 are all empty, nothing moves and
                                            // playerId stays in slot.
                                            for (; lastIndex >= 11; lastIndex--)
                                            {
                                                if (team.seznamHracuArray2[lastIndex] != 0)
                                                {
                                                    // The cislaNaDresech value at lastIndex moves with
                                                    // the entry, so both arrays stay aligned by index.
                                                    team.seznamHracuArray2[slot] = team.seznamHracuArray2[lastIndex];
                                                    team.cislaNaDresech[slot] = team.cislaNaDresech[lastIndex];
                                                    // The source is zeroed only after it has been copied
                                                    // into slot; zeroing first would lose the entry.
                                                    team.seznamHracuArray2[lastIndex] = 0;
                                                    team.cislaNaDresech[lastIndex] = 0;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Slots 11 and up are zeroed first and then
                                            // overwritten by the shift. The zeroing is what
                                            // removes the entry when the shift loop does not run.
                                            team.seznamHracuArray2[slot] = 0;
                                            team.cislaNaDresech[slot] = 0;
                                            // Trace with N = 23 and slot 15: 15 takes 16, and so
                                            // on until 21 takes 22, then 22 becomes 0. For slot
                                            // N-1 the loop does not run, and only the zeroing
                                            // above applies.
                                            for (int j = slot; j < _TYM_narodak_pocetHracu - 1; j++)
                                                if (j == _TYM_narodak_pocetHracu - 2)
                                                {
                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                    team.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                                    team.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                }
                                                else
                                                {
                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when the count is at or below the minimum; no array or view has
                        // been changed at this point.
                        MessageBox.Show("Player(s) can't be removed from National or Special team [only replaced] or count of player is too small.");
                        // This return also skips the view reloads and the club or national text
                        // update at the end.
                        return;
                    }
                }
                else
                {
                    // Non-national teams go through the same three passes over a fixed 32 slots,
                    // and no minimum player count is checked.
                    bool notReplaced = true;
                    // As in the national path, notReplaced is shared by all 32 slots, so after one
                    // view replacement, later matches in this call get no fallback.
                    for (int slot = 0; slot < 32; slot++)
                        if (team.seznamHracuArray2[slot] == playerId)
                        {
                            // Only slots 0–10 can enter the view passes; slots 11 and up go
                            // straight to the shift fallback.
                            if (slot < 11)
                                if (sourceView == RightSquadView || sourceView == LeftSquadView)
                                {
                                    ListView positionView = RightBenchView;
                                    ListView squadView = RightSquadView;
                                    if (sourceView == LeftSquadView)
                                    {
                                        positionView = LeftBenchView;
                                        squadView = LeftSquadView;
                                    }

                                    // Same prefix pass as in the national path. The candidate loop
                                    // is bounded by positionView's row count, not by 32.
                                    for (int candidate = 11; candidate < positionView.Items.Count; candidate++)
                                        if (positionView.Items[candidate].Text.StartsWith(positionView.Items[slot].Text))
                                        {
                                            SwapListViewItems(candidate, slot, squadView);
                                            SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                            notReplaced = false;
                                            for (int i = 0; i < 32; i++)
                                                if (team.seznamHracuArray2[i] == playerId)
                                                {
                                                    team.seznamHracuArray2[i] = 0;
                                                    team.cislaNaDresech[i] = 0;
                                                }
                                            // Trace for candidate 30: 30 takes 31, then 31 becomes
                                            // 0. For candidate 31 the loop does not run, so index
                                            // 31 is not cleared by this shift.
                                            for (int j = candidate; j < 31; j++)
                                                if (j == 30)
                                                {
                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                    team.seznamHracuArray2[31] = 0;
                                                    team.cislaNaDresech[31] = 0;
                                                }
                                                else
                                                {
                                                    team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                    team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                }
                                            break;
                                        }
                                }
                            // Reached for every matching slot. For slots 0–10 it runs only when
                            // the prefix pass made no swap.
                            if (notReplaced)
                            {
                                if (slot < 11)
                                {
                                    string position = "";
                                    if (sourceView == RightSquadView || sourceView == LeftSquadView)
                                    {
                                        ListView positionView = RightBenchView;
                                        ListView squadView = RightSquadView;
                                        if (sourceView == LeftSquadView)
                                        {
                                            positionView = LeftBenchView;
                                            squadView = LeftSquadView;
                                        }
                                        // The slot's row text picks the flag group below. A
                                        // sourceView other than the two squad views leaves
                                        // position empty and skips this pass.
                                        position = positionView.Items[slot].Text;
                                        // squadView is indexed up to positionView's row count, so
                                        // both views must have at least that many rows. Rows
                                        // reading "..." are skipped before SubItems[4] is parsed.
                                        for (int candidate = 11; candidate < positionView.Items.Count; candidate++)
                                            if (squadView.Items[candidate].Text != "...")
                                            {
                                                // GK again accepts only the GK flag. In this path
                                                // every shift ends at the fixed index 31.
                                                if (position == PES2013.Player.Position.GK.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].GK)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        // Trace for candidate 12: 12 takes 13, and so on
                                                        // until 30 takes 31, then 31 becomes 0. This matches
                                                        // the 32 slots scanned here.
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                // SWP and CB accept either flag, the same as in the
                                                // national path.
                                                if (position == PES2013.Player.Position.SWP.ToString() || position == PES2013.Player.Position.CB.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CB || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SWP)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                // LB and RB accept each other here too.
                                                if (position == PES2013.Player.Position.LB.ToString() || position == PES2013.Player.Position.RB.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LB || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RB)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                // LMF and RMF slots accept any of LMF, RMF, LWF or
                                                // RWF, the same as in the national path.
                                                if (position == PES2013.Player.Position.LMF.ToString() || position == PES2013.Player.Position.RMF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].RWF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                // In the club path, LWF and RWF slots accept only
                                                // LMF or LWF. A player flagged only RMF or RWF is
                                                // not taken, even for an RWF slot.
                                                if (position == PES2013.Player.Position.LWF.ToString() || position == PES2013.Player.Position.RWF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                // The DMF, CMF, AMF and SS/CF groups below use the
                                                // same flag sets as in the national path.
                                                if (position == PES2013.Player.Position.DMF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].DMF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                if (position == PES2013.Player.Position.CMF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].AM || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].DMF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                if (position == PES2013.Player.Position.AMF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].AM || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CMF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                                if (position == PES2013.Player.Position.SS.ToString() || position == PES2013.Player.Position.CF.ToString())
                                                {
                                                    if (_ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(squadView.Items[candidate].SubItems[4].Text)].CF)
                                                    {
                                                        SwapListViewItems(candidate, slot, squadView);
                                                        SaveSquadFromView(((ComboBox)comboBox).SelectedIndex, squadView);
                                                        notReplaced = false;
                                                        for (int i = 0; i < 32; i++)
                                                            if (team.seznamHracuArray2[i] == playerId)
                                                            {
                                                                team.seznamHracuArray2[i] = 0;
                                                                team.cislaNaDresech[i] = 0;
                                                            }
                                                        for (int j = candidate; j < 31; j++)
                                                            if (j == 30)
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                                team.seznamHracuArray2[31] = 0;
                                                                team.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                            }
                                                        break;
                                                    }
                                                    continue;
                                                }
                                            }
                                    }
                                }
                                // Club fallback for slots 0–10. It runs only when neither view
                                // pass replaced the player.
                                if (notReplaced)
                                    if (slot < 11)
                                    {
                                        int lastIndex = 31;
                                        // The scan runs down to 0, not 11. It always stops at slot
                                        // or above, because slot still holds playerId. Trace: if
                                        // only 0–10 are filled and slot is 3, entry 10 moves to 3.
                                        // If slot itself is the rearmost filled entry, it is
                                        // copied onto itself and then zeroed.
                                        for (; lastIndex >= 0; lastIndex--)
                                        {
                                            if (team.seznamHracuArray2[lastIndex] != 0)
                                            {
                                                // The source entry and its cislaNaDresech value are
                                                // copied before being zeroed, so the two arrays stay
                                                // paired at index slot.
                                                team.seznamHracuArray2[slot] = team.seznamHracuArray2[lastIndex];
                                                team.cislaNaDresech[slot] = team.cislaNaDresech[lastIndex];
                                                team.seznamHracuArray2[lastIndex] = 0;
                                                team.cislaNaDresech[lastIndex] = 0;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Slots 11 and up are zeroed before the shift. When slot
                                        // is 31 the loop below does not run, so this zeroing alone
                                        // removes the entry.
                                        team.seznamHracuArray2[slot] = 0;
                                        team.cislaNaDresech[slot] = 0;
                                        // Trace for slot 20: 20 takes 21, and so on until 30 takes
                                        // 31, then 31 becomes 0. Every later entry moves down one
                                        // place.
                                        for (int j = slot; j < 31; j++)
                                            if (j == 30)
                                            {
                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                                team.seznamHracuArray2[31] = 0;
                                                team.cislaNaDresech[31] = 0;
                                            }
                                            else
                                            {
                                                team.seznamHracuArray2[j] = team.seznamHracuArray2[j + 1];
                                                team.cislaNaDresech[j] = team.cislaNaDresech[j + 1];
                                            }
                                    }
                            }
                        }
                }
                // Both sides' squads are reloaded no matter which side the removal came from; e is
                // passed through unchanged.
                ReloadTeamSquad(RightTeamComboBox, e);
                ReloadTeamSquad(teamComboBox, e);
                // The player list is refreshed only for these two exact filter texts; any other
                // filter leaves it as it is.
                if (FilterComboBox.Text == "Free Agents" || FilterComboBox.Text == "Free Players (with national)")
                    RefreshPlayerList(FilterComboBox, e);
                // The player is found by comparing Id, unlike the SubItems[4] lookups above, which
                // use a list index. Only the first player with that Id is used, because both
                // branches return.
                for (int playerIndex = 0; playerIndex < _ListOfPlayers.Count; playerIndex++)
                    if (_ListOfPlayers[playerIndex].Id == playerId)
                    {
                        // Contains is a substring test against the combo box text. klubKlub is
                        // tested first, so when both fields contain the text, only the club box is
                        // updated.
                        if (_ListOfPlayers[playerIndex].klubKlub.Contains(((ComboBox)comboBox).Text))
                        {
                            // In this case only the club box changes; the national team box keeps
                            // its earlier text.
                            ClubTextBox.Text = _ListOfPlayers[playerIndex].klubKlub;
                            return;
                        }
                        else
                            if (_ListOfPlayers[playerIndex].klubNarodak.Contains(((ComboBox)comboBox).Text))
                                NationalTeamTextBox.Text = _ListOfPlayers[playerIndex].klubNarodak;
                        // Returns after the first player with this Id, whichever box was updated.
                        return;
                    }
            }
        }
    }
}
