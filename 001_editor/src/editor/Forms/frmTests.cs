/*
 * Loads two semicolon-separated tables (nationalities and commentaries) into static lists when the
 * form is built, then lets the user pick a player file and opens it in an editace_hrace dialog. A
 * player test reads the file's bytes into a PlayerDataRecord, copies its fields into a PlayerPES,
 * and passes that to zapisHrace, which fills the dialog's controls; ulozHrace does the reverse
 * copy. The lookup helpers turn raw values from the file into the index values stored in the
 * lists, so the constructor must run before they give anything but their fallbacks (0, -1 or 251).
 * Both lists are static and the constructor only appends to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.IO;
using editor.Data;
using editor.Framework;
using System.Drawing;
using PesData;






namespace editor.Forms
{
    /// <summary>
    /// Test window with a player path, a team path and two test buttons; its static members are
    /// also usable without an open form.
    /// </summary>
    public class frmTests : Form
    {
        /// <summary>
        /// Filled by the constructor from the nationality file, one entry per line read;
        /// intNationality2IndexCB searches it front to back.
        /// </summary>
        public static List<NationalityPES> _ListOfNationalities = new List<NationalityPES>();
        /// <summary>
        /// Entry 0 is always the "&lt;No commentary&gt;" placeholder, followed by one entry per
        /// valid line of the commentary file, so positions match the index values from the first
        /// load.
        /// </summary>
        public static List<CommentaryPES> _ListOfCommentaries = new List<CommentaryPES>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnTestTeam;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button button_Settings_Autoload_CSV_erase;
        private System.Windows.Forms.Button button_Settings_Autoload_FM_erase;
        private System.Windows.Forms.Button button_Settings_Autoload_CSV;
        private System.Windows.Forms.TextBox textBox_Settings_Autoload_CSV;
        private System.Windows.Forms.Button button_Settings_Autoload_FM;
        private System.Windows.Forms.TextBox textBox_Settings_Autoload_FM;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;

        public frmTests()
        {
            InitializeComponent();
            // Default player path built from the startup folder; btnTest_Click reads whatever this
            // box holds, and since the box is read-only only the browse dialog can change it.
            textBox_Settings_Autoload_FM.Text = Application.StartupPath + @"\players\" + "MESSI.PES11_Player";



            // The commentary file is read only inside this branch, so a missing nationality file
            // also leaves the commentary list empty.
            if (File.Exists(KonfiguracniSoubory.Narodnost))
            {
                string line;
                NationalityPES narodnost;
                string[] pole;
                try
                {
                    // Encoding.Default reads the file with the platform's default encoding rather
                    // than a fixed one.
                    using (StreamReader sr = new StreamReader(KonfiguracniSoubory.Narodnost, Encoding.Default))
                    {
                        while (sr.EndOfStream == false)
                        {
                            line = sr.ReadLine();
                            // A fresh object per line, so entries added earlier are never
                            // overwritten by later lines.
                            narodnost = new NationalityPES();
                            // RemoveEmptyEntries drops empty fields, so "12;;Spain;5" gives three
                            // fields, not four, and the later fields shift left.
                            pole = line.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
                            // Three fields, e.g. "12;Spain;5": hodnota 12, narodnost and
                            // nazevStatu both "Spain", index 5, empty zkratkaPsdForum.
                            if (pole.Length == 3)
                            {
                                narodnost.hodnota = Convert.ToInt32(pole[0]);
                                narodnost.narodnost = narodnost.nazevStatu = pole[1];
                                narodnost.index =  Convert.ToInt32(pole[2]);
                                narodnost.zkratkaPsdForum = "";
                            }
                            else if (pole.Length == 4)
                            {
                                // Four fields, e.g. "12;Spain;5;Spanish": the fourth field becomes
                                // narodnost, separate from nazevStatu.
                                narodnost.hodnota = Convert.ToInt32(pole[0]);
                                narodnost.nazevStatu = pole[1];
                                narodnost.index = Convert.ToInt32(pole[2]);
                                narodnost.narodnost = pole[3];
                                narodnost.zkratkaPsdForum = "";
                            }
                            else if (pole.Length >= 5)
                            {
                                // Five or more fields: the fifth becomes zkratkaPsdForum and any
                                // further fields are ignored.
                                narodnost.hodnota = Convert.ToInt32(pole[0]);
                                narodnost.nazevStatu = pole[1];
                                narodnost.index = Convert.ToInt32(pole[2]);
                                narodnost.narodnost = pole[3];
                                narodnost.zkratkaPsdForum = pole[4];
                            }



                            // The add sits outside the branches, so a line with fewer than three
                            // fields still adds an entry, with none of its fields set here.
                            _ListOfNationalities.Add(narodnost);




                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // A non-numeric first or third field makes Convert.ToInt32 throw; reading
                    // stops there, entries already added stay in the list, and the commentary load
                    // below still runs.
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message);
                }
                

                CommentaryPES tmp;
                if (File.Exists(KonfiguracniSoubory.Komentar))
                {
                    #region line by line load

                    // The placeholder goes in first so that index 0 and hodnota 0 mean no
                    // commentary; vratIndexKomentare falls back to this entry.
                    tmp = new CommentaryPES();
                    tmp.index = 0;
                    tmp.hodnota = 0x0000;
                    tmp.jmeno = "<No commentary>";
                    _ListOfCommentaries.Add(tmp);


                    try
                    {
                        // Index counter for real entries; it starts at 1 because position 0 holds
                        // the placeholder.
                        int j = 1;
                        using (StreamReader sr = new StreamReader(KonfiguracniSoubory.Komentar, Encoding.Default))
                        {
                            while (sr.EndOfStream == false)
                            {
                                line = sr.ReadLine();
                                tmp = new CommentaryPES();
                                pole = line.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);


                                // Lines with fewer than two fields are skipped without using up an
                                // index. For example, lines "17;A", "x" and "42;B" give indices 1
                                // and 2.
                                if (pole.Length >= 2)
                                {
                                    tmp.index = j;
                                    // Convert.ToUInt16 throws on negative values, on values above
                                    // 65535 and on non-numeric text; the catch below then ends the
                                    // load, keeping the entries added so far.
                                    tmp.hodnota = Convert.ToUInt16(pole[0]);
                                    tmp.jmeno =  pole[1].Trim();
                                    j++;
                                    _ListOfCommentaries.Add(tmp);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                        MessageBox.Show(ex.Message);
                    }
                    #endregion
                }
                else
                {
                    // A placeholder is still added when the file is missing, so index 0 stays
                    // valid for the lookups.
                    tmp = new CommentaryPES();
                    tmp.index = 0;
                    tmp.hodnota = 0x0000;
                    tmp.jmeno = "<No commentary>";
                    _ListOfCommentaries.Add(tmp);

                    MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Komentar) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("File " + Path.GetFileName(KonfiguracniSoubory.Narodnost) + " is missing!", "File missing ...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Application.Exit is reached only when the nationality file is missing; both
                // lists stay empty in that case.
                Application.Exit();
            }
        }

        /// <summary>
        /// Browse handler shared by both "..." buttons; the sender decides which dialog settings
        /// and which text box are used.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // AutoUpgradeEnabled = false keeps the older style of file dialog instead of the newer
            // Vista-style one.
            ofd.AutoUpgradeEnabled = false;

            // Only the player browse starts from the current path; the team browse opens with no
            // preset file name.
            if (sender == this.button_Settings_Autoload_FM)
            {
                ofd.FileName = textBox_Settings_Autoload_FM.Text;
                ofd.Title = "Select PES11 Player File ...";
                ofd.Filter = "PES 2011 player files|*.PES11_Player|All files|*.*";
            }
            else if (sender == this.button_Settings_Autoload_CSV)
            {
                ofd.Title = "Select PES11 Team File ...";
                ofd.Filter = "PES 2011 Team files|*.TEAM11_Player|All files|*.*";
            }


            // On Cancel nothing changes, so the text box keeps its previous path.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (sender == this.button_Settings_Autoload_FM)
                {
                    this.textBox_Settings_Autoload_FM.Text = ofd.FileName;
                    textBox_Settings_Autoload_FM.Enabled = true;

                }
                else if (sender == this.button_Settings_Autoload_CSV)
                {
                    this.textBox_Settings_Autoload_CSV.Text = ofd.FileName;
                    textBox_Settings_Autoload_CSV.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds a PlayerPES from the chosen player file and shows it in the editing dialog; every
        /// failure, including a missing file, ends in a message box instead of an unhandled
        /// exception.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)     // PLAYER test
        {
            try
            {
                byte[] fileBytes;

                // The path comes straight from the text box; File.ReadAllBytes throws if it is
                // empty or points to no file, which the general catch reports.
                fileBytes = File.ReadAllBytes(textBox_Settings_Autoload_FM.Text);


                // PlayerDataRecord parses the raw bytes into groups (stats, skills, appearance,
                // contract, traits, kit, ratings, body, face) that the lines below read from.
                PlayerDataRecord player = new PlayerDataRecord(fileBytes, "PC");


                PlayerPES val_pl = new PlayerPES();
                #region

                // The file holds a raw commentary value; the dialog needs its list index, so an
                // unknown value becomes 0, the placeholder.
                val_pl.CommentaryIndex = vratIndexKomentare(player.stats.Commentary);
                val_pl.Id = player.stats.Index;
                val_pl.SetPlayerNameByActualConfiguration(player.stats.PlayerName);
                val_pl.ShirtName = player.stats.ShirtName;
                val_pl.Spacing = player.stats.Spacing;

                val_pl.Age = player.skills.Age;
                val_pl.GrowthType = player.skills.GrowthType;
                val_pl.Injury = player.skills.Injury;

                // Nationality is likewise turned into a list index; an unknown value becomes 251.
                val_pl.Nationality = intNationality2IndexCB(player.skills.Nationality);

                val_pl.StrongerFoot = player.skills.StrongerFoot;
                val_pl.AktivovanyEditPlayer = player.stats.AktivovanyEdit;
                val_pl.MarketPrice = player.skills.MarketPrice;


                // Several target names differ from their source: PlaceKicking comes from FKAcc,
                // Tenacity from Mentality, KickingPower from ShotPwr, and Height and Weight come
                // from the contract group.
                val_pl.AttackAwareness = player.appearance.AttackAwareness;
                val_pl.DefenceAwareness = player.appearance.DefenceAwareness;
                val_pl.ExplosivePower = player.appearance.ExplosivePower;
                val_pl.Attack = player.appearance.Attack;
                val_pl.BodyBalance = player.appearance.BodyBalance;
                val_pl.Defence = player.appearance.Defence;
                val_pl.DribbleAccuracy = player.appearance.DribbleAcc;
                val_pl.DribbleSpeed = player.appearance.DribbleSpd;
                val_pl.PlaceKicking = player.appearance.FKAcc;
                val_pl.GoalKeepingSkill = player.appearance.GKSkill;
                val_pl.HeaderAccuracy = player.appearance.Heading;
                val_pl.Jump = player.appearance.Jump;
                val_pl.LongPassAccuracy = player.appearance.LongPassAcc;
                val_pl.LongPassSpeed = player.appearance.LongPassSpd;
                val_pl.Tenacity = player.appearance.Mentality;
                val_pl.Responsiveness = player.appearance.Responsiveness;
                val_pl.ShortPassAccuracy = player.appearance.ShortPassAcc;
                val_pl.ShortPassSpeed = player.appearance.ShortPassSpd;
                val_pl.ShotAccuracy = player.appearance.ShotAcc;

                val_pl.KickingPower = player.appearance.ShotPwr;
                val_pl.Stamina = player.appearance.Stamina;
                val_pl.Swerve = player.appearance.Swerve;
                val_pl.Teamwork = player.appearance.Teamwork;
                val_pl.BallControl = player.appearance.BallControl;
                val_pl.TopSpeed = player.appearance.TopSpeed;
                val_pl.Height = player.contract.Height;
                val_pl.Weight = player.contract.Weight;
                val_pl.WeakFootAccuracy = player.appearance.WeakFootAcc;
                val_pl.WeakFootFrequency = player.appearance.WeakFootFreq;
                val_pl.Condition = player.appearance.Condition;


                val_pl.GK = player.traits.GK;
                // SWP is filled from CWP and AM from AMF; the remaining positions keep the same
                // name.
                val_pl.SWP = player.traits.CWP;
                val_pl.CB = player.traits.CB;
                val_pl.LB = player.traits.LB;
                val_pl.RB = player.traits.RB;
                val_pl.DMF = player.traits.DMF;
                val_pl.CMF = player.traits.CMF;
                val_pl.LMF = player.traits.LMF;
                val_pl.RMF = player.traits.RMF;
                val_pl.AM = player.traits.AMF;
                val_pl.LWF = player.traits.LWF;
                val_pl.RWF = player.traits.RWF;
                val_pl.SS = player.traits.SS;
                val_pl.CF = player.traits.CF;
                val_pl.RegisteredPosition = player.traits.Registered;
                val_pl.favoriteside = player.traits.FavSide;


                val_pl.DropKickStyle = player.kit.DKStyle;
                val_pl.DribbleStyle = player.kit.DribbleStyle;
                val_pl.FreeKickStyle = player.kit.FKStyle;
                val_pl.GoalCelebration1 = player.kit.Goal1;
                val_pl.GoalCelebration2 = player.kit.Goal2;
                val_pl.PenaltyKickStyle = player.kit.PKStyle;


                val_pl.BootsIndex = player.ratings.Boot;
                val_pl.IsUntuckedShirt = player.ratings.UntuckedShirt;
                val_pl.IsTightKit = player.ratings.TightKit;

                val_pl.hiddenSpecialCurlingShot = player.body.SpecialCurlingShot;

                val_pl.editovanyHrac = false;
                val_pl.indexHraceOF = 0;
                // Id is copied into a long so the loop below can split it without changing
                // val_pl.Id.
                long valSetHodnotaId = val_pl.Id;

                #region IntagerToByteArray
                // A negative Id throws here; the general catch reports its message as "Error:
                // Cannot convert negative number to array of bytes."
                if (valSetHodnotaId < 0)
                    throw new System.FormatException("Cannot convert negative number to array of bytes.");

                // Writes the Id as four bytes, lowest byte first: Id 1000 gives 1000 % 256 = 232,
                // then 3, 0, 0. Bits above 32 are dropped, and hodnotaByte must already hold at
                // least four bytes.
                for (int j = 0; j < 4; ++j)
                {
                    val_pl.hodnotaByte[j] = (byte)(valSetHodnotaId % 256);
                    valSetHodnotaId /= 256;
                }
                #endregion



                val_pl.SkinColor = player.face.SkinColor;
                // SkinTexture is fixed at 1 and not read from the file.
                val_pl.SkinTexture = 1;
                val_pl.FaceMode = player.face.FaceMode;
                val_pl.FaceSlot = player.face.FaceSlot;
                val_pl.HairSlot = player.face.HairSlot;
                val_pl.IsFaceLinked = player.face.HasLinkedFace;
                val_pl.IsHairLinked = player.face.HasLinkedHair;

                val_pl.hiddenDribling = player.body.Dribbling;
                val_pl.hiddenTacticDrible = player.body.TacticalDribbling;
                val_pl.hiddenPositioning = player.body.Positionning;
                val_pl.hiddenPlaymaking = player.body.Playmaking;
                val_pl.hiddenScoring = player.body.Scoring;
                val_pl.hiddenPostPlayer = player.body.PostPlayer;
                val_pl.hiddenLines = player.body.DFPositionning;
                val_pl.hiddenMidleShoot = player.body.MiddleShooting;
                val_pl.hiddenSide = player.body.Side;
                val_pl.hiddenCentre = player.body.Centre;

                val_pl.S01_OneTouchPlay = player.body.S01_1_touchPlay;
                val_pl.S02_OutsideCurve = player.body.S02_OutsideCurve;
                val_pl.S03_LongThrow = player.body.S03_LongThrow;
                val_pl.S05_SpeedMerchant = player.body.S05_SpeedMerchant;
                val_pl.S07_ShoulderFeintSkills = player.body.S07_ShoulderFeintSkills;
                val_pl.S09_RouletteSkills = player.body.S09_RouletteSkills;
                val_pl.S10_FlipFlapSkills = player.body.S10_FlipFlapSkills;
                val_pl.S08_TurningSkills = player.body.S08_TurningSkills;
                val_pl.S12_ScissorsSkills = player.body.S12_ScissorsSkills;
                val_pl.S11_FlickingSkills = player.body.S11_FlickingSkills;
                val_pl.S13_StepOnSkills = player.body.S13_StepOnSkills;
                val_pl.S14_SideSteppingSkills = player.body.S14_SteppingSkills;
                val_pl.S04_Super_Sub = player.body.S04_SuperSub;

                val_pl.P04_DartingRun = player.body.P04_DartingRun;
                val_pl.P01_ClassicNO10 = player.body.P01_ClassicNO10;
                val_pl.P02_AnchorMan = player.body.P02_AnchorMan;
                val_pl.P03_Trickster = player.body.P03_Trickster;
                val_pl.P05_MazingRun = player.body.P05_MazingRun;
                val_pl.P06_PinpointPass = player.body.P06_PinpointPass;
                val_pl.P07_EarlyCross = player.body.P07_EarlyCross;
                val_pl.P08_BoxToBox = player.body.P08_BoxToBox;
                val_pl.P09_IncisiveRun = player.body.P09_IncisiveRun;
                val_pl.P10_LongRanger = player.body.P10_LongRanger;
                val_pl.P11_Enforcer = player.body.P11_Enforcer;
                val_pl.P12_GoalPoacher = player.body.P12_GoalPoacher;
                val_pl.P13_DummyRunner = player.body.P13_DummyRun;
                val_pl.P14_FreeRoaming = player.body.P14_FreeRoaming;

                // P17_OffensiveSideback takes P17_ExtraAttacker and P18_TrackBack takes
                // P18_ChasingBack; the other cards map by matching number.
                val_pl.P17_OffensiveSideback = player.body.P17_ExtraAttacker;
                val_pl.P18_TrackBack = player.body.P18_ChasingBack;
                val_pl.P15_Talisman = player.body.P15_Talisman;
                val_pl.P16_FoxInTheBox = player.body.P16_FoxInTheBox;

                #endregion





                #region kompletni zapis celeho hrace
                // The dialog gets the Id as text and indexHraceOF, which is set to 0 above.
                editace_hrace ustredniOkno = new editace_hrace(val_pl.Id.ToString(), val_pl.indexHraceOF);
                ustredniOkno.Owner = this;
                // The controls have to be filled before ShowDialog, because ShowDialog blocks
                // until the dialog closes.
                zapisHrace(val_pl, ustredniOkno);  
                ustredniOkno.ShowDialog();
                // The dialog is disposed here because a form shown with ShowDialog is not disposed
                // when it closes.
                ustredniOkno.Dispose();
                #endregion                                         
            }
            catch (PesLibraryException pex)
            {
                MessageBox.Show("Error: " + pex.PesLibraryMessage);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies every editable PlayerPES field into the dialog's controls and sets its title;
        /// ulozHrace reads the same controls back in the same groups.
        /// </summary>
        public static void zapisHrace(PlayerPES val_pl, editace_hrace edit)    // EDIT PLAYER
        {
            #region GENERAL
            // General data and positions are handed to user controls that read val_pl themselves.
            edit.generalSettingsOfPlayer1.SetData(val_pl);
            edit.playerPositions1.SetPositions(val_pl);

            edit.comboBoxFavSide.Text = val_pl.favoriteside;
            #endregion


            #region PlayerAbilities
            edit.playerAbilities1.ExplosivePower = val_pl.ExplosivePower;
            // The two awareness values are set on the dialog itself, not on playerAbilities1;
            // ulozHrace reads them from the same place.
            edit.AttackaAwareness = val_pl.AttackAwareness;
            edit.DefenceAwareness = val_pl.DefenceAwareness;
            edit.playerAbilities1.Attack = val_pl.Attack;
            edit.playerAbilities1.BodyBalance = val_pl.BodyBalance;
            edit.playerAbilities1.Defence = val_pl.Defence;
            edit.playerAbilities1.DribbleAccuracy = val_pl.DribbleAccuracy;
            edit.playerAbilities1.DribbleSpeed = val_pl.DribbleSpeed;
            edit.playerAbilities1.PlaceKicking = val_pl.PlaceKicking;
            edit.playerAbilities1.GoalKeepingSkills = val_pl.GoalKeepingSkill;
            edit.playerAbilities1.HeaderAccuracy = val_pl.HeaderAccuracy;
            edit.playerAbilities1.Jump = val_pl.Jump;
            edit.playerAbilities1.LongPassAccuracy = val_pl.LongPassAccuracy;
            edit.playerAbilities1.LongPassSpeed = val_pl.LongPassSpeed;
            edit.playerAbilities1.Tenacity = val_pl.Tenacity;
            edit.playerAbilities1.Responsiveness = val_pl.Responsiveness;
            edit.playerAbilities1.ShortPassAccuracy = val_pl.ShortPassAccuracy;
            edit.playerAbilities1.ShortPassSpeed = val_pl.ShortPassSpeed;
            edit.playerAbilities1.ShotAccuracy = val_pl.ShotAccuracy;
            edit.playerAbilities1.KickingPower = val_pl.KickingPower;
            edit.playerAbilities1.TopSpeed = val_pl.TopSpeed;
            edit.playerAbilities1.Stamina = val_pl.Stamina;
            edit.playerAbilities1.Swerve = val_pl.Swerve;
            edit.playerAbilities1.Teamwork = val_pl.Teamwork;
            edit.playerAbilities1.BallControl = val_pl.BallControl;
            #endregion


            #region PlayerCards
            // The card controls show the player's card flags.
            edit.playingStyleCards1.SetCards(val_pl);
            edit.specialSkillsCards1.SetCards(val_pl);

            #endregion

            #region SpecialAbility
            edit.checkBoxSpecialAbilityCentre.Checked = val_pl.hiddenCentre;
            edit.checkBoxSpecialAbilityDribling.Checked = val_pl.hiddenDribling;
            edit.checkBoxSpecialAbilityLines.Checked = val_pl.hiddenLines;
            edit.checkBoxSpecialAbilityMidleShooting.Checked = val_pl.hiddenMidleShoot;
            edit.checkBoxSpecialAbilityPlaymaking.Checked = val_pl.hiddenPlaymaking;
            edit.checkBoxSpecialAbilityPositioning.Checked = val_pl.hiddenPositioning;
            edit.checkBoxSpecialAbilityPostPlayer.Checked = val_pl.hiddenPostPlayer;
            edit.checkBoxSpecialAbilityScoring.Checked = val_pl.hiddenScoring;
            edit.checkBoxSpecialAbilitySide.Checked = val_pl.hiddenSide;
            edit.checkBoxSpecialAbilityTacticDribling.Checked = val_pl.hiddenTacticDrible;
            #endregion

            #region Motion
            // Motion styles are integers shown as the combo boxes' text; ulozHrace parses that
            // text back with Convert.ToInt32.
            edit.comboBoxMotionDKStyle.Text = val_pl.DropKickStyle.ToString();
            edit.comboBoxMotionDribbleStyle.Text = val_pl.DribbleStyle.ToString();
            edit.comboBoxMotionFKStyle.Text = val_pl.FreeKickStyle.ToString();
            edit.comboBoxMotionGoalCeleb1.Text = val_pl.GoalCelebration1.ToString();
            edit.comboBoxMotionGoalCeleb2.Text = val_pl.GoalCelebration2.ToString();
            edit.comboBoxMotionPKStyle.Text = val_pl.PenaltyKickStyle.ToString();
            edit.checkBoxSpecialCurlingShot.Checked = val_pl.hiddenSpecialCurlingShot;
            #endregion


            #region Equipement
            // Pads the boots list with placeholder items until BootsIndex is a valid position, so
            // SelectedIndex does not throw. With 10 items and BootsIndex 12 it adds "#11", "#12"
            // and "#13", and index 12 selects "Extra boots #13 ??".
            while (val_pl.BootsIndex > edit.comboBoxMotionKopacky.Items.Count - 1)
                edit.comboBoxMotionKopacky.Items.Add(String.Format("Extra boots #{0} ??", edit.comboBoxMotionKopacky.Items.Count + 1));
            edit.comboBoxMotionKopacky.SelectedIndex = val_pl.BootsIndex;

            edit.checkBoxUntuckedShirt.Checked = val_pl.IsUntuckedShirt;
            edit.checkBoxTightKit.Checked = val_pl.IsTightKit;
            #endregion


            #region Face/Hair
            edit.comboBoxFaceSkinColor.Text = val_pl.SkinColor.ToString();
            edit.comboBoxFaceSkinTexture.Text = val_pl.SkinTexture.ToString();
            edit.comboBoxFaceMode.Text = val_pl.FaceMode;

            // "Special" and "Scan" enable both slot boxes, "Build" enables only the hair slot, and
            // any other mode disables both.
            if (val_pl.FaceMode == "Special" || val_pl.FaceMode == "Scan")
                edit.comboBoxFaceHairSlot.Enabled = edit.comboBoxFaceFaceSlot.Enabled = true;
            else
                if (val_pl.FaceMode == "Build")
                {
                    edit.comboBoxFaceFaceSlot.Enabled = false;
                    edit.comboBoxFaceHairSlot.Enabled = true;
                }
                else
                    edit.comboBoxFaceHairSlot.Enabled = edit.comboBoxFaceFaceSlot.Enabled = false;
            // The slot text is set even when a box is disabled, and the same string is stored in
            // the dialog's FaceSlot and HairSlot properties.
            edit.FaceSlot = edit.comboBoxFaceFaceSlot.Text = val_pl.FaceSlot.ToString();
            edit.HairSlot = edit.comboBoxFaceHairSlot.Text = val_pl.HairSlot.ToString();

            edit.checkBoxLinkedFace.Checked = val_pl.IsFaceLinked;
            edit.checkBoxLinkedHair.Checked = val_pl.IsHairLinked;



            #endregion

            // The title shows the player's Id and name, e.g. "Edit Player - 1000 - <name>".
            string titulekEdit = "Edit Player - " + val_pl.Id + " - " + val_pl.PlayerName;
            edit.Text = titulekEdit;
        }

        /// <summary>
        /// The reverse of zapisHrace: copies the controls of the editing dialog back into the
        /// PlayerPES after the dialog returned OK.
        /// </summary>
        public static void ulozHrace(PlayerPES val_pl, editace_hrace edit)
        {
            // Each group is read back in the same order zapisHrace wrote it, through the same
            // controls.
            edit.generalSettingsOfPlayer1.GetData(ref val_pl);
            edit.playerPositions1.GetPositions(ref val_pl);
            val_pl.favoriteside = edit.comboBoxFavSide.Text;

            val_pl.ExplosivePower = edit.playerAbilities1.ExplosivePower;
            val_pl.AttackAwareness = edit.AttackaAwareness;
            val_pl.DefenceAwareness = edit.DefenceAwareness;
            val_pl.Attack = edit.playerAbilities1.Attack;
            val_pl.BodyBalance = edit.playerAbilities1.BodyBalance;
            val_pl.Defence = edit.playerAbilities1.Defence;
            val_pl.DribbleAccuracy = edit.playerAbilities1.DribbleAccuracy;
            val_pl.DribbleSpeed = edit.playerAbilities1.DribbleSpeed;
            val_pl.PlaceKicking = edit.playerAbilities1.PlaceKicking;
            val_pl.GoalKeepingSkill = edit.playerAbilities1.GoalKeepingSkills;
            val_pl.HeaderAccuracy = edit.playerAbilities1.HeaderAccuracy;
            val_pl.Jump = edit.playerAbilities1.Jump;
            val_pl.LongPassAccuracy = edit.playerAbilities1.LongPassAccuracy;
            val_pl.LongPassSpeed = edit.playerAbilities1.LongPassSpeed;
            val_pl.Tenacity = edit.playerAbilities1.Tenacity;
            val_pl.Responsiveness = edit.playerAbilities1.Responsiveness;
            val_pl.ShortPassAccuracy = edit.playerAbilities1.ShortPassAccuracy;
            val_pl.ShortPassSpeed = edit.playerAbilities1.ShortPassSpeed;
            val_pl.ShotAccuracy = edit.playerAbilities1.ShotAccuracy;
            val_pl.KickingPower = edit.playerAbilities1.KickingPower;
            val_pl.TopSpeed = edit.playerAbilities1.TopSpeed;
            val_pl.Stamina = edit.playerAbilities1.Stamina;
            val_pl.Swerve = edit.playerAbilities1.Swerve;
            val_pl.Teamwork = edit.playerAbilities1.Teamwork;
            val_pl.BallControl = edit.playerAbilities1.BallControl;

            edit.playingStyleCards1.GetCards(ref val_pl);
            edit.specialSkillsCards1.GetCards(ref val_pl);

            val_pl.hiddenCentre = edit.checkBoxSpecialAbilityCentre.Checked;
            val_pl.hiddenDribling = edit.checkBoxSpecialAbilityDribling.Checked;
            val_pl.hiddenLines = edit.checkBoxSpecialAbilityLines.Checked;
            val_pl.hiddenMidleShoot = edit.checkBoxSpecialAbilityMidleShooting.Checked;
            val_pl.hiddenPlaymaking = edit.checkBoxSpecialAbilityPlaymaking.Checked;
            val_pl.hiddenPositioning = edit.checkBoxSpecialAbilityPositioning.Checked;
            val_pl.hiddenPostPlayer = edit.checkBoxSpecialAbilityPostPlayer.Checked;
            val_pl.hiddenScoring = edit.checkBoxSpecialAbilityScoring.Checked;
            val_pl.hiddenSide = edit.checkBoxSpecialAbilitySide.Checked;
            val_pl.hiddenTacticDrible = edit.checkBoxSpecialAbilityTacticDribling.Checked;

            // Convert.ToInt32 throws FormatException on empty or non-numeric combo text; nothing
            // here catches it, so the exception goes to the caller.
            val_pl.DropKickStyle = Convert.ToInt32(edit.comboBoxMotionDKStyle.Text);
            val_pl.DribbleStyle = Convert.ToInt32(edit.comboBoxMotionDribbleStyle.Text);
            val_pl.FreeKickStyle = Convert.ToInt32(edit.comboBoxMotionFKStyle.Text);
            val_pl.GoalCelebration1 = Convert.ToInt32(edit.comboBoxMotionGoalCeleb1.Text);
            val_pl.GoalCelebration2 = Convert.ToInt32(edit.comboBoxMotionGoalCeleb2.Text);
            val_pl.PenaltyKickStyle = Convert.ToInt32(edit.comboBoxMotionPKStyle.Text);
            val_pl.hiddenSpecialCurlingShot = edit.checkBoxSpecialCurlingShot.Checked;

            // SelectedIndex is -1 when nothing is selected; an index of a padded placeholder from
            // zapisHrace comes back as the same number.
            val_pl.BootsIndex = edit.comboBoxMotionKopacky.SelectedIndex;
            val_pl.IsUntuckedShirt = edit.checkBoxUntuckedShirt.Checked;
            val_pl.IsTightKit = edit.checkBoxTightKit.Checked;

            // The slot boxes are parsed even when disabled, because zapisHrace always fills their
            // text.
            val_pl.SkinColor = Convert.ToInt32(edit.comboBoxFaceSkinColor.Text);
            val_pl.SkinTexture = Convert.ToInt32(edit.comboBoxFaceSkinTexture.Text);
            val_pl.FaceMode = edit.comboBoxFaceMode.Text;
            val_pl.FaceSlot = Convert.ToInt32(edit.comboBoxFaceFaceSlot.Text);
            val_pl.HairSlot = Convert.ToInt32(edit.comboBoxFaceHairSlot.Text);
            val_pl.IsFaceLinked = edit.checkBoxLinkedFace.Checked;
            val_pl.IsHairLinked = edit.checkBoxLinkedHair.Checked;
        }      

        #region Nacitani z textaku
        /// <summary>
        /// Searches the commentary list front to back for a raw value and returns the first match's
        /// index; no match gives 0, the placeholder. With "17;A" and "42;B" loaded, 42 gives 2.
        /// </summary>
        public static int vratIndexKomentare(int komentarHodnota)
        {
            for (int i = 0; i < _ListOfCommentaries.Count; i++)
            {
                if (_ListOfCommentaries[i].hodnota == komentarHodnota)
                    return _ListOfCommentaries[i].index;
            }
            return 0;
        }
        /// <summary>
        /// Reverse lookup that uses the index as the list position, which holds because entries are
        /// appended with consecutive index values. An index at or past Count gives -1; a negative
        /// index passes the check and makes the list indexer throw.
        /// </summary>
        public static int vratHodnotuKomentareDleIndexu(int indexKomentare)
        {
            if (indexKomentare < _ListOfCommentaries.Count)
                return _ListOfCommentaries[indexKomentare].hodnota;

            return -1;
        }
        /// <summary>
        /// Returns the index of the first nationality whose hodnota matches, or the fixed index 251
        /// when none matches or the list is empty.
        /// </summary>
        public static int intNationality2IndexCB(int nationalityInt)
        {
            for (int j = 0; j < _ListOfNationalities.Count; j++)
            {
                if (_ListOfNationalities[j].hodnota == nationalityInt)
                    return _ListOfNationalities[j].index;
            }
            return 251;
        }
        #endregion

        /// <summary>
        /// Standard dispose pattern: owned components are released only when disposing is true, and
        /// InitializeComponent here never creates the container, so it stays null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a group box docked to the top holds the player and team path rows,
        /// with the two test buttons anchored to the bottom. Click handlers are attached to btnTest
        /// and to both browse buttons, which share button11_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnTestTeam = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.button_Settings_Autoload_CSV_erase = new System.Windows.Forms.Button();
            this.button_Settings_Autoload_FM_erase = new System.Windows.Forms.Button();
            this.button_Settings_Autoload_CSV = new System.Windows.Forms.Button();
            this.textBox_Settings_Autoload_CSV = new System.Windows.Forms.TextBox();
            this.button_Settings_Autoload_FM = new System.Windows.Forms.Button();
            this.textBox_Settings_Autoload_FM = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox16.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTestTeam
            // 
            this.btnTestTeam.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTestTeam.Location = new System.Drawing.Point(243, 129);
            this.btnTestTeam.Name = "btnTestTeam";
            this.btnTestTeam.Size = new System.Drawing.Size(141, 57);
            this.btnTestTeam.TabIndex = 3;
            this.btnTestTeam.Text = "  Test &team ...";
            this.btnTestTeam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTestTeam.UseVisualStyleBackColor = true;
            // 
            // btnTest
            // 
            this.btnTest.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTest.Location = new System.Drawing.Point(96, 129);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(141, 57);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "  Test &player ...";
            this.btnTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.button_Settings_Autoload_CSV_erase);
            this.groupBox16.Controls.Add(this.button_Settings_Autoload_FM_erase);
            this.groupBox16.Controls.Add(this.button_Settings_Autoload_CSV);
            this.groupBox16.Controls.Add(this.textBox_Settings_Autoload_CSV);
            this.groupBox16.Controls.Add(this.button_Settings_Autoload_FM);
            this.groupBox16.Controls.Add(this.textBox_Settings_Autoload_FM);
            this.groupBox16.Controls.Add(this.label38);
            this.groupBox16.Controls.Add(this.label36);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox16.Location = new System.Drawing.Point(0, 0);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(481, 123);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Soubory";
            // 
            // button_Settings_Autoload_CSV_erase
            // 
            this.button_Settings_Autoload_CSV_erase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Settings_Autoload_CSV_erase.ImageIndex = 1;
            this.button_Settings_Autoload_CSV_erase.Location = new System.Drawing.Point(435, 82);
            this.button_Settings_Autoload_CSV_erase.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.button_Settings_Autoload_CSV_erase.Name = "button_Settings_Autoload_CSV_erase";
            this.button_Settings_Autoload_CSV_erase.Size = new System.Drawing.Size(25, 20);
            this.button_Settings_Autoload_CSV_erase.TabIndex = 12;
            this.button_Settings_Autoload_CSV_erase.Text = "x";
            this.button_Settings_Autoload_CSV_erase.UseVisualStyleBackColor = true;
            // 
            // button_Settings_Autoload_FM_erase
            // 
            this.button_Settings_Autoload_FM_erase.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Settings_Autoload_FM_erase.ImageIndex = 1;
            this.button_Settings_Autoload_FM_erase.Location = new System.Drawing.Point(435, 38);
            this.button_Settings_Autoload_FM_erase.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.button_Settings_Autoload_FM_erase.Name = "button_Settings_Autoload_FM_erase";
            this.button_Settings_Autoload_FM_erase.Size = new System.Drawing.Size(25, 20);
            this.button_Settings_Autoload_FM_erase.TabIndex = 11;
            this.button_Settings_Autoload_FM_erase.Text = "x";
            this.button_Settings_Autoload_FM_erase.UseVisualStyleBackColor = true;
            // 
            // button_Settings_Autoload_CSV
            // 
            this.button_Settings_Autoload_CSV.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Settings_Autoload_CSV.Location = new System.Drawing.Point(410, 82);
            this.button_Settings_Autoload_CSV.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.button_Settings_Autoload_CSV.Name = "button_Settings_Autoload_CSV";
            this.button_Settings_Autoload_CSV.Size = new System.Drawing.Size(25, 20);
            this.button_Settings_Autoload_CSV.TabIndex = 8;
            this.button_Settings_Autoload_CSV.Text = "...";
            this.button_Settings_Autoload_CSV.UseVisualStyleBackColor = true;
            this.button_Settings_Autoload_CSV.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox_Settings_Autoload_CSV
            // 
            this.textBox_Settings_Autoload_CSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Settings_Autoload_CSV.Location = new System.Drawing.Point(26, 82);
            this.textBox_Settings_Autoload_CSV.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.textBox_Settings_Autoload_CSV.Name = "textBox_Settings_Autoload_CSV";
            this.textBox_Settings_Autoload_CSV.ReadOnly = true;
            this.textBox_Settings_Autoload_CSV.Size = new System.Drawing.Size(384, 20);
            this.textBox_Settings_Autoload_CSV.TabIndex = 7;
            // 
            // button_Settings_Autoload_FM
            // 
            this.button_Settings_Autoload_FM.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Settings_Autoload_FM.Location = new System.Drawing.Point(410, 38);
            this.button_Settings_Autoload_FM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.button_Settings_Autoload_FM.Name = "button_Settings_Autoload_FM";
            this.button_Settings_Autoload_FM.Size = new System.Drawing.Size(25, 20);
            this.button_Settings_Autoload_FM.TabIndex = 4;
            this.button_Settings_Autoload_FM.Text = "...";
            this.button_Settings_Autoload_FM.UseVisualStyleBackColor = true;
            this.button_Settings_Autoload_FM.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBox_Settings_Autoload_FM
            // 
            this.textBox_Settings_Autoload_FM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Settings_Autoload_FM.Location = new System.Drawing.Point(26, 38);
            this.textBox_Settings_Autoload_FM.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.textBox_Settings_Autoload_FM.Name = "textBox_Settings_Autoload_FM";
            this.textBox_Settings_Autoload_FM.ReadOnly = true;
            this.textBox_Settings_Autoload_FM.Size = new System.Drawing.Size(384, 20);
            this.textBox_Settings_Autoload_FM.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(23, 66);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 13);
            this.label38.TabIndex = 9;
            this.label38.Text = "Team";
            // 
            // label36
            // 
            this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(23, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(42, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "Player";
            // 
            // frmTests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 193);
            this.Controls.Add(this.groupBox16);
            this.Controls.Add(this.btnTestTeam);
            this.Controls.Add(this.btnTest);
            this.Name = "frmTests";
            this.Text = "frmTests";
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
