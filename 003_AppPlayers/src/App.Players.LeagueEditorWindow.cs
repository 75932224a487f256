/*
 * Backs a WPF league editor window: read-only properties give code-to-label tables for bindings,
 * WireControls sets up drag-and-drop and a text binding, LoadSquad parses an XML file into league
 * names and id groups, and helpers clone tree and menu items into other controls. Nationalities
 * and TeamType both read an integer from Application.Current.Properties, so that entry must be
 * set, as a boxed int, before either is read. WireControls must run before any named control is
 * used, because it calls InitializeComponent.
 */
namespace App.Players
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Xml;

    public sealed partial class LeagueEditorWindow : Window
    {
        public Dictionary<short, string> Nationalities
        {
            get
            {
                // The integer from application properties picks which name table to use; the cast
                // throws if the entry is missing or not an int.
                Dictionary<short, string> names = PaletteCodec.NameTables[(int)Application.Current.Properties[StringBlob.ReadBlobString(15552)]];
                // Each get builds a new dictionary from the table's pairs sorted by name, so the
                // source table is left untouched.
                return (from x in names
                        orderby x.Value ascending
                        select x).ToDictionary(key => key.Key, value => value.Value);
            }
        }

        public Dictionary<byte, string> TeamType
        {
            get
            {
                // The two tables differ only in the label for code 12; every other code maps to
                // the same text.
                if ((int)Application.Current.Properties[StringBlob.ReadBlobString(15552)] == 1)
                {
                    return new Dictionary<byte, string>()
                    {
                       {(byte)4, "NT"},
                       {(byte)5, "Express"},
                       {(byte)12, "NT WoMen ES"},
                       {(byte)6, "League"},
                       {(byte)7, "Internatinal Main"},
                       {(byte)2, "Domestic"},
                    };
                }

                return new Dictionary<byte, string>()
                {
                   {(byte)4, "NT"},
                   {(byte)5, "Express"},
                   {(byte)12, "NT WoMen ES 2012"},
                   {(byte)6, "League"},
                   {(byte)7, "Internatinal Main"},
                   {(byte)2, "Domestic"},
                };
            }
        }

        public Dictionary<byte, string> CompetitionStage
        {
            get
            {
                // Codes are not contiguous: 2, 4 and 6 to 9 have no entry, so an indexer lookup of
                // those throws KeyNotFoundException.
                return new Dictionary<byte, string>()
                {
                   {(byte)0, "League Stage"},
                   {(byte)1, "Quarter-final"},
                   {(byte)3, "Semi-final"},
                   {(byte)5, "Final"},
                   {(byte)10, "Domestic Cup Final"},
                   {(byte)11, "Not a Cup Match"},
                   {(byte)12, "Group Stage"},
                   {(byte)13, "Round 16"},
                   {(byte)14, "Final Round (single match)"},
                };
            }
        }
    }

    public sealed partial class LeagueEditorWindow : Window
    {
        public void WireControls()
        {
            // Named controls such as DetailsPanel and LeftList are only created here, so the lines
            // below depend on this call coming first.
            this.InitializeComponent();
            // All three list views share one drop handler, so drops into any of them go through
            // playersListViewProcessDrop.
            var dragManager_Players = new ListViewDragDropManager<PlayerModel>(this.DetailsPanel.PlayerList, false);
            dragManager_Players.ProcessDrop += this.playersListViewProcessDrop;

            var dragManager_destination_players = new ListViewDragDropManager<PlayerModel>(this.LeftList, false);
            dragManager_destination_players.ProcessDrop += this.playersListViewProcessDrop;

            var dragManager_substitutes_players = new ListViewDragDropManager<PlayerModel>(this.HistoryList, false);
            dragManager_substitutes_players.ProcessDrop += this.playersListViewProcessDrop;

            var selectedBook = new Binding()
            {
                Source = this,
            };

            selectedBook.Path = new PropertyPath(StringBlob.ReadBlobString(19946));
            selectedBook.Mode = BindingMode.TwoWay;
            // The name box is bound two-way to a property of this window, so edits in the box are
            // written back to it.
            BindingOperations.SetBinding(this.DetailsPanel.NameTextBox, TextBox.TextProperty, selectedBook);
            this.HistoryView.OnLoading = this.SaveOption;
        }

        private void LoadSquad(string files)
        {
            using (XmlTextReader text = new XmlTextReader(File.Open(files, FileMode.Open)))
            {
                text.WhitespaceHandling = WhitespaceHandling.None;
                text.XmlResolver = null;

                // The three collections are cleared first, so loading replaces earlier data
                // instead of appending to it.
                leagueNames.Clear();
                indexGroups.Clear();
                ungroupedIds.Clear();

                // The flag decides where id elements go: true sends them into the current group,
                // false into ungroupedIds.
                bool saveLog = true;

                while (text.Read())
                {
                    if (text.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (text.Name.Equals(StringBlob.ReadBlobString(19955)))
                        {
                            saveLog = true;
                            leagueNames.Add(text.GetAttribute(StringBlob.ReadBlobString(19968)));
                            // Each group element adds one name and one empty list at the same
                            // time, so leagueNames and indexGroups stay aligned by index.
                            indexGroups.Add(new List<short>());
                        }
                        else if (text.Name.Equals(StringBlob.ReadBlobString(19977)))
                        {
                            saveLog = false;
                        }
                        else if (text.Name.Equals(StringBlob.ReadBlobString(19990)))
                        {
                            if (saveLog)
                            {
                                // The file must open a group before its first id element here,
                                // since Last() throws on an empty list.
                                indexGroups.Last().Add(text.GetAttribute(StringBlob.ReadBlobString(16485)).ToShort());
                            }
                            else
                            {
                                ungroupedIds.Add(text.GetAttribute(StringBlob.ReadBlobString(16485)).ToShort());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies only Header and Tag, recursing through children. Events, styles and expansion
        /// state are not copied.
        /// </summary>
        private TreeViewItem CopyTreeItem(TreeViewItem item)
        {
            TreeViewItem res = new TreeViewItem();

            res.Header = item.Header;

            res.Tag = item.Tag;

            // The typed foreach casts each child, so every child must be a TreeViewItem or the
            // copy throws.
            foreach (TreeViewItem x in item.Items)
            {
                int i = res.Items.Add(CopyTreeItem(x));
            }

            return res;
        }

        private void CopyTreeItems(TreeView logsTreeSource, TreeView temp)
        {
            // The target is cleared first, so repeated copies replace its items rather than
            // duplicating them.
            temp.Items.Clear();

            foreach (TreeViewItem x in logsTreeSource.Items)
            {
                int i = temp.Items.Add(CopyTreeItem(x));
            }
        }

        /// <summary>
        /// Copies only two levels and does not clear temp. For example, source items A with a Tag,
        /// a Separator, and B without a Tag holding b1 and b2 give temp A with the click handler, a
        /// new Separator, and B with no handler whose b1 and b2 both get it.
        /// </summary>
        private void CopyMenuItems(ItemsControl it, ItemsControl temp, RoutedEventHandler click)
        {
            for (int i = 0; i < it.Items.Count; i++)
            {
                if (it.Items[i] is Separator)
                {
                    int a = temp.Items.Add(new Separator());
                    continue;
                }

                MenuItem temporal = new MenuItem();
                temporal.Header = (it.Items[i] as MenuItem).Header;

                // A top-level item is clickable only when it carries a Tag; items without one just
                // open their submenu.
                if ((it.Items[i] as MenuItem).Tag != null)
                {
                    temporal.Tag = (it.Items[i] as MenuItem).Tag;
                    temporal.Click += click;
                }

                MenuItem sub = (it.Items[i] as MenuItem);
                // Every child of a top-level MenuItem must itself be a MenuItem; a Separator there
                // yields null from the as cast and throws.
                for (int j = 0; j < sub.Items.Count; j++)
                {
                    MenuItem temp1 = new MenuItem();
                    temp1.Header = (sub.Items[j] as MenuItem).Header;
                    int x = temporal.Items.Add(temp1);

                    (temporal.Items[j] as MenuItem).Tag = (sub.Items[j] as MenuItem).Tag;
                    (temporal.Items[j] as MenuItem).Click += click;
                }

                int item = temp.Items.Add(temporal);
            }
        }
    }
}
