/*
 * Edits an eleven-slot lineup held in parallel arrays (activeXs, activeYs, attackArrows,
 * defenceArrows, attackExtras, positions) and keeps the rows of playerList in step with it. A
 * formation is loaded either from the semicolon-separated file at KonfiguracniSoubory.Formace or
 * from currentTeam, and the label, panel and combo refresh helpers then redraw it. Clicks on the
 * coloured bit and style panels write the attack bitmask and defence count of the selected slot.
 * helpLabel1 holds that slot's index, and a value of 11 or more blocks every slot edit. The
 * remaining methods highlight, sort and auto-fill playerList rows, treating rows 0–10 as the
 * starting slots and "..." rows as empty.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using editor.Data;

namespace FormationEditor
{
    internal partial class LineupEditorForm : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// Loads the formation named by the two combos into the slot arrays, redraws it, then syncs
        /// the panels and position combo for the selected slot. Choosing "Current" copies the slots
        /// from currentTeam instead of reading the file.
        /// </summary>
        private void HandleFormationChanged(object sender, EventArgs e)
        {
            // Any other entry is looked up in the formation file by the key
            // formationListCombo.Text + " " + formationNameCombo.Text, which must equal the fourth
            // field of a line exactly.
            if (formationListCombo.Text != "Current")
            {
                // When the file is missing, only the message below is shown. The slot arrays keep
                // their old values, and the selected-slot sync at the end of the method still
                // runs.
                if (File.Exists(KonfiguracniSoubory.Formace))
                {
                    try
                    {
                        // The file is decoded as Windows code page 1250, so the key text in
                        // fields[3] is compared after that decoding.
                        using (var streamReader = new StreamReader(KonfiguracniSoubory.Formace, Encoding.GetEncoding(1250)))
                        {
                            // The loop does not stop at the first match. Every matching line is
                            // applied in turn, so when the same key appears on two lines the later
                            // line wins.
                            while (!streamReader.EndOfStream)
                            {
                                string text = streamReader.ReadLine();
                                // String.Split keeps empty fields, so a line such as ";;;" still
                                // yields four fields and reaches the key comparison.
                                string[] fields = text.Split(new char[]
                                {
                                    ';'
                                });
                                // A usable line has exactly four ';' fields: coordinates, roles,
                                // arrows and key. Lines with any other field count, or with a
                                // different key, are skipped without a message.
                                if (fields.Length == 4 && fields[3] == formationListCombo.Text + " " + formationNameCombo.Text)
                                {
                                    // The first three fields are ',' lists read by position, one
                                    // entry per slot. A list shorter than the loops below need
                                    // throws IndexOutOfRangeException, which ends up in the catch.
                                    string[] coordinates = fields[0].Split(new char[]
                                    {
                                        ','
                                    });
                                    // Role entries are converted to integers and stored as they
                                    // are in activeXs; GetPositionName and PositionNameToIndex
                                    // translate between these numbers and combo text.
                                    string[] roles = fields[1].Split(new char[]
                                    {
                                        ','
                                    });
                                    string[] arrows = fields[2].Split(new char[]
                                    {
                                        ','
                                    });
                                    // Roles and arrows are read for all eleven slots. Each arrow
                                    // entry holds three '.'-separated integers (attack, defence,
                                    // extra), e.g. "18.1.0" gives attackArrows 18, defenceArrows 1
                                    // and attackExtras 0.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        // Convert.ToInt32 throws FormatException on non-numeric
                                        // text. Slots earlier in the loop have already been
                                        // overwritten by then, so a bad line can leave the arrays
                                        // partly from the new formation and partly from the old
                                        // one.
                                        activeXs[i] = Convert.ToInt32(roles[i]);
                                        string[] arrowParts = arrows[i].Split(new char[]
                                        {
                                            '.'
                                        });
                                        // Only the first three '.' parts are read. A fourth part
                                        // would be ignored, and fewer than three throws
                                        // IndexOutOfRangeException.
                                        attackArrows[i] = Convert.ToInt32(arrowParts[0]);
                                        defenceArrows[i] = Convert.ToInt32(arrowParts[1]);
                                        attackExtras[i] = Convert.ToInt32(arrowParts[2]);
                                    }
                                    // Coordinates are read for ten rows, j from 0 to 9, so row 10
                                    // of positions keeps whatever value it held before this load.
                                    for (int j = 0; j < 10; j++)
                                    {
                                        string[] coordinateParts = coordinates[j].Split(new char[]
                                        {
                                            '.'
                                        });
                                        // File coordinates are stored at half scale and doubled
                                        // here, e.g. "40.25" gives positions[j, 0] = 80 and
                                        // positions[j, 1] = 50.
                                        positions[j, 0] = Convert.ToInt32(coordinateParts[0]) * 2;
                                        positions[j, 1] = Convert.ToInt32(coordinateParts[1]) * 2;
                                    }
                                }
                            }
                        }
                        // The redraw runs after the whole file has been scanned, even when no line
                        // matched. It is skipped when an exception leaves the try block, so the
                        // screen may then not show partly updated arrays.
                        RefreshPositionLabels();
                        PositionPlayerPanels();
                        PopulateCbOverlapOptions();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // The message is shown and the exception goes no further.
                    }
                }
                else
                {
                    MessageBox.Show("file with formations does not exist");
                }
            }
            else
            {
                // The "Current" entry copies all eleven slots from currentTeam's fNormal_ arrays,
                // including row 10 of positions. attackExtras is not written on this path and
                // keeps its previous values.
                for (int k = 0; k < 11; k++)
                {
                    positions[k, 0] = currentTeam.fNormal_souradnice[k, 0];
                    positions[k, 1] = currentTeam.fNormal_souradnice[k, 1];
                    activeXs[k] = currentTeam.fNormal_roleNaHristi[k];
                    attackArrows[k] = currentTeam.fNormal_sipkyAttack[k];
                    defenceArrows[k] = currentTeam.fNormal_sipkyDeffence[k];
                }
                RefreshPositionLabels();
                PositionPlayerPanels();
                PopulateCbOverlapOptions();
            }
            // Convert.ToInt32 throws FormatException if helpLabel1 holds non-numeric text. A slot
            // index below 11 refreshes the flags, markers and combo from the freshly loaded
            // arrays, while 11 or more leaves them as they were.
            if (Convert.ToInt32(helpLabel1.Text) < 11)
            {
                HighlightPositionFlags(attackArrows[Convert.ToInt32(helpLabel1.Text)]);
                SetMarkerColors(defenceArrows[Convert.ToInt32(helpLabel1.Text)]);
                // GetPositionName turns the stored role number back into combo text;
                // ApplyRoleChoice uses PositionNameToIndex for the reverse direction.
                positionCombo.Text = GetPositionName(activeXs[Convert.ToInt32(helpLabel1.Text)]);
            }
        }
        /// <summary>
        /// Toggles one of the eight bit panels for the selected slot and stores the resulting
        /// bitmask as that slot's attackArrows value, with at most two panels yellow at a time.
        /// </summary>
        private void ToggleBitPanel(object sender, MouseEventArgs e)
        {
            // With no slot selected (index 11 or more), the click neither recolours the panel nor
            // writes anything.
            if (Convert.ToInt32(helpLabel1.Text) < 11)
            {
                // A yellow panel can always be turned off, so the two-panel limit below never
                // blocks a deselection.
                if (((Panel)sender).BackColor == Color.Yellow)
                {
                    ((Panel)sender).BackColor = Color.Empty;
                }
                else
                {
                    // When two panels are already yellow, a third click returns before the bitmask
                    // is recomputed, leaving both the panel and attackArrows unchanged.
                    int count = CountSelectedBitPanels();
                    if (count >= 2)
                    {
                        return;
                    }
                    ((Panel)sender).BackColor = Color.Yellow;
                }
                // The value is rebuilt from all eight panels rather than adjusted by this panel's
                // weight alone, e.g. panelBit2 and panelBit16 yellow gives 2 + 16 = 18.
                attackArrows[Convert.ToInt32(helpLabel1.Text)] = ComputeBitmask();
            }
        }
        /// <summary>
        /// Counts the yellow bit panels so that ToggleBitPanel can cap the selection at two. It
        /// tests the same eight panels that ComputeBitmask weights, so the two methods must change
        /// together.
        /// </summary>
        private int CountSelectedBitPanels()
        {
            int count = 0;
            if (panelBit1.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit2.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit4.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit8.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit16.BackColor == Color.Yellow)
            {
                count++;
            }
            // panelBit32 stands in the position between panelBit16 and panelBit64 and carries
            // weight 32 in ComputeBitmask.
            if (panelBit32.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit64.BackColor == Color.Yellow)
            {
                count++;
            }
            if (panelBit128.BackColor == Color.Yellow)
            {
                count++;
            }
            return count;
        }
        /// <summary>
        /// Left style-panel click. It turns panelStyle4 red when it is off. When panelStyle4 is
        /// red, it clears both panels if panelStyle3 is also red and otherwise clears panelStyle4
        /// alone. Trace (3, 4): (off, off) → (off, on) → (off, off), and (on, on) → (off, off).
        /// </summary>
        private void ToggleLeftRedPanel(object sender, MouseEventArgs e)
        {
            // As with the bit panels, the style panels do nothing unless helpLabel1 holds a slot
            // index below 11.
            if (Convert.ToInt32(helpLabel1.Text) < 11)
            {
                if (panelStyle4.BackColor != Color.Red)
                {
                    panelStyle4.BackColor = Color.Red;
                }
                else
                {
                    if (panelStyle3.BackColor == Color.Red && panelStyle4.BackColor == Color.Red)
                    {
                        // This chained assignment gives both panels Color.Empty in one statement,
                        // which makes the stored defence count 2.
                        panelStyle4.BackColor = (panelStyle3.BackColor = Color.Empty);
                    }
                    else
                    {
                        if (panelStyle4.BackColor == Color.Red)
                        {
                            if (panelStyle3.BackColor == Color.Red)
                            {
                                return;
                            }
                            panelStyle4.BackColor = Color.Empty;
                        }
                    }
                }
                // The stored value counts the panels that are not red: 2 means none, 1 means one,
                // 0 means both. It does not record which panel is red.
                defenceArrows[Convert.ToInt32(helpLabel1.Text)] = CountFreeRedPanels();
            }
        }
        /// <summary>
        /// Right style-panel click. It clears panelStyle3 if it is red. Otherwise it turns
        /// panelStyle3 red beside an already red panelStyle4, or turns both red when neither was.
        /// Trace (3, 4): (off, off) → (on, on) → (off, on) → (on, on).
        /// </summary>
        private void ToggleRightRedPanel(object sender, MouseEventArgs e)
        {
            if (Convert.ToInt32(helpLabel1.Text) < 11)
            {
                if (panelStyle3.BackColor == Color.Red)
                {
                    panelStyle3.BackColor = Color.Empty;
                }
                else
                {
                    // Taken together, the left and right handlers never move into the state where
                    // panelStyle3 is red and panelStyle4 is not. A count of 1 reached through
                    // these clicks therefore always means panelStyle4 alone is red.
                    if (panelStyle3.BackColor != Color.Red && panelStyle4.BackColor == Color.Red)
                    {
                        panelStyle3.BackColor = Color.Red;
                    }
                    else
                    {
                        if (panelStyle3.BackColor != Color.Red && panelStyle4.BackColor != Color.Red)
                        {
                            // Both panels turn red at once, which takes the defence count straight
                            // from 2 to 0.
                            panelStyle4.BackColor = (panelStyle3.BackColor = Color.Red);
                        }
                    }
                }
                defenceArrows[Convert.ToInt32(helpLabel1.Text)] = CountFreeRedPanels();
            }
        }
        /// <summary>
        /// Adds the weights 1, 2, 4 … 128 of the yellow panels. All eight together would give 255,
        /// but with the two-panel cap in ToggleBitPanel the largest value stored is 64 + 128 = 192.
        /// </summary>
        private int ComputeBitmask()
        {
            int mask = 0;
            if (panelBit1.BackColor == Color.Yellow)
            {
                mask++;
            }
            if (panelBit2.BackColor == Color.Yellow)
            {
                mask += 2;
            }
            if (panelBit4.BackColor == Color.Yellow)
            {
                mask += 4;
            }
            if (panelBit8.BackColor == Color.Yellow)
            {
                mask += 8;
            }
            if (panelBit16.BackColor == Color.Yellow)
            {
                mask += 16;
            }
            if (panelBit32.BackColor == Color.Yellow)
            {
                mask += 32;
            }
            if (panelBit64.BackColor == Color.Yellow)
            {
                mask += 64;
            }
            if (panelBit128.BackColor == Color.Yellow)
            {
                mask += 128;
            }
            return mask;
        }
        /// <summary>
        /// Starts at 2 and subtracts one for each red style panel, so the result is always 0, 1 or
        /// 2.
        /// </summary>
        private int CountFreeRedPanels()
        {
            int count = 2;
            if (panelStyle3.BackColor == Color.Red)
            {
                count--;
            }
            if (panelStyle4.BackColor == Color.Red)
            {
                count--;
            }
            return count;
        }
        /// <summary>
        /// Writes the role chosen in positionCombo into activeXs for the selected slot, then
        /// refreshes the labels and overlap options that depend on roles. Nothing is written unless
        /// confirmedLabel's text is exactly "ano", so changes made while it holds other text leave
        /// activeXs alone.
        /// </summary>
        private void ApplyRoleChoice(object sender, EventArgs e)
        {
            if (Convert.ToInt32(helpLabel1.Text) < 11 && confirmedLabel.Text == "ano")
            {
                // The result of PositionNameToIndex is stored as it is, with no check here on its
                // range.
                activeXs[Convert.ToInt32(helpLabel1.Text)] = PositionNameToIndex(positionCombo.Text);
                RefreshPositionLabels();
                PopulateCbOverlapOptions();
            }
        }
        /// <summary>
        /// Stores the selected index of opponentCombo in activeYs for the selected slot, under the
        /// same slot-index and "ano" checks as ApplyRoleChoice.
        /// </summary>
        private void SavePlayerChoice(object sender, EventArgs e)
        {
            if (Convert.ToInt32(helpLabel1.Text) < 11 && confirmedLabel.Text == "ano")
            {
                // SelectedIndex is -1 when the combo has no selection, and that -1 is stored as it
                // is.
                activeYs[Convert.ToInt32(helpLabel1.Text)] = opponentCombo.SelectedIndex;
            }
        }
        /// <summary>
        /// Shades playerList rows for a role in two passes. The first paints light gray where the
        /// player's own flag for the role is set. The second paints dark gray, over any light gray,
        /// where the registered position starts with the role's first two characters. Colours are
        /// only added, so ClearHighlights2 must run first to drop an earlier role's shading.
        /// </summary>
        private void HighlightPlayersByRole(string role)
        {
            // Each branch needs a player index in SubItems[4] other than "-1" and row text other
            // than "...". Role strings map to flags with different names, e.g. "SB(L)" to LB,
            // "SMF(R)" to RMF, "AMF" to AM and "WF(L)" to LWF.
            if (role == "GK")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].GK && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SWP")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].SWP && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "CB")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].CB && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SB(L)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].LB && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SB(R)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].RB && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "DMF")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].DMF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SMF(R)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].RMF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SMF(L)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].LMF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "CMF")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].CMF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "AMF")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].AM && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "WF(R)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].RWF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "WF(L)")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].LWF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "SS")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].SS && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            else if (role == "CF")
            {
                foreach (ListViewItem item in playerList.Items)
                {
                    if (item.Text != "..." && item.SubItems[4].Text != "-1" && editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].CF && item.Text != "...")
                    {
                        item.BackColor = Color.LightGray;
                    }
                }
            }
            // The second pass runs for every role string, including ones with no branch above.
            // Only two characters are compared, so "SB(L)" and "SB(R)" darken the same rows, and a
            // role shorter than two characters throws IndexOutOfRangeException at role[1].
            foreach (ListViewItem item in playerList.Items)
            {
                if (item.Text != "...")
                {
                    // Unlike the first pass, this lookup has no "-1" check. It relies on every row
                    // not shown as "..." carrying a valid index into _ListOfPlayers.
                    if (editor.MainWindow._ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)].RegisteredPosition.StartsWith(string.Concat(role[0].ToString(), role[1].ToString())) && item.Text != "...")
                    {
                        item.BackColor = Color.DarkGray;
                    }
                }
            }
        }
        /// <summary>
        /// Resets the background of every row, removing both shades that HighlightPlayersByRole
        /// sets.
        /// </summary>
        private void ClearHighlights2()
        {
            foreach (ListViewItem listViewItem in playerList.Items)
            {
                listViewItem.BackColor = Color.Empty;
            }
        }
        /// <summary>
        /// The click only runs HighlightListItems; no sorting happens in this handler.
        /// </summary>
        private void OnSortClick(object sender, MouseEventArgs e)
        {
            HighlightListItems();
        }
        /// <summary>
        /// Reorders the filled rows from index 11 on. The best substitute goalkeeper goes to row 11
        /// and the rest are ordered by descending overall rating. Then rows from 11, at most twelve
        /// of them, are ordered by registered position. The index ranges assume the filled rows
        /// form an unbroken block starting at row 11.
        /// </summary>
        private void SortPlayersByPosition()
        {
            // count is the number of non-"..." rows at index 11 or above. The sorts below treat
            // rows 11 to count + 10 as that block.
            int count = 0;
            for (int i = 11; i < playerList.Items.Count; i++)
            {
                if (playerList.Items[i].Text != "...")
                {
                    count++;
                }
            }
            // FindBestSubstituteForPosition returns a row index. Only a result above 0 moves a
            // player into row 11, and 0 or a negative result leaves row 11 as it is.
            int goalkeeper = FindBestSubstituteForPosition("GK");
            if (goalkeeper > 0)
            {
                SwapItemData(goalkeeper, 11);
            }
            // This bubble sort covers rows 12 to count + 10 in count - 1 passes. It swaps
            // neighbours when the upper row's GetOverallRating is lower, so ratings end highest
            // first. Example count = 4: rows 12–14 are sorted and row 11 keeps the goalkeeper.
            for (int j = 12; j < count + 11; j++)
            {
                for (int k = 12; k < count + 10; k++)
                {
                    // Pairs that touch a "..." row are skipped, so a gap inside the block stops
                    // players from crossing it.
                    if (playerList.Items[k].Text != "..." && playerList.Items[k + 1].Text != "...")
                    {
                        if (GetOverallRating(Convert.ToInt32(playerList.Items[k].SubItems[4].Text)) < GetOverallRating(Convert.ToInt32(playerList.Items[k + 1].SubItems[4].Text)))
                        {
                            SwapItemData(k + 1, k);
                        }
                    }
                }
            }
            // Capping count at 12 limits the position sort to rows 11–22, the rows just before
            // index 23 where SortPlayersByRegisteredPosition begins. Filled rows past 22 keep the
            // rating order from the first sort.
            if (count > 12)
            {
                count = 12;
            }
            // The second bubble sort orders rows by ascending ShortCodeToIndex of
            // RegisteredPosition and now includes row 11, so the goalkeeper can move if its code
            // is higher than the next row's. It swaps only on strict greater-than, so players with
            // equal codes keep their rating order.
            for (int l = 11; l < count + 11; l++)
            {
                for (int m = 11; m < count + 10; m++)
                {
                    if (playerList.Items[m].Text != "..." && playerList.Items[m + 1].Text != "...")
                    {
                        if (ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[m].SubItems[4].Text)].RegisteredPosition) > ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[m + 1].SubItems[4].Text)].RegisteredPosition))
                        {
                            SwapItemData(m + 1, m);
                        }
                    }
                }
            }
            playerList.Refresh();
        }
        /// <summary>
        /// Orders the rows from index 23 on by ascending ShortCodeToIndex of registered position
        /// and leaves rows 0–22 untouched.
        /// </summary>
        private void SortPlayersByRegisteredPosition()
        {
            int count = 0;
            for (int i = 23; i < playerList.Items.Count; i++)
            {
                if (playerList.Items[i].Text != "...")
                {
                    count++;
                }
            }
            // The sort makes count passes, one per filled row, which is enough for a contiguous
            // block. Pairs next to a "..." row are skipped, so placeholder rows split the range
            // into pieces that are sorted separately. Equal codes never swap.
            for (int j = 23; j < count + 23; j++)
            {
                for (int k = 23; k < playerList.Items.Count - 1; k++)
                {
                    if (playerList.Items[k].Text != "..." && playerList.Items[k + 1].Text != "...")
                    {
                        if (ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[k].SubItems[4].Text)].RegisteredPosition) > ShortCodeToIndex(editor.MainWindow._ListOfPlayers[Convert.ToInt32(playerList.Items[k + 1].SubItems[4].Text)].RegisteredPosition))
                        {
                            SwapItemData(k + 1, k);
                        }
                    }
                }
            }
            playerList.Refresh();
        }
        /// <summary>
        /// Builds the starting eleven automatically. It pushes "..." rows to the end, then fills
        /// slots 0–10 in two passes from the best candidate for each slot's role label. It then
        /// adjusts the centre backs, fills the lineup, sorts rows 23 onward and finally assigns
        /// set-piece takers, passing sender and e on to AutoAssignSetPieceTakers.
        /// </summary>
        public void AutoAssignPositions(object sender, EventArgs e)
        {
            // A "..." row at k is swapped with k + 1 and met again at k + 1 later in the same
            // pass, so one pass carries it to the bottom. emptyCount passes are therefore enough
            // for every placeholder.
            int emptyCount = 0;
            for (int i = 0; i < playerList.Items.Count; i++)
            {
                if (playerList.Items[i].Text == "...")
                {
                    emptyCount++;
                }
            }
            for (int j = 0; j < emptyCount; j++)
            {
                for (int k = 0; k < playerList.Items.Count - 1; k++)
                {
                    if (playerList.Items[k].Text == "...")
                    {
                        SwapItemData(k + 1, k);
                    }
                }
            }
            playerList.Refresh();
            // First assignment pass over the eleven starting slots. SubItems[3] holds the slot's
            // role label, which is mapped to the shorter code that FindBestStarterForPosition
            // takes, e.g. "SB(L)" to "SBL", "SMF(R)" to "SMR", "WF(L)" to "WFL". Labels with no
            // branch leave the slot unchanged.
            for (int l = 0; l < 11; l++)
            {
                if (playerList.Items[l].SubItems[3].Text == "GK")
                {
                    // Only a result above 0 is used in this branch and in all the others; 0 or a
                    // negative result leaves slot l as it is.
                    int candidate = FindBestStarterForPosition("GK");
                    if (candidate > 0)
                    {
                        SwapItemData(candidate, l);
                        // A filled slot gets "ano" in SubItems[6]. After the pass, every row's
                        // marker is reset to "ne".
                        playerList.Items[l].SubItems[6].Text = "ano";
                    }
                }
                else
                {
                    if (playerList.Items[l].SubItems[3].Text == "SWP")
                    {
                        int candidate = FindBestStarterForPosition("SWP");
                        if (candidate > 0)
                        {
                            SwapItemData(candidate, l);
                            playerList.Items[l].SubItems[6].Text = "ano";
                        }
                    }
                    else
                    {
                        if (playerList.Items[l].SubItems[3].Text == "CB")
                        {
                            int candidate = FindBestStarterForPosition("CB");
                            if (candidate > 0)
                            {
                                SwapItemData(candidate, l);
                                playerList.Items[l].SubItems[6].Text = "ano";
                            }
                        }
                        else
                        {
                            if (playerList.Items[l].SubItems[3].Text == "SB(L)")
                            {
                                int candidate = FindBestStarterForPosition("SBL");
                                if (candidate > 0)
                                {
                                    SwapItemData(candidate, l);
                                    playerList.Items[l].SubItems[6].Text = "ano";
                                }
                            }
                            else
                            {
                                if (playerList.Items[l].SubItems[3].Text == "SB(R)")
                                {
                                    int candidate = FindBestStarterForPosition("SBR");
                                    if (candidate > 0)
                                    {
                                        SwapItemData(candidate, l);
                                        playerList.Items[l].SubItems[6].Text = "ano";
                                    }
                                }
                                else
                                {
                                    if (playerList.Items[l].SubItems[3].Text == "WB(L)")
                                    {
                                        int candidate = FindBestStarterForPosition("WBL");
                                        if (candidate > 0)
                                        {
                                            SwapItemData(candidate, l);
                                            playerList.Items[l].SubItems[6].Text = "ano";
                                        }
                                    }
                                    else
                                    {
                                        if (playerList.Items[l].SubItems[3].Text == "WB(R)")
                                        {
                                            int candidate = FindBestStarterForPosition("WBR");
                                            if (candidate > 0)
                                            {
                                                SwapItemData(candidate, l);
                                                playerList.Items[l].SubItems[6].Text = "ano";
                                            }
                                        }
                                        else
                                        {
                                            if (playerList.Items[l].SubItems[3].Text == "DMF")
                                            {
                                                int candidate = FindBestStarterForPosition("DMF");
                                                if (candidate > 0)
                                                {
                                                    SwapItemData(candidate, l);
                                                    playerList.Items[l].SubItems[6].Text = "ano";
                                                }
                                            }
                                            else
                                            {
                                                if (playerList.Items[l].SubItems[3].Text == "AMF")
                                                {
                                                    int candidate = FindBestStarterForPosition("AMF");
                                                    if (candidate > 0)
                                                    {
                                                        SwapItemData(candidate, l);
                                                        playerList.Items[l].SubItems[6].Text = "ano";
                                                    }
                                                }
                                                else
                                                {
                                                    if (playerList.Items[l].SubItems[3].Text == "CMF")
                                                    {
                                                        int candidate = FindBestStarterForPosition("CMF");
                                                        if (candidate > 0)
                                                        {
                                                            SwapItemData(candidate, l);
                                                            playerList.Items[l].SubItems[6].Text = "ano";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (playerList.Items[l].SubItems[3].Text == "SMF(L)")
                                                        {
                                                            int candidate = FindBestStarterForPosition("SML");
                                                            if (candidate > 0)
                                                            {
                                                                SwapItemData(candidate, l);
                                                                playerList.Items[l].SubItems[6].Text = "ano";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (playerList.Items[l].SubItems[3].Text == "SMF(R)")
                                                            {
                                                                int candidate = FindBestStarterForPosition("SMR");
                                                                if (candidate > 0)
                                                                {
                                                                    SwapItemData(candidate, l);
                                                                    playerList.Items[l].SubItems[6].Text = "ano";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (playerList.Items[l].SubItems[3].Text == "WF(L)")
                                                                {
                                                                    int candidate = FindBestStarterForPosition("WFL");
                                                                    if (candidate > 0)
                                                                    {
                                                                        SwapItemData(candidate, l);
                                                                        playerList.Items[l].SubItems[6].Text = "ano";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (playerList.Items[l].SubItems[3].Text == "WF(R)")
                                                                    {
                                                                        int candidate = FindBestStarterForPosition("WFR");
                                                                        if (candidate > 0)
                                                                        {
                                                                            SwapItemData(candidate, l);
                                                                            playerList.Items[l].SubItems[6].Text = "ano";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (playerList.Items[l].SubItems[3].Text == "SS")
                                                                        {
                                                                            int candidate = FindBestStarterForPosition("SS");
                                                                            if (candidate > 0)
                                                                            {
                                                                                SwapItemData(candidate, l);
                                                                                playerList.Items[l].SubItems[6].Text = "ano";
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (playerList.Items[l].SubItems[3].Text == "CF")
                                                                            {
                                                                                int candidate = FindBestStarterForPosition("CF");
                                                                                if (candidate > 0)
                                                                                {
                                                                                    SwapItemData(candidate, l);
                                                                                    playerList.Items[l].SubItems[6].Text = "ano";
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The list is refreshed after each slot, not only at the end of the pass.
                playerList.Refresh();
            }
            playerList.Refresh();
            // Slot labels and position labels are redrawn between the two passes, and all
            // SubItems[6] markers are cleared before the second pass starts.
            UpdateSlotLabels();
            RefreshPositionLabels();
            foreach (ListViewItem listViewItem in playerList.Items)
            {
                listViewItem.SubItems[6].Text = "ne";
            }
            // The second pass uses the same label-to-code mapping and the same "> 0" rule, except
            // that "SWP" has no branch. A SWP slot therefore keeps whatever the first pass gave
            // it.
            for (int m = 0; m < 11; m++)
            {
                if (playerList.Items[m].SubItems[3].Text == "GK")
                {
                    int candidate = FindBestStarterForPosition("GK");
                    if (candidate > 0)
                    {
                        SwapItemData(candidate, m);
                        playerList.Items[m].SubItems[6].Text = "ano";
                    }
                }
                else
                {
                    if (playerList.Items[m].SubItems[3].Text == "CB")
                    {
                        int candidate = FindBestStarterForPosition("CB");
                        if (candidate > 0)
                        {
                            SwapItemData(candidate, m);
                            playerList.Items[m].SubItems[6].Text = "ano";
                        }
                    }
                    else
                    {
                        if (playerList.Items[m].SubItems[3].Text == "SB(L)")
                        {
                            int candidate = FindBestStarterForPosition("SBL");
                            if (candidate > 0)
                            {
                                SwapItemData(candidate, m);
                                playerList.Items[m].SubItems[6].Text = "ano";
                            }
                        }
                        else
                        {
                            if (playerList.Items[m].SubItems[3].Text == "SB(R)")
                            {
                                int candidate = FindBestStarterForPosition("SBR");
                                if (candidate > 0)
                                {
                                    SwapItemData(candidate, m);
                                    playerList.Items[m].SubItems[6].Text = "ano";
                                }
                            }
                            else
                            {
                                if (playerList.Items[m].SubItems[3].Text == "WB(L)")
                                {
                                    int candidate = FindBestStarterForPosition("WBL");
                                    if (candidate > 0)
                                    {
                                        SwapItemData(candidate, m);
                                        playerList.Items[m].SubItems[6].Text = "ano";
                                    }
                                }
                                else
                                {
                                    if (playerList.Items[m].SubItems[3].Text == "WB(R)")
                                    {
                                        int candidate = FindBestStarterForPosition("WBR");
                                        if (candidate > 0)
                                        {
                                            SwapItemData(candidate, m);
                                            playerList.Items[m].SubItems[6].Text = "ano";
                                        }
                                    }
                                    else
                                    {
                                        if (playerList.Items[m].SubItems[3].Text == "DMF")
                                        {
                                            int candidate = FindBestStarterForPosition("DMF");
                                            if (candidate > 0)
                                            {
                                                SwapItemData(candidate, m);
                                                playerList.Items[m].SubItems[6].Text = "ano";
                                            }
                                        }
                                        else
                                        {
                                            if (playerList.Items[m].SubItems[3].Text == "AMF")
                                            {
                                                int candidate = FindBestStarterForPosition("AMF");
                                                if (candidate > 0)
                                                {
                                                    SwapItemData(candidate, m);
                                                    playerList.Items[m].SubItems[6].Text = "ano";
                                                }
                                            }
                                            else
                                            {
                                                if (playerList.Items[m].SubItems[3].Text == "CMF")
                                                {
                                                    int candidate = FindBestStarterForPosition("CMF");
                                                    if (candidate > 0)
                                                    {
                                                        SwapItemData(candidate, m);
                                                        playerList.Items[m].SubItems[6].Text = "ano";
                                                    }
                                                }
                                                else
                                                {
                                                    if (playerList.Items[m].SubItems[3].Text == "SMF(L)")
                                                    {
                                                        int candidate = FindBestStarterForPosition("SML");
                                                        if (candidate > 0)
                                                        {
                                                            SwapItemData(candidate, m);
                                                            playerList.Items[m].SubItems[6].Text = "ano";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (playerList.Items[m].SubItems[3].Text == "SMF(R)")
                                                        {
                                                            int candidate = FindBestStarterForPosition("SMR");
                                                            if (candidate > 0)
                                                            {
                                                                SwapItemData(candidate, m);
                                                                playerList.Items[m].SubItems[6].Text = "ano";
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (playerList.Items[m].SubItems[3].Text == "WF(L)")
                                                            {
                                                                int candidate = FindBestStarterForPosition("WFL");
                                                                if (candidate > 0)
                                                                {
                                                                    SwapItemData(candidate, m);
                                                                    playerList.Items[m].SubItems[6].Text = "ano";
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (playerList.Items[m].SubItems[3].Text == "WF(R)")
                                                                {
                                                                    int candidate = FindBestStarterForPosition("WFR");
                                                                    if (candidate > 0)
                                                                    {
                                                                        SwapItemData(candidate, m);
                                                                        playerList.Items[m].SubItems[6].Text = "ano";
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (playerList.Items[m].SubItems[3].Text == "SS")
                                                                    {
                                                                        int candidate = FindBestStarterForPosition("SS");
                                                                        if (candidate > 0)
                                                                        {
                                                                            SwapItemData(candidate, m);
                                                                            playerList.Items[m].SubItems[6].Text = "ano";
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (playerList.Items[m].SubItems[3].Text == "CF")
                                                                        {
                                                                            int candidate = FindBestStarterForPosition("CF");
                                                                            if (candidate > 0)
                                                                            {
                                                                                SwapItemData(candidate, m);
                                                                                playerList.Items[m].SubItems[6].Text = "ano";
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                playerList.Refresh();
            }
            // When slots 1 and 2 are both labelled CB, their rows are exchanged once through
            // SwapItemData without any rating comparison.
            if (playerList.Items[1].SubItems[3].Text == "CB")
            {
                if (playerList.Items[2].SubItems[3].Text == "CB")
                {
                    SwapItemData(1, 2);
                }
            }
            playerList.Refresh();
            // After the second pass, RefreshComboBoxes runs together with the label redraws, which
            // the refresh between the passes does not do.
            UpdateSlotLabels();
            RefreshComboBoxes();
            RefreshPositionLabels();
            foreach (ListViewItem listViewItem2 in playerList.Items)
            {
                listViewItem2.SubItems[6].Text = "ne";
            }
            // FillStartingLineup is called twice in a row. Rows 23 onward are then ordered by
            // registered position, and rows 0–22 are left as the passes above arranged them.
            FillStartingLineup();
            FillStartingLineup();
            SortPlayersByRegisteredPosition();
            // Setting SelectedIndex to 10 requires fk2Combo to hold at least eleven items;
            // otherwise WinForms throws ArgumentOutOfRangeException before set-piece takers are
            // assigned.
            fk2Combo.SelectedIndex = 10;
            // Set-piece takers are chosen last, once slot assignment, lineup filling and sorting
            // are complete.
            AutoAssignSetPieceTakers(sender, e);
        }
    }
}
