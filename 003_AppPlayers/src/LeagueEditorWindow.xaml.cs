/*
 * Builds the league-grouped team menus and tree for this editor window, reorders the player list
 * when a row is dropped on another, and shows element tags as status-bar text instead of popup
 * tooltips. BuildMenus fills the second entry of TeamContextMenu and TeamTree with one node per
 * league plus a trailing extra node, sorts each team from Codec.ObjectsByKey under its group, then
 * copies that menu into the history, stats and info menus, and the tree into LeagueTree. The drop
 * handler swaps two rows and moves lineup data between them. Closing the window aborts the worker
 * thread.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window
    {
        private void BuildMenus()
        {
            (TeamContextMenu.Items[1] as MenuItem).Items.Clear();
            TeamTree.Items.Clear();

            // The league menu and tree get leagueNames.Count entries plus one extra, whose header
            // comes from the resource key at 20210.
            int max = leagueNames.Count;
            for (int i = 0; i < max; i++)
            {
                MenuItem menuItem = new MenuItem();
                menuItem.Header = leagueNames[i];
                (TeamContextMenu.Items[1] as MenuItem).Items.Add(menuItem);

                TreeViewItem treeItem = new TreeViewItem();
                treeItem.Header = leagueNames[i];
                TeamTree.Items.Add(treeItem);
            }

            MenuItem otherItem = new MenuItem();
            otherItem.Header = Application.Current.FindResource(StringBlob.ReadBlobString(20210)) as string;
            (TeamContextMenu.Items[1] as MenuItem).Items.Add(otherItem);

            TreeViewItem otherTreeItem = new TreeViewItem();
            otherTreeItem.Header = Application.Current.FindResource(StringBlob.ReadBlobString(20210)) as string;
            TeamTree.Items.Add(otherTreeItem);

            if (Codec.ObjectsByKey != null)
            {
                foreach (short teamId in Codec.ObjectsByKey.Keys)
                {
                    if (ungroupedIds.Contains(teamId))
                        continue;

                    // A team is placed under the first indexGroups entry that holds its id; a team
                    // found in none gets index indexGroups.Count, the entry just after the groups.
                    int group = 0;
                    while (group < indexGroups.Count && !indexGroups[group].Contains(teamId))
                        group++;

                    MenuItem teamMenuItem = new MenuItem();
                    // The menu item's Tag is a formatted string holding the id, while the tree
                    // item's Tag is the raw short id.
                    teamMenuItem.Tag = string.Format(StringBlob.ReadBlobString(20251), (object)teamId);
                    teamMenuItem.Header = Codec.ObjectsByKey[teamId].e_name[OptionLanguage];
                    teamMenuItem.Click += new RoutedEventHandler(FilterSearch_Click);

                    TreeViewItem teamTreeItem = new TreeViewItem();
                    teamTreeItem.Tag = teamId;
                    teamTreeItem.Header = Codec.ObjectsByKey[teamId].e_name[OptionLanguage];

                    (TeamTree.Items[group] as TreeViewItem).Items.Add(teamTreeItem);
                    ((TeamContextMenu.Items[1] as MenuItem).Items[group] as MenuItem).Items.Add(teamMenuItem);
                }
            }

            // The history menu is copied before the separator and filter entry are added, so it
            // does not get them, while the stats and info menus copied below do.
            CopyMenuItems(TeamContextMenu.Items[1] as MenuItem, HistoryView.TeamMenu, new RoutedEventHandler(HistoryView.ReplaceTeamChanged));

            MenuItem filterItem = new MenuItem();
            filterItem.Header = Application.Current.FindResource(StringBlob.ReadBlobString(20254)) as string;
            filterItem.Tag = StringBlob.ReadBlobString(20295);
            filterItem.Click += new RoutedEventHandler(FilterSearch_Click);
            (TeamContextMenu.Items[1] as MenuItem).Items.Add(new Separator());
            (TeamContextMenu.Items[1] as MenuItem).Items.Add(filterItem);

            StatsContextMenu.Items.Clear();
            // The stats and info menus each list the league submenu, a separator, then the
            // contents of TeamContextMenu's third entry, and differ only in their click handler.
            CopyMenuItems(TeamContextMenu.Items[1] as MenuItem, StatsContextMenu, new RoutedEventHandler(OnTeamOneChanged));
            StatsContextMenu.Items.Add(new Separator());
            CopyMenuItems(TeamContextMenu.Items[2] as MenuItem, StatsContextMenu, new RoutedEventHandler(OnTeamOneChanged));

            InfoContextMenu.Items.Clear();
            CopyMenuItems(TeamContextMenu.Items[1] as MenuItem, InfoContextMenu, new RoutedEventHandler(OnTeamTwoChanged));
            InfoContextMenu.Items.Add(new Separator());
            CopyMenuItems(TeamContextMenu.Items[2] as MenuItem, InfoContextMenu, new RoutedEventHandler(OnTeamTwoChanged));

            FilterContextMenu.Items.Clear();
            CopyMenuItems(TeamContextMenu.Items[2] as MenuItem, FilterContextMenu, new RoutedEventHandler(NationalityChanged));

            CopyTreeItems(TeamTree, LeagueTree);
        }

        private void playersListViewProcessDrop(object sender, DragDropItemEventArgs<PlayerModel> e)
        {
            // The higher of the two indexes is treated as the source and the lower as the target,
            // so the swap below works whichever way the row was dragged.
            int sourceIndex = Math.Max(e.SourceIndex, e.TargetIndex);
            int targetIndex = Math.Min(e.SourceIndex, e.TargetIndex);

            if (targetIndex < 0 || e.Items[targetIndex] == null || e.Items[sourceIndex] == null)
                return;

            // The first eleven slots are the lineup. When a lineup player is swapped with one at
            // index 11 or later, their positions go to the incoming player and the outgoing one loses them.
            if (targetIndex < 11 && sourceIndex >= 11)
            {
                if (e.Items[targetIndex].standarts != null)
                {
                    e.Items[sourceIndex].standarts = (bool[])e.Items[targetIndex].standarts.Clone();
                    e.Items[targetIndex].standarts = null;
                }
            }

            // Two moves swap the rows. For target 2 and source 5 in a,b,c,d,e,f, the first move
            // gives a,b,d,e,f,c, and the second moves f from index 4 to 2, giving a,b,f,d,e,c.
            e.Items.Move(targetIndex, sourceIndex);
            e.Items.Move(sourceIndex - 1, targetIndex);

            // Captain values are left as they are when either swapped player has a nonzero team
            // byte.
            if ((byte)e.Items[targetIndex].PESDatabasePlayer_Team != 0 || (byte)e.Items[sourceIndex].PESDatabasePlayer_Team != 0)
            {
                e.Effect = DragDropEffects.Move;
                return;
            }

            // Both rows are in the lineup, so the two captain values trade places.
            if (sourceIndex < 11)
            {
                int temp = e.Items[targetIndex].PESDatabasePlayer_IsCaptain;
                e.Items[targetIndex].PESDatabasePlayer_IsCaptain = e.Items[sourceIndex].PESDatabasePlayer_IsCaptain;
                e.Items[sourceIndex].PESDatabasePlayer_IsCaptain = temp;
            }

            else if (targetIndex < 11)
            {
                e.Items[targetIndex].PESDatabasePlayer_IsCaptain = e.Items[sourceIndex].PESDatabasePlayer_IsCaptain;
                e.Items[sourceIndex].PESDatabasePlayer_IsCaptain = e.Items[sourceIndex].PESDatabasePlayer_DefaultCaptain;
            }

            e.Effect = DragDropEffects.Move;
        }

        private void ClearTooltip(object sender, MouseEventArgs e)
        {
            FrameworkElement element = e.OriginalSource as FrameworkElement;
            if (element != null)
            {
                if (element.Tag != null)
                {
                    // The text is cleared only if it still shows this element's tag, so text set
                    // by another element is kept.
                    if (StatusText.Text == element.Tag.ToString())
                        StatusText.Text = "";
                }
            }
        }

        private void ToolTipHandler(object sender, ToolTipEventArgs e)
        {
            // Marking the event handled stops the popup tooltip; the tag is shown in the status
            // bar instead.
            e.Handled = true;

            FrameworkElement element = e.OriginalSource as FrameworkElement;
            if (element != null)
            {
                StatusText.Text = element.Tag.ToString();
            }
        }

        /// <summary>
        /// Opens the button's own context menu directly below it on a normal click.
        /// </summary>
        private void ShowContextMenu(object sender, RoutedEventArgs e)
        {
            ((sender as Button).ContextMenu).PlacementTarget = sender as Button;
            (sender as Button).ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
            (sender as Button).ContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Marks right-button events handled so they are not routed on.
        /// </summary>
        private void DisableRMB(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right)
                e.Handled = true;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Aborts the worker thread, if one was started, when the window closes.
            if (workerThread != null)
                workerThread.Abort();
        }
    }
}
