/*
 * Loads a PES2010 edit database chosen by the user into the editor. It runs an external zlib tool
 * to write an unpacked copy beside the file, checks that copy's size, and rearranges the blocks
 * into one contiguous image for the Xbox platform. It then slices fixed-size player records out of
 * the image and fills both the Players collection and the player list view. A progress dialog runs
 * meanwhile, and the form is disabled until the load ends. Any exception after the file is chosen
 * re-enables the form and reports the failure.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Encoding2;
using Forms2;

namespace SquadEditor
{
    internal partial class MainForm : System.Windows.Forms.Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDatabase(object sender, EventArgs e)
        {
            // Only the PES2010 layout is handled; for any other game the handler returns before
            // showing a dialog.
            if (Game != MainForm.GameVersion.PES2010)
                return;

            ProgressDialog progress = new ProgressDialog();
            progress.Owner = this;
            bool listUpdating = false;

            try
            {
                // For Xbox, the expected unpacked size is set to 3854336 bytes, and AwayListCount
                // and FooterOffset are zeroed before the file is picked.
                if (Platform == "XBOX")
                {
                    Platform = "XBOX";
                    ExpectedFileSize2 = 3854336L;
                    AwayListCount = FooterOffset = 0;
                    openMenuItem.Visible = false;
                }

                // The setting must be exactly the string "true"; any other value, or a missing
                // key, falls back to GetStatusText() as the initial path. SetStatusText further
                // down is given the chosen path.
                if (ConfigurationManager.AppSettings["my_documents_default_location"] == "true")
                    openFileDialog.FileName = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\KONAMI\\Pro Evolution Soccer 2010\\save\\PES2010_EDIT01.bin";
                else
                    openFileDialog.FileName = GetStatusText();

                openFileDialog.Title = "Select " + Game + " database file ...";
                openFileDialog.Filter = Game + " database file|*" + fileFilter + "*|All files (*.*)|*.*";

                // On cancel, the progress dialog is closed, even though it has not yet been shown.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    progress.Close();
                    return;
                }

                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.CreateNoWindow = true;
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardError = true;
                    // The file argument is wrapped in quotes so a path containing spaces reaches the
                    // tool as a single argument; the tool path is passed unquoted, as Mono does not
                    // strip quotes from it.
                    startInfo.FileName = Application.StartupPath + "\\utils\\UnZlib\\zlibtool.exe";
                    startInfo.Arguments = "\"" + openFileDialog.FileName + "\" -d";

                    // Standard error is read to its end before WaitForExit. Reversing the order
                    // can deadlock if the tool fills the redirected pipe while the editor waits
                    // for it to exit.
                    using (Process unzlib = Process.Start(startInfo))
                    {
                        StatusBox.Text = "UnZlib process: " + unzlib.StandardError.ReadToEnd();
                        unzlib.WaitForExit();
                    }
                }
                catch (Exception ex)
                {
                    // A failure to start or run the tool shows its own message and returns, so the
                    // outer catch is not reached.
                    MessageBox.Show("Unknown Error!\n\nError message: " + ex.Message, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                }

                // With auto-load enabled, ToggleChartView is invoked as if browseButton2 raised
                // the event.
                if (AutoLoadEnabled)
                    ToggleChartView(browseButton2, e);

                // The tool is expected to write its output to the chosen path plus ".unzlib". If
                // that file is absent, FileInfo.Length throws, and the outer catch reports it.
                string unpackedPath = openFileDialog.FileName + ".unzlib";
                FileInfo unpackedFile = new FileInfo(unpackedPath);
                // The size test is the only format check. Any other length, such as a different
                // platform's file, stops the load before anything is cleared.
                if (unpackedFile.Length != ExpectedFileSize2)
                {
                    this.Cursor = Cursors.Default;
                    progress.Close();
                    MessageBox.Show("This is not " + Game + " [" + Platform + "] database file or corrupted file ...", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                SetStatusText(openFileDialog.FileName);

                // All loaded collections and lists are emptied first, so a later load never mixes
                // with data from an earlier one.
                Players.Clear();
                Teams.Clear();
                Leagues.Clear();
                Stadiums.Clear();

                playerList2.Items.Clear();
                FirstFilterCombo.Items.Clear();
                FmTeamFilter.Items.Clear();
                kitBox.Items.Clear();
                staffList.Items.Clear();
                injuryList.Items.Clear();
                reserveList.Items.Clear();
                OfTeamList.Items.Clear();
                TeamListView.Items.Clear();
                nationFilterBox.Items.Clear();
                SquadList.Items.Clear();
                contractList.Items.Clear();
                GroupComboBox.Items.Clear();
                // "All teams" is added back right after clearing, so index 0 exists when
                // GroupComboBox.SelectedIndex is set to 0 after loading.
                GroupComboBox.Items.Add("All teams");
                CategoryComboBox.Text = "ALL PLAYERS";

                // The list is held in update mode and the form disabled while records load, so the
                // user cannot act on half-cleared data; both are restored on success and in the
                // catch.
                playerList2.BeginUpdate();
                listUpdating = true;
                detailsPanel.Visible = false;
                DestinationCountBox.Text = nameSearchBox.Text = "";
                SetEditorState(false);
                // Reset so that the first record with Id 0 found by the loop sets it again.
                FirstFreeAgentIndex = -1;
                Enabled = false;

                // DoEvents lets the dialog paint before the long synchronous loop starts.
                progress.Show();
                Application.DoEvents();
                progress.progressBar.Visible = true;
                progress.progressBar.Value = progress.progressBar.Minimum = 0;
                // The bar runs from 0 to PlayerCount and is advanced once per record, so it
                // reaches Maximum exactly when the loop ends.
                progress.progressBar.Maximum = PlayerCount;
                progress.messageLabel.Text = "Loading players data ...";
                progress.Refresh();

                DecompressedDatabase = File.ReadAllBytes(unpackedPath);
                // The unpacked image and the original file bytes are both kept in memory.
                CompressedDatabase = File.ReadAllBytes(openFileDialog.FileName);

                // The Xbox image is compacted by copying seven blocks into a new buffer. The
                // targets are contiguous: 0+256=256, 256+692224=692480, and so on up to
                // 3477760+269840=3747600, which is the buffer size. The sources skip gaps: 1298 to
                // 53248, then 745472 to 761856, then 8192 bytes before each later block. The last
                // block ends at 3849744, inside the 3854336-byte file.
                if (Platform == "XBOX")
                {
                    // source offset, target offset, length
                    int[,] xboxBlocks =
                    {
                        { 1042, 0, 256 },
                        { 53248, 256, 692224 },
                        { 761856, 692480, 696320 },
                        { 1466368, 1388800, 696320 },
                        { 2170880, 2085120, 696320 },
                        { 2875392, 2781440, 696320 },
                        { 3579904, 3477760, 269840 }
                    };

                    byte[] xboxData = new byte[3747600];
                    for (int block = 0; block < xboxBlocks.GetLength(0); block++)
                        Buffer.BlockCopy(DecompressedDatabase, xboxBlocks[block, 0], xboxData, xboxBlocks[block, 1], xboxBlocks[block, 2]);

                    // The compacted image is also written beside the input with "_tmp" appended.
                    File.WriteAllBytes(openFileDialog.FileName + "_tmp", xboxData);
                    // DecompressedDatabase is replaced with the compacted layout. From here on,
                    // the version offset and PlayerDataOffset refer to that layout.
                    DecompressedDatabase = new byte[xboxData.LongLength];
                    Buffer.BlockCopy(xboxData, 0, DecompressedDatabase, 0, xboxData.Length);
                }

                // This assigns the same array reference, not a copy.
                KeyData = DecompressedDatabase;

                int playersFound = 0;
                string version = "1.0";
                // The byte at offset 268 selects the version label; for example, 66 gives "1.20".
                // Any value not listed leaves "1.0".
                switch (DecompressedDatabase[268])
                {
                    case 65: version = "1.10"; break;
                    case 66: version = "1.20"; break;
                    case 67: version = "1.30"; break;
                    case 68: version = "1.40"; break;
                    case 69: version = "1.50???"; break;
                    case 70: version = "1.60???"; break;
                }
                CurrentScreen = version;

                // Items are collected in an array sized to PlayerCount and added in one AddRange
                // after the loop, not one by one.
                ListViewItem[] items = new ListViewItem[PlayerCount];
                for (int index = 0; index < PlayerCount; index++)
                {
                    // DoEvents on every record keeps the progress dialog repainting during the
                    // loop.
                    Application.DoEvents();
                    SetIvData(new byte[ExpectedFileSize]);
                    // Record index i starts at PlayerDataOffset + i * ExpectedFileSize and is
                    // ExpectedFileSize bytes long. For example, index 2 starts two record lengths
                    // past PlayerDataOffset.
                    Buffer.BlockCopy(GetKeyData(), PlayerDataOffset + index * ExpectedFileSize, GetIvData(), 0, ExpectedFileSize);
                    PlayerBundleReader reader = new PlayerBundleReader(GetIvData(), Platform);

                    string rawName = reader.Identity.GetName();
                    // The name style is read on every record. "FirstUp", "ToUpper" and "ToLower"
                    // are recognised; a missing key gives null, which matches none of them, so the
                    // raw name is kept.
                    string nameStyle = ConfigurationManager.AppSettings["playerNames"];
                    string styledName;
                    if (nameStyle == "FirstUp")
                        styledName = Regex.Replace(rawName.ToLower(), "\\w+", new MatchEvaluator(CapitalizeWord));
                    else if (nameStyle == "ToUpper")
                        styledName = rawName.ToUpper();
                    else if (nameStyle == "ToLower")
                        styledName = rawName.ToLower();
                    else
                        styledName = rawName;

                    int playerId = reader.Identity.GetId();
                    // The mapped code, not the raw Profile04 value, goes both into the list column
                    // and into record.Profile04.
                    int profileCode = MapProfileCode(reader.Profile.GetProfile04());

                    items[index] = new ListViewItem();
                    // The empty test uses the raw name. A nameless player with Id 1234 shows as
                    // "<unnamed_1234>", while record.Name still gets the styled, empty name.
                    items[index].Text = rawName == "" ? "<unnamed_" + playerId + ">" : styledName;
                    items[index].SubItems.Add(playerId.ToString());
                    // The record index is zero-padded to six digits, so 42 appears as "000042".
                    items[index].SubItems.Add(index.ToString("000000"));
                    items[index].SubItems.Add(profileCode.ToString());

                    PlayerRecord record = new PlayerRecord();
                    record.AltName = FormatAltName(reader.Identity.GetAltName());
                    record.Id = playerId;
                    // Only the first record with Id 0 is remembered, because FirstFreeAgentIndex
                    // is -1 only until it is set.
                    if (record.Id == 0L && FirstFreeAgentIndex == -1)
                        FirstFreeAgentIndex = index;

                    record.Name = styledName;
                    // The status count includes only records with a non-zero Id and a name that is
                    // not blank after trimming.
                    if (record.Id != 0L && record.Name.Trim() != "")
                        playersFound++;

                    record.Identity01 = reader.Identity.GetIdentity01();
                    record.Identity02 = reader.Identity.GetIdentity02();
                    record.Profile01 = reader.Profile.GetProfile01();
                    record.Profile02 = reader.Profile.GetProfile02();
                    record.Profile03 = reader.Profile.GetProfile03();
                    record.Profile04 = profileCode;
                    record.Profile05 = reader.Profile.GetProfile05();

                    record.Ability1 = reader.Abilities.GetAbility1();
                    record.Ability2 = reader.Abilities.GetAbility2();
                    record.Ability3 = reader.Abilities.GetAbility3();
                    record.Ability4 = reader.Abilities.GetAbility4();
                    record.Ability5 = reader.Abilities.GetAbility5();
                    record.Ability6 = reader.Abilities.GetAbility6();
                    record.Ability7 = reader.Abilities.GetAbility7();
                    record.Ability8 = reader.Abilities.GetAbility8();
                    record.Ability9 = reader.Abilities.GetAbility9();
                    record.Ability10 = reader.Abilities.GetAbility10();
                    record.Ability11 = reader.Abilities.GetAbility11();
                    record.Ability12 = reader.Abilities.GetAbility12();
                    record.Ability13 = reader.Abilities.GetAbility13();
                    record.Ability14 = reader.Abilities.GetAbility14();
                    record.Ability15 = reader.Abilities.GetAbility15();
                    record.Ability16 = reader.Abilities.GetAbility16();
                    record.Ability17 = reader.Abilities.GetAbility17();
                    record.Ability18 = reader.Abilities.GetAbility18();
                    record.Ability19 = reader.Abilities.GetAbility19();
                    record.Ability20 = reader.Abilities.GetAbility20();
                    record.Ability21 = reader.Abilities.GetAbility21();
                    record.Ability22 = reader.Abilities.GetAbility22();
                    record.Ability23 = reader.Abilities.GetAbility23();
                    record.Ability24 = reader.Abilities.GetAbility24();
                    record.Ability25 = reader.Abilities.GetAbility25();
                    record.Ability26 = reader.Abilities.GetAbility26();
                    // The total adds all twenty-six of Ability1 to Ability26 exactly once, in an
                    // order that does not affect the sum. Ability27 to Ability29, read further
                    // down, are not included.
                    record.AbilityTotal = record.Ability4 + record.Ability6 + record.Ability5 + record.Ability22 + record.Ability26
                        + record.Ability1 + record.Ability16 + record.Ability3 + record.Ability7 + record.Ability8
                        + record.Ability17 + record.Ability18 + record.Ability13 + record.Ability14 + record.Ability19
                        + record.Ability20 + record.Ability21 + record.Ability9 + record.Ability23 + record.Ability11
                        + record.Ability12 + record.Ability25 + record.Ability2 + record.Ability15 + record.Ability10
                        + record.Ability24;

                    record.Position1 = reader.Positions.GetPosition01();
                    record.Position2 = reader.Positions.GetPosition02();
                    record.Position3 = reader.Positions.GetPosition3();
                    record.Position4 = reader.Positions.GetPosition4();
                    record.Position5 = reader.Positions.GetPosition5();
                    record.Position6 = reader.Positions.GetPosition6();
                    record.Position7 = reader.Positions.GetPosition7();
                    record.Position8 = reader.Positions.GetPosition8();
                    record.Position9 = reader.Positions.GetPosition9();
                    record.Position10 = reader.Positions.GetPosition10();
                    record.Position11 = reader.Positions.GetPosition11();
                    record.Position12 = reader.Positions.GetPosition12();
                    record.Ability27 = reader.Abilities.GetAbility27();
                    record.Ability28 = reader.Abilities.GetAbility28();
                    record.Ability29 = reader.Abilities.GetAbility29();

                    record.Appearance01 = reader.Appearance.GetAppearance01();
                    record.Appearance02 = reader.Appearance.GetAppearance02();
                    record.Appearance03 = reader.Appearance.GetAppearance03();
                    record.Appearance04 = reader.Appearance.GetAppearance04();
                    record.Appearance05 = reader.Appearance.GetAppearance05();
                    record.Appearance06 = reader.Appearance.GetAppearance06();
                    record.Appearance07 = reader.Appearance.GetAppearance07();
                    record.Appearance08 = reader.Appearance.GetAppearance08();
                    record.Appearance09 = reader.Appearance.GetAppearance09();
                    record.Appearance10 = reader.Appearance.GetAppearance10();
                    record.Appearance11 = reader.Appearance.GetAppearance11();
                    record.Appearance12 = reader.Appearance.GetAppearance12();
                    record.Appearance13 = reader.Appearance.GetAppearance13();
                    record.Appearance14 = reader.Appearance.GetAppearance14();

                    // Setting01 is converted to int with Convert.ToInt32, unlike the other
                    // settings, which are assigned as read.
                    record.Setting01 = Convert.ToInt32(reader.Settings.GetSetting01());
                    record.Setting02 = reader.Settings.GetSetting02();
                    record.Setting03 = reader.Settings.GetSetting03();
                    record.Setting04 = reader.Settings.GetSetting04();
                    record.Setting05 = reader.Settings.GetSetting05();
                    record.Setting06 = reader.Settings.GetSetting06();

                    record.Condition01 = reader.Condition.GetCondition01();
                    record.Skill1 = reader.Specials.GetSpecial01();
                    // Each record starts unmodified and keeps its slot index, which gives its
                    // position in the player data area.
                    record.IsModified = false;
                    record.Index = index;

                    // IdBytes gets the Id as four little-endian bytes; for example, 51484 =
                    // 201*256 + 28 gives 28, 201, 0, 0. Only the low four bytes are kept. A
                    // negative Id throws here, and the outer catch aborts the whole load.
                    long idValue = record.Id;
                    if (idValue < 0L)
                        throw new FormatException("Cannot convert negative number to array of bytes.");
                    for (int b = 0; b < 4; b++)
                    {
                        record.IdBytes[b] = (byte)(idValue % 256L);
                        idValue /= 256L;
                    }

                    record.Growth01 = reader.Growth.GetGrowth01();
                    // GrowthMode is always set to 1 at load, whatever the record contains.
                    record.GrowthMode = 1;
                    record.Growth02 = reader.Growth.GetGrowth02();
                    record.Growth03 = reader.Growth.GetGrowth03();
                    record.Growth04 = reader.Growth.GetGrowth04();
                    record.Growth05 = reader.Growth.GetGrowth05();
                    record.Growth06 = reader.Growth.GetGrowth06();
                    record.Condition02 = reader.Condition.GetCondition02();

                    record.Skill2 = reader.Specials.GetSpecial02();
                    record.Skill3 = reader.Specials.GetSpecial03();
                    record.Skill4 = reader.Specials.GetSpecial04();
                    record.Skill5 = reader.Specials.GetSpecial05();
                    record.Skill6 = reader.Specials.GetSpecial06();
                    record.Skill7 = reader.Specials.GetSpecial07();
                    record.Skill8 = reader.Specials.GetSpecial08();
                    record.Skill9 = reader.Specials.GetSpecial09();
                    record.Skill10 = reader.Specials.GetSpecial10();
                    record.Skill11 = reader.Specials.GetSpecial11();
                    record.Skill12 = reader.Specials.GetSpecial12();
                    record.Skill13 = reader.Specials.GetSpecial13();
                    record.Skill14 = reader.Specials.GetSpecial14();
                    record.Skill15 = reader.Specials.GetSpecial15();
                    record.Skill16 = reader.Specials.GetSpecial16();
                    record.Skill17 = reader.Specials.GetSpecial17();
                    record.Skill18 = reader.Specials.GetSpecial18();
                    record.Skill19 = reader.Specials.GetSpecial19();
                    record.Skill20 = reader.Specials.GetSpecial20();
                    record.Skill21 = reader.Specials.GetSpecial21();
                    record.Skill22 = reader.Specials.GetSpecial22();
                    record.Skill23 = reader.Specials.GetSpecial23();
                    record.Skill24 = reader.Specials.GetSpecial24();
                    record.Skill25 = reader.Specials.GetSpecial25();
                    record.Skill26 = reader.Specials.GetSpecial26();
                    record.Skill27 = reader.Specials.GetSpecial27();
                    record.Skill28 = reader.Specials.GetSpecial28();
                    record.Skill29 = reader.Specials.GetSpecial29();
                    record.Skill30 = reader.Specials.GetSpecial30();
                    record.Skill31 = reader.Specials.GetSpecial31();
                    record.Skill32 = reader.Specials.GetSpecial32();

                    // RawData gets its own copy of the record bytes, separate from the buffer used
                    // for the slice.
                    record.RawData = new byte[ExpectedFileSize];
                    Buffer.BlockCopy(GetIvData(), 0, record.RawData, 0, ExpectedFileSize);

                    // Category checks run in order, and each match overwrites the one before, so
                    // the last matching rule wins. An Id of 0 always ends as "Unusable". A slot at
                    // or above EditIdThreshold is "Edit" unless a later Id range or the Id 0 rule
                    // applies.
                    record.Category = "Normal";
                    if (record.Index >= EditIdThreshold)
                        record.Category = "Edit";
                    if (record.Id >= AutoSaveIntervalMs && record.Id <= TimerIntervalMs)
                        record.Category = "ML Youth";
                    if (record.Id >= DefaultRangeStart && record.Id <= DefaultRangeEnd)
                        record.Category = "ML Default";
                    if (record.Id >= SecondDefaultRangeStart && record.Id <= EndYear)
                        record.Category = "ML Default";
                    // "Extended" needs an Id above 51484 and a slot below EditIdThreshold. It
                    // overrides any ML label set above it.
                    if (record.Id > 51484L && record.Index < EditIdThreshold)
                        record.Category = "Extended";
                    if (record.Id == 0L)
                        record.Category = "Unusable";

                    Players.Add(record);
                    progress.progressBar.Value += 1;
                }

                playerList2.Items.AddRange(items);
                // The flag is cleared before EndUpdate, so an exception after this point does not
                // make the catch call EndUpdate a second time.
                listUpdating = false;
                playerList2.EndUpdate();

                extractMenuItem.Enabled = importMenuItem.Enabled = mainTabs.Enabled = saveMenuItem.Enabled = exportMenuItem.Enabled = toolsMenuItem.Enabled = true;
                // Each filter and sort box is reset to its first entry after the data is in place.
                ConditionComboBox.SelectedIndex = LeagueBox.SelectedIndex = GroupComboBox.SelectedIndex = ageFilterBox.SelectedIndex = roleBox.SelectedIndex = extraFilterBox.SelectedIndex = sortBox.SelectedIndex = 0;
                AttributeComboBox.SelectedIndex = OperatorCombo.SelectedIndex = AttributeComboBox.SelectedIndex = 0;

                // The players, teams and staff pages are taken out of mainTabs before the tab
                // control is made visible.
                mainTabs.TabPages.Remove(tabPlayers);
                mainTabs.TabPages.Remove(tabTeams);
                mainTabs.TabPages.Remove(tabStaff);
                mainTabs.Visible = true;

                this.Cursor = Cursors.Default;
                // The form is enabled and the dialog closed only after the list and controls are
                // ready.
                Enabled = true;
                progress.Close();

                StatusBox.Text = "|| [" + Platform + "] DB succesfully loaded || " + playersFound + " players found || version " + version + " ||";
                // The title shows the ".unzlib" path, which is the copy the data was read from.
                Text = Application.ProductName + " " + Application.ProductVersion + " [" + Platform + "] - " + openFileDialog.FileName + ".unzlib";
            }
            catch (Exception ex)
            {
                // EndUpdate is called only if the failure happened while the list was still in
                // update mode.
                if (listUpdating)
                    playerList2.EndUpdate();
                this.Cursor = Cursors.Default;
                Enabled = true;
                progress.Close();
                // The cursor, the enabled state and the dialog are restored before the message
                // shows. A null InnerException adds nothing to the text.
                MessageBox.Show("Loading failed ...\r\n\r\nDid you select " + Game + " [" + Platform + "] file?\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
            }
        }
    }
}
