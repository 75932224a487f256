/*
 * Imports a team export file chosen by the user into the team currently selected on the left or
 * right squad panel. The XML is read once with a forward-only reader. Team, tactics, set-piece and
 * other settings are staged in a temporary TeamPES, and the file paths and shirt numbers of the
 * players are collected into fixed arrays. Only when the number of players matches the destination
 * team and every player file exists does the method overwrite each listed player from its 228-byte
 * file and copy the staged values onto the team. A second XPath pass then replaces the team names,
 * and finally both team views and the player list are redrawn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using editor.Data;
using PlayerHelpers;
using PES2013;

namespace editor
{
    public partial class MainWindow
    {
        /// <summary>
        /// Click handler shared by both import buttons. It works in place on the TeamPES held in
        /// _ListOfTeams, so every assignment below changes the loaded data directly and no separate
        /// save step follows here. An early return leaves the destination team as it was only when
        /// it happens before the player loop, because players are rewritten one by one before the
        /// team fields are copied.
        /// </summary>
        private void ImportTeam(object sender, EventArgs e)
        {
            ListView lv;

            Int32 index = -1;

            // The right-panel button targets the right squad view and its combo box, and any other
            // sender falls back to the left panel. So a new caller that is not tb_exportOUT_forPC
            // always imports into the left team.
            if (sender == tb_exportOUT_forPC)
            {
                lv = RightSquadView;
                index = RightTeamComboBox.SelectedIndex;
            }
            else
            {
                lv = LeftSquadView;
                index = teamComboBox.SelectedIndex;
            }
            // Clears the info label before the import so that a message from an earlier action is
            // not left beside the new result.
            textBox_InfoLabelVMenu.Text = "";
            // The destination team object itself, not a copy, so later assignments such as
            // team.Names or team.goUpPlayers take effect on the loaded team.
            TeamPES team = _ListOfTeams[index];
            // The linked-player check runs only for club teams, and the national team import path
            // skips it.
            if (team.TeamType == TeamType.Club)
            {
                // Walks the team's player keys. A key of 0 marks an empty slot and is skipped. The
                // first key that KeyInListOfTeams rejects triggers a single Yes/No prompt: Yes
                // stops the check and goes on with the import, and No leaves the handler before
                // any file dialog appears.
                foreach (Int64 key in team.seznamHracuArray2)
                {
                    if (key == 0) continue;
                    if (!KeyInListOfTeams(key))
                    {
                        if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?",
                            "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) break;
                        else return;
                    }
                }
            }
            // Any exception raised while reading or applying the file, including conversion errors
            // from Convert.ToInt32 on bad attribute text, is logged and shown by the catch at the
            // end, and the remaining steps are skipped.
            try
            {
                // cislo_hrace is the next index into filename2Open, consumed as squad rows are
                // overwritten. pocet is the player count that determineCountListviewItems reports
                // for the destination team, compared later with the number of player entries in
                // the file.
                Int32 cislo_hrace = 0,
                    pocet = determineCountListviewItems(index);
                // Count of real player elements found in the file, which is also the next free
                // slot in filename2Open and cislo.
                int pocetHracu = 0;
                // Both arrays have 32 slots and are filled in file order. The i-th player element
                // gives the i-th file path and the i-th shirt number, so a file with more than 32
                // player entries would index past them and end in the outer catch.
                String[] filename2Open = new String[32];
                int[] cislo = new int[32];
                // Directory of the chosen team file with a trailing backslash, built after the
                // dialog closes. Player files are looked up next to the team file.
                String cesta = "";
                // Staging object for everything parsed from the team file. Values are copied onto
                // the real team only after all checks pass, so a validation return inside the XML
                // loop leaves team settings unchanged.
                TeamPES teamFromXML = new TeamPES();
                OpenFileDialog dialog = ImportFileDialog;
                // The filter lists both the PES12_Team extension and the extension configured in
                // Hodnoty, plus an all-files entry. So the file passed on may carry any extension,
                // and the extension decides how values are scaled below.
                dialog.Filter = @"Team export file (*.PES12_Team, *." + Hodnoty._DefaultiniPriponaTeamSouboru + @")|*." + Hodnoty._DefaultiniPriponaTeamSouboru + ";*.PES12_Team|All files (*.*)|*.*";
                dialog.Title = CurrentEdition.ToString() + @" team import";

                Boolean folderIsExport;
                Int32 divider = 1;
                // Everything that reads or applies data happens only when the user confirms the
                // dialog. On cancel the handler still falls through to the view refresh at the
                // end.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // XmlResolver is null, so the reader does not fetch external DTDs or entities
                    // referenced by the file.
                    XmlTextReader textReader = new XmlTextReader(dialog.FileName) { XmlResolver = null };
                    // The file is treated as the alternative export format whenever its full path
                    // does not contain the configured team extension. The divider of 5 then scales
                    // team style values down, for example a stored 50 becomes 10, and tactical
                    // assistance values are mapped through StaticsValueToIndex.
                    folderIsExport = !dialog.FileName.Contains(Hodnoty._DefaultiniPriponaTeamSouboru);
                    if (folderIsExport) divider = 5;

                    // Rebuilds the folder path by rejoining every path segment except the last.
                    // For example C:\exp\Team.x splits into C:, exp and Team.x, so cesta becomes
                    // C:\exp\.
                    string[] slozky = dialog.FileName.Split(new String[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

                    for (Int32 i = 0; i < (slozky.Length - 1); i++)
                        cesta += slozky[i] + "\\";

                    //Read the contents of the XML file.
                    while (textReader.Read())
                    {
                        // Only element nodes are inspected. Text, whitespace, end tags and
                        // declarations do not match any case and the loop simply reads on.
                        switch (textReader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element.
                                // A player element whose name is "..." is a placeholder, is
                                // neither counted nor given a file path, so pocetHracu counts only
                                // real players.
                                if (textReader.Name.Equals("player") && textReader.HasAttributes && textReader["name"] != "...")
                                {
                                    // The player file is cesta plus the name attribute plus an
                                    // extension chosen from the team file itself. A team file
                                    // ending in PES12_Team pairs with PES12_Player files, and any
                                    // other file uses the configured player extension. For
                                    // example, name Smith in C:\exp\ gives
                                    // C:\exp\Smith.PES12_Player.
                                    filename2Open[pocetHracu] = cesta + textReader["name"] + "." + (textReader.BaseURI.EndsWith("PES12_Team") ? "PES12_Player" : Hodnoty._DefaultiniPriponaPlayerSouboru);
                                    // The shirt number is stored at the same index as the player's
                                    // path. A missing number attribute converts to 0, because
                                    // Convert.ToInt16 returns 0 for a null string.
                                    cislo[pocetHracu] = Convert.ToInt16(textReader["number"]);
                                    pocetHracu++;
                                    continue;
                                }
                                // The team element carries the base identity: one name, the short
                                // name, stadium, chants, flag and supporter colours.
                                if (textReader.Name.Equals("team") && textReader.HasAttributes)
                                {
                                    // The name array is sized like the first loaded team's name
                                    // array, and every language slot gets the same single name.
                                    // These slots are later overwritten in order by the TeamNames
                                    // entries read in the XPath pass.
                                    teamFromXML.Names = new string[_ListOfTeams[0].Names.Length];
                                    // the team names are no longer defined in individual node. We take the old name 
                                    for (int i = 0; i < _ListOfTeams[0].Names.Length; i++)
                                        teamFromXML.Names[i] = textReader["name"];
                                    teamFromXML.Shortname = textReader["short"];

                                    // The prompt appears each time a team element with attributes
                                    // is read. Answering No copies the destination's current
                                    // stadium, chants and flag into the staging object, so the
                                    // final copy-back leaves those three values unchanged.
                                    if (MessageBox.Show("Do you want to import flag, chant and stadium settings?", 
                                        " Flag ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        teamFromXML.HomeStadiumID = Convert.ToInt32(textReader["stadium"]);
                                        teamFromXML.ChantsID = Convert.ToInt32(textReader["chants"]);
                                        teamFromXML.FlagID = Convert.ToInt32(textReader["flag"]);
                                    }
                                    else
                                    {
                                        teamFromXML.HomeStadiumID = _ListOfTeams[index].HomeStadiumID;
                                        teamFromXML.ChantsID = _ListOfTeams[index].ChantsID;
                                        teamFromXML.FlagID = _ListOfTeams[index].FlagID;
                                    }

                                    // Supporter colours come as a comma list of integers, and each
                                    // keeps only its lowest byte. For example, 300 is 0x12C, and
                                    // bytes[0] on a little-endian machine is 0x2C, that is 44. The
                                    // target array has six slots, so fewer entries leave trailing
                                    // zeros and more entries fail inside the outer try.
                                    string[] adresy = textReader["colors"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    teamFromXML.fanousciBarvy = new Byte[6];
                                    for (int i = 0; i < adresy.Length; i++)
                                    {
                                        var bytes = BitConverter.GetBytes(Convert.ToInt32(adresy[i]));
                                        teamFromXML.fanousciBarvy[i] = bytes[0];
                                    }
                                    continue;
                                }
                                // First preset tactic, stored in PresetTactics1. Every count is
                                // checked before the per-player lists are filled, though the
                                // coordinates are added before the other counts are validated.
                                // Each failed check shows its own numbered error and leaves the
                                // handler before any player or team data is written.
                                if (textReader.Name.Equals("formation_0") && textReader.HasAttributes) // Tactic MASTER 
                                {
                                    // Exactly ten x-y pairs are required. Each pair is split on
                                    // "-" with empty parts dropped, so "12-34" becomes Point(12,
                                    // 34), and any entry that does not give exactly two parts is
                                    // rejected with error 1001.
                                    String[] souradnice = textReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    if (souradnice.Length != 10)
                                    {
                                        MessageBox.Show("Error #1000 - " + souradnice.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    for (int i = 0; i < souradnice.Length; i++)
                                    {
                                        String[] souradnice2 = souradnice[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (souradnice2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1001 - " + souradnice2.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        teamFromXML.PresetTactics.PresetTactics1.Souradnice.Add(new System.Drawing.Point(Convert.ToInt32(souradnice2[0]), Convert.ToInt32(souradnice2[1])));
                                    }
                                    // Roles, attack arrows, defence arrows and attack/defence
                                    // awareness cards must each hold eleven values, one per player
                                    // slot, and team style must hold eight values.
                                    String[] roleNaHristi = textReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyAttack = textReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyDefence = textReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] adkarty = textReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] teamstyle = textReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    if (roleNaHristi.Length != 11)
                                    {
                                        MessageBox.Show("Error #1002 - " + roleNaHristi.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyAttack.Length != 11)
                                    {
                                        MessageBox.Show("Error #1003 - " + sipkyAttack.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyDefence.Length != 11)
                                    {
                                        MessageBox.Show("Error #1004 - " + sipkyDefence.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (adkarty.Length != 11)
                                    {
                                        MessageBox.Show("Error #1004.1 - " + adkarty.Length + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (teamstyle.Length != 8)
                                    {
                                        MessageBox.Show("Error #1004.2 - " + teamstyle.Length + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    // Fills the four per-player lists in parallel, so index i
                                    // refers to the same player slot in each. The lists are
                                    // appended to, which relies on the staging object starting
                                    // with empty lists.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamFromXML.PresetTactics.PresetTactics1.RoleNaHristi.Add(Convert.ToInt32(roleNaHristi[i]));
                                        teamFromXML.PresetTactics.PresetTactics1.SipkyAttack.Add(Convert.ToInt32(sipkyAttack[i]));
                                        teamFromXML.PresetTactics.PresetTactics1.SipkyDeffence.Add(Convert.ToInt32(sipkyDefence[i]));
                                        teamFromXML.PresetTactics.PresetTactics1.IndexKarty_AttackDefence.Add(Convert.ToInt32(adkarty[i]));
                                    }
                                    // The first seven team style values are divided by the
                                    // divider, which is 1 or 5 as set from the file's extension.
                                    // Integer division truncates, so a stored 52 with a divider of
                                    // 5 gives 10. The eighth value, DefensiveStrategy, is copied
                                    // unscaled.
                                    teamFromXML.PresetTactics.PresetTactics1.PlayerSupport = Convert.ToInt32(teamstyle[0]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.SupportRange = Convert.ToInt32(teamstyle[1]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.PositionSwitch = Convert.ToInt32(teamstyle[2]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.AttackingStyle = Convert.ToInt32(teamstyle[3]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.Pressing = Convert.ToInt32(teamstyle[4]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.DefensiveLine = Convert.ToInt32(teamstyle[5]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.Compactness = Convert.ToInt32(teamstyle[6]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics1.DefensiveStrategy = Convert.ToInt32(teamstyle[7]);
                                    continue;
                                }
                                // Second preset tactic, parsed exactly like formation_0 but into
                                // PresetTactics2 and with error codes 1005 to 1009.2.
                                if (textReader.Name.Equals("formation_A") && textReader.HasAttributes) // Tactic A
                                {
                                    // Same ten-pair coordinate rule as the master formation,
                                    // reported with error 1005 for a wrong count and 1006 for a
                                    // malformed pair.
                                    String[] souradnice = textReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    if (souradnice.Length != 10)
                                    {
                                        MessageBox.Show("Error #1005 - " + souradnice.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    for (int i = 0; i < souradnice.Length; i++)
                                    {
                                        String[] souradnice2 = souradnice[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (souradnice2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1006 - " + souradnice2.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        teamFromXML.PresetTactics.PresetTactics2.Souradnice.Add(new System.Drawing.Point(Convert.ToInt32(souradnice2[0]), Convert.ToInt32(souradnice2[1])));
                                    }
                                    // Same eleven-value and eight-value count rules as the master
                                    // formation, checked before any of these lists are filled.
                                    String[] roleNaHristi = textReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyAttack = textReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyDefence = textReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] adkarty = textReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] teamstyle = textReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    if (roleNaHristi.Length != 11)
                                    {
                                        MessageBox.Show("Error #1007 - " + roleNaHristi.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyAttack.Length != 11)
                                    {
                                        MessageBox.Show("Error #1008 - " + sipkyAttack.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyDefence.Length != 11)
                                    {
                                        MessageBox.Show("Error #1009 - " + sipkyDefence.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (adkarty.Length != 11)
                                    {
                                        MessageBox.Show("Error #1009.1 - " + adkarty.Length + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (teamstyle.Length != 8)
                                    {
                                        MessageBox.Show("Error #1009.2 - " + teamstyle.Length + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }


                                    // Parallel fill of the second tactic's per-player lists, index
                                    // i being one player slot in all four.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamFromXML.PresetTactics.PresetTactics2.RoleNaHristi.Add(Convert.ToInt32(roleNaHristi[i]));
                                        teamFromXML.PresetTactics.PresetTactics2.SipkyAttack.Add(Convert.ToInt32(sipkyAttack[i]));
                                        teamFromXML.PresetTactics.PresetTactics2.SipkyDeffence.Add(Convert.ToInt32(sipkyDefence[i]));
                                        teamFromXML.PresetTactics.PresetTactics2.IndexKarty_AttackDefence.Add(Convert.ToInt32(adkarty[i]));
                                    }
                                    // Same scaling as the master formation: seven values divided
                                    // by the divider and DefensiveStrategy kept raw.
                                    teamFromXML.PresetTactics.PresetTactics2.PlayerSupport = Convert.ToInt32(teamstyle[0]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.SupportRange = Convert.ToInt32(teamstyle[1]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.PositionSwitch = Convert.ToInt32(teamstyle[2]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.AttackingStyle = Convert.ToInt32(teamstyle[3]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.Pressing = Convert.ToInt32(teamstyle[4]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.DefensiveLine = Convert.ToInt32(teamstyle[5]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.Compactness = Convert.ToInt32(teamstyle[6]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics2.DefensiveStrategy = Convert.ToInt32(teamstyle[7]);
                                    continue;
                                }
                                // Third preset tactic, parsed into PresetTactics3 with error codes
                                // 1010 to 1014.2, following the same rules as the other two
                                // formations.
                                if (textReader.Name.Equals("formation_B") && textReader.HasAttributes) // Tactic B
                                {
                                    // Coordinates for the third tactic: ten x-y pairs, error 1010
                                    // for a wrong count and 1011 for a malformed pair.
                                    String[] souradnice = textReader["coordinates"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    if (souradnice.Length != 10)
                                    {
                                        MessageBox.Show("Error #1010 - " + souradnice.Length + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    for (int i = 0; i < souradnice.Length; i++)
                                    {
                                        String[] souradnice2 = souradnice[i].Split(new String[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                        if (souradnice2.Length != 2)
                                        {
                                            MessageBox.Show("Error #1011 - " + souradnice2.Length + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        teamFromXML.PresetTactics.PresetTactics3.Souradnice.Add(new System.Drawing.Point(Convert.ToInt32(souradnice2[0]), Convert.ToInt32(souradnice2[1])));
                                    }
                                    // Role, arrow, awareness and team style lists for the third
                                    // tactic, validated against the same counts before use.
                                    String[] roleNaHristi = textReader["roles"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyAttack = textReader["attack_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] sipkyDefence = textReader["defence_arrows"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] adkarty = textReader["ad_awareness"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] teamstyle = textReader["team_style"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    if (roleNaHristi.Length != 11)
                                    {
                                        MessageBox.Show("Error #1012 - " + roleNaHristi.Length + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyAttack.Length != 11)
                                    {
                                        MessageBox.Show("Error #1013 - " + sipkyAttack.Length + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (sipkyDefence.Length != 11)
                                    {
                                        MessageBox.Show("Error #1014 - " + sipkyDefence.Length + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (adkarty.Length != 11)
                                    {
                                        MessageBox.Show("Error #1014.1 - " + adkarty.Length + "\n\nBad count of a/d awareness cards!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (teamstyle.Length != 8)
                                    {
                                        MessageBox.Show("Error #1014.2 - " + teamstyle.Length + "\n\nBad count of team style values!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    // Parallel fill of the third tactic's per-player lists.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        teamFromXML.PresetTactics.PresetTactics3.RoleNaHristi.Add(Convert.ToInt32(roleNaHristi[i]));
                                        teamFromXML.PresetTactics.PresetTactics3.SipkyAttack.Add(Convert.ToInt32(sipkyAttack[i]));
                                        teamFromXML.PresetTactics.PresetTactics3.SipkyDeffence.Add(Convert.ToInt32(sipkyDefence[i]));
                                        teamFromXML.PresetTactics.PresetTactics3.IndexKarty_AttackDefence.Add(Convert.ToInt32(adkarty[i]));
                                    }
                                    // Seven scaled team style values and the unscaled
                                    // DefensiveStrategy, as in the other two formations.
                                    teamFromXML.PresetTactics.PresetTactics3.PlayerSupport = Convert.ToInt32(teamstyle[0]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.SupportRange = Convert.ToInt32(teamstyle[1]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.PositionSwitch = Convert.ToInt32(teamstyle[2]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.AttackingStyle = Convert.ToInt32(teamstyle[3]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.Pressing = Convert.ToInt32(teamstyle[4]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.DefensiveLine = Convert.ToInt32(teamstyle[5]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.Compactness = Convert.ToInt32(teamstyle[6]) / divider;
                                    teamFromXML.PresetTactics.PresetTactics3.DefensiveStrategy = Convert.ToInt32(teamstyle[7]);
                                    continue;
                                }
                                // Set-piece takers and captain, each stored as an integer. A
                                // missing attribute becomes 0, because Convert.ToInt32 returns 0
                                // for a null string.
                                if (textReader.Name.Equals("executors") && textReader.HasAttributes) // Selected Team Players 
                                {
                                    teamFromXML.secondFreeKick = Convert.ToInt32(textReader["fk2"]);
                                    teamFromXML.longFK = Convert.ToInt32(textReader["long_fk"]);
                                    teamFromXML.penalty = Convert.ToInt32(textReader["penalty_kicker"]);
                                    teamFromXML.rohLevy = Convert.ToInt32(textReader["corner_left"]);
                                    teamFromXML.rohPravy = Convert.ToInt32(textReader["corner_right"]);
                                    teamFromXML.shortFK = Convert.ToInt32(textReader["short_fk"]);
                                    teamFromXML.kapitan = Convert.ToInt32(textReader["captain"]);
                                    continue;
                                }
                                // Remaining team options. Exactly three go-up players are
                                // required, while formations_abxy needs at least three values and
                                // only the first three are used.
                                if (textReader.Name.Equals("other") && textReader.HasAttributes)
                                {
                                    String[] goal_up_players = textReader["go_up_players"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                    String[] formation = textReader["formations_abxy"].Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                    if (goal_up_players.Length != 3)
                                    {
                                        MessageBox.Show("Error #1015 - " + goal_up_players.Length + "\n\nBad count of Go Up Players!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    if (formation.Length < 3)
                                    {
                                        MessageBox.Show("Error #1016 - " + formation.Length + "\n\nBad count of Tactical Assistances!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    // Writes into the staging object's existing goUpPlayers array,
                                    // whose three slots are assumed to be present, and does not
                                    // create a new array.
                                    for (int i = 0; i < goal_up_players.Length; i++)
                                        teamFromXML.goUpPlayers[i] = Convert.ToInt32(goal_up_players[i]);
                                    
                                    // In the alternative export format the three assistance values
                                    // are stored as raw values and converted to indexes by
                                    // StaticsValueToIndex. In the configured-extension format they
                                    // are already indexes and are passed through unchanged.
                                    if (folderIsExport)
                                        teamFromXML.SetTacticalAssistance(new List<int>() {OptionFileHelper.Team.StaticsValueToIndex(Convert.ToInt32(formation[0])), OptionFileHelper.Team.StaticsValueToIndex(Convert.ToInt32(formation[1])), OptionFileHelper.Team.StaticsValueToIndex(Convert.ToInt32(formation[2]))});
                                    else
                                        teamFromXML.SetTacticalAssistance(new List<int>() {Convert.ToInt32(formation[0]), Convert.ToInt32(formation[1]), Convert.ToInt32(formation[2])});
                                        
                                    teamFromXML.cbOverlap = Convert.ToInt32(textReader["cb_overlap"]);
                                    continue;
                                }
                                // Leaves the switch only, not the while loop, so elements with
                                // other names are ignored and reading continues.
                                break;
                        }
                    }

                    // The squad must already contain exactly as many players as the file lists.
                    // For example, a file with 23 players and a destination with 21 asks the user
                    // to add 2 players, and nothing is changed in either case.
                    if (pocetHracu != pocet)
                    {
                        if (pocet < pocetHracu)
                        {
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\n"
                            + "source team:\t" + pocetHracu + " players"
                            + "\ndestination team:\t" + pocet + " players"
                            + "\n\nAdd " + Convert.ToString(pocetHracu - pocet) + " player(s) into the destination team first!", "Info",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\n"
                            + "source team:\t" + pocetHracu + " players"
                            + "\ndestination team:\t" + pocet + " players"
                            + "\n\nRemove " + Convert.ToString(pocet - pocetHracu) + " player(s) from the destination team first!", "Info",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        }
                        // After a count mismatch the reader is closed and the handler falls
                        // through to the view refresh without touching players or team.
                        textReader.Close();
                    }
                    else
                    {
                        // Every player file must exist before any player is overwritten. The first
                        // missing path is shown and the handler returns with the squad unchanged.
                        for (int i = 0; i < pocetHracu; i++)
                        {
                            if (!File.Exists(filename2Open[i]))
                            {
                                MessageBox.Show("File does not exist or can not be found!\n\n" + filename2Open[i], "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // Counts the placeholder rows so the next loop runs one pass per
                        // placeholder.
                        Int32 numberDot = 0;
                        for (Int32 i = 0; i < lv.Items.Count; i++)
                            if (lv.Items[i].Text == "...") numberDot++;
                        // Each pass calls SwapListViewItems on every "..." row with the row below
                        // it. A placeholder met at k is met again at k+1 and carries on down. For
                        // example A . B . C becomes A B . C . after the first pass and A B C . .
                        // after the second.
                        for (Int32 i = 0; i < numberDot; i++)
                        {
                            for (Int32 k = 0; k < lv.Items.Count - 1; k++)
                                if (lv.Items[k].Text == "...")
                                    SwapListViewItems(k + 1, k, lv);
                        }
                        lv.Refresh();
                        // Brings the destination rows into the order that sortListview gives,
                        // before they are paired one by one with the file paths in file order.
                        sortListview(index, lv);

                        // Real player rows are paired in turn with filename2Open[cislo_hrace], so
                        // the n-th non-placeholder row receives the n-th player file listed in the
                        // team file.
                        for (Int32 k = 0; k < lv.Items.Count; k++)
                        {
                            if (lv.Items[k].Text != "...")
                            {
                                // Column 4 of the row holds the index used to find the player in
                                // _ListOfPlayers.
                                Int32 number = Convert.ToInt32(lv.Items[k].SubItems[4].Text);
                                PlayerPES p1 = _ListOfPlayers[number];
                                Byte[] block = new Byte[228];
                                FileInfo f = new FileInfo(filename2Open[cislo_hrace]);
                                // A player file must be exactly 228 bytes. Any other size shows an
                                // error for that row, and the row's player is left as it was.
                                if (f.Length != 228)
                                {
                                    Cursor = Cursors.Default;
                                    MessageBox.Show("This is not " + CurrentEdition.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    block = File.ReadAllBytes(filename2Open[cislo_hrace]);
                                    // Copies bytes 4 to 227 of the file over the same range of the
                                    // player's record and keeps the first 4 bytes already held in
                                    // celyHracBajty. The hodnotaByte bytes are then rebuilt from
                                    // the player's Id below.
                                    Buffer.BlockCopy(block, 4, p1.celyHracBajty, 4, 224);
                                    p1.pouzitByte = true;
                                    // Parses the merged 228-byte record for the current platform.
                                    // The properties below are then copied one by one into the
                                    // editor's player object, so every field shown in the editor
                                    // matches the imported bytes.
                                    var playerRecord = new PlayerRecord(p1.celyHracBajty, _MOD_PLATFORMA);

                                    // Commentary and nationality are converted from raw record
                                    // values to the indexes the editor's lists use, with
                                    // vratIndexKomentare and intNationality2IndexCB.
                                    p1.CommentaryIndex = vratIndexKomentare(playerRecord.Identity.Commentary);
                                    p1.SetPlayerNameByActualConfiguration(playerRecord.Identity.PlayerName);
                                    p1.ShirtName = playerRecord.Identity.ShirtName;
                                    p1.Spacing = playerRecord.Identity.Spacing;
                                    p1.Age = playerRecord.Profile.Age;
                                    p1.GrowthType = playerRecord.Profile.GrowthType;
                                    p1.Injury = playerRecord.Profile.Injury;
                                    p1.Nationality = intNationality2IndexCB(playerRecord.Profile.Nationality);
                                    p1.StrongerFoot = playerRecord.Profile.StrongerFoot;
                                    p1.MarketPrice = playerRecord.Profile.MarketPrice;
                                    p1.AktivovanyEditPlayer = playerRecord.Identity.AktivovanyEdit;
                                    p1.AttackAwareness = playerRecord.Abilities.AttackAwareness;
                                    p1.DefenceAwareness = playerRecord.Abilities.DefenceAwareness;
                                    p1.ExplosivePower = playerRecord.Abilities.ExplosivePower;
                                    p1.Attack = playerRecord.Abilities.Attack;
                                    p1.BodyBalance = playerRecord.Abilities.BodyBalance;
                                    p1.Defence = playerRecord.Abilities.Defence;
                                    p1.DribbleAccuracy = playerRecord.Abilities.DribbleAcc;
                                    p1.DribbleSpeed = playerRecord.Abilities.DribbleSpd;
                                    p1.PlaceKicking = playerRecord.Abilities.FKAcc;
                                    p1.GoalKeepingSkill = playerRecord.Abilities.GKSkill;
                                    p1.HeaderAccuracy = playerRecord.Abilities.Heading;
                                    p1.Jump = playerRecord.Abilities.Jump;
                                    p1.LongPassAccuracy = playerRecord.Abilities.LongPassAcc;
                                    p1.LongPassSpeed = playerRecord.Abilities.LongPassSpd;
                                    p1.Tenacity = playerRecord.Abilities.Mentality;
                                    p1.Responsiveness = playerRecord.Abilities.Responsiveness;
                                    p1.ShortPassAccuracy = playerRecord.Abilities.ShortPassAcc;
                                    p1.ShortPassSpeed = playerRecord.Abilities.ShortPassSpd;
                                    p1.ShotAccuracy = playerRecord.Abilities.ShotAcc;
                                    p1.KickingPower = playerRecord.Abilities.ShotPwr;
                                    p1.Stamina = playerRecord.Abilities.Stamina;
                                    p1.Swerve = playerRecord.Abilities.Swerve;
                                    p1.Teamwork = playerRecord.Abilities.Teamwork;
                                    p1.BallControl = playerRecord.Abilities.BallControl;
                                    p1.TopSpeed = playerRecord.Abilities.TopSpeed;
                                    p1.Height = playerRecord.Body.Height;
                                    p1.Weight = playerRecord.Body.Weight;
                                    p1.WeakFootAccuracy = playerRecord.Abilities.WeakFootAcc;
                                    p1.WeakFootFrequency = playerRecord.Abilities.WeakFootFreq;
                                    p1.Condition = playerRecord.Abilities.Condition;
                                    p1.GK = playerRecord.Positions.GK;
                                    // The record exposes this position as CWP, while the player
                                    // object calls it SWP.
                                    p1.SWP = playerRecord.Positions.CWP;
                                    p1.CB = playerRecord.Positions.CB;
                                    p1.LB = playerRecord.Positions.LB;
                                    p1.RB = playerRecord.Positions.RB;
                                    p1.DMF = playerRecord.Positions.DMF;
                                    p1.CMF = playerRecord.Positions.CMF;
                                    p1.LMF = playerRecord.Positions.LMF;
                                    p1.RMF = playerRecord.Positions.RMF;
                                    p1.AM = playerRecord.Positions.AMF;
                                    p1.LWF = playerRecord.Positions.LWF;
                                    p1.RWF = playerRecord.Positions.RWF;
                                    p1.SS = playerRecord.Positions.SS;
                                    p1.CF = playerRecord.Positions.CF;

                                    // Registered position, favourite side, play styles and boots
                                    // follow the positions in the same field-by-field copy.
                                    p1.RegisteredPosition = playerRecord.Positions.Registered;
                                    p1.favoriteside = playerRecord.Positions.FavSide;
                                    p1.DropKickStyle = playerRecord.Styles.DKStyle;
                                    p1.DribbleStyle = playerRecord.Styles.DribbleStyle;
                                    p1.FreeKickStyle = playerRecord.Styles.FKStyle;
                                    p1.GoalCelebration1 = playerRecord.Styles.Goal1;
                                    p1.GoalCelebration2 = playerRecord.Styles.Goal2;
                                    p1.PenaltyKickStyle = playerRecord.Styles.PKStyle;
                                    p1.BootsIndex = playerRecord.Outfit.Boot;

                                    // Clears editovanyHrac after the import.
                                    p1.editovanyHrac = false;
                                    var id = p1.Id;

                                    // A negative Id throws here and ends in the outer catch.
                                    // Players already overwritten earlier in the loop stay
                                    // overwritten, and the team fields are not copied.
                                    if (id < 0) throw new FormatException("Cannot convert negative number to array of bytes.");
                                    // Writes the Id into hodnotaByte as four little-endian bytes.
                                    // For example, 70000 is 0x11170, giving 0x70, 0x11, 0x01,
                                    // 0x00.
                                    for (int i = 0; i < 4; ++i)
                                    {
                                        p1.hodnotaByte[i] = (byte)(id % 0x100);
                                        id /= 0x100;
                                    }
                                    p1.SkinColor = playerRecord.Appearance.SkinColor;
                                    // Skin texture is set to 1 for every imported player and is
                                    // not read from the record.
                                    p1.SkinTexture = 1;
                                    p1.FaceMode = playerRecord.Appearance.FaceMode;
                                    p1.FaceSlot = playerRecord.Appearance.FaceSlot;
                                    p1.HairSlot = playerRecord.Appearance.HairSlot;
                                    p1.IsFaceLinked = playerRecord.Appearance.HasLinkedFace;
                                    p1.IsHairLinked = playerRecord.Appearance.HasLinkedHair;
                                    p1.IsUntuckedShirt = playerRecord.Outfit.UntuckedShirt;
                                    p1.IsTightKit = playerRecord.Outfit.TightKit;
                                    p1.IsWearingGloves = playerRecord.Outfit.Gloves;
                                    // Hidden skills, special skills and player styles are mapped
                                    // one by one. Some names differ between the two sides, for
                                    // example S14_SteppingSkills becomes S14_SideSteppingSkills.
                                    p1.hiddenDribling = playerRecord.Skills.Dribbling;
                                    p1.hiddenTacticDrible = playerRecord.Skills.TacticalDribbling;
                                    p1.hiddenPositioning = playerRecord.Skills.Positionning;
                                    p1.hiddenPlaymaking = playerRecord.Skills.Playmaking;
                                    p1.hiddenScoring = playerRecord.Skills.Scoring;
                                    p1.hiddenPostPlayer = playerRecord.Skills.PostPlayer;
                                    p1.hiddenLines = playerRecord.Skills.DFPositionning;
                                    p1.hiddenMidleShoot = playerRecord.Skills.MiddleShooting;
                                    p1.hiddenSide = playerRecord.Skills.Side;
                                    p1.hiddenCentre = playerRecord.Skills.Centre;
                                    p1.S01_OneTouchPlay = playerRecord.Skills.S01_1_touchPlay;
                                    p1.S02_OutsideCurve = playerRecord.Skills.S02_OutsideCurve;
                                    p1.S03_LongThrow = playerRecord.Skills.S03_LongThrow;
                                    p1.S05_SpeedMerchant = playerRecord.Skills.S05_SpeedMerchant;
                                    p1.S06_LongRangeDrive = playerRecord.Skills.S06_LongRangeDrive;
                                    p1.S07_ShoulderFeintSkills = playerRecord.Skills.S07_ShoulderFeintSkills;
                                    p1.S09_RouletteSkills = playerRecord.Skills.S09_RouletteSkills;
                                    p1.S10_FlipFlapSkills = playerRecord.Skills.S10_FlipFlapSkills;
                                    p1.S08_TurningSkills = playerRecord.Skills.S08_TurningSkills;
                                    p1.S12_ScissorsSkills = playerRecord.Skills.S12_ScissorsSkills;
                                    p1.S11_FlickingSkills = playerRecord.Skills.S11_FlickingSkills;
                                    p1.S13_StepOnSkills = playerRecord.Skills.S13_StepOnSkills;
                                    p1.S14_SideSteppingSkills = playerRecord.Skills.S14_SteppingSkills;
                                    p1.S04_Super_Sub = playerRecord.Skills.S04_SuperSub;
                                    p1.S15_KnuckleShot = playerRecord.Skills.S15_KnuckleShot;
                                    p1.S16_JumpingVolley = playerRecord.Skills.S16_JumpingVolley;
                                    p1.S17_ScissorKick = playerRecord.Skills.S17_ScissorKick;
                                    p1.S18_HeelFlick = playerRecord.Skills.S18_HeelFlick;
                                    p1.S19_WeightedPass = playerRecord.Skills.S19_WeightedPass;
                                    p1.S20_DoubleTouch = playerRecord.Skills.S20_DoubleTouch;
                                    p1.S21_RunAround = playerRecord.Skills.S21_RunAround;
                                    p1.S22_Sombrero = playerRecord.Skills.S22_Sombrero;
                                    p1.S23_180Drag = playerRecord.Skills.S23_180Drag;
                                    p1.S24_LungingTackle = playerRecord.Skills.S24_LungingTackle;
                                    p1.S25_DivingHeader = playerRecord.Skills.S25_DivingHeader;
                                    p1.S26_GKLongThrow = playerRecord.Skills.S26_GKLongThrow;
                                    p1.P04_DartingRun = playerRecord.Skills.P04_DartingRun; 
                                    p1.P01_ClassicNO10 = playerRecord.Skills.P01_ClassicNO10;
                                    p1.P02_AnchorMan = playerRecord.Skills.P02_AnchorMan;
                                    p1.P03_Trickster = playerRecord.Skills.P03_Trickster;
                                    p1.P05_MazingRun = playerRecord.Skills.P05_MazingRun;
                                    p1.P06_PinpointPass = playerRecord.Skills.P06_PinpointPass;
                                    p1.P07_EarlyCross = playerRecord.Skills.P07_EarlyCross;
                                    p1.P08_BoxToBox = playerRecord.Skills.P08_BoxToBox;
                                    p1.P09_IncisiveRun = playerRecord.Skills.P09_IncisiveRun;
                                    p1.P10_LongRanger = playerRecord.Skills.P10_LongRanger;
                                    p1.P11_Enforcer = playerRecord.Skills.P11_Enforcer;
                                    p1.P12_GoalPoacher = playerRecord.Skills.P12_GoalPoacher;
                                    p1.P13_DummyRunner = playerRecord.Skills.P13_DummyRun;
                                    p1.P14_FreeRoaming = playerRecord.Skills.P14_FreeRoaming;
                                    // The record's ExtraAttacker and ChasingBack flags map to the
                                    // editor's OffensiveSideback and TrackBack.
                                    p1.P17_OffensiveSideback = playerRecord.Skills.P17_ExtraAttacker;
                                    p1.P18_TrackBack = playerRecord.Skills.P18_ChasingBack;
                                    p1.P15_Talisman = playerRecord.Skills.P15_Talisman;
                                    p1.P16_FoxInTheBox = playerRecord.Skills.P16_FoxInTheBox;

                                    // Advances to the next player file only after this row has
                                    // been fully written.
                                    cislo_hrace++;
                                }
                            }
                        }
                        // Team fields are copied only after every matching row has been processed.
                        // team.Names then refers to the staging array, which the XPath pass below
                        // fills in place.
                        team.Names = teamFromXML.Names;
                        team.Shortname = teamFromXML.Shortname;
                        team.HomeStadiumID = teamFromXML.HomeStadiumID;
                        // Shirt numbers come from the 32-slot array in file order, so slot i holds
                        // the number of the i-th player element in the file.
                        team.cislaNaDresech = cislo;
                        team.fanousciBarvy = teamFromXML.fanousciBarvy;
                        team.FlagID = teamFromXML.FlagID;
                        team.ChantsID = teamFromXML.ChantsID;
                        // WriteNewValues transfers each staged tactic onto the team's existing
                        // tactic objects instead of replacing them.
                        team.PresetTactics.PresetTactics1.WriteNewValues(teamFromXML.PresetTactics.PresetTactics1);
                        team.PresetTactics.PresetTactics2.WriteNewValues(teamFromXML.PresetTactics.PresetTactics2);
                        team.PresetTactics.PresetTactics3.WriteNewValues(teamFromXML.PresetTactics.PresetTactics3);
                        team.cbOverlap = teamFromXML.cbOverlap;

                        // Sets the three tactical assistance values already converted during
                        // parsing.
                        team.SetTacticalAssistance(teamFromXML.TacticalAssistance);
                        team.goUpPlayers = teamFromXML.goUpPlayers;
                        team.kapitan = teamFromXML.kapitan;
                        team.penalty = teamFromXML.penalty;
                        team.secondFreeKick = teamFromXML.secondFreeKick;
                        team.shortFK = teamFromXML.shortFK;
                        team.longFK = teamFromXML.longFK;
                        team.rohLevy = teamFromXML.rohLevy;
                        team.rohPravy = teamFromXML.rohPravy;
                        // The forward-only reader is closed before the file is opened again for
                        // the XPath name pass.
                        textReader.Close();
                        // Errors in the name pass are logged only. The players and team settings
                        // already applied stay in place, and names written before the error are
                        // kept.
                        try
                        {
                            XPathDocument path;
                            using (XmlTextReader safeReader = new XmlTextReader(dialog.FileName) { XmlResolver = null })
                                path = new XPathDocument(safeReader);
                            XPathNavigator navigator = path.CreateNavigator();
                            // Each TeamName/@Name under /team/TeamNames fills team.Names in
                            // document order, starting at slot 0. Slots with no matching entry
                            // keep the single name copied from the team element.
                            XPathExpression expr = navigator.Compile("/team/TeamNames/TeamName/@Name");
                            XPathNodeIterator iterator = navigator.Select(expr);
                            Int32 i = 0;
                            while (iterator.MoveNext())
                            {
                                XPathNavigator nav2 = iterator.Current.Clone();
                                team.Names[i] = nav2.Value;
                                i++;
                            }
                        }
                        catch (Exception ex) { LOG.Exception(ex, MethodBase.GetCurrentMethod().Name); }
                    }
                }
                // Redraws the destination squad, the global player list and both team combo views.
                // This also runs after a cancelled dialog or a count mismatch, but not after an
                // early return.
                presentTeam(lv, e);
                RefreshPlayerList(PlayerListView, e);
                resetListView(RightTeamComboBox, e);
                resetListView(teamComboBox, e);
            }
            catch (Exception ex)
            {
                // Logs the exception with the method's name and shows only its message to the
                // user.
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // end togglebutton click - import team
    }
}
