/*
 * Fills two side-by-side player lists (left: LeftList/LeftLabel, right: HistoryList/InfoText) from
 * the shared Codec tables and moves players between them. Menu handlers pick a squad or a reserve
 * group for each side and call the matching populate method, which stores the side's identity in
 * the label's Tag. ResetTeamLists and OnTransferPlayerClicked read those Tags back to decide
 * whether a side is a real squad, and parse its id from the Tag. Both populate methods also
 * replace the list's Style and ItemsSource.
 */
#pragma warning disable 1591

namespace App.Players
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// The label Tag set here is read back by ResetTeamLists and OnTransferPlayerClicked, which
        /// parse it with short.Parse as the squad id.
        /// </summary>
        private void PopulateSquadList(ListView lstList, TextBlock lblCaptain, TextBlock lblKeeper, short nTeamID)
        {
            lblCaptain.Tag = nTeamID;
            ObservableCollection<PlayerModel> obs = new ObservableCollection<PlayerModel>();

            // With id -1, the list holds every entry whose Tags collection is empty, each given
            // number 99. It is then sorted through a delegate that is created once and cached in
            // TeamOneSortKey.
            if (nTeamID == -1)
            {
                lblCaptain.Text = Application.Current.FindResource(StringBlob.ReadBlobString(20254)) as string;
                foreach (var id in Codec.EntriesById.Keys)
                {
                    if (Codec.EntriesById[id].Tags.Count == 0)
                    {
                        var item = new PlayerModel(Codec.EntriesById[id]);
                        item.Number = 99;
                        item.posID = Codec.EntriesById[id].registred_pos;
                        obs.Add(item);
                    }
                }
                lstList.Style = (Style)this.FindResource(StringBlob.ReadBlobString(21082));
                if (TeamOneSortKey == null)
                {
                    TeamOneSortKey = new Func<PlayerModel, string>(SelectSquadSortKey);
                }
                // The sorted result is a List, not the ObservableCollection built above.
                lstList.ItemsSource = obs.OrderBy(TeamOneSortKey).ToList();
                return;
            }

            lblCaptain.Text = Codec.ObjectsByKey[nTeamID].e_name[OptionLanguage];
            // A squad has at most 32 slots. Each slot's trailer value indexes sectionFlags to get
            // an entry id, and the same index into header gives the shirt number. For example, if
            // trailer[0] = 5, then sectionFlags[5] is the entry id and header[5] is the number.
            for (int i = 0; i < 32; ++i)
            {
                int ix = Codec.ObjectsByKey[nTeamID].sectionFlags[Codec.ObjectsByKey[nTeamID].trailer[i]];
                // An id of 0 ends the squad, so later slots are never read.
                if (ix == 0)
                { break; }
                // Ids that have no entry in EntriesById are skipped, so a later slot can still be
                // shown.
                if (Codec.EntriesById.Keys.Contains(ix))
                {
                    var item = new PlayerModel(Codec.EntriesById[ix]);
                    item.Number = Codec.ObjectsByKey[nTeamID].header[Codec.ObjectsByKey[nTeamID].trailer[i]];

                    // Slots 0 to 10 take their position from GetKitCategory applied to
                    // reserved[i]. From slot 11 on, the entry's registred_pos is used instead.
                    if (i < 11)
                    {
                        item.posID = TeamData.GetKitCategory(Codec.ObjectsByKey[nTeamID].reserved[i]);
                    }
                    else
                    {
                        item.posID = Codec.EntriesById[ix].registred_pos;
                    }
                    obs.Add(item);
                }
            }
            lstList.Style = (Style)this.FindResource(StringBlob.ReadBlobString(21143));
            lstList.ItemsSource = obs;
        }

        /// <summary>
        /// Applies BuildSeatTable to each side that currently shows a real squad. When c is true, a
        /// side is rebuilt only if its list Tag already holds the blob-19578 marker. When c is
        /// false, each eligible side is rebuilt. After a rebuild, the list Tag is set to that
        /// marker.
        /// </summary>
        private void ResetTeamLists(bool c)
        {
            bool skipLeft;
            // A side is skipped when its label Tag is null, starts with blob string 20163, or
            // equals blob string 21192. Otherwise the Tag is parsed as a squad id.
            if (LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                skipLeft = LeftLabel.Tag.ToString() == StringBlob.ReadBlobString(21192);
            }
            else
            {
                skipLeft = true;
            }
            if (!skipLeft)
            {
                if (!c || LeftList.Tag?.ToString() == StringBlob.ReadBlobString(19578))
                {
                    // The ItemsSource is cast with as, so a source that is not an
                    // ObservableCollection reaches BuildSeatTable as null.
                    BuildSeatTable(LeftList.ItemsSource as ObservableCollection<PlayerModel>, short.Parse(LeftLabel.Tag.ToString()));
                    LeftList.Tag = StringBlob.ReadBlobString(19578);
                }
            }

            bool skipRight;
            if (InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                skipRight = InfoText.Tag.ToString() == StringBlob.ReadBlobString(21192);
            }
            else
            {
                skipRight = true;
            }
            if (!skipRight)
            {
                if (!c || HistoryList.Tag?.ToString() == StringBlob.ReadBlobString(19578))
                {
                    BuildSeatTable(HistoryList.ItemsSource as ObservableCollection<PlayerModel>, short.Parse(InfoText.Tag.ToString()));
                    HistoryList.Tag = StringBlob.ReadBlobString(19578);
                }
            }
        }

        private void PopulateReserveList(ListView lstList, TextBlock lblCaptain, TextBlock lblKeeper, short nTeamID)
        {
            // The Tag is formatted from blob string 20163, the same string the other methods test
            // with StartsWith.
            lblCaptain.Tag = string.Format(StringBlob.ReadBlobString(20163), nTeamID);
            ObservableCollection<PlayerModel> obs = new ObservableCollection<PlayerModel>();
            lblCaptain.Text = ReserveGroupNames[nTeamID];

            // Collects each entry whose teamId equals the group id. Numbers are fixed at 99 and
            // hidden, and the list is sorted through the cached TeamTwoSortKey delegate.
            foreach (var player in Codec.EntriesById.Values)
            {
                if (player.teamId == nTeamID)
                {
                    var item = new PlayerModel(player);
                    item.Number = 99;
                    item.showNumber = Visibility.Collapsed;
                    item.posID = player.registred_pos;
                    obs.Add(item);
                }
            }
            lstList.Style = (Style)this.FindResource(StringBlob.ReadBlobString(21082));
            if (TeamTwoSortKey == null)
            {
                TeamTwoSortKey = new Func<PlayerModel, string>(SelectReserveSortKey);
            }
            lstList.ItemsSource = obs.OrderBy(TeamTwoSortKey).ToList();
        }

        /// <summary>
        /// The menu item's Tag is a one-letter kind followed by an id. For example, "t12" shows
        /// squad 12 and "n3" shows reserve group 3. Any other leading letter changes no list, but
        /// the transfer controls are still refreshed.
        /// </summary>
        private void OnTeamOneChanged(object sender, RoutedEventArgs e)
        {
            char c = ((MenuItem)sender).Tag.ToString()[0];
            if (c == 'n')
            {
                int teamid = int.Parse(((MenuItem)sender).Tag.ToString().Substring(1));
                PopulateReserveList(LeftList, LeftLabel, RosterTitle, (short)teamid);
            }
            else if (c == 't')
            {
                short nTeam = short.Parse(((MenuItem)sender).Tag.ToString().Substring(1));
                PopulateSquadList(LeftList, LeftLabel, RosterTitle, nTeam);
            }
            UpdateTransferControls();
        }

        private void OnTeamTwoChanged(object sender, RoutedEventArgs e)
        {
            char c = ((MenuItem)sender).Tag.ToString()[0];
            if (c == 'n')
            {
                int teamid = int.Parse(((MenuItem)sender).Tag.ToString().Substring(1));
                PopulateReserveList(HistoryList, InfoText, HistoryTitle, (short)teamid);
            }
            else if (c == 't')
            {
                short nTeam = short.Parse(((MenuItem)sender).Tag.ToString().Substring(1));
                PopulateSquadList(HistoryList, InfoText, HistoryTitle, nTeam);
            }
            UpdateTransferControls();
        }

        /// <summary>
        /// Does nothing without a selection in the left list.
        /// </summary>
        private void OnTransferPlayerClicked(object sender, RoutedEventArgs e)
        {
            if (LeftList.SelectedIndex < 0)
            {
                return;
            }

            bool leftIsFree;
            if (LeftLabel.Tag != null && !LeftLabel.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                leftIsFree = LeftLabel.Tag.ToString() == StringBlob.ReadBlobString(21192);
            }
            else
            {
                leftIsFree = true;
            }
            // A side that is not a real squad by the same Tag test as ResetTeamLists is passed as
            // -1. Otherwise its Tag is parsed as the squad id.
            short swapa = leftIsFree ? (short)-1 : short.Parse(LeftLabel.Tag.ToString());

            bool rightIsFree;
            if (InfoText.Tag != null && !InfoText.Tag.ToString().StartsWith(StringBlob.ReadBlobString(20163)))
            {
                rightIsFree = InfoText.Tag.ToString() == StringBlob.ReadBlobString(21192);
            }
            else
            {
                rightIsFree = true;
            }
            short swapb = rightIsFree ? (short)-1 : short.Parse(InfoText.Tag.ToString());

            // The move always goes from the left list to the right list.
            MovePlayerBetweenLists(LeftList, HistoryList, true, swapa, swapb);
            UpdateTransferControls();
        }
    }
}
