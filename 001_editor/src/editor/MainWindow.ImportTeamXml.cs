/*
 * Imports a team exported as XML, plus one binary player file per listed player, into an existing
 * team chosen in the first-team or club view. It overwrites that team's settings and the player
 * records that occupy its list rows. ImportTeamFromXmlFile first stages everything read from the
 * XML in a scratch TeamPES, and a count mismatch or unreadable value stops it before the
 * destination team or any player is changed. The real work starts only when the player counts
 * match and every referenced player file exists with the expected size. Then it moves empty rows
 * to the end of the list, copies each file into the player records row by row, and copies the
 * staged team settings onto the destination team. Refresh calls for the views follow, and a catch
 * logs and shows any exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Reflection;

using System.Xml;
using editor.Data;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        #region =====[Funkce]=====

        // semi-general func to handle import of a team
        private void ImportTeamFromXmlFile(object sender, System.EventArgs args)
        {
            // Both the target list view and the team index depend on which menu item raised the
            // event. That list view is reordered later and also supplies the row-to-player
            // mapping.
            ListView listView;
            int id = -1;

            // Only the optionsDefaultItem sender selects the first-team list. Any other sender
            // falls through to the club list and teamComboBox.
            if (sender == optionsDefaultItem) // import into the first team list
            {
                listView = FirstTeamPlayersList;
                id = FirstTeamComboBox.SelectedIndex;
            }
            else // import into the club team list
            {
                listView = ClubPlayerList;
                id = teamComboBox.SelectedIndex;
            }

            textBox_InfoLabelVMenu.Text = ""; // remove info message in player habilities label (it is redundant here)

            // SelectedIndex must be a valid index into _ListOfTeams, since this lookup runs before
            // the try block below.
            TeamPES currentTeam = _ListOfTeams[id]; // destination team

            // check linked players in national team (if any of them is in this club team)
            if (currentTeam.TeamType == TeamType.Club)
            {
                // Only club destinations are checked. The scan stops at the first nonzero entry of
                // seznamHracuArray2 for which zn returns false, so the user is asked at most once
                // however many such entries exist; zero entries are skipped.
                foreach (long currentPlayer in currentTeam.seznamHracuArray2)
                    if (currentPlayer != 0 && !zn(currentPlayer))
                    {
                        // Yes leaves the loop and goes on to the import. No returns before the
                        // file dialog opens, so nothing has been read or modified.
                        if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            break; // import all
                        else
                            return; // abort import
                    }
            }

            // player import
            // -------------
            try
            {
                // After parsing, the value from aac(id) is compared with the number of player
                // elements found in the file. Players and team settings are imported only when the
                // two are equal.
                int pocitadloImportovanychHracu = aac(id); // pocet hracu v cilovem tymu
                // Counts accepted player elements, and also serves as the next free slot in
                // pageSourceAddresses and souCisla.
                int pocitadloHracuVExportovanemTymu = 0; // pocitadlo hracu, ktedi jsou v exportu tymu
                // Counts the player files actually copied. It indexes pageSourceAddresses while
                // the list rows are walked, so the n-th filled row gets the file of the n-th
                // player element.
                int pocitadloExportovanychHracu = 0; // pocitadlo hracu, ktere byly reqlne exportnuty ze souboru do databaze PES
                // Both arrays have 32 entries. A file with more than 32 player elements makes the
                // indexing throw, and the catch below reports it.
                string[] pageSourceAddresses = new string[32]; // adresy souboru hracu z team kodu
                // Shirt numbers in player-element order. This same array later becomes the
                // destination team's cislaNaDresech, and entries past the player count stay zero.
                int[] souCisla = new int[32]; // cisla dresu hracu z team kodu
                String adresaTeamou = "";

                // Scratch team that collects everything parsed from the XML, so a rejected file
                // leaves the destination team unchanged. Its values are copied onto currentTeam
                // only after all checks pass.
                TeamPES teamKod = new TeamPES();

                // okno s otevrenim souboru
                importFileDialog.Filter = edition.ToString() + " team export file|*." + Hodnoty._DefaultiniPriponaTeamSouboru + "|All files (*.*)|*.*";
                // The title and the filter set just above use the current edition name. The filter
                // offers the team extension from Hodnoty plus an all-files option.
                importFileDialog.Title = edition.ToString() + " team import";

                // Cancelling the dialog skips parsing and import, but the refresh calls after this
                // block still run.
                if (importFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //xml reader
                    XmlTextReader teamReader = new XmlTextReader(importFileDialog.FileName);
                    // With DtdProcessing.Ignore a DOCTYPE declaration is skipped rather than
                    // processed. The null resolver stops the reader from fetching any external
                    // resource it names.
                    teamReader.DtdProcessing = DtdProcessing.Ignore;
                    teamReader.XmlResolver = null;

                    // najdu adresar
                    // The folder of the team file with a trailing separator: player files are
                    // looked up next to the team file.
                    adresaTeamou = Path.GetDirectoryName(importFileDialog.FileName) + Path.DirectorySeparatorChar;

                    // {start} nacitani jmen souboru v teamKodu
                    while (teamReader.Read())
                    {
                        // Only element start nodes are examined. Attributes are read with the
                        // reader's indexer from the current element, and elements are matched by
                        // exact, case-sensitive name at any nesting depth.
                        XmlNodeType xmlNodeType = teamReader.NodeType;

                        if (xmlNodeType == XmlNodeType.Element)
                        {
                            // Player elements whose name attribute is the placeholder "..." are
                            // ignored; the list views use the same text for empty rows.
                            if (teamReader.Name.Equals("player") && teamReader.HasAttributes && teamReader["name"] != "...")
                            {
                                // Each player file is expected in the team file's folder: the
                                // folder, then the name attribute, a dot and the player extension
                                // from Hodnoty.
                                pageSourceAddresses[pocitadloHracuVExportovanemTymu] = adresaTeamou + teamReader["name"] + "." + Hodnoty._DefaultiniPriponaPlayerSouboru;
                                // Convert.ToInt16 turns a missing number attribute into 0.
                                // Non-numeric text, or a value above 32767, throws into the catch.
                                souCisla[pocitadloHracuVExportovanemTymu] = Convert.ToInt16(teamReader["number"]);
                                pocitadloHracuVExportovanemTymu++;
                            }
                            else if (teamReader.Name.Equals("team") && teamReader.HasAttributes)
                            {
                                // Every name slot gets the same name attribute. The slot count
                                // comes from the first team in _ListOfTeams, not from the
                                // destination team.
                                teamKod.Names = new string[_ListOfTeams[0].Names.Length];
                                for (int i = 0; i < _ListOfTeams[0].Names.Length; i++)
                                    teamKod.Names[i] = teamReader["name"];
                                teamKod.Shortname = teamReader["short"];
                                // A missing stadium or chants attribute becomes 0 instead of
                                // failing.
                                teamKod.HomeStadiumID = Convert.ToInt32(teamReader["stadium"]);
                                teamKod.ChantsID = Convert.ToInt32(teamReader["chants"]);
                                // The user is asked once for each team element whether to take the
                                // file's flag. No keeps the destination team's current FlagID,
                                // which is later written back unchanged.
                                if (MessageBox.Show("Do you want to import flag setting?", " Flag ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    teamKod.FlagID = Convert.ToInt32(teamReader["flag"]);
                                else
                                    teamKod.FlagID = _ListOfTeams[id].FlagID; // keep original flag
                                // A missing colors attribute makes Split throw a
                                // NullReferenceException, and the catch then ends the whole
                                // import.
                                String[] temp2 = teamReader["colors"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                // Six bytes are always allocated. Fewer values leave the rest at
                                // zero; more than six run past the array and throw.
                                teamKod.fanousciBarvy = new byte[6];
                                for (int i = 0; i < temp2.Length; i++)
                                {
                                    // Only byte 0 of each converted value is kept, which on
                                    // little-endian hardware is the low byte. For example, 300
                                    // becomes 44 (300 = 256 + 44) and -1 becomes 255.
                                    byte[] temp3 = BitConverter.GetBytes(Convert.ToInt32(temp2[i]));
                                    teamKod.fanousciBarvy[i] = temp3[0];
                                }
                            }
                            else if (teamReader.Name.Equals("formation_0") && teamReader.HasAttributes)
                            {
                                // coordinates
                                string[] temp1 = teamReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                // Exactly ten comma-separated coordinate entries are required. Any
                                // other count shows error 1000 and returns before the destination
                                // is touched.
                                if (temp1.Length != 10)
                                {
                                    MessageBox.Show("Error #1000" + " - " + temp1.Length.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    for (int i = 0; i < temp1.Length; i++)
                                    {
                                        // Each entry is split on a hyphen into x and y, so "25-40"
                                        // gives 25 and 40. Empty pieces are dropped, and anything
                                        // other than two pieces shows error 1001.
                                        String[] temp2 = temp1[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (temp2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1001" + " - " + temp2.Length.ToString() + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else
                                        {
                                            // Row i is stored as x in column 0 and y in column 1
                                            // of the array teamKod already holds. A non-numeric
                                            // piece throws a FormatException to the catch.
                                            teamKod.fNormal_souradnice[i, 0] = Convert.ToInt32(temp2[0]);
                                            teamKod.fNormal_souradnice[i, 1] = Convert.ToInt32(temp2[1]);
                                        }
                                    }
                                }

                                // roles
                                string[] temp2_roleNaHristi = teamReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // arrows
                                string[] temp2_sipkyAttack = teamReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                // All five attributes are split before any count is checked. A
                                // missing one therefore throws a NullReferenceException instead of
                                // showing a numbered error.
                                string[] temp2_sipkyDeffence = teamReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // AD awareness cards
                                string[] temp2_adAwarenessCard = teamReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // team style
                                string[] temp2_teamStyle = teamReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // Roles, both arrow lists and the awareness cards each need eleven
                                // entries, and team style needs eight. Each mismatch shows its own
                                // error number and returns, and the four per-player lists are
                                // stored only once every count has passed.
                                if (temp2_roleNaHristi.Length != 11)
                                {
                                    MessageBox.Show("Error #1002" + " - " + temp2_roleNaHristi.Length.ToString() + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyAttack.Length != 11)
                                {
                                    MessageBox.Show("Error #1003" + " - " + temp2_sipkyAttack.Length.ToString() + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyDeffence.Length != 11)
                                {
                                    MessageBox.Show("Error #1004" + " - " + temp2_sipkyDeffence.Length.ToString() + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_adAwarenessCard.Length != 11)
                                {
                                    MessageBox.Show("Error #1004.1" + " - " + temp2_adAwarenessCard.Length.ToString() + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_teamStyle.Length != 8)
                                {
                                    MessageBox.Show("Error #1004.2" + " - " + temp2_teamStyle.Length.ToString() + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    // The four lists are written in step, so position i holds the
                                    // role, attack arrow, defence arrow and card index of the same
                                    // slot.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamKod.fNormal_roleNaHristi[i] = Convert.ToInt32(temp2_roleNaHristi[i]);
                                        teamKod.fNormal_sipkyAttack[i] = Convert.ToInt32(temp2_sipkyAttack[i]);
                                        teamKod.fNormal_sipkyDeffence[i] = Convert.ToInt32(temp2_sipkyDeffence[i]);
                                        teamKod.fNormal_IndexKarty[i] = Convert.ToInt32(temp2_adAwarenessCard[i]);
                                    }
                                    // Team style values are positional: 0 player support, 1
                                    // support range, 2 position switch, 3 attacking style, 4
                                    // pressing, 5 defensive line, 6 compactness, 7 defensive
                                    // strategy.
                                    teamKod.fNormal_TeamStyle_PlayerSupport = Convert.ToInt32(temp2_teamStyle[0]);
                                    teamKod.fNormal_TeamStyle_SupportRange = Convert.ToInt32(temp2_teamStyle[1]);
                                    teamKod.fNormal_TeamStyle_PositionSwitch = Convert.ToInt32(temp2_teamStyle[2]);
                                    teamKod.fNormal_TeamStyle_AttackingStyle = Convert.ToInt32(temp2_teamStyle[3]);
                                    teamKod.fNormal_TeamStyle_Pressing = Convert.ToInt32(temp2_teamStyle[4]);
                                    teamKod.fNormal_TeamStyle_DefensiveLine = Convert.ToInt32(temp2_teamStyle[5]);
                                    teamKod.fNormal_TeamStyle_Compactness = Convert.ToInt32(temp2_teamStyle[6]);
                                    teamKod.fNormal_TeamStyle_DefensiveStrategy = Convert.ToInt32(temp2_teamStyle[7]);
                                }
                            }
                            else if (teamReader.Name.Equals("formation_A") && teamReader.HasAttributes)
                            {
                                // coordinates
                                string[] temp1 = teamReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                // formation_A uses the same rules as formation_0, but reports
                                // errors 1005 to 1009.2 and writes to the fFormaceA fields.
                                if (temp1.Length != 10)
                                {
                                    MessageBox.Show("Error #1005" + " - " + temp1.Length.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    // Ten entries, each written as x-y and split on the hyphen,
                                    // exactly as for formation_0.
                                    for (int i = 0; i < temp1.Length; i++)
                                    {
                                        String[] temp2 = temp1[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (temp2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1006" + " - " + temp2.Length.ToString() + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else
                                        {
                                            // x goes to column 0 and y to column 1 of row i.
                                            teamKod.fFormaceA_souradnice[i, 0] = Convert.ToInt32(temp2[0]);
                                            teamKod.fFormaceA_souradnice[i, 1] = Convert.ToInt32(temp2[1]);
                                        }
                                    }
                                }

                                // roles
                                string[] temp2_roleNaHristi = teamReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // arrows
                                string[] temp2_sipkyAttack = teamReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] temp2_sipkyDeffence = teamReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // AD awareness cards
                                string[] temp2_adAwarenessCard = teamReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // team style
                                string[] temp2_teamStyle = teamReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // The counts are the same as for formation_0: eleven for each
                                // per-player list and eight for team style. Any failure returns
                                // before the four lists are stored.
                                if (temp2_roleNaHristi.Length != 11)
                                {
                                    MessageBox.Show("Error #1007" + " - " + temp2_roleNaHristi.Length.ToString() + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyAttack.Length != 11)
                                {
                                    MessageBox.Show("Error #1008" + " - " + temp2_sipkyAttack.Length.ToString() + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyDeffence.Length != 11)
                                {
                                    MessageBox.Show("Error #1009" + " - " + temp2_sipkyDeffence.Length.ToString() + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_adAwarenessCard.Length != 11)
                                {
                                    MessageBox.Show("Error #1009.1" + " - " + temp2_adAwarenessCard.Length.ToString() + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_teamStyle.Length != 8)
                                {
                                    MessageBox.Show("Error #1009.2" + " - " + temp2_teamStyle.Length.ToString() + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    // Position i stays aligned across roles, arrows and card
                                    // indexes.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamKod.fFormaceA_roleNaHristi[i] = Convert.ToInt32(temp2_roleNaHristi[i]);
                                        teamKod.fFormaceA_sipkyAttack[i] = Convert.ToInt32(temp2_sipkyAttack[i]);
                                        teamKod.fFormaceA_sipkyDeffence[i] = Convert.ToInt32(temp2_sipkyDeffence[i]);
                                        teamKod.fFormaceA_IndexKarty[i] = Convert.ToInt32(temp2_adAwarenessCard[i]);
                                    }
                                    // Team style order is the same as in formation_0, index 0 to
                                    // 7.
                                    teamKod.fFormaceA_TeamStyle_PlayerSupport = Convert.ToInt32(temp2_teamStyle[0]);
                                    teamKod.fFormaceA_TeamStyle_SupportRange = Convert.ToInt32(temp2_teamStyle[1]);
                                    teamKod.fFormaceA_TeamStyle_PositionSwitch = Convert.ToInt32(temp2_teamStyle[2]);
                                    teamKod.fFormaceA_TeamStyle_AttackingStyle = Convert.ToInt32(temp2_teamStyle[3]);
                                    teamKod.fFormaceA_TeamStyle_Pressing = Convert.ToInt32(temp2_teamStyle[4]);
                                    teamKod.fFormaceA_TeamStyle_DefensiveLine = Convert.ToInt32(temp2_teamStyle[5]);
                                    teamKod.fFormaceA_TeamStyle_Compactness = Convert.ToInt32(temp2_teamStyle[6]);
                                    teamKod.fFormaceA_TeamStyle_DefensiveStrategy = Convert.ToInt32(temp2_teamStyle[7]);
                                }
                            }
                            else if (teamReader.Name.Equals("formation_B") && teamReader.HasAttributes)
                            {
                                // coordinates
                                string[] temp1 = teamReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                // formation_B repeats the same parsing, with errors 1010 to 1014.2
                                // and the fFormaceB fields.
                                if (temp1.Length != 10)
                                {
                                    MessageBox.Show("Error #1010" + " - " + temp1.Length.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    for (int i = 0; i < temp1.Length; i++)
                                    {
                                        String[] temp2 = temp1[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (temp2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1011" + " - " + temp2.Length.ToString() + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else
                                        {
                                            // x goes to column 0 and y to column 1 of row i.
                                            teamKod.fFormaceB_souradnice[i, 0] = Convert.ToInt32(temp2[0]);
                                            teamKod.fFormaceB_souradnice[i, 1] = Convert.ToInt32(temp2[1]);
                                        }
                                    }
                                }

                                // roles
                                string[] temp2_roleNaHristi = teamReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // arrows
                                string[] temp2_sipkyAttack = teamReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] temp2_sipkyDeffence = teamReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // AD awareness cards
                                string[] temp2_adAwarenessCard = teamReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // team style
                                string[] temp2_teamStyle = teamReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // Eleven entries are needed for each per-player list and eight for
                                // team style, checked before anything is stored.
                                if (temp2_roleNaHristi.Length != 11)
                                {
                                    MessageBox.Show("Error #1012" + " - " + temp2_roleNaHristi.Length.ToString() + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyAttack.Length != 11)
                                {
                                    MessageBox.Show("Error #1013" + " - " + temp2_sipkyAttack.Length.ToString() + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_sipkyDeffence.Length != 11)
                                {
                                    MessageBox.Show("Error #1014" + " - " + temp2_sipkyDeffence.Length.ToString() + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_adAwarenessCard.Length != 11)
                                {
                                    MessageBox.Show("Error #1014.1" + " - " + temp2_adAwarenessCard.Length.ToString() + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (temp2_teamStyle.Length != 8)
                                {
                                    MessageBox.Show("Error #1014.2" + " - " + temp2_teamStyle.Length.ToString() + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    // The four lists are written in step by position i.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamKod.fFormaceB_roleNaHristi[i] = Convert.ToInt32(temp2_roleNaHristi[i]);
                                        teamKod.fFormaceB_sipkyAttack[i] = Convert.ToInt32(temp2_sipkyAttack[i]);
                                        teamKod.fFormaceB_sipkyDeffence[i] = Convert.ToInt32(temp2_sipkyDeffence[i]);
                                        teamKod.fFormaceB_IndexKarty[i] = Convert.ToInt32(temp2_adAwarenessCard[i]);
                                    }
                                    // Team style order is the same as for the other two
                                    // formations.
                                    teamKod.fFormaceB_TeamStyle_PlayerSupport = Convert.ToInt32(temp2_teamStyle[0]);
                                    teamKod.fFormaceB_TeamStyle_SupportRange = Convert.ToInt32(temp2_teamStyle[1]);
                                    teamKod.fFormaceB_TeamStyle_PositionSwitch = Convert.ToInt32(temp2_teamStyle[2]);
                                    teamKod.fFormaceB_TeamStyle_AttackingStyle = Convert.ToInt32(temp2_teamStyle[3]);
                                    teamKod.fFormaceB_TeamStyle_Pressing = Convert.ToInt32(temp2_teamStyle[4]);
                                    teamKod.fFormaceB_TeamStyle_DefensiveLine = Convert.ToInt32(temp2_teamStyle[5]);
                                    teamKod.fFormaceB_TeamStyle_Compactness = Convert.ToInt32(temp2_teamStyle[6]);
                                    teamKod.fFormaceB_TeamStyle_DefensiveStrategy = Convert.ToInt32(temp2_teamStyle[7]);
                                }
                            }
                            else if (teamReader.Name.Equals("executors") && teamReader.HasAttributes)
                            {
                                // Set-piece takers and captain are single integers. A missing
                                // attribute becomes 0 through Convert.ToInt32, and the values are
                                // not range-checked here.
                                teamKod.fk2 = Convert.ToInt32(teamReader["fk2"]);
                                teamKod.longFK = Convert.ToInt32(teamReader["long_fk"]);
                                teamKod.penalty = Convert.ToInt32(teamReader["penalty_kicker"]);
                                teamKod.rohLevy = Convert.ToInt32(teamReader["corner_left"]);
                                teamKod.rohPravy = Convert.ToInt32(teamReader["corner_right"]);
                                teamKod.shortFK = Convert.ToInt32(teamReader["short_fk"]);
                                teamKod.kapitan = Convert.ToInt32(teamReader["captain"]);
                            }
                            else if (teamReader.Name.Equals("other") && teamReader.HasAttributes)
                            {
                                // Both lists are split before either count is checked, so a
                                // missing attribute throws instead of showing error 1015 or 1016.
                                String[] temp1 = teamReader["go_up_players"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                String[] temp2 = teamReader["formations_abxy"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                // Exactly three go-up entries are required.
                                if (temp1.Length != 3)
                                {
                                    MessageBox.Show("Error #1015" + " - " + temp1.Length.ToString() + "\n\nBad count of Go Up Players!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                // Exactly four formation entries are required. Both counts are
                                // checked before either array is written.
                                if (temp2.Length != 4)
                                {
                                    MessageBox.Show("Error #1016" + " - " + temp2.Length.ToString() + "\n\nBad count of Formations ABXY!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                // Values are written by position into teamKod's existing arrays.
                                for (int i = 0; i < temp1.Length; i++)
                                    teamKod.goUpPlayers[i] = Convert.ToInt32(temp1[i]);
                                for (int i = 0; i < temp2.Length; i++)
                                    teamKod.formaceABXY[i] = Convert.ToInt32(temp2[i]);
                                // A missing cb_overlap attribute becomes 0.
                                teamKod.cbOverlap = Convert.ToInt32(teamReader["cb_overlap"]);
                            }
                        }
                    }
                    // {end} nacitani jmen souboru v teamKodu

                    if (pocitadloHracuVExportovanemTymu != pocitadloImportovanychHracu)
                        if (pocitadloImportovanychHracu < pocitadloHracuVExportovanemTymu)
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\nsource team:\t" + pocitadloHracuVExportovanemTymu.ToString() + " players\ndestination team:\t" + pocitadloImportovanychHracu.ToString() + " players\n\nAdd " + Convert.ToString(pocitadloHracuVExportovanemTymu - pocitadloImportovanychHracu) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\nsource team:\t" + pocitadloHracuVExportovanemTymu.ToString() + " players\ndestination team:\t" + pocitadloImportovanychHracu.ToString() + " players\n\nRemove " + Convert.ToString(pocitadloImportovanychHracu - pocitadloHracuVExportovanemTymu) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                    {
                        //{start} test existence souboru s hracem
                        for (int q = 0; q < pocitadloHracuVExportovanemTymu; q++)
                            if (!File.Exists(pageSourceAddresses[q]))
                            {
                                // Reached only when the number of player elements equals the
                                // aac(id) value. Otherwise a message says how many players to add
                                // or remove (25 in the file against 23 in the team asks to add 2),
                                // and nothing is imported. Every file is checked before any
                                // change, and the first missing one stops the import.
                                MessageBox.Show("File does not exist or can not be found!\n\n" + pageSourceAddresses[q], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            else if (new FileInfo(pageSourceAddresses[q]).Length != Hodnoty._velikostHRAC)
                            {
                                // A file whose size differs from Hodnoty._velikostHRAC is rejected
                                // here, still before any player or list change.
                                MessageBox.Show("This is not " + edition.ToString() + " PC Player file or corrupted file ...\n\n" + pageSourceAddresses[q], "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        //{end} test existence souboru s hracem

                        // ************************ IMPORT HRACU *******************

                        // presunuti prazdnych pozic na konec ListView
                        int emptySlotCount = 0;
                        // Rows with the placeholder text "..." are empty slots. Their count is the
                        // number of passes the next loop needs.
                        for (int i = 0; i < listView.Items.Count; i++)
                            if (listView.Items[i].Text == "...")
                                emptySlotCount++;
                        for (int i = 0; i < emptySlotCount; i++)
                            for (int j = 0; j < listView.Items.Count - 1; j++)
                                if (listView.Items[j].Text == "...")
                                    SwapListItems(j + 1, j, listView);
                        // SaveTeamOrder receives the team index and the reordered list before the
                        // rows are read below.
                        listView.Refresh();
                        SaveTeamOrder(id, listView);

                        // nacteni souboru hracu do databaze
                        for (int i = 0; i < listView.Items.Count; i++)
                            if (listView.Items[i].Text != "...")
                            {
                                // Column 4 of a filled row holds an index into _ListOfPlayers. The
                                // player record at that index is overwritten with the next source
                                // file.
                                int radaHrace = Convert.ToInt32(listView.Items[i].SubItems[4].Text);
                                PlayerPES targetPlayer = _ListOfPlayers[radaHrace];

                                // This placeholder buffer is replaced by the array that
                                // File.ReadAllBytes returns.
                                byte[] aktualniHracOldStyle = new byte[Hodnoty._velikostHRAC];

                                // Files are used in the order their player elements appeared,
                                // because pocitadloExportovanychHracu advances only after a
                                // successful copy.
                                FileInfo f = new FileInfo(pageSourceAddresses[pocitadloExportovanychHracu]);

                                // Every file's size was already checked above, so this branch runs
                                // only if a file changed since then. It shows a message without
                                // advancing the counter, so the next filled row takes the same
                                // file.
                                if (f.Length != Hodnoty._velikostHRAC)
                                {
                                    // The cursor is reset to the default before the message box is
                                    // shown.
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("This is not " + edition.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    //
                                    // *** IMPORT HRACE ***
                                    //
                                    aktualniHracOldStyle = File.ReadAllBytes(pageSourceAddresses[pocitadloExportovanychHracu]);

                                    // The first four bytes of the target's celyHracBajty are kept.
                                    // The rest of the file, Hodnoty._velikostHRAC minus four
                                    // bytes, overwrites the remainder of the record.
                                    Buffer.BlockCopy(aktualniHracOldStyle, 4, targetPlayer.celyHracBajty, 4, Hodnoty._velikostHRAC - 4);
                                    // pouzitByte is set once the raw bytes are in place, before
                                    // the decoded values are copied out.
                                    targetPlayer.pouzitByte = true;

                                    // PlayerDataRecord decodes the merged byte array for the
                                    // current _MOD_PLATFORMA. Every assignment below reads from
                                    // this decoded record, not from the file itself.
                                    PesData.PlayerDataRecord playerRecord = new PesData.PlayerDataRecord(targetPlayer.celyHracBajty, _MOD_PLATFORMA);


                                    // definovani hodnot hrace do pomocnych promennych
                                    // jmeno hrace - klasicky search pres komentar
                                    targetPlayer.CommentaryIndex = vratIndexKomentare(playerRecord.stats.Commentary);


                                    // jmeno hrace jako takove
                                    targetPlayer.SetPlayerNameByActualConfiguration(playerRecord.stats.PlayerName);
                                    // The commentary index and player name above are passed
                                    // through vratIndexKomentare and
                                    // SetPlayerNameByActualConfiguration, while shirt name and
                                    // spacing are copied as they are.
                                    targetPlayer.ShirtName = playerRecord.stats.ShirtName;
                                    targetPlayer.Spacing = playerRecord.stats.Spacing;

                                    // Basic profile values. Only nationality is converted, by
                                    // intNationality2IndexCB, from the record's value to the index
                                    // the editor stores.
                                    targetPlayer.Age = playerRecord.skills.Age;
                                    targetPlayer.GrowthType = playerRecord.skills.GrowthType;
                                    targetPlayer.Injury = playerRecord.skills.Injury;
                                    targetPlayer.Nationality = intNationality2IndexCB(playerRecord.skills.Nationality);
                                    targetPlayer.StrongerFoot = playerRecord.skills.StrongerFoot;
                                    targetPlayer.MarketPrice = playerRecord.skills.MarketPrice;

                                    // The edit flag comes from the stats block, not from the
                                    // skills block used just above.
                                    targetPlayer.AktivovanyEditPlayer = playerRecord.stats.AktivovanyEdit;

                                    // Ability values come from the appearance block, and some have
                                    // other names on the player side: Tenacity from Mentality,
                                    // PlaceKicking from FKAcc, KickingPower from ShotPwr,
                                    // GoalKeepingSkill from GKSkill.
                                    targetPlayer.AttackAwareness = playerRecord.appearance.AttackAwareness;
                                    targetPlayer.DefenceAwareness = playerRecord.appearance.DefenceAwareness;
                                    targetPlayer.ExplosivePower = playerRecord.appearance.ExplosivePower;

                                    targetPlayer.Attack = playerRecord.appearance.Attack;
                                    targetPlayer.BodyBalance = playerRecord.appearance.BodyBalance;
                                    targetPlayer.Defence = playerRecord.appearance.Defence;
                                    targetPlayer.DribbleAccuracy = playerRecord.appearance.DribbleAcc;
                                    targetPlayer.DribbleSpeed = playerRecord.appearance.DribbleSpd;

                                    targetPlayer.PlaceKicking = playerRecord.appearance.FKAcc;
                                    targetPlayer.GoalKeepingSkill = playerRecord.appearance.GKSkill;
                                    targetPlayer.HeaderAccuracy = playerRecord.appearance.Heading;
                                    targetPlayer.Jump = playerRecord.appearance.Jump;
                                    targetPlayer.LongPassAccuracy = playerRecord.appearance.LongPassAcc;

                                    targetPlayer.LongPassSpeed = playerRecord.appearance.LongPassSpd;
                                    targetPlayer.Tenacity = playerRecord.appearance.Mentality;
                                    targetPlayer.Responsiveness = playerRecord.appearance.Responsiveness;
                                    targetPlayer.ShortPassAccuracy = playerRecord.appearance.ShortPassAcc;
                                    targetPlayer.ShortPassSpeed = playerRecord.appearance.ShortPassSpd;

                                    targetPlayer.ShotAccuracy = playerRecord.appearance.ShotAcc;
                                    targetPlayer.KickingPower = playerRecord.appearance.ShotPwr;
                                    targetPlayer.Stamina = playerRecord.appearance.Stamina;
                                    targetPlayer.Swerve = playerRecord.appearance.Swerve;
                                    targetPlayer.Teamwork = playerRecord.appearance.Teamwork;

                                    targetPlayer.BallControl = playerRecord.appearance.BallControl;
                                    targetPlayer.TopSpeed = playerRecord.appearance.TopSpeed;
                                    // Height and Weight come from the contract block, unlike the
                                    // abilities around them.
                                    targetPlayer.Height = playerRecord.contract.Height;
                                    targetPlayer.Weight = playerRecord.contract.Weight;
                                    targetPlayer.WeakFootAccuracy = playerRecord.appearance.WeakFootAcc;

                                    targetPlayer.WeakFootFrequency = playerRecord.appearance.WeakFootFreq;
                                    targetPlayer.Condition = playerRecord.appearance.Condition;

                                    // Position flags come from the traits block; SWP reads CWP and
                                    // AM reads AMF.
                                    targetPlayer.GK = playerRecord.traits.GK;
                                    targetPlayer.SWP = playerRecord.traits.CWP;
                                    targetPlayer.CB = playerRecord.traits.CB;
                                    targetPlayer.LB = playerRecord.traits.LB;
                                    targetPlayer.RB = playerRecord.traits.RB;

                                    targetPlayer.DMF = playerRecord.traits.DMF;
                                    targetPlayer.CMF = playerRecord.traits.CMF;
                                    targetPlayer.LMF = playerRecord.traits.LMF;
                                    targetPlayer.RMF = playerRecord.traits.RMF;
                                    targetPlayer.AM = playerRecord.traits.AMF;

                                    targetPlayer.LWF = playerRecord.traits.LWF;
                                    targetPlayer.RWF = playerRecord.traits.RWF;
                                    targetPlayer.SS = playerRecord.traits.SS;
                                    targetPlayer.CF = playerRecord.traits.CF;

                                    // Registered position and favourite side also come from the
                                    // traits block.
                                    targetPlayer.RegisteredPosition = playerRecord.traits.Registered;
                                    targetPlayer.favoriteside = playerRecord.traits.FavSide;

                                    // Kick and dribble styles and both goal celebrations come from
                                    // the kit block.
                                    targetPlayer.DropKickStyle = playerRecord.kit.DKStyle;
                                    targetPlayer.DribbleStyle = playerRecord.kit.DribbleStyle;
                                    targetPlayer.FreeKickStyle = playerRecord.kit.FKStyle;
                                    targetPlayer.GoalCelebration1 = playerRecord.kit.Goal1;
                                    targetPlayer.GoalCelebration2 = playerRecord.kit.Goal2;
                                    targetPlayer.PenaltyKickStyle = playerRecord.kit.PKStyle;

                                    // The boots index comes from the ratings block.
                                    targetPlayer.BootsIndex = playerRecord.ratings.Boot;

                                    // nastavim hraci jako needitovany - je to jen import, ne editace, takze je to OK
                                    targetPlayer.editovanyHrac = false;

                                    // nastaveni ID hrace
                                    long playerId = targetPlayer.Id;
                                    // An Id below zero throws a FormatException and the catch ends
                                    // the import. Players already written keep their new data, and
                                    // the team settings are not applied.
                                    if (playerId < 0) throw new FormatException("Cannot convert negative number to array of bytes.");
                                    // Writes the target's own Id into hodnotaByte as four bytes,
                                    // least significant first. For example, 70000 gives 112, 17,
                                    // 1, 0, since 70000 = 1×65536 + 17×256 + 112. Higher bytes of
                                    // larger values are dropped.
                                    for (int k = 0; k < 4; k++)
                                    {
                                        targetPlayer.hodnotaByte[k] = (byte)(playerId % 256L);
                                        playerId /= 256L;
                                    }

                                    // nastaveni general Cara hrace
                                    targetPlayer.SkinColor = playerRecord.face.SkinColor;
                                    // SkinTexture is always set to 1 rather than read from the
                                    // record, unlike the face values around it.
                                    targetPlayer.SkinTexture = 1;
                                    targetPlayer.FaceMode = playerRecord.face.FaceMode;
                                    targetPlayer.FaceSlot = playerRecord.face.FaceSlot;
                                    targetPlayer.HairSlot = playerRecord.face.HairSlot;
                                    // Face and hair link flags come from the face block; shirt and
                                    // kit fit flags come from ratings.
                                    targetPlayer.IsFaceLinked = playerRecord.face.HasLinkedFace;
                                    targetPlayer.IsHairLinked = playerRecord.face.HasLinkedHair;
                                    targetPlayer.IsUntuckedShirt = playerRecord.ratings.UntuckedShirt;
                                    targetPlayer.IsTightKit = playerRecord.ratings.TightKit;
                                    // The hidden values are copied one to one from the record's
                                    // body block.
                                    targetPlayer.hiddenDribling = playerRecord.body.Dribbling;
                                    targetPlayer.hiddenTacticDrible = playerRecord.body.TacticalDribbling;
                                    targetPlayer.hiddenPositioning = playerRecord.body.Positionning;
                                    targetPlayer.hiddenPlaymaking = playerRecord.body.Playmaking;
                                    targetPlayer.hiddenScoring = playerRecord.body.Scoring;
                                    targetPlayer.hiddenPostPlayer = playerRecord.body.PostPlayer;
                                    targetPlayer.hiddenLines = playerRecord.body.DFPositionning;
                                    targetPlayer.hiddenMidleShoot = playerRecord.body.MiddleShooting;
                                    targetPlayer.hiddenSide = playerRecord.body.Side;
                                    targetPlayer.hiddenCentre = playerRecord.body.Centre;
                                    // Special skill flags S01 to S14 come from the body block; S14
                                    // reads SteppingSkills.
                                    targetPlayer.S01_OneTouchPlay = playerRecord.body.S01_1_touchPlay;
                                    targetPlayer.S02_OutsideCurve = playerRecord.body.S02_OutsideCurve;
                                    targetPlayer.S03_LongThrow = playerRecord.body.S03_LongThrow;
                                    targetPlayer.S05_SpeedMerchant = playerRecord.body.S05_SpeedMerchant;
                                    targetPlayer.S06_LongRangeDrive = playerRecord.body.S06_LongRangeDrive;
                                    targetPlayer.S07_ShoulderFeintSkills = playerRecord.body.S07_ShoulderFeintSkills;
                                    targetPlayer.S09_RouletteSkills = playerRecord.body.S09_RouletteSkills;
                                    targetPlayer.S10_FlipFlapSkills = playerRecord.body.S10_FlipFlapSkills;
                                    targetPlayer.S08_TurningSkills = playerRecord.body.S08_TurningSkills;
                                    targetPlayer.S12_ScissorsSkills = playerRecord.body.S12_ScissorsSkills;
                                    targetPlayer.S11_FlickingSkills = playerRecord.body.S11_FlickingSkills;
                                    targetPlayer.S13_StepOnSkills = playerRecord.body.S13_StepOnSkills;
                                    targetPlayer.S14_SideSteppingSkills = playerRecord.body.S14_SteppingSkills;
                                    targetPlayer.S04_Super_Sub = playerRecord.body.S04_SuperSub;
                                    // Playing style flags P01 to P18 also come from the body
                                    // block.
                                    targetPlayer.P04_DartingRun = playerRecord.body.P04_DartingRun;
                                    targetPlayer.P01_ClassicNO10 = playerRecord.body.P01_ClassicNO10;
                                    targetPlayer.P02_AnchorMan = playerRecord.body.P02_AnchorMan;
                                    targetPlayer.P03_Trickster = playerRecord.body.P03_Trickster;
                                    targetPlayer.P05_MazingRun = playerRecord.body.P05_MazingRun;
                                    targetPlayer.P06_PinpointPass = playerRecord.body.P06_PinpointPass;
                                    targetPlayer.P07_EarlyCross = playerRecord.body.P07_EarlyCross;
                                    targetPlayer.P08_BoxToBox = playerRecord.body.P08_BoxToBox;
                                    targetPlayer.P09_IncisiveRun = playerRecord.body.P09_IncisiveRun;
                                    targetPlayer.P10_LongRanger = playerRecord.body.P10_LongRanger;
                                    targetPlayer.P11_Enforcer = playerRecord.body.P11_Enforcer;
                                    targetPlayer.P12_GoalPoacher = playerRecord.body.P12_GoalPoacher;
                                    targetPlayer.P13_DummyRunner = playerRecord.body.P13_DummyRun;
                                    targetPlayer.P14_FreeRoaming = playerRecord.body.P14_FreeRoaming;
                                    // P17 reads ExtraAttacker and P18 reads ChasingBack under
                                    // other names.
                                    targetPlayer.P17_OffensiveSideback = playerRecord.body.P17_ExtraAttacker;
                                    targetPlayer.P18_TrackBack = playerRecord.body.P18_ChasingBack;
                                    targetPlayer.P15_Talisman = playerRecord.body.P15_Talisman;
                                    targetPlayer.P16_FoxInTheBox = playerRecord.body.P16_FoxInTheBox;

                                    // Advanced only after a successful copy, so it stays aligned
                                    // with the player files used.
                                    pocitadloExportovanychHracu++;
                                }
                            }

                        // ** konec importu hracu ***

                        // naplneni importovanych hodnot TEAM KODu do relevantnich promennych
                        currentTeam.Names = teamKod.Names;
                        // From here the staged values replace the destination team's settings.
                        // This runs after the player loop even if the size check skipped some
                        // rows.
                        currentTeam.Shortname = teamKod.Shortname;
                        currentTeam.HomeStadiumID = teamKod.HomeStadiumID;
                        // The shirt-number array is assigned as it is, so the team gets all 32
                        // entries in player-element order.
                        currentTeam.cislaNaDresech = souCisla;
                        // FlagID here is either the file's value or the destination's own value,
                        // depending on the earlier prompt.
                        currentTeam.fanousciBarvy = teamKod.fanousciBarvy;
                        currentTeam.FlagID = teamKod.FlagID;
                        currentTeam.ChantsID = teamKod.ChantsID;

                        // Formation arrays are assigned by reference from teamKod, not copied
                        // element by element.
                        currentTeam.fNormal_roleNaHristi = teamKod.fNormal_roleNaHristi;
                        currentTeam.fNormal_sipkyAttack = teamKod.fNormal_sipkyAttack;
                        currentTeam.fNormal_sipkyDeffence = teamKod.fNormal_sipkyDeffence;
                        currentTeam.fNormal_souradnice = teamKod.fNormal_souradnice;
                        currentTeam.fNormal_IndexKarty = teamKod.fNormal_IndexKarty;
                        currentTeam.fNormal_TeamStyle_AttackingStyle = teamKod.fNormal_TeamStyle_AttackingStyle;
                        currentTeam.fNormal_TeamStyle_Compactness = teamKod.fNormal_TeamStyle_Compactness;
                        currentTeam.fNormal_TeamStyle_DefensiveLine = teamKod.fNormal_TeamStyle_DefensiveLine;
                        currentTeam.fNormal_TeamStyle_DefensiveStrategy = teamKod.fNormal_TeamStyle_DefensiveStrategy;
                        currentTeam.fNormal_TeamStyle_PlayerSupport = teamKod.fNormal_TeamStyle_PlayerSupport;
                        currentTeam.fNormal_TeamStyle_PositionSwitch = teamKod.fNormal_TeamStyle_PositionSwitch;
                        currentTeam.fNormal_TeamStyle_Pressing = teamKod.fNormal_TeamStyle_Pressing;
                        currentTeam.fNormal_TeamStyle_SupportRange = teamKod.fNormal_TeamStyle_SupportRange;

                        // Formation A values are transferred the same way.
                        currentTeam.fFormaceA_roleNaHristi = teamKod.fFormaceA_roleNaHristi;
                        currentTeam.fFormaceA_sipkyAttack = teamKod.fFormaceA_sipkyAttack;
                        currentTeam.fFormaceA_sipkyDeffence = teamKod.fFormaceA_sipkyDeffence;
                        currentTeam.fFormaceA_souradnice = teamKod.fFormaceA_souradnice;
                        currentTeam.fFormaceA_IndexKarty = teamKod.fFormaceA_IndexKarty;
                        currentTeam.fFormaceA_TeamStyle_AttackingStyle = teamKod.fFormaceA_TeamStyle_AttackingStyle;
                        currentTeam.fFormaceA_TeamStyle_Compactness = teamKod.fFormaceA_TeamStyle_Compactness;
                        currentTeam.fFormaceA_TeamStyle_DefensiveLine = teamKod.fFormaceA_TeamStyle_DefensiveLine;
                        currentTeam.fFormaceA_TeamStyle_DefensiveStrategy = teamKod.fFormaceA_TeamStyle_DefensiveStrategy;
                        currentTeam.fFormaceA_TeamStyle_PlayerSupport = teamKod.fFormaceA_TeamStyle_PlayerSupport;
                        currentTeam.fFormaceA_TeamStyle_PositionSwitch = teamKod.fFormaceA_TeamStyle_PositionSwitch;
                        currentTeam.fFormaceA_TeamStyle_Pressing = teamKod.fFormaceA_TeamStyle_Pressing;
                        currentTeam.fFormaceA_TeamStyle_SupportRange = teamKod.fFormaceA_TeamStyle_SupportRange;

                        // Formation B values are transferred the same way.
                        currentTeam.fFormaceB_roleNaHristi = teamKod.fFormaceB_roleNaHristi;
                        currentTeam.fFormaceB_sipkyAttack = teamKod.fFormaceB_sipkyAttack;
                        currentTeam.fFormaceB_sipkyDeffence = teamKod.fFormaceB_sipkyDeffence;
                        currentTeam.fFormaceB_souradnice = teamKod.fFormaceB_souradnice;
                        currentTeam.fFormaceB_IndexKarty = teamKod.fFormaceB_IndexKarty;
                        currentTeam.fFormaceB_TeamStyle_AttackingStyle = teamKod.fFormaceB_TeamStyle_AttackingStyle;
                        currentTeam.fFormaceB_TeamStyle_Compactness = teamKod.fFormaceB_TeamStyle_Compactness;
                        currentTeam.fFormaceB_TeamStyle_DefensiveLine = teamKod.fFormaceB_TeamStyle_DefensiveLine;
                        currentTeam.fFormaceB_TeamStyle_DefensiveStrategy = teamKod.fFormaceB_TeamStyle_DefensiveStrategy;
                        currentTeam.fFormaceB_TeamStyle_PlayerSupport = teamKod.fFormaceB_TeamStyle_PlayerSupport;
                        currentTeam.fFormaceB_TeamStyle_PositionSwitch = teamKod.fFormaceB_TeamStyle_PositionSwitch;
                        currentTeam.fFormaceB_TeamStyle_Pressing = teamKod.fFormaceB_TeamStyle_Pressing;
                        currentTeam.fFormaceB_TeamStyle_SupportRange = teamKod.fFormaceB_TeamStyle_SupportRange;

                        // The remaining tactical values and set-piece takers come from the other
                        // and executors elements. Any element missing from the file leaves
                        // whatever teamKod held.
                        currentTeam.cbOverlap = teamKod.cbOverlap;
                        currentTeam.formaceABXY = teamKod.formaceABXY;
                        currentTeam.goUpPlayers = teamKod.goUpPlayers;
                        currentTeam.kapitan = teamKod.kapitan;
                        currentTeam.penalty = teamKod.penalty;
                        currentTeam.fk2 = teamKod.fk2;
                        currentTeam.shortFK = teamKod.shortFK;
                        currentTeam.longFK = teamKod.longFK;
                        currentTeam.rohLevy = teamKod.rohLevy;
                        currentTeam.rohPravy = teamKod.rohPravy;
                    }
                    // The reader is closed after both the import and the count-mismatch message.
                    teamReader.Close();
                }

                // These refreshes run after an import, a cancelled dialog or a count mismatch, but
                // not after any early return above. kQPkRaYEo is called for both combo boxes.
                g1tJuelmm(listView, args);
                RefreshPlayerList(playerListView, args);
                kQPkRaYEo(FirstTeamComboBox, args);
                kQPkRaYEo(teamComboBox, args);
            }
            catch (System.Exception openFailed)
            {
                // Any exception from parsing, number conversion, file access or a negative Id ends
                // up here. It is logged with this method's name, and player records written before
                // it keep their new data.
                LOG.Exception(openFailed, MethodBase.GetCurrentMethod().Name);

                // The user sees only the exception message, with no error number.
                MessageBox.Show(openFailed.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
