/*
 * Loads league data into the window's controls and starts a background import of a file the user
 * picks. RefreshPanels reads the loaded Codec. It binds the history view, fills the player list
 * and rebuilds menus. It then resets and highlights combo box items that loaded teams or entries
 * point at, and refills the league selector. ImportPages opens a file dialog and, for an existing
 * file, runs the context's OnFileSelected on the single workerThread while the progress panel is
 * shown. CreateFilter bundles the window's status and progress callbacks into one
 * ProgressReporter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window
    {
        /// <summary>
        /// Expects Codec to be loaded, because EntriesById is enumerated for the player list before
        /// any of the null checks further down.
        /// </summary>
        private void RefreshPanels()
        {
            HistoryView.DataContext = Codec;
            NextButton.IsEnabled = true;
            NextButton2.IsEnabled = true;
            ApplyButton.IsEnabled = true;

            List<PlayerRow> rows = new List<PlayerRow>();
            foreach (int id in Codec.EntriesById.Keys)
            {
                rows.Add(new PlayerRow(id, Codec.EntriesById[id].name));
            }
            if (selectTeamName == null)
            {
                // The sort-key delegate is built on the first call, kept in the field, and reused
                // by later refreshes.
                selectTeamName = new Func<PlayerRow, string>(GetTeamName);
            }
            // OrderBy is deferred, so the list is sorted by GetTeamName when the control
            // enumerates it, not at this line.
            PlayerList.ItemsSource = rows.OrderBy(selectTeamName);
            BuildMenus();

            if (Codec.ObjectsByKey != null)
            {
                // Every slot item is first reset to white with an empty Tag, so marks from an
                // earlier load do not carry over. Only slots that a team uses get the highlight
                // brush after that.
                SolidColorBrush slotBrush = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                foreach (ComboBoxItem item in DetailsPanel.SlotComboBox.Items)
                {
                    item.Background = slotBrush;
                    item.Tag = "";
                }
                slotBrush = new SolidColorBrush(PaletteCodec.ParseHexColor(StringBlob.ReadBlobString(20302)));
                foreach (short key in Codec.ObjectsByKey.Keys)
                {
                    TeamData team = Codec.ObjectsByKey[key];
                    int slot = Convert.ToInt32(team.Kits[0].ModelIndex);
                    // Slot 0 is never marked. Any other value of Kits[0].ModelIndex is used directly as
                    // an index into SlotComboBox.Items, so it must be below the item count or the
                    // cast lookup throws.
                    if (slot != 0)
                    {
                        ComboBoxItem slotItem = (ComboBoxItem)DetailsPanel.SlotComboBox.Items[slot];
                        slotItem.Background = slotBrush;
                        // The Tag accumulates, so a slot used by two teams ends up holding both
                        // names in OptionLanguage, each followed by the blob string.
                        slotItem.Tag = string.Concat(slotItem.Tag, team.e_name[OptionLanguage], StringBlob.ReadBlobString(10980));
                    }
                }
            }

            if (Codec.EntriesById != null)
            {
                // The same reset is applied to both face combo boxes before the loaded entries are
                // marked.
                SolidColorBrush faceBrush = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                foreach (ComboBoxItem item in FaceCombo.SecondComboBox.Items)
                {
                    item.Background = faceBrush;
                    item.Tag = "";
                }
                foreach (ComboBoxItem item in FaceCombo.FirstComboBox.Items)
                {
                    item.Background = faceBrush;
                    item.Tag = "";
                }
                faceBrush = new SolidColorBrush(PaletteCodec.ParseHexColor(StringBlob.ReadBlobString(20302)));
                foreach (int id in Codec.EntriesById.Keys)
                {
                    DataBlock entry = Codec.EntriesById[id];
                    if (entry.Option11)
                    {
                        // Code02 must be a valid index into FirstComboBox.Items. The same holds
                        // for Code01 below.
                        ComboBoxItem firstItem = (ComboBoxItem)FaceCombo.FirstComboBox.Items[entry.Code02];
                        firstItem.Background = faceBrush;
                        // The separator is added only when the Tag already has text. Entries A
                        // then B on one item give A, separator, B, with no leading separator.
                        if (Convert.ToString(firstItem.Tag).Length > 0)
                        {
                            firstItem.Tag = string.Concat(firstItem.Tag, StringBlob.ReadBlobString(20317));
                        }
                        firstItem.Tag = string.Concat(firstItem.Tag, entry.name);
                    }
                    if (entry.Option01)
                    {
                        ComboBoxItem secondItem = (ComboBoxItem)FaceCombo.SecondComboBox.Items[entry.Code01];
                        secondItem.Background = faceBrush;
                        if (Convert.ToString(secondItem.Tag).Length > 0)
                        {
                            secondItem.Tag = string.Concat(secondItem.Tag, StringBlob.ReadBlobString(20317));
                        }
                        secondItem.Tag = string.Concat(secondItem.Tag, entry.name);
                    }
                }
            }

            if (Codec.Entries != null)
            {
                LeagueCombo.Items.Clear();
                for (int i = 0; i < Codec.Entries.Count; i++)
                {
                    // Labels use one-based numbers, so three entries give suffixes 1, 2 and 3.
                    LeagueCombo.Items.Add(string.Concat(StringBlob.ReadBlobString(20322), (object)(i + 1)));
                }
            }
        }

        private ProgressReporter CreateFilter()
        {
            // Each call builds a new reporter around this window's status, progress and maximum
            // setters.
            return new ProgressReporter(new Func<string, bool>(SetStatus), new Func<int, bool>(SetProgress), new Func<int, bool>(SetMaximum));
        }

        private void ImportPages(int pageIndex, string title)
        {
            // The context carries the expected id, the owner window and the dialog into the worker
            // thread's OnFileSelected.
            BrowseFileContext context = new BrowseFileContext();
            context.expectedId = pageIndex;
            context.Owner = this;
            context.FileDialog = new System.Windows.Forms.OpenFileDialog();
            context.FileDialog.Filter = StringBlob.ReadBlobString(20337);
            context.FileDialog.Title = title;
            // On cancel or a missing file the method returns before touching workerThread, so any
            // running import keeps going.
            if (context.FileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK || !File.Exists(context.FileDialog.FileName))
            {
                return;
            }
            if (workerThread != null)
            {
                // Only one import thread is tracked, and a running one is aborted before it is
                // replaced.
                workerThread.Abort();
            }
            workerThread = new Thread(new ThreadStart(context.OnFileSelected));
            ProgressBorder.Visibility = Visibility.Visible;
            StatusText.Text = StringBlob.ReadBlobString(20374);
            workerThread.Start();
            // Export is enabled as soon as the thread starts, not when the import finishes.
            ExportMenuItem.IsEnabled = true;
        }

        private void OpenOptionIMG(object sender, RoutedEventArgs e)
        {
            // Option IMG files are imported with expected id 0.
            ImportPages(0, StringBlob.ReadBlobString(20395));
        }
    }
}
