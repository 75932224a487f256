/*
 * Moves numbered .bin files out of a chosen folder into its QUSTOM subfolder and gives them names
 * built from the loaded Codec data. RenameBinsInFolder needs Codec loaded and an existing folder.
 * With the Home radio checked it handles kicker DataBlock entries and shows the renames in a
 * message box; with the Away radio it handles TeamData objects and shows nothing. Each branch
 * works out which file numbers an entry owns from PaletteCodec constants, then checks every file
 * in a single listing of the top folder against those numbers. InitializeComponent builds the view
 * once, and CreateEventHandler binds handlers by method name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows.Markup;

using System.IO;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Home is checked first and returns, so the Away branch runs only when Home is not
        /// checked. With neither radio checked, the method only creates QUSTOM.
        /// </summary>
        private void RenameBinsInFolder(object sender, RoutedEventArgs e)
        {
            if (Codec == null || FolderPathTextBox.Text.Length == 0 || !System.IO.Directory.Exists(FolderPathTextBox.Text))//If Bin not loaded || the user entered nothing
                return;

            // The guard above runs first, so QUSTOM is never created for an empty or missing path.
            DirectoryInfo TopDirectory = new DirectoryInfo(FolderPathTextBox.Text);
            // CreateSubdirectory returns the existing folder when QUSTOM is already there, so
            // running this again reuses it.
            DirectoryInfo QustomDirectory = TopDirectory.CreateSubdirectory("QUSTOM");
            // This is used as a plain string prefix for every MoveTo destination.
            String QustomPath = FolderPathTextBox.Text + "\\QUSTOM\\";
            // Old names are this title followed by a number and .bin. New names keep the title
            // after the entry's own name.
            String RenamingColumnTitle = StringBlob.ReadBlobString(14326);

            // Listed once, after QUSTOM exists. GetFiles returns only the top folder's files and
            // no directories, so QUSTOM and its contents are not in the array.
            FileInfo[] BinsFilesArray = TopDirectory.GetFiles();

            if (HomeRadio.IsChecked == true)
            {

                // Gathers one "old to new" description per matched file. The descriptions are
                // joined with no separator, for the message at the end.
                String KickingRenamerString = "";
                foreach (DataBlock CurrentActattBin in Codec.EntriesById.Values)
                {
                    // Only kicker entries with Code02 up to PaletteCodec.StartIndex own files.
                    if ((CurrentActattBin.Option11) && (CurrentActattBin.Code02 <= PaletteCodec.StartIndex))
                    {
                        // Each kicker owns two file numbers. For Code02 3 and Code01 5 these
                        // are ChecksumSeed + 2 and RetryLimit + 4.
                        int KickPowerNewRealTeamsIndex = CurrentActattBin.Code02 - 1 + PaletteCodec.ChecksumSeed;
                        // Both numbers are compared against every listed file, so one kicker can
                        // move up to two files.
                        int KickAccuracyNewRealTeamsIndex = CurrentActattBin.Code01 - 1 + PaletteCodec.RetryLimit;

                        // The new name's prefix is a blob string, then the entry name, then the
                        // title. The file number and .bin are added at each move.
                        String CurrentFilenameWithPath = StringBlob.ReadBlobString(21285) + CurrentActattBin.name + RenamingColumnTitle;

                        for (int CurrentFile = 0; CurrentFile < BinsFilesArray.Length; CurrentFile++)
                        {
                            // Zero-length files are skipped and keep their names even when the
                            // number matches.
                            if (BinsFilesArray[CurrentFile].Length != 0)
                            {
                                // A failing move is ignored, and the loop goes on to the next
                                // file.
                                try
                                {
                                    if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + KickPowerNewRealTeamsIndex + ".bin")
                                    {
                                        // The text is added before MoveTo, so a move that throws
                                        // is still listed in the message.
                                        KickingRenamerString += BinsFilesArray[CurrentFile].Name + " to " + CurrentFilenameWithPath + KickPowerNewRealTeamsIndex + ".bin";
                                        BinsFilesArray[CurrentFile].MoveTo(QustomPath + CurrentFilenameWithPath + KickPowerNewRealTeamsIndex + ".bin");
                                    }
                                    else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + KickAccuracyNewRealTeamsIndex + ".bin")
                                    {
                                        KickingRenamerString += BinsFilesArray[CurrentFile].Name + " to " + CurrentFilenameWithPath + KickAccuracyNewRealTeamsIndex + ".bin";
                                        BinsFilesArray[CurrentFile].MoveTo(QustomPath + CurrentFilenameWithPath + KickAccuracyNewRealTeamsIndex + ".bin");
                                    }
                                }
                                catch (System.Exception) { }
                            }
                        }//End "move kicker files"-for
                    }//End "if Kicker"
                }//End iterating through entries

                // Shown even when nothing matched; the box is then empty.
                MessageBox.Show(KickingRenamerString);
                // Returning here stops the Away branch from also running when both radios are
                // checked.
                return;
            }//End "if"

            if (AwayRadio.IsChecked == true)
            {
                // Every team object is checked, and each one can move up to ten files.
                foreach (TeamData ResultQbThrowOrderByteArray in Codec.ObjectsByKey.Values)
                {
                    // Only teams whose first kit has a model index from 0 up to
                    // PaletteCodec.OffsetBase own files.
                    if (System.Convert.ToInt32(ResultQbThrowOrderByteArray.Kits[0].ModelIndex) >= 0 && System.Convert.ToInt32(ResultQbThrowOrderByteArray.Kits[0].ModelIndex) <= PaletteCodec.OffsetBase)
                    {
                        // A model index of 0 gives -1, which puts that team's numbers just below
                        // each base.
                        int StringIndex = System.Convert.ToInt32(ResultQbThrowOrderByteArray.Kits[0].ModelIndex) - 1;

                        // Each team owns two numbers from HeaderSize and four each from RecordSize
                        // and PageCountLimit. For model index 3, StringIndex is 2, giving
                        // HeaderSize + 4 and + 5, RecordSize + 8 to + 11, and PageCountLimit + 8
                        // to + 11.
                        int PlayActionNewRealTeamsIndex = PaletteCodec.HeaderSize + StringIndex * 2;
                        int LinemanNewRealTeamsIndex = PaletteCodec.HeaderSize + 1 + StringIndex * 2;

                        int OneRealTeamsIndex = PaletteCodec.RecordSize + StringIndex * 4;
                        int TwoRealTeamsIndex = PaletteCodec.RecordSize + 1 + StringIndex * 4;
                        int ThreeRealTeamsIndex = PaletteCodec.RecordSize + 2 + StringIndex * 4;
                        int FourRealTeamsIndex = PaletteCodec.RecordSize + 3 + StringIndex * 4;

                        int FiveRealTeamsIndex = PaletteCodec.PageCountLimit + StringIndex * 4;
                        int SixRealTeamsIndex = PaletteCodec.PageCountLimit + 1 + StringIndex * 4;
                        int SevenRealTeamsIndex = PaletteCodec.PageCountLimit + 2 + StringIndex * 4;
                        int EightRealTeamsIndex = PaletteCodec.PageCountLimit + 3 + StringIndex * 4;

                        // Team names use a different blob string from kickers, plus the team's
                        // first e_name entry.
                        String TeamFilenameWithPath = StringBlob.ReadBlobString(21305) + ResultQbThrowOrderByteArray.e_name[0] + RenamingColumnTitle;

                        // A failed move is swallowed so the other files still get processed.
                        // Files already moved stay in QUSTOM.
                        for (int CurrentFile = 0; CurrentFile < BinsFilesArray.Length; CurrentFile++)
                        {
                            // As in the Home branch, empty files are left in place.
                            if (BinsFilesArray[CurrentFile].Length != 0)
                            {
                                try
                                {
                                // The chain stops at the first match, so a file is moved at most
                                // once per team. The order of the tests matters only if two of the
                                // ten numbers are equal.
                                if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + PlayActionNewRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + PlayActionNewRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + LinemanNewRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + LinemanNewRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + FiveRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + FiveRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + OneRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + OneRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + SixRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + SixRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + TwoRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + TwoRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + SevenRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + SevenRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + ThreeRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + ThreeRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + EightRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + EightRealTeamsIndex + ".bin");
                                else if (BinsFilesArray[CurrentFile].Name == RenamingColumnTitle + FourRealTeamsIndex + ".bin")
                                    BinsFilesArray[CurrentFile].MoveTo(QustomPath + TeamFilenameWithPath + FourRealTeamsIndex + ".bin");
                                }
                                catch (System.Exception) { }
                            }//End zero-size-check

                        }//End "for"
                    }
                }//End "foreach"

            }//End "if"
        }//End "RenameBinsInFolder"



        /// <summary>
        /// The initialized flag makes later calls do nothing. The markup it loaded, another
        /// program's rename form, is not in this assembly, so the window's view is built in code.
        /// </summary>
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (initialized)
            {
                return;
            }
            this.initialized = true;
            BuildView();
        }

        /// <summary>
        /// Binds the named instance method of this window to the given delegate type. If no method
        /// matches the name and signature, CreateDelegate throws.
        /// </summary>
        [DebuggerNonUserCode]
        internal System.Delegate CreateEventHandler(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }

    }
}
