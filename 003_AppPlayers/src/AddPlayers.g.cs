using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace App.Players {

    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private void MoveRightToLeft(object sender, RoutedEventArgs e)
        {
            if(GableLedger.Invoke(HistoryList) < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(InstanceHolder0602.Invoke(LeftLabel) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)));
            bool rightTeamMissing;
            if(InstanceHolder0602.Invoke(InfoText) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)));
            MovePlayerBetweenLists(HistoryList, LeftList, true, rightTeam, leftTeam);
            UpdatePlayerCounts();
        }

        private void CopyLeftToRight(object sender, RoutedEventArgs e)
        {
            if(GableLedger.Invoke(LeftList) < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(InstanceHolder0602.Invoke(LeftLabel) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)));
            bool rightTeamMissing;
            if(InstanceHolder0602.Invoke(InfoText) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)));
            MovePlayerBetweenLists(LeftList, HistoryList, false, leftTeam, rightTeam);
            UpdatePlayerCounts();
        }

        private void CopyRightToLeft(object sender, RoutedEventArgs e)
        {
            if(GableLedger.Invoke(HistoryList) < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(InstanceHolder0602.Invoke(LeftLabel) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)));
            bool rightTeamMissing;
            if(InstanceHolder0602.Invoke(InfoText) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)));
            MovePlayerBetweenLists(HistoryList, LeftList, false, rightTeam, leftTeam);
            UpdatePlayerCounts();
        }

        private void SwapPlayers(object sender, RoutedEventArgs e)
        {
            int leftIndex = GableLedger.Invoke(LeftList);
            int rightIndex = GableLedger.Invoke(HistoryList);
            ObservableCollection<PlayerModel> leftPlayers = InstanceHolder0992.Invoke(LeftList) as ObservableCollection<PlayerModel>;
            ObservableCollection<PlayerModel> rightPlayers = InstanceHolder0992.Invoke(HistoryList) as ObservableCollection<PlayerModel>;
            if(rightIndex < 0 || leftIndex < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(InstanceHolder0602.Invoke(LeftLabel) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(LeftLabel)));
            bool rightTeamMissing;
            if(InstanceHolder0602.Invoke(InfoText) != null && !InstanceHolder034.Invoke(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = VortexIndex.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)), StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : StaticHolder107.Execute(InstanceHolder0322.Invoke(InstanceHolder0602.Invoke(InfoText)));
            int leftRole = leftIndex < 11 && leftTeam != -1 ? Holder116.Invoke(ListItemAccessor.Invoke(leftPlayers, leftIndex)) : -1;
            int rightRole = rightIndex < 11 && rightTeam != -1 ? Holder116.Invoke(ListItemAccessor.Invoke(rightPlayers, rightIndex)) : -1;
            PlayerModel leftPlayer = ListItemAccessor.Invoke(leftPlayers, leftIndex);
            Holder119.Invoke(leftPlayers, leftIndex, ListItemAccessor.Invoke(rightPlayers, rightIndex));
            Holder119.Invoke(rightPlayers, rightIndex, leftPlayer);
            int savedOrder = InstanceHolder0692.Invoke(ListItemAccessor.Invoke(leftPlayers, leftIndex));
            NimbusLedger.Invoke(ListItemAccessor.Invoke(leftPlayers, leftIndex), InstanceHolder0692.Invoke(ListItemAccessor.Invoke(rightPlayers, rightIndex)));
            NimbusLedger.Invoke(ListItemAccessor.Invoke(rightPlayers, rightIndex), savedOrder);
            InstanceHolder006.Invoke(ListItemAccessor.Invoke(leftPlayers, leftIndex), leftRole == -1 ? Holder058.Invoke(ListItemAccessor.Invoke(leftPlayers, leftIndex)) : leftRole);
            InstanceHolder006.Invoke(ListItemAccessor.Invoke(rightPlayers, rightIndex), rightRole == -1 ? Holder058.Invoke(ListItemAccessor.Invoke(rightPlayers, rightIndex)) : rightRole);
            SableRegistry.Invoke(LeftList, leftIndex);
            SableRegistry.Invoke(HistoryList, rightIndex);
            UpdatePlayerCounts();
            ResetTeamLists(false);
        }

        private void MovePlayerBetweenLists(ListView source, ListView target, bool move, short sourceTeam, short targetTeam)
        {
            int index = GableLedger.Invoke(source);
            PlayerModel player = NullChecker.Invoke(source) as PlayerModel;
            if(move)
            {
                if(index < 11 && sourceTeam > 0)
                {
                    int slot = -1;
                    int samePosition = 11;
                    while (samePosition < InstanceHolder077.Invoke(InstanceHolder009.Invoke(source)))
                    {
                        if(Holder058.Invoke(player) == Holder058.Invoke(ListItemAccessor.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, samePosition)))
                        {
                            slot = samePosition;
                            break;
                        }
                        samePosition++;
                    }
                    if(slot < 0)
                    {
                        int canPlay = 11;
                        while (canPlay < InstanceHolder077.Invoke(InstanceHolder009.Invoke(source)))
                        {
                            if(InstanceHolder044.Invoke(InstanceHolder0292.Invoke(ListItemAccessor.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, canPlay)))[Holder058.Invoke(player)])
                            {
                                slot = canPlay;
                                break;
                            }
                            canPlay++;
                        }
                    }
                    if(slot < 0)
                    {
                        slot = 12;
                    }
                    InstanceHolder006.Invoke(ListItemAccessor.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, slot), Holder116.Invoke(player));
                    ListMover.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, index, slot);
                    InstanceHolder006.Invoke(player, Holder058.Invoke(player));
                    ListMover.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, slot - 1, index);
                    index = slot;
                }
                bool removed = StaticHolder029.Invoke(InstanceHolder0292.Invoke(player).TeamIds, sourceTeam);
                if(targetTeam > 0)
                {
                    Holder32.Invoke(InstanceHolder0292.Invoke(player).TeamIds, targetTeam);
                }
                Holder07.Invoke(InstanceHolder0992.Invoke(target) as ObservableCollection<PlayerModel>, player);
                Holder011.Invoke(InstanceHolder0992.Invoke(source) as ObservableCollection<PlayerModel>, index);
            }
            else
            {
                PlayerModel copy = InstanceHolder0942.Invoke(player) as PlayerModel;
                InstanceHolder006.Invoke(copy, Holder058.Invoke(copy));
                if(!InstanceHolder1182.Invoke(InstanceHolder0292.Invoke(copy).TeamIds, targetTeam))
                {
                    Holder07.Invoke(InstanceHolder0992.Invoke(target) as ObservableCollection<PlayerModel>, copy);
                    Holder32.Invoke(InstanceHolder0292.Invoke(copy).TeamIds, targetTeam);
                }
            }
            ResetTeamLists(false);
        }
    }
}
