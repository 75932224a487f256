/*
 * Fills the main window's player list view from _ListOfPlayers according to the entry picked in
 * NationalTeamCombo, and switches the list between two sort orders. RefreshPlayerList picks a
 * branch by the combo text. Most branches first get a count, size a ListViewItem array from it,
 * then walk _ListOfPlayers again and fill the array with the matching players. The two duplicate
 * filters call CountDuplicatesByName or CountDuplicatesByAbilities, which set each player's
 * duplikatni flag and return how many were set, showing a nahravani progress window meanwhile.
 * Every row holds the same four columns: display name, Id, six-digit list index and nationality
 * number.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using editor.Data;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        #region PROMENNE

        #region Naplneni GridView z archivu
        /// <summary>
        /// Flags as duplikatni each player that shares PlayerName and Nationality with another
        /// record of a different Id, and returns how many were flagged; the same number is written
        /// to textBox_InfoLabelVMenu.
        /// </summary>
        private int CountDuplicatesByName()
        {
          // Count of flagged players; it stays at whatever was reached if an exception cuts the
          // scan short.
          int x = 0;
          using (nahravani nhr = new nahravani(this))
          {
            try
            {
              // The progress window is shown and given a chance to paint before the long scan
              // starts.
              nhr.Show();
              Application.DoEvents();
              nhr.progressBar.Visible = true;
              nhr.progressBar.Value = 0;
              nhr.progressBar.Minimum = 0;
              // The loop adds one per player, so the bar ends exactly at Maximum when the scan
              // completes.
              nhr.progressBar.Maximum = _ListOfPlayers.Count;
              nhr.labelLoadInfo.Text = "Looking for duplicated players ...";
              nhr.Refresh();

              int k, i;
              for (k = 0; k < _ListOfPlayers.Count; k++)
              {
                // Each flag is cleared before testing, so marks left by an earlier scan (by name
                // or by abilities) never leak into this result.
                _ListOfPlayers[k].duplikatni = false;

                // Compares player k against every player, itself included; the Id test is what
                // rules out self-matches, so two records with the same Id never count as each
                // other's duplicate, and empty names are never flagged.
                for (i = 0; i < _ListOfPlayers.Count; i++)
                  if ((_ListOfPlayers[k].PlayerName == _ListOfPlayers[i].PlayerName) &&
                      (_ListOfPlayers[k].Nationality == _ListOfPlayers[i].Nationality) &&
                      (_ListOfPlayers[k].Id != _ListOfPlayers[i].Id) &&
                      (_ListOfPlayers[k].PlayerName != ""))
                  {
                    _ListOfPlayers[k].duplikatni = true;
                    // The break stops at the first match, so each player counts once however many
                    // twins it has. Example: three records with the same name and nationality and
                    // Ids 1, 2, 3 give x = 3, one for each.
                    x++;
                    break;
                  }

                nhr.progressBar.Value += 1;
                // Pumping messages here keeps the progress window repainting during the quadratic
                // scan.
                Application.DoEvents();
              }
            }
            catch (Exception ex)
            {
              // Errors are logged under the current method's name and shown with the inner
              // exception; the method then still returns the partial count.
              LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

              System.Windows.Forms.MessageBox.Show(
                  "Exception: " + ex.Message + "\r\n" + ex.InnerException,
                  "Error",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
            finally
            {
              // The cursor is reset and the progress window closed whatever happened; the using
              // block then disposes it.
              this.Cursor = Cursors.Default;
              nhr.Close();
            }
          }

          // Both branches return x unchanged; they differ only in the status text.
          if (x > 0)
          {
            textBox_InfoLabelVMenu.Text = x + " possible duplicates";
            return x;
          }
          else
          {
            textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
            return x;
          }
        }
        /// <summary>
        /// Same scan, progress window and result handling as CountDuplicatesByName, but a match
        /// needs every listed ability, position field and RegisteredPosition to be equal. Name and
        /// nationality only take part through the filter on player k's name.
        /// </summary>
        private int CountDuplicatesByAbilities()
        {
          int x = 0;
          using (nahravani nhr = new nahravani(this))
          {
            try
            {
              nhr.Show();
              Application.DoEvents();
              nhr.progressBar.Visible = true;
              nhr.progressBar.Value = 0;
              nhr.progressBar.Minimum = 0;
              nhr.progressBar.Maximum = _ListOfPlayers.Count;
              nhr.labelLoadInfo.Text = "Looking for duplicated players ...";
              nhr.Refresh();

              int k, i;
              for (k = 0; k < _ListOfPlayers.Count; k++)
              {
                // Cleared first for the same reason as in the name scan, since both scans share
                // the duplikatni flag.
                _ListOfPlayers[k].duplikatni = false;

                // Player k is skipped when its name is empty or starts with "player" in any letter
                // case, e.g. "Player 12"; player i's name is not checked, so such a record can
                // still be the twin that gets another player flagged.
                for (i = 0; i < _ListOfPlayers.Count; i++)
                  if ((_ListOfPlayers[k].AttackAwareness == _ListOfPlayers[i].AttackAwareness) &&
                      (_ListOfPlayers[k].DefenceAwareness == _ListOfPlayers[i].DefenceAwareness) &&
                      (_ListOfPlayers[k].ExplosivePower == _ListOfPlayers[i].ExplosivePower) &&
                      (_ListOfPlayers[k].Attack == _ListOfPlayers[i].Attack) &&
                      (_ListOfPlayers[k].BodyBalance == _ListOfPlayers[i].BodyBalance) &&
                      (_ListOfPlayers[k].Condition == _ListOfPlayers[i].Condition) &&
                      (_ListOfPlayers[k].Defence == _ListOfPlayers[i].Defence) &&
                      (_ListOfPlayers[k].DribbleAccuracy == _ListOfPlayers[i].DribbleAccuracy) &&
                      (_ListOfPlayers[k].DribbleSpeed == _ListOfPlayers[i].DribbleSpeed) &&
                      (_ListOfPlayers[k].PlaceKicking == _ListOfPlayers[i].PlaceKicking) &&
                      (_ListOfPlayers[k].Jump == _ListOfPlayers[i].Jump) &&
                      (_ListOfPlayers[k].LongPassAccuracy == _ListOfPlayers[i].LongPassAccuracy) &&
                      (_ListOfPlayers[k].LongPassSpeed == _ListOfPlayers[i].LongPassSpeed) &&
                      (_ListOfPlayers[k].Tenacity == _ListOfPlayers[i].Tenacity) &&
                      (_ListOfPlayers[k].Responsiveness == _ListOfPlayers[i].Responsiveness) &&
                      (_ListOfPlayers[k].ShortPassAccuracy == _ListOfPlayers[i].ShortPassAccuracy) &&
                      (_ListOfPlayers[k].ShortPassSpeed == _ListOfPlayers[i].ShortPassSpeed) &&
                      (_ListOfPlayers[k].ShotAccuracy == _ListOfPlayers[i].ShotAccuracy) &&
                      (_ListOfPlayers[k].KickingPower == _ListOfPlayers[i].KickingPower) &&
                      (_ListOfPlayers[k].Stamina == _ListOfPlayers[i].Stamina) &&
                      (_ListOfPlayers[k].Swerve == _ListOfPlayers[i].Swerve) &&
                      (_ListOfPlayers[k].Teamwork == _ListOfPlayers[i].Teamwork) &&
                      (_ListOfPlayers[k].BallControl == _ListOfPlayers[i].BallControl) &&
                      (_ListOfPlayers[k].TopSpeed == _ListOfPlayers[i].TopSpeed) &&
                      (_ListOfPlayers[k].CF == _ListOfPlayers[i].CF) &&
                      (_ListOfPlayers[k].SS == _ListOfPlayers[i].SS) &&
                      (_ListOfPlayers[k].LWF == _ListOfPlayers[i].LWF) &&
                      (_ListOfPlayers[k].AM == _ListOfPlayers[i].AM) &&
                      (_ListOfPlayers[k].CMF == _ListOfPlayers[i].CMF) &&
                      (_ListOfPlayers[k].DMF == _ListOfPlayers[i].DMF) &&
                      (_ListOfPlayers[k].LMF == _ListOfPlayers[i].LMF) &&
                      (_ListOfPlayers[k].LB == _ListOfPlayers[i].LB) &&
                      (_ListOfPlayers[k].CB == _ListOfPlayers[i].CB) &&
                      (_ListOfPlayers[k].SWP == _ListOfPlayers[i].SWP) &&
                      (_ListOfPlayers[k].GK == _ListOfPlayers[i].GK) &&
                      (_ListOfPlayers[k].RegisteredPosition == _ListOfPlayers[i].RegisteredPosition) &&
                      (_ListOfPlayers[k].Id != _ListOfPlayers[i].Id) &&
                      (!_ListOfPlayers[k].PlayerName.ToLower().StartsWith("player")) &&
                      (_ListOfPlayers[k].PlayerName != ""))
                  {
                    _ListOfPlayers[k].duplikatni = true;
                    x++;
                    break;
                  }

                // One step per outer player, matching Maximum set from _ListOfPlayers.Count.
                nhr.progressBar.Value += 1;
                Application.DoEvents();
              }
            }
            catch (Exception ex)
            {
              LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

              System.Windows.Forms.MessageBox.Show(
                  "Exception: " + ex.Message + "\r\n" + ex.InnerException,
                  "Error",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
            }
            finally
            {
              this.Cursor = Cursors.Default;
              nhr.Close();
            }
          }

          if (x > 0)
          {
            textBox_InfoLabelVMenu.Text = x + " possible duplicates";
            return x;
          }
          else
          {
            textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
            return x;
          }
        }

        #endregion Naplneni GridView z archivu
        #endregion PROMENNE

        #region UDALOSTI

        #region Razeni All Players
        // Setrideni v All Players podle jmena
        private void OnSortButtonClick(object sender, EventArgs e)
        {
          // AbecedniRazeni holds the current mode: 0 means the next click sorts by column 0 (the
          // display name), 1 means it sorts by column 2.
          if (this.AbecedniRazeni == 0)
          {
            // A new comparer is assigned on each click and Sort is called explicitly to reorder
            // the current items.
            this.playerListView.ListViewItemSorter = new ListViewItemComparer(0);
            this.playerListView.Sort();
            this.AbecedniRazeni = 1;
            applyButton2.ImageIndex = 7;
          }
          else
          {
            // Column 2 holds the list index padded to six digits, so text order there follows list
            // order, e.g. "000009" before "000010".
            this.playerListView.ListViewItemSorter = new ListViewItemComparer(2);
            this.playerListView.Sort();
            this.AbecedniRazeni = 0;
            // The button image swaps with the mode so it reflects what the next click will do.
            applyButton2.ImageIndex = 8;
          }
        }
        #endregion Razeni All Players

        #region Vyber z comba
        /// <summary>
        /// Rebuilds playerListView from scratch for the filter named in NationalTeamCombo.Text; any
        /// text that matches no special entry is treated as a nationality choice.
        /// </summary>
        private void RefreshPlayerList(object sender, EventArgs e)
        {
          playerListView.Items.Clear();
          // BeginUpdate here is paired with the single EndUpdate at the end of the method, which
          // every branch reaches.
          playerListView.BeginUpdate();
          // Duplikovani
          if (NationalTeamCombo.Text == "Duplicated?")
          {
            // The array below is sized from this count, and it equals the number of players whose
            // duplikatni flag the scan left set, so the fill loop fills each slot exactly once.
            int pocetNalez = CountDuplicatesByName();
            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetNalez];

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              if (player.duplikatni)
              {
                items[y] = new ListViewItem();
                // A record with an empty name gets a placeholder built from its Id, e.g.
                // "<edited_42>" when PlayerType is "Edited", otherwise "<unnamed_42>".
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                // The index column records where the player sits in _ListOfPlayers; the "000000"
                // format keeps it six digits wide, e.g. index 37 becomes "000037".
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          
          // Duplikovani hodnoty
          else if (NationalTeamCombo.Text == "Duplicated? (by abilities)")
          {
            // Uses the abilities scan; it rewrites every duplikatni flag, so the rows below show
            // only this scan's result.
            int pocetNalez = CountDuplicatesByAbilities();
            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetNalez];

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              if (player.duplikatni)
              {
                items[y] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          
          // Mladez
          else if (NationalTeamCombo.Text == "ML Young")
          {
            // The array length comes from PocetMladychNarodaku, and the loop fills one slot per
            // player whose PlayerType is "ML Youth", so the two must count the same players.
            int pocetMladezi = PocetMladychNarodaku();
            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetMladezi];

            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              if (player.PlayerType == "ML Youth")
              {
                items[y] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          
          // Free playeri
          else if (NationalTeamCombo.Text == "Free Players (with national)")
          {
            // The filter below reads nalinkovanyTym and nalinkovanyNarodak, so
            // RelinkPlayersToTeams runs first, ahead of both the count and the fill loop.
            RelinkPlayersToTeams();

            // Pocet freeplayeru
            int pocetFree = PocetVolnychHracu();

            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetFree];
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              // Keeps players of any type other than the four listed that have no team link but do
              // have a national-team link; the count from PocetVolnychHracu sizes the array.
              if (player.PlayerType != "ML Youth" &&
                  player.PlayerType != "ML Default" &&
                  player.PlayerType != "Team staff" &&
                  player.PlayerType != "Unusable" &&
                  !player.nalinkovanyTym &&
                  player.nalinkovanyNarodak)
              {
                items[y] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          else if (NationalTeamCombo.Text == "Free Agents")
          {
            // Run before the count and the loop for the same reason as in the previous branch.
            RelinkPlayersToTeams();

            int pocetFree2 = PocetVolnychHracu2();

            int y2 = 0;
            ListViewItem[] items = new ListViewItem[pocetFree2];
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              // Same type exclusions as above, but a player qualifies only when linked to neither
              // a team nor a national team.
              if (player.PlayerType != "ML Youth" &&
                  player.PlayerType != "ML Default" &&
                  player.PlayerType != "Team staff" &&
                  player.PlayerType != "Unusable" &&
                  !player.nalinkovanyNarodak &&
                  !player.nalinkovanyTym)
              {
                items[y2] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y2].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y2].Text = "<edited_" + player.Id + ">";
                  else
                    items[y2].Text = "<unnamed_" + player.Id + ">";
                items[y2].SubItems.Add(player.Id.ToString());
                items[y2].SubItems.Add(i.ToString("000000"));
                items[y2].SubItems.Add(player.Nationality.ToString());
                y2++;
              }
            }

            playerListView.Items.AddRange(items);
          }
          else if (NationalTeamCombo.Text == "Free Players (czech)")
          {
            RelinkPlayersToTeams();

            // Counts free players of the single nationality given by Hodnoty.NARODNOST_INDEX_CZE;
            // the loop below must select the same players to fill the array.
            int pocetFree = PocetVolnychHracuNarodnosti(Hodnoty.NARODNOST_INDEX_CZE);
            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetFree];
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];

              // Here only three types are excluded, and the player must have neither link and a
              // Nationality equal to that constant.
              if (player.PlayerType != "ML Youth" &&
                  player.PlayerType != "ML Default" &&
                  player.PlayerType != "Team staff" &&
                  !player.nalinkovanyNarodak &&
                  !player.nalinkovanyTym &&
                  player.Nationality == Hodnoty.NARODNOST_INDEX_CZE)
              {
                items[y] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          else if (NationalTeamCombo.Text == "Free Players (slovak)")
          {
            RelinkPlayersToTeams();

            // Same pattern as the previous branch, with the nationality constant
            // Hodnoty.NARODNOST_INDEX_SVK.
            int pocetFree = PocetVolnychHracuNarodnosti(Hodnoty.NARODNOST_INDEX_SVK);
            int y = 0;
            ListViewItem[] items = new ListViewItem[pocetFree];
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];

              if (player.PlayerType != "ML Youth" &&
                  player.PlayerType != "ML Default" &&
                  player.PlayerType != "Team staff" &&
                  !player.nalinkovanyNarodak &&
                  !player.nalinkovanyTym &&
                  player.Nationality == Hodnoty.NARODNOST_INDEX_SVK)
              {
                items[y] = new ListViewItem();
                if (player.PlayerName.Length > 0)
                  items[y].Text = player.PlayerName;
                else
                  if (player.PlayerType == "Edited")
                    items[y].Text = "<edited_" + player.Id + ">";
                  else
                    items[y].Text = "<unnamed_" + player.Id + ">";
                items[y].SubItems.Add(player.Id.ToString());
                items[y].SubItems.Add(i.ToString("000000"));
                items[y].SubItems.Add(player.Nationality.ToString());
                y++;
              }
            }
            playerListView.Items.AddRange(items);
          }
          
          // Team Staff
          else if (NationalTeamCombo.Text == "Team Staff")
          {
            // Only this branch uses the progress window while listing; it is closed in finally and
            // disposed by the using block.
            using (nahravani nhr = new nahravani(this))
            {
              try
              {
                // The window is refreshed but not shown here, so its bar only becomes visible if
                // the window is shown some other way.
                Application.DoEvents();
                nhr.progressBar.Visible = true;
                nhr.progressBar.Value = 0;
                nhr.progressBar.Minimum = 0;
                nhr.progressBar.Maximum = _ListOfPlayers.Count;
                nhr.labelLoadInfo.Text = "Looking for Team staffs ...";
                nhr.Refresh();

                // Pocet Team staffs
                int pocetStaff = PocetTeamStaffs();

                int y = 0;
                ListViewItem[] items = new ListViewItem[pocetStaff];
                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                  PlayerPES player = _ListOfPlayers[i];
                  if (player.PlayerType == "Team staff")
                  {
                    items[y] = new ListViewItem();
                    if (player.PlayerName.Length > 0)
                      items[y].Text = player.PlayerName;
                    else
                      if (player.PlayerType == "Edited")
                        items[y].Text = "<edited_" + player.Id + ">";
                      else
                        items[y].Text = "<unnamed_" + player.Id + ">";
                    items[y].SubItems.Add(player.Id.ToString());
                    items[y].SubItems.Add(i.ToString("000000"));
                    items[y].SubItems.Add(player.Nationality.ToString());
                    y++;
                  }
                  // Advanced for every player, matching or not, so the bar reaches Maximum at the
                  // end of the loop.
                  nhr.progressBar.Value += 1;
                  Application.DoEvents();
                }
                playerListView.Items.AddRange(items);
              }
              catch (Exception ex)
              {
                // A failure is logged and reported; rows built so far are not added, because
                // AddRange only runs after the loop.
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

                System.Windows.Forms.MessageBox.Show(
                    "Exception: " + ex.Message + "\r\n" + ex.InnerException,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
              }
              finally
              {
                this.Cursor = Cursors.Default;
                nhr.Close();
              }
            }
          }
          
          // Vsichni hraci
          else if (NationalTeamCombo.Text == "ALL PLAYERS")
          {
            // Every player gets a row, so the array is indexed directly by list position and needs
            // no separate counter.
            ListViewItem[] items = new ListViewItem[_ListOfPlayers.Count];
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              items[i] = new ListViewItem();

              PlayerPES player = _ListOfPlayers[i];

              // Empty names get the same Id-based placeholder as in the other branches; the three
              // subitems are the same in both cases.
              if (player.PlayerName == "")
              {
                if (player.PlayerType == "Edited")
                  items[i].Text = "<edited_" + player.Id + ">";
                else
                  items[i].Text = "<unnamed_" + player.Id + ">";

                items[i].SubItems.Add(player.Id.ToString());
                items[i].SubItems.Add(i.ToString("000000"));
                items[i].SubItems.Add(player.Nationality.ToString());
              }
              else
              {
                items[i].Text = player.PlayerName;
                items[i].SubItems.Add(player.Id.ToString());
                items[i].SubItems.Add(i.ToString("000000"));
                items[i].SubItems.Add(player.Nationality.ToString());
              }
            }

            playerListView.Items.AddRange(items);
          }
          
          // Vyber podle narodnosti
          else
          {
            // Rows are added one at a time here, since no count is computed beforehand.
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
              PlayerPES player = _ListOfPlayers[i];
              // SelectedIndex is compared directly with the nationality number, so this works only
              // while the combo's item order matches the nationality numbering.
              if (player.Nationality == NationalTeamCombo.SelectedIndex)
              {
                if (player.PlayerName == "")
                  if (player.PlayerType == "Edited")
                    playerListView.Items.Add(new ListViewItem(new string[] {"<edited_" + player.Id + ">", player.Id.ToString(), i.ToString("000000"), player.Nationality.ToString()}));
                  else
                    playerListView.Items.Add(new ListViewItem(new string[] { "<unnamed_" + player.Id + ">", player.Id.ToString(), i.ToString("000000"), player.Nationality.ToString() }));
                else
                  playerListView.Items.Add(new ListViewItem(new string[] { player.PlayerName, player.Id.ToString(), i.ToString("000000"), player.Nationality.ToString() }));
              }
            }
          }
          // Ends the update begun at the top, letting the list view repaint once with all new
          // rows.
          playerListView.EndUpdate();
        }
        #endregion Vyber z comba
        #endregion UDALOSTI
    }
}
