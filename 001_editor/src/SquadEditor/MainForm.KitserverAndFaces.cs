/*
 * Loads and saves a text map file that links player IDs to face and hair file paths, finds that
 * file through the registry or a file dialog, and drives the UI handlers that show, import, clear
 * and pick a player's face. All handlers share the Players list, MapFilePath and InstallDir. A
 * player's face is held as the flag EnFbhFBUqy with path wYobqUd5ea, and its hair as QTtbxl0B5U
 * with Kv6bNKDi7e. InitializeFromRegistry or BrowseMapFile must set MapFilePath and InstallDir
 * before ReadMapFile, SaveMapFile or ImportFaceFile can use them. List rows carry the player's
 * index into Players in sub-item 4, and a row showing "..." there is skipped.
 */
#region Using directives

using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

#endregion

namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Builds a plain text table of every player that has a face or a hair, one row per player,
        /// with the separator typed in SeparatorBox between columns, and saves it as UTF-8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ExportLinkedFacesAndHairs(object sender, EventArgs e)
        {
            string separator = "";
            separator = SeparatorBox.Text;
            // With ";" as separator the header is "ID;Name;FaceSlot;HairSlot" followed by a dashed
            // rule, and each row then ends in "\r\n".
            string text = "ID" + separator + "Name" + separator + "FaceSlot" + separator + "HairSlot\r\n-------------------------\r\n";

            PlayerRecord player;
            for (int i = 0; i < Players.Count; i++)
            {
                player = Players[i];

                // Only players with a face or a hair are exported, and the flags here are
                // HasCustomFace and HasCustomHair rather than the ones ReadMapFile sets.
                if (player.HasCustomFace || player.HasCustomHair)
                {
                    // An empty name is written as "<unnamed>" so the Name column is never blank;
                    // the ID column comes from n0ZbAgHaR. A row reads, for example,
                    // "15;<unnamed>;7;none".
                    if (player.Name == "") text = text + player.n0ZbAgHaR + separator + "<unnamed>" + separator; else text = text + player.n0ZbAgHaR + separator + player.Name + separator;
                    if (player.HasCustomFace)
                        text = text + player.FaceId + separator;
                    else
                        text = text + "none" + separator;

                    if (player.HasCustomHair)
                        text = text + player.HairId + "\r\n";
                    else
                        text = text + "none\r\n";
                }
            }
            // The file goes to the output folder under the startup path, and its extension is
            // whatever ExportNameBox holds.
            SaveTextFile(System.Windows.Forms.Application.StartupPath + "\\output\\LinkedFacesAndHairs." + ExportNameBox.Text, text, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Opens docs\readme.txt under the startup path through OpenFile, or reports the missing
        /// path; any exception is shown as a message instead of escaping the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OpenReadme(object sender, EventArgs e)
        {
            string readmePath = System.Windows.Forms.Application.StartupPath + "\\docs\\readme.txt";

            try
            {
                if (System.IO.File.Exists(readmePath))
                {
                    OpenFile(readmePath);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Can't find file: " + readmePath);
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches the main tab control to the page whose name is "tabPage_kitserver".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SelectKitserverTab(object sender, EventArgs e)
        {
            mainTabs.SelectTab("tabPage_kitserver");
        }

        /// <summary>
        /// Finds the install directory in the registry, derives the map file path from it, and
        /// either loads the map or offers to create an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeFromRegistry(object sender, EventArgs e)
        {
            // OpenSubKey returns null when the key is absent, which is the only failure checked
            // here before giving up.
            RegistryKey gameKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\\\KONAMI\\\\PES2008\\\\");

            if (gameKey == null)
            {
                MessageBox.Show("Check your PES2008 installation!", "Error reading data from registry", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            InstallDir = (string)gameKey.GetValue("installdir");
            // The path is joined with no separator added, so it relies on installdir ending in a
            // backslash: "D:\G\" gives "D:\G\kitserver\GDB\faces\map.txt".
            MapFilePath = InstallDir + "kitserver\\GDB\\faces\\map.txt";

            if (File.Exists(MapFilePath) == false)
            {
                try
                {
                    if (MessageBox.Show("File doesn't exists. Do you want to create new one?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The folder is created first, because File.Create fails when the
                        // directory does not exist.
                        if (Directory.Exists(InstallDir + "kitserver\\GDB\\faces\\") == false)
                        {
                            Directory.CreateDirectory(InstallDir + "kitserver\\GDB\\faces\\");
                        }

                        FileStream newFile = File.Create(MapFilePath);
                        // The stream from File.Create is closed at once so the empty file is not
                        // left locked for later reads and writes.
                        newFile.Close();
                    }
                    else
                        return;

                    mapPathBox.Text = MapFilePath;
                    // A new file is empty, so the view is only refreshed here and ReadMapFile is
                    // not called.
                    RefreshFromKitBox();
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Unknown error - file cannot be created\n\nErrMSG: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                mapPathBox.Text = MapFilePath;
                // The existing map is parsed, the filter combo is refreshed, and then every
                // player's LIrbUAvZqB mark is cleared so SaveMapFile starts with none set.
                ReadMapFile();
                RefreshIfFilterCombo(kitBox, e);
                for (int i = 0; i < Players.Count; i++)
                {
                    Players[i].LIrbUAvZqB = false;
                }
            }
        }

        /// <summary>
        /// Parses the map file into each player's face and hair fields, counts the lines it
        /// matched, and reports that count in StatusBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ReadMapFile()
        {
            int recognized = 0;
            PlayerRecord player;

            // Every player's face and hair is cleared first, so players with no line in the file
            // end up with nothing assigned.
            for (int i = 0; i < Players.Count; i++)
            {
                player = Players[i];
                player.EnFbhFBUqy = false;
                player.QTtbxl0B5U = false;
                player.wYobqUd5ea = "";
                player.Kv6bNKDi7e = "";
            }

            if (File.Exists(MapFilePath) == false)
            {
                MessageBox.Show("File doesn't exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // ReadAllLines is used only to count lines for the progress bar's maximum; the
                // loop below then reads the file again and steps the bar once per line.
                faceProgress.Minimum = faceProgress.Value = 0;
                string[] allLines = File.ReadAllLines(MapFilePath);
                faceProgress.Maximum = allLines.Length;

                using (StreamReader reader = new StreamReader(MapFilePath, System.Text.Encoding.UTF8))
                {
                    string line;
                    string[] parts;


                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        // A line written by SaveMapFile such as 123, "Team\face.bin,
                        // Team\hair.bin" splits into "123", " \"Team\face.bin" and "
                        // Team\hair.bin\"", three parts.
                        parts = line.Split(',');

                        // Only lines with two or three comma-separated parts are parsed; blank
                        // lines and lines with more commas are skipped, but they still advance the
                        // progress bar.
                        if ((parts.Length == 3) || (parts.Length == 2))
                        {
                            // Lines whose first field starts with "#" are skipped, which covers
                            // the group headers SaveMapFile writes even when a group name contains
                            // commas.
                            if (!parts[0].StartsWith("#"))
                            {
                                for (int j = 0; j < Players.Count; j++)
                                {
                                    PlayerRecord candidate = Players[j];

                                    // The match is an exact string comparison with the ID, so a
                                    // first field with spaces or leading zeros, such as " 123" or
                                    // "0123", matches no player.
                                    if (candidate.n0ZbAgHaR.ToString() == parts[0])
                                    {
                                        // When a face or hair was already set by an earlier line
                                        // in this file, that earlier line wins, and this duplicate
                                        // is neither applied nor counted.
                                        if ((candidate.EnFbhFBUqy == true) || (candidate.QTtbxl0B5U == true))
                                        {
                                            break;
                                        }

                                        candidate.EnFbhFBUqy = false;
                                        candidate.QTtbxl0B5U = false;
                                        candidate.wYobqUd5ea = "";
                                        candidate.Kv6bNKDi7e = "";

                                        // A field counts as a path only if it contains ".bin". All
                                        // quote characters are removed and the result trimmed, so
                                        // " \"Team\face.bin" becomes "Team\face.bin".
                                        if (parts[1].Contains(".bin"))
                                        {
                                            string facePath = RemoveChar(parts[1], '"');
                                            candidate.wYobqUd5ea = facePath.Trim();
                                            candidate.EnFbhFBUqy = true;
                                        }

                                        // In a line such as 123, ", Team\hair.bin", the second
                                        // field holds just a quote and no ".bin", so only the hair
                                        // is set.
                                        if ((parts.Length == 3) && (parts[2].Contains(".bin")))
                                        {
                                            string hairPath = RemoveChar(parts[2], '"');
                                            candidate.Kv6bNKDi7e = hairPath.Trim();
                                            candidate.QTtbxl0B5U = true;
                                        }

                                        // A matched ID is counted even when neither field held a
                                        // ".bin" path.
                                        recognized++;
                                        break;
                                    }
                                }
                            }
                        }

                        faceProgress.Value += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // The refresh and status text run after the catch as well, so after a failure the
            // count shows only the lines handled before it.
            RefreshFromKitBox();
            StatusBox.Text = recognized + " line(s) recognized and asigned ...";
        }

        /// <summary>
        /// Reads two-field lines from MapFilePath into each player's lu flag and bnobuwVQZg path,
        /// using the same skip and duplicate rules as ReadMapFile but with its own progress bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ReadSecondaryMapFile()
        {
            int recognized = 0;
            PlayerRecord player;

            for (int i = 0; i < Players.Count; i++)
            {
                player = Players[i];
                player.lu = false;
                player.bnobuwVQZg = "";
            }

            if (File.Exists(MapFilePath) == false)
            {
                MessageBox.Show("File doesn't exists.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                extraProgress.Minimum = extraProgress.Value = 0;
                string[] allLines = File.ReadAllLines(MapFilePath);
                extraProgress.Maximum = allLines.Length;

                using (StreamReader reader = new StreamReader(MapFilePath, System.Text.Encoding.UTF8))
                {
                    string line;
                    string[] parts;


                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        parts = line.Split(',');

                        // Only lines with exactly two parts are used here, so three-field
                        // face-and-hair lines are skipped.
                        if (parts.Length == 2)
                        {
                            if (!parts[0].StartsWith("#"))
                            {
                                for (int j = 0; j < Players.Count; j++)
                                {
                                    PlayerRecord candidate = Players[j];

                                    if (candidate.n0ZbAgHaR.ToString() == parts[0])
                                    {
                                        // An earlier line that set lu for this player takes
                                        // precedence, and the later one is not counted.
                                        if (candidate.lu == true)
                                        {
                                            break;
                                        }

                                        candidate.lu = false;
                                        candidate.bnobuwVQZg = "";

                                        // Any field containing a dot is accepted, not only ".bin"
                                        // paths.
                                        if (parts[1].Contains("."))
                                        {
                                            string extraPath = RemoveChar(parts[1], '"');
                                            candidate.bnobuwVQZg = extraPath.Trim();
                                            candidate.lu = true;
                                        }

                                        recognized++;
                                        break;
                                    }
                                }
                            }
                        }

                        extraProgress.Value += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            RefreshFromKitBox();
            StatusBox.Text = recognized + " line(s) recognized and asigned ...";
        }

        /// <summary>
        /// Lets the user pick map.txt by hand, starting the dialog at the registry-derived path,
        /// and accepts the choice only if it sits in the expected faces folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void BrowseMapFile(object sender, EventArgs e)
        {
            if (MessageBox.Show("map.txt has to be inserted in:\n\nYOUR_PES2008_DIRECTORY\\kitserver\\GDB\\faces\\ folder!!!!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.Cancel) return;

            try
            {
                // A registry failure is reported but not fatal; the dialog then opens at the
                // previous MapFilePath.
                RegistryKey gameKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\\\KONAMI\\\\PES2008\\\\");

                if (gameKey != null)
                {
                    InstallDir = (string)gameKey.GetValue("installdir");
                    MapFilePath = InstallDir + "kitserver\\GDB\\faces\\map.txt";
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + exp.Message, "Application error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
            }

            fileDialog.FileName = MapFilePath;
            fileDialog.Title = "Select GDB map file ...";
            fileDialog.Filter = "Kitserver GDB PES2008 map files|map.txt|All files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The test is a case-sensitive substring check, so a path spelled with other
                // letter case is rejected as wrong.
                if (fileDialog.FileName.Contains("kitserver\\GDB\\faces\\map.txt") == true)
                {
                    MapFilePath = fileDialog.FileName;
                    mapPathBox.Text = MapFilePath;
                    ReadMapFile();
                    RefreshIfFilterCombo(kitBox, e);
                    // Splitting "D:\G\kitserver\GDB\faces\map.txt" on the folder suffix leaves
                    // "D:\G\" in parts[0], trailing backslash included, which the later path
                    // concatenations rely on.
                    string[] parts = fileDialog.FileName.Split(new string[] { "kitserver\\GDB\\faces\\map.txt" }, 2, StringSplitOptions.RemoveEmptyEntries);

                    InstallDir = parts[0];
                }
                else
                {
                    MessageBox.Show("Wrong path of map.txt", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                }
            }
        }

        /// <summary>
        /// Writes every player with a non-empty face or hair back to MapFilePath, either in list
        /// order or grouped under "#" headers, and reports how many records were saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveMapFile(object sender, EventArgs e)
        {
            ArrayList lines = new ArrayList();
            PlayerRecord player;

            faceProgress.Value = 0;
            faceProgress.Minimum = 0;

            // One of the two sort options must be chosen; with neither, nothing is written.
            if ((sortByIdRadio.Checked == false) && (sortByGroupRadio.Checked == false))
            {
                MessageBox.Show("Select sorting first!");
                return;
            }

            // Players are written in the order of the Players list, not sorted by ID.
            if (sortByIdRadio.Checked == true) //By ID
            {
                faceProgress.Maximum = Players.Count;
                for (int i = 0; i < Players.Count; i++)
                {
                    player = Players[i];
                    string line = "";

                    // The output is id, "face" or id, "face, hair" with a single pair of quotes
                    // around both paths; a player with only a hair gets 123, ", Team\hair.bin".
                    if ((player.EnFbhFBUqy == true) && (player.wYobqUd5ea != "") || (player.QTtbxl0B5U == true) && (player.Kv6bNKDi7e != ""))
                    {
                        line = player.n0ZbAgHaR + ", \"";

                        if ((player.EnFbhFBUqy == true) && (player.wYobqUd5ea != ""))
                            line = line + player.wYobqUd5ea;

                        // The hair part depends only on the flag, so a set flag with an empty path
                        // writes "face, " and ReadMapFile then ignores that empty hair field.
                        if (player.QTtbxl0B5U == true)
                            line = line + ", " + player.Kv6bNKDi7e + "\"";
                        else
                            line = line + "\"";

                        lines.Add(line);
                    }

                    faceProgress.Value += 1;
                }
            }

            // The progress maximum counts one step per group plus one per player, matching the
            // increments in the two loops below.
            if (sortByGroupRadio.Checked == true) //By LeagueID and Teams
            {
                faceProgress.Maximum = TynedE9OiM.Count + Players.Count;
                Hseq1bAPWN9gqvadyS group;
                for (int i = 0; i < TynedE9OiM.Count; i++)
                {
                    group = TynedE9OiM[i];
                    // The leading "\n" puts a blank line before each "# name" header in the file,
                    // and it marks header entries so they are left out of the saved count.
                    lines.Add("\n# " + group.sLj5tXo3l);
                    for (int k = 0; k < group.DPT9xWNuo.Length; k++)
                    {
                        // A zero in DPT9xWNuo ends that group's ID list early.
                        if (group.DPT9xWNuo[k] == 0) break;
                        for (int j = 0; j < Players.Count; j++)
                        {
                            PlayerRecord member = Players[j];

                            if (member.n0ZbAgHaR == group.DPT9xWNuo[k])
                            {
                                // LIrbUAvZqB marks a player as already written, so a player listed
                                // in several groups appears only under the first group.
                                if (member.LIrbUAvZqB == true) break;
                                if (((member.EnFbhFBUqy == true) && (member.wYobqUd5ea != "")) || ((member.QTtbxl0B5U == true) && (member.Kv6bNKDi7e != "")))
                                {
                                    string line = "";
                                    line = member.n0ZbAgHaR + ", \"";

                                    if ((member.EnFbhFBUqy == true) && (member.wYobqUd5ea != ""))
                                        line = line + member.wYobqUd5ea;

                                    if (member.QTtbxl0B5U == true)
                                        line = line + ", " + member.Kv6bNKDi7e + "\"";
                                    else
                                        line = line + "\"";

                                    member.LIrbUAvZqB = true;
                                    lines.Add(line);
                                }
                            }
                        }
                    }
                    faceProgress.Value += 1;
                }

                // Players not written under any group, and having a face or hair, are collected
                // under "# OTHERS".
                lines.Add("\n# OTHERS ");
                for (int i = 0; i < Players.Count; i++)
                {
                    string line = "";
                    PlayerRecord other = Players[i];

                    if (other.LIrbUAvZqB == false)
                    {
                        if (((other.EnFbhFBUqy == true) && (other.wYobqUd5ea != "")) || (other.QTtbxl0B5U == true) && (other.Kv6bNKDi7e != ""))
                        {
                            line = other.n0ZbAgHaR + ", \"";

                            if ((other.EnFbhFBUqy == true) && (other.wYobqUd5ea != ""))
                                line = line + other.wYobqUd5ea;

                            if (other.QTtbxl0B5U == true)
                                line = line + ", " + other.Kv6bNKDi7e + "\"";
                            else
                                line = line + "\"";

                            other.LIrbUAvZqB = true;
                            lines.Add(line);
                        }
                    }

                    faceProgress.Value += 1;
                }
            }

            // The entries are copied into a string array because WriteAllLines takes a string
            // array here.
            string[] mapTxt = new string[lines.Count];
            for (int i = 0; i < lines.Count; i++)
            {
                mapTxt[i] = lines[i].ToString();
            }

            // The write marks are cleared before the file is written, so the next save starts
            // clean even if the write fails.
            for (int i = 0; i < Players.Count; i++)
            {
                Players[i].LIrbUAvZqB = false;
            }

            try
            {
                int saved = 0;

                // Header entries start with "\n" and are not counted, so saved is the number of
                // player lines.
                for (int i = 0; i < lines.Count; i++)
                {
                    if (!lines[i].ToString().StartsWith("\n"))
                    {
                        saved++;
                    }
                }

                // WriteAllLines replaces the whole file with the new lines.
                System.IO.File.WriteAllLines(MapFilePath, mapTxt);
                StatusBox.Text = saved + " record(s) saved ...";
                System.Windows.Forms.MessageBox.Show(saved + " faceserver item(s) saved.", "Result", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Fills the path boxes and labels for the player behind the focused row of the list that
        /// raised the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowSelectedPlayer(object sender, EventArgs e)
        {
            if (((ListView)sender).FocusedItem == null)
                return;

            // Rows with fewer than five sub-items, or with "..." in sub-item 4, carry no player
            // index and are ignored.
            if (((ListView)sender).FocusedItem.SubItems.Count < 5)
                return;

            if (((ListView)sender).FocusedItem.SubItems[4].Text == "...")
                return;

            // Sub-item 4 is an index into Players, not the player ID; text that is not a number
            // makes Convert.ToInt32 throw.
            PlayerRecord player = Players[Convert.ToInt32(((ListView)sender).FocusedItem.SubItems[4].Text)];

            // "#None" is shown in each path box whose flag is not set, even if an old path string
            // remains.
            if (player.EnFbhFBUqy == true)
                facePathBox.Text = player.wYobqUd5ea;
            else
                facePathBox.Text = "#None";

            if (player.QTtbxl0B5U == true)
                hairPathBox.Text = player.Kv6bNKDi7e;
            else
                hairPathBox.Text = "#None";

            if (player.lu == true)
                extraPathBox.Text = player.bnobuwVQZg;
            else
                extraPathBox.Text = "#None";


            // The header reads "ID, Name", for example "123, Smith".
            playerLabel.Text = player.n0ZbAgHaR + ", " + player.Name;
            groupLabel.Text = player.lr;
            counterLabel.Text = player.Nationality.ToString();
            AhJ0SLMA4Y.Text = player.rWObSbhXY4.ToString();
        }

        /// <summary>
        /// Returns value with every occurrence of removed dropped, building the result one
        /// character at a time; "\"a\b.bin\"" with '"' gives "a\b.bin", and "" gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RemoveChar(string value, char removed)
        {
            string result = "";

            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] != removed)
                {
                    result = result + value[i];
                }
            }

            return result;
        }

        /// <summary>
        /// Returns value without its first character, whatever that character is: "#abc" gives
        /// "abc". An empty or one-character string gives "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string TrimFirstChar(string value, char removed)
        {
            string result = "";

            for (int i = 0; i < value.Length - 1; i++)
            {
                result = result + value[i + 1];
            }

            return result;
        }

        /// <summary>
        /// Copies a chosen file into a per-group folder under the faces folder and assigns it as
        /// the focused player's face.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ImportFaceFile(object sender, EventArgs e)
        {
            faceTypeLabel.Text = "face";

            if (playerList.FocusedItem == null)
            {
                MessageBox.Show("Select player first!");
                return;
            }

            if (playerList.FocusedItem.SubItems.Count < 5)
                return;

            if (playerList.FocusedItem.SubItems[4].Text == "...")
                return;

            PlayerRecord player = Players[Convert.ToInt32(playerList.FocusedItem.SubItems[4].Text)];
            // The folder defaults to "Others". A non-empty f7cbscx1ow replaces it, and a non-empty
            // lr then takes precedence over both; NUL characters are removed so the name can be
            // used in a path.
            string folder = "Others";

            if (player.f7cbscx1ow != null && player.f7cbscx1ow != "") folder = RemoveChar(player.f7cbscx1ow, '\0');
            if (player.lr != null && player.lr != "") folder = RemoveChar(player.lr, '\0');

            fileDialog.Filter = "BIN files (*.bin)|*.bin|All files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (Directory.Exists(InstallDir + "kitserver\\GDB\\faces\\" + folder) == false)
                    {
                        Directory.CreateDirectory(InstallDir + "kitserver\\GDB\\faces\\" + folder);
                    }

                    // The file name is the last backslash-separated segment of the chosen path.
                    string[] pathParts = fileDialog.FileName.Split('\\');

                    // Copy overwrites a file of the same name already in the target folder.
                    System.IO.File.Copy(fileDialog.FileName, InstallDir + "kitserver\\GDB\\faces\\" + folder + "\\" + pathParts[pathParts.Length - 1], true);

                    // The face is assigned only when the copied file exists at the target.
                    if (File.Exists(InstallDir + "kitserver\\GDB\\faces\\" + folder + "\\" + pathParts[pathParts.Length - 1]))
                    {
                        player.EnFbhFBUqy = true;
                        // The stored path is relative to the faces folder, such as
                        // "Others\face.bin", the form ReadMapFile expects. A file picked under
                        // "All files" whose name lacks ".bin" is still saved, but ReadMapFile does
                        // not accept it on the next load.
                        player.wYobqUd5ea = folder + "\\" + pathParts[pathParts.Length - 1];
                        facePathBox.Text = player.wYobqUd5ea;
                        playerList.FocusedItem.SubItems[1].Text = "True";
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Removes the focused player's face assignment and marks the row's face column "False";
        /// the hair is left as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ClearFaceAssignment(object sender, EventArgs e)
        {
            if (playerList.FocusedItem == null)
            {
                MessageBox.Show("Select player first!");
                return;
            }

            if (playerList.FocusedItem.SubItems.Count < 5)
                return;

            if (playerList.FocusedItem.SubItems[4].Text == "...")
                return;

            try
            {
                faceTypeLabel.Text = "face";
                // A non-numeric or out-of-range index throws here, and the catch shows it as an
                // error message.
                Players[Convert.ToInt32(playerList.FocusedItem.SubItems[4].Text)].EnFbhFBUqy = false;
                Players[Convert.ToInt32(playerList.FocusedItem.SubItems[4].Text)].wYobqUd5ea = "";
                facePathBox.Text = "#None";

                playerList.FocusedItem.SubItems[1].Text = "False";

            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + exp.Message, "Application error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
            }
        }

        /// <summary>
        /// Opens the face browser for the focused player and puts the chosen path into facePathBox,
        /// marking the row's face column "True".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void EditFaceFile(object sender, EventArgs e)
        {
            if (playerList.FocusedItem == null)
            {
                MessageBox.Show("Select player first!");
                return;
            }

            if (playerList.FocusedItem.SubItems.Count < 5)
                return;

            if (playerList.FocusedItem.SubItems[4].Text == "...")
                return;

            this.Cursor = Cursors.WaitCursor;
            faceTypeLabel.Text = "face";
            // The progress dialog is shown and DoEvents lets it paint before the browser is built,
            // which happens synchronously on the UI thread.
            Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
            progress.Owner = this;
            progress.Show();
            Application.DoEvents();
            progress.messageLabel.Text = "Loading, please wait ...";
            progress.Refresh();

            try
            {
                // The browser receives InstallDir, the kind "face" and the player's index from
                // sub-item 4.
                d.FaceFileBrowser browser = new d.FaceFileBrowser(InstallDir, "face", Convert.ToInt32(playerList.FocusedItem.SubItems[4].Text));

                if (browser.ShowDialog() == DialogResult.OK)
                {
                    // When the folder field reads "..", the file name alone is used; otherwise it
                    // is prefixed with that folder and a backslash. Only facePathBox and the list
                    // cell change in this method.
                    if (browser.yTJOyiIdL.Text == "..")
                    {
                        facePathBox.Text = browser.xTPDwvLQq.Text;
                    }
                    else
                    {
                        facePathBox.Text = browser.yTJOyiIdL.Text + "\\" + browser.xTPDwvLQq.Text;
                    }

                    playerList.FocusedItem.SubItems[1].Text = "True";
                }
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + exp.Message, "Application error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
            }

            // Cursor reset and dialog close run after the catch, so they also happen when the
            // browser throws.
            this.Cursor = Cursors.Default;
            progress.Close();
        }
    }
}
