using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace App.Players {

    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private void MoveRightToLeft(object sender, RoutedEventArgs e)
        {
            if(HistoryList.SelectedIndex < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = LeftLabel.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : short.Parse(LeftLabel.Tag.ToString());
            bool rightTeamMissing;
            if(InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = InfoText.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : short.Parse(InfoText.Tag.ToString());
            MovePlayerBetweenLists(HistoryList, LeftList, true, rightTeam, leftTeam);
            UpdatePlayerCounts();
        }

        private void CopyLeftToRight(object sender, RoutedEventArgs e)
        {
            if(LeftList.SelectedIndex < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = LeftLabel.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : short.Parse(LeftLabel.Tag.ToString());
            bool rightTeamMissing;
            if(InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = InfoText.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : short.Parse(InfoText.Tag.ToString());
            MovePlayerBetweenLists(LeftList, HistoryList, false, leftTeam, rightTeam);
            UpdatePlayerCounts();
        }

        private void CopyRightToLeft(object sender, RoutedEventArgs e)
        {
            if(HistoryList.SelectedIndex < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = LeftLabel.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : short.Parse(LeftLabel.Tag.ToString());
            bool rightTeamMissing;
            if(InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = InfoText.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : short.Parse(InfoText.Tag.ToString());
            MovePlayerBetweenLists(HistoryList, LeftList, false, rightTeam, leftTeam);
            UpdatePlayerCounts();
        }

        private void SwapPlayers(object sender, RoutedEventArgs e)
        {
            int leftIndex = LeftList.SelectedIndex;
            int rightIndex = HistoryList.SelectedIndex;
            ObservableCollection<PlayerModel> leftPlayers = LeftList.ItemsSource as ObservableCollection<PlayerModel>;
            ObservableCollection<PlayerModel> rightPlayers = HistoryList.ItemsSource as ObservableCollection<PlayerModel>;
            if(rightIndex < 0 || leftIndex < 0)
            {
                return;
            }
            bool leftTeamMissing;
            if(LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                leftTeamMissing = LeftLabel.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                leftTeamMissing = true;
            }
            short leftTeam = leftTeamMissing ? (short)(-1) : short.Parse(LeftLabel.Tag.ToString());
            bool rightTeamMissing;
            if(InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                rightTeamMissing = InfoText.Tag.ToString().Equals(StringBlob.ReadBlobString(21192));
            }
            else
            {
                rightTeamMissing = true;
            }
            short rightTeam = rightTeamMissing ? (short)(-1) : short.Parse(InfoText.Tag.ToString());
            int leftRole = leftIndex < 11 && leftTeam != -1 ? leftPlayers[leftIndex].posID : -1;
            int rightRole = rightIndex < 11 && rightTeam != -1 ? rightPlayers[rightIndex].posID : -1;
            PlayerModel leftPlayer = leftPlayers[leftIndex];
            leftPlayers[leftIndex] = rightPlayers[rightIndex];
            rightPlayers[rightIndex] = leftPlayer;
            int savedOrder = leftPlayers[leftIndex].Number;
            leftPlayers[leftIndex].Number = rightPlayers[rightIndex].Number;
            rightPlayers[rightIndex].Number = savedOrder;
            leftPlayers[leftIndex].posID = leftRole == -1 ? leftPlayers[leftIndex].regPosition : leftRole;
            rightPlayers[rightIndex].posID = rightRole == -1 ? rightPlayers[rightIndex].regPosition : rightRole;
            LeftList.SelectedIndex = leftIndex;
            HistoryList.SelectedIndex = rightIndex;
            UpdatePlayerCounts();
            ResetTeamLists(false);
        }

        private void MovePlayerBetweenLists(ListView source, ListView target, bool move, short sourceTeam, short targetTeam)
        {
            int index = source.SelectedIndex;
            PlayerModel player = source.SelectedItem as PlayerModel;
            if(move)
            {
                if(index < 11 && sourceTeam > 0)
                {
                    int slot = -1;
                    int samePosition = 11;
                    while (samePosition < source.Items.Count)
                    {
                        if(player.regPosition == ((source.ItemsSource as ObservableCollection<PlayerModel>)[samePosition]).regPosition)
                        {
                            slot = samePosition;
                            break;
                        }
                        samePosition++;
                    }
                    if(slot < 0)
                    {
                        int canPlay = 11;
                        while (canPlay < source.Items.Count)
                        {
                            if(((source.ItemsSource as ObservableCollection<PlayerModel>)[canPlay]).Club.positions[player.regPosition])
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
                    ((source.ItemsSource as ObservableCollection<PlayerModel>)[slot]).posID = player.posID;
                    (source.ItemsSource as ObservableCollection<PlayerModel>).Move(index, slot);
                    player.posID = player.regPosition;
                    (source.ItemsSource as ObservableCollection<PlayerModel>).Move(slot - 1, index);
                    index = slot;
                }
                bool removed = player.Club.Tags.Remove(sourceTeam);
                if(targetTeam > 0)
                {
                    player.Club.Tags.Add(targetTeam);
                }
                (target.ItemsSource as ObservableCollection<PlayerModel>).Add(player);
                (source.ItemsSource as ObservableCollection<PlayerModel>).RemoveAt(index);
            }
            else
            {
                PlayerModel copy = player.Clone() as PlayerModel;
                copy.posID = copy.regPosition;
                if(!copy.Club.Tags.Contains(targetTeam))
                {
                    (target.ItemsSource as ObservableCollection<PlayerModel>).Add(copy);
                    copy.Club.Tags.Add(targetTeam);
                }
            }
            ResetTeamLists(false);
        }
    }
}
