/*
 * Removes one player, identified by id, from the squad array of the team picked in a combo box,
 * and keeps the on-screen lineup and the player's team-name text in step with that change. When
 * the player sits in one of the first 11 slots and the request came from one of the two lineup
 * list views, a replacement is chosen in up to three stages. The first stage looks for a later row
 * whose position label begins with the starter's label. The second looks for a later row whose
 * player has a role flag suited to that label. The last moves the final non-empty squad entry into
 * the slot. After the swap is chosen, seznamHracuArray2 and its parallel cislaNaDresech are
 * compacted the same way. National teams use the sizes in _TYM_narodak_pocetHracu and
 * _TYM_narodak_minimalniPocetHracu, and other teams use a fixed 32 slots. The method then
 * refreshes the team views and strips the team name from the player's ClubName2 or klubNarodak
 * string.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using editor.Data;
using EditorContracts;
using System.Media;


namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// The caller passes the list view that raised the request as sender, the team combo box as
        /// teamBox, the player id to remove, and event args that are only forwarded to the refresh
        /// handlers at the end. Only FirstTeamPlayersList and ClubPlayerList as sender enable the
        /// swap-based replacement. Any other sender goes straight to the array-only fallback.
        /// </summary>
        private void RemovePlayerFromSquad(object sender, object teamBox, long longIdPlayers, EventArgs j)
        {
            // teamBox must be a ComboBox, or the cast throws. Its SelectedIndex indexes
            // _ListOfTeams directly, so a combo with no selection (index -1) fails on the next
            // line before anything is changed.
            ComboBox counselorsComboBox = (ComboBox)teamBox;
            // string_j is the TeamPES whose seznamHracuArray2 and cislaNaDresech arrays are edited
            // in place by every branch below. The later _ListOfTeams[...] lookup reads the same
            // object again.
            TeamPES string_j = _ListOfTeams[counselorsComboBox.SelectedIndex];

            // Echoes the selected team index into the info text box as soon as the method runs.
            // This happens before the hidden-team check below, so it happens even when nothing
            // else changes.
            textBox_InfoLabelVMenu.Text = counselorsComboBox.SelectedIndex.ToString();

            #region TYM var
            // These locals are shared by both team-type branches and reused across their loops.
            // int_1 in particular stays the current squad slot for the whole body of the outer
            // loop. The inner loops use var_int, choose_number, IndexCounselors and int_1_player,
            // so they never disturb it.
            int var_int;
            ListView lv1, lv2;
            int int_1 = 0;
            int int_1_player;
            string string_1;
            ListView lv3, lv4;
            int choose_number;
            int IndexCounselors;
            ListView lv5, lv6;
            int shirtNumber;
            #endregion

            // Teams typed MlHide are edited only while Ctrl is held. Without Ctrl the method ends
            // here, with no array change, no refresh and no name cleanup.
            if (string_j.TeamType != TeamType.MlHide || Control.ModifierKeys == Keys.Control)
            {
                // National teams follow the sized branch, with a minimum squad check and a slot
                // count from _TYM_narodak_pocetHracu. All other team types fall to the else
                // branch, which always treats the squad as 32 slots.
                if (_ListOfTeams[counselorsComboBox.SelectedIndex].TeamType == TeamType.National)
                {
                    // This flag is cleared once a swap-based replacement has been made. It is set
                    // once before the slot loop and never set back, so after the first swap the
                    // later fallbacks are skipped for the rest of this call.
                    bool int_1__1 = true;
                    // Removal from a national team is allowed only while countPlayers for this
                    // team is strictly above _TYM_narodak_minimalniPocetHracu. At or below that
                    // value the else branch shows a message and returns before any refresh.
                    if (countPlayers(counselorsComboBox.SelectedIndex) > _TYM_narodak_minimalniPocetHracu)
                    {
                        // Scans the national squad slots from 0 up to _TYM_narodak_pocetHracu - 1.
                        // The loop does not stop after handling the player, so later slots are
                        // checked against the array as it stands after any shift below.
                        for (int_1 = 0; int_1 < _TYM_narodak_pocetHracu; int_1++)
                        {
                            // The double negation is a plain equality test: this slot holds the id
                            // being removed.
                            if (!(string_j.seznamHracuArray2[int_1] != longIdPlayers))
                            {
                                // The swap by position label is tried only for the 11 starting
                                // slots (0–10), and only when the request came from one of the two
                                // lineup list views.
                                if ((int_1 < 11) && ((sender == FirstTeamPlayersList) || (sender == ClubPlayerList)))
                                {
                                    // lv1 supplies the position label of each row and lv2 holds
                                    // the matching player rows. Both are read and changed at the
                                    // same row index, so the two views must stay row-aligned.
                                    lv1 = leagueListView;
                                    lv2 = FirstTeamPlayersList;

                                    // A request from ClubPlayerList switches to the club pair,
                                    // kitListView for labels and ClubPlayerList for players.
                                    // Otherwise the first-team pair set just above is kept.
                                    if (sender == ClubPlayerList)
                                    {
                                        lv1 = kitListView;
                                        lv2 = ClubPlayerList;
                                    }

                                    // Looks for the first non-starting row (index 11 on) whose
                                    // label begins with the starter's label. For example, a
                                    // starter labelled CB at slot 4 is matched by the first row
                                    // from 11 onward whose text starts with CB. Rows are compared
                                    // in view order, and the first hit wins.
                                    for (int var_int_2 = 11; var_int_2 < lv1.Items.Count; var_int_2++)
                                        if (lv1.Items[var_int_2].Text.StartsWith(lv1.Items[int_1].Text))
                                        {
                                            // SaveTeamOrder is called after SwapListItems and is
                                            // given the same list. Whatever order it records
                                            // therefore already contains the exchanged rows.
                                            SwapListItems(var_int_2, int_1, lv2);
                                            SaveTeamOrder(counselorsComboBox.SelectedIndex, lv2);

                                            // Clearing the flag here keeps the role-based search
                                            // and the array-only fallback from running again for
                                            // this slot.
                                            int_1__1 = false;

                                            // Zeroes every slot that still holds the removed id,
                                            // together with its shirt-number entry in
                                            // cislaNaDresech. A duplicate of the id elsewhere in
                                            // the squad is cleared as well.
                                            for (var_int = 0; var_int < 32; ++var_int)
                                                if (string_j.seznamHracuArray2[var_int] == longIdPlayers)
                                                {
                                                    string_j.seznamHracuArray2[var_int] = 0;
                                                    string_j.cislaNaDresech[var_int] = 0;
                                                }

                                            // Closes the gap at the exchanged row by moving every
                                            // later slot down by one. For example, with var_int_2
                                            // = 14, slots 15–31 move to 14–30 and slot 31 is
                                            // zeroed at the last step (var_int == 30).
                                            // cislaNaDresech gets the same moves so both arrays
                                            // stay index-aligned.
                                            for (var_int = var_int_2; var_int < 31; ++var_int)
                                                if (var_int == 30)
                                                {
                                                    string_j.seznamHracuArray2[var_int] = string_j.seznamHracuArray2[var_int + 1];
                                                    string_j.cislaNaDresech[var_int] = string_j.cislaNaDresech[var_int + 1];
                                                    string_j.seznamHracuArray2[31] = 0L;
                                                    string_j.cislaNaDresech[31] = 0;
                                                }
                                                else
                                                {
                                                    string_j.seznamHracuArray2[var_int] = string_j.seznamHracuArray2[var_int + 1];
                                                    string_j.cislaNaDresech[var_int] = string_j.cislaNaDresech[var_int + 1];
                                                }

                                            // Only the first matching bench row is used. This
                                            // break leaves just the row scan, and the outer slot
                                            // loop carries on.
                                            break;
                                        }
                                }

                                // Reached when the label-prefix search made no swap, because the
                                // slot is not a starter, the sender was not a lineup list, or no
                                // row's label matched.
                                if (int_1__1)
                                {
                                    // Starters get a replacement chosen by role. Non-starters skip
                                    // to the plain removal and shift further down.
                                    if (int_1 < 11)
                                    {
                                        // Reset so that a sender other than the two lineup lists
                                        // leaves string_1 empty, which matches none of the
                                        // position labels tested below.
                                        string_1 = "";

                                        #region FindReplace
                                        // The role search needs the lineup views. For any other
                                        // sender this region does nothing, and the bench-pull
                                        // fallback after it decides the result.
                                        if ((sender == FirstTeamPlayersList) || (sender == ClubPlayerList))
                                        {
                                            lv3 = leagueListView;
                                            lv4 = FirstTeamPlayersList;

                                            if (sender == ClubPlayerList)
                                            {
                                                lv3 = kitListView;
                                                lv4 = ClubPlayerList;
                                            }

                                            // Reads the starter's position label from the label
                                            // view at the same row index as the squad slot. Each
                                            // test below compares it against one label or a pair
                                            // of labels.
                                            string_1 = lv3.Items[int_1].Text;

                                            // Scans candidate rows from 11 up to the row count of
                                            // the label view, while indexing the player view lv4.
                                            // Both views must have at least that many rows.
                                            for (choose_number = 11; choose_number < lv3.Items.Count; ++choose_number)
                                            {
                                                // Rows whose text is "..." are skipped, so they are
                                                // never chosen as a replacement.
                                                if (lv4.Items[choose_number].Text != "...")
                                                {
                                                    // A GK label accepts only a candidate with the GK
                                                    // flag. The candidate's SubItems[4] text is
                                                    // converted to an int and used as an index into
                                                    // _ListOfPlayers, so that column must hold a valid
                                                    // numeric index. Convert.ToInt32 throws on
                                                    // non-numeric text.
                                                    if (string_1 == "GK")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].GK)
                                                        {
                                                            continue;
                                                        }

                                                        // This is the same swap-then-save order used by the
                                                        // label-prefix path, applied to the player view lv4
                                                        // at the candidate row choose_number.
                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        // Clears the removed id from all 32 slots before the
                                                        // shift. The clear uses 32 even though the shift
                                                        // below is bounded by _TYM_narodak_pocetHracu.
                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        // The national shift stops at
                                                        // _TYM_narodak_pocetHracu - 1 rather than 31. For
                                                        // example, with a count of 23 and choose_number =
                                                        // 12, slots 13–22 move to 12–21 and slot 22 is
                                                        // zeroed when IndexCounselors reaches 21.
                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        // The first suitable candidate ends the scan. The
                                                        // remaining label tests are not reached for this
                                                        // slot.
                                                        break;
                                                    }

                                                    // An SW or CB label accepts a candidate flagged CB
                                                    // or SWP. A candidate with neither flag makes the
                                                    // loop continue to the next row.
                                                    if (string_1 == "SW" || string_1 == "CB")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CB && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SWP)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // An SB label accepts a candidate flagged LB or RB.
                                                    // The swap, clear and shift that follow repeat the
                                                    // GK case.
                                                    if (string_1 == "SB")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LB && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RB)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // An SM label accepts any of LMF, RMF, LWF or RWF.
                                                    // This is the widest flag set of any label here.
                                                    if (string_1 == "SM")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RWF)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // In the national branch, WF accepts the same four
                                                    // flags as SM (LMF, RMF, LWF, RWF). The club branch
                                                    // below accepts fewer.
                                                    if (string_1 == "WF")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RWF)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // A DM label accepts a candidate flagged CMF or DMF.
                                                    // Candidates flagged only AM are not accepted here,
                                                    // though the CM test below accepts them.
                                                    if (string_1 == "DM")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].DMF)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // A CM label accepts CMF, AM or DMF, so it covers
                                                    // both neighbouring midfield roles.
                                                    if (string_1 == "CM")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].AM && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].DMF)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // An AM label accepts AM, SS or CMF. SS lets a
                                                    // forward fill an attacking-midfield starter slot.
                                                    if (string_1 == "AM")
                                                    {
                                                        if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].AM && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SS && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF)
                                                        {
                                                            continue;
                                                        }

                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__1 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                            if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }

                                                    // SS and CF accept SS, LWF or CF. This test is
                                                    // written as a positive if without continue, so a
                                                    // candidate that fails it just reaches the end of
                                                    // the loop body and the scan moves to the next row.
                                                    // A label outside every tested set never produces a
                                                    // swap.
                                                    if ((string_1 == "SS") || (string_1 == "CF"))
                                                        if (_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CF)
                                                        {
                                                            SwapListItems(choose_number, int_1, lv4);
                                                            SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                            int_1__1 = false;

                                                            for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                                if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                                {
                                                                    string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                    string_j.cislaNaDresech[IndexCounselors] = 0;
                                                                }

                                                            for (IndexCounselors = choose_number; IndexCounselors < (_TYM_narodak_pocetHracu - 1); ++IndexCounselors)
                                                                if (IndexCounselors == _TYM_narodak_pocetHracu - 2)
                                                                {
                                                                    string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                    string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                    string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                                    string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                                }
                                                                else
                                                                {
                                                                    string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                    string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                }

                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                        #endregion
                                    }

                                    // When neither search made a swap, only the array is edited
                                    // and the list views are left as they are. The refresh after
                                    // the branches rebuilds them.
                                    if (int_1__1)
                                        if (int_1 < 11)
                                        {
                                            // Pulls the last non-empty entry among slots 31 down
                                            // to 11 into the starter slot and clears its old
                                            // position. For example, if slots 11–17 are filled and
                                            // slot 17 is the last, slot 17 moves into the starter
                                            // slot and becomes zero. If slots 11–31 are all zero,
                                            // nothing moves and the starter slot keeps its id.
                                            for (int_1_player = 31; int_1_player >= 11; int_1_player--)
                                                if (string_j.seznamHracuArray2[int_1_player] != 0)
                                                {
                                                    string_j.seznamHracuArray2[int_1] = string_j.seznamHracuArray2[int_1_player];
                                                    string_j.cislaNaDresech[int_1] = string_j.cislaNaDresech[int_1_player];
                                                    string_j.seznamHracuArray2[int_1_player] = 0L;
                                                    string_j.cislaNaDresech[int_1_player] = 0;
                                                    break;
                                                }
                                        }
                                        else
                                        {
                                            // A non-starting national slot is removed outright. It
                                            // is zeroed and the rest of the sized squad moves down
                                            // to fill it.
                                            string_j.seznamHracuArray2[int_1] = 0L;
                                            string_j.cislaNaDresech[int_1] = 0;

                                            // Bounded by _TYM_narodak_pocetHracu, as in the role
                                            // search. For example, with a count of 23 and int_1 =
                                            // 15, slots 16–22 move to 15–21 and slot 22 is zeroed.
                                            for (int_1_player = int_1; int_1_player < (_TYM_narodak_pocetHracu - 1); ++int_1_player)
                                                if (int_1_player == _TYM_narodak_pocetHracu - 2)
                                                {
                                                    string_j.seznamHracuArray2[int_1_player] = string_j.seznamHracuArray2[int_1_player + 1];
                                                    string_j.cislaNaDresech[int_1_player] = string_j.cislaNaDresech[int_1_player + 1];
                                                    string_j.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0L;
                                                    string_j.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                                }
                                                else
                                                {
                                                    string_j.seznamHracuArray2[int_1_player] = string_j.seznamHracuArray2[int_1_player + 1];
                                                    string_j.cislaNaDresech[int_1_player] = string_j.cislaNaDresech[int_1_player + 1];
                                                }
                                        }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown when countPlayers is at or below the national minimum. The return
                        // skips the view refresh and the club-name cleanup at the end.
                        MessageBox.Show("Player(s) can't be removed from National or Special team [only replaced] or count of player is too small.");
                        return;
                    }
                }
                else
                {
                    // The non-national branch has no minimum squad check, so removal always
                    // proceeds when the id is found. This flag plays the same role as int_1__1.
                    bool int_1__2 = true;

                    // Non-national squads are always scanned as 32 slots. As in the national
                    // branch, the loop keeps going after a match.
                    for (int_1 = 0; int_1 < 32; int_1++)
                    {
                        if (string_j.seznamHracuArray2[int_1] == longIdPlayers)
                        {
                            // This is the same starter-and-lineup-sender condition as the national
                            // branch. What differs below are the fixed 31/32 bounds and the
                            // slightly different fallbacks.
                            if ((int_1 < 11) && ((sender == FirstTeamPlayersList) || (sender == ClubPlayerList)))
                            {
                                lv1 = leagueListView;
                                lv2 = FirstTeamPlayersList;

                                if (sender == ClubPlayerList)
                                {
                                    lv1 = kitListView;
                                    lv2 = ClubPlayerList;
                                }

                                // Label-prefix search over rows 11 onward of the label view. The
                                // first row whose text begins with the starter's label is
                                // exchanged with the starter row.
                                for (int var_int_2 = 11; var_int_2 < lv1.Items.Count; var_int_2++)
                                    if (lv1.Items[var_int_2].Text.StartsWith(lv1.Items[int_1].Text))
                                    {
                                        SwapListItems(var_int_2, int_1, lv2);
                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv2);

                                        int_1__2 = false;

                                        for (var_int = 0; var_int < 32; ++var_int)
                                            if (string_j.seznamHracuArray2[var_int] == longIdPlayers)
                                            {
                                                string_j.seznamHracuArray2[var_int] = 0;
                                                string_j.cislaNaDresech[var_int] = 0;
                                            }

                                        // Moves slots after the exchanged row down by one and
                                        // zeroes slot 31. For example, var_int_2 = 20 shifts slots
                                        // 21–31 to 20–30.
                                        for (var_int = var_int_2; var_int < 31; ++var_int)
                                            if (var_int == 30)
                                            {
                                                string_j.seznamHracuArray2[var_int] = string_j.seznamHracuArray2[var_int + 1];
                                                string_j.cislaNaDresech[var_int] = string_j.cislaNaDresech[var_int + 1];
                                                string_j.seznamHracuArray2[31] = 0L;
                                                string_j.cislaNaDresech[31] = 0;
                                            }
                                            else
                                            {
                                                string_j.seznamHracuArray2[var_int] = string_j.seznamHracuArray2[var_int + 1];
                                                string_j.cislaNaDresech[var_int] = string_j.cislaNaDresech[var_int + 1];
                                            }

                                        break;
                                    }
                            }

                            // Reached when no label-prefix swap happened for this slot.
                            if (int_1__2)
                            {
                                if (int_1 < 11)
                                {
                                    string_1 = "";

                                    #region DoubleReplace
                                    // As in the national branch, only the two lineup list views
                                    // enable the role search. string_1 stays empty for any other
                                    // sender.
                                    if ((sender == FirstTeamPlayersList) || (sender == ClubPlayerList))
                                    {
                                        lv3 = leagueListView;
                                        lv4 = FirstTeamPlayersList;

                                        if (sender == ClubPlayerList)
                                        {
                                            lv3 = kitListView;
                                            lv4 = ClubPlayerList;
                                        }

                                        // The starter's label is read from the same row index as
                                        // the squad slot, and all label tests below compare
                                        // against it.
                                        string_1 = lv3.Items[int_1].Text;

                                        // The candidate scan is bounded by the label view's row
                                        // count and indexes the player view. Rows showing "..."
                                        // are passed over.
                                        for (choose_number = 11; choose_number < lv3.Items.Count; ++choose_number)
                                        {
                                            if (lv4.Items[choose_number].Text != "...")
                                            {
                                                if (string_1 == "GK")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].GK)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    // In non-national teams the shift after a role swap
                                                    // always runs to slot 31, whatever the real squad
                                                    // size. Every later role branch here uses the same
                                                    // bound.
                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "SW" || string_1 == "CB")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CB && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SWP)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "SB")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LB && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RB)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "SM")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].RWF)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                // In non-national teams WF accepts only LMF or LWF.
                                                // So a candidate flagged only RMF or RWF is not
                                                // chosen here, though it would be for SM or in the
                                                // national branch.
                                                if (string_1 == "WF")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "DM")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].DMF)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "CM")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].AM && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].DMF)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                if (string_1 == "AM")
                                                {
                                                    if (!_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].AM && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SS && !_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CMF)
                                                    {
                                                        continue;
                                                    }

                                                    SwapListItems(choose_number, int_1, lv4);
                                                    SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                    int_1__2 = false;

                                                    for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                        if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                            string_j.cislaNaDresech[IndexCounselors] = 0;
                                                        }

                                                    for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                        if (IndexCounselors == 30)
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            string_j.seznamHracuArray2[31] = 0L;
                                                            string_j.cislaNaDresech[31] = 0;
                                                        }
                                                        else
                                                        {
                                                            string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                            string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                        }

                                                    break;
                                                }

                                                // The forward test accepts SS, LWF or CF. A failing
                                                // candidate reaches the end of the loop body without
                                                // continue.
                                                if ((string_1 == "SS") || (string_1 == "CF"))
                                                    if (_ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].SS || _ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].LWF || _ListOfPlayers[Convert.ToInt32(lv4.Items[choose_number].SubItems[4].Text)].CF)
                                                    {
                                                        SwapListItems(choose_number, int_1, lv4);
                                                        SaveTeamOrder(counselorsComboBox.SelectedIndex, lv4);

                                                        int_1__2 = false;

                                                        for (IndexCounselors = 0; IndexCounselors < 32; ++IndexCounselors)
                                                            if (string_j.seznamHracuArray2[IndexCounselors] == longIdPlayers)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = 0;
                                                                string_j.cislaNaDresech[IndexCounselors] = 0;
                                                            }

                                                        for (IndexCounselors = choose_number; IndexCounselors < 31; ++IndexCounselors)
                                                            if (IndexCounselors == 30)
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                                string_j.seznamHracuArray2[31] = 0L;
                                                                string_j.cislaNaDresech[31] = 0;
                                                            }
                                                            else
                                                            {
                                                                string_j.seznamHracuArray2[IndexCounselors] = string_j.seznamHracuArray2[IndexCounselors + 1];
                                                                string_j.cislaNaDresech[IndexCounselors] = string_j.cislaNaDresech[IndexCounselors + 1];
                                                            }

                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                    #endregion
                                }

                                // Array-only fallback for a slot the two searches did not fill.
                                if (int_1__2)
                                    if (int_1 < 11)
                                    {
                                        // This search runs down to slot 0, not 11. If no slot
                                        // above int_1 is filled, the last non-empty slot is int_1
                                        // itself. It is copied onto itself and then zeroed, so the
                                        // player is removed without a replacement. For example,
                                        // with slots 0–5 filled and int_1 = 5, slot 5 ends up
                                        // zero.
                                        for (int_1_player = 31; int_1_player >= 0; int_1_player--)
                                            if (string_j.seznamHracuArray2[int_1_player] != 0)
                                            {
                                                string_j.seznamHracuArray2[int_1] = string_j.seznamHracuArray2[int_1_player];
                                                string_j.cislaNaDresech[int_1] = string_j.cislaNaDresech[int_1_player];
                                                string_j.seznamHracuArray2[int_1_player] = 0L;
                                                string_j.cislaNaDresech[int_1_player] = 0;
                                                break;
                                            }
                                    }
                                    else
                                    {
                                        // A non-starting slot is zeroed, and slots int_1 + 1 to 31
                                        // move down by one with slot 31 cleared at the end.
                                        string_j.seznamHracuArray2[int_1] = 0L;
                                        string_j.cislaNaDresech[int_1] = 0;

                                        // For example, int_1 = 25 moves slots 26–31 to 25–30, and
                                        // slot 31 is zeroed when int_1_player reaches 30.
                                        for (int_1_player = int_1; int_1_player < 31; ++int_1_player)
                                            if (int_1_player == 30)
                                            {
                                                string_j.seznamHracuArray2[int_1_player] = string_j.seznamHracuArray2[int_1_player + 1];
                                                string_j.cislaNaDresech[int_1_player] = string_j.cislaNaDresech[int_1_player + 1];
                                                string_j.seznamHracuArray2[31] = 0L;
                                                string_j.cislaNaDresech[31] = 0;
                                            }
                                            else
                                            {
                                                string_j.seznamHracuArray2[int_1_player] = string_j.seznamHracuArray2[int_1_player + 1];
                                                string_j.cislaNaDresech[int_1_player] = string_j.cislaNaDresech[int_1_player + 1];
                                            }
                                    }
                            }
                        }
                    }
                }

                // Both team combo handlers are re-run with the forwarded event args. This rebuilds
                // the views from the edited arrays, including the case where only the array was
                // changed.
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, j);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, j);

                // The player list is rebuilt only when the national combo shows one of these two
                // exact texts. Any other selection in that combo is left as it was.
                if ((NationalTeamCombo.Text == "Free Agents") || (NationalTeamCombo.Text == "Free Players (with national)"))
                    RefreshPlayerList(NationalTeamCombo, j);

                // shirtNumber is used here only as an index into _ListOfPlayers while looking for
                // the player whose Id equals the removed id.
                for (shirtNumber = 0; shirtNumber < _ListOfPlayers.Count; shirtNumber++)
                    if (_ListOfPlayers[shirtNumber].Id == longIdPlayers)
                    {
                        // The team name is removed from ClubName2 when it appears anywhere in it
                        // as a substring. The separator forms "name + " and " + name" are tried
                        // first so no stray separator is left. For example, "A + B" with team B
                        // becomes "A".
                        if (_ListOfPlayers[shirtNumber].ClubName2.Contains(counselorsComboBox.Text))
                        {
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Replace(counselorsComboBox.Text + " + ", "");
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Replace(" + " + counselorsComboBox.Text, "");
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Replace(counselorsComboBox.Text, "");
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Trim();
                            // This cleans up comma lists after the bare name is removed. For
                            // example, "A, B, C" with team B becomes "A, , C" and then "A, C". The
                            // final Trim then removes any leading or trailing commas and spaces.
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Replace(", ,", ",");
                            _ListOfPlayers[shirtNumber].ClubName2 = _ListOfPlayers[shirtNumber].ClubName2.Trim(new char[] { ',', ' ' });
                            clubNameBox.Text = _ListOfPlayers[shirtNumber].ClubName2;
                            // Once ClubName2 has been edited, this break leaves the player loop,
                            // so klubNarodak is not touched in the same call.
                            break;
                        }

                        // klubNarodak is checked only when ClubName2 did not contain the team
                        // name. It gets the same separator and comma cleanup, and the result is
                        // shown in clubNationalityBox.
                        if (_ListOfPlayers[shirtNumber].klubNarodak.Contains(counselorsComboBox.Text))
                        {
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Replace(counselorsComboBox.Text + " + ", "");
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Replace(" + " + counselorsComboBox.Text, "");
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Replace(counselorsComboBox.Text, "");
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Trim();
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Replace(", ,", ",");
                            _ListOfPlayers[shirtNumber].klubNarodak = _ListOfPlayers[shirtNumber].klubNarodak.Trim(new char[] { ',', ' ' });
                            clubNationalityBox.Text = _ListOfPlayers[shirtNumber].klubNarodak;
                        }

                        // Only the first player with a matching Id is handled, whether or not
                        // either string contained the team name.
                        break;
                    }
            }
        }
    }
}
