/*
 * Moves players between the editor and the file system and reorders squads. It exports one player,
 * the players in a list, or all players to a folder as fixed-size byte files, and it imports one
 * file or a whole folder of files back into existing player slots. Single-player export rebuilds a
 * PlayerDataRecord from the in-memory PlayerPES fields before writing, while the bulk exports
 * write each player's byte buffer as it stands. Dragging depends on fields shared across handlers:
 * OnSquadItemDrag sets dragSourceControl and dragItem, DragOver records dropIndex2, and
 * OnSquadPlayersDragDrop swaps the rows and saves the order through SaveTeamOrder.
 */
using System;
using System.Linq;
using System.IO;

using System.Windows.Forms;

using System.Drawing;

using PesData;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        #region Ostatni events

        // export player to folder
        private bool ExportPlayer(int indexHrace)
        {
            // indexHrace is a position in _ListOfPlayers, not the player Id. The caller reads it
            // from a list view column.
            PlayerPES hrac_data = _ListOfPlayers[indexHrace];

            // Any exception from the dialog, the record build or the file write is logged and
            // shown in the catch below, and the method returns false.
            try
            {
                // Cancelling the folder dialog writes nothing and returns false.
                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    // The name is normalized, then passed through RemoveSpecialChars. The result
                    // becomes the file name, so the same cleaned name is also shown in the success
                    // message.
                    string jmenoHracBEZdiakritiky = RemoveSpecialChars(hrac_data.PlayerName.Normalize());

                    // get data from current slot
                    PlayerDataRecord _HRAC = new PlayerDataRecord(hrac_data.celyHracBajty, "PC");

                    // Commentary is overwritten only for a positive index, or for index 0 when
                    // ResetCommnetary is set. Otherwise the value already in the byte buffer is
                    // kept. For example, index 0 with the flag unset leaves the stored commentary
                    // untouched.
                    if (hrac_data.CommentaryIndex > 0 || (hrac_data.CommentaryIndex == 0 && hrac_data.ResetCommnetary))
                        _HRAC.stats.Commentary = vratHodnotuKomentareDleIndexu(hrac_data.CommentaryIndex);

                    // The record starts from the slot's raw bytes, and the assignments below
                    // replace its sections with the edited values held in the PlayerPES object, so
                    // the file reflects unsaved edits. The record is built with the literal "PC",
                    // unlike import, which uses _MOD_PLATFORMA.
                    _HRAC.stats.Index = (int)hrac_data.Id;
                    _HRAC.stats.PlayerName = hrac_data.PlayerName;
                    _HRAC.stats.JapanesePlayerName = hrac_data.JapanesePlayerName;
                    _HRAC.stats.ShirtName = hrac_data.ShirtName;
                    _HRAC.stats.Spacing = hrac_data.Spacing;
                    _HRAC.stats.AktivovanyEdit = hrac_data.AktivovanyEditPlayer;

                    _HRAC.skills.Age = hrac_data.Age;
                    _HRAC.skills.GrowthType = hrac_data.GrowthType;
                    _HRAC.skills.Injury = hrac_data.Injury;
                    // Nationality is held as an index in PlayerPES and is converted back to the
                    // stored value before writing.
                    _HRAC.skills.Nationality = NationalityValueFromIndex(hrac_data.Nationality);
                    _HRAC.skills.StrongerFoot = hrac_data.StrongerFoot;
                    _HRAC.skills.MarketPrice = hrac_data.MarketPrice;

                    _HRAC.appearance.AttackAwareness = hrac_data.AttackAwareness;
                    _HRAC.appearance.DefenceAwareness = hrac_data.DefenceAwareness;
                    _HRAC.appearance.ExplosivePower = hrac_data.ExplosivePower;
                    _HRAC.appearance.Attack = hrac_data.Attack;
                    _HRAC.appearance.BodyBalance = hrac_data.BodyBalance;
                    _HRAC.appearance.Defence = hrac_data.Defence;
                    _HRAC.appearance.DribbleAcc = hrac_data.DribbleAccuracy;
                    _HRAC.appearance.DribbleSpd = hrac_data.DribbleSpeed;
                    _HRAC.appearance.FKAcc = hrac_data.PlaceKicking;
                    _HRAC.appearance.GKSkill = hrac_data.GoalKeepingSkill;
                    _HRAC.appearance.Heading = hrac_data.HeaderAccuracy;
                    _HRAC.appearance.Jump = hrac_data.Jump;
                    _HRAC.appearance.LongPassAcc = hrac_data.LongPassAccuracy;
                    _HRAC.appearance.LongPassSpd = hrac_data.LongPassSpeed;
                    _HRAC.appearance.Mentality = hrac_data.Tenacity;
                    _HRAC.appearance.Responsiveness = hrac_data.Responsiveness;
                    _HRAC.appearance.ShortPassAcc = hrac_data.ShortPassAccuracy;
                    _HRAC.appearance.ShortPassSpd = hrac_data.ShortPassSpeed;
                    _HRAC.appearance.ShotAcc = hrac_data.ShotAccuracy;
                    _HRAC.appearance.ShotPwr = hrac_data.KickingPower;
                    _HRAC.appearance.Stamina = hrac_data.Stamina;
                    _HRAC.appearance.Swerve = hrac_data.Swerve;
                    _HRAC.appearance.Teamwork = hrac_data.Teamwork;
                    _HRAC.appearance.BallControl = hrac_data.BallControl;
                    _HRAC.appearance.TopSpeed = hrac_data.TopSpeed;

                    // Height and weight go into the contract section of the record, even though
                    // they are assigned alongside the ability values.
                    _HRAC.contract.Height = hrac_data.Height;
                    _HRAC.contract.Weight = hrac_data.Weight;

                    _HRAC.appearance.WeakFootAcc = hrac_data.WeakFootAccuracy;
                    _HRAC.appearance.WeakFootFreq = hrac_data.WeakFootFrequency;
                    _HRAC.appearance.Condition = hrac_data.Condition;

                    // The position flags are copied one to one, including SWP into CWP and AM into
                    // AMF.
                    _HRAC.traits.GK = hrac_data.GK;
                    _HRAC.traits.CWP = hrac_data.SWP;
                    _HRAC.traits.CB = hrac_data.CB;
                    _HRAC.traits.LB = hrac_data.LB;
                    _HRAC.traits.RB = hrac_data.RB;
                    _HRAC.traits.DMF = hrac_data.DMF;
                    _HRAC.traits.CMF = hrac_data.CMF;
                    _HRAC.traits.LMF = hrac_data.LMF;
                    _HRAC.traits.RMF = hrac_data.RMF;
                    _HRAC.traits.AMF = hrac_data.AM;
                    _HRAC.traits.LWF = hrac_data.LWF;
                    _HRAC.traits.RWF = hrac_data.RWF;
                    _HRAC.traits.SS = hrac_data.SS;
                    _HRAC.traits.CF = hrac_data.CF;
                    _HRAC.traits.Registered = hrac_data.RegisteredPosition;
                    _HRAC.traits.FavSide = hrac_data.favoriteside;

                    // Each special skill and playing style flag is copied into the body section,
                    // pairing the PlayerPES name with the record's name.
                    _HRAC.body.S01_1_touchPlay = hrac_data.S01_OneTouchPlay;
                    _HRAC.body.S02_OutsideCurve = hrac_data.S02_OutsideCurve;
                    _HRAC.body.S03_LongThrow = hrac_data.S03_LongThrow;
                    _HRAC.body.S05_SpeedMerchant = hrac_data.S05_SpeedMerchant;
                    _HRAC.body.S06_LongRangeDrive = hrac_data.S06_LongRangeDrive;
                    _HRAC.body.S07_ShoulderFeintSkills = hrac_data.S07_ShoulderFeintSkills;
                    _HRAC.body.S09_RouletteSkills = hrac_data.S09_RouletteSkills;
                    _HRAC.body.S10_FlipFlapSkills = hrac_data.S10_FlipFlapSkills;
                    _HRAC.body.S08_TurningSkills = hrac_data.S08_TurningSkills;
                    _HRAC.body.S12_ScissorsSkills = hrac_data.S12_ScissorsSkills;
                    _HRAC.body.S11_FlickingSkills = hrac_data.S11_FlickingSkills;
                    _HRAC.body.S13_StepOnSkills = hrac_data.S13_StepOnSkills;
                    _HRAC.body.S14_SteppingSkills = hrac_data.S14_SideSteppingSkills;
                    _HRAC.body.S04_SuperSub = hrac_data.S04_Super_Sub;
                    _HRAC.body.P01_ClassicNO10 = hrac_data.P01_ClassicNO10;
                    _HRAC.body.P02_AnchorMan = hrac_data.P02_AnchorMan;
                    _HRAC.body.P03_Trickster = hrac_data.P03_Trickster;
                    _HRAC.body.P04_DartingRun = hrac_data.P04_DartingRun;
                    _HRAC.body.P05_MazingRun = hrac_data.P05_MazingRun;
                    _HRAC.body.P06_PinpointPass = hrac_data.P06_PinpointPass;
                    _HRAC.body.P07_EarlyCross = hrac_data.P07_EarlyCross;
                    _HRAC.body.P08_BoxToBox = hrac_data.P08_BoxToBox;
                    _HRAC.body.P09_IncisiveRun = hrac_data.P09_IncisiveRun;
                    _HRAC.body.P10_LongRanger = hrac_data.P10_LongRanger;
                    _HRAC.body.P11_Enforcer = hrac_data.P11_Enforcer;
                    _HRAC.body.P12_GoalPoacher = hrac_data.P12_GoalPoacher;
                    _HRAC.body.P13_DummyRun = hrac_data.P13_DummyRunner;
                    _HRAC.body.P14_FreeRoaming = hrac_data.P14_FreeRoaming;
                    _HRAC.body.P17_ExtraAttacker = hrac_data.P17_OffensiveSideback;
                    _HRAC.body.P18_ChasingBack = hrac_data.P18_TrackBack;
                    _HRAC.body.P15_Talisman = hrac_data.P15_Talisman;
                    _HRAC.body.P16_FoxInTheBox = hrac_data.P16_FoxInTheBox;

                    // The kick styles, dribble style and celebrations go into the kit section. The
                    // shirt, kit and boot values below go into the ratings section.
                    _HRAC.kit.DKStyle = hrac_data.DropKickStyle;
                    _HRAC.kit.DribbleStyle = hrac_data.DribbleStyle;
                    _HRAC.kit.FKStyle = hrac_data.FreeKickStyle;
                    _HRAC.kit.Goal1 = hrac_data.GoalCelebration1;
                    _HRAC.kit.Goal2 = hrac_data.GoalCelebration2;
                    _HRAC.kit.PKStyle = hrac_data.PenaltyKickStyle;

                    _HRAC.ratings.UntuckedShirt = hrac_data.IsUntuckedShirt;
                    _HRAC.ratings.TightKit = hrac_data.IsTightKit;
                    _HRAC.ratings.Boot = hrac_data.BootsIndex;

                    _HRAC.face.SkinColor = hrac_data.SkinColor;
                    // Face mode, face and hair slots and their link flags are passed together, so
                    // the record sets face and hair in a single call.
                    _HRAC.face.SetFaceAndHair(hrac_data.FaceMode, hrac_data.FaceSlot, hrac_data.HairSlot, hrac_data.IsFaceLinked, hrac_data.IsHairLinked);

                    // The path is SelectedPath plus a backslash, the cleaned name, a dot and the
                    // configured player extension. GetData serialises the rebuilt record into the
                    // bytes that are written.
                    File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + jmenoHracBEZdiakritiky + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, _HRAC.GetData());
                    MessageBox.Show("Player \"" + jmenoHracBEZdiakritiky + "\" succesfully exported");

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // The failing method's name is taken by reflection, so the log entry names
                // ExportPlayer.
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        // import player from file
        private bool ImportPlayer(int indexHrace)
        {
            // hrac ktery se bude nahravat do databaze
            PlayerPES hrac_data = _ListOfPlayers[indexHrace];
            // Slots whose Id is 0 are refused before any dialog opens, and the method returns
            // false.
            if (hrac_data.Id == 0)
            {
                // This is shown as information, not as an error, and nothing is written.
                MessageBox.Show("Use another player ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Exceptions from reading or writing are logged and shown, and the method returns
            // false.
            try
            {
                // The filter offers the configured player extension first, with an all-files entry
                // as fallback. The edition text prefixes both the filter and the title.
                importFileDialog.Filter = edition + " player export file|*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru + "|All files (*.*)|*.*";
                importFileDialog.Title = edition + " player import";
                
                // Cancelling the dialog returns false without touching the slot.
                if (importFileDialog.ShowDialog() == DialogResult.OK)
                {                                        
                    // kontrola hracu PC/PS3, existuje jeden pripad - pokud se presune hrac z jine verze moze dojit ke chybe
                    byte[] data = new byte[Data.Hodnoty._velikostHRAC];
                    // The file must be exactly _velikostHRAC bytes long. Any other length is
                    // rejected before reading, so a shorter file never reaches BlockCopy.
                    FileInfo fi = new FileInfo(importFileDialog.FileName);
                        // On a size mismatch the cursor is reset and the method returns false. The
                        // slot is left unchanged.
                        if (fi.Length != Data.Hodnoty._velikostHRAC)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("This is not " + edition + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                                                            
                    // hrac, se kterym budu prepisovat aktualni data
                    data = File.ReadAllBytes(importFileDialog.FileName);
                    
                    // hrac do ktereho vlozit nove data
                    Buffer.BlockCopy(data, 4, hrac_data.celyHracBajty, 4, Data.Hodnoty._velikostHRAC - 4);
                    // The flag is set before the record is built and written back, so
                    // WritePlayerData runs with it on.
                    hrac_data.pouzitByte = true;

                    // The record is parsed from the updated buffer using the current platform
                    // mode. WriteType.All then refreshes every part of the in-memory player from
                    // it.
                    PlayerDataRecord _HRAC = new PlayerDataRecord(hrac_data.celyHracBajty, _MOD_PLATFORMA);
                    hrac_data.WritePlayerData(_HRAC, PlayerPES.WriteType.All, indexHrace);

                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Save player to the folder
        private void OnTargetPlayerExportClick(object sender, EventArgs e)
        {
            // With no focused row, a hint is shown in the info box and no dialog opens.
            if (ClubPlayerList.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }

            // In the club squad list, column 4 holds the player's index into _ListOfPlayers.
            int indexHrace = Convert.ToInt32(ClubPlayerList.FocusedItem.SubItems[4].Text);
            ExportPlayer(indexHrace);
        }

        // save player from spider to the folder
        private void OnSourcePlayerExportClick(object sender, EventArgs e)
        {
            // This is the first-team counterpart of the club export handler, with the same
            // focused-row check.
            if (FirstTeamPlayersList.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }

            // Column 4 of the first-team list also holds the _ListOfPlayers index.
            int indexHrace = Convert.ToInt32(FirstTeamPlayersList.FocusedItem.SubItems[4].Text);

            ExportPlayer(indexHrace);
        }

        // save player from player list to the folder
        private void OnAllPlayersExportClick(object sender, EventArgs e)
        {
            // In the player database list the index is in column 2, not column 4.
            int indexHrace = Convert.ToInt32(playerListView.FocusedItem.SubItems[2].Text);
            ExportPlayer(indexHrace);

        }

        // load player from file into spider list
        private void OnSourcePlayerImportClick(object sender, EventArgs e)
        {
            // A row whose text is "..." is an empty squad slot and has no player to overwrite.
            if (FirstTeamPlayersList.FocusedItem.Text == "...")
            {
                MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The index comes from column 4, and ImportPlayer still refuses a slot whose player Id
            // is 0.
            int indexHrace = Convert.ToInt32(FirstTeamPlayersList.FocusedItem.SubItems[4].Text);
            // Only a successful import reports and refreshes. Cancel and error paths return false
            // and skip the refresh.
            if (ImportPlayer(indexHrace))
            {
                MessageBox.Show("Player " + _ListOfPlayers[indexHrace].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Both team lists are reloaded, because the imported player may appear in either
                // squad. The player database list is reloaded as well.
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                RefreshPlayerList(NationalTeamCombo, e); // PLAYER LIST
            }
        }

        // Player DB LoadToTeam
        private void OnTargetPlayerImportClick(object sender, EventArgs e)
        {
            // This mirrors the first-team import for the club squad list, including the empty-slot
            // check.
            if (ClubPlayerList.FocusedItem.Text == "...")
            {
                MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Column 4 holds the index, as in the other squad list.
            int indexHrace = Convert.ToInt32(ClubPlayerList.FocusedItem.SubItems[4].Text);
            // On success, both squad lists and the player list are reloaded so that all three show
            // the imported data.
            if (ImportPlayer(indexHrace))
            {
                MessageBox.Show("Player " + _ListOfPlayers[indexHrace].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                RefreshPlayerList(NationalTeamCombo, e); // PLAYER LIST
            }
        }

        // load player from file into player list
        private void OnAllPlayersImportClick(object sender, EventArgs e)
        {
            // The player database list keeps the index in column 2.
            int indexHrace = Convert.ToInt32(playerListView.FocusedItem.SubItems[2].Text);
            if (ImportPlayer(indexHrace))
            {
                MessageBox.Show("Player " + _ListOfPlayers[indexHrace].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The squads are reloaded first, and then the database list is updated either in
                // place or by a full refresh.
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);


                // kdyz jsem v 'ALL PLAYERS', 'Free Agents', 'Free Players (with national)' nebo 'ML Young'
                if (NationalTeamCombo.Text == "ALL PLAYERS" || NationalTeamCombo.Text == "Free Agents" || NationalTeamCombo.Text == "Free Players (with national)" || NationalTeamCombo.Text == "ML Young")
                {
                    // For these four list names, only the focused row is rewritten instead of
                    // reloading the list. The row's columns are name, Id, index padded to six
                    // digits (42 becomes "000042") and nationality.
                    playerListView.FocusedItem.Text = _ListOfPlayers[indexHrace].PlayerName;
                    playerListView.FocusedItem.SubItems[1].Text = _ListOfPlayers[indexHrace].Id.ToString();
                    // The index column is written from indexHraceOF, so later clicks on this row
                    // read that value as the _ListOfPlayers index.
                    playerListView.FocusedItem.SubItems[2].Text = _ListOfPlayers[indexHrace].indexHraceOF.ToString("000000");
                    playerListView.FocusedItem.SubItems[3].Text = _ListOfPlayers[indexHrace].Nationality.ToString();
                }
                else
                    RefreshPlayerList(NationalTeamCombo, e); // refreshnu tabku db ke vsem playerum    
            }
        }

        // import team players from folder
        private void OnTeamImportClick(object sender, EventArgs e)
        {
            // The destination list and team index are chosen by which control raised the event:
            // optionsSaveItem targets the first-team squad, and any other sender targets the club
            // squad.
            ListView Destinationlistview;
            int sourceItemsIndex = -1;

            // The sender is compared by reference against the menu item.
            if (sender == optionsSaveItem)
            {
                Destinationlistview = FirstTeamPlayersList;
                sourceItemsIndex = FirstTeamComboBox.SelectedIndex;
            }
            else
            {
                // db
                Destinationlistview = ClubPlayerList;
                sourceItemsIndex = teamComboBox.SelectedIndex;
            }

            textBox_InfoLabelVMenu.Text = "";
            // sourceItemsIndex is the combo's SelectedIndex. It is used directly as a position in
            // _ListOfTeams and later passed to countPlayers.
            TeamPES tymDATA = _ListOfTeams[sourceItemsIndex];            
            
            // kontrola mezinarodnich hracu pokud se jedna o klub
            if (tymDATA.TeamType == Data.TeamType.Club)
            {
                // For club teams, the first non-zero player that IsClubOnlyPlayer rejects triggers
                // a single question. Yes stops the scan and continues the import, and No cancels
                // it. Zero entries are empty slots and are skipped.
                foreach (long hracID in tymDATA.seznamHracuArray2)
                {
                    if (hracID != 0)
                    {
                        if (IsClubOnlyPlayer(hracID) == true) continue;
                        else
                        {
                            if (MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                break;
                            else
                                return;
                        }
                    }
                }

            }

            // pocetHracu counts the files in the folder, pocetHracuVYB counts the team's filled
            // slots, and citac is the next file to use.
            int pocetHracu = 0, pocetHracuVYB = 0, citac = 0;

            try
            {
                pocetHracu = 0;
                // countPlayers counts the team's filled slots. The import runs only when this
                // equals the number of matching files.
                pocetHracuVYB = countPlayers(sourceItemsIndex); // kolik slotu ma vytipovany category tym
                citac = 0;

                if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only files with the player extension are counted and imported. Files are
                    // used in the order Directory.GetFiles returns them.
                    string[] content = Directory.GetFiles(exportFolderDialog.SelectedPath, "*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru);
                    pocetHracu = content.Length; // pocet souboru ve slozce
                    // The message tells the user how many players to add to or remove from the
                    // team. For example, 25 files and 23 players asks for 2 more players.
                    if (pocetHracu != pocetHracuVYB)
                    {
                        if (pocetHracuVYB < pocetHracu)
                            MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + pocetHracu.ToString() + " players\ndestination team:\t" + pocetHracuVYB.ToString() + " players" + "\n\nAdd " + Convert.ToString(pocetHracu - pocetHracuVYB) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + pocetHracu.ToString() + " players\ndestination team:\t" + pocetHracuVYB.ToString() + " players" + "\n\nRemove " + Convert.ToString(pocetHracuVYB - pocetHracu) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {                        
                        // Rows are walked top to bottom. Empty rows are skipped without advancing
                        // citac, so files fill only occupied slots, in row order.
                        for (int i = 0; i < Destinationlistview.Items.Count; i++)
                        {
                            // pokud je pozice v tymu volna continue
                            if (Destinationlistview.Items[i].Text == "...")
                                continue;

                            // Id a Index hrace do ktereho budu ukladat data            
                            int indexHrace = Convert.ToInt32(Destinationlistview.Items[i].SubItems[4].Text);

                            // hrac do ktereho vlozit nove data
                            PlayerPES player = _ListOfPlayers[indexHrace];

                            // hrac, se kterym budu prepisovat aktualni data
                            byte[] data = new byte[Data.Hodnoty._velikostHRAC];
                            // Each file must be exactly _velikostHRAC bytes long, as in single
                            // import. A mismatch shows an error for that file, and the loop goes
                            // on.
                            FileInfo fi = new FileInfo(content[citac]);
                            if (fi.Length != Data.Hodnoty._velikostHRAC)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("This is not " + edition + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // A wrong-sized file is skipped and citac advances, so the next
                                // occupied row is paired with the next file.
                                citac++;
                                // The rest of the loop is skipped, so this slot keeps its current
                                // data.
                                continue;
                            }

                            // hrac, se kterym budu prepisovat aktualni data
                            data = File.ReadAllBytes(content[citac]);

                            // hrac do ktereho vlozit nove data
                            Buffer.BlockCopy(data, 4, player.celyHracBajty, 4, Data.Hodnoty._velikostHRAC - 4);

                            // The same write-back steps as a single import follow: set the flag,
                            // rebuild the record with the current platform, and write all parts.
                            player.pouzitByte = true;

                            PlayerDataRecord _HRAC = new PlayerDataRecord(player.celyHracBajty, _MOD_PLATFORMA);
                            player.WritePlayerData(_HRAC, PlayerPES.WriteType.All, indexHrace);

                            // citac advances only after a successful write or a skipped bad file,
                            // keeping the file cursor aligned with the occupied rows.
                            citac++;
                        }

                        // refresh data
                        RefreshPlayerList(playerListView, e); // PLAYER LIST
                        // Both squad lists are reloaded after the player list, so the new names
                        // and stats appear in every view.
                        s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                        s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop partway. Slots already written keep their new data,
                // and no refresh runs.
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // export all players
        private void OnExportAllPlayersClick(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms.
            if (MessageBox.Show("Do you want to continue?\n\nThis function will take a long time ...", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The progress window is shown before the folder dialog opens, and it closes on
                // every path through the code below.
                this.Cursor = Cursors.WaitCursor;

                // Kouzlo progressbaru
                nahravani nahra = new nahravani(this);
                nahra.Owner = this;
                nahra.Show();
                // DoEvents lets the progress window paint before its label is set.
                Application.DoEvents();
                nahra.labelLoadInfo.Text = "Exporting players ...";
                nahra.Refresh();

                nahra.progressBar.Visible = true;
                nahra.progressBar.Minimum = nahra.progressBar.Value = 0;
                // The bar's maximum is the full player count, because every player in
                // _ListOfPlayers is written, one step per player.
                nahra.progressBar.Maximum = _ListOfPlayers.Count;

                string jmenoHracBEZdiakritiky;
                int i;
                try
                {
                    // Cancelling the folder dialog skips the loop. The progress window is still
                    // closed and the form re-enabled after the try block.
                    if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The main form is disabled while DoEvents pumps messages inside the loop,
                        // so the user cannot act on it during the export.
                        this.Enabled = false; // toto zde musi zustat kvuli mistni promene nahra

                        // Each player's raw byte buffer is written as it stands. Unlike
                        // ExportPlayer, no record is rebuilt, so edits not yet written into
                        // celyHracBajty are not included.
                        for (i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            Application.DoEvents();

                            // The name is not normalized here, unlike in single export, before
                            // RemoveSpecialChars builds the file name.
                            jmenoHracBEZdiakritiky = RemoveSpecialChars(_ListOfPlayers[i].PlayerName);

                            // The path is built the same way as in single export: folder,
                            // backslash, cleaned name, dot, extension.
                            File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + jmenoHracBEZdiakritiky + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, _ListOfPlayers[i].celyHracBajty);
                            nahra.progressBar.Value += 1;
                        }

                        // The success path closes the window and restores the form before the
                        // message, so the message is not hidden behind the progress window.
                        nahra.Close();

                        this.Cursor = Cursors.Default;
                        this.Enabled = true;

                        MessageBox.Show("All players succesfully exported");
                    }
                }
                catch (Exception ex)
                {
                    // On error the form is restored before the message is shown, and logging uses
                    // this method's name.
                    this.Cursor = Cursors.Default;
                    this.Enabled = true;

                    Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // These lines run after both the success and error paths, and after a cancelled
                // dialog.
                nahra.Close();
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }

        // export players
        private void OnExportListPlayersClick(object sender, EventArgs e)
        {
            // This exports only the rows currently shown in playerListView, not every player.
            if (MessageBox.Show("Do you want to continue?\n\nThis function can take a long time ...", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ListView lvw = playerListView;

                this.Cursor = Cursors.WaitCursor;

                // Kouzlo progressbaru
                nahravani nahra = new nahravani(this);
                nahra.Owner = this;
                nahra.Show();
                Application.DoEvents();
                nahra.labelLoadInfo.Text = "Exporting players ...";
                nahra.Refresh();

                nahra.progressBar.Visible = true;
                nahra.progressBar.Minimum = nahra.progressBar.Value = 0;
                // The maximum is the row count, including rows skipped below, so the bar may stop
                // short of full.
                nahra.progressBar.Maximum = lvw.Items.Count;

                try
                {
                    if (exportFolderDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The form is disabled for the same reason as in the all-players export:
                        // DoEvents runs inside the loop.
                        this.Enabled = false; // toto zde musi zustat kvuli mistni promene nahra

                        string jmenoHracBEZdiakritiky;
                        PlayerPES hrac;

                        foreach (ListViewItem s in lvw.Items)
                        {
                            Application.DoEvents();

                            // prevadet chybejici hrace do databaze nema smysl
                            if (s.Text == "..." || s.Text.Contains("<"))
                                continue;

                            // Column 2 of the player list holds the index into _ListOfPlayers.
                            hrac = _ListOfPlayers[Convert.ToInt32(s.SubItems[2].Text)];

                            jmenoHracBEZdiakritiky = RemoveSpecialChars(hrac.PlayerName);

                            // The raw buffer is written under the cleaned name, as in the
                            // all-players export.
                            File.WriteAllBytes(exportFolderDialog.SelectedPath + "\\" + jmenoHracBEZdiakritiky + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, hrac.celyHracBajty);
                            nahra.progressBar.Value += 1;
                        }

                        nahra.Close();

                        this.Cursor = Cursors.Default;
                        this.Enabled = true;

                        MessageBox.Show("Players succesfully exported");
                    }
                }
                catch (Exception ex)
                {
                    // Unlike the all-players handler, the catch does not reset the cursor. The
                    // lines after the try block reset it.
                    this.Enabled = true;

                    Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // These run on every path after confirmation, closing the window and restoring the
                // cursor and form.
                nahra.Close();
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }

        // zacatek tazeni hrace v soupisce: DragOver obou soupisek cte zdroj a tazeneho hrace
        private void OnSquadItemDrag(object sender, ItemDragEventArgs e)
        {
            // dragSourceControl and dragItem are the shared state read by both DragOver handlers
            // and by the drop handler.
            dragSourceControl = (Control)sender;
            dragItem = (ListViewItem)e.Item;
            // DoDragDrop returns only after the drag ends, so the drop handler has already run
            // when the next line clears the source.
            dragSourceControl.DoDragDrop(dragItem, DragDropEffects.Copy);
            // Clearing the source makes any later DragOver events return early until a new drag
            // starts.
            dragSourceControl = null;
        }

        // pusteni hrace: prohozeni s radkem, ktery DragOver ulozil do dropIndex2, a ulozeni poradi
        private void OnSquadPlayersDragDrop(object sender, DragEventArgs e)
        {
            // dropIndex2 was set by the last accepted DragOver. The swap exchanges that row with
            // the dragged row in this same list.
            ListView seznam = (ListView)sender;
            SwapListItems(dragItem.Index, dropIndex2, seznam);
            // The team is chosen to match the list that received the drop. Its arrays are then
            // rewritten from the new row order.
            SaveTeamOrder(seznam == FirstTeamPlayersList ? FirstTeamComboBox.SelectedIndex : teamComboBox.SelectedIndex, seznam);
            // Both squad lists are reloaded from the team data, so the rows reflect the saved
            // order.
            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
        }

        // potahneme mys pres list
        private void OnSourcePlayersDragOver(object sender, DragEventArgs e)
        {
            // kontrola spravneho zdroje
            if (dragSourceControl != FirstTeamPlayersList) return;
            
            // The drag coordinates are in screen space and are converted to the list's client
            // space before the hit test.
            Point temp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
            ListViewItem item = ((ListView)sender).GetItemAt(temp.X, temp.Y);

            // najeto na hrace a je to jiny hrac nez ten co ma byt swapnut
            if (item != null && item != dragItem && item.Text != "...")
            {
                e.Effect = DragDropEffects.Copy;
                dropIndex2 = item.Index;
                textBox_InfoLabelVMenu.Text = "Switch: " + dragItem.Text + " <-> " + item.Text;
            }
            // najeto na prazdny slot prehozeni (posunuti) hrace do jine pozice
            else if (item != null && item != dragItem && item.Text == "...")
            {
                // nejprve podminka proti presunuti smerem nahoru
                if (item.Index < dragItem.Index)
                {
                    e.Effect = DragDropEffects.Copy;
                    dropIndex2 = item.Index;
                    textBox_InfoLabelVMenu.Text = "Swap: " + dragItem.Text + " <-> " + item.Text;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;

            // jsem v poli + najeto na jineho hrace nez posledni
            if (item != null && item != _TMP_DND_SpiderLastItem)
            {
                // Hrac_Porovnani receives the stored _TMP_Spider_IndexHrace and the hovered row's
                // column 4 index. Empty rows are passed too, because this check does not exclude
                // "...".
                Hrac_Porovnani(_TMP_Spider_IndexHrace, Convert.ToInt32(item.SubItems[4].Text));
                _TMP_DND_SpiderLastItem = item;
            }
        }

        /// <summary>
        /// Highlights are cleared before the title is updated and the categories are highlighted
        /// again, so only the current selection's categories stay marked.
        /// </summary>
        private void OnSourceSelectionChanged(object sender, EventArgs e)
        {
            // zruseni zvyrazneni v seznamu, pokud je zvyraznen
            ClearHighlights(FirstTeamPlayersList);

            // title
            UpdateSpiderChartTitle(leagueListView, FirstTeamPlayersList);

            // zvyrazneni jen kategorii ktere se pouziji ve spider grafu
            HighlightSpiderCategories(leagueListView, FirstTeamPlayersList);
        }

        /// <summary>
        /// This runs the same three steps as the selection handler, so a click that does not change
        /// the selection still refreshes the chart title and highlights.
        /// </summary>
        private void OnSourceMouseUp(object sender, MouseEventArgs e)
        {
            // zruseni zvyrazneni v seznamu, pokud je zvyraznen
            ClearHighlights(FirstTeamPlayersList);

            // title
            UpdateSpiderChartTitle(leagueListView, FirstTeamPlayersList);

            // zvyrazneni jen kategorii ktere se pouziji ve spider grafu
            HighlightSpiderCategories(leagueListView, FirstTeamPlayersList);
        }

        /// <summary>
        /// The parameter is typed object and cast to ListView. Only rows with a non-empty back
        /// colour are reset, and the info box is cleared as well.
        /// </summary>
        void ClearHighlights(object ListView)
        {
            foreach (ListViewItem s in ((ListView)ListView).Items)
                if (s.BackColor != Color.Empty)
                    s.BackColor = Color.Empty;

            textBox_InfoLabelVMenu.Text = "";
        }

        /// <summary>
        /// This exchanges the text of two rows' subitems in place. Nothing happens if the indices
        /// are equal, if either index is out of range, or if the rows have different subitem
        /// counts.
        /// </summary>
        void SwapListItems(int s_indexSource, int s_indexDestination, ListView listview)
        {
            ListView DestST = listview;

            if (s_indexSource == s_indexDestination) return;
            if ((s_indexSource >= DestST.Items.Count) || (s_indexDestination >= DestST.Items.Count)) return;

            // The arrays are one shorter than the subitem count, so the last subitem of each row
            // is never swapped. With 7 subitems, indices 0 to 5 are read and the sixth, index 6,
            // stays in place.
            string[] s_sourceValues = new string[DestST.Items[s_indexSource].SubItems.Count - 1];
            string[] s_destValues = new string[DestST.Items[s_indexDestination].SubItems.Count - 1];

            // Rows with different subitem counts are left as they are.
            if (s_sourceValues.Length != s_destValues.Length) return;

            // All values are read before any are written, so the second row's values are not
            // overwritten before they are copied.
            for (int i = 0; i < s_sourceValues.Length; i++)
            {
                s_sourceValues[i] = DestST.Items[s_indexSource].SubItems[i].Text;
                s_destValues[i] = DestST.Items[s_indexDestination].SubItems[i].Text;
            }

            for (int i = 0; i < s_sourceValues.Length; i++)
            {
                // 5 je pozice, coz je cislo hrace na drese, se kterym se ingame take neswapuje
                if (i != 5)
                {
                    // Column 4, the player index, is swapped along with the name, so each row
                    // still points to the player it shows.
                    DestST.Items[s_indexSource].SubItems[i].Text = s_destValues[i];
                    DestST.Items[s_indexDestination].SubItems[i].Text = s_sourceValues[i];
                }
            }
        }

        /// <summary>
        /// The club list pairs kitListView with ClubPlayerList, just as the first-team handlers
        /// pair leagueListView with FirstTeamPlayersList.
        /// </summary>
        private void OnTargetSelectionChanged(object sender, EventArgs e)
        {
            // zruseni zvyrazneni v seznamu, pokud je zvyraznen
            ClearHighlights(ClubPlayerList);

            // title
            UpdateSpiderChartTitle(kitListView, ClubPlayerList);

            // zvyrazneni jen kategorii ktere se pouziji ve spider grafu
            HighlightSpiderCategories(kitListView, ClubPlayerList);
        }

        /// <summary>
        /// This is the club list version of the first-team DragOver handler. It acts only when the
        /// drag began in ClubPlayerList.
        /// </summary>
        private void OnTargetPlayersDragOver(object sender, DragEventArgs e)
        {
            // kontrola spravneho zdroje
            if (dragSourceControl != ClubPlayerList) return;
            
            // Screen coordinates are converted to client coordinates before the row hit test.
            Point temp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
            ListViewItem item = ((ListView)sender).GetItemAt(temp.X, temp.Y);

            // najeto na hrace a je to jiny hrac nez ten co ma byt swapnut
            if (item != null && item != dragItem && item.Text != "...")
            {
                // Switching with another filled row is always allowed.
                e.Effect = DragDropEffects.Copy;
                dropIndex2 = item.Index;
                textBox_InfoLabelVMenu.Text = "Switch: " + dragItem.Text + " <-> " + item.Text;
            }
            // najeto na prazdny slot prehozeni (posunuti) hrace do jine pozice
            else if (item != null && item != dragItem && item.Text == "...")
            {
                // nejprve podminka proti presunuti smerem nahoru
                if (item.Index < dragItem.Index)
                {
                    e.Effect = DragDropEffects.Copy;
                    dropIndex2 = item.Index;
                    textBox_InfoLabelVMenu.Text = "Swap: " + dragItem.Text + " <-> " + item.Text;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;

            // jsem v poli + najeto na jineho hrace nez posledni
            if (item != null && item != _TMP_DND_SpiderLastItem)
            {
                // This shares _TMP_DND_SpiderLastItem with the first-team handler, so the
                // comparison runs again whenever the hovered row changes in either list.
                Hrac_Porovnani(_TMP_Spider_IndexHrace, Convert.ToInt32(item.SubItems[4].Text));
                _TMP_DND_SpiderLastItem = item;
            }
        }

        /// <summary>
        /// This mirrors OnSourceMouseUp for the club list and its kitListView chart.
        /// </summary>
        private void OnTargetMouseUp(object sender, MouseEventArgs e)
        {
            // zruseni zvyrazneni v seznamu, pokud je zvyraznen
            ClearHighlights(ClubPlayerList);

            // title
            UpdateSpiderChartTitle(kitListView, ClubPlayerList);

            // zvyrazneni jen kategorii ktere se pouziji ve spider grafu
            HighlightSpiderCategories(kitListView, ClubPlayerList);
        }

        /// <summary>
        /// This writes the list's current row order back into the team's arrays, row i becoming
        /// slot i. It assumes the arrays hold at least as many entries as the list has rows.
        /// </summary>
        private void SaveTeamOrder(int teamIndex, object playerList)
        {
            ListView SpiderPC = (ListView)playerList;

            TeamPES tSource = _ListOfTeams[teamIndex];

            // For a filled row, column 2 becomes the shirt number and column 1 the player Id.
            for (int i = 0; i < SpiderPC.Items.Count; i++)
            {
                if (SpiderPC.Items[i].Text != "...")
                {
                    tSource.cislaNaDresech[i] = Convert.ToInt32(SpiderPC.Items[i].SubItems[2].Text);
                    tSource.seznamHracuArray2[i] = Convert.ToInt64(SpiderPC.Items[i].SubItems[1].Text);
                }
                else
                {
                    // An empty row gets shirt number 99 - i and Id 0. For example, an empty row 3
                    // gets 96.
                    tSource.cislaNaDresech[i] = 99 - i; // dres nevybrany
                    tSource.seznamHracuArray2[i] = 0; // hrac 0
                }

                // The order array is reset to the identity, so slot i is listed at position i.
                tSource.poradiHracu[i] = i;

            }

        }

        /// <summary>
        /// Position codes are mapped to short group names. Codes with no match come back as their
        /// digits: within 0 to 40 these are 2, 5, 6, 25, 27, 32, 34, 37 and 39, and any code
        /// outside that range also falls through.
        /// </summary>
        string GetPositionName(int position)
        {
            // gk
            if (position == 0)
                return "GK";

            // stredni skupina
            if (position == 1 || position == 3 || position == 7)
                return "CB";
            // Code 4 is the only one that maps to "SW".
            if (position == 4)
                return "SW";
            // Codes 8 and 9 map to "SB", while 15 and 16 are handled in the wing group below as
            // "WB".
            if (position == 8 || position == 9)
                return "SB";
            // The range check includes both ends, so 10 through 14 all map to "DM".
            if (position >= 10 && position <= 14)
                return "DM";
            // Codes 17 to 21 are listed one by one and all map to "CM".
            if (position == 17 || position == 18 || position == 19 || position == 20 || position == 21)
                return "CM";
            // Only the even codes 24, 26 and 28 map to "AM". 25 and 27 fall through to their
            // digits.
            if (position == 24 || position == 26 || position == 28)
                return "AM";

            // kridla
            if (position == 15 || position == 16)
                return "WB";
            // Codes 22 and 23 map to "SM".
            if (position == 23 || position == 22)
                return "SM";
            // Only the odd codes 31, 33 and 35 map to "SS".
            if (position == 31 || position == 33 || position == 35)
                return "SS";
            // Only the even codes 36, 38 and 40 map to "CF". 37 and 39 return their digits.
            if (position == 36 || position == 38 || position == 40)
                return "CF";
            // Codes 29 and 30 map to "WF". They are checked last, after the other wing groups.
            if (position == 30 || position == 29)
                return "WF";

            // pokud neodpovida returnuje pouze cislo
            return position.ToString();
        }
        #endregion
    }
}
