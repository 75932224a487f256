using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace App.Players
{
    /// <summary>
    /// Members of the window that its other parts call and no file holds.
    /// </summary>
    public sealed partial class LeagueEditorWindow : Window
    {
        /// <summary>
        /// The loaded data: the open jobs put the PaletteCodec they build into option
        /// (currentSelection); the DataContext is the selected player.
        /// </summary>
        private PaletteCodec Codec
        {
            get { return option; }
        }

        /// <summary>
        /// Handed to each codec as its item count, which no codec reads.
        /// </summary>
        private int EditOptions;

        private sealed partial class StatusUpdateContext
        {
            public int pageIndex;
            public LeagueEditorWindow Owner;
        }

        // The three progress callbacks run on the worker thread, so each hands its value to the
        // window's dispatcher.
        private bool SetStatus(string c)
        {
            Dispatcher.BeginInvoke(new Action(() => StatusText.Text = c));
            return true;
        }

        private bool SetProgress(int c)
        {
            LoadContext context = new LoadContext();
            context.pageIndex = c;
            context.Owner = this;
            Dispatcher.BeginInvoke(new Action(context.ApplyPageStatus));
            return true;
        }

        private bool SetMaximum(int c)
        {
            StatusUpdateContext context = new StatusUpdateContext();
            context.pageIndex = c;
            context.Owner = this;
            Dispatcher.BeginInvoke(new Action(context.UpdatePageStatus));
            return true;
        }

        // The edited player's own codes, the counterpart of PlayerEditState's old ones.
        private bool MatchesEditedKindCode(DataBlock block)
        {
            return block.Code02 == SelectedPlayer.Code02 && block.Option11;
        }

        private bool MatchesEditedTypeCode(DataBlock block)
        {
            return block.Code01 == SelectedPlayer.Code01 && block.Option01;
        }

        // The names listed in a picker entry, one for each player who uses its code.
        private static string FirstListName(DataBlock c)
        {
            return c.name;
        }

        private static string SecondListName(DataBlock c)
        {
            return c.name;
        }

        private static string ThirdListName(DataBlock c)
        {
            return c.name;
        }

        private static string FourthListName(DataBlock c)
        {
            return c.name;
        }

        private static string GetTeamName(PlayerRow c)
        {
            return c.Name;
        }

        private string GetPlayerName(TeamData c)
        {
            return c.e_name[OptionLanguage];
        }

        private string GetPlayerLabel(TeamData c)
        {
            return c.e_short_name;
        }

        private static string SelectSquadSortKey(PlayerModel c)
        {
            return c.Name;
        }

        private static string SelectReserveSortKey(PlayerModel c)
        {
            return c.Name;
        }

        // The labels of the four section slots whose players a reserve list shows; no file gives
        // their text, so they are blank.
        private readonly string[] ReserveGroupNames = new string[4];

        private void UpdatePlayerCounts()
        {
            RosterTitle.Text = Convert.ToString(LeftList.Items.Count);
            HistoryTitle.Text = Convert.ToString(HistoryList.Items.Count);
        }

        // A move or copy adds to a squad list, which is an ObservableCollection; reserve and free
        // lists are sorted copies and take nothing.
        private void UpdateTransferControls()
        {
            bool left = LeftList.ItemsSource is ObservableCollection<PlayerModel>;
            bool right = HistoryList.ItemsSource is ObservableCollection<PlayerModel>;
            AddButton.IsEnabled = left && right;
            RemoveButton.IsEnabled = left && right;
            SaveButton.IsEnabled = right;
            ReloadButton.IsEnabled = left;
            CloseButton.IsEnabled = left && right;
            UpdatePlayerCounts();
        }

        // The workers run on their own thread: the codec is fetched and the overlay closed
        // through the dispatcher.
        private void SaveWorker()
        {
            Dispatcher.Invoke(new Func<PaletteCodec>(() => Codec)).OnLoading();
            Dispatcher.BeginInvoke(new Action(() => ProgressBorder.Visibility = Visibility.Collapsed));
        }

        private void LoadCLWorker()
        {
            ((ArchiveBank)Dispatcher.Invoke(new Func<PaletteCodec>(() => Codec))).LoadExtended();
            Dispatcher.BeginInvoke(new Action(() =>
            {
                StatusText.Text = StringBlob.ReadBlobString(14364);
                ProgressBorder.Visibility = Visibility.Collapsed;
                RefreshPanels();
            }));
        }

        /// <summary>
        /// Writes the team and its squad in the layout KitFileReader reads: the version byte (13
        /// with the top bit set), the signature, each player's record from its id on, a zero
        /// marker and two bytes, then the team's header, names, positions and kits.
        /// </summary>
        public void ExportTeam(string fileName, short teamId)
        {
            TeamData team = (TeamData)Codec.ObjectsByKey[teamId].Clone();
            team.sectionOffsets = new int[5];
            List<DataBlock> squad = team.sectionFlags.TakeWhile(id => id != 0).Where(Codec.EntriesById.ContainsKey).Select(id => (DataBlock)Codec.EntriesById[id].Clone()).ToList();
            int start = KitFileReader.Signature.Length + 1;
            int table = start + squad.Count * Codec.SourceLayout.Y + 6;
            PaletteCodec layout = new PaletteCodec();
            layout.SourceLayout = new IntVector3(start, Codec.SourceLayout.Y, squad.Count);
            layout.FileLayout = new IntVector3(table, Codec.FileLayout.Y, 1);
            layout.DataLayout = new IntVector3(layout.FileLayout.X + Codec.FileLayout.Y, Codec.DataLayout.Y, 1);
            layout.RecordLayout = new IntVector3(layout.DataLayout.X + Codec.DataLayout.Y, Codec.RecordLayout.Y, 1);
            layout.IndexLayout = new IntVector3(layout.RecordLayout.X + Codec.RecordLayout.Y, Codec.IndexLayout.Y, 1);
            using (BinaryWriter writer = new BinaryWriter(File.Create(fileName)))
            {
                writer.Write((byte)0x8D);
                writer.Write(KitFileReader.Signature);
                writer.Write(new byte[layout.IndexLayout.X + Codec.IndexLayout.Y - start]);
                for (int i = 0; i < squad.Count; i++)
                {
                    squad[i].Index = (short)i;
                    writer.Seek(start + i * Codec.SourceLayout.Y, SeekOrigin.Begin);
                    writer.Write(squad[i].id);
                    if (squad[i].Payload != null)
                    {
                        squad[i].WritePayload(writer, layout);
                    }
                    else
                    {
                        squad[i].WriteRecord(writer, layout);
                    }
                }
                writer.Seek(table, SeekOrigin.Begin);
                writer.Write(team.TeamId);
                team.WritePrimaryHeader(writer, layout);
                team.WritePlayerEntries(writer, layout);
                team.WritePositions(writer, layout);
                team.WriteKits(writer, layout);
            }
        }
    }
}
