using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.Win32;
using PESControlsWPF;
using System.Windows.Forms;
using System.Security.Principal;
namespace App.Players
{
    /// <summary>
    /// Logika interakcji dla klasy MainWindow.xaml
    /// </summary>
    public sealed partial class LeagueEditorWindow : Window
    {
        private sealed partial class StatusUpdateContext
        {
            public void UpdatePageStatus()
            {
                PageStatusWriter.Invoke(Owner.LoadProgress, pageIndex);
            }
        }

        /// <summary>
        /// Carries the page index so the progress update can be run later through a delegate.
        /// </summary>
        private sealed class LoadContext
        {
            public int pageIndex;
            public LeagueEditorWindow Owner;

            public void ApplyPageStatus()
            {
                InstanceHolder041.Invoke(Owner.LoadProgress, pageIndex);
            }
        }

        private sealed class BrowseFileContext
        {
            public System.Windows.Forms.OpenFileDialog FileDialog;
            public LeagueEditorWindow Owner;
            public int expectedId;

            public void OnFileSelected()
            {
                // The first argument is true here and false on the folder path.
                InstanceHolder0742.Apply(Owner, new ArchiveBank(true, FileDialog.FileName, Holder049.Apply(Owner), false, Owner.CreateFilter(), expectedId));
                // Background priority queues the overlay and status update behind pending input
                // and render work on the window's dispatcher, so it runs after the archive has
                // loaded.
                DispatcherOperation operation = Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RefreshLoadingState));
            }

            /// <summary>
            /// Collapsing the overlay before RefreshPanels keeps the panels from being rebuilt
            /// while the progress border still covers them.
            /// </summary>
            private void RefreshLoadingState()
            {
                Holder54.Invoke(Owner.StatusText, StringBlob.ReadBlobString(14364));
                Owner.ProgressBorder.Visibility = Visibility.Collapsed;
                Owner.RefreshPanels();
            }
        }

        private sealed class BrowseFolderContext
        {
            public System.Windows.Forms.FolderBrowserDialog FolderDialog;
            public LeagueEditorWindow Owner;
            public int expectedId;

            public void OnFolderSelected()
            {
                (InstanceHolder029.Apply(Owner) as ArchiveBank).Initialize(false, FolderDialog.SelectedPath, Holder049.Apply(Owner), false, Owner.CreateFilter(), expectedId);
                DispatcherOperation operation = Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RefreshFolderState));
            }

            private void RefreshFolderState()
            {
                Holder54.Invoke(Owner.StatusText, StringBlob.ReadBlobString(14364));
                Owner.ProgressBorder.Visibility = Visibility.Collapsed;
                Owner.RefreshPanels();
            }
        }

        private sealed class PlayerEditState
        {
            public short kindCode;
            public short typeCode;
            public LeagueEditorWindow Owner;

            public bool MatchesKindCode(DataBlock block)
            {
                // The second check only runs when the kind code matches.
                if (Holder062.Invoke(block) == kindCode)
                {
                    return Holder57.Invoke(block);
                }
                return false;
            }

            public bool MatchesTypeCode(DataBlock block)
            {
                if (InstanceHolder0132.Invoke(block) == typeCode)
                {
                    return InstanceHolder069.Invoke(block);
                }
                return false;
            }
        }

        private sealed class ShortValueFilter
        {
            public short valueCode;
            public LeagueEditorWindow Owner;

            public bool MatchesValueCode(TeamData team)
            {
                // Only the first element is compared, so the collection must hold at least one
                // entry or indexing throws.
                return StaticHolder069.Invoke(Holder065.Invoke(team)[0]) == valueCode;
            }

            public bool MatchesValueCodeLegacy(TeamData team)
            {
                return StaticHolder069.Invoke(Holder065.Invoke(team)[0]) == valueCode;
            }
        }

        private sealed class ExpectedCodeFilter
        {
            public short expectedCode;

            public bool MatchesExpectedCode(DataBlock block)
            {
                return InstanceHolder1082.Invoke(block) == expectedCode;
            }
        }

        private sealed class IdenticalFaceFilter
        {
            public ExpectedCodeFilter valueFilter;
            public DataBlock reference;

            public bool MatchesReference(DataBlock block)
            {
                // Only blocks whose identity value is strictly greater than the reference's can
                // match, so the reference never matches itself and each identical pair is reported
                // once, from the lower one.
                if (IdentityReader.Invoke(block) > IdentityReader.Invoke(reference))
                {
                    // Every remaining field must be equal too; the first difference returns false
                    // without reading the rest.
                    if (Holder71.Invoke(block) == Holder71.Invoke(reference))
                    {
                        if (ZephyrIndex.Invoke(block) == ZephyrIndex.Invoke(reference))
                        {
                            if (Holder52.Invoke(block) == Holder52.Invoke(reference))
                            {
                                if (InstanceHolder1092.Invoke(block) == InstanceHolder1092.Invoke(reference))
                                {
                                    if (RecordFieldReaderE.Invoke(block) == RecordFieldReaderE.Invoke(reference))
                                    {
                                        if (OrchidLedger.Invoke(block) == OrchidLedger.Invoke(reference))
                                        {
                                            return StaticHolder127.Invoke(block) == StaticHolder127.Invoke(reference);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }
        }

        private sealed class CopyCriteria
        {
            public int expectedId;

            public bool ContainsId(TeamData team)
            {
                // A linear scan, and a null sectionFlags throws ArgumentNullException.
                return Enumerable.Contains<int>(team.sectionFlags, expectedId);
            }
        }
    }

    /// <summary>
    /// A plain data holder for one page entry.
    /// </summary>
    public sealed class PageItem
    {
        private string _Name;
        private int _id;
        private string _Tag;

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }
    }
}
