/*
 * Imports a team from the second loaded data set (_ListOfTeamsOF2 and _ListOfPlayersOF2) over a
 * team of the main set, and holds the smaller main-window handlers: duplicate-player search, team
 * range pickers, check-box helpers, emblem preview and editing, per-team player flags and macro
 * recording. An import starts in one of the two menu handlers, which turn the combo text into a
 * TeamOf2ImportType and call ImportTeamOF2. ImportTeamOF2 runs, in that order, ValidatePlayerSlots
 * (which calls RemoveLinkedPlayers and CompactPlayerSlots), CopyTeamProperties and CopyTeamBytes,
 * then relinks players and refreshes the team lists. The import, duplicate and per-team handlers
 * all read and change the shared _ListOfPlayers. MacroWriter persists between two calls of the
 * record toggle: one call opens it and the next closes it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using editor.Data;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// The destination index comes from FirstTeamComboBox and the source index from
        /// FirstMenuTeamComboBox. The combo text must match one of the five labels exactly; any
        /// other text imports nothing. The bool returned by ImportTeamOF2 is ignored.
        /// </summary>
        private void OnFirstImportMenuClick(object a, EventArgs b)
        {
            //1x OF
            if (this.FirstMenuImportTypeComboBox.Text == "Players, formations, slots, kits etc.") this.ImportTeamOF2(this.FirstTeamComboBox.SelectedIndex, this.FirstMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.Vse);
            else if (this.FirstMenuImportTypeComboBox.Text == "Players and formations") this.ImportTeamOF2(this.FirstTeamComboBox.SelectedIndex, this.FirstMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.VseBezBajtu);
            else if (this.FirstMenuImportTypeComboBox.Text == "Players only") this.ImportTeamOF2(this.FirstTeamComboBox.SelectedIndex, this.FirstMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenHraci);
            else if (this.FirstMenuImportTypeComboBox.Text == "Formations only") this.ImportTeamOF2(this.FirstTeamComboBox.SelectedIndex, this.FirstMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenFormace);
            else if (this.FirstMenuImportTypeComboBox.Text == "Bytes only ( kits )") this.ImportTeamOF2(this.FirstTeamComboBox.SelectedIndex, this.FirstMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenBajty);
            // Runs whether or not a label matched and whether or not the import succeeded.
            this.zapisDoKonfiguraku(FirstTeamComboBox, b);
        }

        /// <summary>
        /// Despite its name, this method changes data. When it returns true, the destination slot
        /// array has been compacted and trimmed to the source's player count, and each destination
        /// player has been overwritten, in slot order, with the next source player. It returns
        /// false if the user declines the linked-player prompt or if the destination has fewer
        /// players than the source. Changes already made to the slots, such as compaction or
        /// removal of linked players, are kept in that case.
        /// </summary>
        private bool ValidatePlayerSlots(TeamPES DestinationT, TeamPES SourceT, out string Log)
        {
            // Log is left empty on every path.
            Log = string.Empty;
            if (DestinationT.IsClubTeam)
            {
                // A zero entry is an empty slot. Only the first non-zero id that is not club-only
                // triggers the prompts; the break below ends the scan, so the user is asked at
                // most once.
                foreach (long l in DestinationT.seznamHracuArray2)
                    if (l != 0 && !IsClubOnlyPlayer(l))
                    {
                        // Answering No aborts the whole import. Answering Yes continues, and the
                        // second prompt only decides whether the linked players are cleared first.
                        if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (MessageBox.Show("Would you like to remove player(s) linked to the national team?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                RemoveLinkedPlayers(DestinationT);
                            }
                            
                        }
                        else return false;

                        break;
                    }
            }
            // This runs for every team, club or national. It pushes the empty slots left by
            // RemoveLinkedPlayers, or already present, to the end, so the remaining ids sit
            // together at the front in their original order.
            CompactPlayerSlots(DestinationT);


            // The names are crossed: DestPlayersCount holds the source team's count and
            // SourcePlayersCount the destination's. The message below prints them that way.
            int DestPlayersCount = countPlayersOfTeam(SourceT);
            int SourcePlayersCount = countPlayersOfTeam(DestinationT);

            #region area:: ClubTeams a National

            // If the destination has fewer players, the import stops. If it has more, the surplus
            // is cleared from the end. Example: source 23 and destination 25 give a delta of 2, so
            // the last two filled slots become 0.
            if (DestPlayersCount != SourcePlayersCount)
            {
                if (SourcePlayersCount < DestPlayersCount)
                {
                    // Example: source 25 and destination 23 print "Add 2 player(s)".
                    MessageBox.Show("Players count is not equal in source team and destination team!" +
                                 "\n\nsource team:\t" + DestPlayersCount.ToString() + " players\ndestination team:\t" + SourcePlayersCount.ToString() + " players" +
                                 "\n\nAdd " + Convert.ToString(DestPlayersCount - SourcePlayersCount) + " player(s) into the destination team first!"
                                 ,"Info",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    int delta = SourcePlayersCount - DestPlayersCount;
                    // The loop always runs down to index 0. The delta > 0 test stops further
                    // clearing once enough slots have been emptied.
                    for (int j = DestinationT.seznamHracuArray2.Length -1; j >= 0; j--)
                    {
                        if (delta > 0 && DestinationT.seznamHracuArray2[j] != 0)
                        {
                            DestinationT.seznamHracuArray2[j] = 0;
                            delta--;
                        }
                    }
                }
            }
            #endregion

            RelinkPlayersToTeams();

            // Index in the source array just past the last source entry used. It ensures each
            // source player is consumed once and in order. Example: destination [a, b, 0] and
            // source [x, 0, y]: a takes x and the offset becomes 1; for b, index 1 is empty, so b
            // takes y and the offset becomes 3.
            int seznamHracuOF1Offset = 0;

            for (int i = 0; i < DestinationT.seznamHracuArray2.Length; i++)
            {
                if (DestinationT.seznamHracuArray2[i] != 0)
                {
                    // The destination id is looked up by linear search. If the id is not in
                    // _ListOfPlayers, the slot is skipped and no source player is consumed.
                    for (int j = 0; j < _ListOfPlayers.Count; j++)
                    {
                        if (_ListOfPlayers[j].Id == DestinationT.seznamHracuArray2[i])
                        {
                            for (int l = seznamHracuOF1Offset; l < SourceT.seznamHracuArray2.Length; l++)
                            {
                                if (SourceT.seznamHracuArray2[l] != 0)
                                {

                                    // If the source id is missing from _ListOfPlayersOF2, the
                                    // offset stays put. The next destination player is then tried
                                    // against the same source entry.
                                    for (int k = 0; k < _ListOfPlayersOF2.Count; k++)
                                    {
                                        if (_ListOfPlayersOF2[k].Id == SourceT.seznamHracuArray2[l])
                                        {
                                            // Only the player object is rewritten. The slot in
                                            // seznamHracuArray2 keeps the destination's id.
                                            _ListOfPlayers[j].WritePlayerStats(_ListOfPlayersOF2[k], PlayerImportType.Of2Vse);
                                            seznamHracuOF1Offset = l + 1;
                                            break;
                                        }
                                    }

                                    // Stops after the first non-empty source entry, whether or not
                                    // it was found, so each destination player looks at one source
                                    // entry at most.
                                    break;
                                }
                            }

                            break;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Copies team settings field by field from the source team to the destination: names,
        /// stadium, chants, colours, flag, numbers, the normal, A and B formation groups with their
        /// team-style values, and the set-piece takers and captain. Kits go through WriteNewValues,
        /// so the destination keeps its own kit objects. InGameID is not touched here. The method
        /// always returns an empty string.
        /// </summary>
        private string CopyTeamProperties(TeamPES DestinationT, TeamPES SourceT)
        {
            DestinationT.Names = SourceT.Names;
            DestinationT.Shortname = SourceT.Shortname;

            DestinationT.HomeStadiumID = SourceT.HomeStadiumID;

            DestinationT.ChantsID = SourceT.ChantsID;
            DestinationT.fanousciBarvy = SourceT.fanousciBarvy;
            DestinationT.Kits.PlayerAway.WriteNewValues(SourceT.Kits.PlayerAway);
            DestinationT.Kits.KeeperHomeAndAway.WriteNewValues(SourceT.Kits.KeeperHomeAndAway);
            DestinationT.Kits.PlayerAway.WriteNewValues(SourceT.Kits.PlayerAway);
            DestinationT.Kits.PlayerHome.WriteNewValues(SourceT.Kits.PlayerHome);
            DestinationT.FlagID = SourceT.FlagID;
            DestinationT.cislaNaDresech = SourceT.cislaNaDresech;

            DestinationT.fNormal_roleNaHristi = SourceT.fNormal_roleNaHristi;
            DestinationT.fNormal_sipkyAttack = SourceT.fNormal_sipkyAttack;
            DestinationT.fNormal_sipkyDeffence = SourceT.fNormal_sipkyDeffence;
            DestinationT.fNormal_souradnice = SourceT.fNormal_souradnice;
            DestinationT.fNormal_IndexKarty = SourceT.fNormal_IndexKarty;

            DestinationT.fNormal_marking = SourceT.fNormal_marking;
            DestinationT.fNormal_TeamStyle_AttackingStyle = SourceT.fNormal_TeamStyle_AttackingStyle;
            DestinationT.fNormal_TeamStyle_Compactness = SourceT.fNormal_TeamStyle_Compactness;
            DestinationT.fNormal_TeamStyle_DefensiveLine = SourceT.fNormal_TeamStyle_DefensiveLine;
            DestinationT.fNormal_TeamStyle_DefensiveStrategy = SourceT.fNormal_TeamStyle_DefensiveStrategy;
            DestinationT.fNormal_TeamStyle_PlayerSupport = SourceT.fNormal_TeamStyle_PlayerSupport;
            DestinationT.fNormal_TeamStyle_PositionSwitch = SourceT.fNormal_TeamStyle_PositionSwitch;
            DestinationT.fNormal_TeamStyle_Pressing = SourceT.fNormal_TeamStyle_Pressing;
            DestinationT.fNormal_TeamStyle_SupportRange = SourceT.fNormal_TeamStyle_SupportRange;
            DestinationT.fFormaceA_roleNaHristi = SourceT.fFormaceA_roleNaHristi;
            DestinationT.fFormaceA_sipkyAttack = SourceT.fFormaceA_sipkyAttack;
            DestinationT.fFormaceA_sipkyDeffence = SourceT.fFormaceA_sipkyDeffence;
            DestinationT.fFormaceA_souradnice = SourceT.fFormaceA_souradnice;
            DestinationT.fFormaceA_IndexKarty = SourceT.fFormaceA_IndexKarty;
            DestinationT.fFormaceA_marking = SourceT.fFormaceA_marking;
            DestinationT.fFormaceA_TeamStyle_AttackingStyle = SourceT.fFormaceA_TeamStyle_AttackingStyle;
            DestinationT.fFormaceA_TeamStyle_Compactness = SourceT.fFormaceA_TeamStyle_Compactness;
            DestinationT.fFormaceA_TeamStyle_DefensiveLine = SourceT.fFormaceA_TeamStyle_DefensiveLine;
            DestinationT.fFormaceA_TeamStyle_DefensiveStrategy = SourceT.fFormaceA_TeamStyle_DefensiveStrategy;
            DestinationT.fFormaceA_TeamStyle_PlayerSupport = SourceT.fFormaceA_TeamStyle_PlayerSupport;
            DestinationT.fFormaceA_TeamStyle_PositionSwitch = SourceT.fFormaceA_TeamStyle_PositionSwitch;
            DestinationT.fFormaceA_TeamStyle_Pressing = SourceT.fFormaceA_TeamStyle_Pressing;
            DestinationT.fFormaceA_TeamStyle_SupportRange = SourceT.fFormaceA_TeamStyle_SupportRange;
            DestinationT.fFormaceB_roleNaHristi = SourceT.fFormaceB_roleNaHristi;
            DestinationT.fFormaceB_sipkyAttack = SourceT.fFormaceB_sipkyAttack;
            DestinationT.fFormaceB_sipkyDeffence = SourceT.fFormaceB_sipkyDeffence;
            DestinationT.fFormaceB_souradnice = SourceT.fFormaceB_souradnice;
            DestinationT.fFormaceB_IndexKarty = SourceT.fFormaceB_IndexKarty;
            DestinationT.fFormaceB_marking = SourceT.fFormaceB_marking;
            DestinationT.fFormaceB_TeamStyle_AttackingStyle = SourceT.fFormaceB_TeamStyle_AttackingStyle;
            DestinationT.fFormaceB_TeamStyle_Compactness = SourceT.fFormaceB_TeamStyle_Compactness;
            DestinationT.fFormaceB_TeamStyle_DefensiveLine = SourceT.fFormaceB_TeamStyle_DefensiveLine;
            DestinationT.fFormaceB_TeamStyle_DefensiveStrategy = SourceT.fFormaceB_TeamStyle_DefensiveStrategy;
            DestinationT.fFormaceB_TeamStyle_PlayerSupport = SourceT.fFormaceB_TeamStyle_PlayerSupport;
            DestinationT.fFormaceB_TeamStyle_PositionSwitch = SourceT.fFormaceB_TeamStyle_PositionSwitch;
            DestinationT.fFormaceB_TeamStyle_Pressing = SourceT.fFormaceB_TeamStyle_Pressing;
            DestinationT.fFormaceB_TeamStyle_SupportRange = SourceT.fFormaceB_TeamStyle_SupportRange;
            DestinationT.formaceABXY = SourceT.formaceABXY;
            DestinationT.cbOverlap = SourceT.cbOverlap;
            DestinationT.kapitan = SourceT.kapitan;
            DestinationT.shortFK = SourceT.shortFK;
            DestinationT.longFK = SourceT.longFK;
            DestinationT.fk2 = SourceT.fk2;
            DestinationT.rohLevy = SourceT.rohLevy;
            DestinationT.rohPravy = SourceT.rohPravy;
            DestinationT.penalty = SourceT.penalty;
            DestinationT.goUpPlayers = SourceT.goUpPlayers;

            return string.Empty;
        }

        /// <summary>
        /// Copies the raw data blocks from the source into the destination, then rebuilds the kit
        /// and formation fields from the new bytes. arr02_Squad is not copied. Each copy length is
        /// taken from the destination array, so a shorter source array makes Buffer.BlockCopy throw
        /// ArgumentException. The method always returns an empty string.
        /// </summary>
        private string CopyTeamBytes(TeamPES DestinationT, TeamPES SourceT)
        {
            // For arr01 of length N, bytes 2 to N-1 are copied and the first two stay the
            // destination's. arr03 keeps its first four bytes the same way.
            Buffer.BlockCopy(SourceT.arr01_Main, 2, DestinationT.arr01_Main, 2, DestinationT.arr01_Main.Length - 2);
            Buffer.BlockCopy(SourceT.arr03_Settings1, 4, DestinationT.arr03_Settings1, 4, DestinationT.arr03_Settings1.Length - 4);
            // This block is copied from the start, and its last four bytes stay the destination's.
            Buffer.BlockCopy(SourceT.arr04_Settings2, 0, DestinationT.arr04_Settings2, 0, DestinationT.arr04_Settings2.Length - 4);
            // The in-game id in that block stays the destination's as well: the save writes the team
            // under the id it reads there, so the source's would send it to another team's slots.
            BitConverter.GetBytes((short)DestinationT.InGameID).CopyTo(DestinationT.arr04_Settings2, new global::PesTeamData.TeamRecord().Offsets.GameIdOffset);
            // As with arr01, the first two bytes stay the destination's.
            Buffer.BlockCopy(SourceT.arr05_Chants, 2, DestinationT.arr05_Chants, 2, DestinationT.arr05_Chants.Length - 2);
            DestinationT.pouzitBajty = true;
            // The kit and formation fields are read from the copied bytes, as the loader does (SaveData
            // writes them back over the blocks); the slot ids below stay the source's.
            global::PesTeamData.Records.TeamRecord zBajtu = new global::PesTeamData.Records.TeamRecord(DestinationT.arr01_Main, DestinationT.arr02_Squad, DestinationT.arr03_Settings1, DestinationT.arr04_Settings2, DestinationT.arr05_Chants);
            // The record wraps the destination's own arrays, including its uncopied arr02_Squad.
            // In a Vse import, CopyTeamProperties has already run, so the values read here replace
            // the kit and formation fields it set.
            ReadKits(DestinationT, zBajtu);
            ReadFormations(DestinationT, zBajtu);
            // Assigned after ReadKits, so whatever that call leaves in the kit objects, the slot
            // ids end up the source's.
            DestinationT.Kits.PlayerAway.SlotId = SourceT.Kits.PlayerAway.SlotId;
            DestinationT.Kits.KeeperHomeAndAway.SlotId = SourceT.Kits.KeeperHomeAndAway.SlotId;
            DestinationT.Kits.PlayerAway.SlotId = SourceT.Kits.PlayerAway.SlotId;
            DestinationT.Kits.PlayerHome.SlotId = SourceT.Kits.PlayerHome.SlotId;
            return string.Empty;
        }

        /// <summary>
        /// Clears every slot whose player has nalinkovanyNarodak set and returns those players'
        /// names, one per line. Cleared slots are left as zero gaps; ValidatePlayerSlots compacts
        /// them afterwards and ignores the returned text.
        /// </summary>
        private string RemoveLinkedPlayers(TeamPES team)
        {
            StringBuilder sB = new StringBuilder();
            RelinkPlayersToTeams();
            for (int j = 0; j < team.seznamHracuArray2.Length; j++)
            {
                if (team.seznamHracuArray2[j] != 0)
                {
                    for (int i = 0; i < _ListOfPlayers.Count; i++)
                    {
                        // Only the first player with a matching id is checked. The break runs
                        // whether or not that slot was cleared.
                        if (_ListOfPlayers[i].Id == team.seznamHracuArray2[j])
                        {
                            if (_ListOfPlayers[i].nalinkovanyNarodak == true)
                            {
                                team.seznamHracuArray2[j] = 0;
                                sB.AppendLine(_ListOfPlayers[i].PlayerName);
                                break;
                            }

                            break;
                        }
                    }
                }
            }
            return sB.ToString();
        }

        /// <summary>
        /// Moves all zero ids to the end while keeping the order of the non-zero ids. Each pass
        /// swaps every zero with its right neighbour, which moves a non-zero id at most one step
        /// left. Running as many passes as there are zeros is therefore enough. Example: [0,5,0,7]
        /// has 2 zeros; pass 1 gives [5,0,7,0] and pass 2 gives [5,7,0,0].
        /// </summary>
        private void CompactPlayerSlots(TeamPES tPES)
        {
            int zeroEntriesCount = 0;

            for (int i = 0; i < tPES.seznamHracuArray2.Length; i++)
                if (tPES.seznamHracuArray2[i] == 0)
                    zeroEntriesCount++;

            for (int r = 0; r < zeroEntriesCount; r++)
            {
                for (int i = 0; i < tPES.seznamHracuArray2.Length - 1; i++)
                {
                    if (tPES.seznamHracuArray2[i] == 0)
                    {
                        long temp = tPES.seznamHracuArray2[i + 1];
                        tPES.seznamHracuArray2[i + 1] = tPES.seznamHracuArray2[i];
                        tPES.seznamHracuArray2[i] = temp;
                    }
                }
            }
        }

        /// <summary>
        /// Which steps run depends on the type. Vse runs players, properties and bytes; VseBezBajtu
        /// runs players and properties; JenHraci runs players only; JenFormace runs properties
        /// only; JenBajty runs bytes only. The method returns false only when the player step
        /// fails, which ends the import before properties or bytes are copied.
        /// </summary>
        private bool ImportTeamOF2(int IndexTeamOF1, int IndexTeamOF2, TeamOf2ImportType type)
        {
            textBox_InfoLabelVMenu.Text = "";

            TeamPES tOF1 = _ListOfTeams[IndexTeamOF1];
            TeamPES tOF2 = _ListOfTeamsOF2[IndexTeamOF2];
            // Saved before any step and written back at the end, so the destination keeps its
            // in-game id whatever the copy steps change.
            int ftOF1_InGameID = tOF1.InGameID;
            // Read now because CopyTeamProperties replaces Names, and the success message needs
            // the destination's old name.
            string TeamOF1Name = tOF1.Names[Nastaveni._CFG_zvolenyJazyk];
            StringBuilder sB = new StringBuilder();


            #region Import Team PlayerArray

            switch (type)
            {
                case TeamOf2ImportType.Vse:
                case TeamOf2ImportType.VseBezBajtu:
                case TeamOf2ImportType.JenHraci:

                    string logInfo = string.Empty;
                    if (false == ValidatePlayerSlots(tOF1, tOF2, out logInfo))
                    {
                        MessageBox.Show(string.Format("Players were not imported!'"), "Not imported ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    sB.Append(logInfo);
                    
                    break;
                default:
                    break;
            }
            #endregion
            #region Import Team TacticsArray

            // Properties are copied before bytes. In a Vse import, this lets the kit and formation
            // values read back from the bytes override the field copies.
            switch (type)
            {
                case TeamOf2ImportType.Vse:
                case TeamOf2ImportType.VseBezBajtu:
                case TeamOf2ImportType.JenFormace:
                    CopyTeamProperties(tOF1, tOF2);
                    break;
                default:
                    break;
            }
            #endregion
            #region Import Team BajtyArray
            if (type == TeamOf2ImportType.Vse || type == TeamOf2ImportType.JenBajty) CopyTeamBytes(tOF1, tOF2);
            #endregion

            tOF1.InGameID = ftOF1_InGameID;

            // Runs only after a successful import: the settings are written, player-team links are
            // rebuilt and the team lists are refreshed to show the changed destination.
            this.zapisNastaveni(null, EventArgs.Empty);
            RelinkPlayersToTeams();
            RefreshTeamLists(RefreshTeamType.VseVcetneHlavnihoListu);

            
            

            MessageBox.Show(string.Format("'{0}' successfully imported over '{1}'", tOF2.Names[Nastaveni._CFG_zvolenyJazyk],TeamOF1Name), "Team imported ...",MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>
        /// Same mapping as OnFirstImportMenuClick, but the destination index comes from
        /// teamComboBox and the source from SecondMenuTeamComboBox.
        /// </summary>
        private void OnSecondImportMenuClick(object a, EventArgs b)
        {
            //1x OF
            if (this.SecondMenuImportTypeComboBox.Text == "Players, formations, slots, kits etc.") this.ImportTeamOF2(this.teamComboBox.SelectedIndex, this.SecondMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.Vse);
            else if (this.SecondMenuImportTypeComboBox.Text == "Players and formations") this.ImportTeamOF2(this.teamComboBox.SelectedIndex, this.SecondMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.VseBezBajtu);
            else if (this.SecondMenuImportTypeComboBox.Text == "Players only") this.ImportTeamOF2(this.teamComboBox.SelectedIndex, this.SecondMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenHraci);
            else if (this.SecondMenuImportTypeComboBox.Text == "Formations only") this.ImportTeamOF2(this.teamComboBox.SelectedIndex, this.SecondMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenFormace);
            else if (this.SecondMenuImportTypeComboBox.Text == "Bytes only ( kits )") this.ImportTeamOF2(this.teamComboBox.SelectedIndex, this.SecondMenuTeamComboBox.SelectedIndex, TeamOf2ImportType.JenBajty);
            this.zapisDoKonfiguraku(teamComboBox, b);
        }

        /// <summary>
        /// Compares every player with every other player on all listed abilities, the position
        /// values and RegisteredPosition (n² comparisons). A pair counts only if the ids differ.
        /// Only the outer player's name is filtered: empty names and names starting with "player"
        /// (any case) are skipped. Each outer player reports its first match. An identical pair
        /// with ids 1 and 2 therefore gives two lines and Ndup = 2, so Ndup counts flagged players,
        /// not pairs.
        /// </summary>
        private void OnFindDuplicatesClick(object a, EventArgs b)
        {

            // The form is disabled with a wait cursor during the scan, and both are restored
            // before the result is written.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            StringBuilder ssb = new StringBuilder();
            // Only the first character of the separator combo is used, so its text must not be
            // empty.
            Char delim = comboBox_Setting_CSVoddelovac.Text[0];
            ssb.AppendLine("DUPLICATED PLAYERS:");
            ssb.AppendLine();
            ssb.AppendLine("Id" + delim + "Name" + delim + "=->" + delim + "Id" + delim + "Name");

            int Ndup = 0;
            for (int z = 0; z < _ListOfPlayers.Count; z++)
            {
                // Every player's flag is cleared before being recomputed, so flags from an earlier
                // run do not linger.
                _ListOfPlayers[z].duplikatni = false;

                for (int _z = 0; _z < _ListOfPlayers.Count; _z++)
                {
                    if (_ListOfPlayers[z].AttackAwareness == _ListOfPlayers[_z].AttackAwareness && _ListOfPlayers[z].DefenceAwareness == _ListOfPlayers[_z].DefenceAwareness && _ListOfPlayers[z].ExplosivePower == _ListOfPlayers[_z].ExplosivePower && _ListOfPlayers[z].Attack == _ListOfPlayers[_z].Attack && _ListOfPlayers[z].BodyBalance == _ListOfPlayers[_z].BodyBalance && _ListOfPlayers[z].Condition == _ListOfPlayers[_z].Condition && _ListOfPlayers[z].Defence == _ListOfPlayers[_z].Defence && _ListOfPlayers[z].DribbleAccuracy == _ListOfPlayers[_z].DribbleAccuracy && _ListOfPlayers[z].DribbleSpeed == _ListOfPlayers[_z].DribbleSpeed && _ListOfPlayers[z].PlaceKicking == _ListOfPlayers[_z].PlaceKicking && _ListOfPlayers[z].Jump == _ListOfPlayers[_z].Jump && _ListOfPlayers[z].LongPassAccuracy == _ListOfPlayers[_z].LongPassAccuracy && _ListOfPlayers[z].LongPassSpeed == _ListOfPlayers[_z].LongPassSpeed && _ListOfPlayers[z].Tenacity == _ListOfPlayers[_z].Tenacity && _ListOfPlayers[z].Responsiveness == _ListOfPlayers[_z].Responsiveness && _ListOfPlayers[z].ShortPassAccuracy == _ListOfPlayers[_z].ShortPassAccuracy && _ListOfPlayers[z].ShortPassSpeed == _ListOfPlayers[_z].ShortPassSpeed && _ListOfPlayers[z].ShotAccuracy == _ListOfPlayers[_z].ShotAccuracy && _ListOfPlayers[z].KickingPower == _ListOfPlayers[_z].KickingPower && _ListOfPlayers[z].Stamina == _ListOfPlayers[_z].Stamina && _ListOfPlayers[z].Swerve == _ListOfPlayers[_z].Swerve && _ListOfPlayers[z].Teamwork == _ListOfPlayers[_z].Teamwork && _ListOfPlayers[z].BallControl == _ListOfPlayers[_z].BallControl && _ListOfPlayers[z].TopSpeed == _ListOfPlayers[_z].TopSpeed && _ListOfPlayers[z].CF == _ListOfPlayers[_z].CF && _ListOfPlayers[z].SS == _ListOfPlayers[_z].SS && _ListOfPlayers[z].LWF == _ListOfPlayers[_z].LWF && _ListOfPlayers[z].RWF == _ListOfPlayers[_z].RWF && _ListOfPlayers[z].AM == _ListOfPlayers[_z].AM && _ListOfPlayers[z].CMF == _ListOfPlayers[_z].CMF && _ListOfPlayers[z].DMF == _ListOfPlayers[_z].DMF && _ListOfPlayers[z].LMF == _ListOfPlayers[_z].LMF && _ListOfPlayers[z].RMF == _ListOfPlayers[_z].RMF && _ListOfPlayers[z].LB == _ListOfPlayers[_z].LB && _ListOfPlayers[z].RB == _ListOfPlayers[_z].RB && _ListOfPlayers[z].CB == _ListOfPlayers[_z].CB && _ListOfPlayers[z].SWP == _ListOfPlayers[_z].SWP && _ListOfPlayers[z].GK == _ListOfPlayers[_z].GK && _ListOfPlayers[z].RegisteredPosition == _ListOfPlayers[_z].RegisteredPosition && _ListOfPlayers[z].Id != _ListOfPlayers[_z].Id && !_ListOfPlayers[z].PlayerName.ToLower().StartsWith("player") && _ListOfPlayers[z].PlayerName != "")
                    {
                        _ListOfPlayers[z].duplikatni = true;
                        ssb.AppendLine(_ListOfPlayers[z].Id.ToString() + delim + _ListOfPlayers[z].PlayerName + delim + "=->" + delim + _ListOfPlayers[_z].Id + delim + _ListOfPlayers[_z].PlayerName);
                        Ndup++;
                        break;
                    }
                }
            }

            this.Cursor = Cursors.Default;
            this.Enabled = true;
            if (Ndup > 0)
            {
                // The file is written only when duplicates were found. It goes under output in the
                // startup path, with the extension taken from ExtensionCombo.
                zapisSoubor(Application.StartupPath + "\\output\\DuplicatedPlayers." + this.ExtensionCombo.Text, ssb.ToString());
                textBox_InfoLabelVMenu.Text = Ndup.ToString() + " possible duplicates";
            }
            else textBox_InfoLabelVMenu.Text = "OF seems withouth duplicated players";
        }

        /// <summary>
        /// Keeps From at or below To. Example: with To = 10, setting From to 12 snaps it back to
        /// 10. The name box then shows the team at that index.
        /// </summary>
        private void OnFromTeamIndexChanged(object a, EventArgs b)
        {
            if (FromTeamUpDown.Value >= ToTeamUpDown.Value) FromTeamUpDown.Value = ToTeamUpDown.Value;
            FromTeamNameBox.Text = _ListOfTeams[Convert.ToInt32(FromTeamUpDown.Value)].Names[Nastaveni._CFG_zvolenyJazyk];
        }

        private void OnToTeamIndexChanged(object a, EventArgs b)
        {
            // The mirror of the rule above: To is raised to From when set at or below it.
            if (ToTeamUpDown.Value <= FromTeamUpDown.Value) ToTeamUpDown.Value = FromTeamUpDown.Value;
            ToTeamNameBox.Text = _ListOfTeams[Convert.ToInt32(ToTeamUpDown.Value)].Names[Nastaveni._CFG_zvolenyJazyk];
        }

        private void OnImportRangeClick(object a, EventArgs b)
        {
        }

        private void OnBlankHandler(object a, EventArgs b)
        {

        }

        private void OnSkipNamesCheckedChanged(object a, EventArgs b)
        {
            // The filter text box is editable only while the box is checked, and the caption says
            // what the next click does.
            SkipNamesTextBox.Enabled = SkipNamesCheckBox.Checked;
            if (SkipNamesCheckBox.Checked) SkipNamesCheckBox.Text = "Deactivate skip names filter";
            else SkipNamesCheckBox.Text = "Activate skip names filter";
        }

        private void OnCheckAllClick(object a, EventArgs b)
        {
            // Only direct children of importOptionsGroup are affected; check boxes nested in inner
            // containers are not. The invert and uncheck handlers below work the same way.
            foreach (Control c in importOptionsGroup.Controls) if (c is CheckBox) ((CheckBox)c).Checked = true;
        }

        private void OnInvertCheckClick(object a, EventArgs b)
        {
            foreach (Control c in importOptionsGroup.Controls) if (c is CheckBox) ((CheckBox)c).Checked = !((CheckBox)c).Checked;
        }

        private void OnUncheckAllClick(object a, EventArgs b)
        {
            foreach (Control c in importOptionsGroup.Controls) if (c is CheckBox) ((CheckBox)c).Checked = false;
        }

        private void OnEmblemMouseEnter(object a, EventArgs e)
        {
            // Buttons whose index lies past the loaded emblems leave the preview unchanged.
            if (((editor.Controls.PESLogoButton)a).LogoIndex >= _ListOfEmblems.Count) return; //no logo at all
            EmblemPreviewPanel.BackgroundImage = _ListOfEmblems[((editor.Controls.PESLogoButton)a).LogoIndex].Bitmap;
        }

        private void OnClearPreviewClick(object a, EventArgs e)
        {
            EmblemPreviewPanel.BackgroundImage = null;
        }

        private void OnEditLogoClick(object a, EventArgs e)
        {
            // The dialog is modal. All emblem buttons are refreshed after it closes, and the using
            // block disposes it.
            using (editor.Forms.LogoImport lif = new editor.Forms.LogoImport(((editor.Controls.PESLogoButton)a).LogoIndex))
            {
                lif.ShowDialog(this);
                RefreshEmblemButtons();
            }
        }

        /// <summary>
        /// For each emblem index, gives the first PESLogoButton in EmblemsGroupBox with that
        /// LogoIndex the emblem's bitmap. Buttons with an index past the list are left as they are.
        /// </summary>
        private void RefreshEmblemButtons()
        {
            for (int j = 0; j < _ListOfEmblems.Count; j++)
            {
                foreach (Control c in EmblemsGroupBox.Controls)
                    if (c is editor.Controls.PESLogoButton)
                    {
                        if (((editor.Controls.PESLogoButton)c).LogoIndex == j)
                        {
                            ((editor.Controls.PESLogoButton)c).BackgroundImage = _ListOfEmblems[j].Bitmap;
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// Acts on the team whose list the menu belongs to. The sender's name decides: names
        /// containing "tym2toolstripmenuitem" use the club list and teamComboBox, and all others
        /// use the first team list.
        /// </summary>
        private void OnResetCommentaryClick(object sender, EventArgs e)
        {
            string team = "";
            System.Windows.Forms.ListView lv;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                lv = this.ClubPlayerList; team = teamComboBox.Text;
            }
            else
            {
                lv = FirstTeamPlayersList; team = FirstTeamComboBox.Text;
            }
            try
            {
                // Rows reading "..." are skipped. SubItems[4] must hold the player's index into
                // _ListOfPlayers. A bad value throws into the catch, and players handled before
                // that row keep their changes.
                foreach (ListViewItem item in lv.Items)
                    if (item.Text != "...")
                    {
                        PlayerPES player = _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)];
                        player.ResetCommnetary = true;
                        player.CommentaryIndex = 0;
                    }

                MessageBox.Show("Commentary succesfully removed for all players from '" + team + "'.","Done",MessageBoxButtons.OK,MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnDigitKeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and control characters such as backspace; everything else
            // is swallowed.
            if (!char.IsDigit(e.KeyChar) &&
                !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void OnRecordMacroToggled(object sender, EventArgs e)
        {
            // Checking opens MacroWriter and unchecking closes it, so the two must alternate. The
            // file name carries a timestamp down to fractions of a second, and the writer uses
            // UTF-16 (Encoding.Unicode).
            if (this.RecordMacroCheckBox.Checked)
            {
                // A new timestamped file is created each time recording starts, in the output folder
                // under the startup path, made here if it does not exist yet.
                Directory.CreateDirectory(Application.StartupPath + @"\output");
                MacroWriter = new XmlTextWriter(Application.StartupPath + @"\output\XmlTweakRecord_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmssffff") + @".xml", Encoding.Unicode);
                MacroWriter.Formatting = Formatting.Indented;
                MacroWriter.WriteStartDocument();
                // Root element that stays open while recording; it is closed when the box is
                // unchecked.
                MacroWriter.WriteStartElement("global_tweak");
                RecordMacroCheckBox.BackColor = Color.Red;
                RecordMacroCheckBox.ForeColor = Color.White;
                RecordMacroCheckBox.Text = "Recording ...";

            }
            else
            {
                MacroWriter.WriteEndElement();
                MacroWriter.WriteEndDocument();
                // The path is read from the underlying FileStream before Close.
                string fN = ((System.IO.FileStream)MacroWriter.BaseStream).Name;
                MacroWriter.Flush();
                MacroWriter.Close();
                RecordMacroCheckBox.BackColor = System.Drawing.SystemColors.Control;
                RecordMacroCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
                RecordMacroCheckBox.Text = "Record macro";

                // The info label shows the path relative to the startup folder; the message box
                // below shows the full path.
                textBox_InfoLabelVMenu.Text = String.Format("XML file succesfully saved to: {1}", Environment.NewLine, fN.Replace(Application.StartupPath,""));
                MessageBox.Show(String.Format("XML file succesfully saved to:{0}{0}{1}", Environment.NewLine, fN), "Changes recorded ...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Applies to the team chosen by the sender's name, as in OnResetCommentaryClick. Players
        /// get an untucked shirt only if the item's name contains "untucked"; any other item sets
        /// them all tucked.
        /// </summary>
        private void OnUntuckedShirtClick(object sender, EventArgs e)
        {
            string tym = ""; bool komentovat = false;

            System.Windows.Forms.ListView lv;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                lv = this.ClubPlayerList; tym = teamComboBox.Text;
            }
            else
            {
                lv = FirstTeamPlayersList; tym = FirstTeamComboBox.Text;
            }
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("untucked")) komentovat = true;
            try
            {
                for (int i = 0; i < lv.Items.Count; i++)
                    if (lv.Items[i].Text != "...")
                    {
                        // As in the commentary reset, SubItems[4] is the player's index. A bad row
                        // stops the loop in the catch, and players before it stay changed.
                        PlayerPES player = _ListOfPlayers[Convert.ToInt32(lv.Items[i].SubItems[4].Text)];
                        player.IsUntuckedShirt = komentovat;
                    }

                MessageBox.Show("All players from '" + tym + "' have '" + ((ToolStripMenuItem)sender).Text + "' shirt now.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Same team selection as above. The kit is tight unless the item's name contains "baggy".
        /// </summary>
        private void OnTightKitClick(object sender, EventArgs e)
        {
            string tym = ""; bool tight = true;

            System.Windows.Forms.ListView lv;
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("tym2toolstripmenuitem"))
            {
                lv = this.ClubPlayerList; tym = teamComboBox.Text;
            }
            else
            {
                lv = FirstTeamPlayersList; tym = FirstTeamComboBox.Text;
            }
            if (((ToolStripMenuItem)sender).Name.ToLower().Contains("baggy")) tight = false;
            try
            {
                for (int i = 0; i < lv.Items.Count; i++)
                    if (lv.Items[i].Text != "...")
                    {
                        // The same SubItems[4] index rule applies, and an error leaves earlier
                        // players changed.
                        PlayerPES player = _ListOfPlayers[Convert.ToInt32(lv.Items[i].SubItems[4].Text)];
                        player.IsTightKit = tight ;
                    }

                MessageBox.Show("All players from '" + tym + "' have '" + ((ToolStripMenuItem)sender).Text + "' kit now.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LOG.Exception(ex,System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
