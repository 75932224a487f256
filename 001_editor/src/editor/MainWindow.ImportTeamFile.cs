/*
 * Imports an exported team file into the team picked in one of two team combo boxes, overwriting
 * that squad's players in place. The click handler first reads the whole XML team file into a
 * scratch TeamPES, plus a list of player file paths and shirt numbers, and rejects malformed
 * formation or tactics data before anything is changed. It goes on only when the file lists
 * exactly as many players as the destination squad holds and every player file exists. It then
 * moves empty list slots to the end, loads each 216-byte player file into the player behind each
 * occupied slot in list order, copies the team settings over, and refreshes the team and player
 * views.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using editor;
using editor.Data;
using App.PlayerData;
using PesData;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// Handles both import menu items; the sender decides which squad list and combo box are
        /// the destination. Player files are matched to occupied list slots only by order, so the
        /// first kept player element fills the first occupied slot once empty slots are moved down.
        /// Exceptions from parsing or conversion end in the catch block; players already loaded
        /// before such an exception keep their new data.
        /// </summary>
        private void ImportTeamClick(object sender, EventArgs e)
        {
            ListView listView;
            int selectedIndex = -1;
            // importMenuItem2 targets the first-team list and FirstTeamComboBox; any other sender
            // targets the club list and teamComboBox.
            if (sender == importMenuItem2)
            {
                listView = FirstTeamPlayersList;
                selectedIndex = FirstTeamComboBox.SelectedIndex;
            }
            else
            {
                listView = ClubPlayerList;
                selectedIndex = teamComboBox.SelectedIndex;
            }

            // The info label is cleared at once, even if the user later declines or cancels the
            // import.
            this.textBox_InfoLabelVMenu.Text = "";
            // The destination TeamPES is fetched from the shared team list by combo index; the
            // final step writes the imported settings into this same object.
            TeamPES team = _ListOfTeams[selectedIndex];
            // For a club team, a nonzero player ID that IsClubOnlyPlayer rejects counts as linked
            // to a national team. The user is asked once, at the first such ID; any answer but Yes
            // ends the handler before the file dialog opens.
            if (team.IsClubTeam)
            {
                foreach (long linked_player in team.seznamHracuArray2)
                {
                    // 0 = no player ID
                    if (linked_player != 0 && !IsClubOnlyPlayer(linked_player))
                    {
                        if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?",
                        "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                        // The break stops the scan after the first Yes, so the question is never
                        // asked twice.
                        break;
                    }
                } 
            }
            try
            {
                // Counts kept player elements as they are read, and also serves as the next free
                // index in the two arrays below.
                int nr_of_players = 0;
                // Destination squad size from countPlayers; the import goes ahead only when
                // nr_of_players equals this value.
                int items_in_ListView = countPlayers(selectedIndex);
                // Index into player_file_paths during loading; it must advance once per occupied
                // slot in both the error and success branches so slot j reads file j.
                int SWP_counter = 0;
                // Both arrays have fixed room for 32 players, and a file listing more goes past
                // the end and ends in the catch block. Shirt-number entries past the last listed
                // player stay 0, and the whole array is later given to the team.
                string[] player_file_paths = new string[32];
                int[] player_shirt_numbers = new int[32];
                string team_folder_path = "";

                // Scratch team that collects every parsed setting. The destination team is not
                // touched until parsing and all checks pass, so any return during parsing leaves
                // it as it was.
                TeamPES team_from_XML = new TeamPES();
                // If the dialog is cancelled, parsing and loading are skipped and control goes
                // straight to the view refreshes after the if block.
                this.importFileDialog.Filter = "PES2009 team export file|*.PES09_Team|All files (*.*)|*.*";
                this.importFileDialog.Title = "PES2009 team import";
                if (importFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // XmlTextReader walks the file as a forward-only stream of nodes; only element
                    // nodes are inspected, and their attributes are read by name. DTDs are ignored
                    // and the resolver is null, so no external resource is loaded while reading.
                    XmlTextReader textReader = new XmlTextReader(importFileDialog.FileName);
                    textReader.DtdProcessing = DtdProcessing.Ignore;
                    textReader.XmlResolver = null;
                    // The player files are expected in the same folder as the team file.
                    team_folder_path = Path.GetDirectoryName(importFileDialog.FileName) + Path.DirectorySeparatorChar;

                    while (textReader.Read())
                    {
                        if (textReader.NodeType == XmlNodeType.Element)
                        {
                            // Player elements named "..." are skipped, so empty export slots
                            // neither count toward nr_of_players nor get a file path. A kept
                            // player called N in folder D maps to the file D + N +
                            // ".PES09_Player".
                            if (textReader.Name.Equals("player") && textReader.HasAttributes && textReader["name"] != "...")
                            {
                                player_file_paths[nr_of_players] = team_folder_path + textReader["name"] + ".PES09_Player";
                                // A missing number attribute converts to 0; non-numeric text
                                // throws a FormatException, which the catch block reports.
                                player_shirt_numbers[nr_of_players] = Convert.ToInt16(textReader["number"]);
                                nr_of_players++;
                            }
                            else if (textReader.Name.Equals("team") && textReader.HasAttributes)
                            {
                                // The one name attribute is copied into every name slot, and the
                                // first team's name-array length sets how many slots there are.
                                team_from_XML.Names = new string[_ListOfTeams[0].Names.Length];
                                for (int i = 0; i < _ListOfTeams[0].Names.Length; i++) team_from_XML.Names[i] = textReader["name"];

                                team_from_XML.Shortname = textReader["short"];
                                // Missing stadium or chants attributes convert to 0, because
                                // Convert.ToInt32 of a null string returns 0.
                                team_from_XML.HomeStadiumID = Convert.ToInt32(textReader["stadium"]);
                                team_from_XML.ChantsID = Convert.ToInt32(textReader["chants"]);

                                // This question comes up while parsing, once per team element;
                                // answering No keeps the destination team's current flag ID.
                                if (MessageBox.Show("Do you want to import flag setting?", " Flag ...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    team_from_XML.FlagID = Convert.ToInt32(textReader["flag"]);
                                else team_from_XML.FlagID = _ListOfTeams[selectedIndex].FlagID;

                                // Up to six comma-separated integers become the six bytes of
                                // fanousciBarvy. Fewer entries leave the remaining bytes 0, and
                                // more than six go past the array and end in the catch block.
                                string[] strArray3 = textReader["colors"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                team_from_XML.fanousciBarvy = new byte[6];
                                for (int i = 0; i < strArray3.Length; i++)
                                {
                                    // Only bytes[0] is kept. On little-endian platforms that is
                                    // the low byte, so 258 (0x0102) is stored as 2 and 255 stays
                                    // 255.
                                    byte[] bytes = BitConverter.GetBytes(Convert.ToInt32(strArray3[i]));
                                    team_from_XML.fanousciBarvy[i] = bytes[0];
                                }
                            }
                            #region formation_0
                            else if (textReader.Name.Equals("formation_0") && textReader.HasAttributes)
                            {
                                // formation_0 must hold ten coordinate pairs, separated by commas.
                                // A wrong count shows error 1000 with the count found and returns
                                // before any player or team is changed.
                                string[] strArray = textReader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray.Length != 10)
                                {
                                    int errorType = strArray.Length;
                                    MessageBox.Show("Error #1000 - " + errorType.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }

                                for (int i = 0; i < strArray.Length; i++)
                                {
                                    // Each pair is written as two numbers joined by "-", so
                                    // "12-34" splits into "12" and "34". Any other part count
                                    // shows error 1001 and returns.
                                    string[] strArray2 = strArray[i].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (strArray2.Length != 2)
                                    {
                                        int TypeOfError = strArray2.Length;
                                        MessageBox.Show("Error #1001 - " + TypeOfError.ToString() + "\n\nBad coordinates!",
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }

                                    // Pair i fills row i of the coordinate array, with column 0
                                    // from the first number and column 1 from the second.
                                    team_from_XML.fNormal_souradnice[i, 0] = Convert.ToInt32(strArray2[0]);
                                    team_from_XML.fNormal_souradnice[i, 1] = Convert.ToInt32(strArray2[1]);
                                }

                                // Roles and both arrow lists are split first, then each must have
                                // exactly eleven entries; errors 1002 to 1004 report the count
                                // found.
                                string[] Roles = textReader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] Attack_arrows = textReader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] Defence_arrows = textReader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                                if (Roles.Length != 11)
                                {
                                    MessageBox.Show("Error #1002 - " + Roles.Length.ToString() + "\n\nBad count of roles!",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (Attack_arrows.Length != 11)
                                {
                                    MessageBox.Show("Error #1003 - " + Attack_arrows.Length.ToString() + "\n\nBad count of attack arrows!",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (Defence_arrows.Length != 11)
                                {
                                    MessageBox.Show("Error #1004 - " + Defence_arrows.Length.ToString() + "\n\nBad count of defence arrows!",
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                // Position i takes its role, attack arrow and defence arrow from
                                // index i of the three lists, so the three lists must be in the
                                // same order.
                                for (int i = 0; i < 11; i++)
                                {
                                    team_from_XML.fNormal_roleNaHristi[i] = Convert.ToInt32(Roles[i]);
                                    team_from_XML.fNormal_sipkyAttack[i] = Convert.ToInt32(Attack_arrows[i]);
                                    team_from_XML.fNormal_sipkyDeffence[i] = Convert.ToInt32(Defence_arrows[i]);
                                } 
                            }
                            #endregion
                            #region formation_A
                            else if (textReader.Name.Equals("formation_A") && textReader.HasAttributes)
                            {
                                // formation_A uses the same format and checks as formation_0, with
                                // error numbers 1005 to 1009, and fills the FormaceA arrays.
                                string[] strArray4 = textReader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray4.Length != 10)
                                {
                                    MessageBox.Show("Error #1005 - " + strArray4.Length.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                for (int i = 0; i < strArray4.Length; i++)
                                {
                                    string[] strArray5 = strArray4[i].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (strArray5.Length != 2)
                                    {
                                        MessageBox.Show("Error #1006 - " + strArray5.Length.ToString() + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                    team_from_XML.fFormaceA_souradnice[i, 0] = Convert.ToInt32(strArray5[0]);
                                    team_from_XML.fFormaceA_souradnice[i, 1] = Convert.ToInt32(strArray5[1]);
                                }
                                string[] strArray6 = textReader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] strArray7 = textReader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] strArray8 = textReader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray6.Length != 11)
                                {
                                    MessageBox.Show("Error #1007 - " + strArray6.Length.ToString() + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (strArray7.Length != 11)
                                {
                                    MessageBox.Show("Error #1008 - " + strArray7.Length.ToString() + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (strArray8.Length != 11)
                                {
                                    MessageBox.Show("Error #1009 - " + strArray8.Length.ToString() + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                for (int i = 0; i < 11; i++)
                                {
                                    team_from_XML.fFormaceA_roleNaHristi[i] = Convert.ToInt32(strArray6[i]);
                                    team_from_XML.fFormaceA_sipkyAttack[i] = Convert.ToInt32(strArray7[i]);
                                    team_from_XML.fFormaceA_sipkyDeffence[i] = Convert.ToInt32(strArray8[i]);
                                }
                            }
                            #endregion
                            #region formation_B
                            else if (textReader.Name.Equals("formation_B") && textReader.HasAttributes)
                            {
                                // formation_B uses the same format and checks again, with error
                                // numbers 1010 to 1014, and fills the FormaceB arrays.
                                string[] strArray9 = textReader["coordinates"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray9.Length != 10)
                                {
                                    MessageBox.Show("Error #1010 - " + strArray9.Length.ToString() + "\n\nBad nr. of coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                for (int i = 0; i < strArray9.Length; i++)
                                {
                                    string[] strArray10 = strArray9[i].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                                    if (strArray10.Length != 2)
                                    {
                                        MessageBox.Show("Error #1011 - " + strArray10.Length.ToString() + "\n\nBad coordinates!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                    team_from_XML.fFormaceB_souradnice[i, 0] = Convert.ToInt32(strArray10[0]);
                                    team_from_XML.fFormaceB_souradnice[i, 1] = Convert.ToInt32(strArray10[1]);
                                }
                                string[] strArray11 = textReader["roles"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] strArray12 = textReader["attack_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] strArray13 = textReader["defence_arrows"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray11.Length != 11)
                                {
                                    MessageBox.Show("Error #1012 - " + strArray11.Length.ToString() + "\n\nBad count of roles!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (strArray12.Length != 11)
                                {
                                    MessageBox.Show("Error #1013 - " + strArray12.Length.ToString() + "\n\nBad count of attack arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (strArray13.Length != 11)
                                {
                                    MessageBox.Show("Error #1014 - " + strArray13.Length.ToString() + "\n\nBad count of defence arrows!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                for (int i = 0; i < 11; i++)
                                {
                                    team_from_XML.fFormaceB_roleNaHristi[i] = Convert.ToInt32(strArray11[i]);
                                    team_from_XML.fFormaceB_sipkyAttack[i] = Convert.ToInt32(strArray12[i]);
                                    team_from_XML.fFormaceB_sipkyDeffence[i] = Convert.ToInt32(strArray13[i]);
                                }
                            }
                            #endregion
                            else if (textReader.Name.Equals("executors") && textReader.HasAttributes)
                            {
                                // Set-piece takers and the captain are stored as plain integers,
                                // exactly as written; missing attributes become 0.
                                team_from_XML.fk2 = Convert.ToInt32(textReader["fk2"]);
                                team_from_XML.longFK = Convert.ToInt32(textReader["long_fk"]);
                                team_from_XML.penalty = Convert.ToInt32(textReader["penalty_kicker"]);
                                team_from_XML.rohLevy = Convert.ToInt32(textReader["corner_left"]);
                                team_from_XML.rohPravy = Convert.ToInt32(textReader["corner_right"]);
                                team_from_XML.shortFK = Convert.ToInt32(textReader["short_fk"]);
                                team_from_XML.kapitan = Convert.ToInt32(textReader["captain"]);
                            }
                            else if (textReader.Name.Equals("other") && textReader.HasAttributes)
                            {
                                // go_up_players must hold exactly three values and formations_abxy
                                // exactly four. Otherwise error 1015 or 1016 is shown and nothing
                                // is imported.
                                string[] strArray28 = textReader["go_up_players"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                string[] strArray29 = textReader["formations_abxy"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                if (strArray28.Length != 3)
                                {
                                    MessageBox.Show("Error #1015 - " + strArray28.Length.ToString() + "\n\nBad count of Go Up Players!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                if (strArray29.Length != 4)
                                {
                                    MessageBox.Show("Error #1016 - " + strArray29.Length + "\n\nBad count of Formations ABXY!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                                for (int i = 0; i < strArray28.Length; i++) team_from_XML.goUpPlayers[i] = Convert.ToInt32(strArray28[i]);

                                for (int i = 0; i < strArray29.Length; i++) team_from_XML.formaceABXY[i] = Convert.ToInt32(strArray29[i]);

                                // cb_overlap is a single integer with no count check; a missing
                                // attribute gives 0.
                                team_from_XML.cbOverlap = Convert.ToInt32(textReader["cb_overlap"]);
                            }
                        }
                    }
                    // A count mismatch only tells the user how many players to add or remove.
                    // Nothing is imported, but the refreshes still run. For example, 22 players in
                    // the file and 23 in the squad asks for 1 removal.
                    if (nr_of_players != items_in_ListView)
                    {
                        if (items_in_ListView < nr_of_players)
                        {
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\nsource team:\t" + nr_of_players
                            + " players\ndestination team:\t" + items_in_ListView + " players\n\nAdd " + Convert.ToString(nr_of_players - items_in_ListView) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("Players count is not equal in source team and destination team!\n\nsource team:\t" + nr_of_players
                            + " players\ndestination team:\t" + items_in_ListView + " players\n\nRemove " + Convert.ToString(items_in_ListView - nr_of_players) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // Every player file is checked before any slot changes, so one missing
                        // file stops the import with the squad and team untouched.
                        for (int i = 0; i < nr_of_players; i++)
                        {
                            if (!File.Exists(player_file_paths[i]))
                            {
                                MessageBox.Show("File does not exist or can not be found!\n\n" + player_file_paths[i], "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }

                        // posunutí pozic prázdných slotů na konec
                        int emptySlots = 0;
                        // The number of "..." placeholders sets how many passes the loop below
                        // makes.
                        for (int slot = 0; slot < listView.Items.Count; slot++) { if (listView.Items[slot].Text == "...") emptySlots++; }
                        // Each pass swaps every placeholder it meets with the next item, so it
                        // sinks at least one place, and emptySlots passes gather all of them at
                        // the end. Occupied items keep their relative order. For example, [A, ...,
                        // B, ...] becomes [A, B, ..., ...] in one pass: index 1 swaps with B, then
                        // index 2 swaps with index 3.
                        for (int pass = 0; pass < emptySlots; pass++)
                        {
                            for (int i = 0; i < listView.Items.Count - 1; i++)
                                if (listView.Items[i].Text == "...") SwapListItems((i + 1), i, listView);
                        }
                        listView.Refresh();
                        // The new order is handed to SaveTeamOrder before loading, so the j-th
                        // occupied slot from here on receives the j-th player file.
                        SaveTeamOrder(selectedIndex, listView);

                        for (int j = 0; j < listView.Items.Count; j++)
                        {
                            if (listView.Items[j].Text != "...")
                            {
                                // Sub-item 4 holds this slot's index into _ListOfPlayers; the
                                // PlayerPES found there is edited in place.
                                int hrac_index = Convert.ToInt32(listView.Items[j].SubItems[4].Text);
                                PlayerPES player_of_List_player = _ListOfPlayers[hrac_index];

                                #region Load and Set gata from file
                                
                                // SWP_counter advances once per non-empty slot, so each slot
                                // reads its own file, whether or not the load succeeds.
                                FileInfo fileInfo = new FileInfo(player_file_paths[SWP_counter]);
                                // A valid player file is exactly 216 bytes. Any other size shows
                                // an error for that slot, leaves its player unchanged and moves
                                // the counter on to the next file.
                                byte[] gataBytes_hrac_jeden = new byte[216];

                                if (fileInfo.Length != gataBytes_hrac_jeden.Length) 
                                {
                                    // The cursor is reset before the message box so the user is
                                    // not left with a busy cursor while reading it.
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("This is not PES2009 PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    SWP_counter++;
                                }
                                else
                                {
                                    // The file is read only after its size matched, and the
                                    // returned array replaces the empty 216-byte buffer.
                                    gataBytes_hrac_jeden = System.IO.File.ReadAllBytes(player_file_paths[SWP_counter]);

                                    // File bytes 4 to 154 go to the same offsets in the player's
                                    // buffer, and file bytes 156 to 215 go to offsets 160 to 219.
                                    // Buffer bytes 0 to 3 and 155 to 159 keep their old values,
                                    // and file byte 155 is not copied.
                                    Buffer.BlockCopy(gataBytes_hrac_jeden, 4, player_of_List_player.celyHracBajty, 4, 151);
                                    Buffer.BlockCopy(gataBytes_hrac_jeden, 156, player_of_List_player.celyHracBajty, 160, 60);

                                    player_of_List_player.pouzitByte = true;
                                    // playerDataRecord reads the merged buffer for the current
                                    // platform mode and supplies the boot, face, hair and kit
                                    // values below. playerRecord reads the raw file bytes and
                                    // supplies the rest.
                                    PlayerDataRecord playerDataRecord = new PlayerDataRecord(player_of_List_player.celyHracBajty, _MOD_PLATFORMA);
                                    PlayerRecord playerRecord = new PlayerRecord();

                                    playerRecord.rawData = gataBytes_hrac_jeden;

                                    // The player's commentary is removed before the name from the
                                    // file is applied.
                                    player_of_List_player.CommentaryRemove();

                                    player_of_List_player.SetPlayerNameByActualConfiguration(playerRecord.PlayerName);
                                    player_of_List_player.ShirtName = playerRecord.ShirtName;
                                    player_of_List_player.Spacing = playerRecord.Spacing;
                                    player_of_List_player.Age = playerRecord.Age;
                                    player_of_List_player.GrowthType = playerRecord.GrowthType;
                                    player_of_List_player.Injury = playerRecord.Injury;
                                    // The file's nationality value is turned into a combo-box
                                    // index by intNationality2IndexCB before it is stored.
                                    player_of_List_player.Nationality = intNationality2IndexCB(playerRecord.Nationality);
                                    
                                    player_of_List_player.StrongerFoot = playerRecord.StrongerFoot;

                                    player_of_List_player.AktivovanyEditPlayer = playerRecord.AktivovanyEdit;

                                    // SetAttackDefenceLevelByStats is called here, before the
                                    // stats below are assigned, and again after all values are
                                    // set. Only the second call runs after the imported stats are
                                    // in place.
                                    player_of_List_player.SetAttackDefenceLevelByStats();
                                    // Ratings are copied one to one from the file record, although
                                    // several property names differ, e.g. Agility goes to
                                    // ExplosivePower and Technique to BallControl.
                                    player_of_List_player.ExplosivePower = playerRecord.Agility;
                                    player_of_List_player.Attack = playerRecord.Attack;
                                    player_of_List_player.BodyBalance = playerRecord.Balance;
                                    player_of_List_player.Defence = playerRecord.Defence;
                                    player_of_List_player.DribbleAccuracy = playerRecord.DribbleAcc;
                                    player_of_List_player.DribbleSpeed = playerRecord.DribbleSpeed;
                                    player_of_List_player.PlaceKicking = playerRecord.FreeKickAccuracy;
                                    player_of_List_player.GoalKeepingSkill = playerRecord.GKSkill;
                                    player_of_List_player.HeaderAccuracy = playerRecord.Header;
                                    player_of_List_player.Jump = playerRecord.Jump;
                                    player_of_List_player.LongPassAccuracy = playerRecord.LongPassAcc;
                                    player_of_List_player.LongPassSpeed = playerRecord.LongPassSpeed;
                                    player_of_List_player.Tenacity = playerRecord.Mentality;
                                    player_of_List_player.Responsiveness = playerRecord.Response;
                                    player_of_List_player.ShortPassAccuracy = playerRecord.ShortPassAcc;
                                    player_of_List_player.ShortPassSpeed = playerRecord.ShortPassSpeed;
                                    player_of_List_player.ShotAccuracy = playerRecord.ShotAccuracy;
                                    player_of_List_player.KickingPower = playerRecord.ShotPower;
                                    player_of_List_player.Stamina = playerRecord.Stamina;
                                    player_of_List_player.Swerve = playerRecord.Swerve;
                                    player_of_List_player.Teamwork = playerRecord.Teamwork;
                                    player_of_List_player.BallControl = playerRecord.Technique;
                                    player_of_List_player.TopSpeed = playerRecord.TopSpeed;
                                    player_of_List_player.Height = playerRecord.Height;
                                    player_of_List_player.Weight = playerRecord.Weight;
                                    player_of_List_player.WeakFootAccuracy = playerRecord.WeakFootAcc;
                                    player_of_List_player.WeakFootFrequency = playerRecord.WeakFootFreq;
                                    player_of_List_player.Condition = playerRecord.Condition;
                                    // Position ratings come from the file; it has one value each
                                    // for side backs, side midfielders and wing forwards, so left
                                    // and right get the same value.
                                    player_of_List_player.GK = playerRecord.Goalkeeper;
                                    player_of_List_player.SWP = playerRecord.CentreWingPlayer;
                                    player_of_List_player.CB = playerRecord.CentreBack;
                                    player_of_List_player.LB = player_of_List_player.RB = playerRecord.SideBack;
                                    player_of_List_player.DMF = playerRecord.DefensiveMidfielder;
                                    player_of_List_player.CMF = playerRecord.CentralMidfielder;
                                    player_of_List_player.LMF = player_of_List_player.RMF = playerRecord.SideMidfielder;
                                    player_of_List_player.AM = playerRecord.AttackingMidfielder;
                                    player_of_List_player.LWF = player_of_List_player.RWF = playerRecord.WingForward;
                                    player_of_List_player.SS = playerRecord.SecondStriker;
                                    player_of_List_player.CF = playerRecord.CentreForward;
                                    player_of_List_player.RegisteredPosition = playerRecord.Registered;
                                    player_of_List_player.favoriteside = playerRecord.FavSide;
                                    // DKStyle is parsed from text. Non-numeric text throws, and
                                    // the import ends in the catch block with earlier players
                                    // already changed.
                                    player_of_List_player.DropKickStyle = int.Parse(playerRecord.DKStyle);
                                    player_of_List_player.DribbleStyle = playerRecord.DribbleStyle;
                                    player_of_List_player.FreeKickStyle = playerRecord.FKStyle;
                                    player_of_List_player.GoalCelebration1 = playerRecord.Goal1;
                                    player_of_List_player.GoalCelebration2 = playerRecord.Goal2;
                                    player_of_List_player.PenaltyKickStyle = playerRecord.PKStyle;

                                    // Boot index comes from the merged buffer, not from the file
                                    // record.
                                    player_of_List_player.BootsIndex = playerDataRecord.ratings.Boot;

                                    // The player is marked as not edited, and its own list index
                                    // is stored on it.
                                    player_of_List_player.editovanyHrac = false;
                                    player_of_List_player.indexHraceOF = hrac_index;

                                    // The player ID is written into hodnotaByte as four bytes,
                                    // lowest first, so 300 gives 44, 1, 0, 0. Only the low 32 bits
                                    // are kept, and a negative ID throws, ending the import in the
                                    // catch block.
                                    long index = player_of_List_player.Id;
                                    if (index < 0) throw new FormatException("Cannot convert negative number to array of bytes.");

                                    for (int i3 = 0; i3 < 4; i3++)
                                    {
                                        player_of_List_player.hodnotaByte[i3] = (byte)(index % 256L);
                                        index /= 256L;
                                    }

                                    player_of_List_player.SkinColor = playerRecord.skinColor;
                                    // Skin texture is always set to 1, whatever the file holds.
                                    player_of_List_player.SkinTexture = 1;
                                    // Face and hair slots, their link flags, and the shirt and kit
                                    // flags all come from the merged buffer.
                                    player_of_List_player.FaceMode = playerDataRecord.face.FaceMode;
                                    player_of_List_player.FaceSlot = playerDataRecord.face.FaceSlot;
                                    player_of_List_player.HairSlot = playerDataRecord.face.HairSlot;
                                    player_of_List_player.IsFaceLinked = playerDataRecord.face.HasLinkedFace;
                                    player_of_List_player.IsHairLinked = playerDataRecord.face.HasLinkedHair;
                                    player_of_List_player.IsUntuckedShirt = playerDataRecord.ratings.UntuckedShirt;
                                    player_of_List_player.IsTightKit = playerDataRecord.ratings.TightKit;

                                    // The hidden values are copied straight from the file record;
                                    // MiddleShooting also feeds the two flags below.
                                    player_of_List_player.hiddenDribling = playerRecord.Dribbling;
                                    player_of_List_player.hiddenTacticDrible = playerRecord.TacticalDribbling;
                                    player_of_List_player.hiddenPositioning = playerRecord.Positionning;
                                    player_of_List_player.hiddenPlaymaking = playerRecord.Playmaking;
                                    player_of_List_player.hiddenScoring = playerRecord.Scoring;
                                    player_of_List_player.hiddenPostPlayer = playerRecord.PostPlayer;
                                    player_of_List_player.hiddenLines = playerRecord.DFPositionning;
                                    player_of_List_player.hiddenMidleShoot = playerRecord.MiddleShooting;
                                    player_of_List_player.hiddenSide = playerRecord.Side;
                                    player_of_List_player.hiddenCentre = playerRecord.Centre;

                                    // Skills with a counterpart in the file are copied from it,
                                    // and the rest are cleared. Some file values set more than one
                                    // flag, e.g. MiddleShooting sets S06_LongRangeDrive,
                                    // P10_LongRanger and hiddenMidleShoot.
                                    player_of_List_player.S01_OneTouchPlay = playerRecord.OneTouchPass;
                                    player_of_List_player.S02_OutsideCurve = playerRecord.Outside;
                                    player_of_List_player.S03_LongThrow = playerRecord.LongThrow;
                                    player_of_List_player.S05_SpeedMerchant = playerRecord.CruyffTurn;
                                    player_of_List_player.S06_LongRangeDrive = playerRecord.MiddleShooting;
                                    player_of_List_player.S07_ShoulderFeintSkills = playerRecord.RouletteClassical;
                                    player_of_List_player.S09_RouletteSkills = playerRecord.RouletteOneFooted;
                                    player_of_List_player.S10_FlipFlapSkills = playerRecord.FlipFlap;
                                    player_of_List_player.S08_TurningSkills = playerRecord.SignatureFlair;
                                    player_of_List_player.S04_Super_Sub = player_of_List_player.S11_FlickingSkills = player_of_List_player.S12_ScissorsSkills = player_of_List_player.S13_StepOnSkills = player_of_List_player.S14_SideSteppingSkills = false;

                                    // Playing styles follow the same rule: P05, P10, P12, P15 and
                                    // P16 come from file values, and every other style is set
                                    // false.
                                    player_of_List_player.P03_Trickster = player_of_List_player.P02_AnchorMan = player_of_List_player.P01_ClassicNO10 = player_of_List_player.P04_DartingRun = false;
                                    player_of_List_player.P05_MazingRun = playerRecord.Dribbling;
                                    player_of_List_player.P06_PinpointPass = player_of_List_player.P07_EarlyCross = player_of_List_player.P08_BoxToBox = player_of_List_player.P09_IncisiveRun = false;
                                    player_of_List_player.P10_LongRanger = playerRecord.MiddleShooting;
                                    player_of_List_player.P11_Enforcer = false;
                                    player_of_List_player.P12_GoalPoacher = playerRecord.DFPositionning;
                                    player_of_List_player.P13_DummyRunner = player_of_List_player.P14_FreeRoaming = player_of_List_player.P17_OffensiveSideback = player_of_List_player.P18_TrackBack = false;
                                    player_of_List_player.P15_Talisman = playerRecord.Playmaking;
                                    player_of_List_player.P16_FoxInTheBox = playerRecord.PostPlayer;
                                    #endregion

                                    player_of_List_player.SetAttackDefenceLevelByStats();
                                    // On success the counter advances here; the size-error branch
                                    // advances it itself, so both branches stay in step with the
                                    // slot loop.
                                    SWP_counter++;
                                } 
                            }
                        }
                        // Team settings are copied only after every occupied slot has been
                        // processed, even if some player files were rejected for their size.
                        // Arrays are assigned by reference, so the team takes over the scratch
                        // object's arrays.
                        team.Names = team_from_XML.Names;
                        team.Shortname = team_from_XML.Shortname;
                        team.HomeStadiumID = team_from_XML.HomeStadiumID;
                        // The full 32-entry shirt-number array is assigned in file order, so
                        // number k goes with the k-th kept player element.
                        team.cislaNaDresech = player_shirt_numbers;
                        team.fanousciBarvy = team_from_XML.fanousciBarvy;
                        team.FlagID = team_from_XML.FlagID;
                        team.ChantsID = team_from_XML.ChantsID;
                        team.fNormal_roleNaHristi = team_from_XML.fNormal_roleNaHristi;
                        team.fNormal_sipkyAttack = team_from_XML.fNormal_sipkyAttack;
                        team.fNormal_sipkyDeffence = team_from_XML.fNormal_sipkyDeffence;
                        team.fNormal_souradnice = team_from_XML.fNormal_souradnice;
                        team.fFormaceA_roleNaHristi = team_from_XML.fFormaceA_roleNaHristi;
                        team.fFormaceA_sipkyAttack = team_from_XML.fFormaceA_sipkyAttack;
                        team.fFormaceA_sipkyDeffence = team_from_XML.fFormaceA_sipkyDeffence;
                        team.fFormaceA_souradnice = team_from_XML.fFormaceA_souradnice;
                        team.fFormaceB_roleNaHristi = team_from_XML.fFormaceB_roleNaHristi;
                        team.fFormaceB_sipkyAttack = team_from_XML.fFormaceB_sipkyAttack;
                        team.fFormaceB_sipkyDeffence = team_from_XML.fFormaceB_sipkyDeffence;
                        team.fFormaceB_souradnice = team_from_XML.fFormaceB_souradnice;
                        team.cbOverlap = team_from_XML.cbOverlap;
                        team.formaceABXY = team_from_XML.formaceABXY;
                        team.goUpPlayers = team_from_XML.goUpPlayers;
                        team.kapitan = team_from_XML.kapitan;
                        team.penalty = team_from_XML.penalty;
                        team.fk2 = team_from_XML.fk2;
                        team.shortFK = team_from_XML.shortFK;
                        team.longFK = team_from_XML.longFK;
                        team.rohLevy = team_from_XML.rohLevy;
                        team.rohPravy = team_from_XML.rohPravy;
                    }
                }
                // The refreshes run after a finished import, after a player-count mismatch and
                // after a cancelled dialog, but every return above skips them. Both combo boxes'
                // selection handlers run again, so both squad views show current data.
                RefreshTeamPlayerList(listView, e);
                RefreshPlayerList(playerListView, e);
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
            }
            catch (Exception exception)
            {
                // The exception is logged with this handler's name and its message is shown; the
                // handler then ends without refreshing any view.
                LOG.Exception(exception, MethodInfo.GetCurrentMethod().Name);
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
