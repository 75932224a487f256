/*
 * Bulk-edit handlers of the main window work on the shared static lists of players and teams. They
 * change the case of names, import player stats from a second player list by matching name,
 * nationality and age, export players to CSV and formations to a text file, report players with
 * more than one club, fill or clear file-path boxes, and swap two teams. Most long handlers follow
 * the same order. They set a wait cursor and show a nahravani form, pumping messages with
 * Application.DoEvents so it paints. They then change the lists, refresh the views through
 * RefreshPlayerList, buttonReloadPlayersFile_Click or buttonSaveChangesTeams_Click, and report in
 * textBox_InfoLabelVMenu. Output files are written under Application.StartupPath.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using editor.Controls;
using editor.Data;
using editor.Forms;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace editor
{
    public partial class MainWindow : MyIcconedForm, global::Contracts.IHelpLinkProvider
    {
        /// <summary>
        /// SwapSelectedTeams uses the SelectedIndex of this box and of RightTeamComboBox directly
        /// as an index into _ListOfTeams, so their items must be listed in the same order as that
        /// list.
        /// </summary>
        private ComboBox teamComboBox;
        private ComboBox RightTeamComboBox;
        private ComboBox FilterComboBox;
        private ListView PlayerListView;
        private ListView TeamListView;
        private RadioButton KeepPlayerNamesRadio;
        private RadioButton LowerCasePlayerNamesRadio;
        private RadioButton UpperCasePlayerNamesRadio;
        private RadioButton TitleCasePlayerNamesRadio;
        private RadioButton SpecialTeamNamesRadio;
        private RadioButton KeepTeamNamesRadio;
        private RadioButton LowerCaseTeamNamesRadio;
        private RadioButton UpperCaseTeamNamesRadio;
        private RadioButton TitleCaseTeamNamesRadio;
        private SaveFileDialog CsvSaveDialog;
        private Button BrowseCsvButton;
        private TextBox CsvPathTextBox;
        private Button BrowseEditorCsvButton;
        private TextBox EditorCsvPathTextBox;
        private Button BrowseFmScoutButton;
        private TextBox FmScoutPathTextBox;
        private Button ClearEditorCsvPathButton;
        private Button ClearFmScoutPathButton;
        private Button ClearCsvPathButton;
        /// <summary>
        /// ImportSelectedTeamCsv maps the focused row's Index straight to _ListOfTeams, so rows
        /// must stay in list order.
        /// </summary>
        private ListView ImportTeamList;
        /// <summary>
        /// Status line where the adjust, import, export and report handlers write their outcome or
        /// the count of affected players.
        /// </summary>
        public TextBox textBox_InfoLabelVMenu;
        private RadioButton SpecialPlayerNamesRadio;
        private Button ApplyXmlChangesButton;
        private TextBox XmlChangesPathTextBox;
        private Button BrowseXmlChangesButton;
        /// <summary>
        /// Chooses how names are compared during CSV import. Index 0 needs equal names. Index 1
        /// needs the CSV name to contain the edited name. Index 2 needs the edited name to contain
        /// the CSV name. Any other index matches nothing.
        /// </summary>
        private ComboBox MatchModeComboBox;
        /// <summary>
        /// When checked, matching compares ShirtName values, which are not lowercased. Otherwise it
        /// compares PlayerName values, which are lowercased.
        /// </summary>
        private CheckBox MatchByShirtNameCheckBox;
        /// <summary>
        /// Only the first character of this box's text is used as the CSV export delimiter.
        /// </summary>
        public ComboBox comboBox_Setting_CSVoddelovac;
        private CheckBox IncludeClubTeamsCheckBox;
        private CheckBox IncludeNationalTeamsCheckBox;
        /// <summary>
        /// Checked imports with PlayerImportType.CsvVse; unchecked imports with
        /// PlayerImportType.CsvBezJmen.
        /// </summary>
        private CheckBox FullCsvImportCheckBox;
        private PESPlayerInfo PlayerInfoPanel;
        private Button ClearRelinkPathButton;
        private Button BrowseBinaryButton;
        private TextBox BinaryPathTextBox;

        /// <summary>
        /// Players being edited: the targets of CSV import, name changes and CSV export. The list
        /// is static, so every MainWindow instance shares it.
        /// </summary>
        public static List<PlayerPES> _ListOfPlayers;
        public static List<TeamPES> _ListOfTeams;
        /// <summary>
        /// Source records for CSV import. Here they are only read and compared; their stats are
        /// written into matching _ListOfPlayers entries.
        /// </summary>
        public static List<PlayerPES> _ListOfPES6Players;
        /// <summary>
        /// Its string form prefixes the filter text of the CSV save dialog.
        /// </summary>
        private Edition CurrentEdition;
        /// <summary>
        /// Last path chosen for CSV export; it pre-fills the save dialog the next time.
        /// </summary>
        public string Cesta_k_CSV { get; set; }


        /// <summary>
        /// Writes the first preset tactic of each of the first 111 teams, one team per line, to
        /// output\formations.cfg. It builds one string by concatenation, so the fixed count of 111
        /// teams must exist in _ListOfTeams or indexing throws.
        /// </summary>
        private void ExportFormations(object sender, EventArgs e)
        {
            string text = "";
            // The fixed bound of 111 means any teams after index 110 are not exported.
            for (int i = 0; i < 111; i++)
            {
                TeamPES team = _ListOfTeams[i];
                // Ten positions are written as X.Y pairs joined by commas, with a semicolon after
                // the last: for example "10.20,30.40,...,90.95;".
                for (int j = 0; j < 10; j++)
                {
                    text = text + team.PresetTactics.PresetTactics1.Souradnice[j].X + ".";
                    if (j == 9)
                        text = text + team.PresetTactics.PresetTactics1.Souradnice[j].Y + ";";
                    else
                        text = text + team.PresetTactics.PresetTactics1.Souradnice[j].Y + ",";
                }
                // Eleven roles follow, comma separated, closed by a semicolon.
                for (int j = 0; j < 11; j++)
                {
                    if (j == 10)
                        text = text + team.PresetTactics.PresetTactics1.RoleNaHristi[j] + ";";
                    else
                        text = text + team.PresetTactics.PresetTactics1.RoleNaHristi[j] + ",";
                }
                // Eleven triples attack.defence.marking follow, comma separated and closed by a
                // semicolon. A line therefore holds coordinates;roles;triples;name.
                for (int j = 0; j < 11; j++)
                {
                    if (j == 10)
                        text = text + team.PresetTactics.PresetTactics1.SipkyAttack[j] + "." + team.PresetTactics.PresetTactics1.SipkyDeffence[j] + "." + team.PresetTactics.PresetTactics1.Marking[j] + ";";
                    else
                        text = text + team.PresetTactics.PresetTactics1.SipkyAttack[j] + "." + team.PresetTactics.PresetTactics1.SipkyDeffence[j] + "." + team.PresetTactics.PresetTactics1.Marking[j] + ",";
                }
                // The team name is taken in the language chosen by Nastaveni._CFG_zvolenyJazyk,
                // and each record ends with CRLF.
                text = text + team.Names[Nastaveni._CFG_zvolenyJazyk] + "\r\n";
            }
            zapisSoubor(Application.StartupPath + "\\output\\formations.cfg", text);
        }

        /// <summary>
        /// Applies the chosen case style to player names and then, separately, to team names. Each
        /// pass is skipped when its Keep radio is checked. Players are refreshed in the player
        /// views, and teams are saved and the team list is rebuilt. Any exception in either pass is
        /// logged and shown, but changes already made to the lists stay applied.
        /// </summary>
        private void ApplyPlayerAndTeamChanges(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // The progress form is shown and DoEvents is pumped before the work starts. The work
            // runs on the UI thread, so the form would not paint otherwise.
            nahravani nahravaniForm = new nahravani(this);
            nahravaniForm.Owner = this;
            nahravaniForm.Show();
            Application.DoEvents();
            nahravaniForm.labelLoadInfo.Text = "Applying chages, wait ...";
            nahravaniForm.Refresh();

            try
            {
                // Only one radio in a group can be checked. If none of the four change radios is
                // checked, the loop still runs but leaves names unchanged.
                if (!KeepPlayerNamesRadio.Checked) //neměnit jména hráčů
                {
                    // jmena hracu
                    for (int i = 0; i < _ListOfPlayers.Count; i++)
                    {
                        // Title case lowercases the whole name first, then passes each \w+ word
                        // match to nahradNaPrvniVelke. The Special style instead asks the player's
                        // SetPlayerName with its nationality.
                        if (TitleCasePlayerNamesRadio.Checked)
                            _ListOfPlayers[i].PlayerName = Regex.Replace(_ListOfPlayers[i].PlayerName.ToLower(), @"\w+", new MatchEvaluator(nahradNaPrvniVelke));
                        else if (LowerCasePlayerNamesRadio.Checked)
                            _ListOfPlayers[i].PlayerName = _ListOfPlayers[i].PlayerName.ToLower();
                        else if (UpperCasePlayerNamesRadio.Checked)
                            _ListOfPlayers[i].PlayerName = _ListOfPlayers[i].PlayerName.ToUpper();
                        else if (SpecialPlayerNamesRadio.Checked)
                            _ListOfPlayers[i].PlayerName = _ListOfPlayers[i].SetPlayerName(_ListOfPlayers[i].PlayerName, NameType.Special, _ListOfPlayers[i].Nationality);
                    }
                    // After renaming, the filtered player list and both team roster views are
                    // reloaded so they show the new names.
                    RefreshPlayerList(FilterComboBox, e);
                    buttonReloadPlayersFile_Click(RightTeamComboBox, e);
                    buttonReloadPlayersFile_Click(teamComboBox, e);
                }
                if (!KeepTeamNamesRadio.Checked) //neměnit názvy týmů
                {
                    // jmena tymu
                    for (int i = 0; i < _ListOfTeams.Count; i++)
                    {
                        // Only teams whose kind is ticked are changed: national or classic teams
                        // with IncludeNationalTeamsCheckBox, club teams with
                        // IncludeClubTeamsCheckBox. With neither ticked, no team changes.
                        if ((this.IncludeNationalTeamsCheckBox.Checked && _ListOfTeams[i].IsNationalOrClassicTeam) || (this.IncludeClubTeamsCheckBox.Checked && _ListOfTeams[i].IsClubTeam))
                        {
                            // Every entry of Names is transformed, one per language index j, not
                            // just the one for the selected language.
                            for (int j = 0; j < _ListOfTeams[i].Names.Length; j++)
                            {
                                if (TitleCaseTeamNamesRadio.Checked)
                                    _ListOfTeams[i].Names[j] = Regex.Replace(_ListOfTeams[i].Names[j].ToLower(), @"\w+", new MatchEvaluator(nahradNaPrvniVelke));
                                else if (SpecialTeamNamesRadio.Checked)
                                    _ListOfTeams[i].Names[j] = _ListOfTeams[i].GetTeamNameByType(NameType.Special,j);
                                else if (LowerCaseTeamNamesRadio.Checked)
                                    _ListOfTeams[i].Names[j] = _ListOfTeams[i].Names[j].ToLower();
                                else if (UpperCaseTeamNamesRadio.Checked)
                                    _ListOfTeams[i].Names[j] = _ListOfTeams[i].Names[j].ToUpper();
                            }
                        }
                    }
                    // Team changes are saved through the team save handler before the list view is
                    // rebuilt from _ListOfTeams.
                    buttonSaveChangesTeams_Click(sender, e);
                    TeamListView.Items.Clear();
                    // Each row shows Shortname, the name in the selected language, and TeamIndex,
                    // in list order.
                    for (int i = 0; i < _ListOfTeams.Count; i++)
                    {
                        TeamListView.Items.Add(_ListOfTeams[i].Shortname);
                        TeamListView.Items[TeamListView.Items.Count - 1].SubItems.Add(_ListOfTeams[i].Names[Nastaveni._CFG_zvolenyJazyk]);
                        TeamListView.Items[TeamListView.Items.Count - 1].SubItems.Add(_ListOfTeams[i].TeamIndex.ToString());
                    }                   
                }

                textBox_InfoLabelVMenu.Text = "Adjusting successfully";

                // The cursor is restored and the progress form is closed before the modal message
                // box, so the box is not covered by the progress form.
                Cursor = Cursors.Default;
                nahravaniForm.Close();
                MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                textBox_InfoLabelVMenu.Text = "Adjusting failed";
                Cursor = Cursors.Default;
                nahravaniForm.Close();
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show("Adjusting failed:\n\n\r" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ResetPlayerInfo(object sender, EventArgs e)
        {
            PlayerInfoPanel.ResetData();
        }

        /// <summary>
        /// Imports stats into every edited player from the first matching entry of
        /// _ListOfPES6Players, using the match mode and options on the form. It writes a log of
        /// matched pairs to output\CSV_import.csv and reports the count. The matching loop runs
        /// outside the try block, so only the refresh and file writing are guarded.
        /// </summary>
        private void ImportPes6Csv(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            nahravani nahravaniForm = new nahravani(this);
            nahravaniForm.Owner = this;
            nahravaniForm.progressBar.Visible = true;
            nahravaniForm.progressBar.Value = nahravaniForm.progressBar.Minimum = 0;
            // The bar advances once per edited player, so its maximum is the count of edited
            // players.
            nahravaniForm.progressBar.Maximum = _ListOfPlayers.Count;
            nahravaniForm.labelLoadInfo.Text = "Importing from CSV file ...";
            nahravaniForm.Show();
            Application.DoEvents();

            // recognized counts imports. The header row and every log line use ';' as the
            // separator, with the club and international team shown as "club (international)".
            int recognized = 0;
            string outputSTR = "[OF] player name;club (international); << == ;[CSV];club (international)\n";
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                // Messages are pumped for each player so the progress form keeps repainting during
                // the nested search.
                Application.DoEvents();
                for (int j = 0; j < _ListOfPES6Players.Count; j++)
                {
                    // With && binding tighter than ||, a CSV player matches in one of three ways.
                    // Mode 0 needs equal names. Mode 2 needs the edited name to contain the CSV
                    // name. Mode 1 needs the CSV name to contain the edited name. In every mode,
                    // nationality must be equal and ages may differ by at most one. OdstranHacky
                    // is applied to both sides first. Example: an edited age of 25 matches CSV
                    // ages 24, 25 or 26, but not 27.
                    if
                        (
                        ((OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower()) == OdstranHacky(_ListOfPES6Players[j].PlayerName.ToLower()) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(_ListOfPlayers[i].ShirtName) == OdstranHacky(_ListOfPES6Players[j].ShirtName) && this.MatchByShirtNameCheckBox.Checked))
                        &&
                        (MatchModeComboBox.SelectedIndex == 0 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[j].Nationality && (_ListOfPlayers[i].Age == _ListOfPES6Players[j].Age || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age + 1 || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age - 1))
                        ||
                        (
                        ((OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPES6Players[j].PlayerName.ToLower())) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(_ListOfPlayers[i].ShirtName).Contains(OdstranHacky(_ListOfPES6Players[j].ShirtName)) && this.MatchByShirtNameCheckBox.Checked))
                        &&
                        (MatchModeComboBox.SelectedIndex == 2 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[j].Nationality && (_ListOfPlayers[i].Age == _ListOfPES6Players[j].Age || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age + 1 || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age - 1))
                        ||
                        ((OdstranHacky(_ListOfPES6Players[j].PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPlayers[i].PlayerName.ToLower())) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(_ListOfPES6Players[j].ShirtName).Contains(OdstranHacky(_ListOfPlayers[i].ShirtName)) && this.MatchByShirtNameCheckBox.Checked))
                        &&
                        (MatchModeComboBox.SelectedIndex == 1 && _ListOfPlayers[i].Nationality == _ListOfPES6Players[j].Nationality)
                        &&
                        (_ListOfPlayers[i].Age == _ListOfPES6Players[j].Age || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age + 1 || _ListOfPlayers[i].Age == _ListOfPES6Players[j].Age - 1)
                        )
                        )
                    {
                        // When the registered-position option is set and positions differ, the
                        // break stops scanning the CSV for this player. Later CSV candidates are
                        // not tried, and nothing is imported.
                        if (Nastaveni._CFG_pouzivejRegistrovanouPoziciProCSV && _ListOfPlayers[i].RegisteredPosition != _ListOfPES6Players[j].RegisteredPosition)
                            break;

                        PlayerPES playerOF = _ListOfPlayers[i];
                        PlayerPES playerPES6 = _ListOfPES6Players[j];
                        // The chosen import type is passed to WritePlayerStats on the edited
                        // player, with the CSV player as the source.
                        if (this.FullCsvImportCheckBox.Checked)
                            playerOF.WritePlayerStats(playerPES6, PlayerImportType.CsvVse);
                        else
                            playerOF.WritePlayerStats(playerPES6, PlayerImportType.CsvBezJmen);
                        recognized++;
                        outputSTR +=
                            playerOF.PlayerName + ";" + playerOF.klubKlub.ToLower() +
                            " (" + playerOF.klubNarodak.ToLower() + "); << == ;" +
                            playerPES6.PlayerName + ";" + playerPES6.klubKlub.ToLower() +
                            " (" + playerPES6.klubNarodak.ToLower() + ")\n";
                        // Breaking on the first hit means the earliest matching entry in
                        // _ListOfPES6Players wins, and each edited player is imported at most
                        // once.
                        break;
                    }
                }
                // The bar is advanced whether or not a match was found.
                nahravaniForm.progressBar.Value += 1;
            }

            try
            {
                // Players with an empty international team would log "club ()"; this removes the
                // empty brackets so the line ends "club".
                outputSTR = outputSTR.Replace(" ()", "");
                RefreshPlayerList(PlayerListView, e);
                buttonReloadPlayersFile_Click(RightTeamComboBox, e);
                buttonReloadPlayersFile_Click(teamComboBox, e);
                nahravaniForm.Close();
                Cursor = Cursors.Default;

                // The log is written only after the views are refreshed; a failure here is caught,
                // logged and shown in a message box.
                zapisSoubor(Application.StartupPath + "\\output\\CSV_import.csv", outputSTR);                
                textBox_InfoLabelVMenu.Text = recognized + " player(s) recognised and imported ...";
            }
            catch (Exception ex)
            {
                nahravaniForm.Close();
                Cursor = Cursors.Default;
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same CSV matching as the full import, but only for the roster of the team
        /// focused in ImportTeamList. Players with no match are logged as NOT FOUND. The log goes
        /// to output\CSV_import_&lt;TEAM NAME&gt;.csv.
        /// </summary>
        private void ImportSelectedTeamCsv(object sender, EventArgs e)
        {
            if (ImportTeamList.FocusedItem == null)
            {
                MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The focused row's index is used directly as the team index.
            TeamPES selectedTeam = _ListOfTeams[ImportTeamList.FocusedItem.Index];

            Cursor = Cursors.WaitCursor;

            nahravani nahravaniForm = new nahravani(this);
            nahravaniForm.Owner = this;
            nahravaniForm.progressBar.Visible = true;
            nahravaniForm.progressBar.Value = nahravaniForm.progressBar.Minimum = 0;
            // The bar's maximum is the roster array length, including any unused slots after the
            // first 0.
            nahravaniForm.progressBar.Maximum = selectedTeam.seznamHracuArray2.Length;
            nahravaniForm.labelLoadInfo.Text = "Importing from CSV file ...";
            nahravaniForm.Show();
            Application.DoEvents();

            int recognized = 0;
            string outputSTR = "[OF] player name;club (international); << == ;[CSV];club (international)\n";
            for (int i = 0; i < selectedTeam.seznamHracuArray2.Length; i++)
            {
                Application.DoEvents();
                // A player id of 0 ends the roster; later slots are not read.
                if (selectedTeam.seznamHracuArray2[i] == 0)
                    break;
                // Each roster id is resolved by a linear scan of _ListOfPlayers comparing Id.
                for (int j = 0; j < _ListOfPlayers.Count; j++)
                {
                    PlayerPES playerInSelectedTeam = _ListOfPlayers[j];
                    if (playerInSelectedTeam.Id == selectedTeam.seznamHracuArray2[i])
                    {
                        // The edited player's half of the log line is appended before the CSV
                        // search. If no CSV match appends the other half, the text still ends with
                        // "); << == ;" and the check after the loops adds NOT FOUND. A
                        // registered-position mismatch leaves it unfinished in the same way.
                        outputSTR += playerInSelectedTeam.PlayerName + ";" + playerInSelectedTeam.klubKlub.ToLower() + " (" + playerInSelectedTeam.klubNarodak.ToLower() + "); << == ;";
                        for (int k = 0; k < _ListOfPES6Players.Count; k++)
                        {
                            //nalezeni hráče podle jména

                            if
                                (
                                ((OdstranHacky(playerInSelectedTeam.PlayerName.ToLower()) == OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(playerInSelectedTeam.ShirtName) == OdstranHacky(_ListOfPES6Players[k].ShirtName) && this.MatchByShirtNameCheckBox.Checked))
                                &&
                                (MatchModeComboBox.SelectedIndex == 0 && playerInSelectedTeam.Nationality == _ListOfPES6Players[k].Nationality && (playerInSelectedTeam.Age == _ListOfPES6Players[k].Age || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age + 1 || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age - 1))
                                ||
                                (
                                ((OdstranHacky(playerInSelectedTeam.PlayerName.ToLower()).Contains(OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower())) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(playerInSelectedTeam.ShirtName).Contains(OdstranHacky(_ListOfPES6Players[k].ShirtName)) && this.MatchByShirtNameCheckBox.Checked))
                                &&
                                (MatchModeComboBox.SelectedIndex == 2 && playerInSelectedTeam.Nationality == _ListOfPES6Players[k].Nationality && (playerInSelectedTeam.Age == _ListOfPES6Players[k].Age || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age + 1 || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age - 1))
                                ||
                                ((OdstranHacky(_ListOfPES6Players[k].PlayerName.ToLower()).Contains(OdstranHacky(playerInSelectedTeam.PlayerName.ToLower())) && !this.MatchByShirtNameCheckBox.Checked) || (OdstranHacky(_ListOfPES6Players[k].ShirtName).Contains(OdstranHacky(playerInSelectedTeam.ShirtName)) && this.MatchByShirtNameCheckBox.Checked))
                                &&
                                (MatchModeComboBox.SelectedIndex == 1 && playerInSelectedTeam.Nationality == _ListOfPES6Players[k].Nationality)
                                &&
                                (playerInSelectedTeam.Age == _ListOfPES6Players[k].Age || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age + 1 || playerInSelectedTeam.Age == _ListOfPES6Players[k].Age - 1)
                                )
                                )
                            {
                                // A position mismatch breaks the search, so the line ends up
                                // marked NOT FOUND.
                                if (Nastaveni._CFG_pouzivejRegistrovanouPoziciProCSV && playerInSelectedTeam.RegisteredPosition != _ListOfPES6Players[k].RegisteredPosition)
                                    break;
                                PlayerPES playerPES6 = _ListOfPES6Players[k];
                                if (this.FullCsvImportCheckBox.Checked)
                                    playerInSelectedTeam.WritePlayerStats(playerPES6, PlayerImportType.CsvVse);
                                else
                                    playerInSelectedTeam.WritePlayerStats(playerPES6, PlayerImportType.CsvBezJmen);
                                recognized++;
                                outputSTR += playerPES6.PlayerName + ";" + playerPES6.klubKlub.ToLower() + " (" + playerPES6.klubNarodak.ToLower() + ")\n";
                                // Only the first matching CSV player is imported and logged.
                                break;
                            }
                        }
                    }
                }
                //pokud nenalezeno
                if (outputSTR.EndsWith("); << == ;"))
                    outputSTR += "NOT FOUND\n";
            }
            try
            {
                outputSTR = outputSTR.Replace(" ()", "");
                RefreshPlayerList(PlayerListView, e);
                buttonReloadPlayersFile_Click(RightTeamComboBox, e);
                buttonReloadPlayersFile_Click(teamComboBox, e);

                nahravaniForm.Close();
                Cursor = Cursors.Default;
                // The file name is the selected-language team name, passed through OdstranHacky
                // and uppercased.
                zapisSoubor(Application.StartupPath + "\\output\\CSV_import_" + OdstranHacky(selectedTeam.Names[Nastaveni._CFG_zvolenyJazyk]).ToUpper() + ".csv", outputSTR);
                textBox_InfoLabelVMenu.Text = recognized + " player(s) recognised and imported ...";
            }
            catch (Exception ex)
            {
                nahravaniForm.Close();
                Cursor = Cursors.Default;
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// possible errors
        /// </summary>
        private void ExportMultipleClubsReport(object sender, EventArgs e)
        {
            // Lists players whose club or international team text contains '+' in errors_OF.txt
            // next to the executable, and shows their count as possible errors.
            Cursor = Cursors.WaitCursor;

            int errors = 0;
            ArrayList lines = new ArrayList();
            lines.Add("======================================================================");
            lines.Add("=== MORE CLUBS =======================================================");
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                // A '+' in klubKlub or klubNarodak counts the player once, even if both fields
                // contain it.
                if (_ListOfPlayers[i].klubKlub.Contains("+") || _ListOfPlayers[i].klubNarodak.Contains("+"))
                {
                    errors++;
                    lines.Add(_ListOfPlayers[i].PlayerName + ", " + _ListOfPlayers[i].klubKlub + ", " + _ListOfPlayers[i].klubNarodak);
                }
            }
            lines.Add("======================================================================");

            // The ArrayList is copied into a string array because File.WriteAllLines needs a
            // string sequence.
            string[] serrors = new string[lines.Count];
            for (int i = 0; i < lines.Count; i++)
                serrors[i] = lines[i].ToString();
            try
            {
                // The report is written with Nastaveni.kodovaniSouboru and replaces any earlier
                // report.
                File.WriteAllLines(Application.StartupPath + "\\errors_OF.txt", serrors, Nastaveni.kodovaniSouboru);
                textBox_InfoLabelVMenu.Text = errors + " possible errors ...";
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does nothing; the swap helpers call it as their last step, with no effect.
        /// </summary>
        [Obsolete("Bude zruseno!!")]
        private void ObsoleteStub()
        {
        }

        /// <summary>
        /// Returns true for any value other than zero, negatives included.
        /// </summary>
        private bool IsNonZero(int value)
        {
            return (value == 0)? false : true;
        }

        /// <summary>
        /// Maps true to 1 and false to 0.
        /// </summary>
        public static int bool2int(bool bolovskaHodnota)
        {
            return (bolovskaHodnota) ? (int)1 : (int)0;
        }

        #region EXPORT FULL
        /// <summary>
        /// Asks for a target path, then writes a heading line and one line per player from
        /// _ListOfPlayers to it, using the delimiter from comboBox_Setting_CSVoddelovac and the
        /// encoding Nastaveni.kodovaniSouboru. Nothing happens if the dialog is cancelled.
        /// </summary>
        private void ExportPlayersCsv(object sender, EventArgs e)
        {
            CsvSaveDialog.FileName = Cesta_k_CSV;
            CsvSaveDialog.Title = "Enter name of CSV file ...";
            CsvSaveDialog.Filter = CurrentEdition + " CSV file|*.csv|All files (*.*)|*.*";
            if (CsvSaveDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The chosen path is remembered as soon as the dialog returns OK, before the file
                // is written, so it is kept even if writing fails.
                Cesta_k_CSV = CsvSaveDialog.FileName;
                Cursor = Cursors.WaitCursor;

                nahravani nahravaniForm = new nahravani(this);
                nahravaniForm.Owner = this;
                nahravaniForm.Show();
                Application.DoEvents();
                nahravaniForm.labelLoadInfo.Text = "Exporting players ...";
                nahravaniForm.Refresh();
                nahravaniForm.progressBar.Visible = true;
                nahravaniForm.progressBar.Minimum = nahravaniForm.progressBar.Value = 0;
                nahravaniForm.progressBar.Maximum = _ListOfPlayers.Count;

                // The delimiter box must not be empty. Only its first character is taken, so the
                // text "tab" gives 't'. This line sits outside the try block.
                char delimiter =this.comboBox_Setting_CSVoddelovac.Text[0];
                StringBuilder stringBuilderText = new StringBuilder();
                // The heading comes from PlayerPES.GetCsvHeadingLine and each row from
                // ExportToCSV, both given the same delimiter, so the columns line up.
                stringBuilderText.AppendLine(PlayerPES.GetCsvHeadingLine(delimiter));
                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                    nahravaniForm.progressBar.Value += 1;
                    Application.DoEvents();

                    stringBuilderText.AppendLine(_ListOfPlayers[i].ExportToCSV(delimiter));
                }
                try
                {
                    // WriteAllText replaces an existing file. The progress form is closed on both
                    // the success and the error path.
                    File.WriteAllText(CsvSaveDialog.FileName, stringBuilderText.ToString(), Nastaveni.kodovaniSouboru);
                    textBox_InfoLabelVMenu.Text = "CSV file saved ...";
                    nahravaniForm.Close();
                    Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    nahravaniForm.Close();
                    Cursor = Cursors.Default;
                    LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Shared mouse handler: selects all the text of the clicked box. The sender must be a
        /// TextBox, or the cast throws.
        /// </summary>
        private void SelectAllTextOnClick(object sender, MouseEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// One open-file handler serves several Browse buttons; the sender decides the dialog title
        /// and filter and which path box receives the result.
        /// </summary>
        private void BrowseFile(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            // Turning off AutoUpgradeEnabled keeps the older style of file dialog.
            openFile.AutoUpgradeEnabled = false;

            // BrowseCsvButton has no branch here, so its dialog opens with the default title and
            // filter. The FM Scout dialog is pre-filled with fm\fm_stats_small.csv under the
            // startup folder.
            if (sender == BrowseFmScoutButton)
            {
                openFile.FileName = Application.StartupPath + "\\fm\\fm_stats_small.csv";
                openFile.Title = "Select FM Genie Scout CSV File ...";
                openFile.Filter = "FM Scout CSV file|*.csv|All files|*.*";
            }
            else if (sender == BrowseEditorCsvButton)
            {
                openFile.Title = "Select PES Editor CSV File ...";
                openFile.Filter = "CSV file|*.csv|All files|*.*";
            }
            else if (sender == BrowseXmlChangesButton)
            {
                openFile.Title = "Select XML file with changes definition ...";
                openFile.Filter = "XML file|*.xml|All files|*.*";
            }
            else if (sender == BrowseBinaryButton)
            {
                openFile.Title = "Select [ unnamed_3040.bin | dt0f.img ] or [ unnamed_28.bin | dt03.img - before DLC ] ...";
                openFile.Filter = "BINARY file|*.bin|All files|*.*";
            }
            // On OK the path is put in the matching box and the box is enabled; for the XML file,
            // the apply button is enabled as well.
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {               
                if (sender == BrowseCsvButton)
                {
                    CsvPathTextBox.Text = openFile.FileName;
                    CsvPathTextBox.Enabled = true;
                }
                else if (sender == BrowseFmScoutButton)
                {
                    FmScoutPathTextBox.Text = openFile.FileName;
                    FmScoutPathTextBox.Enabled = true;
                }
                else if (sender == BrowseEditorCsvButton)
                {
                    EditorCsvPathTextBox.Text = openFile.FileName;
                    EditorCsvPathTextBox.Enabled = true;
                }
                else if (sender == BrowseXmlChangesButton)
                {
                    XmlChangesPathTextBox.Text = openFile.FileName;
                    ApplyXmlChangesButton.Enabled = XmlChangesPathTextBox.Enabled = true;
                }
                else if (sender == BrowseBinaryButton)
                {
                    BinaryPathTextBox.Text = openFile.FileName;
                    BinaryPathTextBox.Enabled = true;
                }
            }
            else
                if (sender == BrowseXmlChangesButton)
                {
                    // Only the XML browse button reacts to Cancel: it clears its path and disables
                    // both the box and the apply button. Other path boxes keep their earlier
                    // values.
                    XmlChangesPathTextBox.Text = "";
                    ApplyXmlChangesButton.Enabled = this.XmlChangesPathTextBox.Enabled = false;
                }
        }

        /// <summary>
        /// Shared handler for the Clear buttons: empties and disables the path box that belongs to
        /// the sender.
        /// </summary>
        private void ClearFilePath(object sender, EventArgs e)
        {
            if (sender == ClearCsvPathButton)
            {
                this.CsvPathTextBox.Text = "";
                this.CsvPathTextBox.Enabled = false;
            }
            else if (sender == ClearFmScoutPathButton)
            {
                this.FmScoutPathTextBox.Text = "";
                this.FmScoutPathTextBox.Enabled = false;
            }
            else if (sender == ClearEditorCsvPathButton)
            {
                this.EditorCsvPathTextBox.Text = "";
                this.EditorCsvPathTextBox.Enabled = false;
            }
            else if (sender == ClearRelinkPathButton)
            {
                // The relink button also clears the stored
                // Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath, not just the text box.
                Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = "";
                this.BinaryPathTextBox.Text = "";
                this.BinaryPathTextBox.Enabled = false;
            }
        }
        #endregion

        #region Swap teams

        /// <summary>
        /// Swaps the editable properties and kit settings of two teams through a temporary TeamPES,
        /// then saves the teams.
        /// </summary>
        private void SwapTeams(int tym1, int tym2)
        {
            TeamPES pomocnyTymPES, t1 = _ListOfTeams[tym1], t2 = _ListOfTeams[tym2];

            // The temporary copy of t2 must be taken first: t2 is then overwritten from t1, and t1
            // is filled from the temporary copy. Any other order would lose one team's data.
            pomocnyTymPES = new TeamPES();
            pomocnyTymPES.CopyFrom(t2, TeamPES.WriteType.AllEditablePropertiesAndKitsSettingsArray);
            t2.CopyFrom(t1, TeamPES.WriteType.AllEditablePropertiesAndKitsSettingsArray);
            t1.CopyFrom(pomocnyTymPES, TeamPES.WriteType.AllEditablePropertiesAndKitsSettingsArray);
            // The save handler is called with TeamListView as the sender and an empty EventArgs,
            // so the swap is saved at once.
            buttonSaveChangesTeams_Click(TeamListView, System.EventArgs.Empty);
            ObsoleteStub();
        }

        /// <summary>
        /// Swaps the roster id arrays and shirt-number arrays between two teams by exchanging the
        /// array references; the array contents are not copied.
        /// </summary>
        private void SwapTeamPlayersAndNumbers(int tymHraci1, int tymHraci2)
        {
            long[] pomocnePole = _ListOfTeams[tymHraci1].seznamHracuArray2;
            _ListOfTeams[tymHraci1].seznamHracuArray2 = _ListOfTeams[tymHraci2].seznamHracuArray2;
            _ListOfTeams[tymHraci2].seznamHracuArray2 = pomocnePole;

            int[] pomocnePole_cislaNaDresech = _ListOfTeams[tymHraci1].cislaNaDresech;
            _ListOfTeams[tymHraci1].cislaNaDresech = _ListOfTeams[tymHraci2].cislaNaDresech;
            _ListOfTeams[tymHraci2].cislaNaDresech = pomocnePole_cislaNaDresech;

            ObsoleteStub();
        }

        /// <summary>
        /// Checks that two different teams of the same TeamType are selected, then swaps them while
        /// showing the progress form.
        /// </summary>
        private void SwapSelectedTeams(object sender, EventArgs e)
        {
            // The type check runs before the same-team check. Picking one team twice passes the
            // type check and then stops at the message "Team 1 = Team 2!".
            if (!_ListOfTeams[RightTeamComboBox.SelectedIndex].TeamType.Equals(_ListOfTeams[teamComboBox.SelectedIndex].TeamType))
            {
                MessageBox.Show("Team types are not equal. Just same team types can be swapped!\r\n\r\nTeam 1: " + _ListOfTeams[RightTeamComboBox.SelectedIndex].TeamType.ToString() + "\r\nTeam 2: " + _ListOfTeams[teamComboBox.SelectedIndex].TeamType.ToString());
                return;
            }
            if (RightTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
            {
                MessageBox.Show("Team 1 = Team 2!");
                return;
            }

            Cursor = Cursors.WaitCursor;
            nahravani nahravaniForm = new nahravani(this);
            nahravaniForm.labelLoadInfo.Text = "Swapping teams ...";
            nahravaniForm.Owner = this;
            nahravaniForm.Show();
            Application.DoEvents();
            // The right-hand box's team is passed as the first index, but the swap is symmetric,
            // so the order does not change the result.
            SwapTeams(RightTeamComboBox.SelectedIndex, teamComboBox.SelectedIndex);
            nahravaniForm.Close();
            Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// Runs OdstranHacky on the input, then replaces every character that is not an ASCII
        /// letter, digit, dot, underscore or space with '_'. For example, any hyphen or slash still
        /// left after OdstranHacky becomes '_'.
        /// </summary>
        public string RemoveSpecialChars(string input)
        {
            return Regex.Replace(OdstranHacky(input), @"[^0-9a-zA-Z\._ ]", "_");
        }
    }
}
