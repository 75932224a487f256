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
            if ((PlayerRow)NullChecker.Invoke(this.PlayerList) == null)
            {
                return;
            }
            int value = ((PlayerRow)NullChecker.Invoke(this.PlayerList)).Id;
            var edited = InstanceHolder144.Call(this);
            // A combo value of 0 clears the flag, and any non-zero value sets it.
            InstanceHolder102.Invoke(edited, GableLedger.Invoke(this.FaceCombo.SecondComboBox) != 0);
            InstanceHolder1312.Invoke(edited, GableLedger.Invoke(this.FaceCombo.FirstComboBox) != 0);
            if (Holder57.Invoke(edited))
            {
                InstanceHolder141.Invoke(edited, (short)GableLedger.Invoke(this.FaceCombo.FirstComboBox));
            }
            if (InstanceHolder069.Invoke(edited))
            {
                InstanceHolder094.Invoke(edited, (short)GableLedger.Invoke(this.FaceCombo.SecondComboBox));
            }
            edited.isDirty = true;
            // Read the stored record before PlayerRecordWriter overwrites it, so the old codes can
            // still be compared with the edited ones.
            var original = StaticHolder141.Invoke(InstanceHolder029.Call(this).Players, value);
            bool kindChanged = Holder57.Invoke(edited) != Holder57.Invoke(original) || Holder062.Invoke(edited) != Holder062.Invoke(original);
            bool typeChanged = InstanceHolder069.Invoke(edited) != InstanceHolder069.Invoke(original) || InstanceHolder0132.Invoke(edited) != InstanceHolder0132.Invoke(original);
            // -1 means there is no old code list to refresh: the code did not change, or the
            // original had no flag set.
            state.kindCode = (kindChanged && Holder57.Invoke(original)) ? Holder062.Invoke(original) : (short)-1;
            state.typeCode = (typeChanged && InstanceHolder069.Invoke(original)) ? InstanceHolder0132.Invoke(original) : (short)-1;
            // The write comes before any refresh, so the Where filters below see the saved edit.
            PlayerRecordWriter.Invoke(InstanceHolder029.Call(this).Players, value, (DataBlock)StaticHolder014.Invoke(edited));
            // A code of 0 is skipped like -1, so only positive old codes get their combo entry
            // refreshed.
            if (state.kindCode > 0)
            {
                IEnumerable<DataBlock> matches = ((IEnumerable<DataBlock>)InstanceHolder0722.Invoke(InstanceHolder029.Call(this).Players)).Where(new Func<DataBlock, bool>(state.MatchesKindCode));
                // The selector is a static cached on first use and reused on later edits.
                if (LeagueEditorWindow.firstListNameSelector == null)
                {
                    LeagueEditorWindow.firstListNameSelector = new Func<DataBlock, string>(FirstListName);
                }
                this.FormatComboItem(InstanceHolder009.Invoke(this.FaceCombo.FirstComboBox), state.kindCode, matches.Select(LeagueEditorWindow.firstListNameSelector));
            }
            if (state.typeCode > 0)
            {
                IEnumerable<DataBlock> matches = ((IEnumerable<DataBlock>)InstanceHolder0722.Invoke(InstanceHolder029.Call(this).Players)).Where(new Func<DataBlock, bool>(state.MatchesTypeCode));
                if (LeagueEditorWindow.secondListNameSelector == null)
                {
                    LeagueEditorWindow.secondListNameSelector = new Func<DataBlock, string>(SecondListName);
                }
                this.FormatComboItem(InstanceHolder009.Invoke(this.FaceCombo.SecondComboBox), state.typeCode, matches.Select(LeagueEditorWindow.secondListNameSelector));
            }
            // Refresh the entry for the new code only when it changed and the edited player has
            // the flag set.
            if (kindChanged && Holder57.Invoke(edited))
            {
                IEnumerable<DataBlock> matches = ((IEnumerable<DataBlock>)InstanceHolder0722.Invoke(InstanceHolder029.Call(this).Players)).Where(new Func<DataBlock, bool>(this.MatchesEditedKindCode));
                if (LeagueEditorWindow.selectPlayerPosition == null)
                {
                    LeagueEditorWindow.selectPlayerPosition = new Func<DataBlock, string>(ThirdListName);
                }
                this.FormatComboItem(InstanceHolder009.Invoke(this.FaceCombo.FirstComboBox), Holder062.Invoke(edited), matches.Select(LeagueEditorWindow.selectPlayerPosition));
            }
            if (typeChanged && InstanceHolder069.Invoke(edited))
            {
                IEnumerable<DataBlock> matches = ((IEnumerable<DataBlock>)InstanceHolder0722.Invoke(InstanceHolder029.Call(this).Players)).Where(new Func<DataBlock, bool>(this.MatchesEditedTypeCode));
                if (LeagueEditorWindow.fourthListNameSelector == null)
                {
                    LeagueEditorWindow.fourthListNameSelector = new Func<DataBlock, string>(FourthListName);
                }
                this.FormatComboItem(InstanceHolder009.Invoke(this.FaceCombo.SecondComboBox), InstanceHolder0132.Invoke(edited), matches.Select(LeagueEditorWindow.fourthListNameSelector));
            }
        }
        private void tw_Teams_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
            // Do nothing until data is loaded and the selected tree item carries a value to look
            // up.
            if (InstanceHolder029.Call(this) == null || TreeSelectionReader.Invoke(this.TeamTree) == null || InstanceHolder0602.Invoke(TreeSelectionReader.Invoke(this.TeamTree) as TreeViewItem) == null)
            {
                return;
            }
            short num = StaticHolder107.Call(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(TreeSelectionReader.Invoke(this.TeamTree) as TreeViewItem)));
            var team = Holder130.Invoke(InstanceHolder029.Call(this).Teams, num);
            StaticHolder043.Call(this, (TeamData)SableCatalog.Invoke(team));
            ObservableCollection<PlayerModel> observableCollection = QuarryLedger.Call();
            for (int i = 0; i < 32; i++)
            {
                // Up to 32 squad slots, read in trailer order; the first player id of 0 ends the
                // squad.
                int num2 = team.sectionFlags[team.trailer[i]];
                if (num2 == 0)
                {
                    break;
                }
                // Ids missing from the player table are skipped, so later players move up in the
                // list.
                if (((IEnumerable<int>)InstanceHolder120.Invoke(InstanceHolder029.Call(this).Players)).Contains(num2))
                {
                    PlayerModel player = new PlayerModel(StaticHolder141.Invoke(InstanceHolder029.Call(this).Players, num2));
                    NimbusLedger.Invoke(player, team.header[team.trailer[i]]);
                    // The first 11 list entries take their kit category from the team's own bytes
                    // and start with 7 cleared role flags. Later entries read theirs from the
                    // player record.
                    if (i < 11)
                    {
                        InstanceHolder006.Invoke(player, TeamData.GetKitCategory(team.reserved[i]));
                        InstanceHolder107.Invoke(player, new bool[7]);
                    }
                    else
                    {
                        InstanceHolder006.Invoke(player, InstanceHolder0782.Invoke(StaticHolder141.Invoke(InstanceHolder029.Call(this).Players, num2)));
                    }
                    Holder07.Invoke(observableCollection, player);
                }
            }
            for (int j = 0; j < 7; j++)
            {
                // Each of the 7 role slots must point at a line-up index from 0 to 10, so a stored
                // 14 becomes 10.
                if (InstanceHolder0832.Invoke(CurrentTeamAccessor.Call(this))[j] > 10)
                {
                    InstanceHolder0832.Invoke(CurrentTeamAccessor.Call(this))[j] = 10;
                }
                Holder23.Invoke(ListItemAccessor.Invoke(observableCollection, InstanceHolder0832.Invoke(CurrentTeamAccessor.Call(this))[j]))[j] = true;
            }
            SableRegistry.Invoke(this.DetailsPanel.PresetComboBox, 0);
            StaticHolder136.Invoke(this.DetailsPanel.PlayerField, observableCollection);
            StaticHolder133.Invoke(this.DetailsPanel.PlayerList, observableCollection);
            // The handler is attached only after the lists are bound, so the setup above does not
            // trigger it.
            InstanceHolder1412.Invoke(observableCollection, new NotifyCollectionChangedEventHandler(this.players_CollectionChanged));
            // With fewer than 11 entries no line-up positions are applied.
            if (InstanceHolder077.Invoke(InstanceHolder009.Invoke(this.DetailsPanel.PlayerList)) < 11)
            {
                return;
            }
            for (int k = 0; k < InstanceHolder0832.Invoke(team).Length; k++)
            {
                // Position values larger than the list count are reset to 0 before the field is
                // drawn.
                if (InstanceHolder0832.Invoke(team)[k] > InstanceHolder077.Invoke(InstanceHolder009.Invoke(this.DetailsPanel.PlayerList)))
                {
                    InstanceHolder0832.Invoke(team)[k] = 0;
                }
            }
            Holder128.Invoke(this.DetailsPanel.PlayerField, team.positions);
        }
        private void players_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only the first item in the event is checked. Every role it holds moves to the index
            // the event reports, so roles follow the player when the order changes.
            if (Holder23.Invoke(StaticHolder119.Invoke(InstanceHolder0892.Invoke(e), 0) as PlayerModel) != null)
            {
                for (int i = 0; i < InstanceHolder0832.Invoke(CurrentTeamAccessor.Call(this)).Length; i++)
                {
                    if (Holder23.Invoke(StaticHolder119.Invoke(InstanceHolder0892.Invoke(e), 0) as PlayerModel)[i])
                    {
                        InstanceHolder0832.Invoke(CurrentTeamAccessor.Call(this))[i] = (byte)InstanceHolder1302.Invoke(e);
                    }
                }
                CurrentTeamAccessor.Call(this).NotifyPropertiesChanged();
            }
        }
    }
}
