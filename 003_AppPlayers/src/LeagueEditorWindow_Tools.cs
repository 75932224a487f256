using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window
    {
        /// <summary>
        /// Each radio picks one conversion: upper or lower case for player common names, or upper
        /// or lower case for every language entry of team names.
        /// </summary>
        private void toolsSetCase(object sender, RoutedEventArgs e)
        {
            if (currentInstance == null) return;
            if (MarkAllRadio.IsChecked == true)
                foreach (DataBlock plyr in currentInstance.entries.Values)
                {
                    // Only names that actually change are rewritten, so unchanged players are
                    // never marked dirty.
                    if (plyr.CommonName != plyr.CommonName.ToUpper())
                    {
                        plyr.CommonName = plyr.CommonName.ToUpper();
                        plyr.isDirty = true;
                    }

                }

            else if (MarkByNameRadio.IsChecked == true)
                foreach (DataBlock plyr in currentInstance.entries.Values)
                {
                    string janiero = plyr.CommonName.ToLower();

                    if (janiero != plyr.CommonName)
                    {
                        plyr.CommonName = janiero;
                        plyr.isDirty = true;
                    }

                }

            else if (SortByDateRadio.IsChecked == true)
                foreach (TeamData plyr in currentInstance.teams.Values)
                {
                    bool hasBeenModified = false;
                    for (int i = 0; i < plyr.LastName_.Length; i++)
                    {
                        // Once a change is found, the comparison is skipped, but every entry is
                        // still converted on the next line.
                        hasBeenModified = hasBeenModified || (plyr.LastName_[i] != plyr.LastName_[i].ToUpper());
                        plyr.LastName_[i] = plyr.LastName_[i].ToUpper();
                    }
                    // A team is flagged only if at least one of its name entries changed case.
                    if (hasBeenModified) plyr.isLocked = true;

                }

            else if (LowerCaseRadio.IsChecked == true)
                foreach (TeamData plyr in currentInstance.teams.Values)
                {
                    bool hasBeenModified = false;
                    for (int i = 0; i < plyr.LastName_.Length; i++)
                    {
                        hasBeenModified = hasBeenModified || (plyr.LastName_[i] != plyr.LastName_[i].ToLower());
                        plyr.LastName_[i] = plyr.LastName_[i].ToLower();
                    }
                    if (hasBeenModified) plyr.isLocked = true;
                }
        }

        private void RefreshFacesList(object sender, RoutedEventArgs e)
        {
            if (currentInstance == null) return;
            // Empties the old collection before replacing it, so anything still bound to it also
            // shows nothing.
            if (FacesList.ItemsSource != null) (FacesList.ItemsSource as ObservableCollection<string[]>).Clear();
            ObservableCollection<string[]> items = new ObservableCollection<string[]>();
            // Index 0 is skipped. The same index reads both combo boxes, so SecondComboBox needs
            // at least as many items as FirstComboBox.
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
            // Text and Tag are reset before the null check, so the label goes back to the default
            // even with no data loaded.
            NationalityText.Tag = -1;
            if (currentInstance == null) return;
            // Only tags starting with 'n' carry a nationality; "n14" gives 14.
            if ((sender as MenuItem).Tag.ToString()[0] != 'n') return;
            int i = int.Parse((sender as MenuItem).Tag.ToString().Substring(1));
            // Stored as a string so SearchIdenticalPlayers can short.Parse it.
            NationalityText.Tag = Convert.ToString(i);
            NationalityText.Text = NationalityText.Text + StringBlob.ReadBlobString(21238) + nationalityData.GetCountryName((short)i);
        }

        private void SearchIdenticalPlayers(object sender, RoutedEventArgs e)
        {
            if (currentInstance == null || NationalityText.Tag == null) return;
            short nat = short.Parse(NationalityText.Tag.ToString());
            PlayersList.Items.Clear();
            // Materialised once, so the inner search compares against the same list for every
            // player.
            var FoundPlayers = currentInstance.entries.Values.Where(plyrs => plyrs.Nationality == nat).ToList();
            foreach (var player in FoundPlayers)
            {
                // Every pair is found from both sides, and only the first match is shown for each
                // player.
                var SamePlayers = FoundPlayers.Where(plyr =>
                plyr.LastName == player.LastName && plyr.Overall == player.Overall
                && plyr.Team == player.Team && plyr.BirthDate == player.BirthDate
                && player.Id != plyr.Id).ToList();
                if (SamePlayers.Count() != 0)
                {
                    PlayersList.Items.Add(new string[4]
                    {
                        Convert.ToString(player.Id),
                        player.CommonName,
                        Convert.ToString(SamePlayers.ElementAt(0).Id),
                        SamePlayers.ElementAt(0).CommonName
                    }
                    );
                }
            }

        }

        private void CopyIdenticalPlayers(object sender, RoutedEventArgs e)
        {
            if (PlayersList.Items.Count == 0) return;

            var v2Player = int.Parse((PlayersList.Items[0] as string[])[2]);

            var targetTeams = currentInstance.teams.Values.Where(plyr =>
                plyr.Nationality == v2Player).Select(plyr => plyr.Nationality).ToList();

            if (targetTeams.Count == 0) return;

            string result = StringBlob.ReadBlobString(21243) + currentInstance.teams[targetTeams.ElementAt(0)].LastName_[selectedLanguage] + StringBlob.ReadBlobString(12372);

            foreach (string[] pair in PlayersList.Items)
            {
                // Each row adds the team key, then column 2, then column 0, and ends with the same
                // terminator as the header.
                result += targetTeams.ElementAt(0) + StringBlob.ReadBlobString(21248) + pair[2] + StringBlob.ReadBlobString(21248) + pair[0] + StringBlob.ReadBlobString(12372);
            }
            Clipboard.SetText(result);
        }
    }
}
