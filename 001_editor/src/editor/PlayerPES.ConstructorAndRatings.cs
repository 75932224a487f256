using System;
using System.Text;

namespace editor
{
    public partial class PlayerPES
    {
        #region Definice typů, výčtů, delegátů
        /// <summary>
        /// Signature for handlers that receive a player's positions as an array of position code
        /// strings.
        /// </summary>
        public delegate void FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate(string[] positions);

        /// <summary>
        /// All is 0. In WritePlayerData it expands to each of the other members in declaration
        /// order, General through Motion.
        /// </summary>
        public enum WriteType : int { All = default(int), General, Position, Abilities1To99, SCards, PCards, Apperances, Accessories, Motion };

        private enum RewriteType : int { All = default(int), General, Position, Abilities1To99, SCards, PCards, Apperances, Accessories, Motion };
        #endregion

        /// <summary>
        /// Starts the player with the sentinel ids from Hodnoty for club, national team and player
        /// id, and with empty names. Both national-team shirt-number fields start at -1. The
        /// General branch of WritePlayerData fills the four-byte hodnotaByte buffer created here.
        /// </summary>
        public PlayerPES()
        {
            ClubId = editor.Data.Hodnoty.INVALID_ID;
            NationalTeamId = editor.Data.Hodnoty.INVALID_ID;
            PlayerIdValue = editor.Data.Hodnoty.INVALID_PLAYER_ID;
            ClubName = string.Empty;
            clubName = string.Empty;
            // The buffer must hold four bytes, because the General branch writes indexes 0 through
            // 3 without checking its length.
            hodnotaByte = new byte[4];
            klubNarodak = "";
            klubCisloNaDresu = -1;
            klubCisloNaDresuNarodak = -1;
            fm_nalezene_indexy = "";
        }

        #region Metody
        /// <summary>
        /// Walks the sixteen position scores in a fixed order and keeps the highest value seen. It
        /// also builds a comma-separated list of every position tied with that value. A strictly
        /// higher score replaces the list, and an equal score appends to it. Example: cb=80, lb=80
        /// and every other score lower gives "CB" at the CB step, then ",LB" is appended on the
        /// tie, returning "CB,LB". The wing-back and side scores contribute two codes each, as the
        /// branches below show.
        /// </summary>
        private string DetermineBestPosition(double gk, double swp, double cb, double rb, double lb, double rightWingBack, double leftWingBack, double dmf, double cmf, double rmf, double lmf, double amf, double rightSide, double leftSide, double ss, double cf)
        {
            double nejhodnota, postupna;

            // The running best starts at 10, so a score must be above 10 to win outright. If every
            // score is below 10, nothing is ever set and the result is the empty string.
            nejhodnota = 10;
            string pokaptalin = "";
            //  GK
            if (gk > nejhodnota)
            {
                pokaptalin = "GK";
                nejhodnota = gk;
            }
            //  SWP
            postupna = swp;
            if (postupna > nejhodnota)
            {
                pokaptalin = "SWP";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",SWP";
            //  CB
            postupna = cb;
            if (postupna > nejhodnota)
            {
                pokaptalin = "CB";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",CB";
            //  LB
            postupna = lb;
            if (postupna > nejhodnota)
            {
                pokaptalin = "LB";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",LB";
            //  RB
            postupna = rb;
            if (postupna > nejhodnota)
            {
                pokaptalin = "RB";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",RB";
            //  LB,LMF (WB)
            postupna = leftWingBack;
            if (postupna > nejhodnota)
            {
                pokaptalin = "LB,LMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",LB,LMF";
            //  RB,RMF (WB)
            postupna = rightWingBack;
            if (postupna > nejhodnota)
            {
                pokaptalin = "RB,RMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",RB,RMF";
            //  DMF
            postupna = dmf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "DMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",DMF";
            //  CMF
            postupna = cmf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "CMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",CMF";
            //  LMF
            postupna = lmf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "LMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",LMF";
            //  RMF
            postupna = rmf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "RMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",RMF";
            //  AMF
            postupna = amf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "AMF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",AMF";
            //  LMF (SMF)
            postupna = leftSide;
            // When the left-side score beats the best so far, cf is compared against the previous
            // best, not against leftSide. Example: best 70, leftSide 75, cf 72 gives "LWF",
            // because 72 > 70. With cf 65 it gives "LMF", and with cf exactly 70 it gives
            // "LMF,LWF". The best then becomes 75.
            if (postupna > nejhodnota)
            {
                if (cf > nejhodnota) pokaptalin = "LWF";
                else if (cf < nejhodnota) pokaptalin = "LMF";
                else pokaptalin = "LMF,LWF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota)
            {
                //  WF
                if (cf > nejhodnota) pokaptalin += ",LWF";
                //  MF
                else if (cf < nejhodnota)
                {
                    // An earlier lmf or left wing-back tie may already have put LMF in the list.
                    // The substring check keeps it from appearing twice, and no other code here
                    // contains "LMF".
                    if (!pokaptalin.Contains("LMF"))
                        pokaptalin += ",LMF";
                }
                else
                {
                    if (!pokaptalin.Contains("LMF"))
                        pokaptalin += ",LMF,LWF";
                    else pokaptalin += ",LWF";
                }
            }
            //  RMF (SMF)
            postupna = rightSide;
            // Mirrors the left-side logic for the right side. cf is again compared against the
            // best value from before this step.
            if (postupna > nejhodnota)
            {
                if (cf > nejhodnota) pokaptalin = "RWF";
                else if (cf < nejhodnota) pokaptalin = "RMF";
                else pokaptalin = "RMF,RWF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota)
            {
                //  WF
                if (cf > nejhodnota) pokaptalin += ",RWF";
                //  MF
                else if (cf < nejhodnota)
                {
                    // Skips RMF if an rmf or right wing-back tie already added it.
                    if (!pokaptalin.Contains("RMF"))
                        pokaptalin += ",RMF";
                }
                else
                {
                    if (!pokaptalin.Contains("RMF"))
                        pokaptalin += ",RMF,RWF";
                    else pokaptalin += ",RWF";
                }
            }
            //  SS
            postupna = ss;
            // SS and CF are checked last, so a strictly higher score here discards any wide or
            // midfield result built so far.
            if (postupna > nejhodnota)
            {
                pokaptalin = "SS";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",SS";
            //  CF
            postupna = cf;
            if (postupna > nejhodnota)
            {
                pokaptalin = "CF";
                nejhodnota = postupna;
            }
            else if (postupna == nejhodnota) pokaptalin += ",CF";

            // Codes appear in the order the checks run, not sorted by score.
            return pokaptalin;
        }

        /// <summary>
        /// Despite the name, this copies values out of the record into this player's properties.
        /// Each WriteType case reads one section of the record. All recurses through every section
        /// in order and then stores the record's raw bytes in celyHracBajty. Accessories copies
        /// nothing. Any value outside the enum throws NotSupportedException.
        /// </summary>
        internal void WritePlayerData(PesData.PlayerDataRecord workStream, PlayerPES.WriteType write, int indexHraceOdPocetniku)
        {
            switch (write)
            {
                case PlayerPES.WriteType.All:
                    WritePlayerData(workStream, PlayerPES.WriteType.General, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.Position, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.Abilities1To99, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.SCards, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.PCards, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.Apperances, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.Accessories, indexHraceOdPocetniku);
                    WritePlayerData(workStream, PlayerPES.WriteType.Motion, indexHraceOdPocetniku);
                    // The raw bytes are taken only after all sections have been read, and only on
                    // the All path. A single-section call leaves celyHracBajty unchanged.
                    this.celyHracBajty = workStream.GetData();
                    break;
                case PlayerPES.WriteType.General:
                    // A negative index leaves indexHraceOF as it was. Callers can pass -1 to
                    // reread the general data without moving the player.
                    if (indexHraceOdPocetniku >= 0) this.indexHraceOF = indexHraceOdPocetniku;
                    // The commentary value is kept twice: as an index looked up through
                    // MainWindow, and as the raw value in tmpComm.
                    this.CommentaryIndex = MainWindow.vratIndexKomentare(workStream.stats.Commentary);
                    this.tmpComm = workStream.stats.Commentary;
                    this.Id = workStream.stats.Index;
                    this.SetPlayerNameByActualConfiguration(workStream.stats.PlayerName);
                    this.JapanesePlayerName = workStream.stats.JapanesePlayerName;
                    this.ShirtName = workStream.stats.ShirtName;
                    this.Spacing = workStream.stats.Spacing;
                    this.Age = workStream.skills.Age;
                    this.GrowthType = workStream.skills.GrowthType;
                    this.Injury = workStream.skills.Injury;
                    // The record stores nationality as a number, and MainWindow converts it to the
                    // combo-box index that the property holds.
                    this.Nationality = MainWindow.intNationality2IndexCB(workStream.skills.Nationality);
                    this.StrongerFoot = workStream.skills.StrongerFoot;
                    this.AktivovanyEditPlayer = workStream.stats.AktivovanyEdit;
                    this.PlayerType = workStream.stats.PlayerType;
                    this.MarketPrice = workStream.skills.MarketPrice;
                    this.Height = workStream.contract.Height;
                    this.Weight = workStream.contract.Weight;
                    this.WeakFootAccuracy = workStream.appearance.WeakFootAcc;
                    this.WeakFootFrequency = workStream.appearance.WeakFootFreq;
                    this.Condition = workStream.appearance.Condition;
                    // A player just read from the record is marked as not edited.
                    this.editovanyHrac = false;

                    // Splits the id into four little-endian bytes by taking the remainder and
                    // dividing by 256 four times. Example: Id 258 gives 2, 1, 0, 0. Only the low
                    // four bytes are kept. A negative id fills all four bytes with 255 instead.
                    long PlayerID2021 = this.Id;
                    if (PlayerID2021 < 0)
                    {
                        hodnotaByte[0] = 255;
                        hodnotaByte[1] = 255;
                        hodnotaByte[2] = 255;
                        hodnotaByte[3] = 255;
                    }
                    else
                    {
                        for (int x = 0; x < 4; x++)
                        {
                            hodnotaByte[x] = (byte)(PlayerID2021 % 256L);
                            PlayerID2021 /= 256L;
                        }
                    }
                    break;
                case PlayerPES.WriteType.Position:
                    this.GK = workStream.traits.GK;
                    // The record's CWP field supplies the SWP flag. These flags are what
                    // GetOptionalPositions and TryToFindDuplicatedPlayer read.
                    this.SWP = workStream.traits.CWP;
                    this.CB = workStream.traits.CB;
                    this.LB = workStream.traits.LB;
                    this.RB = workStream.traits.RB;
                    this.DMF = workStream.traits.DMF;
                    this.CMF = workStream.traits.CMF;
                    this.LMF = workStream.traits.LMF;
                    this.RMF = workStream.traits.RMF;
                    // The AMF flag from the record is stored in the property AM.
                    this.AM = workStream.traits.AMF;
                    this.LWF = workStream.traits.LWF;
                    this.RWF = workStream.traits.RWF;
                    this.SS = workStream.traits.SS;
                    this.CF = workStream.traits.CF;
                    // RegisteredPosition chooses the formula in OverallRating, so it must hold one
                    // of the codes handled in GetOverallRatingByPosition.
                    this.RegisteredPosition = workStream.traits.Registered;
                    this.favoriteside = workStream.traits.FavSide;
                    break;
                case PlayerPES.WriteType.Abilities1To99:
                    this.AttackAwareness = workStream.appearance.AttackAwareness;
                    this.DefenceAwareness = workStream.appearance.DefenceAwareness;
                    this.ExplosivePower = workStream.appearance.ExplosivePower;
                    this.Attack = workStream.appearance.Attack;
                    this.BodyBalance = workStream.appearance.BodyBalance;
                    this.Defence = workStream.appearance.Defence;
                    this.DribbleAccuracy = workStream.appearance.DribbleAcc;
                    this.DribbleSpeed = workStream.appearance.DribbleSpd;
                    // Several abilities take their values from differently named record fields.
                    // PlaceKicking reads FKAcc, Tenacity reads Mentality, KickingPower reads
                    // ShotPwr, and HeaderAccuracy reads Heading.
                    this.PlaceKicking = workStream.appearance.FKAcc;
                    this.GoalKeepingSkill = workStream.appearance.GKSkill;
                    this.HeaderAccuracy = workStream.appearance.Heading;
                    this.Jump = workStream.appearance.Jump;
                    this.LongPassAccuracy = workStream.appearance.LongPassAcc;
                    this.LongPassSpeed = workStream.appearance.LongPassSpd;
                    this.Tenacity = workStream.appearance.Mentality;
                    this.Responsiveness = workStream.appearance.Responsiveness;
                    this.ShortPassAccuracy = workStream.appearance.ShortPassAcc;
                    this.ShortPassSpeed = workStream.appearance.ShortPassSpd;
                    this.ShotAccuracy = workStream.appearance.ShotAcc;
                    this.KickingPower = workStream.appearance.ShotPwr;
                    this.Stamina = workStream.appearance.Stamina;
                    this.Swerve = workStream.appearance.Swerve;
                    this.Teamwork = workStream.appearance.Teamwork;
                    this.BallControl = workStream.appearance.BallControl;
                    this.TopSpeed = workStream.appearance.TopSpeed;
                    break;
                case PlayerPES.WriteType.SCards:
                    // Copies the fourteen S-card flags one by one from the body section. S14 reads
                    // the record's SteppingSkills field.
                    this.S01_OneTouchPlay = workStream.body.S01_1_touchPlay;
                    this.S02_OutsideCurve = workStream.body.S02_OutsideCurve;
                    this.S03_LongThrow = workStream.body.S03_LongThrow;
                    this.S04_Super_Sub = workStream.body.S04_SuperSub;
                    this.S05_SpeedMerchant = workStream.body.S05_SpeedMerchant;
                    this.S06_LongRangeDrive = workStream.body.S06_LongRangeDrive;
                    this.S07_ShoulderFeintSkills = workStream.body.S07_ShoulderFeintSkills;
                    this.S08_TurningSkills = workStream.body.S08_TurningSkills;
                    this.S09_RouletteSkills = workStream.body.S09_RouletteSkills;
                    this.S10_FlipFlapSkills = workStream.body.S10_FlipFlapSkills;
                    this.S11_FlickingSkills = workStream.body.S11_FlickingSkills;
                    this.S12_ScissorsSkills = workStream.body.S12_ScissorsSkills;
                    this.S13_StepOnSkills = workStream.body.S13_StepOnSkills;
                    this.S14_SideSteppingSkills = workStream.body.S14_SteppingSkills;
                    break;
                case PlayerPES.WriteType.PCards:
                    // Copies the eighteen P-card flags from the body section. P13 reads DummyRun,
                    // P17 reads ExtraAttacker, and P18 reads ChasingBack.
                    this.P01_ClassicNO10 = workStream.body.P01_ClassicNO10;
                    this.P02_AnchorMan = workStream.body.P02_AnchorMan;
                    this.P03_Trickster = workStream.body.P03_Trickster;
                    this.P04_DartingRun = workStream.body.P04_DartingRun;
                    this.P05_MazingRun = workStream.body.P05_MazingRun;
                    this.P06_PinpointPass = workStream.body.P06_PinpointPass;
                    this.P07_EarlyCross = workStream.body.P07_EarlyCross;
                    this.P08_BoxToBox = workStream.body.P08_BoxToBox;
                    this.P09_IncisiveRun = workStream.body.P09_IncisiveRun;
                    this.P10_LongRanger = workStream.body.P10_LongRanger;
                    this.P11_Enforcer = workStream.body.P11_Enforcer;
                    this.P12_GoalPoacher = workStream.body.P12_GoalPoacher;
                    this.P13_DummyRunner = workStream.body.P13_DummyRun;
                    this.P14_FreeRoaming = workStream.body.P14_FreeRoaming;
                    this.P15_Talisman = workStream.body.P15_Talisman;
                    this.P16_FoxInTheBox = workStream.body.P16_FoxInTheBox;
                    this.P17_OffensiveSideback = workStream.body.P17_ExtraAttacker;
                    this.P18_TrackBack = workStream.body.P18_ChasingBack;
                    break;
                case PlayerPES.WriteType.Apperances:
                    this.SkinColor = workStream.face.SkinColor;
                    // SkinTexture is set to 1 whatever the record contains. The other appearance
                    // values come from the face section.
                    this.SkinTexture = 1;
                    this.FaceMode = workStream.face.FaceMode;
                    this.FaceSlot = workStream.face.FaceSlot;
                    this.HairSlot = workStream.face.HairSlot;
                    this.IsFaceLinked = workStream.face.HasLinkedFace;
                    this.IsHairLinked = workStream.face.HasLinkedHair;
                    break;
                case PlayerPES.WriteType.Motion:
                    this.DropKickStyle = workStream.kit.DKStyle;
                    this.DribbleStyle = workStream.kit.DribbleStyle;
                    this.FreeKickStyle = workStream.kit.FKStyle;
                    this.GoalCelebration1 = workStream.kit.Goal1;
                    this.GoalCelebration2 = workStream.kit.Goal2;
                    this.PenaltyKickStyle = workStream.kit.PKStyle;
                    // Boots, untucked shirt and tight kit come from the ratings section, while the
                    // styles and celebrations above come from the kit section.
                    this.BootsIndex = workStream.ratings.Boot;
                    this.IsUntuckedShirt = workStream.ratings.UntuckedShirt;
                    this.IsTightKit = workStream.ratings.TightKit;
                    break;
                // Accepted so that the All path can pass through it, but no fields are copied.
                case PlayerPES.WriteType.Accessories:
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Scans MainWindow._ListOfPlayers from the start and returns indexHraceOF of the first
        /// player that matches, or -1 if none does. A match needs equal values for the listed
        /// abilities, condition, every position flag and the registered position. It also needs a
        /// different Id. Goalkeeping skill and header accuracy are not part of the comparison.
        /// </summary>
        public int TryToFindDuplicatedPlayer()
        {
            PlayerPES p = null;

            for (int i = 0; i < MainWindow._ListOfPlayers.Count; i++)
            {
                p = MainWindow._ListOfPlayers[i];
                if (this.AttackAwareness == p.AttackAwareness && this.DefenceAwareness == p.DefenceAwareness && this.ExplosivePower == p.ExplosivePower && this.Attack == p.Attack && this.BodyBalance == p.BodyBalance && this.Condition == p.Condition && this.Defence == p.Defence && this.DribbleAccuracy == p.DribbleAccuracy && this.DribbleSpeed == p.DribbleSpeed && this.PlaceKicking == p.PlaceKicking && this.Jump == p.Jump && this.LongPassAccuracy == p.LongPassAccuracy && this.LongPassSpeed == p.LongPassSpeed && this.Tenacity == p.Tenacity && this.Responsiveness == p.Responsiveness && this.ShortPassAccuracy == p.ShortPassAccuracy && this.ShortPassSpeed == p.ShortPassSpeed && this.ShotAccuracy == p.ShotAccuracy && this.KickingPower == p.KickingPower && this.Stamina == p.Stamina && this.Swerve == p.Swerve && this.Teamwork == p.Teamwork && this.BallControl == p.BallControl && this.TopSpeed == p.TopSpeed && this.CF == p.CF && this.SS == p.SS && this.LWF == p.LWF && this.RWF == p.RWF && this.AM == p.AM && this.CMF == p.CMF && this.DMF == p.DMF && this.LMF == p.LMF && this.RMF == p.RMF && this.LB == p.LB && this.RB == p.RB && this.CB == p.CB && this.SWP == p.SWP && this.GK == p.GK && this.RegisteredPosition == p.RegisteredPosition && this.Id != p.Id)
                    if (!string.IsNullOrEmpty(this.PlayerName) && !this.PlayerName.ToLower().StartsWith("player"))
                        return p.indexHraceOF;
            }
            return -1;
        }

        /// <summary>
        /// Rates the player on RegisteredPosition. A registered position that the switch does not
        /// handle makes this getter throw.
        /// </summary>
        public int OverallRating
        {
            get { return GetOverallRatingByPosition(this.RegisteredPosition); }
        }

        /// <summary>
        /// The rating the player would have on the given position (see OverallRating).
        /// </summary>
        public int GetOverallRatingByPosition(string position)
        {
            {
                // Each formula is a base value plus the sum of (ability - 50) × weight, so a
                // player with every ability at 50 gets exactly the base. Example for GK with the
                // four abilities at 70: 40 + 20 × (0.218 + 0.356 + 0.16 + 0.501) = 64.7, which
                // rounds to 65.
                double overallRating = 0;

                // The position string picks the formula. A null or unlisted position reaches the
                // default branch and throws.
                switch (position)
                {
                    case "GK":
                        overallRating = 40 + (BodyBalance - 50) * 0.218 + (Responsiveness - 50) * 0.356 + (ExplosivePower - 50) * 0.16 + (GoalKeepingSkill - 50) * 0.501;
                        break;
                    case "SWP":
                        overallRating = 25 + (Defence - 50) * 0.45 + (BodyBalance - 50) * 0.45 + (Stamina - 50) * 0.3 + (TopSpeed - 50) * 0.2 + (HeaderAccuracy - 50) * 0.1 + (Jump - 50) * 0.3;
                        break;
                    case "CB":
                        overallRating = 25 + (Defence - 50) * 0.48 + (BodyBalance - 50) * 0.44 + (Stamina - 50) * 0.3 + (Responsiveness - 50) * 0.16 + (TopSpeed - 50) * 0.1 + (Jump - 50) * 0.3;
                        break;
                    // SB and WB share the side-back formula with LB and RB. Further down, SMF
                    // joins LMF and RMF, and WF joins LWF and RWF.
                    case "SB":
                    case "WB":
                    case "LB":
                    case "RB":
                        overallRating = 25 + (Attack - 50) * 0.15 + (Defence - 50) * 0.2 + (BodyBalance - 50) * 0.15 + (TopSpeed - 50) * 0.22 + (Stamina - 50) * 0.22 + (DribbleAccuracy - 50) * 0.24 + (DribbleSpeed - 50) * 0.24 + (LongPassAccuracy - 50) * 0.2 + (LongPassSpeed - 50) * 0.15 + (ExplosivePower - 50) * 0.15 + (Responsiveness - 50) * 0.12;
                        break;
                    // The midfield formulas carry lower bases than the defensive ones but more
                    // weighted terms. Example for DMF with every listed ability at 60: 18 + 10 ×
                    // 2.18 = 39.8, which rounds to 40.
                    case "DMF":
                        overallRating = 18 + (Attack - 50) * 0.1 + (Defence - 50) * 0.24 + (BodyBalance - 50) * 0.17 + (Stamina - 50) * 0.34 + (DribbleAccuracy - 50) * 0.15 + (DribbleSpeed - 50) * 0.15 + (ShortPassAccuracy - 50) * 0.2 + (ShortPassSpeed - 50) * 0.2 + (LongPassAccuracy - 50) * 0.24 + (LongPassSpeed - 50) * 0.24 + (Jump - 50) * 0.05 + (BallControl - 50) * 0.1;
                        break;
                    case "CMF":
                        overallRating = 16 + (Attack - 50) * 0.1 + (Defence - 50) * 0.17 + (BodyBalance - 50) * 0.22 + (Stamina - 50) * 0.34 + (DribbleAccuracy - 50) * 0.27 + (DribbleSpeed - 50) * 0.24 + (ShortPassAccuracy - 50) * 0.22 + (ShortPassSpeed - 50) * 0.2 + (LongPassAccuracy - 50) * 0.22 + (LongPassSpeed - 50) * 0.15 + (BallControl - 50) * 0.12;
                        break;
                    case "SMF":
                    case "LMF":
                    case "RMF":
                        overallRating = 16 + (Attack - 50) * 0.22 + (BodyBalance - 50) * 0.15 + (Stamina - 50) * 0.2 + (TopSpeed - 50) * 0.29 + (DribbleAccuracy - 50) * 0.2 + (DribbleSpeed - 50) * 0.22 + (ShortPassAccuracy - 50) * 0.12 + (ShortPassSpeed - 50) * 0.12 + (LongPassAccuracy - 50) * 0.24 + (LongPassSpeed - 50) * 0.1 + (BallControl - 50) * 0.05 + (ExplosivePower - 50) * 0.24;
                        break;
                    case "AMF":
                        overallRating = 13 + (Attack - 50) * 0.2 + (BodyBalance - 50) * 0.15 + (Stamina - 50) * 0.2 + (TopSpeed - 50) * 0.15 + (DribbleAccuracy - 50) * 0.24 + (DribbleSpeed - 50) * 0.15 + (ShortPassAccuracy - 50) * 0.24 + (ShortPassSpeed - 50) * 0.24 + (LongPassAccuracy - 50) * 0.1 + (LongPassSpeed - 50) * 0.1 + (BallControl - 50) * 0.27 + (KickingPower - 50) * 0.1;
                        break;
                    case "WF":
                    case "LWF":
                    case "RWF":
                        overallRating = 17 + (Attack - 50) * 0.1 + (BodyBalance - 50) * 0.15 + (Stamina - 50) * 0.1 + (TopSpeed - 50) * 0.22 + (ExplosivePower - 50) * 0.22 + (DribbleAccuracy - 50) * 0.22 + (DribbleSpeed - 50) * 0.22 + (ShortPassAccuracy - 50) * 0.12 + (ShortPassSpeed - 50) * 0.1 + (LongPassAccuracy - 50) * 0.15 + (LongPassSpeed - 50) * 0.1 + (KickingPower - 50) * 0.22 + (ShotAccuracy - 50) * 0.15;
                        break;
                    case "SS":
                        overallRating = 11 + (Attack - 50) * 0.12 + (BodyBalance - 50) * 0.1 + (TopSpeed - 50) * 0.2 + (DribbleAccuracy - 50) * 0.22 + (DribbleSpeed - 50) * 0.15 + (ShortPassAccuracy - 50) * 0.17 + (ShortPassSpeed - 50) * 0.17 + (ShotAccuracy - 50) * 0.27 + (BallControl - 50) * 0.2 + (Responsiveness - 50) * 0.1 + (ExplosivePower - 50) * 0.24 + (KickingPower - 50) * 0.2;
                        break;
                    case "CF":
                        // CF weights body balance and kicking power most heavily among its terms.
                        overallRating = 11 + (Attack - 50) * 0.2 + (BodyBalance - 50) * 0.32 + (TopSpeed - 50) * 0.2 + (DribbleAccuracy - 50) * 0.17 + (DribbleSpeed - 50) * 0.1 + (ShotAccuracy - 50) * 0.22 + (KickingPower - 50) * 0.27 + (HeaderAccuracy - 50) * 0.15 + (Jump - 50) * 0.15 + (ShortPassAccuracy - 50) * 0.12 + (ShortPassSpeed - 50) * 0.12 + (BallControl - 50) * 0.12;
                        break;
                    default:
                        throw new NotSupportedException();
                }
                // Rounds half to even. Example: 64.5 becomes 64 and 65.5 becomes 66. The result
                // can fall below zero or rise above 99, since nothing clamps it.
                return Convert.ToInt32(Math.Round(overallRating, 0, MidpointRounding.ToEven));
            }
        }

        /// <summary>
        /// Turns an average into a grade with half-point boundaries. Below 65.5 is E, below 73.5 is
        /// D, below 81.5 is C, below 89.5 is B, and anything else is A. Example: 73.5 gives C and
        /// 73.4 gives D.
        /// </summary>
        private string GetRatingLetter(double value)
        {
            if (value < 65.5) return "E";
            else if (value < 73.5) return "D";
            else if (value < 81.5) return "C";
            else if (value < 89.5) return "B";
            else return "A";
        }

        public string RatingValueTechnique
        {
            get
            {
                // Averages ten technical abilities. Dividing by 10d keeps the fractional part, so
                // the half-point boundaries in GetRatingLetter apply. Example: a sum of 735
                // averages 73.5, which is grade C.
                return GetRatingLetter((HeaderAccuracy + DribbleAccuracy + ShortPassAccuracy + ShortPassSpeed + LongPassAccuracy + LongPassSpeed + ShotAccuracy + PlaceKicking + Swerve + BallControl) / 10d);
            }
        }

        public string RatingValueSpeed
        {
            get
            {
                // Averages four speed-related abilities. Example: 70, 70, 80 and 80 average 75,
                // which is grade C.
                return GetRatingLetter((Responsiveness + ExplosivePower + DribbleSpeed + TopSpeed) / 4d);
            }
        }

        public string RatingValuePhysical
        {
            get
            {
                // Kicking power counts as a physical trait here, alongside body balance, stamina
                // and jump.
                return GetRatingLetter((BodyBalance + Stamina + KickingPower + Jump) / 4d);
            }
        }

        public string RatingValueResistance
        {
            get
            {
                // Averages Tenacity, read from the record's Mentality field, with Teamwork.
                // Example: 90 and 88 average 89, which is grade B.
                return GetRatingLetter((Tenacity + Teamwork) / 2d);
            }
        }

        /// <summary>
        /// Appends the code and then the delimiter for every position flag that is set, in a fixed
        /// order from GK to CF. The trailing delimiter is kept, and no flags give an empty string.
        /// Example: GK and CB set with ',' gives "GK,CB,".
        /// </summary>
        public string GetOptionalPositions(char delimiter)
        {
            StringBuilder sb = new StringBuilder();

            if (this.GK) sb.Append(string.Format("GK{0}", delimiter));
            if (this.SWP) sb.Append(string.Format("SWP{0}", delimiter));
            if (this.CB) sb.Append(string.Format("CB{0}", delimiter));
            if (this.LB) sb.Append(string.Format("LB{0}", delimiter));
            if (this.RB) sb.Append(string.Format("RB{0}", delimiter));
            if (this.DMF) sb.Append(string.Format("DMF{0}", delimiter));
            if (this.CMF) sb.Append(string.Format("CMF{0}", delimiter));
            if (this.LMF) sb.Append(string.Format("LMF{0}", delimiter));
            if (this.RMF) sb.Append(string.Format("RMF{0}", delimiter));
            // The AM flag is written out as the code "AMF".
            if (this.AM) sb.Append(string.Format("AMF{0}", delimiter));
            if (this.LWF) sb.Append(string.Format("LWF{0}", delimiter));
            if (this.RWF) sb.Append(string.Format("RWF{0}", delimiter));
            if (this.SS) sb.Append(string.Format("SS{0}", delimiter));
            if (this.CF) sb.Append(string.Format("CF{0}", delimiter));

            return sb.ToString();
        }
        #endregion
    }
}
