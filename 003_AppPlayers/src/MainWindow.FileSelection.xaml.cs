/*
 * Nested helper classes hold the state that the window's callbacks need. Progress contexts copy a
 * page index onto the LoadProgress bar. The file and folder browse contexts load an ArchiveBank
 * from the chosen path, then queue a background dispatcher call that sets the status text, hides
 * the progress border and refreshes the panels. Predicate classes each store one comparison value
 * and test DataBlock or TeamData items against it. PageItem is a plain name, id and tag holder.
 */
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
            /// <summary>
            /// Writes a WPF control, so it has to run on the window's dispatcher thread.
            /// </summary>
            public void UpdatePageStatus()
            {
                Owner.LoadProgress.Value = pageIndex;
            }
        }

        /// <summary>
        /// The caller fills pageIndex and Owner before ApplyPageStatus runs; Owner must be
        /// non-null.
        /// </summary>
        private sealed class LoadContext
        {
            public int pageIndex;
            public LeagueEditorWindow Owner;

            public void ApplyPageStatus()
            {
                Owner.LoadProgress.Value = pageIndex;
            }
        }

        private sealed class BrowseFileContext
        {
            public System.Windows.Forms.OpenFileDialog FileDialog;
            public LeagueEditorWindow Owner;
            public int expectedId;

            /// <summary>
            /// The dialog must already have returned a file. This replaces Owner.option with a new
            /// ArchiveBank built from the file name, the edit options, a fresh filter and
            /// expectedId. It then queues the UI refresh at Background priority, so the refresh
            /// runs after higher-priority dispatcher work.
            /// </summary>
            public void OnFileSelected()
            {
                Owner.option = new ArchiveBank(true, FileDialog.FileName, Owner.EditOptions, false, Owner.CreateFilter(), expectedId);
                DispatcherOperation operation = Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RefreshLoadingState));
            }

            /// <summary>
            /// The progress border is collapsed before RefreshPanels, so the panels are redrawn
            /// with the loading indicator already hidden.
            /// </summary>
            private void RefreshLoadingState()
            {
                Owner.StatusText.Text = StringBlob.ReadBlobString(14364);
                Owner.ProgressBorder.Visibility = Visibility.Collapsed;
                Owner.RefreshPanels();
            }
        }

        private sealed class BrowseFolderContext
        {
            public System.Windows.Forms.FolderBrowserDialog FolderDialog;
            public LeagueEditorWindow Owner;
            public int expectedId;

            /// <summary>
            /// Unlike the file case, this keeps the existing Owner.Codec and reinitializes it with
            /// the selected folder. If Codec is not an ArchiveBank, the `as` cast gives null and
            /// the call throws NullReferenceException.
            /// </summary>
            public void OnFolderSelected()
            {
                (Owner.Codec as ArchiveBank).Initialize(false, FolderDialog.SelectedPath, Owner.EditOptions, false, Owner.CreateFilter(), expectedId);
                DispatcherOperation operation = Owner.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(RefreshFolderState));
            }

            private void RefreshFolderState()
            {
                Owner.StatusText.Text = StringBlob.ReadBlobString(14364);
                Owner.ProgressBorder.Visibility = Visibility.Collapsed;
                Owner.RefreshPanels();
            }
        }

        /// <summary>
        /// Each predicate needs both conditions. The stored code must equal the block's code, and
        /// the block's flag must be true. For example, with kindCode 3, a block whose Code02 is 3
        /// but whose Option11 is false returns false.
        /// </summary>
        private sealed class PlayerEditState
        {
            public short kindCode;
            public short typeCode;
            public LeagueEditorWindow Owner;

            public bool MatchesKindCode(DataBlock block)
            {
                if (block.Code02 == kindCode)
                {
                    return block.Option11;
                }
                return false;
            }

            public bool MatchesTypeCode(DataBlock block)
            {
                if (block.Code01 == typeCode)
                {
                    return block.Option01;
                }
                return false;
            }
        }

        private sealed class ShortValueFilter
        {
            public short valueCode;
            public LeagueEditorWindow Owner;

            /// <summary>
            /// Only the first kit's ModelIndex is compared, so Kits must hold at least one entry.
            /// </summary>
            public bool MatchesValueCode(TeamData team)
            {
                return team.Kits[0].ModelIndex == valueCode;
            }

            public bool MatchesValueCodeLegacy(TeamData team)
            {
                return team.Kits[0].ModelIndex == valueCode;
            }
        }

        private sealed class ExpectedCodeFilter
        {
            public short expectedCode;

            public bool MatchesExpectedCode(DataBlock block)
            {
                return block.nationality == expectedCode;
            }
        }

        private sealed class IdenticalFaceFilter
        {
            public ExpectedCodeFilter valueFilter;
            public DataBlock reference;

            /// <summary>
            /// The block's id must be strictly greater than the reference id. This means the
            /// reference never matches itself, and each identical pair is reported once, from the
            /// later block. For example, reference id 10 against block id 10 gives false. After
            /// that, age, Attribute15, height and Ability01, 02, 09 and 10 must all be equal.
            /// </summary>
            public bool MatchesReference(DataBlock block)
            {
                if (block.id > reference.id)
                {
                    if (block.Age == reference.Age)
                    {
                        if (block.Attribute15 == reference.Attribute15)
                        {
                            if (block.height == reference.height)
                            {
                                if (block.Ability01 == reference.Ability01)
                                {
                                    if (block.Ability02 == reference.Ability02)
                                    {
                                        if (block.Ability09 == reference.Ability09)
                                        {
                                            return block.Ability10 == reference.Ability10;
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

            /// <summary>
            /// Returns true if expectedId appears anywhere in sectionFlags. An empty collection
            /// gives false.
            /// </summary>
            public bool ContainsId(TeamData team)
            {
                return Enumerable.Contains<int>(team.sectionFlags, expectedId);
            }
        }
    }

    /// <summary>
    /// Simple bindable record with no change notification; each property returns exactly what was
    /// last assigned, including null.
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
