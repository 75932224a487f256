/*
 * Fills a four-column player list from the Players collection according to the category chosen in
 * a combo box. RebuildPlayerList clears the list, suspends redrawing, and picks one branch by
 * exact match on the combo box text. Fixed categories cover name or ability duplicates, an ID
 * range, several kinds of free players and all players; any other text is treated as a nationality
 * code taken from the selected index. Most branches first ask a helper for the number of matching
 * players, allocate an array of that size, fill it in collection order and add it in one call.
 * Each row shows a display name, the ID, the player's six-digit position in Players and the
 * nationality.
 */
namespace SquadEditor {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Resources;
    using Microsoft.Win32;
    
    internal partial class MainForm : Form {
        
        /// <summary>
        /// Its Text chooses the branch in RebuildPlayerList by exact string comparison. For any
        /// text not matched, its SelectedIndex is compared with player nationality, so the item
        /// order in the box has to line up with nationality codes.
        /// </summary>
        private ComboBox CategoryComboBox;
        
        /// <summary>
        /// Receives one row per selected player: the display text, followed by three subitems
        /// holding the ID, the zero-padded index into Players and the nationality.
        /// </summary>
        private ListView playerList2;
        
        /// <summary>
        /// Has the EventHandler signature so it can be wired to control events; sender and e are
        /// not read. The list is rebuilt from scratch on each call, so rows from the previous
        /// category are removed first.
        /// </summary>
        private void RebuildPlayerList(Object sender, EventArgs e) {
            // Clearing runs before BeginUpdate, so only the rows added afterward fall inside the
            // deferred redraw that ends at EndUpdate.
            this.playerList2.Items.Clear();
            // Paired with EndUpdate at the end of the method; each branch falls through to it, so
            // painting resumes whatever category was chosen.
            this.playerList2.BeginUpdate();
            if ((this.CategoryComboBox.Text == "Duplicated?")) {
                // The returned count sizes the array and rows are placed by itemIndex, so it has
                // to equal the number of players whose IsDuplicate is set when the loop below
                // reads it.
                int count = FindNameDuplicates();
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                // Walks Players in order, so rows keep collection order, and i is the value shown
                // in the third column.
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    if (player.IsDuplicate) {
                        items[itemIndex] = new ListViewItem();
                        // Display text fallback: a non-empty Name wins, otherwise Status "Edited"
                        // gives "<edited_ID>", otherwise "<unnamed_ID>". For example, an unnamed
                        // player with Id 345 and Status "Edited" appears as "<edited_345>".
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        // The "000000" format pads the collection index to six digits, so index 42
                        // shows as "000042" and text order of this column matches numeric order
                        // for indexes up to 999999.
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        // itemIndex advances only for matching players, so after the loop it
                        // equals the number of rows built.
                        itemIndex = (itemIndex + 1);
                    }
                }
                // Adds the whole array in one call; it holds one item per matching player.
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "Duplicated? (by abilities)")) {
                // Same pattern as the name check, but the count comes from
                // FindAttributeDuplicates; the loop reads the same IsDuplicate property after this
                // call returns.
                int count = FindAttributeDuplicates();
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    if (player.IsDuplicate) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "ML Young")) {
                // The count sizes the array, so it has to match the players whose Id falls in the
                // half-open range from AutoSaveIntervalMs to TimerIntervalMs that the loop tests.
                int count = CountYoungPlayers();
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // The lower bound is inclusive and the upper exclusive: if the bounds were 100
                    // and 200, Id 100 would be listed and Id 200 would not.
                    if (((player.Id >= AutoSaveIntervalMs) 
                                && (player.Id < TimerIntervalMs))) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" + player.Id) 
                                        + ">");
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "Free Players (with national)")) {
                // Called before the count and the loop, and the loop's filter reads InClub and
                // InNationalTeam.
                RefreshPlayerTeams();
                int count = CountFreeNationalPlayers();
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // A player qualifies only when the Id lies outside all three half-open ranges
                    // (AutoSaveIntervalMs to TimerIntervalMs, DefaultRangeStart to
                    // DefaultRangeEnd, SecondDefaultRangeStart to EndYear), the player has no
                    // club, and the player is in a national team.
                    if ((((player.Id < AutoSaveIntervalMs) 
                                || (player.Id >= TimerIntervalMs)) 
                                && (((player.Id < DefaultRangeStart) 
                                || (player.Id >= DefaultRangeEnd)) 
                                && (((player.Id < SecondDefaultRangeStart) 
                                || (player.Id >= EndYear)) 
                                && ((player.InClub == false) 
                                && (player.InNationalTeam == true)))))) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "Free Agents")) {
                // Called before the count and the loop, and the filter below reads InClub and
                // InNationalTeam.
                RefreshPlayerTeams();
                int count = CountFreeAgents();
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // Uses the same three range exclusions as the previous category, but here the
                    // player must belong to neither a club nor a national team.
                    if ((((player.Id < AutoSaveIntervalMs) 
                                || (player.Id >= TimerIntervalMs)) 
                                && (((player.Id < DefaultRangeStart) 
                                || (player.Id >= DefaultRangeEnd)) 
                                && (((player.Id < SecondDefaultRangeStart) 
                                || (player.Id >= EndYear)) 
                                && ((player.InNationalTeam == false) 
                                && (player.InClub == false)))))) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "Free Players (czech)")) {
                RefreshPlayerTeams();
                // Nationality code 12 is passed to the counter and tested again in the filter; the
                // two literals have to stay equal or the array size and the number of matches
                // diverge.
                int count = CountFreePlayersByNationality(12);
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // Unlike the two categories above, only the AutoSaveIntervalMs to
                    // TimerIntervalMs range is excluded, so IDs in the other two ranges can appear
                    // here.
                    if ((((player.Id < AutoSaveIntervalMs) 
                                || (player.Id >= TimerIntervalMs)) 
                                && ((player.InNationalTeam == false) 
                                && ((player.InClub == false) 
                                && (player.Nationality == 12))))) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "Free Players (slovak)")) {
                RefreshPlayerTeams();
                // Nationality code 19 is passed to the counter and tested again in the filter; the
                // two literals have to stay equal so the array size matches the rows built.
                int count = CountFreePlayersByNationality(19);
                int itemIndex = 0;
                ListViewItem[] items = new ListViewItem[count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // As in the previous category, only the first ID range is excluded, and the
                    // player must have neither a club nor a national team.
                    if ((((player.Id < AutoSaveIntervalMs) 
                                || (player.Id >= TimerIntervalMs)) 
                                && ((player.InNationalTeam == false) 
                                && ((player.InClub == false) 
                                && (player.Nationality == 19))))) {
                        items[itemIndex] = new ListViewItem();
                        if ((player.Name.Length > 0)) {
                            items[itemIndex].Text = player.Name;
                        } else if ((player.Status == "Edited")) {
                            items[itemIndex].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[itemIndex].Text = (("<unnamed_" 
                                        + (player.Id + ">")));
                        }
                        items[itemIndex].SubItems.Add(player.Id.ToString());
                        items[itemIndex].SubItems.Add(i.ToString("000000"));
                        items[itemIndex].SubItems.Add(player.Nationality.ToString());
                        itemIndex = (itemIndex + 1);
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else if ((this.CategoryComboBox.Text == "ALL PLAYERS")) {
                // No filtering here: the array has exactly one slot per player and is indexed by i
                // directly, so no count helper or separate itemIndex is needed.
                ListViewItem[] items = new ListViewItem[Players.Count];
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    items[i] = new ListViewItem();
                    MainForm.PlayerRecord player = Players[i];
                    // Tests for the empty string directly rather than checking Length, which gives
                    // the same text rules as the other branches for any non-null Name.
                    if ((player.Name == "")) {
                        if ((player.Status == "Edited")) {
                            items[i].Text = (("<edited_" + player.Id) 
                                        + ">");
                        } else {
                            items[i].Text = (("<unnamed_" + player.Id) 
                                        + ">");
                        }
                        items[i].SubItems.Add(player.Id.ToString());
                        items[i].SubItems.Add(i.ToString("000000"));
                        items[i].SubItems.Add(player.Nationality.ToString());
                    } else {
                        items[i].Text = player.Name;
                        items[i].SubItems.Add(player.Id.ToString());
                        items[i].SubItems.Add(i.ToString("000000"));
                        items[i].SubItems.Add(player.Nationality.ToString());
                    }
                }
                this.playerList2.Items.AddRange(items);
            } else {
                // Fallback for any combo text not matched above; rows are added one at a time
                // because no match count is computed in advance, while BeginUpdate still defers
                // repainting.
                for (int i = 0; (i < Players.Count); i = (i + 1)) {
                    MainForm.PlayerRecord player = Players[i];
                    // SelectedIndex acts as a nationality code here; when nothing is selected it
                    // is -1, so a row is added only if some player has nationality -1.
                    if ((player.Nationality 
                                == this.CategoryComboBox.SelectedIndex)) {
                        if ((player.Name == "")) {
                            if ((player.Status == "Edited")) {
                                // Builds the row from a four-string array in the same column order
                                // as the other branches: display text, ID, six-digit index,
                                // nationality.
                                this.playerList2.Items.Add(new ListViewItem(new String[] {
                                                (("<edited_" + player.Id) 
                                                + ">"), 
                                                player.Id.ToString(), 
                                                i.ToString("000000"), 
                                                player.Nationality.ToString()}));
                            } else {
                                this.playerList2.Items.Add(new ListViewItem(new String[] {
                                                (("<unnamed_" 
                                                + (player.Id + ">"))), 
                                                player.Id.ToString(), 
                                                i.ToString("000000"), 
                                                player.Nationality.ToString()}));
                            }
                        } else {
                            // A named player shows the Name itself, with the same ID, index and
                            // nationality columns as the placeholder rows above.
                            this.playerList2.Items.Add(new ListViewItem(new String[] {
                                            player.Name, 
                                            player.Id.ToString(), 
                                            i.ToString("000000"), 
                                            player.Nationality.ToString()}));
                        }
                    }
                }
            }
            // Resumes painting after the last row is added, so the rebuilt list is drawn once
            // rather than after every insertion.
            this.playerList2.EndUpdate();
        }
    }
}
