/*
 * Handlers that narrow and search the player list. Menu items rebuild the list from the entries
 * held by Codec, filtered by position, nationality or a tag group, or showing everything. F3 in
 * the filter box then moves the selection to the next row whose text contains the typed string.
 * The search walks whatever list the last filter bound, so a filter changes which rows F3 can
 * reach.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Shell;


namespace App.Players {
    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// Handles F3 only; other keys pass through untouched.
        /// </summary>
        private void PleayerFilterPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.F3)
            {
                // With no selection, SelectedIndex is -1 and becomes 0. The search starts just
                // past the selection and wraps: with row 5 selected it checks rows 6 to the end,
                // then rows 0 to 4.
                int selected = Math.Max(PlayerList.SelectedIndex, 0);
                int i = selected + 1;
                while (i < PlayerList.Items.Count)
                {
                    // Matching compares the upper-cased display text of each row, so case is
                    // ignored. An empty filter text matches any row.
                    if (Convert.ToString(PlayerList.Items[i]).ToUpperInvariant().Contains((sender as TextBox).Text.ToUpperInvariant()))
                    {
                        PlayerList.SelectedItem = PlayerList.Items[i];
                        PlayerList.ScrollIntoView(PlayerList.Items[i]);
                        return;
                    }
                    i++;
                }
                // Wrap-around pass over the rows before the selection. The selected row itself is
                // not checked again.
                for (i = 0; i < selected; i++)
                    if (Convert.ToString(PlayerList.Items[i]).ToUpperInvariant().Contains((sender as TextBox).Text.ToUpperInvariant()))
                    {
                        PlayerList.SelectedItem = PlayerList.Items[i];
                        PlayerList.ScrollIntoView(PlayerList.Items[i]);
                        return;
                    }
            }
        }
        
        private void FilterSearch_Click(object sender, RoutedEventArgs e)
        {
            // With no Codec loaded, the menu click leaves the current list unchanged.
            if (Codec == null)
            {
                return;
            }

            // The tag's first character picks the filter and the rest is its number, e.g. "p12"
            // gives option 'p' and value 12; a non-numeric rest throws.
            char filterOption = ((MenuItem)sender).Tag.ToString()[0];

            // A Tag whose first character is not p, n, t or a matches no branch, so the list ends
            // up empty.
            List<PlayerRow> finalitems = new List<PlayerRow>();

            if (filterOption == 'p')
            {
                // Keeps entries whose registred_pos equals the number in the tag.
                int filterAttr = Convert.ToInt32(((MenuItem)sender).Tag.ToString().Substring(1));

                foreach (int attr in Codec.EntriesById.Keys)
                {
                    if (Codec.EntriesById[attr].registred_pos == filterAttr)
                    {
                        finalitems.Add(new PlayerRow(attr, Codec.EntriesById[attr].name));
                    }
                }
            }
            else if (filterOption == 'n')
            {
                // Keeps entries whose nationality equals the number in the tag.
                int objtype = Convert.ToInt32(((MenuItem)sender).Tag.ToString().Substring(1));

                foreach (int attr in Codec.EntriesById.Keys)
                {
                    if (Codec.EntriesById[attr].nationality == objtype)
                    {
                        finalitems.Add(new PlayerRow(attr, Codec.EntriesById[attr].name));
                    }
                }
            }
            else if (filterOption == 't')
            {
                short ifs = Convert.ToInt16(((MenuItem)sender).Tag.ToString().Substring(1));

                // A value of -1 lists the entries that have no Tags at all.
                if (ifs == -1)
                {
                    foreach (int attr in Codec.EntriesById.Keys)
                    {
                        if (Codec.EntriesById[attr].Tags.Count == 0)
                        {
                            finalitems.Add(new PlayerRow(attr, Codec.EntriesById[attr].name));
                        }
                    }
                }
                else
                {
                    // Reads at most 32 ids from sectionFlags of the object under this key. It
                    // stops at the first 0, so "t3" lists the ids stored for ObjectsByKey[3].
                    for (int i = 0; i < 32; i++)
                    {
                        int attr = Codec.ObjectsByKey[ifs].sectionFlags[i];
                        if (attr == 0)
                        {
                            break;
                        }
                        finalitems.Add(new PlayerRow(attr, Codec.EntriesById[attr].name));
                    }
                }
            }
            else if (filterOption == 'a')
            {
                foreach (int attr in Codec.EntriesById.Keys)
                {
                    finalitems.Add(new PlayerRow(attr, Codec.EntriesById[attr].name));
                }
            }

            // Rows are ordered by PlayerRow.CompareByAttr, whatever the branch and whatever the
            // dictionary's enumeration order.
            finalitems.Sort(new Comparison<PlayerRow>(PlayerRow.CompareByAttr));

            // The new list replaces the previous ItemsSource, and the earlier selection is not
            // carried over.
            PlayerList.ItemsSource = finalitems;
        }
    }
}
