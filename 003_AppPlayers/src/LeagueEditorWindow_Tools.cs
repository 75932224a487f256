/*
 * Event handlers for a league editor's tools panel that work on the players and teams held in
 * Codec. They change the case of player names or team names, list face entries from a paired
 * combo, pick a nationality from a menu, find players of that nationality who look identical, and
 * copy the found pairs to the clipboard. SearchIdenticalPlayers reads the nationality stored in
 * NationalityText.Tag by NationalityChanged, and CopyIdenticalPlayers reads the rows that search
 * leaves in PlayersList. Each handler returns early when Codec is null.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window
    {
        private void toolsSetCase(object sender, RoutedEventArgs e)
        {
            if (Codec == null) return;
            // Only the first checked radio in this else-if chain runs. Player names set isDirty,
            // but only when the case actually changes. Team names set isLocked if any of their
            // e_name entries changed.
            if (MarkAllRadio.IsChecked == true)
                foreach (DataBlock plyr in Codec.EntriesById.Values)
                {
                    if (plyr.name != plyr.name.ToUpper())
                    {
                        plyr.name = plyr.name.ToUpper();
                        plyr.isDirty = true;
                    }

                }

            else if (MarkByNameRadio.IsChecked == true)
                foreach (DataBlock plyr in Codec.EntriesById.Values)
                {
                    string janiero = plyr.name.ToLower();

                    if (janiero != plyr.name)
                    {
                        plyr.name = janiero;
                        plyr.isDirty = true;
                    }

                }

            else if (SortByDateRadio.IsChecked == true)
                foreach (TeamData plyr in Codec.ObjectsByKey.Values)
                {
                    bool hasBeenModified = false;
                    for (int i = 0; i < plyr.e_name.Length; i++)
                    {
                        // Once the flag is true the comparison is skipped. The assignment below
                        // still runs for every entry, so all language names end up converted.
                        hasBeenModified = hasBeenModified || (plyr.e_name[i] != plyr.e_name[i].ToUpper());
                        plyr.e_name[i] = plyr.e_name[i].ToUpper();
                    }
                    if (hasBeenModified) plyr.isLocked = true;

                }

            else if (LowerCaseRadio.IsChecked == true)
                foreach (TeamData plyr in Codec.ObjectsByKey.Values)
                {
                    bool hasBeenModified = false;
                    for (int i = 0; i < plyr.e_name.Length; i++)
                    {
                        hasBeenModified = hasBeenModified || (plyr.e_name[i] != plyr.e_name[i].ToLower());
                        plyr.e_name[i] = plyr.e_name[i].ToLower();
                    }
                    if (hasBeenModified) plyr.isLocked = true;
                }
        }

        private void RefreshFacesList(object sender, RoutedEventArgs e)
        {
            if (Codec == null) return;
            // Empties the old collection before it is replaced, so anything still bound to it sees
            // no stale rows.
            if (FacesList.ItemsSource != null) (FacesList.ItemsSource as ObservableCollection<string[]>).Clear();
            ObservableCollection<string[]> items = new ObservableCollection<string[]>();
            // Starts at 1, skipping the first combo item. SecondComboBox is read at the same
            // index, so both combos must hold at least as many items. With the filter on, only
            // items whose Tag converts to an empty string are listed. Convert.ToString turns a
            // null Tag into an empty string.
            for (int i = 1; i < FaceCombo.FirstComboBox.Items.Count; i++)
                if (FilterCheckBox.IsChecked == true &&
                    Convert.ToString((FaceCombo.FirstComboBox.Items[i] as ComboBoxItem).Tag).Length != 0) continue;
                else items.Add(new string[3]
                    {
                        (FaceCombo.FirstComboBox.Items[i] as ComboBoxItem).Content.ToString(),
                        (FaceCombo.SecondComboBox.Items[i] as ComboBoxItem).Content.ToString(),
                        (FaceCombo.FirstComboBox.Items[i] as ComboBoxItem).Tag + StringBlob.ReadBlobString(10980)
                    }
                   );
            FacesList.ItemsSource = items;
        }

        private void NationalityChanged(object sender, RoutedEventArgs e)
        {
            NationalityText.Text = Application.Current.Resources[StringBlob.ReadBlobString(20068)] as string;
            // Resets to -1 before any early return, so a later search parses "-1" unless a valid
            // item was chosen.
            NationalityText.Tag = -1;
            if (Codec == null) return;
            // Only menu tags of the form 'n' plus a number are accepted. For example, "n42" gives
            // i = 42, the Tag becomes "42", and the label gets NameTables[1][42] appended.
            if ((sender as MenuItem).Tag.ToString()[0] != 'n') return;
            int i = int.Parse((sender as MenuItem).Tag.ToString().Substring(1));
            NationalityText.Tag = Convert.ToString(i);
            NationalityText.Text = NationalityText.Text + StringBlob.ReadBlobString(21238) + PaletteCodec.NameTables[1][(short)i];
        }

        private void SearchIdenticalPlayers(object sender, RoutedEventArgs e)
        {
            if (Codec == null || NationalityText.Tag == null) return;
            short nat = short.Parse(NationalityText.Tag.ToString());
            PlayersList.Items.Clear();
            var FoundPlayers = Codec.EntriesById.Values.Where(plyrs => plyrs.nationality == nat).ToList();
            foreach (var player in FoundPlayers)
            {
                // A match needs the same shirt_name, the same Score at its own registered
                // position, the same Tags sequence and the same Age, with a different id. Each
                // duplicate pair therefore shows up twice, once from each side, and only the first
                // match is shown per row.
                var SamePlayers = FoundPlayers.Where(plyr =>
                plyr.shirt_name == player.shirt_name && plyr.Score(plyr.registred_pos) == player.Score(player.registred_pos)
                && plyr.Tags.SequenceEqual(player.Tags) && plyr.Age == player.Age
                && player.id != plyr.id).ToList();
                if (SamePlayers.Count() != 0)
                {
                    PlayersList.Items.Add(new string[4]
                    {
                        Convert.ToString(player.id),
                        player.name,
                        Convert.ToString(SamePlayers.ElementAt(0).id),
                        SamePlayers.ElementAt(0).name
                    }
                    );
                }
            }

        }

        private void CopyIdenticalPlayers(object sender, RoutedEventArgs e)
        {
            if (PlayersList.Items.Count == 0) return;

            // Reads the matched id (column 2) of the first row only.
            var v2Player = int.Parse((PlayersList.Items[0] as string[])[2]);

            // Keeps the nationality values of teams whose nationality equals that number. Every
            // element is that same value, and the first one serves as the team key and as the
            // leading field of each line.
            var targetTeams = Codec.ObjectsByKey.Values.Where(plyr =>
                plyr.nationality == v2Player).Select(plyr => plyr.nationality).ToList();

            if (targetTeams.Count == 0) return;

            string result = StringBlob.ReadBlobString(21243) + Codec.ObjectsByKey[targetTeams.ElementAt(0)].e_name[OptionLanguage] + StringBlob.ReadBlobString(12372);

            foreach (string[] pair in PlayersList.Items)
            {
                // Each row adds one line holding the key, the matched id and the player id, joined
                // by the same separator.
                result += targetTeams.ElementAt(0) + StringBlob.ReadBlobString(21248) + pair[2] + StringBlob.ReadBlobString(21248) + pair[0] + StringBlob.ReadBlobString(12372);
            }
            Clipboard.SetText(result);
        }
    }
}
