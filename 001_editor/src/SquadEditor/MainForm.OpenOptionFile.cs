/*
 * Loads a binary option file chosen by the user into the editor's in-memory lists and UI controls.
 * After an exact size check, the file is read into DecompressedDatabase, which on XBOX is repacked
 * into one continuous image. Fixed-size player slices are then parsed into PlayerRecord objects
 * and ListView rows. The first game branch then parses team records from several parallel tables,
 * then stadium and league names, and calls RefreshPlayerTeams once all are in place; the second
 * branch loads only players, through a grouped bundle reader. Both branches clear all previous
 * data first, disable the form behind a progress dialog while parsing, and re-enable it on success
 * or on any exception.
 */
using System;



using System.ComponentModel;

using System.Windows.Forms;

using System.Data;

using System.Text;

using System.IO;

using System.Runtime.CompilerServices;





namespace SquadEditor

{
    /// <summary>
    /// Represents the main UI form of the editor.
    /// </summary>
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Click handler that branches on Game. The two branches repeat the same dialog, size
        /// check, clearing and player-parsing steps; they differ in how player fields are read and
        /// in whether teams, stadiums and leagues are loaded. All work runs on the UI thread, and
        /// Application.DoEvents calls keep the progress dialog painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]

        private void OpenOptionFileClick(object sender, EventArgs e)

        {

                // With Game still at its default value no layout is known, so nothing is opened
                // and no dialog is shown.
                if (Game == default(GameVersion)) { return; }



                // First game branch: it loads players, teams, stadiums and leagues from one file
                // image in that order, and RefreshPlayerTeams runs only after all four are in
                // place.
                if (Game == GameVersion.PES2009)

                {

                    // The progress window belongs to this form so it stays above it. It is closed
                    // on every exit: cancel, size mismatch, success and failure.
                    Forms2.ProgressDialog progress = new Forms2.ProgressDialog();

                    progress.Owner = this;

                    // Any exception inside ends in the catch below, including a FormatException
                    // from a negative player Id or an out-of-range copy; the catch restores the
                    // cursor, re-enables the form and closes the progress window.
                    try

                    {

                        // This runs only when Platform is already XBOX. It fixes the expected file
                        // size at 3854336 bytes and zeroes AwayListCount and FooterOffset, so the
                        // team loop below covers only the ClubTeamCount club teams. The open menu
                        // item is hidden; the later Enabled = true does not make it visible again.
                        if (Platform == "XBOX") { Platform = "XBOX"; ExpectedFileSize2 = 3854336; AwayListCount = FooterOffset = 0; openMenuItem.Visible = false; }



                        // The appSettings value must be exactly the string true. A missing key
                        // gives null and falls to the else, which preselects the path
                        // GetStatusText returns. The true case preselects a fixed save file under
                        // the user's My Documents folder.
                        if (System.Configuration.ConfigurationManager.AppSettings["my_documents_default_location"] == "true")

                            openFileDialog.FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\KONAMI\\Pro Evolution Soccer 2010\\save\\PES2010_EDIT01.bin";

                        else

                            openFileDialog.FileName = GetStatusText();



                        openFileDialog.Title = "Select Option File ...";

                        // The filter has two entries: files whose names contain
                        // defaultEditFileName anywhere (the pattern is wrapped in asterisks),
                        // labelled with the Game enum name, and all files.
                        openFileDialog.Filter = Game + " option file|*" + defaultEditFileName + "*|All files (*.*)|*.*";



                        // Cancelling skips all loading and only closes the progress window in the
                        // else at the end, so the data already loaded is left untouched.
                        if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)

                        {



                            // When AutoLoadEnabled is set, ToggleChartView is invoked with
                            // browseButton2 as sender before any data is touched.
                            if (AutoLoadEnabled) { ToggleChartView(browseButton2, e); }



                            System.IO.FileInfo fileInfo = new System.IO.FileInfo(openFileDialog.FileName);



                            // The file length must equal ExpectedFileSize2 exactly, so one byte
                            // more or less rejects the file. On XBOX this size, 3854336, also
                            // bounds the repacking copies below, whose last source range ends at
                            // 0x36A000 + 0x41E10 = 3849744.
                            if (fileInfo.Length != ExpectedFileSize2)

                            {

                                // Nothing has been cleared or disabled yet, so rejecting the file
                                // here leaves the data and lists from the previous load intact.
                                Cursor = Cursors.Default;

                                progress.Close();

                                StatusBox.Text = "Corrupted or no " + Game + " [" + Platform + "] option file ...";

                                MessageBox.Show("This is not " + Game + " [" + Platform + "] option file or corrupted file ...", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);

                                return;

                            }



                            StatusBox.Text = "Load process started ...";

                            // The wait cursor is set back to Default on both later exits: at the
                            // end of a successful load and in the catch.
                            Cursor = Cursors.WaitCursor;



                            // The chosen path is stored through SetStatusText before parsing
                            // starts, so it is kept even if the load fails.
                            SetStatusText(openFileDialog.FileName);



                            // All four model lists are emptied so that, after loading, a list
                            // index matches the record index in the file: Players[i] is player
                            // slice i and Teams[i] is team i.
                            Players.RemoveRange(0, Players.Count);

                            this.Teams.RemoveRange(0, this.Teams.Count);

                            Leagues.RemoveRange(0, Leagues.Count);

                            Stadiums.RemoveRange(0, Stadiums.Count);



                            // The list and combo controls filled below are cleared too; their rows
                            // are appended in model order, so positions line up again.
                            playerList2.Items.Clear(); FirstFilterCombo.Items.Clear(); FmTeamFilter.Items.Clear();

                            kitBox.Items.Clear(); staffList.Items.Clear(); injuryList.Items.Clear();

                            reserveList.Items.Clear(); OfTeamList.Items.Clear(); TeamListView.Items.Clear();

                            nationFilterBox.Items.Clear(); SquadList.Items.Clear(); contractList.Items.Clear();



                            // GroupComboBox gets its All teams entry back first, so each team name
                            // added later sits at position teamIndex + 1.
                            GroupComboBox.Items.Clear();

                            GroupComboBox.Items.Add("All teams");

                            CategoryComboBox.Text = "ALL PLAYERS";



                            // BeginUpdate holds redrawing until EndUpdate after the player loop;
                            // the rows are built in an array and added in one AddRange call.
                            playerList2.BeginUpdate();



                            playerPanel.Visible = false;

                            DestinationCountBox.Text = nameSearchBox.Text = "";

                            // The hidden player panel and SetEditorEnabled(false) keep the editor
                            // from showing a record of the previous file while the lists are
                            // rebuilt.
                            SetEditorEnabled(false);

                            // -1 means no empty slot has been found yet; the player loop records
                            // the first index whose Id is 0.
                            FirstFreeAgentIndex = -1;



                            // The form is disabled because Application.DoEvents runs inside the
                            // loops; without this, clicks on the form could reach handlers while
                            // the lists are half built.
                            Enabled = false;

                            // DoEvents lets the newly shown dialog paint before the long
                            // synchronous read starts.
                            progress.Show(); Application.DoEvents();



                            progress.progressBar.Visible = true;

                            progress.progressBar.Minimum = 0; progress.progressBar.Value = 0;

                            // The bar advances by one per player, so Maximum is PlayerCount. Each
                            // later phase resets Minimum, Value and Maximum to its own item count.
                            progress.progressBar.Maximum = PlayerCount;

                            progress.messageLabel.Text = "Loading players data ...";

                            progress.Refresh();



                            // The file is read twice into two separate arrays.
                            // DecompressedDatabase is the one parsed, and it is replaced on XBOX;
                            // CompressedDatabase keeps the bytes exactly as read from disk.
                            DecompressedDatabase = System.IO.File.ReadAllBytes(openFileDialog.FileName);

                            CompressedDatabase = System.IO.File.ReadAllBytes(openFileDialog.FileName);

                            // XBOX data lies in separate segments of the file; this gathers them
                            // into one buffer so the offsets used below address one continuous
                            // image.
                            if (Platform == "XBOX")

                            {

                                // 3747600 is the exact total of the copied ranges: 0x100 header
                                // bytes plus five blocks of 0xA9000 or 0xAA000 bytes bring the
                                // write position to 0x351100, and the final 0x41E10 bytes end at
                                // 0x392F10, which is 3747600.
                                byte[] xboxData = new byte[3747600];



                                // The first 0x100 bytes come from file offset 0x412. Each later
                                // block starts past a gap after the previous one: 0xD000 + 0xA9000
                                // ends at 0xB6000 while the next block starts at 0xBA000, and the
                                // later gaps are 0x2000 bytes each.
                                Buffer.BlockCopy(DecompressedDatabase, 0x412, xboxData, 0, 0x100);

                                Buffer.BlockCopy(DecompressedDatabase, 0x00D000, xboxData, 0x000100, 0xA9000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x0BA000, xboxData, 0x0A9100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x166000, xboxData, 0x153100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x212000, xboxData, 0x1FD100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x2BE000, xboxData, 0x2A7100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x36A000, xboxData, 0x351100, 0x41E10);



                                // The repacked image is also written beside the original, with
                                // _tmp appended to the full name (EDIT.bin becomes EDIT.bin_tmp);
                                // File.WriteAllBytes replaces any existing file of that name.
                                System.IO.File.WriteAllBytes(openFileDialog.FileName + "_tmp", xboxData);



                                // DecompressedDatabase is replaced by a copy of the repacked
                                // buffer, so all parsing below reads the repacked bytes while
                                // CompressedDatabase still holds the file as read.
                                DecompressedDatabase = new byte[xboxData.LongLength];

                                Buffer.BlockCopy(xboxData, 0, DecompressedDatabase, 0, xboxData.Length);

                            }



                            // KeyData is pointed at the image before the player loop, which takes
                            // its slices from GetKeyData().
                            KeyData = DecompressedDatabase;



                            // foundPlayers counts usable players for the status text. version
                            // starts at 1.0 and keeps that value when the byte checked below
                            // matches none of the listed values.
                            int foundPlayers = 0; string version = "1.0";



                            // The byte at 0x10C picks a version label from six values, 0x41
                            // through 0x46. The first test is a separate if, but a byte matches
                            // only one value, so one label results; 0x41 sets 1.10 and none of the
                            // later tests change it.
                            if (DecompressedDatabase[0x10C] == 0x41) { version = "1.10"; }

                            if (DecompressedDatabase[0x10C] == 0x42) { version = "1.20"; }

                            else if (DecompressedDatabase[0x10C] == 0x43) { version = "1.30"; }

                            else if (DecompressedDatabase[0x10C] == 0x44) { version = "1.40"; }

                            else if (DecompressedDatabase[0x10C] == 0x45) { version = "1.50???"; }

                            else if (DecompressedDatabase[0x10C] == 0x46) { version = "1.60???"; }

                            // CurrentScreen receives the label; the same string appears in the
                            // final status text.
                            CurrentScreen = version;



                            // One row per player slot, filled by index and added to the list after
                            // the loop.
                            ListViewItem[] items = new ListViewItem[PlayerCount];



                            // Player slot i occupies ExpectedFileSize bytes starting at
                            // PlayerDataOffset + i * ExpectedFileSize; slot 3, for example, starts
                            // three record lengths past PlayerDataOffset.
                            for (int playerIndex = 0; playerIndex < PlayerCount; playerIndex++)

                            {

                                // DoEvents on each player keeps the progress bar and dialog
                                // repainting during the long loop.
                                Application.DoEvents();



                                // A fresh buffer for each player, so neither the reader nor the
                                // RawData copy below sees bytes left from the previous slice.
                                SetIvData(new byte[ExpectedFileSize]);

                                Buffer.BlockCopy(GetKeyData(), PlayerDataOffset + playerIndex * ExpectedFileSize, GetIvData(), 0, ExpectedFileSize);

                                PlayerData.PlayerBytesReader reader = new PlayerData.PlayerBytesReader();

                                reader.Data = GetIvData();



                                items[playerIndex] = new ListViewItem();



                                // A slot with an empty name is still listed, with placeholder text
                                // built from its Id; an empty slot with Id 0 shows as <unnamed_0>.
                                if (reader.GetName() == "")

                                {

                                    items[playerIndex].Text = "<unnamed_" + reader.GetId() + ">";

                                    items[playerIndex].SubItems.Add(reader.GetId().ToString());

                                    // The index is zero-padded to six digits (42 becomes 000042)
                                    // so that a text sort of this column matches numeric order.
                                    items[playerIndex].SubItems.Add(playerIndex.ToString("000000"));

                                    // The fourth column holds the team index that ToTeamIndex
                                    // derives from the raw team code.
                                    items[playerIndex].SubItems.Add(ToTeamIndex(reader.GetTeamCode()).ToString());

                                }

                                else

                                {

                                    // The playerNames setting picks the casing. FirstUp lowercases
                                    // the name and passes each \w+ match to CapitalizeWord;
                                    // ToUpper and ToLower change the whole name; any other value,
                                    // or a missing key, keeps the name as stored.
                                    if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")

                                        items[playerIndex].Text = System.Text.RegularExpressions.Regex.Replace(reader.GetName().ToLower(), @"\w+", CapitalizeWord);

                                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")

                                        items[playerIndex].Text = reader.GetName().ToUpper();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")

                                        items[playerIndex].Text = reader.GetName().ToLower();

                                    else

                                        items[playerIndex].Text = reader.GetName();



                                    // Same three columns as in the unnamed case: Id, padded index
                                    // and team index.
                                    items[playerIndex].SubItems.Add(reader.GetId().ToString());

                                    items[playerIndex].SubItems.Add(playerIndex.ToString("000000"));

                                    items[playerIndex].SubItems.Add(ToTeamIndex(reader.GetTeamCode()).ToString());

                                }



                                // The model record receives the same data. Its position in Players
                                // equals playerIndex, because the list was emptied above and one
                                // record is added per slot.
                                PlayerRecord player = new PlayerRecord();



                                // Age is computed from the stored birth data by ComputeAge rather
                                // than read directly.
                                player.Age = ComputeAge(reader.GetBirthData());

                                player.ShirtName = reader.GetShirtName();

                                player.Id = reader.GetId();

                                player.Id = reader.GetId();



                                // Only the first slot with Id 0 is remembered; later empty slots
                                // leave it unchanged because FirstFreeAgentIndex is no longer -1.
                                if (player.Id == 0 && FirstFreeAgentIndex == -1) { FirstFreeAgentIndex = playerIndex; }



                                // The same casing rule as for the row text is applied, so the row
                                // text and Name agree for named players.
                                if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")

                                    player.Name = System.Text.RegularExpressions.Regex.Replace(reader.GetName().ToLower(), @"\w+", CapitalizeWord);

                                else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")

                                    player.Name = reader.GetName().ToUpper();

                                else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")

                                    player.Name = reader.GetName().ToLower();

                                else

                                    player.Name = reader.GetName();



                                // A player counts as found only with a nonzero Id and a name that
                                // is not blank after trimming; a named slot with Id 0 is not
                                // counted, and neither is an Id with a blank name.
                                if (player.Id != 0 && player.Name.Trim() != "") foundPlayers++;



                                // The remaining fields are copied one for one from the reader;
                                // only AbilityTotal and IdBytes below are derived values.
                                player.CallName = reader.GetCallName();

                                player.Height = reader.GetHeight();

                                player.TeamId = reader.GetTeamId();

                                player.TeamName = reader.GetTeamName();

                                player.TeamShortName = reader.GetTeamShortName();

                                player.ShirtNumber = reader.GetShirtNumber();

                                player.TeamIndex = ToTeamIndex(reader.GetTeamCode());

                                player.SquadSlot = reader.GetSquadSlot();

                                player.ClubRole = reader.GetClubRole();

                                player.Ability1 = reader.GetAbility1();

                                player.Ability2 = reader.GetAbility2();

                                player.Ability3 = reader.GetAbility3();

                                player.Ability4 = reader.GetAbility4();

                                player.Ability5 = reader.GetAbility5();

                                player.Ability6 = reader.GetAbility6();

                                player.Ability7 = reader.GetAbility7();

                                player.Ability8 = reader.GetAbility8();

                                player.Ability9 = reader.GetAbility9();

                                player.Ability10 = reader.GetAbility10();

                                player.Ability11 = reader.GetAbility11();

                                player.Ability12 = reader.GetAbility12();

                                player.Ability13 = reader.GetAbility13();

                                player.Ability14 = reader.GetAbility14();

                                player.Ability15 = reader.GetAbility15();

                                player.Ability16 = reader.GetAbility16();

                                player.Ability17 = reader.GetAbility17();

                                player.Ability18 = reader.GetAbility18();

                                player.Ability19 = reader.GetAbility19();

                                player.Ability20 = reader.GetAbility20();

                                player.Ability21 = reader.GetAbility21();

                                player.Ability22 = reader.GetAbility22();

                                player.Ability23 = reader.GetAbility23();

                                player.Ability24 = reader.GetAbility24();

                                player.Ability25 = reader.GetAbility25();

                                player.Ability26 = reader.GetAbility26();

                                // AbilityTotal adds all 26 ability values once each, in a mixed
                                // order; 26 values of 70 would give 1820.
                                player.AbilityTotal = player.Ability4 + player.Ability6 + player.Ability5 + player.Ability22 + player.Ability26 + player.Ability1 + player.Ability16 + player.Ability3 + player.Ability7 + player.Ability8 + player.Ability17 + player.Ability18 + player.Ability13 + player.Ability14 + player.Ability19 + player.Ability20 + player.Ability21 + player.Ability9 + player.Ability23 + player.Ability11 + player.Ability12 + player.Ability25 + player.Ability2 + player.Ability15 + player.Ability10 + player.Ability24;



                                player.Weight = reader.GetWeight();

                                player.Build = reader.GetBuild();

                                player.Condition = reader.GetCondition();

                                player.InjuryTolerance = reader.GetInjuryTolerance();

                                player.PlayingStyle = reader.GetPlayingStyle();

                                player.FaceId = reader.GetFaceId();

                                player.FaceType = reader.GetFaceType();

                                player.HairId = reader.GetHairId();

                                player.HairType = reader.GetHairType();

                                player.SkinColour = reader.GetSkinColour();

                                player.AppearanceData = reader.GetAppearanceData();

                                player.HasCustomFace = reader.GetHasCustomFace();

                                player.HasCustomHair = reader.GetHasCustomHair();

                                player.BootsData = reader.GetBootsData();

                                player.GlovesData = reader.GetGlovesData();

                                player.AccessoryData1 = reader.GetAccessoryData1();

                                player.AccessoryData2 = reader.GetAccessoryData2();

                                player.FacialHair = reader.GetFacialHair();

                                player.EyeColour = reader.GetEyeColour();

                                // RegisteredPosition is converted to int, so the reader's return
                                // value is stored as an integer.
                                player.RegisteredPosition = System.Convert.ToInt32(reader.GetRegisteredPosition());

                                player.Position1 = reader.GetPosition1();

                                player.Position2 = reader.GetPosition2();

                                player.Position3 = reader.GetPosition3();

                                player.Position4 = reader.GetPosition4();

                                player.Position5 = reader.GetPosition5();

                                player.Style1 = reader.GetStyle1();

                                player.Style2 = reader.GetStyle2();

                                player.Style3 = reader.GetStyle3();

                                player.Style4 = reader.GetStyle4();

                                player.Style5 = reader.GetStyle5();

                                player.Style6 = reader.GetStyle6();

                                player.Style7 = reader.GetStyle7();

                                player.Style8 = reader.GetStyle8();

                                player.Style9 = reader.GetStyle9();



                                // A freshly loaded record starts unmodified, and Index keeps its
                                // slot number.
                                player.IsModified = false;

                                player.Index = playerIndex;



                                // IdBytes holds the Id as four bytes, lowest first: each pass
                                // stores idValue % 256 and then divides by 256. Id 51485 gives 29,
                                // 201, 0, 0 (0x1D, 0xC9). A negative Id throws a FormatException,
                                // which aborts the whole load through the catch.
                                long idValue = player.Id;

                                if (idValue < 0)  { throw new FormatException("Cannot convert negative number to array of bytes."); }

                                for (int byteIndex = 0; byteIndex < 4; byteIndex++) { player.IdBytes[byteIndex] = (byte)(idValue % 256); idValue /= 256; }



                                player.Form = reader.GetForm();

                                // FormFlag is set to 1 for each player loaded here, whatever the
                                // file holds.
                                player.FormFlag = 1;

                                player.InjuryStatus = reader.GetInjuryStatus();

                                player.Fitness = reader.GetFitness();

                                player.Morale = reader.GetMorale();

                                player.Growth = reader.GetGrowth();

                                player.PeakAge = reader.GetPeakAge();

                                player.Skill1 = reader.GetSkill1();

                                player.Skill2 = reader.GetSkill2();

                                player.Skill3 = reader.GetSkill3();

                                player.Skill4 = reader.GetSkill4();

                                player.Skill5 = reader.GetSkill5();

                                player.Skill6 = reader.GetSkill6();

                                player.Skill7 = reader.GetSkill7();

                                player.Skill8 = reader.GetSkill8();

                                player.Skill9 = reader.GetSkill9();

                                player.Skill10 = reader.GetSkill10();

                                player.Skill11 = reader.GetSkill11();

                                player.Skill12 = reader.GetSkill12();

                                player.Skill13 = reader.GetSkill13();

                                player.Skill14 = reader.GetSkill14();

                                player.Skill15 = reader.GetSkill15();

                                player.Skill16 = reader.GetSkill16();

                                player.Skill17 = reader.GetSkill17();

                                player.Skill18 = reader.GetSkill18();

                                player.Skill19 = reader.GetSkill19();

                                player.Skill20 = reader.GetSkill20();

                                player.Skill21 = reader.GetSkill21();

                                player.Skill22 = reader.GetSkill22();

                                player.Skill23 = reader.GetSkill23();



                                // RawData is a separate copy of the player's slice, so changes to
                                // it do not alter DecompressedDatabase or the IV buffer.
                                player.RawData = new byte[ExpectedFileSize];

                                Buffer.BlockCopy(GetIvData(), 0, player.RawData, 0, ExpectedFileSize);



                                // Later tests override earlier ones, so their order decides the
                                // category. The order is Normal; Edit for slots at or past
                                // EditIdThreshold; the ML Youth range and the two ML Default Id
                                // ranges; Extended for an Id above 51484 in a slot below the
                                // threshold; and Unusable last. An Id of 0 is Unusable whatever
                                // its slot, and Id 51485 in a low slot ends as Extended even if it
                                // also lies in an ML range.
                                player.Category = "Normal";

                                if (player.Index >= EditIdThreshold) { player.Category = "Edit"; }

                                if (player.Id >= AutoSaveIntervalMs && player.Id <= TimerIntervalMs) { player.Category = "ML Youth"; }

                                if (player.Id >= DefaultRangeStart && player.Id <= DefaultRangeEnd) { player.Category = "ML Default"; }

                                if (player.Id >= SecondDefaultRangeStart && player.Id <= EndYear) { player.Category = "ML Default"; }

                                if (player.Id > 51484 && player.Index < EditIdThreshold) { player.Category = "Extended"; }

                                if (player.Id == 0) { player.Category = "Unusable"; }



                                Players.Add(player);



                                reader = null;



                                progress.progressBar.Value += 1;

                            }

                            // All rows are added in one call, and EndUpdate releases the redraw
                            // held since BeginUpdate.
                            playerList2.Items.AddRange(items);

                            playerList2.EndUpdate();



                            // The team phase counts one tick per team across three ranges: club
                            // teams, then AwayListCount teams, then FooterOffset teams.
                            progress.progressBar.Minimum = 0; progress.progressBar.Value = 0;

                            progress.progressBar.Maximum = ClubTeamCount + AwayListCount + FooterOffset;

                            progress.messageLabel.Text = " Loading teams data ...";

                            progress.Refresh();



                            // One ASCII decoder is shared by both team branches for the
                            // three-letter short names.
                            ASCIIEncoding ascii = new ASCIIEncoding();

                            // The loaded image is handed to SetSaltData; the team tables below are
                            // sliced from GetSaltData().
                            SetSaltData(DecompressedDatabase);

                            // Teams are indexed from 0 to ClubTeamCount + AwayListCount +
                            // FooterOffset - 1, and each table below is split by these ranges.
                            // Index t below ClubTeamCount reads entry t of one table; the next
                            // AwayListCount indexes read entry t - ClubTeamCount of a second
                            // table; the rest read entry t - ClubTeamCount - AwayListCount of a
                            // third.
                            for (int teamIndex = 0; teamIndex < ClubTeamCount + AwayListCount + FooterOffset; teamIndex++)

                            {

                                // Club and away teams also carry a tactics record. The footer
                                // range, handled in the else, has no tactics record read.
                                if (teamIndex < ClubTeamCount + AwayListCount)

                                {

                                    Application.DoEvents();



                                    // The tactics record is ExportAttempts bytes long. It is
                                    // copied into a fresh cipher buffer and then split into the
                                    // fields below.
                                    SetCipherData(new byte[ExportAttempts]);



                                    // Scratch buffers sized to the fields taken from the record:
                                    // 32 slot-order bytes, 128 id bytes for 32 four-byte ids, 7
                                    // tactic bytes, 4 strategy bytes, and three formation blocks,
                                    // each of 20 position bytes and three 11-byte slot lists.
                                    byte[] slotBytes = new byte[32];

                                    byte[] idBytes = new byte[128];

                                    byte[] tacticBytes = new byte[7];

                                    byte[] positionsA = new byte[20];

                                    byte[] slotsA1 = new byte[11], slotsA2 = new byte[11], slotsA3 = new byte[11];

                                    byte[] settingA1 = new byte[1];

                                    byte[] settingA2 = new byte[1];

                                    byte[] captainByte = new byte[1];

                                    byte[] takerBytes = new byte[3];

                                    byte[] penaltyByte = new byte[1];

                                    byte[] cornerByte = new byte[1];

                                    byte[] strategyBytes = new byte[4];

                                    byte[] positionsB = new byte[20];

                                    byte[] slotsB1 = new byte[11], slotsB2 = new byte[11], slotsB3 = new byte[11];

                                    byte[] settingB1 = new byte[1];

                                    byte[] settingB2 = new byte[1];

                                    byte[] positionsC = new byte[20];

                                    byte[] slotsC1 = new byte[11], slotsC2 = new byte[11], slotsC3 = new byte[11];

                                    byte[] settingC1 = new byte[1];

                                    byte[] settingC2 = new byte[1];



                                    // Club team t reads from TrainingCostBase + t * ExportAttempts
                                    // and away team t from ScoutFeeBase + (t - ClubTeamCount) *
                                    // ExportAttempts, so t = ClubTeamCount uses the away table's
                                    // first entry.
                                    if (teamIndex < ClubTeamCount)

                                        Buffer.BlockCopy(GetSaltData(), TrainingCostBase + teamIndex * ExportAttempts, GetCipherData(), 0, ExportAttempts);

                                    else if (teamIndex >= ClubTeamCount && teamIndex < ClubTeamCount + AwayListCount)

                                        Buffer.BlockCopy(GetSaltData(), ScoutFeeBase + (teamIndex - ClubTeamCount) * ExportAttempts, GetCipherData(), 0, ExportAttempts);



                                    // Field offsets inside the tactics record: slot order at 76,
                                    // player ids at 108 (76 + 32), strategies at 236, captain at
                                    // 240, three takers at 241 to 243, penalty taker at 244,
                                    // corner taker at 245, and tactics at 248 to 254.
                                    Buffer.BlockCopy(GetCipherData(), 76, slotBytes, 0, 32);

                                    Buffer.BlockCopy(GetCipherData(), 108, idBytes, 0, 128);

                                    Buffer.BlockCopy(GetCipherData(), 248, tacticBytes, 0, 7);

                                    // Formation blocks A, B and C start at 256, 338 and 420, 82
                                    // bytes apart. In each block the positions take 20 bytes, the
                                    // three slot lists follow at +20, +31 and +42, and the two
                                    // settings sit at +76 and +78; for block B this gives 358,
                                    // 369, 380, 414 and 416.
                                    Buffer.BlockCopy(GetCipherData(), 256, positionsA, 0, 20);

                                    Buffer.BlockCopy(GetCipherData(), 276, slotsA1, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 287, slotsA2, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 298, slotsA3, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 332, settingA1, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 334, settingA2, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 236, strategyBytes, 0, 4);

                                    Buffer.BlockCopy(GetCipherData(), 240, captainByte, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 241, takerBytes, 0, 3);

                                    Buffer.BlockCopy(GetCipherData(), 244, penaltyByte, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 245, cornerByte, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 338, positionsB, 0, 20);

                                    Buffer.BlockCopy(GetCipherData(), 358, slotsB1, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 369, slotsB2, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 380, slotsB3, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 414, settingB1, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 416, settingB2, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 420, positionsC, 0, 20);

                                    Buffer.BlockCopy(GetCipherData(), 440, slotsC1, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 451, slotsC2, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 462, slotsC3, 0, 11);

                                    Buffer.BlockCopy(GetCipherData(), 496, settingC1, 0, 1);

                                    Buffer.BlockCopy(GetCipherData(), 498, settingC2, 0, 1);



                                    TeamRecord team = new TeamRecord();

                                    // RawData receives the whole tactics record, ExportAttempts
                                    // bytes.
                                    Buffer.BlockCopy(GetCipherData(), 0, team.RawData, 0, GetCipherData().Length);

                                    team.Id = teamIndex;



                                    // Each one-byte field is copied into a one-byte array and
                                    // converted by ToByteValue at offset 0; the same pattern is
                                    // used for the captain, penalty, corner and taker indexes.
                                    for (int k = 0; k < 4; k++) { byte[] valueByte = new byte[1]; Buffer.BlockCopy(strategyBytes, k, valueByte, 0, 1); team.Strategies[k] = ToByteValue(valueByte, 0); }

                                    team.CaptainIndex = ToByteValue(captainByte, 0);

                                    team.PenaltyTakerIndex = ToByteValue(penaltyByte, 0);

                                    team.CornerTakerIndex = ToByteValue(cornerByte, 0);

                                    for (int k = 0; k < 3; k++) { byte[] valueByte = new byte[1]; Buffer.BlockCopy(takerBytes, k, valueByte, 0, 1); team.TakerIndexes[k] = ToByteValue(valueByte, 0); }

                                    // The id block holds 32 four-byte ids, slot s at bytes 4s to
                                    // 4s + 3, and slot s's order byte is byte s of the slot-order
                                    // block. These PlayerIds are replaced further down by the
                                    // roster block.
                                    for (int slot = 0; slot < 32; slot++) { byte[] idChunk = new byte[4], slotByte = new byte[1]; Buffer.BlockCopy(idBytes, slot * 4, idChunk, 0, 4); team.PlayerIds[slot] = ToInt32Value(idChunk, 0); Buffer.BlockCopy(slotBytes, slot, slotByte, 0, 1); team.SlotOrder[slot] = ToByteValue(slotByte, 0); }

                                    // Positions are stored as ten pairs: row r uses bytes 2r and
                                    // 2r + 1 of each 20-byte block and fills columns 0 and 1 of
                                    // PositionsA, PositionsB and PositionsC.
                                    for (int row = 0; row < 10; row++) { byte[] first = new byte[1], second = new byte[1]; Buffer.BlockCopy(positionsA, row * 2, first, 0, 1); Buffer.BlockCopy(positionsA, (row * 2) + 1, second, 0, 1); team.PositionsA[row, 0] = ToByteValue(first, 0); team.PositionsA[row, 1] = ToByteValue(second, 0); Buffer.BlockCopy(positionsB, row * 2, first, 0, 1); Buffer.BlockCopy(positionsB, (row * 2) + 1, second, 0, 1); team.PositionsB[row, 0] = ToByteValue(first, 0); team.PositionsB[row, 1] = ToByteValue(second, 0); Buffer.BlockCopy(positionsC, row * 2, first, 0, 1); Buffer.BlockCopy(positionsC, (row * 2) + 1, second, 0, 1); team.PositionsC[row, 0] = ToByteValue(first, 0); team.PositionsC[row, 1] = ToByteValue(second, 0); }



                                    // The seven tactic bytes are split, one per field, into
                                    // Tactic1 to Tactic7.
                                    byte[] tacticByte1 = new byte[1], tacticByte2 = new byte[1], tacticByte3 = new byte[1], tacticByte4 = new byte[1], tacticByte5 = new byte[1], tacticByte6 = new byte[1], tacticByte7 = new byte[1];

                                    Buffer.BlockCopy(tacticBytes, 0, tacticByte1, 0, 1); Buffer.BlockCopy(tacticBytes, 1, tacticByte2, 0, 1); Buffer.BlockCopy(tacticBytes, 2, tacticByte3, 0, 1);

                                    Buffer.BlockCopy(tacticBytes, 3, tacticByte4, 0, 1); Buffer.BlockCopy(tacticBytes, 4, tacticByte5, 0, 1); Buffer.BlockCopy(tacticBytes, 5, tacticByte6, 0, 1);

                                    Buffer.BlockCopy(tacticBytes, 6, tacticByte7, 0, 1);



                                    team.Tactic1 = ToByteValue(tacticByte1, 0); team.Tactic2 = ToByteValue(tacticByte2, 0); team.Tactic3 = ToByteValue(tacticByte3, 0);

                                    team.Tactic4 = ToByteValue(tacticByte4, 0); team.Tactic5 = ToByteValue(tacticByte5, 0); team.Tactic6 = ToByteValue(tacticByte6, 0);

                                    team.Tactic7 = ToByteValue(tacticByte7, 0); team.SettingA1 = ToByteValue(settingA1, 0); team.SettingA2 = ToByteValue(settingA2, 0);

                                    team.SettingB1 = ToByteValue(settingB1, 0); team.SettingB2 = ToByteValue(settingB2, 0); team.SettingC1 = ToByteValue(settingC1, 0);

                                    team.SettingC2 = ToByteValue(settingC2, 0);



                                    // Slot s of each of the nine 11-byte lists goes to the
                                    // matching entry of SlotsA1 to SlotsC3; one scratch byte array
                                    // is reused for all nine copies.
                                    for (int slot = 0; slot < 11; slot++)

                                    {

                                        byte[] valueByte = new byte[1];

                                        Buffer.BlockCopy(slotsA1, slot, valueByte, 0, 1); team.SlotsA1[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsA2, slot, valueByte, 0, 1); team.SlotsA2[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsA3, slot, valueByte, 0, 1); team.SlotsA3[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsB1, slot, valueByte, 0, 1); team.SlotsB1[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsB2, slot, valueByte, 0, 1); team.SlotsB2[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsB3, slot, valueByte, 0, 1); team.SlotsB3[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsC1, slot, valueByte, 0, 1); team.SlotsC1[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsC2, slot, valueByte, 0, 1); team.SlotsC2[slot] = ToByteValue(valueByte, 0);

                                        Buffer.BlockCopy(slotsC3, slot, valueByte, 0, 1); team.SlotsC3[slot] = ToByteValue(valueByte, 0);

                                    }



                                    // Second record, SponsorBonusUnit bytes long: the team name, a
                                    // short name at 70, a ushort at 76, six colour bytes at 78 and
                                    // a flag byte at 84.
                                    SetCipherData(new byte[SponsorBonusUnit]);



                                    int nameLength = 46;

                                    byte[] nameBytes = new byte[nameLength];

                                    byte[] shortNameBytes = new byte[3];

                                    byte[] flagByte = new byte[1];



                                    // Same three-range selection as above, with TicketPriceBase,
                                    // SponsorFeeBase and TrainingFeeBase as table bases and
                                    // SponsorBonusUnit as the stride.
                                    if (teamIndex < ClubTeamCount)

                                        Buffer.BlockCopy(GetSaltData(), TicketPriceBase + teamIndex * SponsorBonusUnit, GetCipherData(), 0, SponsorBonusUnit);

                                    else if (teamIndex >= ClubTeamCount && teamIndex < ClubTeamCount + AwayListCount)

                                        Buffer.BlockCopy(GetSaltData(), SponsorFeeBase + ((teamIndex - ClubTeamCount) * SponsorBonusUnit), GetCipherData(), 0, SponsorBonusUnit);

                                    else if (teamIndex >= ClubTeamCount + AwayListCount && teamIndex < ClubTeamCount + AwayListCount + FooterOffset)

                                        Buffer.BlockCopy(GetSaltData(), TrainingFeeBase + ((teamIndex - ClubTeamCount - AwayListCount) * SponsorBonusUnit), GetCipherData(), 0, SponsorBonusUnit);



                                    Buffer.BlockCopy(GetCipherData(), 0, nameBytes, 0, nameLength);

                                    Buffer.BlockCopy(GetCipherData(), 70, shortNameBytes, 0, 3);

                                    Buffer.BlockCopy(GetCipherData(), 84, flagByte, 0, 1);



                                    // IsLicensed comes from ToFlag applied to the two bytes at 76,
                                    // which BitConverter reads in the machine's byte order.
                                    team.IsLicensed = ToFlag(System.BitConverter.ToUInt16(GetCipherData(), 76));

                                    // LeagueIndex is one byte per team from a single table at
                                    // SalaryCapBase, stepped by SalaryCapStep and indexed by
                                    // teamIndex itself rather than by the position within a range.
                                    team.LeagueIndex = System.Convert.ToInt32(GetSaltData()[SalaryCapBase + teamIndex * SalaryCapStep]);

                                    team.ColourData = new byte[6]; Buffer.BlockCopy(GetCipherData(), 78, team.ColourData, 0, 6);



                                    // The displayed name is decoded as UTF-8 from the first 70
                                    // bytes of the team's name record and cut at the first NUL; a
                                    // name filling all 70 bytes keeps them all. Club teams use
                                    // TicketPriceBase + t * SponsorBonusUnit and away teams
                                    // SponsorFeeBase + (t - ClubTeamCount) * SponsorBonusUnit, the
                                    // same offsets the record copy above used.
                                    int recordSize = SponsorBonusUnit, nameOffset = TicketPriceBase; string teamName;

                                    if (teamIndex < ClubTeamCount && teamIndex < ClubTeamCount + AwayListCount) teamName = (new UTF8Encoding()).GetString(DecompressedDatabase, nameOffset + (teamIndex * recordSize), 70).Split('\0')[0];

                                    else { nameOffset = SponsorFeeBase; teamName = (new UTF8Encoding()).GetString(DecompressedDatabase, nameOffset + ((teamIndex - ClubTeamCount) * recordSize), 70).Split('\0')[0]; }



                                    // The teamNames setting picks casing the same way playerNames
                                    // does, plus one extra mode, Special. A missing key or an
                                    // unknown value keeps the stored name.
                                    if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "FirstUp")

                                        team.Name = System.Text.RegularExpressions.Regex.Replace(teamName.ToLower(), @"\w+", CapitalizeWord);

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToUpper")

                                        team.Name = teamName.ToUpper();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToLower")

                                        team.Name = teamName.ToLower();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "Special")

                                    {

                                        // Special mode splits on single spaces. Words shorter than
                                        // four characters are uppercased whole, so fc becomes FC;
                                        // longer words are lowercased and passed through
                                        // CapitalizeWord. Empty words from doubled spaces stay
                                        // empty, so the original spacing is rebuilt.
                                        string[] words = teamName.Split(' '); team.Name = "";

                                        for (int w = 0; w < words.Length; w++)

                                        {

                                            if (words[w].Length < 4)

                                                words[w] = words[w].ToUpper();

                                            else

                                                words[w] = System.Text.RegularExpressions.Regex.Replace(words[w].ToLower(), @"\w+", CapitalizeWord);



                                            // Words are rejoined with one space between them and
                                            // none after the last.
                                            if (w == words.Length - 1) team.Name += words[w];

                                            else team.Name = team.Name + words[w] + " ";

                                        }

                                    }

                                    else

                                        team.Name = teamName;



                                    // ShortName is the three bytes at 70 decoded as ASCII; any NUL
                                    // bytes among them stay in the string.
                                    team.ShortName = ascii.GetString(shortNameBytes);

                                    // The flag byte is turned into its decimal text and parsed
                                    // back, which gives the byte's value from 0 to 255.
                                    team.ExtraFlag = System.Convert.ToInt32(flagByte[0].ToString());



                                    // Third record, MerchUnit bytes long, whose first 128 bytes
                                    // are 32 four-byte roster ids; MerchUnit must be at least 128,
                                    // or the copy in the slot loop fails.
                                    SetCipherData(new byte[MerchUnit]);



                                    byte[] rosterBytes = new byte[MerchUnit];



                                    // Range selection with KitCostBase, MerchFeeBase and
                                    // FacilityCostBase as bases and MerchUnit as the stride.
                                    if (teamIndex < ClubTeamCount)

                                        Buffer.BlockCopy(GetSaltData(), KitCostBase + teamIndex * MerchUnit, GetCipherData(), 0, MerchUnit);

                                    else if (teamIndex >= ClubTeamCount && teamIndex < ClubTeamCount + AwayListCount)

                                        Buffer.BlockCopy(GetSaltData(), MerchFeeBase + (teamIndex - ClubTeamCount) * MerchUnit, GetCipherData(), 0, MerchUnit);

                                    else if (teamIndex >= ClubTeamCount + AwayListCount && teamIndex < ClubTeamCount + AwayListCount + FooterOffset)

                                        Buffer.BlockCopy(GetSaltData(), FacilityCostBase + (teamIndex - ClubTeamCount - AwayListCount) * MerchUnit, GetCipherData(), 0, MerchUnit);



                                    Buffer.BlockCopy(GetCipherData(), 0, rosterBytes, 0, MerchUnit);



                                    // Id is held at 0 while the roster and shirt numbers are read,
                                    // and set back to teamIndex before the team is stored.
                                    team.Id = 0;

                                    for (int slot = 0; slot < 32; slot++)

                                    {

                                        byte[] chunk = new byte[4]; Buffer.BlockCopy(rosterBytes, slot * 4, chunk, 0, 4);

                                        // On XBOX each four-byte chunk is reversed through a
                                        // second array and copied back into chunk, so ToInt32Value
                                        // and RegisterPlayerBytes both receive the reversed order;
                                        // 01 02 03 04 becomes 04 03 02 01.
                                        if (Platform == "XBOX")

                                        {

                                            byte[] swapped = new byte[4];

                                            //0, 1, 2, 3
                                            //3, 2, 1, 0
                                            Buffer.BlockCopy(chunk, 0, swapped, 3, 1);

                                            Buffer.BlockCopy(chunk, 1, swapped, 2, 1);

                                            Buffer.BlockCopy(chunk, 2, swapped, 1, 1);

                                            Buffer.BlockCopy(chunk, 3, swapped, 0, 1);



                                            Buffer.BlockCopy(swapped, 0, chunk, 0, 4);

                                        }



                                        // Each roster id is stored and passed to
                                        // RegisterPlayerBytes together with the four bytes it was
                                        // built from.
                                        team.RosterIds[slot] = ToInt32Value(chunk, 0); RegisterPlayerBytes(team.RosterIds[slot], chunk);

                                    }



                                    // The roster ids overwrite the PlayerIds read from the tactics
                                    // record, so for club and away teams the roster block is the
                                    // source that remains.
                                    for (int slot = 0; slot < 32; slot++) { team.PlayerIds[slot] = team.RosterIds[slot]; }



                                    // Fourth record: 32 shirt-number bytes per team, one per
                                    // roster slot, from WageBase, WageCapBase or StaffCostBase
                                    // with a stride of 32.
                                    SetCipherData(new byte[32]);

                                    byte[] numberBytes = new byte[32];



                                    if (teamIndex < ClubTeamCount)

                                        Buffer.BlockCopy(GetSaltData(), WageBase + teamIndex * 32, GetCipherData(), 0, 32);

                                    else if (teamIndex >= ClubTeamCount && teamIndex < ClubTeamCount + AwayListCount) 

                                        Buffer.BlockCopy(GetSaltData(), WageCapBase + (teamIndex - ClubTeamCount) * 32, GetCipherData(), 0, 32);

                                    else if (teamIndex >= ClubTeamCount + AwayListCount && teamIndex < ClubTeamCount + AwayListCount + FooterOffset)

                                        Buffer.BlockCopy(GetSaltData(), StaffCostBase + (teamIndex - ClubTeamCount - AwayListCount) * 32, GetCipherData(), 0, 32);



                                    Buffer.BlockCopy(GetCipherData(), 0, numberBytes, 0, 32);



                                    team.Id = 0;

                                    for (int slot = 0; slot < 32; slot++)

                                    {

                                        byte[] valueByte = new byte[1]; Buffer.BlockCopy(numberBytes, slot, valueByte, 0, 1); team.ShirtNumbers[slot] = ToByteValue(valueByte, 0);

                                    }



                                    // Teams with an index below ButtonWidth are marked editable,
                                    // and all other teams in this branch are not.
                                    if (teamIndex < ButtonWidth) { team.IsEditable = true; } else { team.IsEditable = false; }

                                    // IsAvailable is cleared only for the five indexes PanelWidth
                                    // + 3 through PanelWidth + 7; other teams keep the value
                                    // TeamRecord starts with.
                                    if (teamIndex > PanelWidth + 2 && teamIndex <= PanelWidth + 7) team.IsAvailable = false;

                                    

                                    team.Id = teamIndex;



                                    // Each kit value is 2 bytes. Team t's kit record is 328 bytes
                                    // at TransferFeeBase + 328t (and at LoanFeeBase + 328t), and
                                    // the second value lies 164 bytes into it; for t = 2 the reads
                                    // fall at base + 656 and base + 820.
                                    team.KitDataA1 = new byte[2]; team.KitDataA2 = new byte[2]; team.KitDataB1 = new byte[2]; team.KitDataB2 = new byte[2];



                                    int kitRecordSize = 328, kitHalfOffset = 164;

                                    Buffer.BlockCopy(DecompressedDatabase, TransferFeeBase + teamIndex * kitRecordSize, team.KitDataA1, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, TransferFeeBase + kitHalfOffset + teamIndex * kitRecordSize, team.KitDataA2, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, LoanFeeBase + teamIndex * kitRecordSize, team.KitDataB1, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, LoanFeeBase + kitHalfOffset + teamIndex * kitRecordSize, team.KitDataB2, 0, 2);



                                    // Teams are added in index order, so Teams[t] is team t.
                                    Teams.Add(team);



                                    // Names go to four combo boxes in team order; in GroupComboBox
                                    // each name sits one position higher because of its All teams
                                    // entry.
                                    FirstFilterCombo.Items.Add(team.Name);

                                    FmTeamFilter.Items.Add(team.Name);

                                    kitBox.Items.Add(team.Name);

                                    GroupComboBox.Items.Add(team.Name);



                                    // Each three-column row ends with team.Id, so a selected row
                                    // can be mapped back to its team. staffList puts the short
                                    // name first; the other lists put the full name first.
                                    staffList.Items.Add(team.ShortName); staffList.Items[staffList.Items.Count - 1].SubItems.Add(team.Name); staffList.Items[staffList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    injuryList.Items.Add(team.Name); injuryList.Items[injuryList.Items.Count - 1].SubItems.Add(team.ShortName); injuryList.Items[injuryList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    reserveList.Items.Add(team.Name); reserveList.Items[reserveList.Items.Count - 1].SubItems.Add(team.ShortName); reserveList.Items[reserveList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    OfTeamList.Items.Add(team.Name); OfTeamList.Items[OfTeamList.Items.Count - 1].SubItems.Add(team.ShortName); OfTeamList.Items[OfTeamList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    TeamListView.Items.Add(team.Name);

                                }

                                else

                                {

                                    // Footer range: only the name, roster, shirt-number and kit
                                    // data are read for these teams, from TrainingFeeBase,
                                    // FacilityCostBase and StaffCostBase at position t -
                                    // ClubTeamCount - AwayListCount.
                                    TeamRecord team = new TeamRecord(); team.Id = teamIndex;

                                    SetCipherData(new byte[SponsorBonusUnit]);



                                    int nameLength = 46;

                                    byte[] nameBytes = new byte[nameLength];

                                    byte[] shortNameBytes = new byte[3];

                                    byte[] flagByte = new byte[1];



                                    // For the first footer team, t = ClubTeamCount +
                                    // AwayListCount, this reads entry 0 of the TrainingFeeBase
                                    // table.
                                    Buffer.BlockCopy(GetSaltData(), TrainingFeeBase + ((teamIndex - ClubTeamCount - AwayListCount) * SponsorBonusUnit), GetCipherData(), 0, SponsorBonusUnit);



                                    Buffer.BlockCopy(GetCipherData(), 0, nameBytes, 0, nameLength);

                                    Buffer.BlockCopy(GetCipherData(), 70, shortNameBytes, 0, 3);

                                    Buffer.BlockCopy(GetCipherData(), 84, flagByte, 0, 1);



                                    team.IsLicensed = ToFlag(System.BitConverter.ToUInt16(GetCipherData(), 76));

                                    // LeagueIndex again uses teamIndex directly in the shared
                                    // SalaryCapBase table.
                                    team.LeagueIndex = System.Convert.ToInt32(GetSaltData()[SalaryCapBase + teamIndex * SalaryCapStep]);

                                    team.ColourData = new byte[6]; Buffer.BlockCopy(GetCipherData(), 78, team.ColourData, 0, 6);



                                    int recordSize = SponsorBonusUnit, nameOffset = TicketPriceBase;

                                    nameOffset = TrainingFeeBase;



                                    // The name is read from TrainingFeeBase at the footer
                                    // position, the same entry as the record copied above, and cut
                                    // at the first NUL.
                                    string teamName = (new UTF8Encoding()).GetString(DecompressedDatabase, nameOffset + ((teamIndex - ClubTeamCount - AwayListCount) * recordSize), 70).Split('\0')[0];



                                    if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "FirstUp")

                                        team.Name = System.Text.RegularExpressions.Regex.Replace(teamName.ToLower(), @"\w+", CapitalizeWord);

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToUpper")

                                        team.Name = teamName.ToUpper();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "ToLower")

                                        team.Name = teamName.ToLower();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["teamNames"] == "Special")

                                    {

                                        string[] words = teamName.Split(' '); team.Name = "";

                                        for (int w = 0; w < words.Length; w++)

                                        {

                                            if (words[w].Length < 4)

                                                words[w] = words[w].ToUpper();

                                            else

                                                words[w] = System.Text.RegularExpressions.Regex.Replace(words[w].ToLower(), @"\w+", CapitalizeWord);



                                            if (w == words.Length - 1) team.Name += words[w];

                                            else team.Name = team.Name + words[w] + " ";

                                        }

                                    }

                                    else

                                        team.Name = teamName;



                                    team.ShortName = ascii.GetString(shortNameBytes);

                                    team.ExtraFlag = System.Convert.ToInt32(flagByte[0].ToString());



                                    SetCipherData(new byte[MerchUnit]);

                                    byte[] rosterBytes = new byte[MerchUnit];

                                    Buffer.BlockCopy(GetSaltData(), FacilityCostBase + (teamIndex - ClubTeamCount - AwayListCount) * MerchUnit, GetCipherData(), 0, MerchUnit);

                                    Buffer.BlockCopy(GetCipherData(), 0, rosterBytes, 0, MerchUnit);



                                    team.Id = 0;

                                    // 32 roster ids at four bytes each, stored and registered
                                    // through RegisterPlayerBytes as in the first branch.
                                    for (int slot = 0; slot < 32; slot++) { byte[] chunk = new byte[4]; Buffer.BlockCopy(rosterBytes, slot * 4, chunk, 0, 4); team.RosterIds[slot] = ToInt32Value(chunk, 0); RegisterPlayerBytes(team.RosterIds[slot], chunk); }



                                    // PlayerIds mirrors the roster, since no tactics record is
                                    // read for these teams.
                                    for (int slot = 0; slot < 32; slot++) { team.PlayerIds[slot] = team.RosterIds[slot]; }



                                    SetCipherData(new byte[32]);

                                    byte[] numberBytes = new byte[32];



                                    Buffer.BlockCopy(GetSaltData(), StaffCostBase + (teamIndex - ClubTeamCount - AwayListCount) * 32, GetCipherData(), 0, 32);

                                    Buffer.BlockCopy(GetCipherData(), 0, numberBytes, 0, 32);



                                    team.Id = 0;

                                    for (int slot = 0; slot < 32; slot++) { byte[] valueByte = new byte[1]; Buffer.BlockCopy(numberBytes, slot, valueByte, 0, 1); team.ShirtNumbers[slot] = ToByteValue(valueByte, 0); }



                                    // Every footer team is editable.
                                    team.IsEditable = true;



                                    team.Id = teamIndex;



                                    // SlotOrder is not read for footer teams. When its first four
                                    // entries are zero, it is set to the identity order 0, 1, ...,
                                    // 31; a list with any nonzero value among the first four is
                                    // left as it is.
                                    if (team.SlotOrder[0] == 0 && team.SlotOrder[1] == 0 && team.SlotOrder[2] == 0 && team.SlotOrder[3] == 0)

                                    {

                                        for (int slot = 0; slot < 32; slot++) { team.SlotOrder[slot] = slot; }

                                    }


                                    team.KitDataA1 = new byte[2]; team.KitDataA2 = new byte[2]; team.KitDataB1 = new byte[2]; team.KitDataB2 = new byte[2];


                                    int kitRecordSize = 328, kitHalfOffset = 164;

                                    // The kit bytes use teamIndex itself, so footer teams continue
                                    // the same 328-byte kit tables after the club and away teams.
                                    Buffer.BlockCopy(DecompressedDatabase, TransferFeeBase + teamIndex * kitRecordSize, team.KitDataA1, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, TransferFeeBase + kitHalfOffset + teamIndex * kitRecordSize, team.KitDataA2, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, LoanFeeBase + teamIndex * kitRecordSize, team.KitDataB1, 0, 2);

                                    Buffer.BlockCopy(DecompressedDatabase, LoanFeeBase + kitHalfOffset + teamIndex * kitRecordSize, team.KitDataB2, 0, 2);



                                    Teams.Add(team);



                                    FirstFilterCombo.Items.Add(team.Name);

                                    FmTeamFilter.Items.Add(team.Name);

                                    kitBox.Items.Add(team.Name);

                                    GroupComboBox.Items.Add(team.Name);



                                    staffList.Items.Add(team.ShortName); staffList.Items[staffList.Items.Count - 1].SubItems.Add(team.Name); staffList.Items[staffList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    injuryList.Items.Add(team.Name); injuryList.Items[injuryList.Items.Count - 1].SubItems.Add(team.ShortName); injuryList.Items[injuryList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    reserveList.Items.Add(team.Name); reserveList.Items[reserveList.Items.Count - 1].SubItems.Add(team.ShortName); reserveList.Items[reserveList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    OfTeamList.Items.Add(team.Name); OfTeamList.Items[OfTeamList.Items.Count - 1].SubItems.Add(team.ShortName); OfTeamList.Items[OfTeamList.Items.Count - 1].SubItems.Add(team.Id.ToString());

                                    TeamListView.Items.Add(team.Name);

                                }



                                // One tick per team, whichever branch handled it.
                                progress.progressBar.Value += 1;

                            }



                            // ALL PLAYERS is appended after every team name, so in kitBox it sits
                            // at the position equal to the team count.
                            kitBox.Items.Add("ALL PLAYERS");





                            progress.progressBar.Minimum = 0; progress.progressBar.Value = 0;

                            progress.progressBar.Maximum = DefaultSquadSize;

                            progress.messageLabel.Text = "Loading stadiums data ...";

                            progress.Refresh(); Application.DoEvents();



                            // Stadium i's name is 64 bytes of UTF-8 at ReserveFeeBase + i *
                            // RowHeight, cut at the first NUL.
                            for (int stadiumIndex = 0; stadiumIndex < DefaultSquadSize; stadiumIndex++)

                            {

                                // Slot 10 is not read. A placeholder with IsUsed false is added
                                // instead, so Stadiums[i] still matches slot i, but no list row is
                                // added; rows after it therefore sit one position below their
                                // stadium index, and the Id column carries the real index.
                                if (stadiumIndex != 10)

                                {

                                    string displayName = "";



                                    StadiumRecord stadium = new StadiumRecord();

                                    stadium.Id = stadiumIndex;



                                    int recordSize = RowHeight, nameLength = 64, baseOffset = ReserveFeeBase;

                                    stadium.Name = (new UTF8Encoding()).GetString(DecompressedDatabase, baseOffset + stadiumIndex * recordSize, nameLength).Split('\0')[0];

                                    Stadiums.Add(stadium);

                                    // An empty name falls back to SquadNames[i]: the filter box
                                    // gets the plain name and SquadList shows it with <default>
                                    // appended.
                                    if (stadium.Name == "")

                                    { displayName = SquadNames[stadiumIndex] + " <default>"; nationFilterBox.Items.Add(SquadNames[stadiumIndex]); SquadList.Items.Add(displayName); }

                                    else

                                    { displayName = stadium.Name; nationFilterBox.Items.Add(displayName); SquadList.Items.Add(displayName); }



                                    SquadList.Items[SquadList.Items.Count - 1].SubItems.Add(stadium.Id.ToString());

                                }

                                else

                                {

                                    StadiumRecord unusedStadium = new StadiumRecord(); unusedStadium.IsUsed = false;

                                    Stadiums.Add(unusedStadium);

                                }



                                progress.progressBar.Value += 1;

                            }





                            progress.progressBar.Minimum = 0; progress.progressBar.Value = 0;

                            progress.progressBar.Maximum = DefaultRosterSize;

                            progress.messageLabel.Text = "Loading leagues data ...";

                            progress.Refresh();



                            // League i's name is 26 bytes of UTF-8 at ContractFeeBase + i *
                            // FontSize, cut at the first NUL; an empty name is shown as
                            // SquadPositions[i] with <default> appended.
                            for (int leagueIndex = 0; leagueIndex < DefaultRosterSize; leagueIndex++)

                            {

                                string displayName = "";

                                LeagueRecord league = new LeagueRecord();

                                int recordSize = FontSize, nameLength = 26, baseOffset = ContractFeeBase;

                                league.Name = (new UTF8Encoding()).GetString(DecompressedDatabase, baseOffset + leagueIndex * recordSize, nameLength).Split('\0')[0]; league.Id = leagueIndex;

                                Leagues.Add(league);

                                if (league.Name == "")

                                { displayName = SquadPositions[leagueIndex] + " <default>"; contractList.Items.Add(displayName); }

                                else

                                { displayName = league.Name; contractList.Items.Add(displayName); }

                                // The second column holds the league Id, which equals the league's
                                // position in Leagues.
                                contractList.Items[contractList.Items.Count - 1].SubItems.Add(league.Id.ToString());

                                progress.progressBar.Value += 1;

                            }



                            // The last three leagues are marked special and take their Mode from
                            // three consecutive bytes starting at 0x1B15B0. With N leagues, league
                            // N - 3 reads 0x1B15B0 and league N - 1 reads 0x1B15B2, so
                            // DefaultRosterSize must be at least 3.
                            for (int i = 0; i < 3; i++)

                            {

                                LeagueRecord league = Leagues[DefaultRosterSize - 3 + i];

                                league.IsSpecial = true;

                                int flagsOffset = 0x1B15B0;

                                byte[] valueByte = new byte[1];

                                Buffer.BlockCopy(DecompressedDatabase, flagsOffset + i, valueByte, 0, 1);

                                league.Mode = ToByteValue(valueByte, 0);

                            }



                            // The bar is hidden for the final step, which has no item count.
                            progress.progressBar.Visible = false;



                            progress.messageLabel.Text = "Sorting loaded data ...";

                            progress.Refresh();



                            // RefreshPlayerTeams runs only after players, teams, stadiums and
                            // leagues have all been loaded.
                            RefreshPlayerTeams();



                            // Menus and tabs are enabled here, at the end of a complete load.
                            editMenuItem.Enabled = extractMenuItem.Enabled = openMenuItem.Enabled = mainTabs.Enabled = saveMenuItem.Enabled = saveAsMenuItem.Enabled = exportMenuItem.Enabled = toolsMenuItem.Enabled = importMenuItem.Enabled = true;



                            // The PC menu item is shown only for the PC platform; this line does
                            // not hide it again for other platforms.
                            if (Platform == "PC") { pcMenuItem.Enabled = pcMenuItem.Visible = true; }



                            // The free-agent box shows index + 1. If no Id 0 slot was found (the
                            // index is still -1) and the box minimum is 0 or more, or the index
                            // lies outside the box range, Maximum - 1 is used instead; with a
                            // Maximum of 5000 the box then shows 5000.
                            if (FirstFreeAgentIndex < freeAgentIndexBox.Minimum || FirstFreeAgentIndex > freeAgentIndexBox.Maximum) FirstFreeAgentIndex = (int)freeAgentIndexBox.Maximum - 1;

                            freeAgentIndexBox.Value = FirstFreeAgentIndex + 1;





                            // The filters reset to their first entries; index 0 of GroupComboBox
                            // is its All teams entry.
                            ConditionComboBox.SelectedIndex = LeagueBox.SelectedIndex = GroupComboBox.SelectedIndex = ageFilterBox.SelectedIndex = roleBox.SelectedIndex = positionBox.SelectedIndex = sortBox.SelectedIndex = 0;

                            // Both team filters select the team whose index equals ButtonWidth,
                            // the first index that the club and away branch does not mark
                            // editable.
                            FirstFilterCombo.SelectedIndex = FmTeamFilter.SelectedIndex = ButtonWidth;

                            kitBox.SelectedIndex = AttributeComboBox.SelectedIndex = OperatorCombo.SelectedIndex = 0;



                            mainTabs.Visible = true;

                            Cursor = Cursors.Default;

                            Enabled = true;

                            progress.Close();

                            // The status line reports the platform, the foundPlayers count and the
                            // version label taken from byte 0x10C.
                            StatusBox.Text = "|| [" + Platform + "] OF succesfully loaded || " + foundPlayers + " players found || version " + version + " ||";

                            // The window title shows the product name and version, the platform
                            // and the full path of the file.
                            this.Text = Application.ProductName + " " + Application.ProductVersion + " [" + Platform + "] - " + openFileDialog.FileName;

                        }
                        else progress.Close();

                    }

                    catch (Exception ex)

                    {

                        // Any failure during loading ends here. Lists cleared earlier stay
                        // cleared, and anything added before the exception stays in Players, Teams
                        // and the controls.
                        StatusBox.Text = ex.Message;



                        Cursor = Cursors.Default;

                        // Enabled is restored here because the success path that re-enables the
                        // form was not reached.
                        Enabled = true;

                        progress.Close();

                        StatusBox.Text = "Loading process failed ...";

                        // The message includes the exception text and its inner exception, if
                        // there is one.
                        MessageBox.Show("Loading failed ...\r\n\r\nAre you using " + Game + " [" + Platform + "] file?\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);

                    }

                }

                else if (Game == GameVersion.PES2010)

                {

                    // Second game branch: the same dialog, size check and clearing as the first
                    // branch, but only players are parsed, through PlayerBundleReader; Teams,
                    // Stadiums and Leagues stay empty after this load.
                    Forms2.ProgressDialog progress = new Forms2.ProgressDialog();

                    progress.Owner = this;

                    try

                    {

                        // Same XBOX preset as in the first branch: 3854336 expected bytes, no away
                        // or footer teams, and the open menu item hidden.
                        if (Platform == "XBOX") { Platform = "XBOX"; ExpectedFileSize2 = 3854336; AwayListCount = FooterOffset = 0; openMenuItem.Visible = false; }



                        // Same preselected-path rule as in the first branch.
                        if (System.Configuration.ConfigurationManager.AppSettings["my_documents_default_location"] == "true")

                            openFileDialog.FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\KONAMI\\Pro Evolution Soccer 2010\\save\\PES2010_EDIT01.bin";

                        else

                            openFileDialog.FileName = GetStatusText();



                        openFileDialog.Title = "Select Option File ...";

                        openFileDialog.Filter = Game + " option file|*" + defaultEditFileName + "*|All files (*.*)|*.*";



                        // The form itself as sender opens the file GetStatusText names without the dialog.
                        if (sender == this || openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)

                        {



                            if (AutoLoadEnabled) { ToggleChartView(browseButton2, e); }



                            System.IO.FileInfo fileInfo = new System.IO.FileInfo(openFileDialog.FileName);



                            // The length must match ExpectedFileSize2 exactly, as in the first
                            // branch, and nothing has been cleared yet when the check fails.
                            if (fileInfo.Length != ExpectedFileSize2)

                            {

                                Cursor = Cursors.Default;

                                progress.Close();

                                StatusBox.Text = "Corrupted or no " + Game + " [" + Platform + "] option file ...";

                                MessageBox.Show("This is not " + Game + " [" + Platform + "] option file or corrupted file ...", "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);

                                return;

                            }



                            StatusBox.Text = "Load process started ...";

                            Cursor = Cursors.WaitCursor;



                            SetStatusText(openFileDialog.FileName);



                            // Clearing all four lists means that Teams, Leagues and Stadiums stay
                            // empty after this load, since this branch never refills them.
                            Players.RemoveRange(0, Players.Count);

                            this.Teams.RemoveRange(0, this.Teams.Count);

                            Leagues.RemoveRange(0, Leagues.Count);

                            Stadiums.RemoveRange(0, Stadiums.Count);



                            playerList2.Items.Clear(); FirstFilterCombo.Items.Clear(); FmTeamFilter.Items.Clear();

                            kitBox.Items.Clear(); staffList.Items.Clear(); injuryList.Items.Clear();

                            reserveList.Items.Clear(); OfTeamList.Items.Clear(); TeamListView.Items.Clear();

                            nationFilterBox.Items.Clear(); SquadList.Items.Clear(); contractList.Items.Clear();



                            GroupComboBox.Items.Clear();

                            GroupComboBox.Items.Add("All teams");

                            CategoryComboBox.Text = "ALL PLAYERS";



                            playerList2.BeginUpdate();



                            playerPanel.Visible = false;

                            DestinationCountBox.Text = nameSearchBox.Text = "";

                            SetEditorEnabled(false);

                            FirstFreeAgentIndex = -1;



                            // The form stays disabled while DoEvents runs inside the player loop.
                            Enabled = false;

                            progress.Show(); Application.DoEvents();



                            progress.progressBar.Visible = true;

                            progress.progressBar.Minimum = 0; progress.progressBar.Value = 0;

                            progress.progressBar.Maximum = PlayerCount;

                            progress.messageLabel.Text = "Loading players data ...";

                            progress.Refresh();



                            // Two independent reads of the same file; CompressedDatabase keeps the
                            // bytes as read.
                            DecompressedDatabase = System.IO.File.ReadAllBytes(openFileDialog.FileName);

                            CompressedDatabase = System.IO.File.ReadAllBytes(openFileDialog.FileName);

                            if (Platform == "XBOX")

                            {

                                // Identical repacking to the first branch: seven ranges into a
                                // 3747600-byte buffer, with a _tmp copy written beside the file.
                                byte[] xboxData = new byte[3747600];



                                Buffer.BlockCopy(DecompressedDatabase, 0x412, xboxData, 0, 0x100);

                                Buffer.BlockCopy(DecompressedDatabase, 0x00D000, xboxData, 0x000100, 0xA9000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x0BA000, xboxData, 0x0A9100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x166000, xboxData, 0x153100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x212000, xboxData, 0x1FD100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x2BE000, xboxData, 0x2A7100, 0xAA000);

                                Buffer.BlockCopy(DecompressedDatabase, 0x36A000, xboxData, 0x351100, 0x41E10);



                                System.IO.File.WriteAllBytes(openFileDialog.FileName + "_tmp", xboxData);



                                DecompressedDatabase = new byte[xboxData.LongLength];

                                Buffer.BlockCopy(xboxData, 0, DecompressedDatabase, 0, xboxData.Length);

                            }



                            KeyData = DecompressedDatabase;



                            int foundPlayers = 0; string version = "1.0";



                            // Same version detection from byte 0x10C, with 1.0 kept for values
                            // outside 0x41 to 0x46.
                            if (DecompressedDatabase[0x10C] == 0x41) { version = "1.10"; }

                            if (DecompressedDatabase[0x10C] == 0x42) { version = "1.20"; }

                            else if (DecompressedDatabase[0x10C] == 0x43) { version = "1.30"; }

                            else if (DecompressedDatabase[0x10C] == 0x44) { version = "1.40"; }

                            else if (DecompressedDatabase[0x10C] == 0x45) { version = "1.50???"; }

                            else if (DecompressedDatabase[0x10C] == 0x46) { version = "1.60???"; }

                            CurrentScreen = version;



                            ListViewItem[] items = new ListViewItem[PlayerCount];



                            // The slot layout matches the first branch: ExpectedFileSize bytes per
                            // player, starting at PlayerDataOffset.
                            for (int playerIndex = 0; playerIndex < PlayerCount; playerIndex++)

                            {

                                Application.DoEvents();

                                SetIvData(new byte[ExpectedFileSize]);

                                Buffer.BlockCopy(GetKeyData(), PlayerDataOffset + playerIndex * ExpectedFileSize, GetIvData(), 0, ExpectedFileSize);

                                // The bundle reader receives the slice and the Platform string and
                                // exposes field groups such as Info, Club, Identity and Abilities;
                                // each field below is taken from one of these groups.
                                Encoding2.PlayerBundleReader bundle = new Encoding2.PlayerBundleReader(GetIvData(), Platform);

                                items[playerIndex] = new ListViewItem();



                                // Unnamed slots get the <unnamed_Id> placeholder, as in the first
                                // branch.
                                if (bundle.Info.GetName() == "")

                                {

                                    items[playerIndex].Text = "<unnamed_" + bundle.Info.GetId() + ">";

                                    items[playerIndex].SubItems.Add(bundle.Info.GetId().ToString());

                                    items[playerIndex].SubItems.Add(playerIndex.ToString("000000"));

                                    // The team column uses the team code from the Club group.
                                    items[playerIndex].SubItems.Add(ToTeamIndex(bundle.Club.GetTeamCode()).ToString());

                                }

                                else

                                {

                                    // playerNames casing works as in the first branch.
                                    if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")

                                        items[playerIndex].Text = System.Text.RegularExpressions.Regex.Replace(bundle.Info.GetName().ToLower(), @"\w+", CapitalizeWord);

                                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")

                                        items[playerIndex].Text = bundle.Info.GetName().ToUpper();

                                    else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")

                                        items[playerIndex].Text = bundle.Info.GetName().ToLower();

                                    else

                                        items[playerIndex].Text = bundle.Info.GetName();



                                    items[playerIndex].SubItems.Add(bundle.Info.GetId().ToString());

                                    items[playerIndex].SubItems.Add(playerIndex.ToString("000000"));

                                    items[playerIndex].SubItems.Add(ToTeamIndex(bundle.Club.GetTeamCode()).ToString());

                                }



                                // Players[i] matches slot i here too, since one record is added
                                // per slot after the list was emptied.
                                PlayerRecord player = new PlayerRecord();



                                player.Age = ComputeAge(bundle.Info.GetBirthData());

                                player.Id = bundle.Info.GetId();



                                // Only the first slot with Id 0 is recorded as the free-agent
                                // index.
                                if (player.Id == 0 && FirstFreeAgentIndex == -1) { FirstFreeAgentIndex = playerIndex; }



                                if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")

                                    player.Name = System.Text.RegularExpressions.Regex.Replace(bundle.Info.GetName().ToLower(), @"\w+", CapitalizeWord);

                                else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")

                                    player.Name = bundle.Info.GetName().ToUpper();

                                else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")

                                    player.Name = bundle.Info.GetName().ToLower();

                                else

                                    player.Name = bundle.Info.GetName();



                                // Counted only with a nonzero Id and a non-blank trimmed name.
                                if (player.Id != 0 && player.Name.Trim() != "") foundPlayers++;



                                player.CallName = bundle.Info.GetCallName();
                                player.ShirtName = bundle.Identity.GetShirtName();
                                // The loop below scans all of Clubs; if several entries share the
                                // Id the last one wins, and if none matches, ClubIndex keeps
                                // whatever value PlayerRecord starts with.
                                player.CallnameId = bundle.Identity.GetCallnameId();
                                // The player box and Export commentary read the entry of docs\commentary.csv by its place in Clubs.
                                foreach (ClubData commentary in Clubs) if (commentary.Id == player.CallnameId) player.ClubIndex = commentary.Index;
                                // Nationality and alias come from the Profile group; this branch
                                // also reads several fields the first branch does not, such as
                                // foot, side, weak-foot values and positions 6 to 12.
                                player.NationalityId = bundle.Profile.GetNationalityId();
                                player.Alias = bundle.Profile.GetAlias();

                                player.Height = bundle.Info.GetHeight();

                                player.TeamId = bundle.Club.GetTeamId();

                                player.TeamName = bundle.Club.GetTeamName();

                                player.ShirtNumber = bundle.Club.GetShirtNumber();

                                // TeamIndex uses the same ToTeamIndex conversion as the list
                                // column.
                                player.TeamIndex = ToTeamIndex(bundle.Club.GetTeamCode());

                                player.SquadSlot = bundle.Club.GetSquadSlot();

                                player.Ability1 = bundle.Abilities.GetAbility1();

                                player.Ability2 = bundle.Abilities.GetAbility2();

                                player.Ability3 = bundle.Abilities.GetAbility3();

                                player.Ability4 = bundle.Abilities.GetAbility4();

                                player.Ability5 = bundle.Abilities.GetAbility5();

                                player.Ability6 = bundle.Abilities.GetAbility6();

                                player.Ability7 = bundle.Abilities.GetAbility7();

                                player.Ability8 = bundle.Abilities.GetAbility8();

                                player.Ability9 = bundle.Abilities.GetAbility9();

                                player.Ability10 = bundle.Abilities.GetAbility10();

                                player.Ability11 = bundle.Abilities.GetAbility11();

                                player.Ability12 = bundle.Abilities.GetAbility12();

                                player.Ability13 = bundle.Abilities.GetAbility13();

                                player.Ability14 = bundle.Abilities.GetAbility14();

                                player.Ability15 = bundle.Abilities.GetAbility15();

                                player.Ability16 = bundle.Abilities.GetAbility16();

                                player.Ability17 = bundle.Abilities.GetAbility17();

                                player.Ability18 = bundle.Abilities.GetAbility18();

                                player.Ability19 = bundle.Abilities.GetAbility19();

                                player.Ability20 = bundle.Abilities.GetAbility20();

                                player.Ability21 = bundle.Abilities.GetAbility21();

                                player.Ability22 = bundle.Abilities.GetAbility22();

                                player.Ability23 = bundle.Abilities.GetAbility23();

                                player.Ability24 = bundle.Abilities.GetAbility24();

                                player.Ability25 = bundle.Abilities.GetAbility25();

                                player.Ability26 = bundle.Abilities.GetAbility26();

                                // AbilityTotal sums the same 26 abilities as in the first branch,
                                // each once.
                                player.AbilityTotal = player.Ability4 + player.Ability6 + player.Ability5 + player.Ability22 + player.Ability26 + player.Ability1 + player.Ability16 + player.Ability3 + player.Ability7 + player.Ability8 + player.Ability17 + player.Ability18 + player.Ability13 + player.Ability14 + player.Ability19 + player.Ability20 + player.Ability21 + player.Ability9 + player.Ability23 + player.Ability11 + player.Ability12 + player.Ability25 + player.Ability2 + player.Ability15 + player.Ability10 + player.Ability24;



                                player.Weight = bundle.Body.GetWeight();
                                // The foot, side, weak-foot, consistency, dribble, free-kick and
                                // penalty fields are filled only in this branch.
                                player.Foot = bundle.Skills.GetFoot();
                                player.Side = bundle.Skills.GetSide();
                                player.WeakFootAccuracy = bundle.Abilities.GetWeakFootAccuracy();
                                player.WeakFootFrequency = bundle.Abilities.GetWeakFootFrequency();
                                player.Consistency = bundle.Traits.GetConsistency();
                                player.DribbleStyle = bundle.Traits.GetDribbleStyle();
                                player.FreeKickStyle = bundle.SpecialAbilities.GetFreeKickStyle();
                                player.PenaltyStyle = bundle.SpecialAbilities.GetPenaltyStyle();

                                player.Build = bundle.Body.GetBuild();

                                player.Condition = bundle.Abilities.GetCondition();

                                player.InjuryTolerance = bundle.Abilities.GetInjuryTolerance();

                                player.PlayingStyle = bundle.Abilities.GetPlayingStyle();

                                player.FaceId = bundle.Appearance.GetFaceId();

                                player.FaceType = bundle.Appearance.GetFaceType();

                                player.HairId = bundle.Appearance.GetHairId();

                                player.HairType = bundle.Appearance.GetHairType();

                                player.SkinColour = bundle.Appearance.GetSkinColour();

                                player.AppearanceData = bundle.Appearance.GetAppearanceData();

                                player.HasCustomFace = bundle.Appearance.GetHasCustomFace();

                                player.HasCustomHair = bundle.Appearance.GetHasCustomHair();

                                player.BootsData = bundle.Appearance.GetBootsData();

                                player.GlovesData = bundle.Appearance.GetGlovesData();

                                player.AccessoryData1 = bundle.Appearance.GetAccessoryData1();

                                player.AccessoryData2 = bundle.Appearance.GetAccessoryData2();

                                player.FacialHair = bundle.Appearance.GetFacialHair();

                                player.EyeColour = bundle.Appearance.GetEyeColour();

                                // RegisteredPosition is converted to int; Position1 to Position12
                                // follow from the Positions group.
                                player.RegisteredPosition = System.Convert.ToInt32(bundle.Positions.GetRegisteredPosition());

                                player.Position1 = bundle.Positions.GetPosition1();

                                player.Position2 = bundle.Positions.GetPosition2();

                                player.Position3 = bundle.Positions.GetPosition3();

                                player.Position4 = bundle.Positions.GetPosition4();

                                player.Position5 = bundle.Positions.GetPosition5();
                                player.Position6 = bundle.Positions.GetPosition6();
                                player.Position7 = bundle.Positions.GetPosition7();
                                player.Position8 = bundle.Positions.GetPosition8();
                                player.Position9 = bundle.Positions.GetPosition9();
                                player.Position10 = bundle.Positions.GetPosition10();
                                player.Position11 = bundle.Positions.GetPosition11();
                                player.Position12 = bundle.Positions.GetPosition12();

                                player.Style1 = bundle.Skills.GetStyle1();

                                player.Style2 = bundle.Skills.GetStyle2();

                                // Style3 is taken from the Extra group, while the other styles
                                // come from Skills.
                                player.Style3 = bundle.Extra.GetStyle3();

                                player.Style4 = bundle.Skills.GetStyle4();

                                player.Style5 = bundle.Skills.GetStyle5();

                                player.Style6 = bundle.Skills.GetStyle6();

                                player.Style7 = bundle.Skills.GetStyle7();

                                player.Style8 = bundle.Skills.GetStyle8();

                                player.Style9 = bundle.Skills.GetStyle9();



                                player.IsModified = false;

                                player.Index = playerIndex;



                                // Same four-byte, lowest-first IdBytes conversion as in the first
                                // branch; a negative Id aborts the load through the catch.
                                long idValue = player.Id;

                                if (idValue < 0) { throw new FormatException("Cannot convert negative number to array of bytes."); }

                                for (int byteIndex = 0; byteIndex < 4; byteIndex++) { player.IdBytes[byteIndex] = (byte)(idValue % 256); idValue /= 256; }



                                player.Form = bundle.Status.GetForm();

                                // FormFlag is fixed at 1 here too.
                                player.FormFlag = 1;

                                player.InjuryStatus = bundle.Status.GetInjuryStatus();

                                player.Fitness = bundle.Status.GetFitness();

                                player.Morale = bundle.Status.GetMorale();

                                player.Growth = bundle.Status.GetGrowth();

                                player.PeakAge = bundle.Status.GetPeakAge();



                                player.Skill1 = bundle.Skills.GetSkill1();

                                player.Skill2 = bundle.Skills.GetSkill2();

                                player.Skill3 = bundle.Skills.GetSkill3();

                                player.Skill4 = bundle.Skills.GetSkill4();

                                player.Skill5 = bundle.Skills.GetSkill5();

                                player.Skill6 = bundle.Skills.GetSkill6();

                                player.Skill7 = bundle.Skills.GetSkill7();

                                player.Skill8 = bundle.Skills.GetSkill8();

                                player.Skill9 = bundle.Skills.GetSkill9();

                                player.Skill10 = bundle.Skills.GetSkill10();

                                player.Skill11 = bundle.Skills.GetSkill11();

                                player.Skill12 = bundle.Skills.GetSkill12();

                                player.Skill13 = bundle.Skills.GetSkill13();

                                player.Skill14 = bundle.Skills.GetSkill14();

                                player.Skill15 = bundle.Skills.GetSkill15();

                                player.Skill16 = bundle.Skills.GetSkill16();

                                player.Skill17 = bundle.Skills.GetSkill17();

                                player.Skill18 = bundle.Skills.GetSkill18();

                                player.Skill19 = bundle.Skills.GetSkill19();

                                player.Skill20 = bundle.Skills.GetSkill20();

                                player.Skill21 = bundle.Skills.GetSkill21();

                                player.Skill22 = bundle.Skills.GetSkill22();

                                player.Skill23 = bundle.Skills.GetSkill23();



                                // RawData is an independent copy of the slice.
                                player.RawData = new byte[ExpectedFileSize];

                                Buffer.BlockCopy(GetIvData(), 0, player.RawData, 0, ExpectedFileSize);



                                // Same category order as in the first branch: later tests override
                                // earlier ones, and an Id of 0 ends as Unusable.
                                player.Category = "Normal";

                                if (player.Index >= EditIdThreshold) { player.Category = "Edit"; }

                                if (player.Id >= AutoSaveIntervalMs && player.Id <= TimerIntervalMs) { player.Category = "ML Youth"; }

                                if (player.Id >= DefaultRangeStart && player.Id <= DefaultRangeEnd) { player.Category = "ML Default"; }

                                if (player.Id >= SecondDefaultRangeStart && player.Id <= EndYear) { player.Category = "ML Default"; }

                                if (player.Id > 51484 && player.Index < EditIdThreshold) { player.Category = "Extended"; }

                                if (player.Id == 0) { player.Category = "Unusable"; }



                                Players.Add(player);



                                bundle = null;



                                progress.progressBar.Value += 1;

                            }

                            // The rows are added in one call, which ends the update started before
                            // the loop.
                            playerList2.Items.AddRange(items);

                            playerList2.EndUpdate();



                            // The menus are enabled even though this branch loads no team data.
                            editMenuItem.Enabled = extractMenuItem.Enabled = openMenuItem.Enabled = mainTabs.Enabled = saveMenuItem.Enabled = saveAsMenuItem.Enabled = exportMenuItem.Enabled = toolsMenuItem.Enabled = importMenuItem.Enabled = true;



                            // After this load GroupComboBox holds only its All teams entry, which
                            // index 0 selects.
                            ConditionComboBox.SelectedIndex = LeagueBox.SelectedIndex = GroupComboBox.SelectedIndex = ageFilterBox.SelectedIndex = roleBox.SelectedIndex = positionBox.SelectedIndex = sortBox.SelectedIndex = 0;

                            AttributeComboBox.SelectedIndex = OperatorCombo.SelectedIndex = 0;



                            mainTabs.Visible = true;

                            Cursor = Cursors.Default;

                            Enabled = true;

                            progress.Close();

                            // The status line has the same format as in the first branch.
                            StatusBox.Text = "|| [" + Platform + "] OF succesfully loaded || " + foundPlayers + " players found || version " + version + " ||";

                            this.Text = Application.ProductName + " " + Application.ProductVersion + " [" + Platform + "] - " + openFileDialog.FileName;

                        }
                        else progress.Close();

                    }

                    catch (Exception ex)

                    {

                        // Failure handling matches the first branch: the cursor is restored, the
                        // form re-enabled, the progress window closed and the error shown.
                        StatusBox.Text = ex.Message;



                        Cursor = Cursors.Default;

                        Enabled = true;

                        progress.Close();

                        StatusBox.Text = "Loading process failed ...";

                        MessageBox.Show("Loading failed ...\r\n\r\nAre you using " + Game + " [" + Platform + "] file?\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);

                    }

                }

        }
    }
}
