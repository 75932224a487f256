/*
 * Lets the user edit the list of member ids of the league chosen in LeagueCombo. Selecting a
 * league builds an ObservableCollection of PageItem rows from Codec.Entries and shows it in
 * StatsList. Adding, deleting and the two sorts change only that collection. Codec is not updated
 * until ApplyLeague copies the ids back in list order. Ids with no entry in Codec.ObjectsByKey
 * stay in the list with a fallback name, and PlayerIDTyped separately shows the Eval text of the
 * entry whose id is typed.
 */
namespace App.Players
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using PESControlsWPF;

    public sealed partial class LeagueEditorWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Rebuilds StatsList from the selected league; an out-of-range index, including -1 when
        /// nothing is selected, leaves the current list untouched.
        /// </summary>
        private void cb_Leagues_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int indx = LeagueCombo.SelectedIndex;

            if (indx < 0 || indx >= Codec.Entries.Count)
            {
                return;
            }

            ObservableCollection<PageItem> col = new ObservableCollection<PageItem>();
            for (int i = 0; i < Codec.Entries[indx].Items.Count; i++)
            {
                // Ids without a matching object get the id itself as Tag and a name read from
                // StringBlob, so they stay visible and are kept on apply.
                if (Codec.ObjectsByKey.Keys.Contains(Codec.Entries[indx].Items[i]))
                {
                    col.Add(new PageItem
                    {
                        Name = Codec.ObjectsByKey[Codec.Entries[indx].Items[i]].e_name[OptionLanguage],
                        id = Codec.Entries[indx].Items[i],
                        Tag = Codec.ObjectsByKey[Codec.Entries[indx].Items[i]].e_short_name
                    });
                }
                else
                {
                    col.Add(new PageItem
                    {
                        id = Codec.Entries[indx].Items[i],
                        Tag = Convert.ToString((object)Codec.Entries[indx].Items[i]),
                        Name = StringBlob.ReadBlobString(21200)
                    });
                }
            }
            StatsList.ItemsSource = col;
        }

        /// <summary>
        /// Appends the selected tree node's object, whose Tag must parse as a short key of
        /// ObjectsByKey; there is no duplicate check, so the same id can be added twice.
        /// </summary>
        private void AddTeamFromLeague(object sender, RoutedEventArgs e)
        {
            if (LeagueCombo.SelectedItem == null || LeagueTree.SelectedItem == null || (LeagueTree.SelectedItem as TreeViewItem).Tag == null)
            {
                return;
            }

            // Convert.ToInt16 throws if Tag is not a number within short range.
            short idx = Convert.ToInt16((LeagueTree.SelectedItem as TreeViewItem).Tag.ToString());
            // Relies on ItemsSource being the collection set by cb_Leagues_SelectionChanged or by
            // one of the sorts.
            ObservableCollection<PageItem> ic = (StatsList.ItemsSource as ObservableCollection<PageItem>);
            PageItem ti = new PageItem();

            ti.Name = Codec.ObjectsByKey[idx].e_name[OptionLanguage];
            ti.id = idx;
            ti.Tag = Codec.ObjectsByKey[idx].e_short_name;
            ic.Add(ti);
        }

        /// <summary>
        /// Removes the row only from the on-screen collection; the league entry itself changes only
        /// when ApplyLeague runs.
        /// </summary>
        private void DeleteTeamFromLeague(object sender, RoutedEventArgs e)
        {
            if (StatsList.SelectedItem == null)
            {
                return;
            }

            (StatsList.ItemsSource as ObservableCollection<PageItem>).Remove(StatsList.SelectedItem as PageItem);
        }

        private void ApplyLeague(object sender, RoutedEventArgs e)
        {
            if (LeagueCombo.SelectedItem == null)
            {
                return;
            }

            int indx = LeagueCombo.SelectedIndex;
            if (indx < 0 || indx >= Codec.Entries.Count)
            {
                return;
            }

            // Clearing first makes the list a full replacement, so shown rows 5, 3, 9 become
            // exactly Items [5, 3, 9] in that order.
            Codec.Entries[indx].Items.Clear();

            for (int i = 0; i < StatsList.Items.Count; ++i)
            {
                Codec.Entries[indx].Items.Add((short)(StatsList.Items[i] as PageItem).id);
            }
        }

        /// <summary>
        /// Puts known objects first, sorted by Name, then unknown ids in their previous order;
        /// known "B", unknown 7, known "A" gives A, B, 7, and equal names keep their relative order
        /// because OrderBy is stable.
        /// </summary>
        private void SortAB(object sender, RoutedEventArgs e)
        {
            if (StatsList.Items.Count < 2)
            {
                return;
            }

            List<PageItem> ls1 = new List<PageItem>();
            List<PageItem> ls2 = new List<PageItem>();
            for (int i = 0; i < StatsList.Items.Count; i++)
            {
                if (!Codec.ObjectsByKey.Keys.Contains((short)(StatsList.Items[i] as PageItem).id))
                {
                    ls1.Add(StatsList.Items[i] as PageItem);
                }
                else
                {
                    ls2.Add(StatsList.Items[i] as PageItem);
                }
            }
            ls2 = ls2.OrderBy(n => n.Name).ToList();
            ls2.AddRange(ls1);
            // A new collection replaces the old one, so later add and delete calls work on the
            // sorted list.
            StatsList.ItemsSource = new ObservableCollection<PageItem>(ls2);
        }

        /// <summary>
        /// Groups known objects by nationality, sorts each group by Name, then appends unknown ids
        /// in their previous order.
        /// </summary>
        private void SortNAB(object sender, RoutedEventArgs e)
        {
            if (StatsList.Items.Count < 2)
            {
                return;
            }

            List<PageItem> ls = new List<PageItem>();
            List<PageItem> nls = new List<PageItem>();
            Dictionary<short, List<PageItem>> ds = new Dictionary<short, List<PageItem>>();
            for (int i = 0; i < StatsList.Items.Count; i++)
            {
                short tid = (short)(StatsList.Items[i] as PageItem).id;
                if (!Codec.ObjectsByKey.Keys.Contains(tid))
                {
                    ls.Add(StatsList.Items[i] as PageItem);
                }
                else
                {
                    if (!ds.Keys.Contains(Codec.ObjectsByKey[tid].nationality))
                    {
                        ds.Add(Codec.ObjectsByKey[tid].nationality, new List<PageItem>());
                    }
                    ds[Codec.ObjectsByKey[tid].nationality].Add(StatsList.Items[i] as PageItem);
                }
            }
            // Groups come out in the dictionary's enumeration order, not sorted by nationality
            // value.
            foreach (short nid in ds.Keys)
            {
                nls.AddRange(ds[nid].OrderBy(n => n.Name).ToList());
            }
            nls.AddRange(ls);
            StatsList.ItemsSource = new ObservableCollection<PageItem>(nls);
        }

        /// <summary>
        /// ScoreText is cleared first, so a missing Codec, an unknown id or a null Eval all leave
        /// it empty.
        /// </summary>
        private void PlayerIDTyped(object sender, TextChangedEventArgs e)
        {
            NumericalUpDown nu = (sender as NumericalUpDown);
            ScoreText.Text = "";
            if (Codec == null)
            {
                return;
            }

            if (Codec.EntriesById.Keys.Contains((int)nu.Value))
            {
                ScoreText.Text = Codec.EntriesById[(int)nu.Value].Eval ?? "";
            }
        }
    }
}
