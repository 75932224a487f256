/*
 * Handles the transfer buttons of a squad editor form, moving players between the club list, the
 * first-team list and the source list shown in playerListView. The moves themselves are done by
 * SwapPlayerBetweenTeams and RemovePlayerFromSquad. Handlers read the focused ListView row and
 * parse its sub-item columns as numbers. When no row is focused, they write a message to
 * textBox_InfoLabelVMenu instead. After a removal, the club list is compacted and its order saved
 * before the team view reloads.
 */
using System;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow : Form
    {
        //--------------------------------------------------
        //----------- global functions section -------------
        //--------------------------------------------------

        private int PositionCodeToIndex(string name) {
            // Maps a position abbreviation to a fixed index, for example "CMF" gives 20. The
            // comparison is exact and case-sensitive, so "gk" falls through to 99.
            if (name == "GK")
            {
                return(0);
            }
            else if (name == "SW")
            {
                return(4);
            }
            else if (name == "CB")
            {
                return(3);
            }
            else if (name == "SB")
            {
                return(9);
            }
            else if (name == "WB")
            {
                return(16);
            }
            else if (name == "DMF")
            {
                return (12);
            }
            else if (name == "CMF")
            {
                return (20);
            }
            else if (name == "AMF")
            {
                return (26);
            }
            else if (name == "SMF")
            {
                return (23);
            }
            else if (name == "WF")
            {
                return (30);
            }
            else if (name == "SS")
            {
                return (33);
            }
            else if (name == "CF")
            {
                return (38);
            }
            else
            {
                // Any unlisted code, including null, ends up here.
                return(99);
            }
        }
        //--------------------------------------------------
        //------ global functions events ToArrows ----------
        //--------------------------------------------------
        private void OnPlayersRefreshClick(object sender, System.EventArgs e)
        {

            RefreshTeamPlayerList(ClubPlayerList, e);
        }
        private void OnMovePlayerClick(object sender, System.EventArgs e)
        {
            // Club teams with 16 or fewer counted players refuse removal, so a club never drops
            // below that floor through this button. Other team types skip the check.
            if (countPlayers(teamComboBox.SelectedIndex) <= 16 && _ListOfTeams[teamComboBox.SelectedIndex].TeamType== Data.TeamType.Club)
            {
                textBox_InfoLabelVMenu.Text = "Too few players in team ...";
            }
            else
            {
                if (ClubPlayerList.FocusedItem == null)
                    textBox_InfoLabelVMenu.Text = "Select player first!";
                else
                {
                    // Column 1 of the focused row holds the player id, parsed as a 64-bit number.
                    RemovePlayerFromSquad(ClubPlayerList, teamComboBox, Convert.ToInt64(ClubPlayerList.FocusedItem.SubItems[1].Text), e);
                    // Counts the "..." placeholder rows left behind after removals.
                    int missing_cnt = 0;
                    for (int solve_missing = 0; solve_missing < ClubPlayerList.Items.Count; solve_missing++)
                    {
                        if (ClubPlayerList.Items[solve_missing].Text == "...")
                            missing_cnt++;
                    }
                    // Each pass bubbles placeholders one slot further down while keeping the
                    // relative order of real players. For example, "...", "...", A becomes "...",
                    // A, "..." after one pass and A, "...", "..." after the second. So missing_cnt
                    // passes push every placeholder to the end.
                    for (int cnt_missing = 0; cnt_missing < missing_cnt; cnt_missing++)
                    {
                        for (int solve_missing = 0; solve_missing < ClubPlayerList.Items.Count - 1; solve_missing++)
                        {
                            if (ClubPlayerList.Items[solve_missing].Text == "...")
                                SwapListItems(solve_missing + 1, solve_missing, ClubPlayerList);
                        }
                    }


                    ClubPlayerList.Refresh();
                    // Saved only after compaction, so the stored order has no gaps between real
                    // players.
                    SaveTeamOrder(teamComboBox.SelectedIndex, ClubPlayerList);
                    // The first-team list may show the same team, so it is redrawn to reflect the
                    // removal.
                    if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex) FirstTeamPlayersList.Refresh();
                    // Reloads the selected team's view from its data after the change.
                    s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                }
            }
        }
        private void OnTransferPlayerClick(object sender, System.EventArgs e)
        {
            if (ClubPlayerList.FocusedItem == null)
                textBox_InfoLabelVMenu.Text = "Select player first!";
            else
            {
                bool src_is_custom = false;
                // Equality is exact, so Ctrl combined with Shift or Alt leaves the flag false.
                if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
                {
                    src_is_custom = true;
                }
                // Column 3 is passed before column 2, which is the opposite of their order in the
                // row.
                SwapPlayerBetweenTeams(ClubPlayerList, teamComboBox, FirstTeamPlayersList, FirstTeamComboBox, Convert.ToInt64(ClubPlayerList.FocusedItem.SubItems[1].Text), Convert.ToInt32(ClubPlayerList.FocusedItem.SubItems[3].Text), Convert.ToInt32(ClubPlayerList.FocusedItem.SubItems[2].Text), src_is_custom, e);
            }
        }
        private void OnRefreshTeamClick(object sender, System.EventArgs e)
        {
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
        }
        //--------------------------------------------------
        //-------- global functions events FromArrows ------
        //--------------------------------------------------
        private void OnSourceListClick(object sender, System.EventArgs e)
        {
            // Reuses the source list's selection handler to reload it.
            listView_Transfery_SelectedIndexChanged(playerListView, e);
        }
        private void OnSourceTransferClick(object sender, System.EventArgs e)
        {
            if (playerListView.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }
            bool src_is_custom = false;

            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                src_is_custom = true;
            }
            // Passes 0 where the club-list transfer passes the row's column 2.
            SwapPlayerBetweenTeams(playerListView, NationalTeamCombo, FirstTeamPlayersList, FirstTeamComboBox, Convert.ToInt64(playerListView.FocusedItem.SubItems[1].Text), Convert.ToInt32(playerListView.FocusedItem.SubItems[3].Text), 0, src_is_custom, e);
        }
        private void OnSourceToPlayersClick(object sender, System.EventArgs e)
        {
            if (playerListView.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }
            bool src_is_custom = false;
            if (System.Windows.Forms.Control.ModifierKeys == Keys.Control)
            {
                src_is_custom = true;
            }
            // Same as the source transfer above, but the destination is the club list rather than
            // the first-team list.
            SwapPlayerBetweenTeams(playerListView, NationalTeamCombo, ClubPlayerList, teamComboBox, Convert.ToInt64(playerListView.FocusedItem.SubItems[1].Text), Convert.ToInt32(playerListView.FocusedItem.SubItems[3].Text), 0, src_is_custom, e);
        }
        private void OnSquadSelectionChanged(object sender, System.EventArgs e)
        {
            // Always refreshes from NationalTeamCombo, whichever control raised the event.
            RefreshPlayerList(NationalTeamCombo, e);
        }
    }
}
