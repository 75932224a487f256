/*
 * Backs the Manage, Setting and Import tabs of the main form, working on the shared in-memory
 * lists _ListOfTeams, _ListOfPlayers and _ListOfPES6Players together with settings held in
 * Nastaveni. Team handlers export formations to a text file, swap two club teams between their
 * slots, or swap two squads. Player handlers rewrite name casing, copy stats from the loaded CSV
 * list onto matched option-file players, and export CSV or error reports. Whenever team membership
 * or team names change, RelinkPlayersToTeams rebuilds each player's club and national-team strings
 * from the teams' player id arrays, and the list handlers are then called again to redraw the
 * views. Long operations show a nahravani window and call Application.DoEvents so it paints before
 * the blocking work starts.
 */
namespace editor
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Reflection;
   using System.Text;
   using System.Text.RegularExpressions;
   using System.Windows.Forms;

   using editor.Data;
   using EditorContracts;

   /// <summary>
   /// Hlavní okno programu PES 6 Editor
   /// </summary>
   public partial class MainWindow : Form, IHelpLinked
   {
      #region >> Manage tab >>

      /// <summary>
      /// Writes one text line per team for the first 111 teams: ten coordinate pairs, then eleven
      /// role values, then eleven attack.defence.marking triples, each group ending in ';', and
      /// finally the team name in the selected language followed by CRLF.
      /// </summary>
      private void ExportFormations(object sender, EventArgs e)// exportuj
      {
         string input = "";
         // The team count is fixed at 111, so _ListOfTeams must hold at least that many entries,
         // and teams after index 110 are not written.
         for (int i = 0; i < 111; i++)
         {
            TeamPES tym = _ListOfTeams[i];
            for (int n = 0; n < 10; n++)
            {
               // Each pair is written as column 0, a dot, then column 1, with a comma after every
               // pair but the tenth, which takes ';'. For example, values 12 and 34 give "12.34,".
               input += tym.fNormal_souradnice[n, 0] + ".";

               if (n == 9)
                  input += tym.fNormal_souradnice[n, 1] + ";";
               else
                  input += tym.fNormal_souradnice[n, 1] + ",";
            }
            for (int n = 0; n < 11; n++)
            {
               if (n == 10)
                  input += tym.fNormal_roleNaHristi[n] + ";";
               else
                  input += tym.fNormal_roleNaHristi[n] + ",";
            }
            // The three arrays are read at the same index, so one team slot n yields a single
            // "attack.defence.marking" item, such as "2.1.0".
            for (int n = 0; n < 11; n++)
            {
               if (n == 10)
                  input += tym.fNormal_sipkyAttack[n] + "." + tym.fNormal_sipkyDeffence[n] + "." + tym.fNormal_marking[n] + ";";
               else
                  input += tym.fNormal_sipkyAttack[n] + "." + tym.fNormal_sipkyDeffence[n] + "." + tym.fNormal_marking[n] + ",";
            }
            input += tym.Names[Nastaveni._CFG_zvolenyJazyk] + "\r\n";
         }
         this.zapisSoubor(Application.StartupPath + @"\output\formations.cfg", input);
      }

      /// <summary>
      /// Swaps two entries in _ListOfTeams while each list slot keeps its own InGameID and index in
      /// the option file, so only the team content moves between slots. Both team objects get
      /// pouzitBajty set, and the player links are rebuilt afterwards because club names are
      /// stored on the players.
      /// </summary>
      private void SwapTeamsAt(int firstIndex, int secondIndex)
      {
         TeamPES first = _ListOfTeams[firstIndex];
         TeamPES second = _ListOfTeams[secondIndex];
         // Both ids are read before the objects move, because after the swap each object sits in
         // the other slot and its own id would be the wrong one.
         int firstGameId = first.InGameID;
         int secondGameId = second.InGameID;

         TeamPES swapped = second;
         _ListOfTeams[secondIndex] = first;
         _ListOfTeams[firstIndex] = swapped;
         // The ids are put back by slot. If slot 5 held team A with id 100 and slot 9 held team B
         // with id 200, slot 5 now holds B with id 100 and slot 9 holds A with id 200.
         _ListOfTeams[firstIndex].InGameID = firstGameId;
         _ListOfTeams[secondIndex].InGameID = secondGameId;
         // SaveData writes a team's blocks under the in-game id of its names block (byte 1384,
         // TeamRecord.GameID), so that block carries the slot's id too.
         int gameIdOffset = new PesTeamData.TeamRecord.OffsetTable().GameIdOffset;
         // The id is stored as a two-byte short, in the machine's byte order, directly into the
         // settings byte array at the id offset.
         BitConverter.GetBytes((short)firstGameId).CopyTo(_ListOfTeams[firstIndex].arr04_Settings2, gameIdOffset);
         BitConverter.GetBytes((short)secondGameId).CopyTo(_ListOfTeams[secondIndex].arr04_Settings2, gameIdOffset);
         // The custom stadium name is written by the slot's index in the option file, beside the
         // flag of the names block saved under that id: the index goes with the id.
         int firstFileIndex = first.OptionFileIndex;
         first.OptionFileIndex = second.OptionFileIndex;
         second.OptionFileIndex = firstFileIndex;
         first.pouzitBajty = second.pouzitBajty = true;

         cb_jazykHracu_TextChanged(listViewTeams, EventArgs.Empty);
         RelinkPlayersToTeams();
         // The two squad lists show the teams now in the selected slots.
         s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, EventArgs.Empty);
         s_listbox_Tymy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
      }

      /// <summary>
      /// Exchanges only the squads of two teams. The player id arrays and the shirt-number arrays
      /// are swapped as references, so each position keeps its shirt number, and the player links
      /// are then rebuilt.
      /// </summary>
      private void SwapTeamPlayers(int firstIndex, int secondIndex)
      {
         long[] playerIds = _ListOfTeams[firstIndex].seznamHracuArray2;
         _ListOfTeams[firstIndex].seznamHracuArray2 = _ListOfTeams[secondIndex].seznamHracuArray2;
         _ListOfTeams[secondIndex].seznamHracuArray2 = playerIds;

         int[] shirtNumbers = _ListOfTeams[firstIndex].cislaNaDresech;
         _ListOfTeams[firstIndex].cislaNaDresech = _ListOfTeams[secondIndex].cislaNaDresech;
         _ListOfTeams[secondIndex].cislaNaDresech = shirtNumbers;

         RelinkPlayersToTeams();
      }

      private void SwapTeamsClick(object sender, EventArgs e)
      {
         // Both selected slots must hold club teams, and this check runs before the same-team
         // check. Nothing else is changed when either check fails.
         if (!_ListOfTeams[FirstTeamComboBox.SelectedIndex].IsClubTeam || !_ListOfTeams[teamComboBox.SelectedIndex].IsClubTeam)
         {
            MessageBox.Show("Only club teams can be swapped!");
            return;
         }
         if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
         {
            MessageBox.Show("Team 1 = Team 2!");
            return;
         }

         // The wait cursor and the progress window are shown, and DoEvents lets them paint before
         // the swap blocks the UI thread.
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         nahravani nahr = new nahravani(this);
         nahr.labelLoadInfo.Text = "Swapping teams ...";
         nahr.Owner = this;
         nahr.Show();
         Application.DoEvents();

         SwapTeamsAt(FirstTeamComboBox.SelectedIndex, teamComboBox.SelectedIndex);

         nahr.Close();
         this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      #endregion
      #region >> Setting tab >>

      /// <summary>
      /// On click handler of Apply button in "Setting" TAB to apply chages in memory.
      /// </summary>
      private void ApplyChanges(object sender, EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         nahravani nahr = new nahravani(this);
         nahr.Owner = this;
         nahr.Show();
         Application.DoEvents();

         nahr.labelLoadInfo.Text = "Applying chages, wait ...";
         nahr.Refresh();

         try
         {
            // Each player's name is rewritten according to the checked player radio button. Title
            // case first lower-cases the whole name, then passes every run of word characters
            // through nahradNaPrvniVelke.
            if (radioNoChangePlayers.Checked == false)
            {
               for (int rrm = 0; rrm < _ListOfPlayers.Count; rrm++)
               {
                  if (radioPlayersTitleCase.Checked)
                     _ListOfPlayers[rrm].PlayerName = Regex.Replace(_ListOfPlayers[rrm].PlayerName.ToLower(), @"\w+", new MatchEvaluator(MainWindow.nahradNaPrvniVelke));
                  else if (radioPlayersLower.Checked)
                     _ListOfPlayers[rrm].PlayerName = _ListOfPlayers[rrm].PlayerName.ToLower();
                  else if (radioPlayersUpper.Checked)
                     _ListOfPlayers[rrm].PlayerName = _ListOfPlayers[rrm].PlayerName.ToUpper();
                  else if (radioPlayersSpecialName.Checked) // SPECIAL
                     _ListOfPlayers[rrm].PlayerName = _ListOfPlayers[rrm].SetPlayerName(_ListOfPlayers[rrm].PlayerName, NameType.Special, _ListOfPlayers[rrm].Nationality);
               }

               // The player list and both squad lists are refreshed so that they show the new
               // names.
               RefreshPlayerList(NationalTeamCombo, e);
               s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
               s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
            }

            // Only teams whose kind matches a checked box are changed: national and classic teams
            // through checkBoxNationalTeams, club teams through checkBoxClubTeams. Every language
            // entry in Names is rewritten.
            if (radioNoChangeTeams.Checked == false)
            {
               for (int rrm = 0; rrm < _ListOfTeams.Count; rrm++)
               {
                  if ((checkBoxNationalTeams.Checked && _ListOfTeams[rrm].IsNationalOrClassicTeam) ||
                      (checkBoxClubTeams.Checked && _ListOfTeams[rrm].IsClubTeam))
                  {
                     for (int i = 0; i < _ListOfTeams[rrm].Names.Length; i++)
                     {
                        if (radioTeamsTitleCase.Checked)
                           _ListOfTeams[rrm].Names[i] = Regex.Replace(_ListOfTeams[rrm].Names[i].ToLower(), @"\w+", new MatchEvaluator(MainWindow.nahradNaPrvniVelke));
                        else if (radioTeamsSpecial.Checked) // SPECIAL
                           _ListOfTeams[rrm].Names[i] = _ListOfTeams[rrm].GetTeamNameByType(NameType.Special, i);
                        else if (radioTeamsLower.Checked)
                           _ListOfTeams[rrm].Names[i] = _ListOfTeams[rrm].Names[i].ToLower();
                        else if (radioTeamsUpper.Checked)
                           _ListOfTeams[rrm].Names[i] = _ListOfTeams[rrm].Names[i].ToUpper();
                     }
                  }
               }

               // Club names on players come from team names, so the team view is rebuilt
               // afterwards with three columns: short name, name in the selected language, and
               // TeamIndex.
               cb_jazykHracu_TextChanged(sender, e);
               listViewTeams.Items.Clear();
               for (int i = 0; i < _ListOfTeams.Count; i++)
               {
                  listViewTeams.Items.Add(_ListOfTeams[i].Shortname);
                  listViewTeams.Items[listViewTeams.Items.Count - 1].SubItems.Add(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]);
                  listViewTeams.Items[listViewTeams.Items.Count - 1].SubItems.Add(_ListOfTeams[i].TeamIndex.ToString());
               }
            }

            // Finished
            textBox_InfoLabelVMenu.Text = "Adjusting successfully";

            // The cursor is restored and the window closed separately in both the success and the
            // failure branch, since no finally block does it.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            nahr.Close();
            MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
         }
         catch (Exception ex)
         {
            textBox_InfoLabelVMenu.Text = "Adjusting failed";

            this.Cursor = System.Windows.Forms.Cursors.Default;
            nahr.Close();
            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            MessageBox.Show("Adjusting failed:\n\n\r" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      // tlacitko RESET HRACE
      private void ResetPlayerData(object sender, EventArgs e)
      {
         playerInfoControl.ResetData();
      }

      #endregion
      #region >> "Import" tab >>

      // import vsech hracu z CSV
      private void ImportPlayersFromCsv(object sender, EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         nahravani nahr = new nahravani(this);
         nahr.Owner = this;
         nahr.progressBar.Visible = true;
         nahr.progressBar.Value = nahr.progressBar.Minimum = 0;
         nahr.progressBar.Maximum = _ListOfPlayers.Count;
         nahr.labelLoadInfo.Text = "Importing from CSV file ...";
         nahr.Show();
         Application.DoEvents();
         int userPlayers = 0;
         string str = "[OF] player name;club (international); << == ;[CSV];club (international)\n"; // for external log

         // For each option-file player, the CSV list is scanned, and the first entry that
         // satisfies the condition is the only one used.
         for (int i = 0; i < _ListOfPlayers.Count; i++)
         {
            Application.DoEvents();

            // searching through PES6 player list to find matching name
            for (int k = 0; k < _ListOfPES6Players.Count; k++)
            {
               // The match mode comes from comboBoxMatchMode.SelectedIndex. Mode 0 needs equal
               // names, mode 2 needs the option-file name to contain the CSV name, and mode 1
               // needs the CSV name to contain the option-file name. Every mode also needs the
               // same nationality and an age within one year, so age 25 matches CSV ages 24, 25
               // and 26. Names are lower-cased and passed through OdstranHacky; the checkbox
               // compares ShirtName instead, without lower-casing. Any other index matches
               // nothing.
               if ((((OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower()) == OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()) && !checkBoxMatchByShirtName.Checked) ||
                  (OdstranHacky(_ListOfPlayers[i].ShirtName) == OdstranHacky(_ListOfPES6Players[k].ShirtName) && checkBoxMatchByShirtName.Checked)) &&
                  (comboBoxMatchMode.SelectedIndex == 0 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[k].Nationality && (_ListOfPlayers[i].Age == _ListOfPES6Players[k].Age ||
                  _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age + 1) || _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age - 1)))) ||
                  (((OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower())) && !checkBoxMatchByShirtName.Checked) ||
                  (OdstranHacky(_ListOfPlayers[i].ShirtName).Contains(OdstranHacky(_ListOfPES6Players[k].ShirtName)) && checkBoxMatchByShirtName.Checked)) &&
                  (comboBoxMatchMode.SelectedIndex == 2 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[k].Nationality && (_ListOfPlayers[i].Age == _ListOfPES6Players[k].Age || _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age + 1) ||
                  _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age - 1)))) || (((OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower())) && !checkBoxMatchByShirtName.Checked) ||
                  (OdstranHacky(_ListOfPES6Players[k].ShirtName).Contains(OdstranHacky(_ListOfPlayers[i].ShirtName)) && checkBoxMatchByShirtName.Checked)) && (comboBoxMatchMode.SelectedIndex == 1 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[k].Nationality) &&
                  (_ListOfPlayers[i].Age == _ListOfPES6Players[k].Age || _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age + 1) || _ListOfPlayers[i].Age == (_ListOfPES6Players[k].Age - 1))))
               {
                  // When registered positions must agree and they differ, break ends the whole
                  // search for this player, so later CSV candidates are not tried.
                  if (Nastaveni._CFG_pouzivejRegistrovanouPoziciProCSV && _ListOfPlayers[i].RegisteredPosition != _ListOfPES6Players[k].RegisteredPosition)
                  {
                     break;
                  }

                  // pes6Player is the option-file player that gets written, and pes5Player is the
                  // CSV entry that is read.
                  PlayerPES pes6Player = _ListOfPlayers[i];
                  PlayerPES pes5Player = _ListOfPES6Players[k];

                  // checkBoxImportAll chooses which PlayerImportType is passed: CsvVse when it is
                  // checked, CsvBezJmen when it is not.
                  if (checkBoxImportAll.Checked)
                     pes6Player.WritePlayerStats(pes5Player, PlayerImportType.CsvVse);
                  else
                     pes6Player.WritePlayerStats(pes5Player, PlayerImportType.CsvBezJmen);

                  userPlayers++;
                  // Each log row is "OF name;club (national); << == ;CSV name;club (national)",
                  // with club names lower-cased.
                  str += pes6Player.PlayerName + ";" + pes6Player.ClubName2.ToLower() + " (" + pes6Player.klubNarodak.ToLower() + "); << == ;" + pes5Player.PlayerName + ";" + pes5Player.ClubName2.ToLower() + " (" + pes5Player.klubNarodak.ToLower() + ")\n";
                  break;
               }
            }
            // The bar advances once per option-file player, matched or not, and its Maximum is
            // that count, so it ends full.
            nahr.progressBar.Value += 1;
         }
         // Only the refresh and the log write are inside the try; an exception during matching is
         // not caught here.
         try
         {
            // Removes the empty brackets left when a player has no national team, so "barcelona
            // ()" becomes "barcelona".
            str = str.Replace(" ()", "");
            RefreshPlayerList(playerListView, e);
            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
            nahr.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.zapisSoubor(Application.StartupPath + @"\output\CSV_import.csv", str);
            textBox_InfoLabelVMenu.Text = userPlayers.ToString() + " player(s) recognised and imported ...";
         }
         catch (Exception ex)
         {
            nahr.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            MessageBox.Show(ex.Message);
         }
      }

      // import pro vybrany tym
      private void ImportTeamPlayersFromCsv(object sender, EventArgs e)
      {
         // The focused row's index is used directly as an index into _ListOfTeams, so both lists
         // need the same order.
         if (OfListView.FocusedItem == null)
         {
            MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
         }

         TeamPES selectedTeam = _ListOfTeams[OfListView.FocusedItem.Index];

         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         nahravani nahr = new nahravani(this);
         nahr.Owner = this;
         nahr.progressBar.Visible = true;
         nahr.progressBar.Value = nahr.progressBar.Minimum = 0;
         nahr.progressBar.Maximum = selectedTeam.seznamHracuArray2.Length;
         nahr.labelLoadInfo.Text = "Importing from CSV file ...";
         nahr.Show();
         Application.DoEvents();
         int userPlayers = 0;

         string strLog = "[OF] player name;club (international); << == ;[CSV];club (international)\n";  // for external log
         for (int i = 0; i < selectedTeam.seznamHracuArray2.Length; i++)
         {
            Application.DoEvents();

            // A zero id ends the squad, and ids after the first zero are not processed.
            if (selectedTeam.seznamHracuArray2[i] == 0)
            {
               break;
            }

            // Looks up the option-file player by id. The log prefix is written only once a player
            // is found, so an id that is absent from _ListOfPlayers leaves no row.
            for (int n = 0; n < _ListOfPlayers.Count; n++)
            {
               PlayerPES pes6Player = _ListOfPlayers[n];
               if (pes6Player.Id == selectedTeam.seznamHracuArray2[i])
               {
                  strLog += pes6Player.PlayerName + ";" + pes6Player.ClubName2.ToLower() + " (" + pes6Player.klubNarodak.ToLower() + "); << == ;";
                  // Uses the same three-mode name, nationality and age test as
                  // ImportPlayersFromCsv, including the position check that ends the search.
                  for (int k = 0; k < _ListOfPES6Players.Count; k++)
                  {
                     // searching through PES6 player list to find matching name
                     if ((((OdstranHacky(pes6Player.PlayerName.ToLower()) == OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()) && !checkBoxMatchByShirtName.Checked) ||
                        (OdstranHacky(pes6Player.ShirtName) == OdstranHacky(_ListOfPES6Players[k].ShirtName) && checkBoxMatchByShirtName.Checked)) &&
                        (comboBoxMatchMode.SelectedIndex == 0 && pes6Player.Nationality == _ListOfPES6Players[k].Nationality && (pes6Player.Age == _ListOfPES6Players[k].Age ||
                        pes6Player.Age == (_ListOfPES6Players[k].Age + 1) || pes6Player.Age == (_ListOfPES6Players[k].Age - 1)))) ||
                        (((OdstranHacky(pes6Player.PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower())) && !checkBoxMatchByShirtName.Checked) ||
                        (OdstranHacky(pes6Player.ShirtName).Contains(OdstranHacky(_ListOfPES6Players[k].ShirtName)) && checkBoxMatchByShirtName.Checked)) &&
                        (comboBoxMatchMode.SelectedIndex == 2 && pes6Player.Nationality == _ListOfPES6Players[k].Nationality && (pes6Player.Age == _ListOfPES6Players[k].Age || pes6Player.Age == (_ListOfPES6Players[k].Age + 1) ||
                        pes6Player.Age == (_ListOfPES6Players[k].Age - 1)))) || (((OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()).Contains(OdstranHacky(pes6Player.PlayerName.ToLower())) && !checkBoxMatchByShirtName.Checked) ||
                        (OdstranHacky(_ListOfPES6Players[k].ShirtName).Contains(OdstranHacky(pes6Player.ShirtName)) && checkBoxMatchByShirtName.Checked)) && (comboBoxMatchMode.SelectedIndex == 1 && pes6Player.Nationality == _ListOfPES6Players[k].Nationality) &&
                        (pes6Player.Age == _ListOfPES6Players[k].Age || pes6Player.Age == (_ListOfPES6Players[k].Age + 1) || pes6Player.Age == (_ListOfPES6Players[k].Age - 1))))
                     {
                        if (Nastaveni._CFG_pouzivejRegistrovanouPoziciProCSV && pes6Player.RegisteredPosition != _ListOfPES6Players[k].RegisteredPosition)
                        {
                           break;
                        }
                        PlayerPES pes5Player = _ListOfPES6Players[k];
                        if (checkBoxImportAll.Checked)
                           pes6Player.WritePlayerStats(pes5Player, PlayerImportType.CsvVse);
                        else
                           pes6Player.WritePlayerStats(pes5Player, PlayerImportType.CsvBezJmen);

                        userPlayers++;
                        strLog += pes5Player.PlayerName + ";" + pes5Player.ClubName2.ToLower() + " (" + pes5Player.klubNarodak.ToLower() + ")\n";
                        break;
                     }
                  }
               }
            }
            // When no CSV entry was appended, the row still ends with the marker and is completed
            // as NOT FOUND. This also happens after a break caused by a position mismatch.
            if (strLog.EndsWith("); << == ;")) strLog += "NOT FOUND\n";
         }

         try
         {
            strLog = strLog.Replace(" ()", "");
            RefreshPlayerList(playerListView, e);
            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
            nahr.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The log file is named after the team's selected-language name, passed through
            // OdstranHacky and upper-cased, for example CSV_import_<NAME>.csv.
            this.zapisSoubor(Application.StartupPath + @"\output\CSV_import_" + OdstranHacky(selectedTeam.Names[Nastaveni._CFG_zvolenyJazyk]).ToUpper() + ".csv", strLog);
            textBox_InfoLabelVMenu.Text = userPlayers.ToString() + " player(s) recognised and imported ...";
         }
         catch (Exception ex)
         {
            nahr.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            MessageBox.Show(ex.Message);
         }

      }

      private void ExportPossibleErrors(object sender, EventArgs e)
      {
         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         int errorCount = 0;
         List<string> lines = new List<string>();
         lines.Add("======================================================================");
         lines.Add("=== MORE CLUBS =======================================================");
         // A '+' in a club or national-team string is the separator that RelinkPlayersToTeams
         // inserts when a player is linked to more than one team of that kind.
         for (int i = 0; i < _ListOfPlayers.Count; i++)
         {
            if (_ListOfPlayers[i].ClubName2.Contains("+") || _ListOfPlayers[i].klubNarodak.Contains("+"))
            {
               errorCount++;
               lines.Add(_ListOfPlayers[i].PlayerName + ", " + _ListOfPlayers[i].ClubName2 + ", " + _ListOfPlayers[i].klubNarodak);
            }
         }
         lines.Add("======================================================================");

         try
         {
            // Writes the report next to the executable using the encoding in
            // Nastaveni.kodovaniSouboru. The cursor is restored after the try, whatever the
            // outcome.
            File.WriteAllLines(Application.StartupPath + "\\errors_OF.txt", lines.ToArray(), Nastaveni.kodovaniSouboru);
            textBox_InfoLabelVMenu.Text = errorCount.ToString() + " possible errors ...";
         }
         catch (Exception ex)
         {
            LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
            MessageBox.Show(ex.Message);
         }
         this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      private void RelinkPlayersToTeams()
      {
         // With no teams loaded, the method returns early and the existing player links are left
         // untouched.
         if (_ListOfTeams.Count <= 0) return;

         this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
         for (int i = 0; i < _ListOfPlayers.Count; i++)
         {
            Application.DoEvents();
            PlayerPES player = _ListOfPlayers[i];
            // Every link is cleared first, so a player no longer found in any squad ends with
            // empty names and both flags false.
            player.nalinkovanyNarodak = player.nalinkovanyTym = false;
            player.ClubName2 = player.klubNarodak = "";

            // Players with id 0 stay unlinked. This also keeps empty squad slots, which hold 0,
            // from being matched.
            if (player.Id == 0)
               continue;

            for (int t = 0; t < _ListOfTeams.Count; t++)
            {
               TeamPES team = _ListOfTeams[t];
               // Each player is checked against every slot of every team, so one player can
               // collect several teams.
               for (int n = 0; n < team.seznamHracuArray2.Length; n++)
               {
                  if (player.Id != team.seznamHracuArray2[n])
                     continue;

                  // National and classic teams fill klubNarodak, and all other team types fill
                  // ClubName2.
                  if (team.TeamType == TeamType.National || team.TeamType == TeamType.Classic)
                  {
                     // The first team found supplies the name and the shirt number at the same
                     // slot index n. Later teams are appended, so clubs A and B give "A + B",
                     // while the shirt number stays the first one.
                     if (player.klubNarodak == "")
                     {
                        player.klubNarodak = team.Names[Nastaveni._CFG_zvolenyJazyk];
                        player.klubCisloNaDresuNarodak = team.cislaNaDresech[n];
                     }
                     else
                        player.klubNarodak = player.klubNarodak + " + " + team.Names[Nastaveni._CFG_zvolenyJazyk];
                     player.nalinkovanyNarodak = true;
                  }
                  else
                  {
                     if (player.ClubName2 == "")
                     {
                        player.ClubName2 = team.Names[Nastaveni._CFG_zvolenyJazyk];
                        player.klubCisloNaDresu = team.cislaNaDresech[n];
                     }
                     else
                        player.ClubName2 = player.ClubName2 + " + " + team.Names[Nastaveni._CFG_zvolenyJazyk];
                     player.nalinkovanyTym = true;
                  }
               }
            }
         }
         this.Cursor = System.Windows.Forms.Cursors.Default;
      }

      /// <summary>
      /// On click or double click handler for Export button in "Import" TAB
      /// </summary>
      private void ExportCsv(object sender, EventArgs e)
      {
         // The dialog starts at the last used path, and Cesta_k_CSV is updated only when the user
         // confirms.
         csvSaveDialog.FileName = Cesta_k_CSV;
         csvSaveDialog.Title = "Enter name of CSV file ...";
         csvSaveDialog.Filter = edition.ToString() + " CSV file|*.csv|All files (*.*)|*.*";
         if (csvSaveDialog.ShowDialog() == DialogResult.OK)
         {
            Cesta_k_CSV = csvSaveDialog.FileName;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            nahravani nahr = new nahravani(this);
            nahr.Owner = this;
            nahr.Show();
            Application.DoEvents();

            // The separator is the first character of the combo box text. It is used for both the
            // heading line and every player line.
            char separator = comboBox_Setting_CSVoddelovac.Text[0];
            StringBuilder toSave = new StringBuilder();
            toSave.AppendLine(PlayerPES.GetCsvHeadingLine(separator));
            // One line per player, in list order, after the heading line.
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
               toSave.AppendLine(_ListOfPlayers[i].ExportToCSV(separator));
            }
            // finish
            try
            {
               File.WriteAllText(csvSaveDialog.FileName, toSave.ToString(), Nastaveni.kodovaniSouboru);
               textBox_InfoLabelVMenu.Text = "CSV file saved ...";
            }
            catch (Exception ex)
            {
               LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
               MessageBox.Show(ex.Message);
            }

            nahr.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;
         }
      }

      /// <summary>
      /// The sender decides which dialog title and filter are set and which text box receives the
      /// chosen path. buttonBrowseGeneral keeps the default dialog settings.
      /// </summary>
      private void BrowseFile(object sender, EventArgs e)
      {
         OpenFileDialog dialog = new OpenFileDialog();
         // Turning off AutoUpgradeEnabled keeps the dialog in the older Windows style.
         dialog.AutoUpgradeEnabled = false;
         if (sender == buttonBrowseFmScout)
         {
            dialog.FileName = Application.StartupPath + "\\fm\\fm_stats_small.csv";
            dialog.Title = "Select FM Genie Scout CSV File ...";
            dialog.Filter = "FM Scout CSV file|*.csv|All files|*.*";
         }
         else if (sender == buttonBrowsePesCsv)
         {
            dialog.Title = "Select PES Editor CSV File ...";
            dialog.Filter = "CSV file|*.csv|All files|*.*";
         }
         else if (sender == buttonBrowseXml)
         {
            dialog.Title = "Select XML file with changes definition ...";
            dialog.Filter = "XML file|*.xml|All files|*.*";
         }
         else if (sender == buttonBrowseBin)
         {
            dialog.Title = "Select unnamed_22.bin from dt03.img file ...";
            dialog.Filter = "BINARY file|*.bin|All files|*.*";
         }

         // A confirmed choice returns right after updating the matching field. Cancelling changes
         // only the XML path, which is then cleared and its Apply button disabled.
         if (dialog.ShowDialog() == DialogResult.OK)
         {
            if (sender == buttonBrowseGeneral)
            {
               commentaryTextBox.Text = dialog.FileName;
               commentaryTextBox.Enabled = true;
            }
            else if (sender == buttonBrowseFmScout)
            {
               commentaryPathTextBox.Text = dialog.FileName;
               commentaryPathTextBox.Enabled = true;
               // The FM scout file is loaded as soon as it is chosen.
               LoadFmCsv(dialog.FileName);
            }
            else if (sender == buttonBrowsePesCsv)
            {
               commentaryNameTextBox.Text = dialog.FileName;
               commentaryNameTextBox.Enabled = true;
               // The PES CSV file is loaded into the CSV player list right away, with true passed
               // as the second argument.
               LoadPlayersFromCsv(dialog.FileName, true);
            }
            else if (sender == buttonBrowseXml)
            {
               FilePathBox.Text = dialog.FileName;
               ApplyButton.Enabled = FilePathBox.Enabled = true;
            }
            else if (sender == buttonBrowseBin)
            {
               // The chosen file is the relink file that Open loads and Save writes, set only once
               // it has been read: the teams already loaded get its chants now.
               loadChantsRelinkFromFile(dialog.FileName);
               textBoxRelinkPath.Text = dialog.FileName;
               textBoxRelinkPath.Enabled = true;
               // Stores the path and turns the automatic load and save on, so both persist in
               // Nastaveni.
               Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = dialog.FileName;
               Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive = true;
            }
            return;
         }

         if (sender == buttonBrowseXml)
         {
            FilePathBox.Text = "";
            ApplyButton.Enabled = FilePathBox.Enabled = false;
         }
      }

      /// <summary>
      /// Each Clear button empties and disables its own path box. The relink button also clears the
      /// stored path in Nastaveni.
      /// </summary>
      private void ClearFilePath(object sender, EventArgs e)
      {
         if (sender == buttonClearGeneral)
         {
            commentaryTextBox.Text = "";
            commentaryTextBox.Enabled = false;
         }
         else if (sender == buttonClearFmScout)
         {
            commentaryPathTextBox.Text = "";
            commentaryPathTextBox.Enabled = false;
         }
         else if (sender == buttonClearPesCsv)
         {
            commentaryNameTextBox.Text = "";
            commentaryNameTextBox.Enabled = false;
         }
         else if (sender == buttonClearRelink)
         {
            Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
            textBoxRelinkPath.Text = string.Empty;
            textBoxRelinkPath.Enabled = false;
         }
      }

      #endregion
      #region >> OstatniFunkce >>

      private bool IsNonZero(int value)
      {
         if (value == 0)
            return false;
         else
            return true;
      }

      /// <summary>
      /// Maps true to 1 and false to 0.
      /// </summary>
      public static int bool2int(bool bolovskaHodnota)
      {
         if (bolovskaHodnota == true)
            return 1;
         else
            return 0;
      }

      /// <summary>
      /// The sender must be a TextBox, otherwise the cast throws.
      /// </summary>
      private void SelectTextOnClick(object sender, MouseEventArgs e)
      {
         ((TextBox)sender).SelectAll();
      }

      /// <summary>
      /// The input first goes through OdstranHacky, and then every character other than an ASCII
      /// letter, digit, dot, underscore or space becomes '_'. For example, "A-B/C" after
      /// OdstranHacky gives "A_B_C".
      /// </summary>
      public string RemoveSpecialChars(string input)
      {
         return Regex.Replace(MainWindow.OdstranHacky(input), "[^0-9a-zA-Z\\._ ]", "_");
      }

      #endregion
   }
}
