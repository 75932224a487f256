/*
 * Holds the MainWindow handlers behind team, player, stadium, league, kit and settings controls,
 * all working on the shared in-memory lists _ListOfPlayers, _ListOfTeams, _ListOfStadiums and
 * _ListOfLeagues. Most team handlers choose a team from one of two combo boxes by testing the
 * clicked menu item's Name. They then walk that team's seznamHracuArray2, where a nonzero entry is
 * a player Id, and resolve each Id with a linear search over _ListOfPlayers. After an edit they
 * call RefreshTeamLists so every view showing the changed team is rebuilt. Other handlers store
 * choices in static Nastaveni fields, write text reports through zapisSoubor or open modal
 * dialogs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;

using editor.Data;
using editor.Forms;
using Contracts;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
    {
        /// <summary>
        /// Fills up to pocetHracu empty slots of tym in two passes and returns how many were
        /// filled. The first pass looks only for eligible players whose name starts with "2x" or
        /// "*fake*" (case-insensitive) or ends with "^2". The second pass makes pocetHracu minus
        /// the first pass's count further attempts and accepts any eligible player. A player is
        /// eligible when both nalinkovanyNarodak and nalinkovanyTym are false, the Id is positive
        /// and the player is not already in the team. Example: pocetHracu 3 and one name-matching
        /// player found gives the second pass i = 1 and 2, so two more attempts are made.
        /// </summary>
        private int FillEmptyTeamSlots(TeamPES tym, int pocetHracu, bool odzadu)
        {
            int pridano = 0;
            // Each attempt fills at most one slot, the first empty one. An attempt that finds no
            // candidate still uses up one of the pocetHracu attempts.
            for (int i = 0; i < pocetHracu; i++)
            {
                for (int x = 0; x < tym.seznamHracuArray2.Length; x++)
                {
                    // A zero Id marks an empty slot. Any other value is a player Id, which
                    // JeHracVTymu compares against.
                    if (tym.seznamHracuArray2[x] == 0)
                    {
                        if (!odzadu)
                        {
                            // In forward order the scan starts at index 0, so the lowest-indexed
                            // eligible player in _ListOfPlayers is chosen.
                            for (int l = 0; l < _ListOfPlayers.Count; l++)
                            {
                                // JeHracVTymu rescans the whole slot array for every candidate.
                                // This keeps the same player from being put into two slots,
                                // including slots filled earlier in this same call.
                                if (!_ListOfPlayers[l].nalinkovanyNarodak && !_ListOfPlayers[l].nalinkovanyTym && _ListOfPlayers[l].Id > 0 && !JeHracVTymu(tym, _ListOfPlayers[l]))
                                {
                                    if (_ListOfPlayers[l].PlayerName.ToLower().StartsWith("2x") || _ListOfPlayers[l].PlayerName.ToLower().StartsWith("*fake*") || _ListOfPlayers[l].PlayerName.EndsWith("^2"))
                                    {
                                        tym.seznamHracuArray2[x] = _ListOfPlayers[l].Id;
                                        pridano++;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In backward order IsTeldarix() skips the last 160 entries. With 1000
                            // players the scan starts at index 839 instead of 999. The loop stops
                            // at l > 0, so index 0 is never a candidate in this direction.
                            int pocetHraczuProTeldarix = IsTeldarix() ? _ListOfPlayers.Count - 161 : _ListOfPlayers.Count - 1;
                            for (int l = pocetHraczuProTeldarix; l > 0; l--)
                            {
                                if (!_ListOfPlayers[l].nalinkovanyNarodak && !_ListOfPlayers[l].nalinkovanyTym && _ListOfPlayers[l].Id > 0 && !JeHracVTymu(tym, _ListOfPlayers[l]))
                                {
                                    if (_ListOfPlayers[l].PlayerName.ToLower().StartsWith("2x") || _ListOfPlayers[l].PlayerName.ToLower().StartsWith("*fake*") || _ListOfPlayers[l].PlayerName.EndsWith("^2"))
                                    {
                                        tym.seznamHracuArray2[x] = _ListOfPlayers[l].Id;
                                        pridano++;
                                        break;
                                    }
                                }
                            }
                        }
                        // This break leaves the slot loop as soon as the first empty slot has been
                        // handled, whether it was filled or not. Later empty slots are not tried
                        // in the same attempt, so a failed search cannot fill several slots at
                        // once.
                        break;
                    }
                }
            }

            // The second pass starts at pridano, so the two passes together never make more than
            // pocetHracu attempts.
            for (int i = pridano; i < pocetHracu; i++)
            {
                for (int x = 0; x < tym.seznamHracuArray2.Length; x++)
                {
                    if (tym.seznamHracuArray2[x] == 0)
                    {
                        if (!odzadu)
                        {
                            // The player search has no name test here, so this pass accepts the
                            // first eligible player in list order.
                            for (int l = 0; l < _ListOfPlayers.Count; l++)
                            {
                                if (!_ListOfPlayers[l].nalinkovanyNarodak && !_ListOfPlayers[l].nalinkovanyTym && _ListOfPlayers[l].Id > 0 && !JeHracVTymu(tym, _ListOfPlayers[l]))
                                {
                                    tym.seznamHracuArray2[x] = _ListOfPlayers[l].Id;
                                    pridano++;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // This computes the same backward start index as the first pass, so
                            // both passes skip the same tail entries when IsTeldarix() is true.
                            int pocetHraczuProTeldarix = IsTeldarix() ? _ListOfPlayers.Count - 161 : _ListOfPlayers.Count - 1;
                            for (int l = pocetHraczuProTeldarix; l > 0; l--)
                            {
                                if (!_ListOfPlayers[l].nalinkovanyNarodak && !_ListOfPlayers[l].nalinkovanyTym && _ListOfPlayers[l].Id > 0 && !JeHracVTymu(tym, _ListOfPlayers[l]))
                                {
                                    tym.seznamHracuArray2[x] = _ListOfPlayers[l].Id;
                                    pridano++;
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }

            ObsoleteStub();
            // The count includes only slots that were actually filled, so it can be lower than
            // pocetHracu when eligible players run out or the team has no empty slots.
            return pridano;
        }

        /// <summary>
        /// Linear search over every slot of the team for the player's Id. Callers pass only players
        /// with a positive Id, so a player can never match an empty zero slot.
        /// </summary>
        private bool JeHracVTymu(TeamPES tym, PlayerPES hrac)
        {
            for (int k = 0; k < tym.seznamHracuArray2.Length; k++)
                if (tym.seznamHracuArray2[k] == hrac.Id) return true;
            return false;
        }

        /// <summary>
        /// A menu item whose Name contains "tym2toolstripmenuitem" works on teamComboBox's team and
        /// refreshes Tym2. Any other item works on RightTeamComboBox's team and refreshes Tym1. The
        /// Name cast throws if the sender is not a ToolStripMenuItem.
        /// </summary>
        private void OnAddPlayersClicked(object sender, EventArgs e)
        {
            int indexTymu = -1;
            RefreshTeamType kTemuSeRefreshit = RefreshTeamType.Tym1;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                indexTymu = teamComboBox.SelectedIndex;
                kTemuSeRefreshit = RefreshTeamType.Tym2;
            }
            else
                indexTymu = RightTeamComboBox.SelectedIndex;

            // Items whose Name contains "backwardorder" request the reverse fill order.
            bool odzadu = ((ToolStripMenuItem)sender).Name.ToLower().Contains("backwardorder");
            // The range check also covers a combo box with no selection (SelectedIndex -1), in
            // which case nothing happens and no message appears.
            if (indexTymu >= 0 && indexTymu < _ListOfTeams.Count)
            {
                int pocet = pridejHraceDoTymu(_ListOfTeams[indexTymu], odzadu);
                RefreshTeamLists(kTemuSeRefreshit);
                MessageBox.Show(pocet + " player(s) were added ...", "Players added", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds views by calling comboBoxTimy_SelectedIndexChanged directly with the combo box
        /// as sender, as if the selection had just changed.
        /// </summary>
        private void RefreshTeamLists(RefreshTeamType kTemuSeRefreshit)
        {
            switch (kTemuSeRefreshit)
            {
                default:
                    break;
                // When both combo boxes show the same team, the other list is refreshed too,
                // because both display the same edited TeamPES object.
                case RefreshTeamType.Tym1:
                    comboBoxTimy_SelectedIndexChanged(RightTeamComboBox, EventArgs.Empty);
                    if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                        comboBoxTimy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                    break;
                case RefreshTeamType.Tym2:
                    comboBoxTimy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                    if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                        comboBoxTimy_SelectedIndexChanged(RightTeamComboBox, EventArgs.Empty);
                    break;
                case RefreshTeamType.Oba:
                    comboBoxTimy_SelectedIndexChanged(RightTeamComboBox, EventArgs.Empty);
                    comboBoxTimy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                    break;
                // Refreshes the main player list through RefreshPlayerList as well as both team
                // lists. This case is for changes to player data and not only to team membership.
                case RefreshTeamType.VseVcetneHlavnihoListu:
                    RefreshPlayerList(FilterComboBox, EventArgs.Empty);
                    comboBoxTimy_SelectedIndexChanged(RightTeamComboBox, EventArgs.Empty);
                    comboBoxTimy_SelectedIndexChanged(teamComboBox, EventArgs.Empty);
                    break;
                case RefreshTeamType.HlavniList:
                    RefreshPlayerList(FilterComboBox, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Uses the same menu-name test as OnAddPlayersClicked to pick the team. smazHracuZTymu
        /// returns the removed players' names as one string, and an empty string means nothing was
        /// removed.
        /// </summary>
        private void OnRemovePlayersClicked(object sender, EventArgs e)
        {
            int indexTymu = -1;
            RefreshTeamType kTemuSeRefreshit = RefreshTeamType.Tym1;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                indexTymu = teamComboBox.SelectedIndex;
                kTemuSeRefreshit = RefreshTeamType.Tym2;
            }
            else
                indexTymu = RightTeamComboBox.SelectedIndex;

            if (indexTymu >= 0 && indexTymu < _ListOfTeams.Count)
            {
                string odstraneni = smazHracuZTymu(_ListOfTeams[indexTymu]);
                // The lists are refreshed before the message box, so the views are already current
                // while the message is shown.
                RefreshTeamLists(kTemuSeRefreshit);
                if (odstraneni.Length > 0)
                {
                    MessageBox.Show("Player(s):\n\n" + odstraneni + "\n\n were removed ...", "Players removed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ObsoleteStub();
                }
                else
                    MessageBox.Show("No player linked to the national team found.", "No player to remove", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void HandleNoAction(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Throws FileNotFoundException with no message or file name when cesta does not exist, and
        /// does nothing otherwise.
        /// </summary>
        private void EnsureFileExists(string cesta)
        {
            if (!File.Exists(cesta)) throw new System.IO.FileNotFoundException();
        }

        /// <summary>
        /// Compares every player with the player returned by NajdiHraceProSrovnani and writes one
        /// tab-separated line per player to output\chytryImport.txt under the startup folder. OK
        /// means the names match ignoring case. ZMENA means the names differ but RegisteredPosition
        /// and Nationality match. JINE covers every other case.
        /// </summary>
        private void ExportSmartImportReport(object sender, EventArgs e)
        {
            PlayerPES turecHrac;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                turecHrac = NajdiHraceProSrovnani(_ListOfPlayers[i]);
                if (_ListOfPlayers[i].PlayerName.ToLower() == turecHrac.PlayerName.ToLower())
                    sb.AppendLine(string.Format("{0}\t{1}\t{2}", "OK", _ListOfPlayers[i].PlayerName, turecHrac.PlayerName));
                else if (_ListOfPlayers[i].PlayerName.ToLower() != turecHrac.PlayerName.ToLower() && _ListOfPlayers[i].RegisteredPosition == turecHrac.RegisteredPosition && _ListOfPlayers[i].Nationality == turecHrac.Nationality)
                {
                    // Besides reporting the change, this branch overwrites PlayerName and
                    // ShirtName with the matched player's values, so running the export also edits
                    // the loaded data.
                    sb.AppendLine(string.Format("{0}\t{1}\t{2}", "ZMENA", _ListOfPlayers[i].PlayerName, turecHrac.PlayerName));
                    _ListOfPlayers[i].PlayerName = turecHrac.PlayerName;
                    _ListOfPlayers[i].ShirtName = turecHrac.ShirtName;
                }
                else
                    sb.AppendLine(string.Format("{0}\t{1}\t{2}", "JINE", _ListOfPlayers[i].PlayerName, turecHrac.PlayerName));
            }

            zapisSoubor(System.Windows.Forms.Application.StartupPath + @"\output\chytryImport.txt", sb.ToString());
        }

        /// <summary>
        /// Prepends or appends the text entered in the dialog to the PlayerName of every player in
        /// the chosen team. A menu Name containing "addsuffixtym" appends and any other Name
        /// prepends. Example: body " X" turns "AB" into "AB X". ShirtName is not changed.
        /// </summary>
        private void OnAddTextToPlayerNamesClicked(object sender, EventArgs e)
        {
            int indexTymu = -1;
            RefreshTeamType kTemuSeRefreshit = RefreshTeamType.Tym1;
            bool doZadu = ((ToolStripMenuItem)sender).Name.ToLower().Contains("addsuffixtym");
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                indexTymu = teamComboBox.SelectedIndex; ;
                kTemuSeRefreshit = RefreshTeamType.Tym2;
            }
            else
                indexTymu = RightTeamComboBox.SelectedIndex;

            if (indexTymu >= 0 && indexTymu < _ListOfTeams.Count)
            {
                BaseInput si = new BaseInput(BaseInput.ValueType.Text);
                si.AcceptButtonText = "Append";
                if (si.ShowDialog(this) == DialogResult.OK)
                {
                    string body = (string)si.GetValue();
                    TeamPES _zvolenyTym = _ListOfTeams[indexTymu];
                    for (int i = 0; i < _zvolenyTym.seznamHracuArray2.Length; i++)
                    {
                        if (_zvolenyTym.seznamHracuArray2[i] != 0)
                        {
                            // Only the first player with a matching Id is renamed, because of the
                            // break.
                            for (int x = 0; x < _ListOfPlayers.Count; x++)
                            {
                                if (_ListOfPlayers[x].Id == _zvolenyTym.seznamHracuArray2[i])
                                {
                                    if (doZadu)
                                    {
                                        _ListOfPlayers[x].PlayerName = _ListOfPlayers[x].PlayerName + body;
                                        break;
                                    }
                                    else
                                    {
                                        _ListOfPlayers[x].PlayerName = body + _ListOfPlayers[x].PlayerName;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The refresh runs even when the dialog is cancelled.
                RefreshTeamLists(kTemuSeRefreshit);
            }
        }
        /// <summary>
        /// Removes the entered text from the end of each team player's name when the menu Name
        /// contains "removesuffixtym", and otherwise from the start. A name is changed only when it
        /// actually ends or starts with that text. Example: suffix "(L)" on "AB (L)" leaves "AB "
        /// and TrimEnd gives "AB".
        /// </summary>
        private void OnRemoveTextFromPlayerNamesClicked(object sender, EventArgs e)
        {
            int indexTymu = -1;
            RefreshTeamType kTemuSeRefreshit = RefreshTeamType.Tym1;
            bool doZadu = ((ToolStripMenuItem)sender).Name.ToLower().Contains("removesuffixtym");
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                indexTymu = teamComboBox.SelectedIndex; ;
                kTemuSeRefreshit = RefreshTeamType.Tym2;
            }
            else
                indexTymu = RightTeamComboBox.SelectedIndex;

            if (indexTymu >= 0 && indexTymu < _ListOfTeams.Count)
            {
                BaseInput si = new BaseInput(BaseInput.ValueType.Text);
                si.AcceptButtonText = "Remove";
                if (si.ShowDialog(this) == DialogResult.OK)
                {
                    string body = (string)si.GetValue();
                    TeamPES _zvolenyTym = _ListOfTeams[indexTymu];
                    for (int i = 0; i < _zvolenyTym.seznamHracuArray2.Length; i++)
                    {
                        if (_zvolenyTym.seznamHracuArray2[i] != 0)
                        {
                            for (int x = 0; x < _ListOfPlayers.Count; x++)
                            {
                                if (_ListOfPlayers[x].Id == _zvolenyTym.seznamHracuArray2[i])
                                {
                                    if (doZadu)
                                    {
                                        // After the cut, whitespace is trimmed only on the side
                                        // where the text was removed.
                                        if (_ListOfPlayers[x].PlayerName.EndsWith(body))
                                            _ListOfPlayers[x].PlayerName = _ListOfPlayers[x].PlayerName.Substring(0, _ListOfPlayers[x].PlayerName.Length - body.Length).TrimEnd();
                                        break;
                                    }
                                    else
                                    {
                                        if (_ListOfPlayers[x].PlayerName.StartsWith(body))
                                            _ListOfPlayers[x].PlayerName = _ListOfPlayers[x].PlayerName.Substring(body.Length, _ListOfPlayers[x].PlayerName.Length - body.Length).TrimStart();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                RefreshTeamLists(kTemuSeRefreshit);
            }
        }

        /// <summary>
        /// Shifts all abilities of every player in the chosen team by
        /// Nastaveni._CFG_defaultAdjustValue. The shift is positive when the menu Name contains
        /// "increase" and negative otherwise. Example: a setting of 2 on a decrease item passes -2
        /// to AddToAllAbilities.
        /// </summary>
        private void OnAdjustAbilitiesClicked(object sender, EventArgs e)
        {
            int indexTymu = -1;
            bool zvetsit = ((ToolStripMenuItem)sender).Name.ToLower().Contains("increase");
            RefreshTeamType kTemuSeRefreshit = RefreshTeamType.Tym1;
            int vychozi = -Nastaveni._CFG_defaultAdjustValue;
            if (zvetsit) vychozi = Nastaveni._CFG_defaultAdjustValue;

            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                indexTymu = teamComboBox.SelectedIndex; ;
                kTemuSeRefreshit = RefreshTeamType.Tym2;
            }
            else
                indexTymu = RightTeamComboBox.SelectedIndex;

            if (indexTymu >= 0 && indexTymu < _ListOfTeams.Count)
            {
                TeamPES _zvolenyTym = _ListOfTeams[indexTymu];
                for (int i = 0; i < _zvolenyTym.seznamHracuArray2.Length; i++)
                {
                    if (_zvolenyTym.seznamHracuArray2[i] != 0)
                    {
                        for (int x = 0; x < _ListOfPlayers.Count; x++)
                        {
                            if (_ListOfPlayers[x].Id == _zvolenyTym.seznamHracuArray2[i])
                            {
                                AddToAllAbilities(_ListOfPlayers[x], vychozi);
                                break;
                            }
                        }
                    }
                }
                RefreshTeamLists(kTemuSeRefreshit);
                // The team name in the message is taken from Names, indexed by the language chosen
                // in Nastaveni._CFG_zvolenyJazyk.
                MessageBox.Show("Abilities were changed by " + vychozi + " point.\n\nTeam: " + _ListOfTeams[indexTymu].Names[Nastaveni._CFG_zvolenyJazyk], "Abilities chaged", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds pocet to the same 23 ability properties that SetAllAbilities sets. This method does
        /// no range check of its own, so any limits depend on the PlayerPES setters.
        /// </summary>
        private void AddToAllAbilities(PlayerPES hrac, int pocet)
        {
            hrac.ExplosivePower += pocet;
            hrac.Attack += pocet;
            hrac.BodyBalance += pocet;
            hrac.Defence += pocet;
            hrac.DribbleAccuracy += pocet;
            hrac.DribbleSpeed += pocet;
            hrac.PlaceKicking += pocet;
            hrac.GoalKeepingSkill += pocet;
            hrac.HeaderAccuracy += pocet;
            hrac.Jump += pocet;
            hrac.LongPassAccuracy += pocet;
            hrac.LongPassSpeed += pocet;
            hrac.Tenacity += pocet;
            hrac.Responsiveness += pocet;
            hrac.ShortPassAccuracy += pocet;
            hrac.ShortPassSpeed += pocet;
            hrac.ShotAccuracy += pocet;
            hrac.KickingPower += pocet;
            hrac.Stamina += pocet;
            hrac.Swerve += pocet;
            hrac.Teamwork += pocet;
            hrac.BallControl += pocet;
            hrac.TopSpeed += pocet;
        }
        /// <summary>
        /// Gives all 23 abilities the value pocet. A chained assignment passes on the assigned
        /// value rather than re-reading the property, so every property receives pocet even if one
        /// setter changes what it stores.
        /// </summary>
        private void SetAllAbilities(PlayerPES hrac, int pocet)
        {
            hrac.ExplosivePower = hrac.Attack = hrac.BodyBalance = hrac.Defence = hrac.DribbleAccuracy = hrac.DribbleSpeed = hrac.PlaceKicking = hrac.GoalKeepingSkill = hrac.HeaderAccuracy = hrac.Jump = hrac.LongPassAccuracy = hrac.LongPassSpeed = hrac.Tenacity = hrac.Responsiveness = hrac.ShortPassAccuracy = hrac.ShortPassSpeed = hrac.ShotAccuracy = hrac.KickingPower = hrac.Stamina = hrac.Swerve = hrac.Teamwork = hrac.BallControl = hrac.TopSpeed = pocet;
        }

        /// <summary>
        /// Swapping a team with itself is refused with a message. Otherwise the nahravani form is
        /// shown and Application.DoEvents lets it paint before the synchronous
        /// SwapTeamPlayersAndNumbers call blocks the UI thread.
        /// </summary>
        private void OnSwapTeamPlayersClicked(object sender, EventArgs ea)
        {
            if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                MessageBox.Show("Team 1 = Team 2!");
            else
            {
                Cursor = Cursors.WaitCursor;
                nahravani load = new nahravani(this);
                load.labelLoadInfo.Text = "Swapping players ...";
                load.Owner = this;
                load.Show();
                Application.DoEvents();

                SwapTeamPlayersAndNumbers(RightTeamComboBox.SelectedIndex, teamComboBox.SelectedIndex);

                load.Close();
                Cursor = Cursors.Default;
            }
            // Both team lists are refreshed on either branch, including after the refusal message.
            RefreshTeamLists(RefreshTeamType.Oba);
        }

        /// <summary>
        /// Maps the checked radio button to a NameType stored in Nastaveni._CFG_playerNames. The
        /// tests run in order and the first checked button wins. NoChanges is used when none is
        /// checked.
        /// </summary>
        private void OnPlayerNameModeChanged(object sender, EventArgs e)
        {
            if (positionFourRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.FirstUp;
            else if (positionTwoRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.ToLower;
            else if (positionOneRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.NoChanges;
            else if (teamSplitRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.Special;
            else if (positionThreeRadioButton.Checked) Nastaveni._CFG_playerNames = NameType.ToUpper;
            else Nastaveni._CFG_playerNames = NameType.NoChanges;
            textBox_InfoLabelVMenu.Text = "New player name mode: " + Nastaveni._CFG_playerNames.ToString();
        }

        /// <summary>
        /// Same mapping as OnPlayerNameModeChanged, but for team names, stored in
        /// Nastaveni._CFG_teamNames and driven by the ability radio buttons.
        /// </summary>
        private void OnTeamNameModeChanged(object sender, EventArgs e)
        {
            if (abilityFiveRadioButton.Checked) Nastaveni._CFG_teamNames = NameType.FirstUp;
            else if (abilityThreeRadioButton.Checked) Nastaveni._CFG_teamNames = NameType.ToLower;
            else if (abilityTwoRadioButton.Checked) Nastaveni._CFG_teamNames = NameType.NoChanges;
            else if (abilityOneRadioButton.Checked) Nastaveni._CFG_teamNames = NameType.Special;
            else if (abilityFourRadioButton.Checked) Nastaveni._CFG_teamNames = NameType.ToUpper;
            else Nastaveni._CFG_teamNames = NameType.NoChanges;
            textBox_InfoLabelVMenu.Text = "New team name mode: " + Nastaveni._CFG_teamNames.ToString();
        }

        /// <summary>
        /// Writes a delimited report of players whose name differs, ignoring case, from the one
        /// returned by NajdiHraceProSrovnani. The delimiter comes from
        /// comboBox_Setting_CSVoddelovac. Example with ";": a header "ID;OLD;NEW" then lines such
        /// as "12;AB (3,0);CD (5,0)", where the bracketed values are klubKlub and klubNarodak of
        /// each player.
        /// </summary>
        private void ExportAddedPlayersReport(object sender, EventArgs e)
        {
            PlayerPES turecHrac;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("ID{0}OLD{0}NEW", comboBox_Setting_CSVoddelovac.Text));
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                turecHrac = NajdiHraceProSrovnani(_ListOfPlayers[i]);
                if (_ListOfPlayers[i].PlayerName.ToLower() != turecHrac.PlayerName.ToLower())
                {
                    // Both branches write the same line. Only this branch, where
                    // RegisteredPosition and Nationality match, also copies PlayerName and
                    // ShirtName onto the loaded player.
                    if (_ListOfPlayers[i].PlayerName.ToLower() != turecHrac.PlayerName.ToLower() && _ListOfPlayers[i].RegisteredPosition == turecHrac.RegisteredPosition && _ListOfPlayers[i].Nationality == turecHrac.Nationality)
                    {
                        sb.AppendLine(string.Format("{1}{0}{2} ({4},{5}){0}{3} ({6},{7})", comboBox_Setting_CSVoddelovac.Text, _ListOfPlayers[i].Id, _ListOfPlayers[i].PlayerName, turecHrac.PlayerName, _ListOfPlayers[i].klubKlub, _ListOfPlayers[i].klubNarodak, turecHrac.klubKlub, turecHrac.klubNarodak));
                        _ListOfPlayers[i].PlayerName = turecHrac.PlayerName;
                        _ListOfPlayers[i].ShirtName = turecHrac.ShirtName;
                    }
                    else
                        sb.AppendLine(string.Format("{1}{0}{2} ({4},{5}){0}{3} ({6},{7})", comboBox_Setting_CSVoddelovac.Text, _ListOfPlayers[i].Id, _ListOfPlayers[i].PlayerName, turecHrac.PlayerName, _ListOfPlayers[i].klubKlub, _ListOfPlayers[i].klubNarodak, turecHrac.klubKlub, turecHrac.klubNarodak));
                }
            }

            // The file extension is whatever text extensionComboBox holds, and the file goes into
            // the output folder under the startup path.
            zapisSoubor(string.Format(@"{0}\output\added_players.{1}", System.Windows.Forms.Application.StartupPath, extensionComboBox.Text), sb.ToString());
        }

        /// <summary>
        /// Reports the highest HairSlot among players whose IsHairLinked is false. Because max
        /// starts at 0, an empty list or only negative slots report 0.
        /// </summary>
        private void ShowMaxHairSlot(object sender, EventArgs e)
        {
            int max = 0;
            foreach (PlayerPES pl in _ListOfPlayers)
            {
                if (!pl.IsHairLinked)
                    if (pl.HairSlot > max)
                        max = pl.HairSlot;
            }
            System.Windows.Forms.MessageBox.Show("Max: " + max, "Max HairSlot", System.Windows.Forms.MessageBoxButtons.OK);
        }

        /// <summary>
        /// The focused row's index is used directly as an index into _ListOfTeams. This assumes
        /// TeamListView lists teams in the same order.
        /// </summary>
        private void OnChantsRelinkClicked(object sender, EventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            ShowChantsRelink(TeamListView.FocusedItem.Index);
        }

        /// <summary>
        /// Opens the chants dialog for the given team index. Only an OK result triggers a full team
        /// list refresh, and the dialog is disposed on exit.
        /// </summary>
        private void ShowChantsRelink(int selectedIndex)
        {
            using (ChantsRelink cr = new ChantsRelink(selectedIndex))
            {
                if (cr.ShowDialog(this) == DialogResult.OK)
                    tsbRefreshVsechnyTymy_Click(TeamListView, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When the stadium attribute is chosen, the operator list is reduced to "=", because a
        /// stadium can only be assigned, not changed by an amount. For any other attribute the
        /// items are left unchanged, and the first item is selected whenever there is one.
        /// </summary>
        private void OnHomeGroundSelectionChanged(object sender, EventArgs e)
        {
            if (teamAdjustComboBox2.Text == "Home ground (Stadium)")
            {
                teamSplitComboBox.Items.Clear();
                teamSplitComboBox.Items.Add("=");
            }

            if (teamSplitComboBox.Items.Count > 0)
                teamSplitComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists "Random" followed by entries "GameValue - name", using DefaultName when Name is
        /// empty. ApplyTeamAdjustments reads the number back by splitting on " - ". Example: "7 -
        /// Arena" yields 7.
        /// </summary>
        private void PopulateStadiumOptions(object sender, EventArgs e)
        {
            if (teamAdjustComboBox2.Text == "Home ground (Stadium)")
            {
                comboBox_TeamAdjust_Value.Items.Clear();
                comboBox_TeamAdjust_Value.Items.Add("Random");
                foreach (StadiumPES stadion in _ListOfStadiums)
                    comboBox_TeamAdjust_Value.Items.Add(string.Format("{0}{2}{1}", stadion.GameValue, string.IsNullOrEmpty(stadion.Name) ? stadion.DefaultName : stadion.Name, " - "));
            }

            if (comboBox_TeamAdjust_Value.Items.Count > 0)
                comboBox_TeamAdjust_Value.SelectedIndex = 0;
        }

        /// <summary>
        /// Assigns home stadiums to the teams checked in clbTymy, but only when
        /// Nastaveni._CFG__StatsAdjust_PouzitViceTymu is set and the stadium attribute is chosen.
        /// Both combo boxes must have text first, and an optional backup runs through
        /// udpravInternalChange before any change.
        /// </summary>
        private void ApplyTeamAdjustments(object sender, EventArgs ea)
        {
            if (teamSplitComboBox.Text == "" || comboBox_TeamAdjust_Value.Text == "")
            {
                MessageBox.Show("Select conditions first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (clbTymy.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (backupCheckBox.Checked)
                udpravInternalChange(XmlTweakType.TeamOther, true);

            Cursor = Cursors.WaitCursor;
            nahravani load = new nahravani(this);
            load.Owner = this;
            load.Show();
            Application.DoEvents();
            load.labelLoadInfo.Text = "   Adjusting teams ...";
            load.Refresh();

            bool nahodnyStadion = false;
            int hodnota = 0;
            if (comboBox_TeamAdjust_Value.Text != "Random")
            {
                // Only the part before the first " - " is parsed, so a stadium name that itself
                // contains " - " does not change the number. Convert.ToInt32 throws if that part
                // is not numeric.
                string[] pole = comboBox_TeamAdjust_Value.Text.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                if (pole.Length > 0)
                    hodnota = Convert.ToInt32(pole[0]);
            }
            else nahodnyStadion = true;

            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                Application.DoEvents();
                TeamPES _tym;
                foreach (ListViewItem lvi in clbTymy.Items)
                {
                    if (lvi.Checked)
                    {
                        // A checked row's Index is used as the index into _ListOfTeams, so clbTymy
                        // must list the teams in the same order.
                        _tym = _ListOfTeams[lvi.Index];
                        if (teamAdjustComboBox2.Text == "Home ground (Stadium)")
                        {
                            if (nahodnyStadion)
                            {
                                // With "Random", each team gets its own draw. Next's upper bound
                                // is exclusive, so the index stays below Count, and the stored
                                // value is that stadium's GameValue, not the index.
                                hodnota = GlobalniUpravy.rnd.Next(0, _ListOfStadiums.Count);
                                _tym.HomeStadiumID = _ListOfStadiums[hodnota].GameValue;
                            }
                            else
                                _tym.HomeStadiumID = hodnota;
                        }
                    }
                }
            }
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                textBox_InfoLabelVMenu.Text = teamAdjustComboBox2.Text + " changed by/to " + teamSplitComboBox.Text + " " + comboBox_TeamAdjust_Value.Text + " for selected teams.";

            Cursor = Cursors.Default;
            load.Close();
            // The success message is suppressed when this handler is invoked with
            // ApplyXmlChangesButton as the sender.
            if ( sender != ApplyXmlChangesButton )
                MessageBox.Show( "Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void UpdateSliderCheckState(object sender, EventArgs e)
        {
            // A NumericUpDown keeps Value between Minimum and Maximum, so the first condition
            // always holds. The box is therefore unchecked only when height is at its minimum and
            // width at its maximum at the same time.
            flagTypeEnabledCheckBox.Checked = (flagTypeHeightUpDown.Value >= flagTypeHeightUpDown.Minimum && flagTypeWidthUpDown.Value <= flagTypeWidthUpDown.Maximum) && !(flagTypeHeightUpDown.Value == flagTypeHeightUpDown.Minimum && flagTypeWidthUpDown.Value == flagTypeWidthUpDown.Maximum);
        }

        private void OnMinimalPositionValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even neighbour, so 2.5 gives 2.
            Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM = Convert.ToInt32(teamSplitUpDown.Value);
        }

        private void ResetPreviewBackColor(object sender, EventArgs e)
        {
            applyButton.BackColor = System.Drawing.SystemColors.Control;
        }
        private void SetPreviewTransparentBackColor(object sender, EventArgs e)
        {
            applyButton.BackColor = Color.Transparent;
        }

        private void OnMainTabChanged(object sender, EventArgs e)
        {
            // The flag is true only while the second player tab is showing, and the name box is
            // disabled only on the third tab.
            _TMP_ZaplySpiderChartTymuNaHlavnimOkne = playerTabControl.SelectedTab == playerSecondTabPage;
            nameTextBox.Enabled = !(playerTabControl.SelectedTab == playerThirdTabPage);
        }

        private void SyncMultiTeamAdjustSetting(object sender, EventArgs e)
        {
            // ApplyTeamAdjustments reads this flag, so the multi-team mode follows whether
            // kitStadiumGroupBox is visible.
            Nastaveni._CFG__StatsAdjust_PouzitViceTymu = kitStadiumGroupBox.Visible;
        }

        /// <summary>
        /// Collects the distinct HomeStadiumID values of all teams and sorts them ascending. It
        /// shows them in a message box and writes them one per line to docs\stadiums_ followed by a
        /// yyyy-MM-dd stamp and ".csv".
        /// </summary>
        private void ExportStadiumList(object sender, EventArgs e)
        {
            ArrayList seznamStadionu = new ArrayList(20);
            StringBuilder sb = new StringBuilder();
            foreach (TeamPES tym in _ListOfTeams)
                if (!seznamStadionu.Contains(tym.HomeStadiumID))
                    seznamStadionu.Add(tym.HomeStadiumID);

            seznamStadionu.Sort();
            foreach (int stad in seznamStadionu)
                sb.AppendLine(stad.ToString());

            MessageBox.Show(sb.ToString());
            string pr_fix = DateTime.Now.Year.ToString("0000") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00");
            zapisSoubor(Application.StartupPath + @"\docs\stadiums_" + pr_fix + ".csv", sb.ToString());

            textBox_InfoLabelVMenu.Text = @"soubor \docs\stadiums_" + pr_fix + ".csv vytvoren ...";
        }

        /// <summary>
        /// This handler and the three below switch every stadium or league to its real or default
        /// name, then rebuild the matching list so the new names appear.
        /// </summary>
        private void ShowStadiumRealNames(object sender, EventArgs e)
        {
            foreach (StadiumPES stadium in _ListOfStadiums)
                stadium.ToRealName();

            tsbRefreshVsechnyStadiony_Click(sender, e);
        }

        private void ShowStadiumDefaultNames(object sender, EventArgs e)
        {
            foreach (StadiumPES stadium in _ListOfStadiums)
                stadium.ToDefaultName();

            tsbRefreshVsechnyStadiony_Click(sender, e);
        }

        private void ShowLeagueRealNames(object sender, EventArgs e)
        {
            foreach (LeaguePES liga in _ListOfLeagues)
                liga.ToRealName();

            tsbRefreshCBLigy_Click(sender, e);
        }

        private void ShowLeagueDefaultNames(object sender, EventArgs e)
        {
            foreach (LeaguePES liga in _ListOfLeagues)
                liga.ToDefaultName();

            tsbRefreshCBLigy_Click(sender, e);
        }

        private void OnShowLeagueStructureClicked(object sender, EventArgs e)
        {
            using (struktura_lig2 stLig = new struktura_lig2())
            {
                stLig.ShowDialog(this);
            }
        }

        /// <summary>
        /// Encoding.GetEncoding throws for a name it does not know. In that case the file encoding
        /// falls back to Encoding.Default and the combo box returns to its first entry.
        /// </summary>
        private void ApplyFileEncoding(object sender, EventArgs e)
        {
            try
            {
                Nastaveni.kodovaniSouboru = Encoding.GetEncoding(comboBox_Settings_EncodingOfFiles.Text);
            }
            catch
            {
                Nastaveni.kodovaniSouboru = Encoding.Default;
                comboBox_Settings_EncodingOfFiles.SelectedIndex = 0;
            }
        }

        private void OnEditKitsClicked(object sender, EventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            ShowKitsSettings(TeamListView.FocusedItem.Index);
        }

        /// <summary>
        /// The three color handlers write the two bytes from the event into ColorShirt[0] and
        /// ColorShirt[1] of the focused team's home, away or keeper kit. No other color bytes are
        /// changed.
        /// </summary>
        private void OnHomeKitColorChanged(object sender, Controls.PESColorButtonClickEventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            TeamPES _tym = _ListOfTeams[TeamListView.FocusedItem.Index];
            _tym.Kits.PlayerHome.ColorShirt[0] = (byte)e.Byte1;
            _tym.Kits.PlayerHome.ColorShirt[1] = (byte)e.Byte2;
        }

        private void OnAwayKitColorChanged(object sender, Controls.PESColorButtonClickEventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            TeamPES _tym = _ListOfTeams[TeamListView.FocusedItem.Index];
            _tym.Kits.PlayerAway.ColorShirt[0] = (byte)e.Byte1;
            _tym.Kits.PlayerAway.ColorShirt[1] = (byte)e.Byte2;
        }

        private void OnKeeperKitColorChanged(object sender, Controls.PESColorButtonClickEventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            TeamPES _tym = _ListOfTeams[TeamListView.FocusedItem.Index];
            _tym.Kits.KeeperHomeAndAway.ColorShirt[0] = (byte)e.Byte1;
            _tym.Kits.KeeperHomeAndAway.ColorShirt[1] = (byte)e.Byte2;
        }

        private void OnKitsSlotEditClicked(object sender, EventArgs e)
        {
            // The encodingAnsiMenuItem sender opens the kit settings for RightTeamComboBox's team.
            // Any other sender opens them for teamComboBox's team.
            ShowKitsSettings(encodingAnsiMenuItem == sender ? RightTeamComboBox.SelectedIndex : teamComboBox.SelectedIndex);
        }

        /// <summary>
        /// Opens the kit dialog for the team index. Only an OK result triggers a full team list
        /// refresh, and the dialog is disposed afterwards.
        /// </summary>
        private void ShowKitsSettings(int index)
        {
            using (nastaveni_dresu nd = new nastaveni_dresu(index))
            {
                if (nd.ShowDialog(this) == DialogResult.OK)
                {
                    tsbRefreshVsechnyTymy_Click(TeamListView, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Sets every kit of the focused team to Hodnoty.INVALID_ID and sets the slot combo box's
        /// SelectedIndex to the same value, so the combo box matches the kits.
        /// </summary>
        private void ResetKitSlotsForAllTeams(object sender, EventArgs e)
        {
            if (TeamListView.FocusedItem == null) return;
            _ListOfTeams[TeamListView.FocusedItem.Index].Kits.NastavStejnySlotProVsechny(Hodnoty.INVALID_ID);
            encodingSecondComboBox.SelectedIndex = Hodnoty.INVALID_ID;
        }

        /// <summary>
        /// When the team's kits already share one slot, the new slot is applied to all of them at
        /// once. For mixed slots, the user is asked only while encodingSecondComboBox has focus.
        /// Otherwise the mixed slots are left untouched and no question appears.
        /// </summary>
        private void ApplyCommonKitSlot(object sender, EventArgs e)
        {
            if (transferFromComboBox.SelectedIndex < 0) return;
            TeamPES _tym = _ListOfTeams[TeamListView.FocusedItem.Index];
            if (_tym.Kits.StejnySlotProVsechnyDresy)
            {
                _tym.Kits.NastavStejnySlotProVsechny(encodingSecondComboBox.SelectedIndex);
                return;
            }
            if (encodingSecondComboBox.Focused && MessageBox.Show(string.Format("{0} using different kits slots. Would you like to chage all slots (PA, PB, GA, GB) to the common slot?", _tym.Name), "Change kits slots?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                _tym.Kits.NastavStejnySlotProVsechny(encodingSecondComboBox.SelectedIndex);
        }

        /// <summary>
        /// Opens ChantsMap modally with the argument false, and the using statement disposes it
        /// when it closes.
        /// </summary>
        private void ShowChantsMap(object sender, EventArgs e)
        {
            using (var cm = new ChantsMap(false))
                cm.ShowDialog(this);
        }
    }
}
