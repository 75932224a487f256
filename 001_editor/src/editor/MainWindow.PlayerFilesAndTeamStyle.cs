/*
 * Event handlers on the main window that import per-player files into a team's roster, check a
 * remote XML feed for a newer editor build, copy team names between language slots, bulk-adjust
 * team style values and report players with too many cards. They all read and write the shared
 * in-memory lists _ListOfTeams and _ListOfPlayers, then call the window's own refresh handlers so
 * the views show the changed data. The import pairs the folder's files with the visible roster
 * rows by position, so the folder and the roster must hold the same number of players. The style
 * adjustment takes its target field, amount and limits from form controls, and the min and max
 * inputs keep each other ordered. The card report counts each player's S and P flags through
 * CountCards and writes a text file listing those above eleven.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Net;
using System.ComponentModel;
using System.Reflection;

using editor.Data;
using PesData;
using App.PlayerData;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        #region [ METHODS 04 / EVENTS ]

        /// <summary>
        /// Imports one file per roster player into the team picked by the sender. menuItemTwo
        /// targets the first-team list and combo, and any other sender targets the club list and
        /// combo. The n-th file returned by the folder scan goes to the n-th real row, so the order
        /// of the file names decides which player receives which data. Each target player's record
        /// bytes are partly overwritten, then its properties are refilled from the parsed file and
        /// its card flags are rebuilt.
        /// </summary>
        private void ImportPlayerFiles(object sender, EventArgs e)
        {
            var originList = sender == menuItemTwo ? FirstTeamPlayersList : ClubPlayerList;
            var importIndex = -1;

            if (sender == menuItemTwo)
                importIndex = FirstTeamComboBox.SelectedIndex;
            else
                importIndex = teamComboBox.SelectedIndex;
            
            // Clears the status text so no message from an earlier action stays on screen during
            // the import.
            textBox_InfoLabelVMenu.Text = "";

            // For a club team, the roster is scanned before any file dialog opens. If any non-zero
            // id is listed by a national team, the user is asked once whether to go on. Answering No ends
            // the import with nothing changed.
            var importTeam = _ListOfTeams[importIndex];
            if (importTeam.IsClubTeam)
            {
                foreach (long playerId in importTeam.seznamHracuArray2)
                {
                    if (playerId != 0 && !IsClubOnlyPlayer(playerId))
                    {
                        if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            return;
                        }

                        break;
                    }
                }
            }

            // Any exception thrown inside, for example from int.Parse, the negative-id guard or a
            // file read, ends up in the catch below. Players filled before the failure keep their
            // new data.
            try
            {
                int pocetH = 0;
                int pocetSouboru = 0;
                // The team's current player count is checked against the file count, and a
                // mismatch stops the import before any player is touched.
                int pocetAktHracu = countPlayers(importIndex);

                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only files with this extension count, and this overload of
                    // Directory.GetFiles looks in the chosen folder alone, not in its subfolders.
                    string[] files = Directory.GetFiles(exportFolderDialog.SelectedPath, "*.PES09_Player");
                    pocetH = files.Length;

                    // Example: 23 files against 21 players asks the user to add 2 players, and 21
                    // files against 23 players asks them to remove 2. Nothing is imported in
                    // either case.
                    if (pocetH != pocetAktHracu)
                    {
                        if (pocetAktHracu < pocetH)
                            MessageBox.Show("Players count is not equal in source folder and destination team!" +
                                            "\n\nsource folder:\t" + pocetH + " players" +
                                            "\ndestination team:\t" + pocetAktHracu + " players" +
                                            "\n\nAdd " + Convert.ToString(pocetH - pocetAktHracu) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else
                            MessageBox.Show("Players count is not equal in source folder and destination team!" +
                                            "\n\nsource folder:\t" + pocetH + " players" +
                                            "\ndestination team:\t" + pocetAktHracu + " players" +
                                            "\n\nRemove " + Convert.ToString(pocetAktHracu - pocetH) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Every file's size is checked before any player changes, so one file of
                        // the wrong length aborts the whole import and leaves the roster as it
                        // was.
                        foreach (string file in files)
                            if (new FileInfo(file).Length != 216)
                            {
                                MessageBox.Show("This is not PES2009 PC Player file or corrupted file ...\n\n" + file, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        // pocetSouboru is the index of the next file. It advances only when a row
                        // is filled, so skipped rows never use up a file.
                        for (int index = 0; index < originList.Items.Count; index++)
                        {
                            // Rows showing "..." are empty roster slots with no player behind
                            // them, so they take no file.
                            if (originList.Items[index].Text == "...")
                                continue;

                            // Column 4 of each row holds the player's index in _ListOfPlayers. A
                            // non-numeric value there makes Convert.ToInt32 throw into the catch.
                            int indexOfPlayerInGame = Convert.ToInt32(originList.Items[index].SubItems[4].Text);
                            PlayerPES import = _ListOfPlayers[indexOfPlayerInGame];

                            var fileInfo = new FileInfo(files[pocetSouboru]);

                            byte[] importPlayerBytes = new byte[216];

                            if (fileInfo.Length != importPlayerBytes.Length)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("This is not PES2009 PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                importPlayerBytes = File.ReadAllBytes(files[pocetSouboru]);

                                // File bytes 4 to 154 land at the same offsets in the record, and
                                // file bytes 156 to 215 land at record offsets 160 to 219. Record
                                // bytes 0 to 3 and 155 to 159 keep their old values, and file
                                // bytes 0 to 3 and 155 are not copied. The record array must be at
                                // least 220 bytes long, or BlockCopy throws.
                                Buffer.BlockCopy(importPlayerBytes, 4, import.celyHracBajty, 4, 151);
                                Buffer.BlockCopy(importPlayerBytes, 156, import.celyHracBajty, 160, 60);
                                import.pouzitByte = true;
                                // Two parsers feed the player. PlayerDataRecord reads the merged
                                // record bytes for the current platform and supplies commentary,
                                // boots, face, hair and kit flags. PlayerRecord is given the raw
                                // file bytes through rawData and supplies the remaining fields.
                                PlayerDataRecord playerData = new PlayerDataRecord(import.celyHracBajty, _MOD_PLATFORMA);
                                // In the mapping below, each left and right position pair shares
                                // one side flag from the file. Several S and P cards are set from
                                // record flags, MiddleShooting feeding both S06 and P10, and the
                                // other cards are cleared. SetAttackDefenceLevelByStats runs again
                                // after the abilities and cards are set, so it sees the imported
                                // values.
                                PlayerRecord playerRecord = new PlayerRecord();

                                playerRecord.rawData = importPlayerBytes;

                                import.CommentaryIndex = vratIndexKomentare(playerData.stats.Commentary);
                                import.SetPlayerNameByActualConfiguration(playerRecord.PlayerName);
                                import.ShirtName = playerRecord.ShirtName;
                                import.Spacing = playerRecord.Spacing;
                                import.CommentaryRemove();
                                import.Age = playerRecord.Age;

                                // Other 
                                import.GrowthType = playerRecord.GrowthType;
                                import.Injury = playerRecord.Injury;
                                import.Nationality = intNationality2IndexCB(playerRecord.Nationality);
                                import.StrongerFoot = playerRecord.StrongerFoot;
                                import.AktivovanyEditPlayer = playerRecord.AktivovanyEdit;

                                import.SetAttackDefenceLevelByStats();

                                // Ability
                                import.ExplosivePower = playerRecord.Agility;
                                import.Attack = playerRecord.Attack;
                                import.BodyBalance = playerRecord.Balance;
                                import.Defence = playerRecord.Defence;
                                import.DribbleAccuracy = playerRecord.DribbleAcc;
                                import.DribbleSpeed = playerRecord.DribbleSpeed;
                                import.PlaceKicking = playerRecord.FreeKickAccuracy;
                                import.GoalKeepingSkill = playerRecord.GKSkill;
                                import.HeaderAccuracy = playerRecord.Header;
                                import.Jump = playerRecord.Jump;
                                import.LongPassAccuracy = playerRecord.LongPassAcc;
                                import.LongPassSpeed = playerRecord.LongPassSpeed;
                                import.Tenacity = playerRecord.Mentality;
                                import.Responsiveness = playerRecord.Response;
                                import.ShortPassAccuracy = playerRecord.ShortPassAcc;
                                import.ShortPassSpeed = playerRecord.ShortPassSpeed;
                                import.ShotAccuracy = playerRecord.ShotAccuracy;
                                import.KickingPower = playerRecord.ShotPower;
                                import.Stamina = playerRecord.Stamina;
                                import.Swerve = playerRecord.Swerve;
                                import.Teamwork = playerRecord.Teamwork;
                                import.BallControl = playerRecord.Technique;
                                import.TopSpeed = playerRecord.TopSpeed;
                                import.Height = playerRecord.Height;
                                import.Weight = playerRecord.Weight;
                                import.WeakFootAccuracy = playerRecord.WeakFootAcc;
                                import.WeakFootFrequency = playerRecord.WeakFootFreq;
                                import.Condition = playerRecord.Condition;

                                // Playing position
                                import.GK = playerRecord.Goalkeeper; import.SWP = playerRecord.CentreWingPlayer;
                                import.CB = playerRecord.CentreBack; import.RB = import.LB = playerRecord.SideBack;
                                import.DMF = playerRecord.DefensiveMidfielder; import.CMF = playerRecord.CentralMidfielder; import.RMF = import.LMF = playerRecord.SideMidfielder;
                                import.AM = playerRecord.AttackingMidfielder; import.RWF = import.LWF = playerRecord.WingForward;
                                import.SS = playerRecord.SecondStriker; import.CF = playerRecord.CentreForward;
                                import.RegisteredPosition = playerRecord.Registered;
                                import.favoriteside = playerRecord.FavSide;

                                import.DropKickStyle = int.Parse(playerRecord.DKStyle);
                                import.DribbleStyle = playerRecord.DribbleStyle;
                                import.FreeKickStyle = playerRecord.FKStyle;
                                import.GoalCelebration1 = playerRecord.Goal1;
                                import.GoalCelebration2 = playerRecord.Goal2;
                                import.PenaltyKickStyle = playerRecord.PKStyle;
                                import.BootsIndex = playerData.ratings.Boot;

                                import.editovanyHrac = false;

                                import.indexHraceOF = indexOfPlayerInGame;

                                // Writes the player's Id into hodnotaByte[0] to hodnotaByte[3],
                                // least significant byte first in base 256. Example: Id 300 gives
                                // 300 % 256 = 44, then 300 / 256 leaves 1, so the bytes are 44, 1,
                                // 0, 0.
                                var idAsDouble = import.Id;
                                int others9 = 4;

                                // A negative Id throws before any byte is written, and the catch
                                // below reports the message.
                                if (idAsDouble < 0)
                                    throw new FormatException("Cannot convert negative number to array of bytes.");

                                // Four passes hold ids below 256 to the power 4, and only four
                                // bytes of hodnotaByte are written.
                                for (int j = 0; j < others9; j++)
                                {
                                    import.hodnotaByte[j] = (byte)(idAsDouble % 256);
                                    // Dividing by 256 moves the next byte down into the low
                                    // position, where the following % 256 picks it up.
                                    idAsDouble = idAsDouble / (255 + 1);
                                }

                                import.SkinColor = playerRecord.skinColor;
                                import.SkinTexture = 1;
                                import.FaceMode = playerData.face.FaceMode;
                                import.FaceSlot = playerData.face.FaceSlot;
                                import.HairSlot = playerData.face.HairSlot;
                                import.IsFaceLinked = playerData.face.HasLinkedFace;
                                import.IsHairLinked = playerData.face.HasLinkedHair;
                                import.IsUntuckedShirt = playerData.ratings.UntuckedShirt;
                                import.IsTightKit = playerData.ratings.TightKit;

                                import.hiddenDribling = playerRecord.Dribbling;
                                import.hiddenTacticDrible = playerRecord.TacticalDribbling;
                                import.hiddenPositioning = playerRecord.Positionning;
                                import.hiddenPlaymaking = playerRecord.Playmaking;
                                import.hiddenScoring = playerRecord.Scoring;
                                import.hiddenPostPlayer = playerRecord.PostPlayer;
                                import.hiddenLines = playerRecord.DFPositionning;
                                import.hiddenMidleShoot = playerRecord.MiddleShooting;
                                import.hiddenSide = playerRecord.Side;
                                import.hiddenCentre = playerRecord.Centre;

                                import.S01_OneTouchPlay = playerRecord.OneTouchPass;
                                import.S02_OutsideCurve = playerRecord.Outside;
                                import.S03_LongThrow = playerRecord.LongThrow;
                                import.S05_SpeedMerchant = playerRecord.CruyffTurn;
                                import.S06_LongRangeDrive = playerRecord.MiddleShooting;
                                import.S07_ShoulderFeintSkills = playerRecord.RouletteClassical;
                                import.S09_RouletteSkills = playerRecord.RouletteOneFooted;
                                import.S10_FlipFlapSkills = playerRecord.FlipFlap;
                                import.S08_TurningSkills = playerRecord.SignatureFlair;

                                import.S12_ScissorsSkills = import.S11_FlickingSkills = import.S13_StepOnSkills = import.S14_SideSteppingSkills = import.S04_Super_Sub = false;

                                import.P04_DartingRun = import.P01_ClassicNO10 = import.P02_AnchorMan = import.P03_Trickster = false;

                                import.P05_MazingRun = playerRecord.Dribbling;
                                import.P06_PinpointPass = import.P07_EarlyCross = import.P08_BoxToBox = import.P09_IncisiveRun = false;

                                import.P10_LongRanger = playerRecord.MiddleShooting;
                                import.P11_Enforcer = false;

                                import.P12_GoalPoacher = playerRecord.DFPositionning;
                                import.P13_DummyRunner = import.P14_FreeRoaming = import.P17_OffensiveSideback = import.P18_TrackBack = false;

                                import.P15_Talisman = playerRecord.Playmaking;
                                import.P16_FoxInTheBox = playerRecord.PostPlayer;

                                import.SetAttackDefenceLevelByStats();
                                // The counter moves on only after a row has been filled, so the
                                // next real row takes the next file.
                                pocetSouboru++;
                            }
                        }

                        // Refreshes the main player list, then reruns the team selection handler
                        // for both team combos. That way both roster views show the imported data,
                        // whichever list was the target.
                        RefreshPlayerList(playerListView, e);
                        s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                        s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with this method's name before the user sees the message.
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Downloads the XML feed at Hodnoty._TMP_EditorInfoURL, fills two combo boxes from its
        /// version lists and compares the feed's version with this build's ProductVersion. If the
        /// feed is newer, it shows the aktualizace dialog, and answering Yes opens
        /// Hodnoty._TMP_DownloadURL.
        /// </summary>
        private void CheckForUpdates(object sender, EventArgs e)
        {
            string editor_msg = "";
            double novaVersion = 0;
            double mojeVersion = Convert.ToDouble(Application.ProductVersion.Replace(".", "").Replace(",", ""));
            string linkKeStazeni = Hodnoty._TMP_DownloadURL;
            string editor_data = "";
            string editor_dlc = string.Empty;
            string editor_game = string.Empty;

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, LoadXml does not fetch external DTDs or entities that the
                // feed refers to.
                doc.XmlResolver = null;
                // The WebClient is disposed once the download ends. A network error throws into
                // the outer catch, which shows the can't-connect message.
                using (WebClient wc = new WebClient())
                {
                    var xml = wc.DownloadString(Hodnoty._TMP_EditorInfoURL);
                    doc.LoadXml(xml);
                }

                // Reads version, whats_new, dlc and game from the /editor root, and if several
                // roots matched, the last one would win. A missing child element makes InnerText
                // throw a NullReferenceException, which lands in the catch with the same
                // can't-connect message.
                foreach (XmlNode node in doc.SelectNodes("/editor"))
                {
                    novaVersion = Convert.ToDouble(node["version"].InnerText.Replace(".", "").Replace(",", ""));

                    editor_msg = node["version"].InnerText;
                    string attributeValue = node["description"].InnerText;

                    editor_data = node["whats_new"].InnerText;
                    editor_dlc = node["dlc"].InnerText;
                    editor_game = node["game"].InnerText;
                }

                // Both combos are cleared and refilled from the feed's DataPack and GameUpdate
                // entries, with the last entry selected. If the feed has no entries, the combo
                // stays empty with no selection.
                encodingComboBoxTwo.Items.Clear();
                foreach (XmlNode node in doc.SelectNodes("/editor/pes_versions/DataPack"))
                    encodingComboBoxTwo.Items.Add(node.InnerText);

                if (encodingComboBoxTwo.Items.Count > 0)
                    encodingComboBoxTwo.SelectedIndex = encodingComboBoxTwo.Items.Count - 1;

                encodingComboBoxThree.Items.Clear();
                foreach (XmlNode node in doc.SelectNodes("/editor/pes_versions/GameUpdate"))
                    encodingComboBoxThree.Items.Add(node.InnerText);

                if (encodingComboBoxThree.Items.Count > 0)
                    encodingComboBoxThree.SelectedIndex = encodingComboBoxThree.Items.Count - 1;

                // A number above 100 is divided by 10 once, so 1234 becomes 123.4 and 125 becomes
                // 12.5, while 99 stays 99. The comparison below uses these scaled numbers.
                if (novaVersion > 100)
                    novaVersion = novaVersion / 10;
                
                if (mojeVersion > 100)
                    mojeVersion = mojeVersion / 10;

                // Only a feed version strictly greater than this build's opens the dialog. An
                // equal or lower version shows the up-to-date box.
                if (novaVersion > mojeVersion)
                {
                    aktualizace _Aktualizace = new aktualizace();
                    _Aktualizace.StartPosition = FormStartPosition.CenterScreen;
                    _Aktualizace.lblNewVersion.Text = editor_msg;
                    _Aktualizace.lblYourVersion.Text = Application.ProductVersion;
                    _Aktualizace.richTextBox1.Text = editor_data;
                    // Only a Yes result from the dialog opens the download link.
                    if (_Aktualizace.ShowDialog() == DialogResult.Yes)
                        try
                        {
                            // Process.Start passes the URL to the shell, which opens it in the
                            // default handler.
                            Process.Start(linkKeStazeni);
                        }
                        catch (Win32Exception winException)
                        {
                            // Only this error code shows the exception's message, and any other
                            // Win32Exception ends with no message. Other exception types reach the
                            // outer catch.
                            if (winException.ErrorCode == -2147467259)
                                MessageBox.Show(winException.Message);
                        }
                }
                else
                {
                    MessageBox.Show("Your version is up to date.", "No new version found.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show("Can't connect to server. Check your internet settings or try it again later.\n\nMessage: " + ex.Message,
                                 "Can't connect to server.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The compare checkbox drives both the compare combo's Enabled state and the bar chart's
        /// visibility. The player data is then redrawn through button_ShowPlayerData_Click with
        /// fmCopyItem as the sender.
        /// </summary>
        private void UpdateControlsVisibility(object sender, EventArgs e)
        {
            CompareTeamComboBox.Enabled = BarChartPanel.Visible = CompareCheckBox.Checked;
            button_ShowPlayerData_Click(fmCopyItem, e);
        }

        /// <summary>
        /// Copies club team names from the language slot chosen in teamComboBoxThree into the slot
        /// chosen in teamComboBoxTwo. Choosing the last item of teamComboBoxTwo fills every slot
        /// instead. Nothing is copied unless checkBoxNationalTeams is checked, and teams whose
        /// TeamType is not Club are never touched.
        /// </summary>
        private void CopyTeamNames(object sender, EventArgs e)
        {
            if (teamComboBoxTwo.SelectedIndex == teamComboBoxTwo.Items.Count - 1)
            {
                // Example: with five name slots and source index 2, all five slots end up holding
                // the old Names[2]. Writing slot 2 onto itself leaves it unchanged, so reading the
                // source on every pass is fine.
                for (int i = 0; i < _ListOfTeams.Count; i++)
                {
                    if (checkBoxNationalTeams.Checked)
                        if (_ListOfTeams[i].TeamType == TeamType.Club)
                            for (int a = 0; a < _ListOfTeams[i].Names.Length; a++)
                                _ListOfTeams[i].Names[a] = _ListOfTeams[i].Names[teamComboBoxThree.SelectedIndex];
                }
            }
            else
            {
                // Both combo indices are used directly as Names indices, so both combos must list
                // the languages in the same order as each team's Names array.
                for (int i = 0; i < _ListOfTeams.Count; i++)
                {

                    if (checkBoxNationalTeams.Checked)
                        if (_ListOfTeams[i].TeamType == TeamType.Club)
                            _ListOfTeams[i].Names[teamComboBoxTwo.SelectedIndex] =
                                _ListOfTeams[i].Names[teamComboBoxThree.SelectedIndex];
                }
            }

            // Redraws names through cb_jazykHracu_TextChanged. The finish message shows whether or
            // not the checkbox allowed any copy.
            cb_jazykHracu_TextChanged(sender, e);
            MessageBox.Show("Teamnames succesfuly copied '" + teamComboBoxThree.Text +
                            "' >> '" + teamComboBoxTwo.Text + "'.", " Finished", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Stores the selected language index in Nastaveni._CFG_zvolenyJazyk, and a cleared
        /// selection (-1) changes nothing. The redraw runs only once teams are loaded.
        /// </summary>
        private void LanguageChanged(object sender, EventArgs e)
        {
            if (zoomComboBoxThree.SelectedIndex >= 0)
            {
                Nastaveni._CFG_zvolenyJazyk = zoomComboBoxThree.SelectedIndex;

                if (_ListOfTeams.Count > 0)
                    cb_jazykHracu_TextChanged(fmCopyItem, e);
            }
        }

        /// <summary>
        /// Changes team style values through getNewStatValue, using the amount in
        /// TeamStyleValueInput. With _CFG__StatsAdjust_PouzitViceTymu set, it edits the checked
        /// rows of TeamIdsList; otherwise it edits all teams or the single team chosen in
        /// TeamIndexCombo.
        /// </summary>
        private void ApplyStatAdjustment(object sender, EventArgs e)
        {
            // A negative amount stops here, with a prompt and focus moved to the input.
            if (TeamStyleValueInput.Value < 0)
            {
                MessageBox.Show("Choose value of adjust fisrt!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TeamStyleValueInput.Focus();
                return;
            }

            // In multi-team mode, having no team checked stops the method before anything changes
            // or the loading window opens.
            if (TeamIdsList.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The macro step is recorded before any data changes.
            if (RecordMacroCheckBox.Checked)
                RecordMacroStep(XmlTweakType.TeamStyle, true);

            Cursor = Cursors.WaitCursor;
            // The loading window is shown and DoEvents lets it paint before the loops keep the UI
            // thread busy.
            nahravani zobrazeni_nahravani = new nahravani(this);
            zobrazeni_nahravani.Owner = this;
            zobrazeni_nahravani.Show();
            Application.DoEvents();

            zobrazeni_nahravani.labelLoadInfo.Text = "Adjusting teams data ...";
            zobrazeni_nahravani.Refresh();

            // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going to the
            // even one, so 10.5 becomes 10 and 11.5 becomes 12.
            int AdjustValue = Convert.ToInt32(TeamStyleValueInput.Value);

            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {

                Application.DoEvents();

                // item.Index is used as the _ListOfTeams index, so TeamIdsList rows must follow
                // the same order as the team list.
                foreach (ListViewItem item in TeamIdsList.Items)
                {
                    if (item.Checked == false)
                        continue;

                    var adjustableTeam = _ListOfTeams[item.Index];

                    // The field is chosen by exact combo text. "All 0-100 sliders" updates seven
                    // fields but leaves DefensiveStrategy alone, which changes only when picked by
                    // itself. Text that matches no branch changes nothing.
                    if (TeamStyleAbilityCombo.Text == "All 0-100 sliders")
                    {
                        adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);
                    }
                    else if (TeamStyleAbilityCombo.Text == "Attacking Style")
                        adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Compactness")
                        adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Defensive Line")
                        adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Defensive Strategy")
                        adjustableTeam.fNormal_TeamStyle_DefensiveStrategy = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveStrategy, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Player Support")
                        adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Position Switch")
                        adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Pressing")
                        adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Support Range")
                        adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);
                }
            }
            else
            {
                // Combo entry 0 means all teams, so team i sits at combo index i + 1.
                if (TeamIndexCombo.SelectedIndex == 0) // All teams
                {
                    for (int i = 0; i < _ListOfTeams.Count; i++)
                    {
                        var adjustableTeam = _ListOfTeams[i];

                        if (TeamStyleAbilityCombo.Text == "All 0-100 sliders")
                        {
                            adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                            adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);
                        }
                        else if (TeamStyleAbilityCombo.Text == "Attacking Style")
                            adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Compactness")
                            adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Defensive Line")
                            adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Defensive Strategy")
                            adjustableTeam.fNormal_TeamStyle_DefensiveStrategy = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveStrategy, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Player Support")
                            adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Position Switch")
                            adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Pressing")
                            adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                        else if (TeamStyleAbilityCombo.Text == "Support Range")
                            adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);
                    }
                }
                else // Only selected team
                {
                    // The one-entry offset skips the all-teams item, so combo index 5 edits
                    // _ListOfTeams[4].
                    var adjustableTeam = _ListOfTeams[TeamIndexCombo.SelectedIndex - 1];

                    if (TeamStyleAbilityCombo.Text == "All 0-100 sliders")
                    {
                        adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                        adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);

                    }
                    else if (TeamStyleAbilityCombo.Text == "Attacking Style")
                        adjustableTeam.fNormal_TeamStyle_AttackingStyle = getNewStatValue(adjustableTeam.fNormal_TeamStyle_AttackingStyle, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Compactness")
                        adjustableTeam.fNormal_TeamStyle_Compactness = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Compactness, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Defensive Line")
                        adjustableTeam.fNormal_TeamStyle_DefensiveLine = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveLine, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Defensive Strategy")
                        adjustableTeam.fNormal_TeamStyle_DefensiveStrategy = getNewStatValue(adjustableTeam.fNormal_TeamStyle_DefensiveStrategy, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Player Support")
                        adjustableTeam.fNormal_TeamStyle_PlayerSupport = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PlayerSupport, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Position Switch")
                        adjustableTeam.fNormal_TeamStyle_PositionSwitch = getNewStatValue(adjustableTeam.fNormal_TeamStyle_PositionSwitch, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Pressing")
                        adjustableTeam.fNormal_TeamStyle_Pressing = getNewStatValue(adjustableTeam.fNormal_TeamStyle_Pressing, AdjustValue);
                    else if (TeamStyleAbilityCombo.Text == "Support Range")
                        adjustableTeam.fNormal_TeamStyle_SupportRange = getNewStatValue(adjustableTeam.fNormal_TeamStyle_SupportRange, AdjustValue);
                }
            }

            // The status line repeats the ability, operation, amount and min/max limits, and names
            // either the selected teams or the combo's team.
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                textBox_InfoLabelVMenu.Text = $"{TeamStyleAbilityCombo.Text} changed by/to {TeamStyleOperationCombo.Text}{TeamStyleValueInput.Value} limits [min: {TeamStyleMinInput.Value} | max: {TeamStyleMaxInput.Value}] for selected teams.";
            else
                textBox_InfoLabelVMenu.Text = $"{TeamStyleAbilityCombo.Text} changed by/to {TeamStyleOperationCombo.Text}{TeamStyleValueInput.Value} limits [min: {TeamStyleMinInput.Value} | max: {TeamStyleMaxInput.Value}] for {TeamIndexCombo.Text}";
                            
            // Restores the cursor and closes the loading window once every target team has been
            // adjusted.
            Cursor = Cursors.Default;            
            zobrazeni_nahravani.Close();

            // When ApplyButton is the sender, no confirmation box is shown.
            if (sender != ApplyButton)
                MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Resets the value limits whenever the target field changes, since DefensiveStrategy only
        /// takes 0 or 1 while the other fields run to 100.
        /// </summary>
        private void TweakTypeChanged(object sender, EventArgs e)
        {
            if (TeamStyleAbilityCombo.Text == "Defensive Strategy")
            {
                // Chained assignment runs right to left, so both maximums drop to 1 before the
                // values are set, and neither value ever sits above its maximum.
                TeamStyleValueInput.Value = TeamStyleMaxInput.Value = TeamStyleValueInput.Maximum = TeamStyleMaxInput.Maximum = 1;
                return;
            }
            else
            {
                // The maximums return to 100 before TeamStyleMaxInput.Value is set to 100, then
                // the amount resets to 10. TeamStyleMinInput is left as it was.
                TeamStyleMaxInput.Value = TeamStyleValueInput.Maximum = TeamStyleMaxInput.Maximum = 100;
                TeamStyleValueInput.Value = 10;
            }
        }

        /// <summary>
        /// Keeps max at or above min by raising max whenever min reaches or passes it.
        /// </summary>
        private void MinSliderChanged(object sender, EventArgs e)
        {
            if (TeamStyleMaxInput.Value <= TeamStyleMinInput.Value)
                TeamStyleMaxInput.Value = TeamStyleMinInput.Value;

            // Colour bands for min: below 75 is white, 75 to below 80 green-yellow, 80 to below 90
            // yellow, 90 to below 95 orange, and 95 to below 100 red. For example, 92 turns
            // orange. At 100 no branch matches, so the previous colour stays.
            if (TeamStyleMinInput.Value < 75)
                TeamStyleMinInput.BackColor = Color.White;
            else if (TeamStyleMinInput.Value >= 75 && TeamStyleMinInput.Value < 80)
                TeamStyleMinInput.BackColor = Color.GreenYellow;
            else if (TeamStyleMinInput.Value >= 80 && TeamStyleMinInput.Value < 90)
                TeamStyleMinInput.BackColor = Color.Yellow;
            else if (TeamStyleMinInput.Value >= 90 && TeamStyleMinInput.Value < 95)
                TeamStyleMinInput.BackColor = Color.Orange;
            else if (TeamStyleMinInput.Value >= 95 && TeamStyleMinInput.Value < 100)
                TeamStyleMinInput.BackColor = Color.Red;
        }

        /// <summary>
        /// Mirrors MinSliderChanged: lowering max to or below min pulls min down to max.
        /// </summary>
        private void MaxSliderChanged(object sender, EventArgs e)
        {
            if (TeamStyleMinInput.Value >= TeamStyleMaxInput.Value)
                TeamStyleMinInput.Value = TeamStyleMaxInput.Value;

            // Uses the same bands as the min input, and at 100 the colour again stays as it was.
            if (TeamStyleMaxInput.Value < 75)
                TeamStyleMaxInput.BackColor = Color.White;
            else if (TeamStyleMaxInput.Value >= 75 && TeamStyleMaxInput.Value < 80)
                TeamStyleMaxInput.BackColor = Color.GreenYellow;
            else if (TeamStyleMaxInput.Value >= 80 && TeamStyleMaxInput.Value < 90)
                TeamStyleMaxInput.BackColor = Color.Yellow;
            else if (TeamStyleMaxInput.Value >= 90 && TeamStyleMaxInput.Value < 95)
                TeamStyleMaxInput.BackColor = Color.Orange;
            else if (TeamStyleMaxInput.Value >= 95 && TeamStyleMaxInput.Value < 100)
                TeamStyleMaxInput.BackColor = Color.Red;
        }

        /// <summary>
        /// Lists every player with more than eleven S and P cards as delimiter-separated text and
        /// writes it to output\players_with_reached_cards_limit.txt under the startup folder. The
        /// form is disabled and shows a wait cursor during the scan.
        /// </summary>
        private void ExportPlayersOverCardLimit(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Enabled = false;

            int count = 0;
            var csvDelimiter = comboBox_Setting_CSVoddelovac.Text;
            // The header also serves as the nothing-found check. At the end the text is compared
            // with a header built the same way, so both strings must be built identically.
            string p5_err_1 = "player name" + csvDelimiter + "nr. of cards\r\n=====================================\r\n";

            for (int a = 0; a < _ListOfPlayers.Count; a++)
            {
                PlayerPES player = _ListOfPlayers[a];
                count = CountCards(player);

                // Twelve or more cards gets a line, and exactly eleven does not. Example with
                // delimiter ";": a player with 12 cards adds their name, ";12" and a CRLF.
                if (count > 11)
                    p5_err_1 += player.PlayerName + csvDelimiter + count + "\r\n";
            }

            Enabled = true;
            Cursor = Cursors.Default;

            if (p5_err_1 == "player name" + csvDelimiter + "nr. of cards\r\n=====================================\r\n")
            {
                // When ApplyButton is the sender and nothing was found, the method returns with no
                // message.
                if (sender == ApplyButton) return;
                MessageBox.Show("No player(s) with reached Pxx & Sxx cards limit found.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The file is written only when at least one player was listed.
                zapisSoubor(Application.StartupPath + @"\output\players_with_reached_cards_limit.txt", p5_err_1);
            }
        }

        /// <summary>
        /// Counts the set flags among 14 S and 18 P card properties, so the result runs from 0 to
        /// 32. Only a value equal to true adds one.
        /// </summary>
        private int CountCards(PlayerPES player)
        {
            int count = 0;

            if (player.S01_OneTouchPlay == true) ++count;
            if (player.S02_OutsideCurve == true) ++count;
            if (player.S03_LongThrow == true) ++count;
            if (player.S05_SpeedMerchant == true) ++count;
            if (player.S06_LongRangeDrive == true) ++count;
            if (player.S07_ShoulderFeintSkills == true) ++count;
            if (player.S09_RouletteSkills == true) ++count;
            if (player.S10_FlipFlapSkills == true) ++count;
            if (player.S08_TurningSkills == true) ++count;
            if (player.S12_ScissorsSkills == true) ++count;
            if (player.S11_FlickingSkills == true) ++count;
            if (player.S13_StepOnSkills == true) ++count;
            if (player.S14_SideSteppingSkills == true) ++count;
            if (player.S04_Super_Sub == true) ++count;

            if (player.P04_DartingRun == true) ++count;
            if (player.P01_ClassicNO10 == true) ++count;
            if (player.P02_AnchorMan == true) ++count;
            if (player.P03_Trickster == true) ++count;
            if (player.P05_MazingRun == true) ++count;
            if (player.P06_PinpointPass == true) ++count;
            if (player.P07_EarlyCross == true) ++count;
            if (player.P08_BoxToBox == true) ++count;
            if (player.P09_IncisiveRun == true) ++count;
            if (player.P10_LongRanger == true) ++count;
            if (player.P11_Enforcer == true) ++count;
            if (player.P12_GoalPoacher == true) ++count;
            if (player.P13_DummyRunner == true) ++count;
            if (player.P14_FreeRoaming == true) ++count;
            if (player.P17_OffensiveSideback == true) ++count;
            if (player.P18_TrackBack == true) ++count;
            if (player.P15_Talisman == true) ++count;
            if (player.P16_FoxInTheBox == true) ++count;

            return count;
        }

        #endregion
    }
}
