/*
 * Edits to a team in a league editor window are committed back into the codec's team table, the
 * player list is packed into a team's fixed 32-entry arrays, a player's full-list entry is opened,
 * and a team is exported to a file. ApplyTeamEdit first calls BuildSeatTable to pack the player
 * list into the selected team, then stores a clone of that team under the tree item's key. If the
 * team's first kit model index changed, it also refreshes the slot combo-box items for the old and
 * new index.
 */
namespace App.Players {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public sealed partial class LeagueEditorWindow : System.Windows.Window {
        /// <summary>
        /// Does nothing unless a tree item with a non-null Tag is selected. The Tag text is parsed
        /// as the short key of the stored team.
        /// </summary>
        private void ApplyTeamEdit(object sender, RoutedEventArgs e) {
            LeagueEditorWindow.ShortValueFilter filter = new LeagueEditorWindow.ShortValueFilter();
            filter.Owner = this;
            if ((this == null)
                        || (this.TeamTree.SelectedItem == null)
                        || ((this.TeamTree.SelectedItem as TreeViewItem).Tag == null)) {
                return;
            }
            short c = System.Convert.ToInt16((this.TeamTree.SelectedItem as TreeViewItem).Tag.ToString());
            // Packs the current player list into SelectedTeam; a false result means a position
            // slot pool ran out, and then nothing is stored.
            if (!this.BuildSeatTable(((object)(this.DetailsPanel.PlayerList.ItemsSource)) as ObservableCollection<PlayerModel>, -1)) {
                return;
            }
            LeagueEditorWindow main = this;
            this.SelectedTeam.positions = this.DetailsPanel.PlayerField.Positions;
            this.SelectedTeam.e_name[this.OptionLanguage] = this.DetailsPanel.NameTextBox.Text;
            filter.valueCode = (this.SelectedTeam.Kits[0].ModelIndex != main.Codec.ObjectsByKey[c].Kits[0].ModelIndex) ? main.Codec.ObjectsByKey[c].Kits[0].ModelIndex : ((short)(-1));
            // Stores a clone, so later edits to SelectedTeam do not change the committed entry.
            main.Codec.ObjectsByKey[c] = ((TeamData)(this.SelectedTeam.Clone()));
            TeamData d = main.Codec.ObjectsByKey[c];
            d.isLocked = true;
            if ((filter.valueCode != -1)) {
                // Refreshes the old index's combo item from the teams that MatchesValueCode
                // accepts; an old index of 0 or below is skipped.
                if ((filter.valueCode > 0)) {
                    System.Windows.Controls.ItemCollection items = this.DetailsPanel.SlotComboBox.Items;
                    short tag = filter.valueCode;
                    System.Collections.Generic.IEnumerable<TeamData> select = System.Linq.Enumerable.Where(main.Codec.ObjectsByKey.Values, new System.Func<TeamData, bool>(filter.MatchesValueCode));
                    this.FormatComboItem(items, tag, System.Linq.Enumerable.Select(select, new System.Func<TeamData, string>(GetPlayerName)));
                }
                // The new index is read from the entry just stored.
                filter.valueCode = main.Codec.ObjectsByKey[c].Kits[0].ModelIndex;
                if ((filter.valueCode > 0)) {
                    System.Windows.Controls.ItemCollection items = this.DetailsPanel.SlotComboBox.Items;
                    short tag = filter.valueCode;
                    System.Collections.Generic.IEnumerable<TeamData> select = System.Linq.Enumerable.Where(main.Codec.ObjectsByKey.Values, new System.Func<TeamData, bool>(filter.MatchesValueCodeLegacy));
                    this.FormatComboItem(items, tag, System.Linq.Enumerable.Select(select, new System.Func<TeamData, string>(GetPlayerLabel)));
                }
            }
        }
        // //////////////////////////////////////////////////////////////////////////////////////
        private bool BuildSeatTable(System.Collections.ObjectModel.ObservableCollection<PlayerModel> c, short d) {
            // A negative d packs into SelectedTeam; otherwise d is the key of a stored team.
            TeamData e = (d < 0) ? this.SelectedTeam : this.Codec.ObjectsByKey[d];
            // There are fourteen pools of slot numbers, indexed by a player's posID, so posID must
            // be 0 to 13. Each pool is consumed from its front.
            System.Collections.Generic.List<byte>[] f = new System.Collections.Generic.List<byte>[] {
                new System.Collections.Generic.List<byte> { 0 },
                new System.Collections.Generic.List<byte> { 4 },
                new System.Collections.Generic.List<byte> { 1, 2, 3, 6, 7 },
                new System.Collections.Generic.List<byte> { 8 },
                new System.Collections.Generic.List<byte> { 9 },
                new System.Collections.Generic.List<byte> { 10, 11, 12, 13, 14 },
                new System.Collections.Generic.List<byte> { 17, 18, 19, 20, 21 },
                new System.Collections.Generic.List<byte> { 22 },
                new System.Collections.Generic.List<byte> { 23 },
                new System.Collections.Generic.List<byte> { 24, 25, 26, 27, 28 },
                new System.Collections.Generic.List<byte> { 29 },
                new System.Collections.Generic.List<byte> { 30 },
                new System.Collections.Generic.List<byte> { 31, 32, 33, 34, 35 },
                new System.Collections.Generic.List<byte> { 36, 37, 38, 39, 40 }
            };
            int g;
            // The loop always writes all 32 entries. Players past the 32nd are ignored, and
            // entries past the list's end get header 255 and flags 0.
            for (g = 0; (g < 32); g = (g + 1)) {
                e.trailer[g] = ((byte)(g));
                if ((g < c.Count)) {
                    e.header[g] = ((byte)(c[g].Number));
                    e.sectionFlags[g] = c[g].id;
                    // Only the first eleven players (indexes 0 to 10) take a slot. For example,
                    // two players with posID 2 get 1 and then 2.
                    if ((g <= 10)) {
                        if ((f[c[g].posID].Count > 0)) {
                            e.reserved[g] = f[c[g].posID][0];
                            f[c[g].posID].RemoveAt(0);
                        }
                        else {
                            // A pool has run out, for example a sixth player with posID 2. Entries
                            // written before this point stay in the team.
                            System.Windows.MessageBox.Show(((string)(Application.Current.Resources[StringBlob.ReadBlobString(20955)]))
                                            + StringBlob.ReadBlobString(10980)
                                            + ((string)(Application.Current.Resources[StringBlob.ReadBlobString(21010) + c[g].Position])));
                            return false;
                        }
                    }
                }
                else {
                    e.header[g] = 255;
                    e.sectionFlags[g] = 0;
                }
            }
            e.isLocked = true;
            return true;
        }
        // //////////////////////////////////////////////////////////////////////////////////////
        private void PlayerDoubleClick(object sender, System.Windows.Input.MouseEventArgs e) {
            // The list entry that raised the event is the sender; nothing happens if it has no
            // selection.
            if (((sender as System.Windows.Controls.ListView).SelectedItem == null)) {
                return;
            }
            System.Collections.Generic.List<PlayerRow> itemCollection = new System.Collections.Generic.List<PlayerRow>();
            PlayerRow selectedItem = new PlayerRow(0, "");
            LeagueEditorWindow main = this;
            // Builds a row for every codec entry and remembers the one whose key equals the
            // clicked player's id. If no key matches, the selection stays the placeholder row,
            // which is not in the list.
            foreach (int key in main.Codec.EntriesById.Keys) {
                itemCollection.Add(new PlayerRow(key, main.Codec.EntriesById[key].name));
                if ((((PlayerModel)((sender as System.Windows.Controls.ListView).SelectedItem)).id == key)) {
                    selectedItem = itemCollection[(itemCollection.Count - 1)];
                }
            }
            // Sorting after the search is fine, because the remembered row is held by reference.
            itemCollection.Sort(new System.Comparison<PlayerRow>(PlayerRow.CompareByName));
            this.PlayerList.ItemsSource = itemCollection;
            this.PlayerList.SelectedItem = selectedItem;
            this.PlayerList.ScrollIntoView(selectedItem);
            // Switches to the first tab, where PlayerList is shown.
            this.MainTabs.SelectedIndex = 0;
        }
        // //////////////////////////////////////////////////////////////////////////////////////
        private void BinaryExport(object sender, System.Windows.RoutedEventArgs e) {
            // Only teams with a positive TeamId can be exported.
            if ((this == null) || (this.SelectedTeam.TeamId <= 0)) {
                return;
            }
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Title = StringBlob.ReadBlobString(21037);
            // The default file name is the team's name at index 0, not the current option
            // language.
            saveFileDialog1.FileName = this.SelectedTeam.e_name[0];
            saveFileDialog1.CheckPathExists = true;
            // Cancelling the dialog exports nothing.
            if ((saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)) {
                return;
            }
            this.ExportTeam(saveFileDialog1.FileName, this.SelectedTeam.TeamId);
        }
    }
}
