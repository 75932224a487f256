/*
 * Reads a delimited text file of teams into a staging list, then copies chosen parts of those
 * staged teams onto the editor's own team list. LoadTeamsFromCsv asks for a file and clears
 * _ListOfPES6Teams. It parses each data row of exactly 327 fields into a TeamPES by fixed column
 * positions, then sets the range controls and option groups from the number of teams read.
 * ImportTeams must run after a load: it pairs staged and editor teams by list position, not by
 * name, over the range set in heightMaxUpDown and endTeamUpDown, and copies only the groups whose
 * check boxes are ticked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using PES2013.OptionFileHelper;
using editor.Properties;
using editor.Data;
using editor.Forms;

namespace editor
{
    public partial class MainWindow : MyIcconedForm
    {
        // NAHRAVANI TYMU Z CSV -- PES6
        private void LoadTeamsFromCsv(object a, EventArgs b)
        {
            // The dialog opens at the path remembered from the last load, and the new path is
            // stored back into Cesta_k_CSV only when the user confirms.
            csvFileDialog.FileName = Cesta_k_CSV;
            csvFileDialog.Title = "Select PES6-" + this.CurrentEdition + " CSV file ...";
            csvFileDialog.Filter = string.Format("PES6-{0} CSV file|*.csv|All files|*.*", this.CurrentEdition);
            if (csvFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                Cesta_k_CSV = csvFileDialog.FileName;
                // The staging list is cleared only on OK, so a cancelled dialog keeps the teams
                // from the previous load available to ImportTeams.
                _ListOfPES6Teams.RemoveRange(0, _ListOfPES6Teams.Count);

                // Parsing runs synchronously on the UI thread, so the wait cursor and loading
                // window are undone in both the success path and the catch block.
                this.Cursor = Cursors.WaitCursor;
                nahravani loadingWindow = new nahravani(this);
                loadingWindow.Owner = this;
                // The separator starts as the first character of the separator setting; the next
                // call receives it by ref and can replace it with what it finds in the file.
                char separator = this.comboBox_Setting_CSVoddelovac.Text[0];
                try
                {
                    ReadNumberOfLinesAndSeparatorFromFile(this.Cesta_k_CSV, Nastaveni.kodovaniSouboru, ref separator);
                    loadingWindow.Show();
                    // Lets the loading window paint before the read loop blocks the message loop.
                    Application.DoEvents();
                    // The file is read with the encoding from Nastaveni.kodovaniSouboru, the same
                    // one passed to the scan above.
                    using (var streamReader = new StreamReader(this.Cesta_k_CSV, Nastaveni.kodovaniSouboru))
                    {
                        while (!streamReader.EndOfStream)
                        {
                            string line = streamReader.ReadLine();
                            // Split treats every separator character as a field boundary, so a
                            // name containing the separator changes the field count and the row is
                            // then skipped by the 327 check.
                            string[] splitLine = line.Split(separator);
                            // The header row is recognised only by an exact match with this text
                            // joined by the current separator. It lists 327 column titles whose
                            // positions are the indexes used below, for example NR 1 at 6, LONG FK
                            // at 69, ORD 1 at 212, TEAMNAME 1 at 301 and P.TACTICS 1 at 324.
                            if (line != "TEAMNAME" + separator + "SHORTNAME" + separator + "STADIUM" + separator +
"CHANTS SLOT" + separator + "FLAG SLOT" + separator + "PL.NAME 1" + separator + "NR 1" + separator + "PL.NAME 2" +
separator + "NR 2" + separator + "PL.NAME 3" + separator + "NR 3" + separator + "PL.NAME 4" + separator + "NR 4" +
separator + "PL.NAME 5" + separator + "NR 5" + separator + "PL.NAME 6" + separator + "NR 6" + separator + "PL.NAME 7" + separator + "NR 7" + separator + "PL.NAME 8" + separator + "NR 8" + separator + "PL.NAME 9" + separator + "NR 9" + separator + "PL.NAME 10" + separator + "NR 10" + separator + "PL.NAME 11" + separator + "NR 11" + separator + "PL.NAME 12"
        + separator + "NR 12" + separator + "PL.NAME 13" + separator + "NR 13" + separator + "PL.NAME 14" + separator + "NR 14" + separator + "PL.NAME 15" + separator + "NR 15" + separator + "PL.NAME 16" + separator + "NR 16" + separator + "PL.NAME 17" + separator + "NR 17" + separator + "PL.NAME 18" + separator + "NR 18" + separator + "PL.NAME 19" + separator + "NR 19" + separator + "PL.NAME 20" + separator + "NR 20" + separator + "PL.NAME 21" + separator + "NR 21" + separator + "PL.NAME 22" + separator + "NR 22" + separator +
"PL.NAME 23" + separator + "NR 23" + separator + "PL.NAME 24" + separator + "NR 24" + separator + "PL.NAME 25" + separator + "NR 25" + separator + "PL.NAME 26" + separator + "NR 26" + separator + "PL.NAME 27" + separator + "NR 27" + separator + "PL.NAME 28" + separator + "NR 28" + separator + "PL.NAME 29" + separator + "NR 29" + separator + "PL.NAME 30" + separator + "NR 30" + separator + "PL.NAME 31" + separator + "NR 31" + separator + "PL.NAME 32" + separator + "NR 32" + separator +
"LONG FK" + separator + "SHORT FK" + separator + "FK2" + separator +
"CORNER L" + separator + "CORNER R" + separator + "PENALTY" + separator + "CAPTAIN" + separator +
"CB OVERLAP" + separator + "GO UP 1" + separator + "GO UP 2" + separator + "GO UP 3" + separator + "F0 PL1 X/Y" + separator + "F0 PL2 X/Y" + separator + "F0 PL3 X/Y" + separator + "F0 PL4 X/Y" + separator + "F0 PL5 X/Y" + separator + "F0 PL6 X/Y" + separator + "F0 PL7 X/Y" + separator + "F0 PL8 X/Y" + separator + "F0 PL9 X/Y" + separator + "F0 PL10 X/Y" + separator + "F0 PL11 X/Y" + separator + "F0 ROLE PL1" + separator + "F0 ROLE PL2" + separator + "F0 ROLE PL3" + separator + "F0 ROLE PL4" + separator + "F0 ROLE PL5" + separator + "F0 ROLE PL6" + separator + "F0 ROLE PL7" + separator + "F0 ROLE PL8" + separator + "F0 ROLE PL9" + separator + "F0 ROLE PL10" + separator + "F0 ROLE PL11" + separator + "F0 ATTACK PL1" + separator + "F0 ATTACK PL2" + separator + "F0 ATTACK PL3" + separator +
"F0 ATTACK PL4" + separator + "F0 ATTACK PL5" + separator + "F0 ATTACK PL6" + separator + "F0 ATTACK PL7" + separator + "F0 ATTACK PL8" + separator + "F0 ATTACK PL9" + separator + "F0 ATTACK PL10" + separator + "F0 ATTACK PL11" + separator + "F0 DEFENCE PL1" + separator + "F0 DEFENCE PL2" + separator + "F0 DEFENCE PL3" + separator + "F0 DEFENCE PL4" + separator + "F0 DEFENCE PL5" + separator + "F0 DEFENCE PL6" + separator + "F0 DEFENCE PL7" + separator + "F0 DEFENCE PL8" + separator + "F0 DEFENCE PL9" + separator + "F0 DEFENCE PL10" + separator + "F0 DEFENCE PL11" + separator + "FA PL1 X/Y" + separator + "FA PL2 X/Y" + separator + "FA PL3 X/Y" + separator + "FA PL4 X/Y" + separator + "FA PL5 X/Y" + separator + "FA PL6 X/Y" + separator + "FA PL7 X/Y" + separator + "FA PL8 X/Y" + separator + "FA PL9 X/Y" + separator + "FA PL10 X/Y" + separator + "FA PL11 X/Y" + separator + "FA ROLE PL1" + separator + "FA ROLE PL2" + separator + "FA ROLE PL3" + separator + "FA ROLE PL4" + separator + "FA ROLE PL5" + separator + "FA ROLE PL6" + separator + "FA ROLE PL7" + separator + "FA ROLE PL8" + separator + "FA ROLE PL9" + separator + "FA ROLE PL10" + separator + "FA ROLE PL11" + separator +
"FA ATTACK PL1" + separator + "FA ATTACK PL2" + separator + "FA ATTACK PL3" + separator + "FA ATTACK PL4" + separator + "FA ATTACK PL5" + separator + "FA ATTACK PL6" + separator + "FA ATTACK PL7" + separator + "FA ATTACK PL8" + separator + "FA ATTACK PL9" + separator + "FA ATTACK PL10" + separator + "FA ATTACK PL11" + separator + "FA DEFENCE PL1" + separator + "FA DEFENCE PL2" + separator + "FA DEFENCE PL3" + separator + "FA DEFENCE PL4" + separator + "FA DEFENCE PL5" + separator + "FA DEFENCE PL6" + separator + "FA DEFENCE PL7" + separator + "FA DEFENCE PL8" + separator + "FA DEFENCE PL9" + separator + "FA DEFENCE PL10" + separator + "FA DEFENCE PL11" + separator + "FB PL1 X/Y" + separator + "FB PL2 X/Y" + separator + "FB PL3 X/Y" + separator + "FB PL4 X/Y" + separator + "FB PL5 X/Y" + separator + "FB PL6 X/Y" + separator + "FB PL7 X/Y" + separator + "FB PL8 X/Y" + separator + "FB PL9 X/Y" + separator + "FB PL10 X/Y" + separator + "FB PL11 X/Y" + separator + "FB ROLE PL1" + separator + "FB ROLE PL2" + separator + "FB ROLE PL3" +
separator + "FB ROLE PL4" + separator + "FB ROLE PL5" + separator + "FB ROLE PL6" + separator + "FB ROLE PL7" + separator + "FB ROLE PL8" + separator + "FB ROLE PL9" + separator + "FB ROLE PL10" + separator + "FB ROLE PL11" + separator + "FB ATTACK PL1" + separator + "FB ATTACK PL2" + separator + "FB ATTACK PL3" + separator + "FB ATTACK PL4" + separator + "FB ATTACK PL5" + separator + "FB ATTACK PL6" + separator + "FB ATTACK PL7" + separator + "FB ATTACK PL8" + separator + "FB ATTACK PL9" + separator + "FB ATTACK PL10" + separator + "FB ATTACK PL11" + separator + "FB DEFENCE PL1" + separator + "FB DEFENCE PL2" + separator + "FB DEFENCE PL3" + separator + "FB DEFENCE PL4" + separator + "FB DEFENCE PL5" + separator + "FB DEFENCE PL6" + separator + "FB DEFENCE PL7" + separator + "FB DEFENCE PL8" + separator + "FB DEFENCE PL9" + separator + "FB DEFENCE PL10" + separator + "FB DEFENCE PL11" + separator + "ORD 1" + separator + "ORD 2" + separator + "ORD 3" + separator + "ORD 4" + separator + "ORD 5" + separator + "ORD 6" + separator + "ORD 7" + separator + "ORD 8" + separator + "ORD 9" + separator + "ORD 10" + separator + "ORD 11" +
separator + "ORD 12" + separator + "ORD 13" + separator + "ORD 14" + separator + "ORD 15" + separator + "ORD 16" + separator + "ORD 17" + separator + "ORD 18" + separator + "ORD 19" + separator + "ORD 20" + separator + "ORD 21" + separator + "ORD 22" + separator + "ORD 23" + separator + "ORD 24" + separator + "ORD 25" + separator + "ORD 26" + separator + "ORD 27" + separator + "ORD 28" + separator + "ORD 29" + separator + "ORD 30" + separator + "ORD 31" + separator + "ORD 32" +
separator + "F0 AD CARD1" + separator + "F0 AD CARD2" + separator + "F0 AD CARD3" + separator + "F0 AD CARD4" +
separator + "F0 AD CARD5" + separator + "F0 AD CARD6" + separator + "F0 AD CARD7" + separator + "F0 AD CARD8" +
separator + "F0 AD CARD9" + separator + "F0 AD CARD10" + separator + "F0 AD CARD11" + separator + "F0 TS PLAYER SUPP" +
separator + "F0 TS SUPP RANGE" + separator + "F0 TS POS SWITCH" + separator + "F0 TS ATT STYLE" + separator +
"F0 TS PRESSING" + separator + "F0 TS DEF LINE" + separator + "F0 TS COMPACTNESS" + separator + "F0 TS DEF STRATEGY" +
separator + "FA AD CARD1" + separator + "FA AD CARD2" + separator + "FA AD CARD3" + separator + "FA AD CARD4" + separator + "FA AD CARD5" + separator + "FA AD CARD6" + separator + "FA AD CARD7" + separator +
"FA AD CARD8" + separator + "FA AD CARD9" + separator + "FA AD CARD10" + separator + "FA AD CARD11" + separator + "FA TS PLAYER SUPP" + separator + "FA TS SUPP RANGE" + separator + "FA TS POS SWITCH" + separator + "FA TS ATT STYLE" + separator +
"FA TS PRESSING" + separator + "FA TS DEF LINE" + separator + "FA TS COMPACTNESS" + separator + "FA TS DEF STRATEGY" + separator + "FB AD CARD1" + separator + "FB AD CARD2" + separator + "FB AD CARD3" + separator + "FB AD CARD4" +
separator + "FB AD CARD5" + separator + "FB AD CARD6" + separator + "FB AD CARD7" + separator + "FB AD CARD8" +
separator + "FB AD CARD9" + separator + "FB AD CARD10" + separator + "FB AD CARD11" + separator +
"FB TS PLAYER SUPP" + separator + "FB TS SUPP RANGE" + separator + "FB TS POS SWITCH" + separator + "FB TS ATT STYLE" +
separator + "FB TS PRESSING" + separator + "FB TS DEF LINE" + separator + "FB TS COMPACTNESS" + separator + "FB TS DEF STRATEGY" +
separator + "TEAMNAME 1" + separator + "TEAMNAME 2" + separator + "TEAMNAME 3" + separator + "TEAMNAME 4" + separator + "TEAMNAME 5" + separator + "TEAMNAME 6" + separator + "TEAMNAME 7" + separator + "TEAMNAME 8" + separator + "TEAMNAME 9" + separator + "TEAMNAME 10" + separator + "TEAMNAME 11" + separator + "TEAMNAME 12" + separator + "TEAMNAME 13" + separator + "TEAMNAME 14" + separator + "TEAMNAME 15" + separator + "TEAMNAME 16" + separator + "TEAMNAME 17" + separator + "TEAMNAME 18" + separator + "TEAMNAME 19" + separator + "TEAMNAME 20" + separator + "TACTICAL ASSISTANCE 1"
 + separator + "TACTICAL ASSISTANCE 2" + separator + "TACTICAL ASSISTANCE 3" + separator + "P.TACTICS 1" + separator + "P.TACTICS 2" + separator + "P.TACTICS 3")
                            {
                                // Rows with any other field count are skipped without a message.
                                if (splitLine.Length == 327)
                                {
                                    TeamPES team = new TeamPES();

                                    // Every slot of the names array first gets the main team name
                                    // from field 0; the loop near the end overwrites those slots
                                    // with the TEAMNAME columns.
                                    team.Names = new string[OptionFileHelper.Team.CountOfTeamNamesInGame];
                                    for (int i = 0; i < team.Names.Length; i++)
                                        team.Names[i] = splitLine[0];
                                    team.Shortname = splitLine[1];
                                    team.HomeStadiumID = Convert.ToInt32(splitLine[2]);
                                    team.ChantsID = Convert.ToInt32(splitLine[3]);
                                    team.FlagID = Convert.ToInt32(splitLine[4]);
                                    // Shirt numbers sit in every second column after the first
                                    // player name: for k = 0 the index is 6 (NR 1), for k = 31 it
                                    // is 68 (NR 32). The count comes from the first editor team,
                                    // so the editor list must hold at least one team or the
                                    // indexing throws into the catch block.
                                    for (int k = 0; k < _ListOfTeams[0].cislaNaDresech.Length; k++)
                                        team.cislaNaDresech[k] = Convert.ToInt32(splitLine[6 + (k * 2)]);

                                    // Fields 69 to 79 hold the set-piece takers, captain,
                                    // centre-back overlap and the three go-up entries, in header
                                    // order.
                                    team.longFK = Convert.ToInt32(splitLine[69]);
                                    team.shortFK = Convert.ToInt32(splitLine[70]);
                                    team.secondFreeKick = Convert.ToInt32(splitLine[71]);
                                    team.rohLevy = Convert.ToInt32(splitLine[72]);
                                    team.rohPravy = Convert.ToInt32(splitLine[73]);
                                    team.penalty = Convert.ToInt32(splitLine[74]);
                                    team.kapitan = Convert.ToInt32(splitLine[75]);
                                    team.cbOverlap = Convert.ToInt32(splitLine[76]);
                                    team.goUpPlayers[0] = Convert.ToInt32(splitLine[77]);
                                    team.goUpPlayers[1] = Convert.ToInt32(splitLine[78]);
                                    team.goUpPlayers[2] = Convert.ToInt32(splitLine[79]);
                                    // Position cells are split on the letter x, so "30x50" gives X
                                    // 30 and Y 50. The loop reads fields 81 to 90, the X/Y columns
                                    // of players 2 to 11 of the first formation; the PL1 column at
                                    // field 80 is not read.
                                    for (int i = 0; i < 10; i++)
                                    {
                                        string[] sourPos = splitLine[81 + i].Split('x');
                                        team.PresetTactics.PresetTactics1.Souradnice.Add(new Point(Convert.ToInt32(sourPos[0]), Convert.ToInt32(sourPos[1])));
                                    }
                                    // Each pass fills role, attack arrow, defence arrow and card
                                    // index for one player in all three preset tactics. Each block
                                    // of 11 columns starts where the header puts it, such as F0
                                    // ROLE at 91, FA ROLE at 135 and FB AD CARD1 at 282.
                                    for (int k = 0; k < 11; k++)
                                    {
                                        team.PresetTactics.PresetTactics1.RoleNaHristi.Add(Convert.ToInt32(splitLine[91 + k]));
                                        team.PresetTactics.PresetTactics1.SipkyAttack.Add(Convert.ToInt32(splitLine[102 + k]));
                                        team.PresetTactics.PresetTactics1.SipkyDeffence.Add(Convert.ToInt32(splitLine[113 + k]));
                                        team.PresetTactics.PresetTactics1.IndexKarty_AttackDefence.Add(Convert.ToInt32(splitLine[244 + k]));

                                        team.PresetTactics.PresetTactics2.RoleNaHristi.Add(Convert.ToInt32(splitLine[135 + k]));
                                        team.PresetTactics.PresetTactics2.SipkyAttack.Add(Convert.ToInt32(splitLine[146 + k]));
                                        team.PresetTactics.PresetTactics2.SipkyDeffence.Add(Convert.ToInt32(splitLine[157 + k]));
                                        team.PresetTactics.PresetTactics2.IndexKarty_AttackDefence.Add(Convert.ToInt32(splitLine[263 + k]));

                                        team.PresetTactics.PresetTactics3.RoleNaHristi.Add(Convert.ToInt32(splitLine[179 + k]));
                                        team.PresetTactics.PresetTactics3.SipkyAttack.Add(Convert.ToInt32(splitLine[190 + k]));
                                        team.PresetTactics.PresetTactics3.SipkyDeffence.Add(Convert.ToInt32(splitLine[201 + k]));
                                        team.PresetTactics.PresetTactics3.IndexKarty_AttackDefence.Add(Convert.ToInt32(splitLine[282 + k]));
                                    }
                                    // Second formation positions come from fields 125 to 134 (FA
                                    // PL2 to PL11); the PL1 column at 124 is not read.
                                    for (int k = 0; k < 10; k++)
                                    {
                                        string[] sourPos = splitLine[125 + k].Split('x');
                                        team.PresetTactics.PresetTactics2.Souradnice.Add(new Point(Convert.ToInt32(sourPos[0]), Convert.ToInt32(sourPos[1])));
                                    }
                                    // Third formation positions come from fields 169 to 178 (FB
                                    // PL2 to PL11); the PL1 column at 168 is not read.
                                    for (int k = 0; k < 10; k++)
                                    {
                                        string[] sourPos = splitLine[169 + k].Split('x');
                                        team.PresetTactics.PresetTactics3.Souradnice.Add(new Point(Convert.ToInt32(sourPos[0]), Convert.ToInt32(sourPos[1])));
                                    }
                                    // The ORD columns start at field 212, and their count comes
                                    // from the first editor team's order array, so 32 entries read
                                    // fields 212 to 243.
                                    for (int i = 0; i < _ListOfTeams[0].poradiHracu.Length; i++)
                                        team.poradiHracu[i] = Convert.ToInt32(splitLine[212 + i]);

                                    // Each tactics block has eight team-strategy values right
                                    // after its 11 card columns: 255 to 262 for the first, 274 to
                                    // 281 for the second and 293 to 300 for the third.
                                    team.PresetTactics.PresetTactics1.PlayerSupport = Convert.ToInt32(splitLine[255]);
                                    team.PresetTactics.PresetTactics1.SupportRange = Convert.ToInt32(splitLine[256]);
                                    team.PresetTactics.PresetTactics1.PositionSwitch = Convert.ToInt32(splitLine[257]);
                                    team.PresetTactics.PresetTactics1.AttackingStyle = Convert.ToInt32(splitLine[258]);
                                    team.PresetTactics.PresetTactics1.Pressing = Convert.ToInt32(splitLine[259]);
                                    team.PresetTactics.PresetTactics1.DefensiveLine = Convert.ToInt32(splitLine[260]);
                                    team.PresetTactics.PresetTactics1.Compactness = Convert.ToInt32(splitLine[261]);
                                    team.PresetTactics.PresetTactics1.DefensiveStrategy = Convert.ToInt32(splitLine[262]);

                                    team.PresetTactics.PresetTactics2.PlayerSupport = Convert.ToInt32(splitLine[274]);
                                    team.PresetTactics.PresetTactics2.SupportRange = Convert.ToInt32(splitLine[275]);
                                    team.PresetTactics.PresetTactics2.PositionSwitch = Convert.ToInt32(splitLine[276]);
                                    team.PresetTactics.PresetTactics2.AttackingStyle = Convert.ToInt32(splitLine[277]);
                                    team.PresetTactics.PresetTactics2.Pressing = Convert.ToInt32(splitLine[278]);
                                    team.PresetTactics.PresetTactics2.DefensiveLine = Convert.ToInt32(splitLine[279]);
                                    team.PresetTactics.PresetTactics2.Compactness = Convert.ToInt32(splitLine[280]);
                                    team.PresetTactics.PresetTactics2.DefensiveStrategy = Convert.ToInt32(splitLine[281]);

                                    team.PresetTactics.PresetTactics3.PlayerSupport = Convert.ToInt32(splitLine[293]);
                                    team.PresetTactics.PresetTactics3.SupportRange = Convert.ToInt32(splitLine[294]);
                                    team.PresetTactics.PresetTactics3.PositionSwitch = Convert.ToInt32(splitLine[295]);
                                    team.PresetTactics.PresetTactics3.AttackingStyle = Convert.ToInt32(splitLine[296]);
                                    team.PresetTactics.PresetTactics3.Pressing = Convert.ToInt32(splitLine[297]);
                                    team.PresetTactics.PresetTactics3.DefensiveLine = Convert.ToInt32(splitLine[298]);
                                    team.PresetTactics.PresetTactics3.Compactness = Convert.ToInt32(splitLine[299]);
                                    team.PresetTactics.PresetTactics3.DefensiveStrategy = Convert.ToInt32(splitLine[300]);

                                    // Names are read one per slot from field 301 onward, so the
                                    // slot count from OptionFileHelper.Team decides how far into
                                    // the row this goes; 20 slots read fields 301 to 320.
                                    for (int i = 0; i < team.Names.Length; i++)
                                             team.Names[i] = splitLine[301 + i];

                                    // The row has exactly 327 fields, so this test holds while the
                                    // names array has at most 23 slots. With 20 slots the three
                                    // assistance values come from fields 321 to 323, right after
                                    // the names. The P.TACTICS values always come from fixed
                                    // fields 324 to 326, whatever the slot count.
                                    if (splitLine.Length >= 301 + team.Names.Length + 3)
                                    {
                                        team.SetTacticalAssistance(new List<int> { Convert.ToInt32(splitLine[301 + team.Names.Length]), Convert.ToInt32(splitLine[301 + team.Names.Length + 1]), Convert.ToInt32(splitLine[301 + team.Names.Length + 2]) });
                                        team.PresetTactics.PresetTactics1.Tactics = Convert.ToInt32(splitLine[324]);
                                        team.PresetTactics.PresetTactics2.Tactics = Convert.ToInt32(splitLine[325]);
                                        team.PresetTactics.PresetTactics3.Tactics = Convert.ToInt32(splitLine[326]);
                                    }
                                    // A team is added only after its whole row has converted. A
                                    // Convert failure anywhere in a row throws out of the loop,
                                    // and the teams from earlier rows stay in the list.
                                    _ListOfPES6Teams.Add(team);
                                }
                            }
                        }
                    }
                    this.textBox_InfoLabelVMenu.Text = _ListOfPES6Teams.Count + " teams from CSV file loaded ...";
                    this.Cursor = Cursors.Default;
                    loadingWindow.Close();
                }
                catch (Exception ex)
                {
                    // Any failure, from opening the file to a bad number, lands here. It is logged
                    // under this method's name and its message is shown, and teams parsed before
                    // the failure stay loaded.
                    LOG.Exception(ex, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                    loadingWindow.Close();
                }
            }

            // This block runs after both OK and Cancel, so the controls always match the staging
            // list as it now stands.
            heightMaxUpDown.Minimum = endTeamUpDown.Minimum = 0;
            if (_ListOfPES6Teams.Count > 0)
            {
                heightGroupBox.Enabled = generalOptionsGroup.Enabled = faceResetButton.Enabled = true;
                // The end control is capped at the number of staged teams and preset to it, so by
                // default ImportTeams covers every staged team from the start index.
                endTeamUpDown.Value = endTeamUpDown.Maximum = _ListOfPES6Teams.Count;
            }
            else
            {
                // With nothing staged, the option groups and reset button are disabled and both
                // range controls are pinned to zero.
                heightGroupBox.Enabled = generalOptionsGroup.Enabled = faceResetButton.Enabled = false;
                heightMaxUpDown.Value = heightMaxUpDown.Maximum = 0;
                endTeamUpDown.Value = endTeamUpDown.Maximum = 0;
            }
            // The status line reports the count in every outcome, including zero after a
            // cancelled, empty or failed load.
            this.textBox_InfoLabelVMenu.Text = _ListOfPES6Teams.Count + " team(s) loaded from CSV file ...";
        }

        // import tymu
        private void ImportTeams(object a, EventArgs b)
        {
            // Only positions present in both lists can be copied, so the limit is the smaller
            // count: with 100 editor teams and 80 staged teams it is 80.
            int CelkovyPoctyTymu = 0;
            if (_ListOfTeams.Count > _ListOfPES6Teams.Count) CelkovyPoctyTymu = _ListOfPES6Teams.Count;
            else CelkovyPoctyTymu = _ListOfTeams.Count;

            // heightMaxUpDown holds the first index to copy and endTeamUpDown the exclusive end,
            // which is further capped by the limit above. With start 10 and end 80, the teams at
            // indexes 10 to 79 are overwritten; a start at or above the end copies nothing.
            int _y = Convert.ToInt32(heightMaxUpDown.Value);
            int dokdo = Math.Min(Convert.ToInt32(endTeamUpDown.Value), CelkovyPoctyTymu);
            for (int i = _y; i < dokdo; i++)
            {
                // Names are copied slot by slot over the staged team's name count, so the editor
                // team's names array must have at least that many slots.
                if (namesCheck.Checked)
                    for (int k = 0; k < _ListOfPES6Teams[i].Names.Length; k++)
                        _ListOfTeams[i].Names[k] = _ListOfPES6Teams[i].Names[k];
                if (shortnameCheck.Checked)
                    _ListOfTeams[i].Shortname = _ListOfPES6Teams[i].Shortname;
                // skillFourCheckBox controls whether the home stadium is copied.
                if (skillFourCheckBox.Checked)
                    _ListOfTeams[i].HomeStadiumID = _ListOfPES6Teams[i].HomeStadiumID;
                if (flagCheck.Checked)
                    _ListOfTeams[i].FlagID = _ListOfPES6Teams[i].FlagID;
                if (chantsCheck.Checked)
                    _ListOfTeams[i].ChantsID = _ListOfPES6Teams[i].ChantsID;
                // This assigns the staged array itself, so the editor team and the staged team
                // then share one shirt-number array. The order arrays are copied element by
                // element instead.
                if (kitNumbersCheck.Checked)
                    _ListOfTeams[i].cislaNaDresech = _ListOfPES6Teams[i].cislaNaDresech;


                // Each of the three preset-tactic boxes copies the full player order before its
                // tactics, with the loop length taken from the editor team's array; ticking
                // several boxes repeats the same copy with the same result.
                if (playerInfoOneCheckBox.Checked)
                {
                    for (int k = 0; k < _ListOfTeams[i].poradiHracu.Length; k++)
                        _ListOfTeams[i].poradiHracu[k] = _ListOfPES6Teams[i].poradiHracu[k];
                    // WriteNewValues receives the staged preset as the source for the editor
                    // team's matching preset.
                    _ListOfTeams[i].PresetTactics.PresetTactics1.WriteNewValues(_ListOfPES6Teams[i].PresetTactics.PresetTactics1);
                }
                if (playerInfoTwoCheckBox.Checked)
                {
                    for (int k = 0; k < _ListOfTeams[i].poradiHracu.Length; k++)
                        _ListOfTeams[i].poradiHracu[k] = _ListOfPES6Teams[i].poradiHracu[k];
                    _ListOfTeams[i].PresetTactics.PresetTactics2.WriteNewValues(_ListOfPES6Teams[i].PresetTactics.PresetTactics2);
                }

                if (playerInfoThreeCheckBox.Checked)
                {
                    for (int k = 0; k < _ListOfTeams[i].poradiHracu.Length; k++)
                        _ListOfTeams[i].poradiHracu[k] = _ListOfPES6Teams[i].poradiHracu[k];
                    _ListOfTeams[i].PresetTactics.PresetTactics3.WriteNewValues(_ListOfPES6Teams[i].PresetTactics.PresetTactics3);
                }
                // The reader above sets nothing on PresetTactics4, so this copies whatever a new
                // TeamPES holds there.
                if (N9mk5RUdpR.Checked)
                    _ListOfTeams[i].PresetTactics.PresetTactics4.WriteNewValues(_ListOfPES6Teams[i].PresetTactics.PresetTactics4);

                // The staged assistance list is set by the reader only when a row passes its
                // length test.
                if (playerInfoEnabledCheckBox.Checked)
                    _ListOfTeams[i].SetTacticalAssistance(_ListOfPES6Teams[i].TacticalAssistance);

                // This group carries the player order, go-up entries, overlap, captain and
                // set-piece takers parsed from fields 69 to 79 and from 212 onward.
                if (playerInfoCheckBox.Checked)
                {
                    for (int k = 0; k < _ListOfTeams[i].poradiHracu.Length; k++)
                        _ListOfTeams[i].poradiHracu[k] = _ListOfPES6Teams[i].poradiHracu[k];
                    for (int k = 0; k < _ListOfTeams[i].goUpPlayers.Length; k++)
                        _ListOfTeams[i].goUpPlayers[k] = _ListOfPES6Teams[i].goUpPlayers[k];
                    _ListOfTeams[i].cbOverlap = _ListOfPES6Teams[i].cbOverlap;
                    _ListOfTeams[i].secondFreeKick = _ListOfPES6Teams[i].secondFreeKick;
                    _ListOfTeams[i].kapitan = _ListOfPES6Teams[i].kapitan;
                    _ListOfTeams[i].longFK = _ListOfPES6Teams[i].longFK;
                    _ListOfTeams[i].penalty = _ListOfPES6Teams[i].penalty;
                    _ListOfTeams[i].rohLevy = _ListOfPES6Teams[i].rohLevy;
                    _ListOfTeams[i].rohPravy = _ListOfPES6Teams[i].rohPravy;
                    _ListOfTeams[i].shortFK = _ListOfPES6Teams[i].shortFK;
                }
            }
            // The team list is refreshed before the message box so the copied values show at once.
            this.RefreshTeamList(a, b);
            MessageBox.Show("Teams were imported ...", " Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.textBox_InfoLabelVMenu.Text = "Teams were imported ...";

        }
    }
}
