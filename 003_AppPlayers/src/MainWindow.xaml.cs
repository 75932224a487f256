/*
 * Handles two actions in the league editor window: saving face edits for the selected player, and
 * loading a team's roster into the details panel. The player-edit path writes a clone of the
 * edited entry into Codec.EntriesById, then rebuilds combo labels for both the codes it left and
 * the codes it joined. The team path builds PlayerModel rows from the team's index tables and
 * marks up to seven flags from the nibble slots. It then listens for collection changes, so a
 * reordered row writes its new index back into the cloned team's nibbles.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
namespace App.Players
{
    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        private void ApplyPlayerEdit(object sender, RoutedEventArgs e)
        {
            LeagueEditorWindow.PlayerEditState state = new LeagueEditorWindow.PlayerEditState();
            state.Owner = this;
            // The edit state is created before this check, so an empty selection only discards it.
            if ((PlayerRow)this.PlayerList.SelectedItem == null)
            {
                return;
            }
            int value = ((PlayerRow)this.PlayerList.SelectedItem).Id;
            var edited = this.SelectedPlayer;
            // Combo index 0 means the option is off, so a code is stored only when index 1 or
            // higher is picked. Otherwise the previous code stays in the entry.
            edited.Option01 = this.FaceCombo.SecondComboBox.SelectedIndex != 0;
            edited.Option11 = this.FaceCombo.FirstComboBox.SelectedIndex != 0;
            if (edited.Option11)
            {
                edited.Code02 = (short)this.FaceCombo.FirstComboBox.SelectedIndex;
            }
            if (edited.Option01)
            {
                edited.Code01 = (short)this.FaceCombo.SecondComboBox.SelectedIndex;
            }
            edited.isDirty = true;
            var original = this.Codec.EntriesById[value];
            bool kindChanged = edited.Option11 != original.Option11 || edited.Code02 != original.Code02;
            bool typeChanged = edited.Option01 != original.Option01 || edited.Code01 != original.Code01;
            // -1 marks "nothing to relabel". The old code is kept only when the code actually
            // changed and the original entry had that option on.
            state.kindCode = (kindChanged && original.Option11) ? original.Code02 : (short)-1;
            state.typeCode = (typeChanged && original.Option01) ? original.Code01 : (short)-1;
            // The clone is stored before the scans below, so they see the new codes. For example,
            // a player leaving code 3 is already missing from code 3's name list.
            this.Codec.EntriesById[value] = (DataBlock)edited.Clone();
            // A code of 0 or -1 is skipped, so only a real previous code is relabelled.
            if (state.kindCode > 0)
            {
                IEnumerable<DataBlock> matches = this.Codec.EntriesById.Values.Where(new Func<DataBlock, bool>(state.MatchesKindCode));
                // Each selector delegate is created on first use and cached in a static field
                // shared by all windows.
                if (LeagueEditorWindow.firstListNameSelector == null)
                {
                    LeagueEditorWindow.firstListNameSelector = new Func<DataBlock, string>(FirstListName);
                }
                this.FormatComboItem(this.FaceCombo.FirstComboBox.Items, state.kindCode, matches.Select(LeagueEditorWindow.firstListNameSelector));
            }
            if (state.typeCode > 0)
            {
                IEnumerable<DataBlock> matches = this.Codec.EntriesById.Values.Where(new Func<DataBlock, bool>(state.MatchesTypeCode));
                if (LeagueEditorWindow.secondListNameSelector == null)
                {
                    LeagueEditorWindow.secondListNameSelector = new Func<DataBlock, string>(SecondListName);
                }
                this.FormatComboItem(this.FaceCombo.SecondComboBox.Items, state.typeCode, matches.Select(LeagueEditorWindow.secondListNameSelector));
            }
            // The new code's label is rebuilt only on an actual change, using the edited values
            // rather than the original.
            if (kindChanged && edited.Option11)
            {
                IEnumerable<DataBlock> matches = this.Codec.EntriesById.Values.Where(new Func<DataBlock, bool>(this.MatchesEditedKindCode));
                if (LeagueEditorWindow.selectPlayerPosition == null)
                {
                    LeagueEditorWindow.selectPlayerPosition = new Func<DataBlock, string>(ThirdListName);
                }
                this.FormatComboItem(this.FaceCombo.FirstComboBox.Items, edited.Code02, matches.Select(LeagueEditorWindow.selectPlayerPosition));
            }
            if (typeChanged && edited.Option01)
            {
                IEnumerable<DataBlock> matches = this.Codec.EntriesById.Values.Where(new Func<DataBlock, bool>(this.MatchesEditedTypeCode));
                if (LeagueEditorWindow.fourthListNameSelector == null)
                {
                    LeagueEditorWindow.fourthListNameSelector = new Func<DataBlock, string>(FourthListName);
                }
                this.FormatComboItem(this.FaceCombo.SecondComboBox.Items, edited.Code01, matches.Select(LeagueEditorWindow.fourthListNameSelector));
            }
        }
        private void tw_Teams_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
            if (this.Codec == null || this.TeamTree.SelectedItem == null || (this.TeamTree.SelectedItem as TreeViewItem).Tag == null)
            {
                return;
            }
            // The tree item's Tag must hold text that parses as a short key; SelectedTeam gets a
            // clone, while the loop reads the stored team.
            var team = this.Codec.ObjectsByKey[short.Parse(((this.TeamTree.SelectedItem as TreeViewItem).Tag).ToString())];
            this.SelectedTeam = (TeamData)team.Clone();
            ObservableCollection<PlayerModel> observableCollection = new ObservableCollection<PlayerModel>();
            // At most 32 slots are read; an id of 0 ends the roster, and ids missing from
            // EntriesById are skipped.
            for (int i = 0; i < 32; i++)
            {
                int num2 = team.sectionFlags[team.trailer[i]];
                if (num2 == 0)
                {
                    break;
                }
                if (this.Codec.EntriesById.Keys.Contains(num2))
                {
                    PlayerModel player = new PlayerModel(this.Codec.EntriesById[num2]);
                    player.Number = team.header[team.trailer[i]];
                    // Slots below 11 are the starting lineup: their position comes from the team
                    // data and they get seven flags. Later slots use the player's registered
                    // position.
                    if (i < 11)
                    {
                        player.posID = TeamData.GetKitCategory(team.reserved[i]);
                        player.standarts = new bool[7];
                    }
                    else
                    {
                        player.posID = this.Codec.EntriesById[num2].registred_pos;
                    }
                    observableCollection.Add(player);
                }
            }
            for (int j = 0; j < 7; j++)
            {
                // Values above 10 are clamped on the clone, so each flag lands on one of rows
                // 0–10. For example, a stored 14 marks row 10.
                if (this.SelectedTeam.nibbles[j] > 10)
                {
                    this.SelectedTeam.nibbles[j] = 10;
                }
                observableCollection[this.SelectedTeam.nibbles[j]].standarts[j] = true;
            }
            this.DetailsPanel.PresetComboBox.SelectedIndex = 0;
            this.DetailsPanel.PlayerField.Players = observableCollection;
            this.DetailsPanel.PlayerList.ItemsSource = observableCollection;
            observableCollection.CollectionChanged += new NotifyCollectionChangedEventHandler(this.players_CollectionChanged);
            // With fewer than 11 rows, the positions are not assigned to the field.
            if (this.DetailsPanel.PlayerList.Items.Count < 11)
            {
                return;
            }
            for (int k = 0; k < team.nibbles.Length; k++)
            {
                // This reset applies to the stored team rather than the clone, and only for values
                // above the row count.
                if (team.nibbles[k] > this.DetailsPanel.PlayerList.Items.Count)
                {
                    team.nibbles[k] = 0;
                }
            }
            this.DetailsPanel.PlayerField.Positions = team.positions;
        }
        private void players_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only rows with a flags array, which are the first 11 at load time, update the
            // nibbles.
            if ((e.NewItems[0] as PlayerModel).standarts != null)
            {
                for (int i = 0; i < this.SelectedTeam.nibbles.Length; i++)
                {
                    if ((e.NewItems[0] as PlayerModel).standarts[i])
                    {
                        // Each flag the moved row carries points its nibble slot to the row's new
                        // index.
                        this.SelectedTeam.nibbles[i] = (byte)e.NewStartingIndex;
                    }
                }
                this.SelectedTeam.NotifyPropertiesChanged();
            }
        }
    }
}
