/*
 * Lets the user move players between the in-memory player list and 228-byte player files on disk,
 * and handles dragging rows inside the two squad list views. ExportPlayer builds a PlayerRecord
 * over a player's byte block, copies the PlayerPES property values into it and writes the record's
 * bytes to a chosen folder. ImportPlayer and ImportFolderIntoTeam copy bytes 4 to 227 of a file
 * into the player's celyHracBajty and pass a new record to WriteSection. The bulk exports write
 * celyHracBajty as it is. Menu handlers find a player through a _ListOfPlayers index stored as
 * list-view subitem text, and after an import they reload both team combo boxes and the player
 * list. The drag-over handlers share DraggedItem, DragSourceControl, DropIndex and
 * _TMP_DND_SpiderLastItem, so one drag is tracked at a time.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing;

namespace editor
{
    public partial class MainWindow : Contracts.IEditorWindow
    {
        #region FUNCTIONS
        #region Export
        /// <summary>
        /// Asks for a folder and writes one file named after the player's cleaned shirt name.
        /// Returns true only when the file was written. A cancelled dialog returns false. Any
        /// exception is logged, shown in a message box and also returns false. The record is built
        /// with the fixed platform string "PC", whereas both import paths pass _MOD_PLATFORMA.
        /// </summary>
        private bool ExportPlayer(int indexOfPlayer)
        {
            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];

            try
            {
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Normalize() applies Unicode form C before RemoveSpecialChars, so combining
                    // marks are composed first. Two players whose cleaned shirt names match get
                    // the same path, and the later export overwrites the earlier file.
                    string FileName = RemoveSpecialChars(hrac.ShirtName.Normalize());

                    // The record is created over the player's current byte block, and the
                    // assignments below set its sections from the PlayerPES properties before its
                    // bytes are written out.
                    PlayerHelpers.PlayerRecord hr = new PlayerHelpers.PlayerRecord(hrac.celyHracBajty, "PC");

                    // Commentary is replaced only when the index is positive, or when it is zero
                    // and ResetCommnetary is set. A zero index without that flag leaves the
                    // commentary already in the byte block.
                    if (hrac.CommentaryIndex > 0 || (hrac.CommentaryIndex == 0 && hrac.ResetCommnetary)) hr.Basic.Commentary = vratHodnotuKomentareDleIndexu(hrac.CommentaryIndex);

                    hr.Basic.Index = (Int32)hrac.Id;
                    hr.Basic.PlayerName = hrac.PlayerName;
                    hr.Basic.JapanesePlayerName = hrac.JapanesePlayerName;
                    hr.Basic.ShirtName = hrac.ShirtName;
                    hr.Basic.Spacing = hrac.Spacing;
                    hr.Basic.AktivovanyEdit = hrac.AktivovanyEditPlayer;
                    hr.OtherA.Age = hrac.Age;
                    hr.OtherA.GrowthType = hrac.GrowthType;
                    hr.OtherA.Injury = hrac.Injury;
                    // Nationality is the one field in this group passed through
                    // vratIndexVlajkyZakladniPodleKoduVlajkyDB instead of being copied as it is.
                    hr.OtherA.Nationality = vratIndexVlajkyZakladniPodleKoduVlajkyDB(hrac.Nationality);                    
                    hr.OtherA.StrongerFoot = hrac.StrongerFoot;
                    hr.OtherA.MarketPrice = hrac.MarketPrice;
                    // Several names differ between the two types, for example Tenacity to
                    // Mentality, PlaceKicking to FKAcc, KickingPower to ShotPwr and HeaderAccuracy
                    // to Heading. When adding a field, match it by this mapping and not by name.
                    hr.OtherB.AttackAwareness = hrac.AttackAwareness;
                    hr.OtherB.DefenceAwareness = hrac.DefenceAwareness;
                    hr.OtherB.ExplosivePower = hrac.ExplosivePower;
                    hr.OtherB.Attack = hrac.Attack;
                    hr.OtherB.BodyBalance = hrac.BodyBalance;
                    hr.OtherB.Defence = hrac.Defence;
                    hr.OtherB.DribbleAcc = hrac.DribbleAccuracy;
                    hr.OtherB.DribbleSpd = hrac.DribbleSpeed;
                    hr.OtherB.FKAcc = hrac.PlaceKicking;
                    hr.OtherB.GKSkill = hrac.GoalKeepingSkill;
                    hr.OtherB.Heading = hrac.HeaderAccuracy;
                    hr.OtherB.Jump = hrac.Jump;
                    hr.OtherB.LongPassAcc = hrac.LongPassAccuracy;
                    hr.OtherB.LongPassSpd = hrac.LongPassSpeed;
                    hr.OtherB.Mentality = hrac.Tenacity;
                    hr.OtherB.Responsiveness = hrac.Responsiveness;
                    hr.OtherB.ShortPassAcc = hrac.ShortPassAccuracy;
                    hr.OtherB.ShortPassSpd = hrac.ShortPassSpeed;
                    hr.OtherB.ShotAcc = hrac.ShotAccuracy;
                    hr.OtherB.ShotPwr = hrac.KickingPower;
                    hr.OtherB.Stamina = hrac.Stamina;
                    hr.OtherB.Swerve = hrac.Swerve;
                    hr.OtherB.Teamwork = hrac.Teamwork;
                    hr.OtherB.BallControl = hrac.BallControl;
                    hr.OtherB.TopSpeed = hrac.TopSpeed;
                    // Height and Weight go to the Game section, although the assignments around
                    // them target OtherB.
                    hr.Game.Height = hrac.Height;
                    hr.Game.Weight = hrac.Weight;
                    hr.OtherB.WeakFootAcc = hrac.WeakFootAccuracy;
                    hr.OtherB.WeakFootFreq = hrac.WeakFootFrequency;
                    hr.OtherB.Condition = hrac.Condition;
                    // Two position names differ: SWP is stored as CWP and AM as AMF.
                    // RegisteredPosition and favoriteside go to Registered and FavSide.
                    hr.Positions.GK = hrac.GK;
                    hr.Positions.CWP = hrac.SWP;
                    hr.Positions.CB = hrac.CB;
                    hr.Positions.LB = hrac.LB;
                    hr.Positions.RB = hrac.RB;
                    hr.Positions.DMF = hrac.DMF;
                    hr.Positions.CMF = hrac.CMF;
                    hr.Positions.LMF = hrac.LMF;
                    hr.Positions.RMF = hrac.RMF;
                    hr.Positions.AMF = hrac.AM;
                    hr.Positions.LWF = hrac.LWF;
                    hr.Positions.RWF = hrac.RWF;
                    hr.Positions.SS = hrac.SS;
                    hr.Positions.CF = hrac.CF;
                    hr.Positions.Registered = hrac.RegisteredPosition;
                    hr.Positions.FavSide = hrac.favoriteside;
                    // Flags are paired by their numeric prefix, but they are not assigned in
                    // numeric order (S08 follows S10, S04 follows S14). Some names differ:
                    // S14_SideSteppingSkills to S14_SteppingSkills, P13_DummyRunner to
                    // P13_DummyRun, P17_OffensiveSideback to P17_ExtraAttacker and P18_TrackBack
                    // to P18_ChasingBack.
                    hr.PlaySt.S01_1_touchPlay = hrac.S01_OneTouchPlay;
                    hr.PlaySt.S02_OutsideCurve = hrac.S02_OutsideCurve;
                    hr.PlaySt.S03_LongThrow = hrac.S03_LongThrow;
                    hr.PlaySt.S05_SpeedMerchant = hrac.S05_SpeedMerchant;
                    hr.PlaySt.S06_LongRangeDrive = hrac.S06_LongRangeDrive;
                    hr.PlaySt.S07_ShoulderFeintSkills = hrac.S07_ShoulderFeintSkills;
                    hr.PlaySt.S09_RouletteSkills = hrac.S09_RouletteSkills;
                    hr.PlaySt.S10_FlipFlapSkills = hrac.S10_FlipFlapSkills;
                    hr.PlaySt.S08_TurningSkills = hrac.S08_TurningSkills;
                    hr.PlaySt.S12_ScissorsSkills = hrac.S12_ScissorsSkills;
                    hr.PlaySt.S11_FlickingSkills = hrac.S11_FlickingSkills;
                    hr.PlaySt.S13_StepOnSkills = hrac.S13_StepOnSkills;
                    hr.PlaySt.S14_SteppingSkills = hrac.S14_SideSteppingSkills;
                    hr.PlaySt.S04_SuperSub = hrac.S04_Super_Sub;
                    hr.PlaySt.S15_KnuckleShot = hrac.S15_KnuckleShot;
                    hr.PlaySt.S16_JumpingVolley = hrac.S16_JumpingVolley;
                    hr.PlaySt.S17_ScissorKick = hrac.S17_ScissorKick;
                    hr.PlaySt.S18_HeelFlick = hrac.S18_HeelFlick;
                    hr.PlaySt.S19_WeightedPass = hrac.S19_WeightedPass;
                    hr.PlaySt.S20_DoubleTouch = hrac.S20_DoubleTouch;
                    hr.PlaySt.S21_RunAround = hrac.S21_RunAround;
                    hr.PlaySt.S22_Sombrero = hrac.S22_Sombrero;
                    hr.PlaySt.S23_180Drag = hrac.S23_180Drag;
                    hr.PlaySt.S24_LungingTackle = hrac.S24_LungingTackle;
                    hr.PlaySt.S25_DivingHeader = hrac.S25_DivingHeader;
                    hr.PlaySt.S26_GKLongThrow = hrac.S26_GKLongThrow;
                    hr.PlaySt.P01_ClassicNO10 = hrac.P01_ClassicNO10;
                    hr.PlaySt.P02_AnchorMan = hrac.P02_AnchorMan;
                    hr.PlaySt.P03_Trickster = hrac.P03_Trickster;
                    hr.PlaySt.P04_DartingRun = hrac.P04_DartingRun;
                    hr.PlaySt.P05_MazingRun = hrac.P05_MazingRun;
                    hr.PlaySt.P06_PinpointPass = hrac.P06_PinpointPass;
                    hr.PlaySt.P07_EarlyCross = hrac.P07_EarlyCross;
                    hr.PlaySt.P08_BoxToBox = hrac.P08_BoxToBox;
                    hr.PlaySt.P09_IncisiveRun = hrac.P09_IncisiveRun;
                    hr.PlaySt.P10_LongRanger = hrac.P10_LongRanger;
                    hr.PlaySt.P11_Enforcer = hrac.P11_Enforcer;
                    hr.PlaySt.P12_GoalPoacher = hrac.P12_GoalPoacher;
                    hr.PlaySt.P13_DummyRun = hrac.P13_DummyRunner;
                    hr.PlaySt.P14_FreeRoaming = hrac.P14_FreeRoaming;
                    hr.PlaySt.P17_ExtraAttacker = hrac.P17_OffensiveSideback;
                    hr.PlaySt.P18_ChasingBack = hrac.P18_TrackBack;
                    hr.PlaySt.P15_Talisman = hrac.P15_Talisman;
                    hr.PlaySt.P16_FoxInTheBox = hrac.P16_FoxInTheBox;
                    // Style and celebration values use shortened names in Extra, for example
                    // DropKickStyle becomes DKStyle and PenaltyKickStyle becomes PKStyle.
                    hr.Extra.DKStyle = hrac.DropKickStyle;
                    hr.Extra.DribbleStyle = hrac.DribbleStyle;
                    hr.Extra.FKStyle = hrac.FreeKickStyle;
                    hr.Extra.Goal1 = hrac.GoalCelebration1;
                    hr.Extra.Goal2 = hrac.GoalCelebration2;
                    hr.Extra.PKStyle = hrac.PenaltyKickStyle;

                    hr.Sv.UntuckedShirt = hrac.IsUntuckedShirt;
                    hr.Sv.TightKit = hrac.IsTightKit;
                    hr.Sv.Boot = hrac.BootsIndex;
                    hr.Sv.Gloves = hrac.IsWearingGloves;

                    hr.SvA.SkinColor = hrac.SkinColor;
                    // Face mode, face slot, hair slot and the two link flags are set together
                    // through SetFace rather than as separate properties.
                    hr.SvA.SetFace(hrac.FaceMode, hrac.FaceSlot, hrac.HairSlot, hrac.IsFaceLinked, hrac.IsHairLinked);

                    // The path is SelectedPath, a backslash, the cleaned name and the extension
                    // from Data.Hodnoty._DefaultiniPriponaPlayerSouboru, and WriteAllBytes creates
                    // or overwrites that file. The bytes written are what hr.dys5hXW8L() returns,
                    // not celyHracBajty as in the bulk exports.
                    System.IO.File.WriteAllBytes(ExportFolderDialog.SelectedPath + "\\" + FileName + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, hr.dys5hXW8L());

                    MessageBox.Show("Player \"" + FileName + "\" succesfully exported");
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region Import
        /// <summary>
        /// Overwrites the chosen player's data from a file and writes it back through WriteSection.
        /// Returns true only after that write. A player with Id 0 is refused before any dialog
        /// opens. A file of the wrong length shows an error and then falls through to return false.
        /// </summary>
        private bool ImportPlayer(int indexOfPlayer)
        {
            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];
            if (hrac.Id == 0) { MessageBox.Show("Use another player ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
            try
            {
                // One filter entry accepts both player extensions, and an "All files" entry lets
                // any file be picked. The length check below is what rejects files of the wrong
                // length.
                ImportFileDialog.Filter = "Player export file (*." + Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru + ", *." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru + ")|*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru + ";*." + Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru + "|All files (*.*)|*.*";
                ImportFileDialog.Title = CurrentEdition.ToString() + " player import";
                if (ImportFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // This allocation is replaced by ReadAllBytes below. The size is checked
                    // through FileInfo, so only a file of exactly 228 bytes is ever read.
                    Byte[] soubor = new Byte[228];
                    FileInfo finfo = new FileInfo(ImportFileDialog.FileName);
                    if (finfo.Length != 228)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("This is not " + CurrentEdition.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        soubor = File.ReadAllBytes(ImportFileDialog.FileName);

                        // Copies file bytes 4 through 227 (224 bytes) onto the same offsets of
                        // celyHracBajty, and leaves the player's first four bytes as they were.
                        // Since 4 + 224 = 228, the copy ends exactly at the end of the file.
                        // celyHracBajty must be at least 228 bytes long; otherwise BlockCopy
                        // throws, and the catch below reports it.
                        Buffer.BlockCopy(soubor, 4, hrac.celyHracBajty, 4, 224);
                        hrac.pouzitByte = true;
                        // The record is rebuilt over the updated bytes with _MOD_PLATFORMA, unlike
                        // the "PC" used by ExportPlayer.
                        PlayerHelpers.PlayerRecord hr = new PlayerHelpers.PlayerRecord(hrac.celyHracBajty, _MOD_PLATFORMA);
                        // Both strings are lowercased, so the extension test ignores case. A name
                        // ending in the PES12 extension is written with SaveIndexOf. Any other
                        // file, including one picked through "All files", is written with
                        // SaveAsPC.
                        PlayerPES.WriteType typ = (ImportFileDialog.FileName.ToLower().EndsWith(Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru.ToLower()) ? PlayerPES.WriteType.SaveIndexOf : PlayerPES.WriteType.SaveAsPC);
                        hrac.WriteSection(hr, typ, indexOfPlayer);
                        return true;
                    }
                }
                // Reached when the dialog is cancelled or when the file had the wrong length.
                return false;
            }
            catch (Exception ex)
            {
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #endregion

        #region EVENTS
        #region VMenu
        /// <summary>
        /// In the squad views, column 4 holds the player's _ListOfPlayers index. With no focused
        /// row, only the info text changes. The result of ExportPlayer is not used, because
        /// ExportPlayer shows its own messages.
        /// </summary>
        private void ExportLeftSquadPlayer(object sender, EventArgs e)
        {
            #region
            if (LeftSquadView.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }
            Int32 index = Convert.ToInt32(LeftSquadView.FocusedItem.SubItems[4].Text);
            ExportPlayer(index);
            #endregion
        }
        private void ExportRightSquadPlayer(object sender, EventArgs e)
        {
            #region
            if (RightSquadView.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }
            int index = Convert.ToInt32(RightSquadView.FocusedItem.SubItems[4].Text);
            ExportPlayer(index);
            #endregion
        }
        /// <summary>
        /// In the filtered list the index sits in column 2, written zero-padded (see
        /// ImportFilteredPlayer). Convert.ToInt32 accepts the leading zeros, so "000123" reads as
        /// 123.
        /// </summary>
        private void ExportFilteredPlayer(object sender, EventArgs e)
        {
            #region
            Int32 index = Convert.ToInt32(PlayerListView.FocusedItem.SubItems[2].Text);
            ExportPlayer(index);
            #endregion
        }
        /// <summary>
        /// A row whose text is "..." is an empty squad slot and cannot receive an import. After a
        /// successful import, both team combos are rerun through ComboBox_ZmenaTeamu and the player
        /// list is rebuilt, so every view shows the new data.
        /// </summary>
        private void ImportIntoRightSquad(object sender, EventArgs e)
        {
            #region
            if (RightSquadView.FocusedItem.Text == "...") { MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Int32 index = Convert.ToInt32(RightSquadView.FocusedItem.SubItems[4].Text);
            if (ImportPlayer(index))
            {
                MessageBox.Show("Player " + _ListOfPlayers[index].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                ComboBox_ZmenaTeamu(teamComboBox, e);
                RefreshPlayerList(FilterComboBox, e);
            }
            #endregion
        }
        /// <summary>
        /// Left-squad counterpart of ImportIntoRightSquad. It reads the same column 4 and refreshes
        /// the same three views.
        /// </summary>
        private void ImportIntoLeftSquad(object sender, EventArgs e)
        {
            #region
            if (LeftSquadView.FocusedItem.Text == "...") { MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Int32 index = Convert.ToInt32(LeftSquadView.FocusedItem.SubItems[4].Text);
            if (ImportPlayer(index))
            {
                MessageBox.Show("Player " + _ListOfPlayers[index].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                ComboBox_ZmenaTeamu(teamComboBox, e);
                RefreshPlayerList(FilterComboBox, e);
            }
            #endregion
        }
        /// <summary>
        /// After a successful import, under the four filters listed below, only the focused row's
        /// cells are rewritten in place. Under any other filter the whole list is rebuilt with
        /// RefreshPlayerList.
        /// </summary>
        private void ImportFilteredPlayer(object sender, EventArgs e)
        {
            #region
            Int32 index = Convert.ToInt32(PlayerListView.FocusedItem.SubItems[2].Text);
            if (ImportPlayer(index))
            {
                MessageBox.Show("Player " + _ListOfPlayers[index].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                ComboBox_ZmenaTeamu(teamComboBox, e);
                if (FilterComboBox.Text == "ALL PLAYERS" || FilterComboBox.Text == "Free Agents" || FilterComboBox.Text == "Free Players (with national)" || FilterComboBox.Text == "ML Young")
                {
                    PlayerListView.FocusedItem.Text = _ListOfPlayers[index].PlayerName;
                    PlayerListView.FocusedItem.SubItems[1].Text = _ListOfPlayers[index].Id.ToString();
                    // Column 2 gets indexHraceOF padded to six digits, so 42 becomes "000042". The
                    // export and import handlers later read this column back as the _ListOfPlayers
                    // index.
                    PlayerListView.FocusedItem.SubItems[2].Text = _ListOfPlayers[index].indexHraceOF.ToString("000000");
                    PlayerListView.FocusedItem.SubItems[3].Text = _ListOfPlayers[index].Nationality.ToString();
                }
                else RefreshPlayerList(FilterComboBox, e);
            }
            #endregion
        }
        /// <summary>
        /// The sender picks the target: RightSquadMenuItem selects the right squad view and combo,
        /// and any other sender selects the left ones. For club teams, the user must confirm once
        /// if any squad player fails JeHracVNemeckemMenu. The folder's file count must equal the
        /// team's player count. Files are then written to the filled rows in the order of the paths
        /// list.
        /// </summary>
        private void ImportFolderIntoTeam(object sender, EventArgs e)
        {
            #region
            ListView lv;
            Int32 comboBoxIndex = -1;
            #region
            if (sender == RightSquadMenuItem)
            {
                lv = RightSquadView;
                comboBoxIndex = RightTeamComboBox.SelectedIndex;
            }
            else
            {
                lv = LeftSquadView;
                comboBoxIndex = teamComboBox.SelectedIndex;
            }
            textBox_InfoLabelVMenu.Text = "";
            // _ListOfTeams is indexed by the combo's SelectedIndex, so the combo items and the
            // list must stay in the same order.
            TeamPES selektovanyTeam = _ListOfTeams[comboBoxIndex];

            //tato kontrola se mapování se provádí jen u klubů
            if (selektovanyTeam.TeamType == editor.Data.TeamType.Club)
            {
                //projdu všechny hráče v importováném týmu
                foreach (Int64 idHrace in selektovanyTeam.seznamHracuArray2)
                {
                    if (idHrace != 0)//pokud ID hráče nemá hodnotu 0
                    {
                        // The question is asked at most once. Yes leaves the loop and continues
                        // with the import; any other answer returns before the folder dialog.
                        if (!JeHracVNemeckemMenu(idHrace))
                        {
                            DialogResult res = MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (res != DialogResult.Yes) return;
                            else break;
                        }
                    }
                }
            }

            // n counts the files found, hc is the team's player count, and ind is the position in
            // paths of the next file to use.
            Int32 n = 0, hc = 0, ind = 0;
            List<String> paths;
            #endregion
            try
            {
                hc = GetTeamPlayerCount(comboBoxIndex);
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    paths = new List<string>();
                    // Files with the default extension come first, then "*.PES12_Player" files.
                    // Within each group the order is whatever Directory.GetFiles returns, and that
                    // order is not guaranteed to be sorted, so the pairing of files to players
                    // follows it.
                    paths.AddRange(System.IO.Directory.GetFiles(ExportFolderDialog.SelectedPath, "*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru));
                    paths.AddRange(System.IO.Directory.GetFiles(ExportFolderDialog.SelectedPath, "*.PES12_Player"));
                    n = paths.Count;
                    // Example: 23 files for a team of 25 players gives the "Remove 2 player(s)"
                    // message, and nothing is imported.
                    if (n != hc)
                    {
                        if (hc < n) MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + n.ToString() + " players\ndestination team:\t" + hc.ToString() + " players\n\nAdd " + Convert.ToString(n - hc) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + n.ToString() + " players\ndestination team:\t" + hc.ToString() + " players\n\nRemove " + Convert.ToString(hc - n) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // Rows are visited in view order. Empty "..." rows are skipped before ind
                        // advances, so the k-th filled row receives paths[k]. This matches only
                        // when the number of filled rows equals hc.
                        for (int i = 0; i < lv.Items.Count; i++)
                        {
                            if (lv.Items[i].Text == "...") continue;
                            Int32 indexOfPlayer = Convert.ToInt32(lv.Items[i].SubItems[4].Text);
                            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];
                            Byte[] soubor = new Byte[228];
                            // A wrong-sized file shows an error but does not stop the loop, and
                            // that row's player keeps its current bytes.
                            FileInfo finfo = new FileInfo(paths[ind]);
                            if (finfo.Length != 228)
                            {
                                Cursor = Cursors.Default;
                                MessageBox.Show("This is not " + CurrentEdition.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                soubor = File.ReadAllBytes(paths[ind]);

                                Buffer.BlockCopy(soubor, 4, hrac.celyHracBajty, 4, 224);
                                hrac.pouzitByte = true;

                                PlayerHelpers.PlayerRecord hr = new PlayerHelpers.PlayerRecord(hrac.celyHracBajty, _MOD_PLATFORMA);

                                // The extension test is made per file, so one folder can mix
                                // SaveIndexOf and SaveAsPC writes.
                                PlayerPES.WriteType typ = (paths[ind].ToLower().EndsWith(Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru.ToLower()) ? PlayerPES.WriteType.SaveIndexOf : PlayerPES.WriteType.SaveAsPC);

                                hrac.WriteSection(hr, typ, indexOfPlayer);

                            }
                            // ind advances for every row, so a wrong-sized file is reported once
                            // and the next row takes the next file.
                            ind++;
                        }
                        // Views are refreshed once, after all files are processed. Here
                        // PlayerListView is passed as the sender, whereas the single-import
                        // handlers pass FilterComboBox.
                        RefreshPlayerList(PlayerListView, e);
                        ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                        ComboBox_ZmenaTeamu(teamComboBox, e);
                    }
                }
            }
            catch (Exception ex)
            {
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// After confirmation, writes every player's celyHracBajty as it is, without the
        /// PlayerRecord mapping or the Normalize call of ExportPlayer. File names come from
        /// RemoveSpecialChars(ShirtName), so players that share a cleaned name leave a single file,
        /// written by the last of them.
        /// </summary>
        private void ExportAllPlayers(object sender, EventArgs e)
        {
            #region
            if (MessageBox.Show("Do you want to continue?" + "\n\nThis function will take a long time ...", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The progress form is shown before the folder dialog. Maximum equals the player
                // count, so one step per player brings the bar exactly to its end.
                Cursor = Cursors.WaitCursor;
                nahravani formLoadData = new nahravani(this);
                formLoadData.Owner = this;
                formLoadData.Show();
                Application.DoEvents();
                formLoadData.labelLoadInfo.Text = "Exporting players ...";
                formLoadData.Refresh();
                formLoadData.progressBar.Visible = true;
                formLoadData.progressBar.Minimum = formLoadData.progressBar.Value = 0;
                formLoadData.progressBar.Maximum = _ListOfPlayers.Count;
                string folderName;
                int i;
                try
                {
                    if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // While the loop runs, the main window is disabled, and
                        // Application.DoEvents lets the progress form repaint without the main
                        // window taking input.
                        Enabled = false;
                        for (i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            Application.DoEvents();
                            folderName = RemoveSpecialChars(_ListOfPlayers[i].ShirtName);
                            File.WriteAllBytes(ExportFolderDialog.SelectedPath + "\\" + folderName + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, _ListOfPlayers[i].celyHracBajty);
                            formLoadData.progressBar.Value += 1;
                        }
                        formLoadData.Close();
                        Cursor = Cursors.Default;
                        Enabled = true;
                        MessageBox.Show("All players succesfully exported");
                    }
                }
                catch (Exception ex)
                {
                    // On an error, the cursor and Enabled are restored here as well, before
                    // logging and showing the message.
                    Cursor = Cursors.Default;
                    Enabled = true;
                    Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // These lines run after success, cancel and error alike. On cancel they are the
                // only place that closes the progress form and resets the wait cursor.
                formLoadData.Close();
                Cursor = Cursors.Default;
                Enabled = true;
            }
            #endregion
        }
        /// <summary>
        /// Exports the rows currently in PlayerListView, skipping "..." rows and rows whose text
        /// contains "&lt;". The index comes from column 2. Maximum is the total row count, but
        /// Value advances only for exported rows, so the bar can stop short of full.
        /// </summary>
        private void ExportListedPlayers(object sender, EventArgs e)
        {
            #region
            if (MessageBox.Show("Do you want to continue?" + "\n\nThis function can take a long time ...", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ListView lv = PlayerListView;
                Cursor = Cursors.WaitCursor;
                nahravani formLoadData = new nahravani(this);
                formLoadData.Owner = this;
                formLoadData.Show();
                Application.DoEvents();
                formLoadData.labelLoadInfo.Text = "Exporting players ...";
                formLoadData.Refresh();
                formLoadData.progressBar.Visible = true;
                formLoadData.progressBar.Minimum = formLoadData.progressBar.Value = 0;
                formLoadData.progressBar.Maximum = lv.Items.Count;
                try
                {
                    if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Enabled = false;
                        foreach (ListViewItem lvi in lv.Items)
                        {
                            Application.DoEvents();
                            if (lvi.Text != "..." && !lvi.Text.Contains("<"))
                            {
                                PlayerPES hrac = _ListOfPlayers[Convert.ToInt32(lvi.SubItems[2].Text)];
                                File.WriteAllBytes(ExportFolderDialog.SelectedPath + "\\" + RemoveSpecialChars(hrac.ShirtName) + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, hrac.celyHracBajty);
                                formLoadData.progressBar.Value += 1;
                            }
                        }
                        formLoadData.Close();
                        Cursor = Cursors.Default;
                        Enabled = true;
                        MessageBox.Show("Players succesfully exported");
                    }
                }
                catch (Exception ex)
                {
                    Enabled = true;
                    Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                formLoadData.Close();
                Cursor = Cursors.Default;
                Enabled = true;
            }
            #endregion
        }
        #endregion
        #region DRAG&DROP - jupí spider
        /// <summary>
        /// Reacts only while dragging within RightSquadView. A filled row other than the dragged
        /// one gets Copy and a "Switch" hint. An empty "..." row is allowed only above the dragged
        /// row: with the dragged row at index 5, an empty row at 3 is accepted and one at 7 is
        /// refused. Each accepted target sets DropIndex.
        /// </summary>
        private void RightSquadDragOver(object sender, DragEventArgs e)
        {
            #region
            if (DragSourceControl == RightSquadView)
            {
                // e.X and e.Y are screen coordinates, so they are converted to client coordinates
                // before GetItemAt.
                Point cp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
                ListViewItem dragToItem = ((ListView)sender).GetItemAt(cp.X, cp.Y);
                if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text != "...")
                {
                    e.Effect = DragDropEffects.Copy;
                    DropIndex = dragToItem.Index;
                    textBox_InfoLabelVMenu.Text = "Switch: " + DraggedItem.Text + " <-> " + dragToItem.Text;
                }
                else if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text == "...")
                {
                    if (dragToItem.Index >= DraggedItem.Index)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Copy;
                        DropIndex = dragToItem.Index;
                        textBox_InfoLabelVMenu.Text = "Swap: " + DraggedItem.Text + " <-> " + dragToItem.Text;
                    }
                }
                else e.Effect = DragDropEffects.None;
                // The line is redrawn only when the hovered row changes, even if that row is
                // refused. The row is remembered in _TMP_DND_SpiderLastItem so repeated DragOver
                // events on the same row do not redraw it. The line runs from
                // _TMP_Spider_IndexHrace to the hovered row's column-4 index.
                if (dragToItem != null && dragToItem != _TMP_DND_SpiderLastItem)
                {
                    DrawLineBetweenPlayers(_TMP_Spider_IndexHrace, Convert.ToInt32(dragToItem.SubItems[4].Text));
                    _TMP_DND_SpiderLastItem = dragToItem;
                }
            }
            #endregion
        }
        /// <summary>
        /// Clears the highlights, then runs UpdateDataAfterChooise and UpdateDataAfterChooise2 on
        /// the right bench and squad views, in that order. ResetRightSquadOnMouse makes the same
        /// three calls.
        /// </summary>
        private void RefreshRightSquadView(object sender, EventArgs e)
        {
            #region
            ClearListHighlights(RightSquadView); UpdateDataAfterChooise(RightBenchView, RightSquadView); UpdateDataAfterChooise2(RightBenchView, RightSquadView);
            #endregion
        }
        private void ResetRightSquadOnMouse(object sender, MouseEventArgs e)//změny po překlínutí myší
        {
            #region
            ClearListHighlights(RightSquadView); UpdateDataAfterChooise(RightBenchView, RightSquadView); UpdateDataAfterChooise2(RightBenchView, RightSquadView);
            #endregion
        }
        /// <summary>
        /// sender must be a ListView, or the cast throws. Only rows with a non-empty BackColor are
        /// reset, and the info text is cleared.
        /// </summary>
        void ClearListHighlights(Object sender)
        {
            #region
            foreach (ListViewItem Item in ((ListView)sender).Items) if (Item.BackColor != Color.Empty) Item.BackColor = Color.Empty;
            textBox_InfoLabelVMenu.Text = "";
            #endregion
        }
        /// <summary>
        /// Swaps the texts of two rows' subitems, except column 5. It returns unchanged when the
        /// indexes are equal, when either index is at or past Count, or when the rows have
        /// different subitem counts. Only the first Count-1 subitems are copied: with 7 subitems,
        /// columns 0 to 4 are swapped, 5 is kept and 6 is left alone. Column 0 is the item's Text,
        /// so the names swap too.
        /// </summary>
        private void SwapListViewItems(int first, int second, ListView Lv)
        {
            #region
            ListView lv = Lv;
            if (first == second) return;
            if (first >= lv.Items.Count || second >= lv.Items.Count) return;
            String[] temp1 = new String[lv.Items[first].SubItems.Count - 1];
            String[] temp2 = new String[lv.Items[second].SubItems.Count - 1];

            if (temp1.Length != temp2.Length) return;

            for (int i = 0; i < temp1.Length; i++)
            {
                temp1[i] = lv.Items[first].SubItems[i].Text;
                temp2[i] = lv.Items[second].SubItems[i].Text;
            }
            for (int i = 0; i < temp1.Length; i++)
            {
                // Column 5 keeps its value in each row while the other copied columns are
                // exchanged.
                if (i != 5)
                {
                    lv.Items[first].SubItems[i].Text = temp2[i];
                    lv.Items[second].SubItems[i].Text = temp1[i]; //vymena 
                }
            }
            #endregion
        }
        /// <summary>
        /// Mirror of RightSquadDragOver for LeftSquadView. It uses the same shared drag fields and
        /// the same rule that empty rows are accepted only above the dragged row.
        /// </summary>
        private void LeftSquadDragOver(object sender, DragEventArgs e)
        {
            #region
            if (DragSourceControl == LeftSquadView)
            {
                Point cp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
                ListViewItem dragToItem = ((ListView)sender).GetItemAt(cp.X, cp.Y);
                if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text != "...")
                {
                    e.Effect = DragDropEffects.Copy;
                    DropIndex = dragToItem.Index;
                    textBox_InfoLabelVMenu.Text = "Switch: " + DraggedItem.Text + " <-> " + dragToItem.Text;
                }
                else if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text == "...")
                {
                    if (dragToItem.Index >= DraggedItem.Index)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Copy;
                        DropIndex = dragToItem.Index;
                        textBox_InfoLabelVMenu.Text = "Swap: " + DraggedItem.Text + " <-> " + dragToItem.Text;
                    }
                }
                else e.Effect = DragDropEffects.None;
                if (dragToItem != null && dragToItem != _TMP_DND_SpiderLastItem)
                {
                    DrawLineBetweenPlayers(_TMP_Spider_IndexHrace, Convert.ToInt32(dragToItem.SubItems[4].Text));
                    _TMP_DND_SpiderLastItem = dragToItem;
                }
            }
            #endregion
        }
        /// <summary>
        /// Left-side counterpart of RefreshRightSquadView, run with the left bench and squad views.
        /// </summary>
        private void RefreshLeftSquadView(object sender, EventArgs e)
        {
            #region
            ClearListHighlights(LeftSquadView); UpdateDataAfterChooise(LeftBenchView, LeftSquadView); UpdateDataAfterChooise2(LeftBenchView, LeftSquadView);
            #endregion

        }
        /// <summary>
        /// Left-side counterpart of ResetRightSquadOnMouse, making the same three calls as
        /// RefreshLeftSquadView.
        /// </summary>
        private void ResetLeftSquadOnMouse(object sender, MouseEventArgs e)
        {
            #region
            ClearListHighlights(LeftSquadView); UpdateDataAfterChooise(LeftBenchView, LeftSquadView); UpdateDataAfterChooise2(LeftBenchView, LeftSquadView);
            #endregion
        }
        #endregion
    }
}
