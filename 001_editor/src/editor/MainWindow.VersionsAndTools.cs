namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked {
        /// <summary>
        /// Writes the game version as a two-byte little-endian value at VERZE_HRY_OFFSET. For
        /// example, 1234 gives bytes 210 (1234 % 256) and 4 (1234 / 256). Only 0 to 65535 fits the
        /// two bytes. Any exception is logged and reported as false.
        /// </summary>
        private bool SetGameVersion(int a) {
            try {
                MainWindow.KompletniOF[editor.Data.Hodnoty.VERZE_HRY_OFFSET] = (byte)(a % 256);
                MainWindow.KompletniOF[editor.Data.Hodnoty.VERZE_HRY_OFFSET + 1] = (byte)(a / 256);
            } catch (global::System.Exception exception) {
                editor.Data.LOG.Exception(exception, "zmenVerziHry(" + a + ")");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same two-byte layout as SetGameVersion, at VERZE_OF_OFFSET.
        /// </summary>
        private bool SetDlcVersion(int a) {
            try {
                MainWindow.KompletniOF[editor.Data.Hodnoty.VERZE_OF_OFFSET] = (byte)(a % 256);
                MainWindow.KompletniOF[editor.Data.Hodnoty.VERZE_OF_OFFSET + 1] = (byte)(a / 256);
            } catch (global::System.Exception exception) {
                editor.Data.LOG.Exception(exception, "zmenVerziOF(" + a + ")");
                return false;
            }
            return true;
        }

        private void ApplyDlcVersionClick(object a, global::System.EventArgs b) {
            double max = editor.Data.Hodnoty.INVALID_ID;
            // InvariantCulture makes '.' the decimal separator whatever the system locale. Text
            // that does not parse does nothing and shows no message. TryParse always overwrites
            // max, so its starting value is never used.
            if (double.TryParse(this.encodingComboBoxTwo.Text, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out max))
                if (this.SetDlcVersion((int)global::System.Math.Round(max * editor.Data.Hodnoty.VERZE_DELITEL))) {
                    this.textBox_InfoLabelVMenu.Text = "DLC (Data Pack) version succefully changed to the " + max.ToString("F", global::System.Globalization.CultureInfo.InvariantCulture);
                    global::System.Windows.Forms.MessageBox.Show("DLC version succefully changed to the " + max.ToString("F", global::System.Globalization.CultureInfo.InvariantCulture)+"\n\nDo not forget to save your OF to apply the change!", "DLC version changed", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                } else global::System.Windows.Forms.MessageBox.Show("Error during the DLC version changing", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        private void ApplyGameVersionClick(object a, global::System.EventArgs b) {
            double max = editor.Data.Hodnoty.INVALID_ID;
            if (double.TryParse(this.encodingComboBoxThree.Text, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out max))
                if (this.SetGameVersion((int)global::System.Math.Round(max * editor.Data.Hodnoty.VERZE_DELITEL))) {
                    this.textBox_InfoLabelVMenu.Text = "Game version succefully changed to the " + max.ToString("F", global::System.Globalization.CultureInfo.InvariantCulture);
                    global::System.Windows.Forms.MessageBox.Show("Information about game version succefully changed to the " + max.ToString("F", global::System.Globalization.CultureInfo.InvariantCulture) + "\n\nDo not forget that this is only game info in Option File and not a patch!!!.\n\nSave your OF to apply the change!", "Game version changed", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                } else global::System.Windows.Forms.MessageBox.Show("Error during the game version changing", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Pairs players by list position, not by ID, and only over the shorter of the two lists.
        /// The button is then disabled, so the copy runs once per enable.
        /// </summary>
        private void ApplyOf2PlayerAttributes(object a, global::System.EventArgs b) {
            int max = 0;
            if (MainWindow._ListOfPlayers.Count > MainWindow._ListOfPlayersOF2.Count)
                max = MainWindow._ListOfPlayersOF2.Count;
            else max = MainWindow._ListOfPlayers.Count;
            for (int i = 0; i < max; i++) {
                MainWindow._ListOfPlayers[i].BootsIndex = MainWindow._ListOfPlayersOF2[i].BootsIndex;
                MainWindow._ListOfPlayers[i].IsUntuckedShirt = MainWindow._ListOfPlayersOF2[i].IsUntuckedShirt;
                MainWindow._ListOfPlayers[i].IsTightKit = MainWindow._ListOfPlayersOF2[i].IsTightKit;
            }
            this.exportOpenButton.Enabled = false;
        }

        /// <summary>
        /// The current state is read from the button caption, so the captions compared and set here
        /// must match exactly.
        /// </summary>
        private void ToggleMoreLessPanel(object a, global::System.EventArgs b) {
            this.exportGroupFive.BringToFront();
            if (this.moreLessButton.Text == ">>> more >>>") {
                this.exportGroupFive.Visible = true;
                // While the extra panel is shown, the team selector and its label are hidden and
                // disabled; they come back when it is hidden.
                this.TeamIndexCombo.Visible = this.label_StatsAdjust_Team.Visible = this.TeamIndexCombo.Enabled = !this.exportGroupFive.Visible;
                this.moreLessButton.Text = "<<< less <<<";
            } else {
                this.exportGroupFive.Visible = false;
                this.TeamIndexCombo.Visible = this.label_StatsAdjust_Team.Visible = this.TeamIndexCombo.Enabled = !this.exportGroupFive.Visible;
                this.moreLessButton.Text = ">>> more >>>";
            }
            // This runs after either branch. When raised from exportAllButton, both selectors
            // reset to their first entry.
            if (a == this.exportAllButton) this.comboBox_StatsAdjust_Position.SelectedIndex = this.TeamIndexCombo.SelectedIndex = 0;
        }
    
        /// <summary>
        /// kb and nr are the indexes of the first teams matching IsInitialTeam and IsTeamLogoMatch;
        /// FindIndex gives -1 when none matches. Both predicates are created once and cached in
        /// static fields. Team indexes are used as row numbers in TeamIdsList, so its rows must
        /// follow _ListOfTeams order.
        /// </summary>
        private void SelectPlayerGroup(object a, global::System.EventArgs b) {
            global::System.Collections.Generic.List<TeamPES> bi = MainWindow._ListOfTeams;
            if (MainWindow.teamFilterByTypePredicate == null) MainWindow.teamFilterByTypePredicate = new System.Predicate<TeamPES>(this.IsInitialTeam);
            int kb = bi.FindIndex(MainWindow.teamFilterByTypePredicate);
            global::System.Collections.Generic.List<TeamPES> mp = MainWindow._ListOfTeams;
            if (MainWindow.teamFilterByLogoPredicate == null) MainWindow.teamFilterByLogoPredicate = new System.Predicate<TeamPES>(this.IsTeamLogoMatch);
            int nr = mp.FindIndex(MainWindow.teamFilterByLogoPredicate);
            if (a == this.exportClearButton) {
                foreach (global::System.Windows.Forms.ListViewItem li in this.TeamIdsList.Items) li.Checked = true;
            } else if (a == this.exportDeleteButton) {
                foreach (global::System.Windows.Forms.ListViewItem li in this.TeamIdsList.Items) li.Checked = false;
            } else if (a == this.exportTenthButton) {
                for (int i = kb; i < kb + 20; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportFirstButton) {
                for (int i = kb + 20; i < kb + 40; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportThirdButton) {
                for (int i = kb + 40; i < kb + 60; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportSixthButton) {
                for (int i = kb + 60; i < kb + 78; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportSecondButton) {
                for (int i = kb + 78; i < kb + 98; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportFourthButton) {
                for (int i = kb + 98; i < kb + 114; ++i)this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportFifthButton) {
                for (int i = kb + 114; i < kb + 144; ++i)this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportRefreshButton) {
                for (int i = kb + 144; i < kb + 180; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportMoveUpButton) {
                for (int i = 275; i < this.TeamIdsList.Items.Count - 2; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportMoveDownButton) {
                for (int i = 34; i < 48; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportNinthButton) {
                for (int i = nr; i < kb; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportSeventhButton) {
                for (int i = 0; i < 34; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportEleventhButton) {
                for (int i = 48; i < 64; ++i) this.TeamIdsList.Items[i].Checked = true;
            } else if (a == this.exportEighthButton)
                for (int i = 64; i < 80; ++i) this.TeamIdsList.Items[i].Checked = true;
        }

        /// <summary>
        /// Steps run in this order: confirm, warn on a shrink, check that every slot from the new
        /// count up to 12000 can be erased, give free IDs to empty slots below the count, erase the
        /// slots above it, then clear ML team rosters of IDs that no longer resolve to a name.
        /// </summary>
        private void ChangePlayerCount(object a, global::System.EventArgs b) {
            int max = (int)this.exportEndUpDown.Value;
            if(System.Windows.Forms.MessageBox.Show("This function will replace \"<unnamed_0>\" players! After that you must manually HEX edit some files. DO NOT USE this function if don't know how to do it!\n\nDo you want to continue?", "Question", global:: System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            // This only warns; the user may still go on with a smaller count.
            if (this.exportCountUpDown.Value < MainWindow.recentFilesCount)
                if (System.Windows.Forms.MessageBox.Show("New count of player is less than the current!\n\nDo you want to continue?", "Bad count ...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                    return;
            int cer = 0;
            int der = 0;
            bool fer = true;
            // All slots from the new count up to 12000 are checked before anything changes, so a
            // refusal leaves the data untouched. This loop and the ones below assume
            // _ListOfPlayers holds at least 12000 slots.
            for (int i2 = (int)this.exportCountUpDown.Value; i2 < 12000; ++i2) {
                if (MainWindow._ListOfPlayers[i2].Id != 0L && !this.CanErasePlayer(MainWindow._ListOfPlayers[i2].Id)) {
                    System.Windows.Forms.MessageBox.Show("Remove player '" + MainWindow._ListOfPlayers[i2].PlayerName + "' from " + MainWindow._ListOfTeams[this.dragItemIndex].Names[Nastaveni._CFG_zvolenyJazyk]+" team first!", "Players can't be erased ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
            }
            this.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            nahravani nahravaniVar = new nahravani(this);
            nahravaniVar.Owner = this;
            nahravaniVar.progressBar.Visible = true;
            nahravaniVar.progressBar.Minimum = 0;
            nahravaniVar.progressBar.Maximum = 12000;
            nahravaniVar.progressBar.Value = 0;
            nahravaniVar.labelLoadInfo.Text = "  Looking for free IDs ...";
            nahravaniVar.Show();
            global::System.Windows.Forms.Application.DoEvents();
            // The loop starts at 1, so slot 0 is never given a new ID.
            for (int i = 1; i < this.exportCountUpDown.Value; ++i) {
                // The bar moves one step per slot below the new count. With Maximum at 12000,
                // Value stays in range only while the new count is at most 12001.
                nahravaniVar.progressBar.Value += 1;
                global::System.Windows.Forms.Application.DoEvents();
                if (MainWindow._ListOfPlayers[i].Id == 0L) {
                    // FindFreePlayerId returns 0 when the range has no free ID. The slot then
                    // keeps ID 0 and gets the name "<unnamed_0>" that the confirmation text warns
                    // about.
                    MainWindow._ListOfPlayers[i].Id = this.FindFreePlayerId();
                    long id = MainWindow._ListOfPlayers[i].Id;
                    if (id < 0L) throw new global::System.FormatException("Cannot convert negative number to array of bytes.");
                    // The ID is stored little-endian in the first four bytes. For example, 70000
                    // (0x11170) becomes 0x70, 0x11, 0x01, 0x00. Bytes past index 3 are left as
                    // they were.
                    for (int index = 0; index < 4; ++index) {
                        MainWindow._ListOfPlayers[i].hodnotaByte[index] = (byte)(id % 256L);
                        id /= 256L;
                    }
                    MainWindow._ListOfPlayers[i].PlayerName = string.Format("<unnamed_{0}>", (object)MainWindow._ListOfPlayers[i].Id);
                    MainWindow._ListOfPlayers[i].ClubName2 = MainWindow._ListOfPlayers[i].klubNarodak = "";
                    MainWindow._ListOfPlayers[i].PlayerType = "Extra";
                    ++cer;
                    // Moving the search start to the ID just assigned lets the next
                    // FindFreePlayerId call skip a range already known to be used. That ID is now
                    // in the list, so it is not handed out twice.
                    this.exportEndUpDown.Value = (decimal)MainWindow._ListOfPlayers[i].Id;
                }
            }
            for (int i = (int)this.exportCountUpDown.Value; i < 12000; ++i) {
                if (MainWindow._ListOfPlayers[i].Id != 0L)
                    if (this.ErasePlayer(this.playerListView, this.NationalTeamCombo, MainWindow._ListOfPlayers[i].Id, b, false)) {
                        MainWindow._ListOfPlayers[i].Id = 0L;
                        MainWindow._ListOfPlayers[i].PlayerName = string.Empty;
                        // A zeroed array of the same length replaces the ID bytes.
                        MainWindow._ListOfPlayers[i].hodnotaByte = new byte[MainWindow._ListOfPlayers[i].hodnotaByte.Length];
                        MainWindow._ListOfPlayers[i].PlayerType = "Extra";
                        ++der;
                    } else fer = false;
            }
            // Only MlHide and MlDefault teams are scanned. Each of their 32 roster entries whose
            // ID no longer resolves to a name (an empty string) is reset to 0, so erased players
            // do not stay on those rosters.
            for (int index = 0; index < MainWindow._ListOfTeams.Count; ++index) {
                if (MainWindow._ListOfTeams[index].TeamType == editor.Data.TeamType.MlHide || MainWindow._ListOfTeams[index].TeamType == editor.Data.TeamType.MlDefault) {
                    if (MainWindow._ListOfTeams.Count < index) {
                        break;
                    }
                    TeamPES teamPes = MainWindow._ListOfTeams[index];
                    for (int index1 = 0; index1 < 32; ++index1)
                        if (teamPes.seznamHracuArray2[index1] != 0L && this.vyhledejHraceDleIDaVratJmeno(teamPes.seznamHracuArray2[index1]) == "") teamPes.seznamHracuArray2[index1] = 0L;
                }
            }
            // Lists are refreshed before the form is re-enabled.
            this.RefreshPlayerList(this.playerListView, b);
            this.s_listbox_Tymy_SelectedIndexChanged(this.FirstTeamComboBox, b);
            this.s_listbox_Tymy_SelectedIndexChanged(this.teamComboBox, b);
            this.Enabled = true;
            nahravaniVar.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The new count is split into little-endian bytes for the message, and only the first
            // two are shown, in hex without padding. For example, 5000 (0x1388) appears as "88 13"
            // and 261 (0x0105) as "5 1".
            byte[] numArray = new byte[4];
            long id1 = (long)this.exportCountUpDown.Value;
            if (id1 < 0L) throw new global::System.FormatException("Cannot convert negative number to array of bytes.");
            for (int index = 0; index < 4; ++index) {
                numArray[index] = (byte)(id1 % 256L);
                id1 /= 256L;
            }
            if (fer) this.textBox_InfoLabelVMenu.Text = "Players sucesfully deleted or created ...";
            else this.textBox_InfoLabelVMenu.Text = "All players were not deleted!";
            // Stored so that the next run's shrink warning compares against this count.
            MainWindow.recentFilesCount = (int)this.exportCountUpDown.Value;
            System.Windows.Forms.Clipboard.SetText("http://forums.evo-web.co.uk/showthread.php?t=66373");
            System.Windows.Forms.MessageBox.Show(string.Concat(cer, " new player(s) created!\n", der, " player(s) deleted!\n\nNow you must add IDs for the generated players to the file:\r\n\r\n[dt0f.img] unnamed_1830.bin\n\notherwise you will have a Dummy players in your OF!", System.Environment.NewLine, System.Environment.NewLine, "You can find more info about adding players here: http://forums.evo-web.co.uk/showthread.php?t=66373", System.Environment.NewLine, System.Environment.NewLine, "Players count in HEX: ", numArray[0].ToString("X"), " ", numArray[1].ToString("X"), System.Environment.NewLine, System.Environment.NewLine, "P.S. URL copied to the clipboard. Just open browser and press CTRL+V"), cer + " new players created ...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Returns the lowest ID in [exportEndUpDown, exportStartUpDown) that no player holds.
        /// Returns 0 when every candidate is taken or the range is empty. Each candidate scans the
        /// whole player list, so the cost is the range width times the player count.
        /// </summary>
        private int FindFreePlayerId() {
            bool flag = false;
            for (int index = (int)this.exportEndUpDown.Value; (double)index < (double)this.exportStartUpDown.Value; ++index) {
                flag = false;
                for (int index1 = 0; index1 < MainWindow._ListOfPlayers.Count; ++index1) {
                    if (index == (double)MainWindow._ListOfPlayers[index1].Id) {
                        flag = true;
                        break;
                    }
                }
                if (!flag) return index;
            }
            return 0;
        }

        private void ToggleComparisonPanel(object a, global::System.EventArgs b) {
            this.attributeListView.BringToFront();
            // The static flag and the panel visibility are set together from the toggled flag.
            MainWindow._TMP_ZaplePorovnaniHracu = this.attributeListView.Visible = !MainWindow._TMP_ZaplePorovnaniHracu;
            if (MainWindow._TMP_ZaplePorovnaniHracu) {
                this.textBox_InfoLabelVMenu.Text = "Press the button '" + this.exportBrowseButton.Text.Replace("&", "") + "' againt to turn off the function ...";
                this.exportBrowseButton.ImageIndex = 5;
                this.exportBrowseButton.Text = " &Disable comparison";
            } else {
                this.textBox_InfoLabelVMenu.Text = "";
                this.exportBrowseButton.Text = " &Compare players";
                this.exportBrowseButton.ImageIndex = 14;
            }
        }

        /// <summary>
        /// A menu item whose name contains "tym2toolstripmenuitem" (case-insensitive) targets
        /// ClubPlayerList; any other targets FirstTeamPlayersList. The colour is parsed from the
        /// item caption, so captions must be integers.
        /// </summary>
        private void SetSkinColor(object a, global::System.EventArgs b) {
            System.Windows.Forms.ListView listview;
            if (((System.Windows.Forms.ToolStripMenuItem)a).Name.ToLower().Contains("tym2toolstripmenuitem"))
                listview = this.ClubPlayerList;
            else listview = this.FirstTeamPlayersList;
            // An exception stops the loop, and players already updated keep the new value.
            try {
                foreach (System.Windows.Forms.ListViewItem li in listview.Items) {
                    // Rows showing "..." are skipped. The fifth subitem holds the index into
                    // _ListOfPlayers.
                    if (li.Text != "...") {
                        PlayerPES m = MainWindow._ListOfPlayers[System.Convert.ToInt32(li.SubItems[4].Text)];
                        m.SkinColor = System.Convert.ToInt32(((System.Windows.Forms.ToolStripMenuItem)a).Text);
                    }
                }
                System.Windows.Forms.MessageBox.Show("Skin colours succesfully changed.", "Done", System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
            } catch (global::System.Exception e) {
                editor.Data.LOG.Exception(e, System.Reflection.MethodBase.GetCurrentMethod().Name);
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Chooses the list and reads rows the same way as SetSkinColor.
        /// </summary>
        private void SetFaceModeBuild(object a, global::System.EventArgs b) {
            System.Windows.Forms.ListView listview;
            if (((System.Windows.Forms.ToolStripMenuItem)a).Name.ToLower().Contains("tym2toolstripmenuitem"))
                listview = this.ClubPlayerList;
            else listview = this.FirstTeamPlayersList;
            try {
                foreach (global::System.Windows.Forms.ListViewItem li in listview.Items) {
                    if (li.Text != "...") {
                        PlayerPES m = MainWindow._ListOfPlayers[System.Convert.ToInt32(li.SubItems[4].Text)];
                        m.FaceMode = "Build";
                    }
                }
                System.Windows.Forms.MessageBox.Show("Facemode succesfully changed to \"Build\".", "Done", System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
            } catch (global::System.Exception e) {
                editor.Data.LOG.Exception(e, System.Reflection.MethodBase.GetCurrentMethod().Name);
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Copies everything from byte 3741136 to the end of KompletniOF2 into KompletniOF, leaving
        /// bytes before that offset untouched. The length comes from KompletniOF, so KompletniOF2
        /// must be at least as long.
        /// </summary>
        private void RestoreOptionFileData(object a, global::System.EventArgs b) => System.Buffer.BlockCopy(MainWindow.KompletniOF2, 3741136, MainWindow.KompletniOF, 3741136, MainWindow.KompletniOF.Length - 3741136);

        /// <summary>
        /// Writes one row per team: its index, both fan colours in decimal, then both in hex, then
        /// the name in the chosen language. The separator is a fixed ';', not the CSV separator
        /// setting.
        /// </summary>
        private void ExportFansCsv(object a, global::System.EventArgs b)
        {
            string str = "";
            for (int i = 0; i < MainWindow._ListOfTeams.Count; i++)
            {
                TeamPES teamPES = MainWindow._ListOfTeams[i];
                str = string.Concat(new object[] { str, i, ";", teamPES.fanousciBarvy[0], ";", teamPES.fanousciBarvy[1], ";", teamPES.fanousciBarvy[0].ToString("X"), ";", teamPES.fanousciBarvy[1].ToString("X"), ";", teamPES.Names[Nastaveni._CFG_zvolenyJazyk], "\r\n" });
            }
            // The date in the file name is yyyy-MM-dd in local time.
            string dateTime = global::System.DateTime.Now.Year.ToString("0000") + '-' + global::System.DateTime.Now.Month.ToString("00") + '-' + global::System.DateTime.Now.Day.ToString("00");
            zapisSoubor(global::System.Windows.Forms.Application.StartupPath + "\\docs\\fans_" + dateTime + ".csv", str);
            this.textBox_InfoLabelVMenu.Text = "soubor \\docs\\fans_" + dateTime + ".csv vytvoren ...";
        }

        private void EnableOf2ImportClick(object a, global::System.EventArgs b) => this.zapniTlacitkaOF2Import();

        private void ExportPlayerBootsCsv(object a, global::System.EventArgs b)
        {
            string str = this.comboBox_Setting_CSVoddelovac.Text;
            // Boots names are read from the adjust-value combo after OtherAbilityCombo is set to
            // "Boots". BootsIndex indexes that list.
            this.OtherAbilityCombo.Text = "Boots";
            string[] strArray = new string[this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count];
            for (int index = 0; index < strArray.Length; ++index)
                strArray[index] = this.comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items[index].ToString();
            string str1 = "ID" + str + "Name" + str + "Boots\r\n-------------------------\r\n";
            for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            {
                PlayerPES player = MainWindow._ListOfPlayers[index];
                // Rows with an Id of 0 or below, or a BootsIndex outside the list, are still
                // written, with "UNKNOWN" in place of the boots.
                if (player.Id > 0L && player.BootsIndex >= 0 && player.BootsIndex < strArray.Length)
                {
                    if (player.PlayerName == "")
                        str1 = str1 + (object)player.Id + str + "<unnamed>" + str + strArray[player.BootsIndex] + "\r\n";
                    else str1 = str1 + (object)player.Id + str + player.PlayerName + str + strArray[player.BootsIndex] + "\r\n";
                }
                else str1 = str1 + (object)player.Id + str + player.PlayerName + str + "UNKNOWN\r\n";
            }
            this.zapisSoubor(global::System.Windows.Forms.Application.StartupPath + "\\output\\PlayerBoots." + this.ExtensionCombo.Text, str1);
        }

        private void OpenFmSettingsClick(object a, global::System.EventArgs b)
        {
            FM_settings formmSettings = new FM_settings();
            formmSettings.ShowDialog();
        }

        private void ToggleFmCalcSettings(object a, global::System.EventArgs b)
        {
            this.kitStyleApplyButton.Enabled = this.kitStyleCheckBox.Checked;
            Nastaveni._CFG_pouzijUpravyFMvypoctu = this.kitStyleCheckBox.Checked;
        }

        /// <summary>
        /// The checked radio button picks both the file name suffix and the filter. SpecialMoves
        /// lists every player who has any of the eight flags.
        /// </summary>
        private void ExportPlayersWithSkills(object a, global::System.EventArgs b)
        {
            string str1 = "";
            string str2 = "Id" + this.comboBox_Setting_CSVoddelovac.Text + "Name" + this.comboBox_Setting_CSVoddelovac.Text;
            if (this.kitStyleRadioNine.Checked) str1 = "SpecialMoves";
            else if (this.kitStyleRadioSeven.Checked) str1 = "ClassicalRoulette";
            else if (this.kitStyleRadioSix.Checked) str1 = "CruyffTurn";
            else if (this.kitStyleRadioFour.Checked) str1 = "FlipFlap";
            else if (this.kitStyleRadioEight.Checked) str1 = "HeelDash";
            else if (this.kitStyleRadioTwo.Checked) str1 = "ChipBall";
            else if (this.kitStyleRadioThree.Checked) str1 = "OneFootedRoulette";
            else if (this.kitStyleRadioFive.Checked) str1 = "SpecialCurlingShot";
            else if (this.kitStyleRadioOne.Checked) str1 = "SpecialStepOver";
            string text = this.comboBox_Setting_CSVoddelovac.Text;
            // The header column order must match the order of values written below: S07, S05, S10,
            // S08, S11, S09, hiddenSpecialCurlingShot, S12. If no radio button is checked, the
            // suffix is empty and only the header is written.
            if (this.kitStyleRadioNine.Checked)
                str2 = str2 + "ClassicalRoulette" + text + "CruyffTurn" + text + "FlipFlap" + text + "HeelDash" + text + "ChipBall" + text + "OneFootedRoulette" + text + "SpecialCurlingShot" + text + "SpecialStepOver\r\n-------------------------------------------\r\n";
            else str2 = str2 + str1 + "\r\n-------------------------------------------\r\n";
            for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            {
                PlayerPES player = MainWindow._ListOfPlayers[index];
                if (this.kitStyleRadioNine.Checked)
                {
                    if (player.S10_FlipFlapSkills || player.S07_ShoulderFeintSkills || player.S05_SpeedMerchant || player.S08_TurningSkills || player.S11_FlickingSkills || player.S09_RouletteSkills || player.hiddenSpecialCurlingShot || player.S12_ScissorsSkills)
                    {
                        if (player.PlayerName == "")
                            str2 = str2 + (object)player.Id + text + "<unnamed>";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName;
                        // The flags are written through bool.ToString, so each appears as "True"
                        // or "False".
                        str2 = str2 + text + player.S07_ShoulderFeintSkills + text + player.S05_SpeedMerchant + text + player.S10_FlipFlapSkills + text + player.S08_TurningSkills + text + player.S11_FlickingSkills + text + player.S09_RouletteSkills + text + player.hiddenSpecialCurlingShot + text + player.S12_ScissorsSkills + "\r\n";
                    }
                }
                else if (this.kitStyleRadioSeven.Checked)
                {
                    if (player.S07_ShoulderFeintSkills)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioSix.Checked)
                {
                    if (player.S05_SpeedMerchant)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioFour.Checked)
                {
                    if (player.S10_FlipFlapSkills)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioEight.Checked)
                {
                    if (player.S08_TurningSkills)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioTwo.Checked)
                {
                    if (player.S11_FlickingSkills)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioThree.Checked)
                {
                    if (player.S09_RouletteSkills)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioFive.Checked)
                {
                    if (player.hiddenSpecialCurlingShot)
                        if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                        else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
                }
                else if (this.kitStyleRadioOne.Checked && player.S12_ScissorsSkills)
                    if (player.PlayerName == "") str2 = str2 + (object)player.Id + text + "<unnamed>\r\n";
                    else str2 = str2 + (object)player.Id + text + player.PlayerName + "\r\n";
            }
            this.zapisSoubor(global::System.Windows.Forms.Application.StartupPath + "\\output\\PlayersWith" + str1 + "." + this.ExtensionCombo.Text, str2);
        }

        private void ExportScannedFaces(object a, global::System.EventArgs b)
        {
            string text = this.comboBox_Setting_CSVoddelovac.Text;
            string str = "File" + text + "Name" + text + "Club\r\n-------------------------\r\n";
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            stringBuilder.Append(str);
            for (int index = 0; index < MainWindow._ListOfPlayers.Count; ++index)
            {
                PlayerPES player = MainWindow._ListOfPlayers[index];
                // Only players in Scan face mode are listed. The file name is edition + "_FACE" +
                // the slot padded to three digits; for example, slot 7 gives "_FACE007.bin". The
                // club falls back to klubNarodak when ClubName2 is null or empty.
                if (player.FaceMode == "Scan")
                    if (player.PlayerName == "") stringBuilder.AppendLine(this.edition.ToString() + "_FACE" + player.FaceSlot.ToString("000") + ".bin" + text + "<unnamed>" + text + (string.IsNullOrEmpty(player.ClubName2) ? player.klubNarodak : player.ClubName2));
                    else stringBuilder.AppendLine(this.edition.ToString() + "_FACE" + player.FaceSlot.ToString("000") + ".bin" + text + player.PlayerName + text + (string.IsNullOrEmpty(player.ClubName2) ? player.klubNarodak : player.ClubName2));
            }
            // If the builder still equals the header, nothing was appended, so no file is written.
            if (stringBuilder.ToString() == "File" + text + "Name" + text + "Club\r\n-------------------------\r\n")
            {
                global::System.Windows.Forms.MessageBox.Show("No scanned face(s) found!", " Nothing found ...", System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            else this.zapisSoubor(global::System.Windows.Forms.Application.StartupPath + "\\output\\ScanedFaces." + this.ExtensionCombo.Text, stringBuilder.ToString());
        }
    
        /// <summary>
        /// By default this subtracts _CFG_defaultAdjustValue from every ability.
        /// logoMenuItemTwentyThree adds it, and encodingMenuItemThirteen sets every ability to it.
        /// For example, with 5 the results are -5, +5, or exactly 5.
        /// </summary>
        private void ApplyAbilityChange(object a, global::System.EventArgs b) {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Enabled = false;
            int num = 1;
            string str = "";
            global::System.Windows.Forms.ListView listview = this.playerListView;
            int total = -Nastaveni._CFG_defaultAdjustValue;
            if (a == this.logoMenuItemTwentyThree || a == this.encodingMenuItemThirteen) total = Nastaveni._CFG_defaultAdjustValue;
            foreach (global::System.Windows.Forms.ListViewItem li in listview.Items) {
                global::System.Windows.Forms.Application.DoEvents();
                // Skips placeholder rows and names containing '<', such as generated "<unnamed_…>"
                // players. In this list the third subitem holds the player index.
                if (li.Text != "..." && !li.Text.Contains("<")) {
                    PlayerPES m = MainWindow._ListOfPlayers[System.Convert.ToInt32(li.SubItems[2].Text)];
                    // The summary lists the names three per line.
                    str = str + m.PlayerName + (num % 3 == 0 ? "\n" : "\t");
                    if (a == this.encodingMenuItemThirteen) this.SetAllAbilities(m, total);
                       else this.AddToAllAbilities(m, total);
                    ++num;
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Enabled = true;
            global::System.Windows.Forms.MessageBox.Show("Players' abilities succesfully changed " + (a != this.encodingMenuItemThirteen ? "by " : "to ") + ": " + total + "\n\nList:\n\n" + str);
        }

        private void UpdateLowerRatingColor(object a, global::System.EventArgs b) {
            // Raising the upper bound keeps the range ordered; UpdateUpperRatingColor lowers the
            // lower bound for the same reason.
            if (this.RangeHighInput.Value <= this.RangeLowInput.Value) this.RangeHighInput.Value = this.RangeLowInput.Value;
            // Colour bands are below 75 white, 75 up to 80 green-yellow, 80 up to 90 yellow, 90 up
            // to 95 orange, and 95 up to 100 red.
            if (this.RangeLowInput.Value < new decimal(75))
                this.RangeLowInput.BackColor = global::System.Drawing.Color.White;
            else if (this.RangeLowInput.Value >= new decimal(75) && this.RangeLowInput.Value < new decimal(80))
                this.RangeLowInput.BackColor = global::System.Drawing.Color.GreenYellow;
            else if (this.RangeLowInput.Value >= new decimal(80) && this.RangeLowInput.Value < new decimal(90))
                this.RangeLowInput.BackColor = global::System.Drawing.Color.Yellow;
            else if (this.RangeLowInput.Value >= new decimal(90) && this.RangeLowInput.Value < new decimal(95))
                this.RangeLowInput.BackColor = global::System.Drawing.Color.Orange;
            else if (this.RangeLowInput.Value >= new decimal(95) && this.RangeLowInput.Value < new decimal(100)) this.RangeLowInput.BackColor = global::System.Drawing.Color.Red;
        }

        /// <summary>
        /// Mirrors UpdateLowerRatingColor for the upper bound, with the same colour bands.
        /// </summary>
        private void UpdateUpperRatingColor(object a, global::System.EventArgs b) {
            if (this.RangeLowInput.Value >= this.RangeHighInput.Value) this.RangeLowInput.Value = this.RangeHighInput.Value;
            if (this.RangeHighInput.Value < new decimal(75))
                this.RangeHighInput.BackColor = global::System.Drawing.Color.White;
            else if (this.RangeHighInput.Value >= new decimal(75) && this.RangeHighInput.Value < new decimal(80))
                this.RangeHighInput.BackColor = global::System.Drawing.Color.GreenYellow;
            else if (this.RangeHighInput.Value >= new decimal(80) && this.RangeHighInput.Value < new decimal(90))
                this.RangeHighInput.BackColor = global::System.Drawing.Color.Yellow;
            else if (this.RangeHighInput.Value >= new decimal(90) && this.RangeHighInput.Value < new decimal(95))
                this.RangeHighInput.BackColor = global::System.Drawing.Color.Orange;
            else if (this.RangeHighInput.Value >= new decimal(95) && this.RangeHighInput.Value < new decimal(100)) this.RangeHighInput.BackColor = global::System.Drawing.Color.Red;
        }
    }
}
