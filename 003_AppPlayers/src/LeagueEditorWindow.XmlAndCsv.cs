/*
 * Moves league groupings and entry data between the in-memory Codec and files the user picks, and
 * supports the player list. League groups are written to XML from the parallel leagueNames and
 * indexGroups lists plus ungroupedIds, and read back through LoadSquad. Entries are exported as
 * delimited rows through ExportRow and imported line by line through Deserialize, and each
 * imported entry is flagged dirty. The remaining handlers fill combo items, put a copy of the
 * chosen player into the editing context, and jump to the first list name that starts with the
 * typed text.
 */
namespace App.Players
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Xml;
    
    
    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// leagueNames and indexGroups are read with the same index, so indexGroups must hold at
        /// least as many lists as there are names. Each league element gets one child per id, with
        /// the id as an attribute and, when Codec is set, the name in OptionLanguage as its text.
        /// </summary>
        private void saveLeaguesToXML(object sender, RoutedEventArgs e) {
            var userFile = new System.Windows.Forms.SaveFileDialog();
            userFile.Title = StringBlob.ReadBlobString(20712);
            
            userFile.Filter = "XML files (*.xml)|*.xml";
            if (userFile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            var xmlWriter = new XmlTextWriter(userFile.FileName, System.Text.Encoding.UTF8);
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteComment(Application.Current.Resources[StringBlob.ReadBlobString(20755)].ToString());
                xmlWriter.WriteStartElement(StringBlob.ReadBlobString(20816));
                for (int i = 0; i < leagueNames.Count; i++) {
                    xmlWriter.WriteStartElement(StringBlob.ReadBlobString(19955));
                    xmlWriter.WriteAttributeString(StringBlob.ReadBlobString(19968), leagueNames[i]);
                    for (int k = 0; k < this.indexGroups[i].Count; k++) {
                        xmlWriter.WriteStartElement(StringBlob.ReadBlobString(19990));
                        xmlWriter.WriteAttributeString(StringBlob.ReadBlobString(16485), this.indexGroups[i][k].ToString());
                        if (Codec != null) {
                            // An id that Codec does not know still gets its element, only without
                            // text, so every id is written whatever the lookup gives.
                            if (Enumerable.Contains<short>(Codec.ObjectsByKey.Keys, this.indexGroups[i][k]))
                                xmlWriter.WriteString(Codec.ObjectsByKey[this.indexGroups[i][k]].e_name[OptionLanguage] ?? "");
                        }
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
                // Ungrouped ids go in one further element placed after all league elements.
                xmlWriter.WriteStartElement(StringBlob.ReadBlobString(19977));
                for (int j = 0; j < this.ungroupedIds.Count; j++) {
                    xmlWriter.WriteStartElement(StringBlob.ReadBlobString(19990));
                    xmlWriter.WriteAttributeString(StringBlob.ReadBlobString(16485), this.ungroupedIds[j].ToString());
                    if (Codec != null) {
                        if (Enumerable.Contains<short>(Codec.ObjectsByKey.Keys, this.ungroupedIds[j]))
                            xmlWriter.WriteString(Codec.ObjectsByKey[this.ungroupedIds[j]].e_name[OptionLanguage] ?? "");
                    }
                    xmlWriter.WriteEndElement();
                }
                // This closes the ungrouped element; the root opened before the league loop is
                // left to WriteEndDocument, which closes any elements still open.
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Close();
            }
        }

        private void loadLeaguesFromXML(object sender, RoutedEventArgs e) {
            var userFile = new System.Windows.Forms.OpenFileDialog();
            userFile.Title = StringBlob.ReadBlobString(20712);
            
            userFile.Filter = "XML files (*.xml)|*.xml";
            // Nothing changes if the dialog is cancelled or the chosen file does not exist.
            if (userFile.ShowDialog() != System.Windows.Forms.DialogResult.OK || !File.Exists(userFile.FileName))
                return;

            LoadSquad(userFile.FileName);
            // LoadSquad always runs, but menus are rebuilt only when Codec is set.
            if (Codec != null)
                BuildMenus();
        }
        /// <summary>
        /// Writes one header row, each header wrapped in two blob strings, then one row per entry
        /// in EntriesById key order.
        /// </summary>
        private void saveToCSV(object sender, RoutedEventArgs e) {
            var userFile = new System.Windows.Forms.SaveFileDialog();
            userFile.Title = StringBlob.ReadBlobString(20831);
            userFile.CheckPathExists = true;

            if (userFile.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                var s = new StreamWriter(userFile.OpenFile(), System.Text.Encoding.UTF8);
                for (int i = 0; i < DataBlock.Headers.Length; i++)
                    s.Write(StringBlob.ReadBlobString(20850) + DataBlock.Headers[i] + StringBlob.ReadBlobString(20853));
                
                foreach (var l in Codec.EntriesById.Keys) {
                    // Row and field separators come only from blob strings, so the file layout
                    // depends entirely on them.
                    s.Write(StringBlob.ReadBlobString(11044));
                    string[] list = Codec.EntriesById[l]
                        .ExportRow(0);
                    for (int i = 0; i < list.Length; i++)
                        s.Write(list[i] + StringBlob.ReadBlobString(20858));
                }
                s.Close();
            }
        }

        /// <summary>
        /// Returns false as soon as any position within the shorter array holds equal strings; for
        /// example ["7","a"] and ["7","b"] give false at index 0. If either array is empty, nothing
        /// is compared and it returns true.
        /// </summary>
        private bool NoMatchingFields(string[] l1, string[] l2) {
            int nbComp = Math.Min(l1.Length, l2.Length);
            for (int i = 0; i < nbComp; i++) {
                if (string.Equals(l1[i], l2[i]))
                    return false;
            }
            return true;
        }

        private void importFromCSV(object sender, RoutedEventArgs e) {
            int nbLeagueImports = 0;
            var userFile = new System.Windows.Forms.OpenFileDialog();
            userFile.Title = StringBlob.ReadBlobString(20861);
            if (userFile.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            var s = new StreamReader(userFile.FileName, System.Text.Encoding.UTF8);
            string line;
            int id;
            while ((line = s.ReadLine()) != null) {
                // Only text before the first ';' is parsed as the id; "12;x;y" gives 12, while a
                // line with no ';' or a non-numeric prefix is skipped.
                if (line.IndexOf(';') >= 0 && int.TryParse(line.Substring(0,line.IndexOf(';')),out id)) {
                    if (Codec.EntriesById.Keys.Contains(id)) {
                        var currentLeaguePlayers =
                            Codec.EntriesById[id]
                                .ExportRow(0);
                        // A line is applied only if at least one field matches the current export
                        // in the same position; a line that shares no field with it is ignored.
                        if (!NoMatchingFields(currentLeaguePlayers, line.Split(';'))) {
                            // Deserialize gets the whole line, id included, and the entry is
                            // flagged dirty and counted.
                            Codec.EntriesById[id].Deserialize(line);
                            Codec.EntriesById[id].isDirty = true;
                            nbLeagueImports++;
                        }
                    }
                }
            }
            s.Close();
            // The message shows the import count followed by a blob string.
            MessageBoxResult boxResult = MessageBox.Show(string.Concat((object)nbLeagueImports, StringBlob.ReadBlobString(20884)));
        }

        /// <summary>
        /// Items are joined with the separator placed only between them, so ["A","B"] becomes "A",
        /// separator, "B". An empty list gives a white, empty item. The item at i must be a
        /// ComboBoxItem.
        /// </summary>
        private void FormatComboItem(ItemCollection cbic, short i, IEnumerable<string> list) {
            string player = "";
            string comma = "";
            foreach (string item in list) {
                player += comma + item;
                comma = StringBlob.ReadBlobString(20317);
            }
            if (player.Length == 0) {
                (cbic[i] as ComboBoxItem).Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb((byte)255, (byte)255, (byte)255));
                (cbic[i] as ComboBoxItem).Content = "";
            }
            else {
                (cbic[i] as ComboBoxItem).Foreground = new SolidColorBrush(PaletteCodec.ParseHexColor(StringBlob.ReadBlobString(20302)));
                (cbic[i] as ComboBoxItem).Content = player;
            }
        }

        private void PlayerSelected(object sender, SelectionChangedEventArgs e) {
            // Nothing happens when the selection is cleared.
            if (((PlayerRow)PlayerList.SelectedItem) == null)
                return;
            var playerIndex = ((PlayerRow)PlayerList.SelectedItem).Id;
            var p = Codec.EntriesById[playerIndex];
            // The DataContext and SelectedPlayer get one result of Clone, not the stored entry
            // itself, so Apply stores what the panels edited.
            this.DataContext = this.SelectedPlayer = (DataBlock)p.Clone();
            string p3 = "";

            // Tag names come from the stored entry, not the copy, and each is followed by a
            // separator; every tag must be a key in ObjectsByKey.
            foreach (short p2 in p.Tags)
                p3 += Codec.ObjectsByKey[p2].e_name[OptionLanguage] + StringBlob.ReadBlobString(12372);
            FaceCombo.LoadHairStyle(p, p3);
        }
        private void PlayerFilterTyping(object sender, TextChangedEventArgs e) {
            // Compares the start of each item's string form with the typed text, ignoring case,
            // then selects and scrolls to the first match only. Empty text matches the first item.
            for (int i = 0; i < PlayerList.Items.Count; i++)
                if (Convert.ToString(PlayerList.Items[i]).ToLower().StartsWith((sender as TextBox).Text.ToLower())) {
                    PlayerList.SelectedItem = PlayerList.Items[i];
                    PlayerList.ScrollIntoView(PlayerList.Items[i]);
                    return;
                }
        }
    }
}
