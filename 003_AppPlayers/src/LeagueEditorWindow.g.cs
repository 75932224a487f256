#pragma warning disable 1591

namespace App.Players {
    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        private void OpenOptionEDIT(object sender, System.Windows.RoutedEventArgs e) {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.InitialDirectory = StringBlob.ReadBlobString(20412);
            dialog.Filter = StringBlob.ReadBlobString(20449);
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK || !System.IO.File.Exists(dialog.FileName)) {
                return;
            }
            this.option = new PatchedAssembly(dialog.FileName, this.EditOptions, false);
            this.RefreshPanels();
        }

        private void OpenOptionDLC(object sender, System.Windows.RoutedEventArgs e) {
            this.ImportPages(1, StringBlob.ReadBlobString(20466));
        }

        private void OpenOptionCL(object sender, System.Windows.RoutedEventArgs e) {
            if (this.workerThread != null) {
                this.workerThread.Abort();
            }
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadCLWorker));
            this.ProgressBorder.Visibility = System.Windows.Visibility.Visible;
            this.StatusText.Text = StringBlob.ReadBlobString(20374);
            this.workerThread.Start();
        }

        private void LoadPagesFromFolder(int c) {
            BrowseFolderContext context = new BrowseFolderContext();
            context.expectedId = c;
            context.Owner = this;
            context.FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            if (context.FolderDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            string[] array = new string[ArchiveBank.SlotOffsets.Length];
            string[] files = System.IO.Directory.GetFiles(context.FolderDialog.SelectedPath);
            string fallbackFile = null;
            string[] altFiles = new string[ArchiveBank.ExtraCodes.Length];
            foreach (var file in files) {
                for (int i = 12 * c; i < 12 * (c + 1); i++) {
                    if (file.Contains(StringBlob.ReadBlobString(14326) + ArchiveBank.SlotOffsets[i] + StringBlob.ReadBlobString(27))) {
                        array[i] = file;
                        break;
                    }
                }
                for (int i = 2 * c; i < 2 * (c + 1); i++) {
                    if (file.Contains(StringBlob.ReadBlobString(14326) + ArchiveBank.ExtraCodes[i] + StringBlob.ReadBlobString(27))) {
                        altFiles[i] = file;
                    }
                }
                if (file.Contains(StringBlob.ReadBlobString(14326) + ArchiveBank.SlotCodes[c] + StringBlob.ReadBlobString(27))) {
                    fallbackFile = file;
                }
            }
            if (array[12 * c] == null || array[12 * c + 1] == null || array[12 * c + 2] == null || array[12 * c + 3] == null || array[12 * c + 4] == null) {
                System.Windows.MessageBox.Show(System.Windows.Application.Current.Resources[StringBlob.ReadBlobString(20483)] + StringBlob.ReadBlobString(12372) + (array[12 * c] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 1] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 1] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 2] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 2] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 3] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 3] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 4] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 4] + StringBlob.ReadBlobString(20534) : ""), StringBlob.ReadBlobString(20547));
            } else {
                string warnings = "";
                if (array[12 * c + 5] == null) {
                    warnings += System.Windows.Application.Current.Resources[StringBlob.ReadBlobString(20558)] + StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 5] + StringBlob.ReadBlobString(20534);
                }
                if (array[12 * c + 6] == null || array[12 * c + 7] == null || array[12 * c + 8] == null || array[12 * c + 9] == null || array[12 * c + 10] == null) {
                    warnings += System.Windows.Application.Current.Resources[StringBlob.ReadBlobString(20623)] + (array[12 * c + 6] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 6] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 7] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 7] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 8] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 8] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 9] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 9] + StringBlob.ReadBlobString(20534) : "") + (array[12 * c + 10] == null ? StringBlob.ReadBlobString(10) + ArchiveBank.SlotOffsets[12 * c + 10] + StringBlob.ReadBlobString(20534) : "");
                } else {
                    this.ExportMenuItem.IsEnabled = true;
                }
                if (warnings.Length != 0) {
                    System.Windows.MessageBox.Show(warnings, StringBlob.ReadBlobString(20678));
                }
                this.option = new ArchiveBank();
                (this.option as ArchiveBank).chunkNames = array;
                (this.option as ArchiveBank).fallbackName = fallbackFile;
                (this.option as ArchiveBank).altNames = altFiles;
                if (this.workerThread != null) {
                    this.workerThread.Abort();
                }
                this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(context.OnFolderSelected));
                this.ProgressBorder.Visibility = System.Windows.Visibility.Visible;
                this.StatusText.Text = StringBlob.ReadBlobString(20374);
                this.workerThread.Start();
            }
        }

        private void OpenOptionFolder(object sender, System.Windows.RoutedEventArgs e) {
            this.LoadPagesFromFolder(0);
        }

        private void OpenOptionDLCFolder(object sender, System.Windows.RoutedEventArgs e) {
            this.LoadPagesFromFolder(1);
        }

        public void SaveOption(object sender, System.Windows.RoutedEventArgs e) {
            if (this.option == null) {
                return;
            }
            if (this.workerThread != null) {
                this.workerThread.Abort();
            }
            this.workerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.SaveWorker));
            this.ProgressBorder.Visibility = System.Windows.Visibility.Visible;
            this.StatusText.Text = StringBlob.ReadBlobString(20693);
            this.workerThread.Start();
        }
    }
}

#pragma warning restore 1591
