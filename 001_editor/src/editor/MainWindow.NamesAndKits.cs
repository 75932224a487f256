/*
 * Window handlers for several editor actions: bulk team edits, stadium and league naming, kit
 * colours and kit slots, and renaming players and teams from fake-name lists. They work on the
 * shared static lists _ListOfTeams, _ListOfPlayers, _ListOfStadiums and _ListOfLeagues, and on
 * settings held in Nastaveni. The player and team renames each run in two phases. First they load
 * a semicolon-separated file and match its fake names against the loaded data, showing a nahravani
 * progress window. Then the matches go to a vyber_pro_prejmenovani dialog, and only the rows
 * ticked there are applied before the team lists are refreshed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using editor.Data;
using editor.Forms;


namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// Applies the chosen value to every checked team, but only when
        /// Nastaveni._CFG__StatsAdjust_PouzitViceTymu is set. The only setting acted on is "Home
        /// ground (Stadium)"; any other TeamSettingCombo text passes through the loop without
        /// changing a team.
        /// </summary>
        private void ApplyTeamAdjustments(object sender, EventArgs e)
        {
            // Both the property and the value combo must have text; otherwise the method stops
            // before the wait window is created.
            if (this.comboBoxAdjustProperty.Text == "" || this.comboBox_TeamAdjust_Value.Text == "")
            {
                MessageBox.Show("Select conditions first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The empty-selection check applies only in multi-team mode, since the edit loop below
            // also runs only in that mode.
            if (this.TeamIdsList.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Macro recording is triggered before any team is changed, so it fires even if the
            // loop later changes nothing.
            if (this.RecordMacroCheckBox.Checked) { XD84Yb6M3N(XmlTweakType.TeamOther, true); }
            this.Cursor = Cursors.WaitCursor;
            // Application.DoEvents and Refresh let the modeless wait window paint before the loop
            // blocks the UI thread.
            nahravani wait = new editor.nahravani(this);
            wait.Owner = this;
            wait.Show();
            Application.DoEvents();
            wait.labelLoadInfo.Text = "   Adjusting teams ...";
            wait.Refresh();

            bool useRandom = false;
            int valueToUse = 0;
            string[] s;
            // The value text is expected as "number - label", and the part before the first " - "
            // is read as an integer; for example "12 - Stadium" gives 12.
            if (this.comboBox_TeamAdjust_Value.Text != "Random")
            {
                s = this.comboBox_TeamAdjust_Value.Text.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                if (s.Length > 0) { valueToUse = Convert.ToInt32(s[0]); };
            }
            else
            {
                useRandom = true;
            }

            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                Application.DoEvents();
                TeamPES team;
                foreach (ListViewItem item in TeamIdsList.Items)
                {
                    if (item.Checked)
                    {
                        // The list view's item index is used directly as an index into
                        // _ListOfTeams, so both must be in the same order.
                        team = MainWindow._ListOfTeams[item.Index];
                        switch (TeamSettingCombo.Text)
                        {
                            case "Home ground (Stadium)":
                                // In random mode each checked team draws its own index into
                                // _ListOfStadiums and stores that stadium's GameValue, not the
                                // index. A fixed value is stored exactly as parsed.
                                if (useRandom)
                                {
                                    valueToUse = Data.GlobalniUpravy.rnd.Next(0, MainWindow._ListOfStadiums.Count);
                                    team.HomeStadiumID = MainWindow._ListOfStadiums[valueToUse].GameValue;
                                }
                                else { team.HomeStadiumID = valueToUse; }
                                break;
                        }
                    }
                }
            }
            // The status text is written only in multi-team mode, the same condition that guards
            // the edits.
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            { this.textBox_InfoLabelVMenu.Text = TeamSettingCombo.Text + " changed by/to " + comboBoxAdjustProperty.Text + " " + comboBox_TeamAdjust_Value.Text + " for selected teams."; }
            this.Cursor = Cursors.Default;
            wait.Close();
            // When ApplyButton is the sender, the success box is skipped and the status text is
            // the only feedback.
            if (sender != this.ApplyButton) { MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// Checked only when the range is narrower than the full bounds. With both spinners at
        /// their Minimum and Maximum the second condition fails, so the box is cleared; moving
        /// either one inward sets it.
        /// </summary>
        private void UpdateRangeCheckState(object sender, EventArgs e)
        {
            this.checkBoxRangeValid.Checked = ((numericUpDownMinimum.Value >= numericUpDownMinimum.Minimum
                && numericUpDownMaximum.Value <= numericUpDownMaximum.Maximum)
                && (numericUpDownMinimum.Value != numericUpDownMinimum.Minimum || numericUpDownMaximum.Value != numericUpDownMaximum.Maximum));
        }
        private void SaveMinimalPositionValue(object sender, EventArgs e)
        {
            Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM = Convert.ToInt32(numericUpDownMinPosition.Value);
        }
        private void ResetButtonColor(object a, EventArgs b)
        {
            this.buttonColorPreview.BackColor = SystemColors.Control;
        }
        private void MakeButtonTransparent(object a, EventArgs b)
        {
            this.buttonColorPreview.BackColor = Color.Transparent;
        }
        private void TabSelectionChanged(object a, EventArgs b)
        {
            // Sets the flag only while the spider chart tab is active. The team name box is
            // disabled only on the "Other" tab.
            _TMP_ZaplySpiderChartTymuNaHlavnimOkne = this.teamAdjustTabs.SelectedTab == this.tabPageSpiderChart;
            this.TeamNameBox.Enabled = this.teamAdjustTabs.SelectedTab != this.tabPageOther;
        }
        private void StoreTeamAdjustVisibility(object sender, EventArgs e)
        {
            // ApplyTeamAdjustments reads this flag, so the visibility of exportGroupFive decides
            // whether that method edits checked teams or does nothing.
            Nastaveni._CFG__StatsAdjust_PouzitViceTymu = this.exportGroupFive.Visible;
        }

        #region Stadiony: Hash/realna jmena
        /// <summary>
        /// Lists each distinct HomeStadiumID used by the teams, one per line in ascending order.
        /// The list is shown in a message box and then saved to docs\stadiums_&lt;date&gt;.csv
        /// under the application folder. For example, teams with IDs 5, 3 and 5 produce the lines
        /// "3" and "5".
        /// </summary>
        private void ExportStadiumIds(object sender, EventArgs e)
        {
            // ArrayList.Contains is a linear scan, so duplicate removal costs one scan per team.
            // Sort works because every element added is an int.
            System.Collections.ArrayList used = new System.Collections.ArrayList(20);
            StringBuilder sb = new StringBuilder();
            foreach (TeamPES team in MainWindow._ListOfTeams)
                if (!used.Contains(team.HomeStadiumID))
                {
                    used.Add(team.HomeStadiumID);
                }
            used.Sort();
            foreach (int id in used)
            {
                sb.AppendLine(id.ToString());
            }
            MessageBox.Show(sb.ToString());
            // Builds the date as a four-digit year, two-digit month and two-digit day joined by
            // dashes, so a new file is written each day and a run on the same day writes the same
            // path.
            string day = DateTime.Now.Year.ToString ("0000") + "-" + DateTime.Now.Month.ToString ("00") + "-" + DateTime.Now.Day.ToString("00");
            zapisSoubor(Application.StartupPath + @"\docs\stadiums_" + day + ".csv", sb.ToString());
            this.textBox_InfoLabelVMenu.Text = "soubor \\docs\\stadiums_" + day + ".csv vytvoren ...";
        }
        private void ApplyRealStadiumNames(object a, EventArgs b)
        {
            foreach (editor.StadiumPES item in MainWindow._ListOfStadiums)
            {
                item.ToRealName();
            }
            // After every stadium switches name, J84b8RoY0 is called with the same sender and
            // arguments.
            J84b8RoY0(a,b);
        }
        private void ApplyDefaultStadiumNames(object a, EventArgs b)
        {
            foreach (editor.StadiumPES item in MainWindow._ListOfStadiums)
            {
                item.ToDefaultName();
            }
            J84b8RoY0(a, b);
        }
        #endregion
        #region Souteze: Hash/realna jmena
        /// <summary>
        /// Switches every league to its real name, then passes the same sender and arguments on to
        /// mXXgaMFPq. ApplyDefaultLeagueNames below follows the same pattern.
        /// </summary>
        private void ApplyRealLeagueNames(object a, EventArgs b)
        {
            foreach (editor.LeaguePES item in MainWindow._ListOfLeagues)
            {
                item.ToRealName();

            }
            mXXgaMFPq(a, b);
        }
        private void ApplyDefaultLeagueNames(object a, EventArgs b)
        {
            foreach (editor.LeaguePES item in MainWindow._ListOfLeagues)
            {
                item.ToDefaultName();

            }
            mXXgaMFPq(a, b);
        }
        #endregion

        private void OpenLeagueStructure(object sender, EventArgs e)
        {
            using (editor.Forms.struktura_lig2 f = new editor.Forms.struktura_lig2()) 
            {
                f.ShowDialog();
            }
        }
        private void ChangeFileEncoding(object sender, EventArgs e)
        {
            try
            {
                // GetEncoding takes the combo text as an encoding name. An unknown name throws,
                // and the catch falls back to Encoding.Default and selects the combo's first
                // entry.
                Nastaveni.kodovaniSouboru = System.Text.Encoding.GetEncoding(comboBox_Settings_EncodingOfFiles.Text);
            }
            catch
            {
                Nastaveni.kodovaniSouboru = System.Text.Encoding.Default;
                comboBox_Settings_EncodingOfFiles.SelectedIndex = 0;
            }
        }

        private void OpenKitSettings(object a, EventArgs b)
        {
            ShowKitSettingsDialog(listViewTeams.FocusedItem.Index);
        }
        /// <summary>
        /// Each of the three colour handlers writes the button's two values into the first two
        /// bytes of one kit's ColorShirt. The cast to byte keeps only the low 8 bits of each value.
        /// Nothing is written when no team is focused.
        /// </summary>
        private void SetHomeShirtColors(object a, editor.Controls.PESColorButtonClickEventArgs b)
        {
            if (listViewTeams.FocusedItem == null) { return; }
            TeamPES team = MainWindow._ListOfTeams[listViewTeams.FocusedItem.Index];
            team.Kits.PlayerHome.ColorShirt[0] = (byte)b.Byte1;
            team.Kits.PlayerHome.ColorShirt[1] = (byte)b.Byte2;
        }
        private void SetAwayShirtColors(object a, editor.Controls.PESColorButtonClickEventArgs b)
        {
            if (listViewTeams.FocusedItem == null) { return; }
            TeamPES team = MainWindow._ListOfTeams[listViewTeams.FocusedItem.Index];
            team.Kits.PlayerAway.ColorShirt[0] = (byte)b.Byte1;
            team.Kits.PlayerAway.ColorShirt[1] = (byte)b.Byte2;
        }
        private void SetKeeperShirtColors(object a, editor.Controls.PESColorButtonClickEventArgs b)
        {
            if (listViewTeams.FocusedItem == null) { return; }
            TeamPES team = MainWindow._ListOfTeams[listViewTeams.FocusedItem.Index];
            team.Kits.KeeperHomeAndAway.ColorShirt[0] = (byte)b.Byte1;
            team.Kits.KeeperHomeAndAway.ColorShirt[1] = (byte)b.Byte2;
        }
        private void OpenKitSettingsFromMenu(object a, EventArgs b)
        {
            // The kit dialog opens for the team selected in FirstTeamComboBox when the sender is
            // encodingMenuItemThree, and for teamComboBox's selection otherwise.
            ShowKitSettingsDialog(a == this.encodingMenuItemThree ? FirstTeamComboBox.SelectedIndex : teamComboBox.SelectedIndex);
        }
        private void ShowKitSettingsDialog(int teamIndex)
        {
            using (nastaveni_dresu settings = new editor.Forms.nastaveni_dresu(teamIndex))
            {
                // dpHDjIP7Q is called with listViewTeams as sender only when the dialog returns
                // OK. A cancelled dialog triggers nothing.
                if (settings.ShowDialog() == System.Windows.Forms.DialogResult.OK) { dpHDjIP7Q(this.listViewTeams, EventArgs.Empty); }
            }
        }
        private void ClearCommonKitSlot(object sender, EventArgs e)
        {
            if (listViewTeams.FocusedItem == null)
            {
                return;
            }
            // Gives all kits of the focused team the shared slot value Data.Hodnoty.INVALID_ID and
            // sets the combo index to the same value.
            _ListOfTeams[listViewTeams.FocusedItem.Index].Kits.NastavStejnySlotProVsechny(Data.Hodnoty.INVALID_ID);
            comboBoxKitSlot.SelectedIndex = Data.Hodnoty.INVALID_ID;
        }
        private void ApplyCommonKitSlot(object sender, EventArgs e)
        {
            if (shirtFirstComboBox.SelectedIndex < 0) { return; }
            TeamPES team = MainWindow._ListOfTeams[listViewTeams.FocusedItem.Index];

            // Kits that already share one slot simply follow the combo.
            if (team.Kits.StejnySlotProVsechnyDresy)
            {
                team.Kits.NastavStejnySlotProVsechny(comboBoxKitSlot.SelectedIndex);
            }
            else
            {
                // Kits with differing slots are unified only after the user confirms, and only
                // while the combo has focus, so index changes made while it lacks focus never
                // prompt or change the slots.
                if (comboBoxKitSlot.Focused && MessageBox.Show(string.Format("{0} using different kits slots. Would you like to chage all slots (PA, PB, GA, GB) to the common slot?", team.Name), "Change kits slots?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    team.Kits.NastavStejnySlotProVsechny(comboBoxKitSlot.SelectedIndex);
                }
            }
        }
        private void OpenChantsMap(object sender, EventArgs e)
        {
            using (editor.Forms.ChantsMap form = new editor.Forms.ChantsMap(false))
            {
                form.ShowDialog();
            }
        }
        private void RenamePlayersFromFakeNames()
        {
            // Import read names (fake) to game names from player mem file and rename them according to the selected entry

            List<PlayerFakeName> fakes = new List<PlayerFakeName>(1260);
            // matched collects one FakeNameItem per player whose name equals a fake name, and it
            // becomes the grid source of the rename dialog.
            List<FakeNameItem> matched = new List<FakeNameItem>(0);
            using (nahravani wait = new editor.nahravani(this))
            {
                try
                {
                    wait.Show();
                    Application.DoEvents();
                    wait.labelLoadInfo.Text = "Loading fake names ...";
                    wait.Refresh();
                    Application.DoEvents();
                    // A missing file only shows a message. The scan below still runs with an empty
                    // fakes list, so the dialog opens with no rows.
                    if (File.Exists(Data.KonfiguracniSoubory.FakePlayerNames))
                    {
                        try
                        {
                            using (StreamReader reader = new StreamReader(Data.KonfiguracniSoubory.FakePlayerNames, Encoding.Default))
                            {
                                string line;
                                while (!reader.EndOfStream)
                                {
                                    line = reader.ReadLine();
                                    // Lines starting with "#" are skipped. Splitting with
                                    // StringSplitOptions.None keeps empty fields, so field
                                    // positions stay fixed.
                                    if (!line.StartsWith("#"))
                                    {
                                        PlayerFakeName fn = new PlayerFakeName();
                                        string[] parts = line.Split(new string[] { ";" }, StringSplitOptions.None);
                                        // Fields are shirt number, fake name, full name and real
                                        // name in that order; for example "7;X;Y;Z" gives shirt 7,
                                        // fake X, full Y and real Z.
                                        if (parts.Length >= 4)
                                        {
                                            fn.ShirtNumber = Convert.ToInt32(parts[0]);
                                            fn.FakeName = parts[1];
                                            fn.FullName = parts[2];
                                            fn.RealName = parts[3];
                                        }
                                        fakes.Add(fn);
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // A read error is logged and shown, and the scan then continues with
                            // the entries read so far.
                            LOG.Exception(exc, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(exc.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File " + Path.GetFileName(Data.KonfiguracniSoubory.FakePlayerNames) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Application.DoEvents();
                    wait.progressBar.Visible = true;
                    wait.progressBar.Value = wait.progressBar.Minimum = 0;
                    // The bar's maximum is the player count, and it moves one step per player
                    // whether or not a match is found.
                    wait.progressBar.Maximum = _ListOfPlayers.Count;
                    wait.labelLoadInfo.Text = "Looking for fake names ...";
                    wait.Refresh();
                    for (int i = 0; i < _ListOfPlayers.Count; i++)
                    {
                        PlayerPES player = _ListOfPlayers[i];
                        for (int j = 0; j < fakes.Count; j++)
                        {
                            PlayerFakeName fake = fakes[j];
                            // The comparison ignores case by lowering both sides. The break keeps
                            // only the first matching fake entry per player.
                            if (player.PlayerName.ToLower() == fake.FakeName.ToLower())
                            {
                                string club = string.Empty;
                                // The club text comes from ClubName2 first, then klubNarodak, and
                                // is "free player" when both are empty.
                                if (!string.IsNullOrEmpty(player.ClubName2)) { club = player.ClubName2; }
                                else if (!string.IsNullOrEmpty(player.klubNarodak)) { club = player.klubNarodak; }
                                else { club = "free player"; }

                                // The player's Id and indexHraceOF are stored together so the
                                // apply step can find the player by index and then check its Id.
                                FakeNameItem fni = new FakeNameItem(player.Id, player.indexHraceOF, fake.FakeName, fake.RealName, club, fake.PossibleDuplicateInClub);
                                matched.Add(fni);
                                break;
                            }
                        }
                        wait.progressBar.Value += 1;
                        Application.DoEvents();
                    }
                }
                catch (Exception exc)
                {
                    LOG.Exception(exc, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show("Exception: " + exc.Message + "\r\n" + exc.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    wait.Close();
                }
            }
            using (vyber_pro_prejmenovani frm = new vyber_pro_prejmenovani(vyber_pro_prejmenovani.FormMode.Player))
            {
                // Rows are sorted by Note with string.Compare before the dialog shows them.
                matched.Sort(delegate (FakeNameItem a, FakeNameItem b) {
                    return string.Compare(a.Note, b.Note);
                });
                frm.DataSourceOfGrid = matched;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (FakeNameItem item in matched)
                    {
                        if (item.Rename)
                        {
                            PlayerPES player = _ListOfPlayers[item.Index];
                            // The rename is applied only if the player at the stored index still
                            // has the stored Id, so a list that changed since the scan is not
                            // renamed wrongly.
                            if (player.Id == item.ID)
                            {
                                player.ShirtName = item.RealName;
                                // ShirtName takes the real name as written, while the player name
                                // is set from the upper-cased real name through the current
                                // configuration.
                                player.SetPlayerNameByActualConfiguration(item.RealName.ToUpper());
                                if (item.PossibleDuplicateInClub)
                                {
                                    // Players flagged as possible duplicates in their club get the
                                    // dialog's prefix and suffix around the name that was just
                                    // set.
                                    player.PlayerName = string.Format("{0}{1}{2}", frm.NamePrefix, player.PlayerName, frm.NameSuffix);
                                    int dupPlayerID = player.TryToFindDuplicatedPlayer();
                                    // A result of -1 means no duplicate was found; any other value
                                    // is used as an index into _ListOfPlayers.
                                    if (dupPlayerID != -1)
                                    {
                                        PlayerPES duplPlayer = _ListOfPlayers[dupPlayerID];
                                        // The duplicate takes the roster place if it is
                                        // face-linked or has a ClubName2. Otherwise, with neither
                                        // player face-linked, the player with the higher Id loses
                                        // it. For example, renamed Id 500 against duplicate 120
                                        // swaps them, while 100 against 120 leaves the rosters
                                        // unchanged.
                                        if (duplPlayer.IsFaceLinked || !string.IsNullOrEmpty(duplPlayer.ClubName2) || (player.IsFaceLinked == duplPlayer.IsFaceLinked && player.Id > duplPlayer.Id))
                                        {
                                            for (int m = 0; m < _ListOfTeams.Count; m++)
                                            {
                                                // Within each team, only the first slot in
                                                // seznamHracuArray2 holding the renamed player's Id
                                                // is replaced by the duplicate's Id, and the move is
                                                // logged.
                                                for (int n = 0; n < _ListOfTeams[m].seznamHracuArray2.Length; n++)
                                                {
                                                    if (_ListOfTeams[m].seznamHracuArray2[n] == player.Id)
                                                    {
                                                        LOG.Info(string.Format("OnRemoveFakePlayerNames::Moving player {0} -> {1} in team {2}", duplPlayer.PlayerName, player.PlayerName, _ListOfTeams[m].Name));
                                                        _ListOfTeams[m].seznamHracuArray2[n] = duplPlayer.Id;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        
                                    }
                                }
                            }
                        }
                    }

                    // Rosters may have changed above, so links are rebuilt before the lists are
                    // refreshed.
                    RelinkPlayersToTeams();
                    RefreshTeamLists(RefreshTeamType.VseVcetneHlavnihoListu);
                    
                    MessageBox.Show("Selected players were renamed and players with possible equivalents in club marked by prefix/suffix.", "Players renamed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            matched.Clear();
            fakes.Clear();
        }
        private void OnRenamePlayersClick(object sender, EventArgs e)
        {
            RenamePlayersFromFakeNames();
        }
        /// <summary>
        /// The team counterpart of RenamePlayersFromFakeNames. It has the same load, match and
        /// confirm phases, matches on team Name, and also sets a three-character short name.
        /// </summary>
        private void RenameTeamsFromFakeNames()
        {
            List<TeamFakeName> fakes = new List<TeamFakeName>(27);
            List<FakeNameItem> matched = new List<FakeNameItem>(0);
            using (nahravani wait = new editor.nahravani(this))
            {
                try {
                    wait.Show();
                    Application.DoEvents();
                    wait.labelLoadInfo.Text = "Loading fake names ...";
                    wait.Refresh();
                    Application.DoEvents();
                    if (File.Exists(Data.KonfiguracniSoubory.FakeTeamNames))
                    {
                        try
                        {
                            using (StreamReader reader = new StreamReader(Data.KonfiguracniSoubory.FakeTeamNames, Encoding.Default))
                            {
                                string line;
                                while (!reader.EndOfStream)
                                {
                                    line = reader.ReadLine();
                                    if (!line.StartsWith("#"))
                                    {
                                        TeamFakeName fn = new TeamFakeName();
                                        // Team file fields are fake name, full name, real name and
                                        // short name, in that order.
                                        string[] parts = line.Split(new string[] { ";" }, StringSplitOptions.None);
                                        if (parts.Length >= 4)
                                        {
                                            fn.FakeName = parts[0];
                                            fn.FullName = parts[1];
                                            fn.RealName = parts[2];
                                            fn.ShortName = parts[3];
                                        }
                                        fakes.Add(fn);
                                    }
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            LOG.Exception(exc, MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show(exc.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File " + Path.GetFileName(Data.KonfiguracniSoubory.FakeTeamNames) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    Application.DoEvents();
                    wait.progressBar.Visible = true;
                    wait.progressBar.Value = wait.progressBar.Minimum = 0;
                    wait.progressBar.Maximum = _ListOfTeams.Count;
                    wait.labelLoadInfo.Text = "Looking for fake names ...";
                    wait.Refresh();
                    for (int i = 0; i < _ListOfTeams.Count; i++)
                    {
                        TeamPES team = _ListOfTeams[i];
                        for (int j = 0; j < fakes.Count; j++)
                        {
                            TeamFakeName fake = fakes[j];
                            if (team.Name.ToLower() == fake.FakeName.ToLower())
                            {
                                // Teams are matched case-insensitively on Name with the first
                                // match kept. The short name goes in the position the player
                                // version uses for club text, and the duplicate flag is always
                                // false.
                                FakeNameItem fni = new FakeNameItem(team.InGameID, team.TeamIndex, fake.FakeName, fake.RealName, fake.ShortName, false);
                                matched.Add(fni);
                                break;
                            }
                        }
                        wait.progressBar.Value += 1;
                        Application.DoEvents();
                    }
                }
                catch (Exception exc)
                {
                    LOG.Exception(exc, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show("Exception: " + exc.Message + "\r\n" + exc.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    wait.Close();
                }
            }
            using (vyber_pro_prejmenovani frm = new vyber_pro_prejmenovani(vyber_pro_prejmenovani.FormMode.Team))
            {
                frm.DataSourceOfGrid = matched;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (FakeNameItem item in matched)
                    {
                        if (item.Rename)
                        {
                            TeamPES team = _ListOfTeams[item.Index];
                            // As with players, the rename is applied only if the team at TeamIndex
                            // still has the stored InGameID.
                            if (team.InGameID == item.ID)
                            {
                                team.SetTeamNameByActualConfiguration(item.RealName);
                                // The short name is cut to its first three characters, so "ABCD"
                                // becomes "ABC" and "AB" stays "AB".
                                team.Shortname = item.Note.Length > 3 ? item.Note.Substring(0, 3) : item.Note;
                            }
                        }
                    }

                    // g1tJuelmm is called before the list refresh, with this window as sender.
                    g1tJuelmm(this, EventArgs.Empty);
                    RefreshTeamLists(RefreshTeamType.VseVcetneHlavnihoListu);
                    
                    MessageBox.Show("Selected teams were renamed.", "Teams renamed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            matched.Clear();
            fakes.Clear();
        }
        private void OnRenameTeamsClick(object sender, EventArgs e)
        {
            RenameTeamsFromFakeNames();
        }
        private void ShowDetailedTeamSettings(object sender, EventArgs e)
        {
            if (this.comboBox_Teams_Nationality.SelectedIndex < 0) { MessageBox.Show("Select team first!"); return; }
            // A nationality selection is required. The confirmation defaults to No, and only Yes
            // calls IPAxfLZWG(true).
            if (MessageBox.Show(this, "This team is not used to standard use! Are you sure to show detailed team settings?", "Are you sure?!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            { IPAxfLZWG(true); }
        }
        private void MakeTeamSettingsPermanentlyVisible(object a, EventArgs b)
        {
            if (comboBox_Teams_Nationality.SelectedIndex < 0) { MessageBox.Show("Select team first!"); return; }
            if (MessageBox.Show(this, "This team is not used to standard use! Are you sure to make permanently visible team settings?", "Are you sure?!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                TeamPES team = _ListOfTeams[this.listViewTeams.FocusedItem.Index];
                // Yes makes the team a Club and No makes it National. The type combo then shows
                // the enum name before IPAxfLZWG(true) runs.
                if (MessageBox.Show(this, "Team will be used as a club?\r\n\r\nYes:\tClub\r\nNo:\tNational team",
                    "Select new team type", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                { team.TeamType = TeamType.Club; }
                else { team.TeamType = TeamType.National; }
                comboBox_Teams_Type.Text = team.TeamType.ToString();
                IPAxfLZWG(true);
            }
        }
        private void OnImportPlayersClick(object a, EventArgs b)
        {
            ShowImportDialog(vyber_import_z_OF2.ImportItemMode.Player);
        }
        /// <summary>
        /// Opens the import dialog modally in the given mode and disposes it afterwards.
        /// </summary>
        private void ShowImportDialog(vyber_import_z_OF2.ImportItemMode aMode)
        {
            using (vyber_import_z_OF2 form = new vyber_import_z_OF2(aMode))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Removes the entered text from the names of listed players. Replace removes every
        /// occurrence anywhere in the name, not only at the start. The old names are shown
        /// afterwards.
        /// </summary>
        private void RemovePlayerNamePrefix(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mO1Isug19C.Text)) { return; }
            this.Cursor = Cursors.WaitCursor;
            // The form is disabled while DoEvents runs in the loop, so the user can't start other
            // actions midway.
            this.Enabled = false;
            int x = 1;
            string str = string.Empty;
            ListView source = this.playerListView;
            foreach (ListViewItem item in source.Items)
            {
                Application.DoEvents();
                // Rows whose text is "..." or contains "<" are skipped. SubItems[2] of the other
                // rows holds the player's index in _ListOfPlayers.
                if (item.Text != "..." && !item.Text.Contains("<"))
                {
                    PlayerPES player = _ListOfPlayers[Convert.ToInt32(item.SubItems[2].Text)];
                    // x counts the names listed, starting at 1. Every third name is followed by a
                    // newline and the others by a tab, so A, B, C, D becomes "A\tB\tC\nD\t".
                    str += player.PlayerName + (x % 3 == 0 ? "\n" : "\t");
                    player.PlayerName = player.PlayerName.Replace(mO1Isug19C.Text, string.Empty);
                    x++;
                }
            }
            this.Cursor = Cursors.Default;
            this.Enabled = true;
            MessageBox.Show("Player names succesfully changed!\n\nList:\n\n" + str);
        }
    }
}
