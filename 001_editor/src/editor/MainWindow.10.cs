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
        private bool ExportPlayer(int indexOfPlayer)
        {
            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];

            try
            {
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The file name comes from the normalized shirt name with special characters
                    // removed. Two players whose names clean to the same text get the same path,
                    // and the later write replaces the earlier file.
                    string FileName = RemoveSpecialChars(hrac.ShirtName.Normalize());

                    // The record starts from the player's stored bytes, and the fields below
                    // overwrite it with the editor's current values. A field that is not assigned
                    // here keeps whatever the stored bytes hold.
                    PlayerHelpers.PlayerRecord hr = new PlayerHelpers.PlayerRecord(hrac.celyHracBajty, "PC");

                    // Commentary is written only for a positive index, or for index 0 when the
                    // reset flag is set. Otherwise the commentary already in the stored bytes is
                    // exported unchanged.
                    if (hrac.CommentaryIndex > 0 || (hrac.CommentaryIndex == 0 && hrac.ResetCommnetary)) hr.CfsnT3vAs.Commentary = vratHodnotuKomentareDleIndexu(hrac.CommentaryIndex);

                    hr.CfsnT3vAs.Index = (Int32)hrac.Id;
                    hr.CfsnT3vAs.PlayerName = hrac.PlayerName;
                    hr.CfsnT3vAs.JapanesePlayerName = hrac.JapanesePlayerName;
                    hr.CfsnT3vAs.ShirtName = hrac.ShirtName;
                    hr.CfsnT3vAs.Spacing = hrac.Spacing;
                    hr.CfsnT3vAs.AktivovanyEdit = hrac.AktivovanyEditPlayer;
                    hr.eCvgTkEFQ.Age = hrac.Age;
                    hr.eCvgTkEFQ.GrowthType = hrac.GrowthType;
                    hr.eCvgTkEFQ.Injury = hrac.Injury;
                    // The record stores a base flag index, not the database flag code kept on the
                    // player, so the code is converted here.
                    hr.eCvgTkEFQ.Nationality = vratIndexVlajkyZakladniPodleKoduVlajkyDB(hrac.Nationality);                    
                    hr.eCvgTkEFQ.StrongerFoot = hrac.StrongerFoot;
                    hr.eCvgTkEFQ.MarketPrice = hrac.MarketPrice;
                    hr.lcyQOrvWS.AttackAwareness = hrac.AttackAwareness;
                    hr.lcyQOrvWS.DefenceAwareness = hrac.DefenceAwareness;
                    hr.lcyQOrvWS.ExplosivePower = hrac.ExplosivePower;
                    hr.lcyQOrvWS.Attack = hrac.Attack;
                    hr.lcyQOrvWS.BodyBalance = hrac.BodyBalance;
                    hr.lcyQOrvWS.Defence = hrac.Defence;
                    hr.lcyQOrvWS.DribbleAcc = hrac.DribbleAccuracy;
                    hr.lcyQOrvWS.DribbleSpd = hrac.DribbleSpeed;
                    hr.lcyQOrvWS.FKAcc = hrac.PlaceKicking;
                    hr.lcyQOrvWS.GKSkill = hrac.GoalKeepingSkill;
                    hr.lcyQOrvWS.Heading = hrac.HeaderAccuracy;
                    hr.lcyQOrvWS.Jump = hrac.Jump;
                    hr.lcyQOrvWS.LongPassAcc = hrac.LongPassAccuracy;
                    hr.lcyQOrvWS.LongPassSpd = hrac.LongPassSpeed;
                    // Record and player property names differ in some pairs: Mentality takes
                    // Tenacity, CWP takes SWP, AMF takes AM, and the P17 and P18 slots take
                    // OffensiveSideback and TrackBack.
                    hr.lcyQOrvWS.Mentality = hrac.Tenacity;
                    hr.lcyQOrvWS.Responsiveness = hrac.Responsiveness;
                    hr.lcyQOrvWS.ShortPassAcc = hrac.ShortPassAccuracy;
                    hr.lcyQOrvWS.ShortPassSpd = hrac.ShortPassSpeed;
                    hr.lcyQOrvWS.ShotAcc = hrac.ShotAccuracy;
                    hr.lcyQOrvWS.ShotPwr = hrac.KickingPower;
                    hr.lcyQOrvWS.Stamina = hrac.Stamina;
                    hr.lcyQOrvWS.Swerve = hrac.Swerve;
                    hr.lcyQOrvWS.Teamwork = hrac.Teamwork;
                    hr.lcyQOrvWS.BallControl = hrac.BallControl;
                    hr.lcyQOrvWS.TopSpeed = hrac.TopSpeed;
                    hr.Mv5BRc5qQ.Height = hrac.Height;
                    hr.Mv5BRc5qQ.Weight = hrac.Weight;
                    hr.lcyQOrvWS.WeakFootAcc = hrac.WeakFootAccuracy;
                    hr.lcyQOrvWS.WeakFootFreq = hrac.WeakFootFrequency;
                    hr.lcyQOrvWS.Condition = hrac.Condition;
                    hr.ZXmL9awEc.GK = hrac.GK;
                    hr.ZXmL9awEc.CWP = hrac.SWP;
                    hr.ZXmL9awEc.CB = hrac.CB;
                    hr.ZXmL9awEc.LB = hrac.LB;
                    hr.ZXmL9awEc.RB = hrac.RB;
                    hr.ZXmL9awEc.DMF = hrac.DMF;
                    hr.ZXmL9awEc.CMF = hrac.CMF;
                    hr.ZXmL9awEc.LMF = hrac.LMF;
                    hr.ZXmL9awEc.RMF = hrac.RMF;
                    hr.ZXmL9awEc.AMF = hrac.AM;
                    hr.ZXmL9awEc.LWF = hrac.LWF;
                    hr.ZXmL9awEc.RWF = hrac.RWF;
                    hr.ZXmL9awEc.SS = hrac.SS;
                    hr.ZXmL9awEc.CF = hrac.CF;
                    hr.ZXmL9awEc.Registered = hrac.RegisteredPosition;
                    hr.ZXmL9awEc.FavSide = hrac.favoriteside;
                    hr.A7xo7pkLj.S01_1_touchPlay = hrac.S01_OneTouchPlay;
                    hr.A7xo7pkLj.S02_OutsideCurve = hrac.S02_OutsideCurve;
                    hr.A7xo7pkLj.S03_LongThrow = hrac.S03_LongThrow;
                    hr.A7xo7pkLj.S05_SpeedMerchant = hrac.S05_SpeedMerchant;
                    hr.A7xo7pkLj.S06_LongRangeDrive = hrac.S06_LongRangeDrive;
                    hr.A7xo7pkLj.S07_ShoulderFeintSkills = hrac.S07_ShoulderFeintSkills;
                    hr.A7xo7pkLj.S09_RouletteSkills = hrac.S09_RouletteSkills;
                    hr.A7xo7pkLj.S10_FlipFlapSkills = hrac.S10_FlipFlapSkills;
                    hr.A7xo7pkLj.S08_TurningSkills = hrac.S08_TurningSkills;
                    hr.A7xo7pkLj.S12_ScissorsSkills = hrac.S12_ScissorsSkills;
                    hr.A7xo7pkLj.S11_FlickingSkills = hrac.S11_FlickingSkills;
                    hr.A7xo7pkLj.S13_StepOnSkills = hrac.S13_StepOnSkills;
                    hr.A7xo7pkLj.S14_SteppingSkills = hrac.S14_SideSteppingSkills;
                    hr.A7xo7pkLj.S04_SuperSub = hrac.S04_Super_Sub;
                    hr.A7xo7pkLj.S15_KnuckleShot = hrac.S15_KnuckleShot;
                    hr.A7xo7pkLj.S16_JumpingVolley = hrac.S16_JumpingVolley;
                    hr.A7xo7pkLj.S17_ScissorKick = hrac.S17_ScissorKick;
                    hr.A7xo7pkLj.S18_HeelFlick = hrac.S18_HeelFlick;
                    hr.A7xo7pkLj.S19_WeightedPass = hrac.S19_WeightedPass;
                    hr.A7xo7pkLj.S20_DoubleTouch = hrac.S20_DoubleTouch;
                    hr.A7xo7pkLj.S21_RunAround = hrac.S21_RunAround;
                    hr.A7xo7pkLj.S22_Sombrero = hrac.S22_Sombrero;
                    hr.A7xo7pkLj.S23_180Drag = hrac.S23_180Drag;
                    hr.A7xo7pkLj.S24_LungingTackle = hrac.S24_LungingTackle;
                    hr.A7xo7pkLj.S25_DivingHeader = hrac.S25_DivingHeader;
                    hr.A7xo7pkLj.S26_GKLongThrow = hrac.S26_GKLongThrow;
                    hr.A7xo7pkLj.P01_ClassicNO10 = hrac.P01_ClassicNO10;
                    hr.A7xo7pkLj.P02_AnchorMan = hrac.P02_AnchorMan;
                    hr.A7xo7pkLj.P03_Trickster = hrac.P03_Trickster;
                    hr.A7xo7pkLj.P04_DartingRun = hrac.P04_DartingRun;
                    hr.A7xo7pkLj.P05_MazingRun = hrac.P05_MazingRun;
                    hr.A7xo7pkLj.P06_PinpointPass = hrac.P06_PinpointPass;
                    hr.A7xo7pkLj.P07_EarlyCross = hrac.P07_EarlyCross;
                    hr.A7xo7pkLj.P08_BoxToBox = hrac.P08_BoxToBox;
                    hr.A7xo7pkLj.P09_IncisiveRun = hrac.P09_IncisiveRun;
                    hr.A7xo7pkLj.P10_LongRanger = hrac.P10_LongRanger;
                    hr.A7xo7pkLj.P11_Enforcer = hrac.P11_Enforcer;
                    hr.A7xo7pkLj.P12_GoalPoacher = hrac.P12_GoalPoacher;
                    hr.A7xo7pkLj.P13_DummyRun = hrac.P13_DummyRunner;
                    hr.A7xo7pkLj.P14_FreeRoaming = hrac.P14_FreeRoaming;
                    hr.A7xo7pkLj.P17_ExtraAttacker = hrac.P17_OffensiveSideback;
                    hr.A7xo7pkLj.P18_ChasingBack = hrac.P18_TrackBack;
                    hr.A7xo7pkLj.P15_Talisman = hrac.P15_Talisman;
                    hr.A7xo7pkLj.P16_FoxInTheBox = hrac.P16_FoxInTheBox;
                    hr.hde3F1t5B.DKStyle = hrac.DropKickStyle;
                    hr.hde3F1t5B.DribbleStyle = hrac.DribbleStyle;
                    hr.hde3F1t5B.FKStyle = hrac.FreeKickStyle;
                    hr.hde3F1t5B.Goal1 = hrac.GoalCelebration1;
                    hr.hde3F1t5B.Goal2 = hrac.GoalCelebration2;
                    hr.hde3F1t5B.PKStyle = hrac.PenaltyKickStyle;

                    hr.su.UntuckedShirt = hrac.IsUntuckedShirt;
                    hr.su.TightKit = hrac.IsTightKit;
                    hr.su.Boot = hrac.BootsIndex;
                    hr.su.Gloves = hrac.IsWearingGloves;

                    hr.sv.SkinColor = hrac.SkinColor;
                    // Face and hair slots, face mode and both link flags go in one call.
                    hr.sv.qt3qLKQyd(hrac.FaceMode, hrac.FaceSlot, hrac.HairSlot, hrac.IsFaceLinked, hrac.IsHairLinked);

                    // The exported bytes are whatever hr.dys5hXW8L() returns after all the
                    // assignments above, not the raw player buffer.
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
        private bool ImportPlayer(int indexOfPlayer)
        {
            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];
            // A player with Id 0 is refused before any dialog opens.
            if (hrac.Id == 0) { MessageBox.Show("Use another player ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
            try
            {
                ImportFileDialog.Filter = "Player export file (*." + Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru + ", *." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru + ")|*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru + ";*." + Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru + "|All files (*.*)|*.*";
                ImportFileDialog.Title = CurrentEdition.ToString() + " player import";
                if (ImportFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Byte[] soubor = new Byte[228];
                    FileInfo finfo = new FileInfo(ImportFileDialog.FileName);
                    // Import accepts only files of exactly 228 bytes. Any other size shows the
                    // error and then falls through to the return false after this block.
                    if (finfo.Length != 228)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("This is not " + CurrentEdition.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        soubor = File.ReadAllBytes(ImportFileDialog.FileName);

                        // Only bytes 4 to 227 of the file are copied, to the same offsets. The
                        // player's own first four bytes are kept, so the file's first four bytes
                        // have no effect. The player's buffer must hold at least 228 bytes, or
                        // BlockCopy throws and the catch below reports it.
                        Buffer.BlockCopy(soubor, 4, hrac.celyHracBajty, 4, 224);
                        hrac.pouzitByte = true;
                        // The record is rebuilt from the updated buffer with the current platform.
                        // Export always builds it with "PC".
                        PlayerHelpers.PlayerRecord hr = new PlayerHelpers.PlayerRecord(hrac.celyHracBajty, _MOD_PLATFORMA);
                        // The extension decides how the record is written back. A name ending in
                        // the Pes12 extension, in any letter case, uses SaveIndexOf, and every
                        // other name uses SaveAsPC.
                        PlayerPES.WriteType typ = (ImportFileDialog.FileName.ToLower().EndsWith(Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru.ToLower()) ? PlayerPES.WriteType.SaveIndexOf : PlayerPES.WriteType.SaveAsPC);
                        hrac.WriteSection(hr, typ, indexOfPlayer);
                        return true;
                    }
                }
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
        private void ExportLeftSquadPlayer(object sender, EventArgs e)
        {
            #region
            // Squad views keep the player list index in column 4.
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
            // Without a focused row there is no index to read, so the user is told and nothing is
            // exported.
            if (RightSquadView.FocusedItem == null)
            {
                textBox_InfoLabelVMenu.Text = "Select player first!";
                return;
            }
            int index = Convert.ToInt32(RightSquadView.FocusedItem.SubItems[4].Text);
            ExportPlayer(index);
            #endregion
        }
        private void ExportFilteredPlayer(object sender, EventArgs e)
        {
            #region
            Int32 index = Convert.ToInt32(PlayerListView.FocusedItem.SubItems[2].Text);
            ExportPlayer(index);
            #endregion
        }
        private void ImportIntoRightSquad(object sender, EventArgs e)
        {
            #region
            // "..." marks a free position with no player to import into.
            if (RightSquadView.FocusedItem.Text == "...") { MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            Int32 index = Convert.ToInt32(RightSquadView.FocusedItem.SubItems[4].Text);
            if (ImportPlayer(index))
            {
                MessageBox.Show("Player " + _ListOfPlayers[index].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Both team combos are re-run because the imported player may appear in either
                // squad view.
                ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                ComboBox_ZmenaTeamu(teamComboBox, e);
                RefreshPlayerList(FilterComboBox, e);
            }
            #endregion
        }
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
        private void ImportFilteredPlayer(object sender, EventArgs e)
        {
            #region
            Int32 index = Convert.ToInt32(PlayerListView.FocusedItem.SubItems[2].Text);
            if (ImportPlayer(index))
            {
                MessageBox.Show("Player " + _ListOfPlayers[index].PlayerName + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ComboBox_ZmenaTeamu(RightTeamComboBox, e);
                ComboBox_ZmenaTeamu(teamComboBox, e);
                // Under these four filters only the focused row is rewritten in place. Under any
                // other filter the whole list is rebuilt.
                if (FilterComboBox.Text == "ALL PLAYERS" || FilterComboBox.Text == "Free Agents" || FilterComboBox.Text == "Free Players (with national)" || FilterComboBox.Text == "ML Young")
                {
                    PlayerListView.FocusedItem.Text = _ListOfPlayers[index].PlayerName;
                    PlayerListView.FocusedItem.SubItems[1].Text = _ListOfPlayers[index].Id.ToString();
                    // The index is shown zero-padded to six digits, for example 42 becomes
                    // "000042". Column 2 is parsed back to an index elsewhere.
                    PlayerListView.FocusedItem.SubItems[2].Text = _ListOfPlayers[index].indexHraceOF.ToString("000000");
                    PlayerListView.FocusedItem.SubItems[3].Text = _ListOfPlayers[index].Nationality.ToString();
                }
                else RefreshPlayerList(FilterComboBox, e);
            }
            #endregion
        }
        private void ImportFolderIntoTeam(object sender, EventArgs e)
        {
            #region
            ListView lv;
            Int32 comboBoxIndex = -1;
            #region
            // The sender decides the side. The right menu item uses the right squad and team
            // combo, and any other sender uses the left ones.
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
            TeamPES selektovanyTeam = _ListOfTeams[comboBoxIndex];

            //tato kontrola se mapování se provádí jen u klubů
            if (selektovanyTeam.TeamType == editor.Data.TeamType.Club)
            {
                //projdu všechny hráče v importováném týmu
                foreach (Int64 idHrace in selektovanyTeam.seznamHracuArray2)
                {
                    if (idHrace != 0)//pokud ID hráče nemá hodnotu 0
                    {
                        if (!JeHracVNemeckemMenu(idHrace))
                        {
                            DialogResult res = MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (res != DialogResult.Yes) return;
                            else break;
                        }
                    }
                }
            }

            Int32 n = 0, hc = 0, ind = 0;
            List<String> paths;
            #endregion
            try
            {
                // The team count is taken before the folder dialog, so it reflects the team as it
                // was when the menu was used.
                hc = GetTeamPlayerCount(comboBoxIndex);
                if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    paths = new List<string>();
                    paths.AddRange(System.IO.Directory.GetFiles(ExportFolderDialog.SelectedPath, "*." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru));
                    paths.AddRange(System.IO.Directory.GetFiles(ExportFolderDialog.SelectedPath, "*.PES12_Player"));
                    n = paths.Count;
                    // The import runs only when the file count equals the team count. For example,
                    // 25 files against 23 players asks the user to add 2 players, and 23 files
                    // against 25 players asks the user to remove 2.
                    if (n != hc)
                    {
                        if (hc < n) MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + n.ToString() + " players\ndestination team:\t" + hc.ToString() + " players\n\nAdd " + Convert.ToString(n - hc) + " player(s) into the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else MessageBox.Show("Players count is not equal in source folder and destination team!\n\nsource folder:\t" + n.ToString() + " players\ndestination team:\t" + hc.ToString() + " players\n\nRemove " + Convert.ToString(hc - n) + " player(s) from the destination team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // Files are matched to rows by position. Placeholder rows marked "..." are
                        // skipped without using a file. The files come from the order GetFiles
                        // returns, with default-extension files before the PES12_Player files.
                        for (int i = 0; i < lv.Items.Count; i++)
                        {
                            if (lv.Items[i].Text == "...") continue;
                            Int32 indexOfPlayer = Convert.ToInt32(lv.Items[i].SubItems[4].Text);
                            PlayerPES hrac = _ListOfPlayers[indexOfPlayer];
                            Byte[] soubor = new Byte[228];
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

                                PlayerPES.WriteType typ = (paths[ind].ToLower().EndsWith(Data.Hodnoty._DefaultiniPriponaPes12PlayerSouboru.ToLower()) ? PlayerPES.WriteType.SaveIndexOf : PlayerPES.WriteType.SaveAsPC);

                                hrac.WriteSection(hr, typ, indexOfPlayer);

                            }
                            // ind advances for every row, so a wrong-sized file is reported once
                            // and the next row takes the next file.
                            ind++;
                        }
                        // After a folder import, the player list and both team combos are rebuilt
                        // so every view shows the new data.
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
        private void ExportAllPlayers(object sender, EventArgs e)
        {
            #region
            if (MessageBox.Show("Do you want to continue?" + "\n\nThis function will take a long time ...", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Cursor = Cursors.WaitCursor;
                nahravani formLoadData = new nahravani(this);
                formLoadData.Owner = this;
                formLoadData.Show();
                Application.DoEvents();
                formLoadData.labelLoadInfo.Text = "Exporting players ...";
                formLoadData.Refresh();
                formLoadData.progressBar.Visible = true;
                formLoadData.progressBar.Minimum = formLoadData.progressBar.Value = 0;
                // The maximum equals the player count, and the loop adds exactly one per player,
                // so the bar ends full.
                formLoadData.progressBar.Maximum = _ListOfPlayers.Count;
                string folderName;
                int i;
                try
                {
                    if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Enabled = false;
                        for (i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            // DoEvents keeps the progress form painting during the loop. Enabled =
                            // false stops the main window from taking clicks in the meantime.
                            Application.DoEvents();
                            folderName = RemoveSpecialChars(_ListOfPlayers[i].ShirtName);
                            // This writes each player's raw byte buffer as is, without the
                            // field-by-field rebuild that ExportPlayer does. The name is also not
                            // normalized first.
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
                    Cursor = Cursors.Default;
                    Enabled = true;
                    Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // This cleanup runs on every path, including a cancelled folder dialog and a
                // caught exception.
                formLoadData.Close();
                Cursor = Cursors.Default;
                Enabled = true;
            }
            #endregion
        }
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
                // The maximum counts every row, but the bar advances only for exported rows. With
                // placeholder or "<" rows in the list, it stops short of full.
                formLoadData.progressBar.Maximum = lv.Items.Count;
                try
                {
                    if (ExportFolderDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        Enabled = false;
                        foreach (ListViewItem lvi in lv.Items)
                        {
                            Application.DoEvents();
                            // Rows marked "..." and rows whose text contains "<" are not players
                            // and are skipped.
                            if (lvi.Text != "..." && !lvi.Text.Contains("<"))
                            {
                                // In the filtered list the player index is in column 2. The squad
                                // views keep it in column 4.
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
        private void RightSquadDragOver(object sender, DragEventArgs e)
        {
            #region
            // The drag is handled only within the same list. A drag from another control leaves
            // the effect unset.
            if (DragSourceControl == RightSquadView)
            {
                Point cp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
                ListViewItem dragToItem = ((ListView)sender).GetItemAt(cp.X, cp.Y);
                // Dropping on an occupied row other than the dragged one switches the two players.
                if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text != "...")
                {
                    e.Effect = DragDropEffects.Copy;
                    DropIndex = dragToItem.Index;
                    textBox_InfoLabelVMenu.Text = "Switch: " + DraggedItem.Text + " <-> " + dragToItem.Text;
                }
                else if (dragToItem != null && dragToItem != DraggedItem && dragToItem.Text == "...")
                {
                    // A free "..." row is a valid target only above the dragged row, with a lower
                    // index. At or below it the drop is refused.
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
                // The line is redrawn only when the hovered row changes, not on every DragOver
                // event, and it runs whether or not the drop is allowed.
                if (dragToItem != null && dragToItem != _TMP_DND_SpiderLastItem)
                {
                    DrawLineBetweenPlayers(_TMP_Spider_IndexHrace, Convert.ToInt32(dragToItem.SubItems[4].Text));
                    _TMP_DND_SpiderLastItem = dragToItem;
                }
            }
            #endregion
        }
        private void RefreshRightSquadView(object sender, EventArgs e)
        {
            #region
            // Highlights are cleared first, then both update passes run for the bench and the
            // squad.
            ClearListHighlights(RightSquadView); UpdateDataAfterChooise(RightBenchView, RightSquadView); UpdateDataAfterChooise2(RightBenchView, RightSquadView);
            #endregion
        }
        private void ResetRightSquadOnMouse(object sender, MouseEventArgs e)//změny po překlínutí myší
        {
            #region
            ClearListHighlights(RightSquadView); UpdateDataAfterChooise(RightBenchView, RightSquadView); UpdateDataAfterChooise2(RightBenchView, RightSquadView);
            #endregion
        }
        void ClearListHighlights(Object sender)
        {
            #region
            // Only rows with a colour are reset. The info label is cleared along with them.
            foreach (ListViewItem Item in ((ListView)sender).Items) if (Item.BackColor != Color.Empty) Item.BackColor = Color.Empty;
            textBox_InfoLabelVMenu.Text = "";
            #endregion
        }
        private void SwapListViewItems(int first, int second, ListView Lv)
        {
            #region
            ListView lv = Lv;
            // Nothing happens when both indices are equal, when either is past the end, or when
            // the rows have different column counts.
            if (first == second) return;
            if (first >= lv.Items.Count || second >= lv.Items.Count) return;
            // The last subitem is never copied or swapped. With 7 subitems, columns 0 to 5 are
            // read, column 5 is skipped below, and only columns 0 to 4 change places.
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
                // Column 5 stays with its row position and is not exchanged.
                if (i != 5)
                {
                    lv.Items[first].SubItems[i].Text = temp2[i];
                    lv.Items[second].SubItems[i].Text = temp1[i]; //vymena 
                }
            }
            #endregion
        }
        private void LeftSquadDragOver(object sender, DragEventArgs e)
        {
            #region
            if (DragSourceControl == LeftSquadView)
            {
                Point cp = ((ListView)sender).PointToClient(new Point(e.X, e.Y));
                ListViewItem dragToItem = ((ListView)sender).GetItemAt(cp.X, cp.Y);
                // Same rules as the right squad: an occupied row switches, and a free row is
                // allowed only above the dragged row.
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
                // The line is redrawn only when the hovered row changes.
                if (dragToItem != null && dragToItem != _TMP_DND_SpiderLastItem)
                {
                    DrawLineBetweenPlayers(_TMP_Spider_IndexHrace, Convert.ToInt32(dragToItem.SubItems[4].Text));
                    _TMP_DND_SpiderLastItem = dragToItem;
                }
            }
            #endregion
        }
        private void RefreshLeftSquadView(object sender, EventArgs e)
        {
            #region
            // Highlights are cleared first, then both update passes run for the left bench and
            // squad.
            ClearListHighlights(LeftSquadView); UpdateDataAfterChooise(LeftBenchView, LeftSquadView); UpdateDataAfterChooise2(LeftBenchView, LeftSquadView);
            #endregion

        }
        private void ResetLeftSquadOnMouse(object sender, MouseEventArgs e)
        {
            #region
            ClearListHighlights(LeftSquadView); UpdateDataAfterChooise(LeftBenchView, LeftSquadView); UpdateDataAfterChooise2(LeftBenchView, LeftSquadView);
            #endregion
        }
        #endregion
    }
}
