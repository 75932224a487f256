/*
 * Turns a player record saved in the older game format into this player: it parses the bytes,
 * copies the raw record into this player's byte buffer, and then copies or maps each field across.
 * Positions, playing styles and skill cards are mapped by name. Side positions are split using the
 * favoured side, and a few values are derived or corrected on the way. The import ends by deriving
 * attack and defence awareness from the stats it has just set. Name formatting helpers apply the
 * configured name style, and read-only weighted sums of stats feed a spider chart.
 */
using System;
using System.Text.RegularExpressions;
using editor.Data;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Handles only PlayerImportType.PES2011DoPES2012Vse; any other value reaches the default
        /// branch and throws NotSupportedException without changing the player.
        /// </summary>
        public void ImportPlayerFromPreviousVersion(byte[] palyer11bytes, PlayerImportType it)
        {
            switch (it)
            {
                case PlayerImportType.PES2011DoPES2012Vse:
                    // Any failure inside is passed on to the caller. The player may then be left half imported,
                    // with bytes copied but later fields unchanged.
                    try
                    {
                        // Parses palyer11bytes into a structured record; every later step reads
                        // from Hrac11 rather than from the raw array.
                        PesPlayerData.PlayerSaveData Hrac11 = new PesPlayerData.PlayerSaveData(palyer11bytes);
                        // JawHeight is read before ClearHairBits runs, so the stored value is the one
                        // from the imported record before normalization.
                        JawHeight = Hrac11.Kit.JawHeight;
                        // Runs before GetRawData on the next line, so whatever it changes in
                        // Hrac11's kit data can reach the bytes copied into this player.
                        Hrac11.Kit.ClearHairBits();
                        // Copies celyHracBajty.Length - 4 bytes starting at offset 4, so the first
                        // four bytes of celyHracBajty keep their current values. For an N-byte
                        // buffer, bytes 4 to N-1 are overwritten, and the imported raw data must
                        // be at least N bytes long or BlockCopy throws ArgumentException.
                        Buffer.BlockCopy(Hrac11.GetRawData(), 4, celyHracBajty, 4, celyHracBajty.Length - 4);
                        pouzitByte = true;
                        // Reads the commentary from the freshly copied celyHracBajty, so this line
                        // depends on the copy above having already run.
                        CommentaryIndex = MainWindow.vratIndexKomentare(new PesData.PlayerDataRecord(celyHracBajty).stats.Commentary);
                        tmpComm = Hrac11.Career.Commentary;
                        CommentaryRemove();
                        // The imported name passes through the configured name style; with the
                        // Special style, for example, "ab CD" is stored as "Ab Cd".
                        SetPlayerNameByActualConfiguration(Hrac11.Career.PlayerName);
                        ShirtName = Hrac11.Career.ShirtName;
                        Spacing = Hrac11.Career.Spacing;
                        Age = Hrac11.Fitness.Age;
                        GrowthType = Hrac11.Fitness.GrowthType;
                        Injury = Hrac11.Fitness.Injury;
                        // The stored value is the result of MainWindow.intNationality2IndexCB
                        // applied to the raw nationality number, not the number itself.
                        Nationality = MainWindow.intNationality2IndexCB(Hrac11.Fitness.Nationality);
                        StrongerFoot = Hrac11.Fitness.StrongerFoot;
                        MarketPrice = Hrac11.Fitness.MarketPrice;
                        // Several stats change names on the way: Agility becomes ExplosivePower,
                        // FKAcc becomes PlaceKicking, Mentality becomes Tenacity, ShotPwr becomes
                        // KickingPower and Technique becomes BallControl.
                        ExplosivePower = Hrac11.Stats.Agility;
                        Attack = Hrac11.Stats.Attack;
                        BodyBalance = Hrac11.Stats.Balance;
                        Defence = Hrac11.Stats.Defence;
                        DribbleAccuracy = Hrac11.Stats.DribbleAcc;
                        DribbleSpeed = Hrac11.Stats.DribbleSpd;
                        PlaceKicking = Hrac11.Stats.FKAcc;
                        GoalKeepingSkill = Hrac11.Stats.GKSkill;
                        HeaderAccuracy = Hrac11.Stats.Heading;
                        Jump = Hrac11.Stats.Jump;
                        LongPassAccuracy = Hrac11.Stats.LongPassAcc;
                        LongPassSpeed = Hrac11.Stats.LongPassSpd;
                        Tenacity = Hrac11.Stats.Mentality;
                        Responsiveness = Hrac11.Stats.Response;
                        ShortPassAccuracy = Hrac11.Stats.ShortPassAcc;
                        ShortPassSpeed = Hrac11.Stats.ShortPassSpd;
                        ShotAccuracy = Hrac11.Stats.ShotAcc;
                        KickingPower = Hrac11.Stats.ShotPwr;
                        Stamina = Hrac11.Stats.Stamina;
                        Swerve = Hrac11.Stats.Swerve;
                        Teamwork = Hrac11.Stats.Teamwork;
                        BallControl = Hrac11.Stats.Technique;
                        TopSpeed = Hrac11.Stats.TopSpeed;
                        Height = Hrac11.Contract.Height;
                        Weight = Hrac11.Contract.Weight;
                        WeakFootAccuracy = Hrac11.Stats.WeakFootAcc;
                        WeakFootFrequency = Hrac11.Stats.WeakFootFreq;
                        Condition = Hrac11.Stats.Condition;

                        GK = Hrac11.Skills.GK;
                        // SWP takes the CentreWinger flag of the imported record.
                        SWP = Hrac11.Skills.CentreWinger;
                        CB = Hrac11.Skills.CB;
                        // The imported side-back and wing-back flags are merged and then split by
                        // FavSide. "Left" gives LB only and "Right" gives RB only, while "Both" or
                        // "N/A" gives both. Any other string gives neither, even when SB or WB is
                        // set.
                        LB = (Hrac11.Skills.SB || Hrac11.Skills.WB) && (Hrac11.Skills.FavSide == "Left" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        RB = (Hrac11.Skills.SB || Hrac11.Skills.WB) && (Hrac11.Skills.FavSide == "Right" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        DMF = Hrac11.Skills.DMF;
                        CMF = Hrac11.Skills.CMF;
                        // Side midfield follows the same split: SMF with FavSide "Both" or "N/A"
                        // sets both LMF and RMF.
                        LMF = Hrac11.Skills.SMF && (Hrac11.Skills.FavSide == "Left" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        RMF = Hrac11.Skills.SMF && (Hrac11.Skills.FavSide == "Right" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        AM = Hrac11.Skills.AMF;
                        // Wing forward follows the same split by FavSide as the side backs and
                        // side midfielders.
                        LWF = Hrac11.Skills.WF && (Hrac11.Skills.FavSide == "Left" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        RWF = Hrac11.Skills.WF && (Hrac11.Skills.FavSide == "Right" || Hrac11.Skills.FavSide == "Both" || Hrac11.Skills.FavSide == "N/A");
                        SS = Hrac11.Skills.SS;
                        CF = Hrac11.Skills.CF;

                        WriteOldStyleRegisteredPosition(Hrac11.Skills.Registered, Hrac11.Skills.FavSide);

                        favoriteside = Hrac11.Skills.FavSide;

                        DropKickStyle = Hrac11.Training.DKStyle;
                        DribbleStyle = Hrac11.Training.DribbleStyle;
                        FreeKickStyle = Hrac11.Training.FKStyle;
                        GoalCelebration1 = Hrac11.Training.Goal1;
                        GoalCelebration2 = Hrac11.Training.Goal2;
                        PenaltyKickStyle = Hrac11.Training.PKStyle;

                        IsUntuckedShirt = Hrac11.Roles.UntuckedShirt;
                        IsTightKit = Hrac11.Roles.TightKit;
                        // Valid boot indexes run from 0 to Hodnoty.PocetKopacek - 1. An
                        // out-of-range value is replaced by a random valid index, because
                        // Random.Next treats its upper bound as exclusive. A warning is logged
                        // with the old index, the new index and both player names.
                        if (Hrac11.Roles.Boot < Hodnoty.PocetKopacek)
                            BootsIndex = Hrac11.Roles.Boot;
                        else
                        {
                            Random r = new Random();
                            BootsIndex = r.Next(0, Hodnoty.PocetKopacek);
                            LOG.Warn(string.Format("Autocorrection of boots ({0}->{1}) while importing PES 2011 player '{2}' over '{3}'", Hrac11.Roles.Boot, BootsIndex, Hrac11.Career.PlayerName, PlayerName));
                        }

                        //Primárně nechat to nového hráče
                        editovanyHrac = false;
                        //Nastavit ID
                        long ID = Id;
                        // anNumber is a working copy that the loop below consumes; ID itself stays
                        // unchanged.
                        long anNumber = ID;

                        // A negative ID cannot be split into unsigned bytes. The exception is
                        // passed on by the catch below, so the import stops here.
                        if (ID < 0)
                        {
                            throw new FormatException("Cannot convert negative number to array of bytes.");
                        }
                        // Writes the lowest four bytes of ID into hodnotaByte, least significant
                        // first. For example, 70000 becomes 112, 17, 1, 0, because 1*65536 +
                        // 17*256 + 112 = 70000. Any bits above 32 are dropped without an error.
                        for (int i = 0; i < 4; i++)
                        {
                            hodnotaByte[i] = (byte)(anNumber % 256);
                            anNumber = anNumber / 256;
                        }

                        //Skin color
                        SkinColor = Hrac11.Kit.SkinColor;
                        // Skin texture is always set to 1, whatever the imported record holds.
                        SkinTexture = 1;
                        //Face mode
                        FaceMode = Hrac11.Kit.FaceMode;
                        FaceSlot = Hrac11.Kit.FaceSlot;
                        // The imported hair slot is shifted by 201, so an imported slot 0 is
                        // stored as 201.
                        HairSlot = Hrac11.Kit.HairSlot + 201;
                        IsFaceLinked = Hrac11.Kit.HasLinkedFace;
                        IsHairLinked = Hrac11.Kit.HasLinkedHair;
                        BrowsDarkness = Hrac11.Kit.BrowsDarkness;
                        JawWidth = Hrac11.Kit.JawWidth;

                        hiddenDribling = Hrac11.Abilities.Dribbling;
                        hiddenTacticDrible = Hrac11.Abilities.TacticalDribbling;
                        hiddenPositioning = Hrac11.Abilities.Positionning;
                        hiddenPlaymaking = Hrac11.Abilities.Playmaking;
                        hiddenScoring = Hrac11.Abilities.Scoring;
                        hiddenPostPlayer = Hrac11.Abilities.PostPlayer;
                        hiddenLines = Hrac11.Abilities.DFPositionning;
                        hiddenMidleShoot = Hrac11.Abilities.MiddleShooting;
                        hiddenSide = Hrac11.Abilities.Side;
                        hiddenCentre = Hrac11.Abilities.Centre;
                        hiddenSpecialCurlingShot = Hrac11.Abilities.SpecialCurlingShot;

                        // Skill cards are matched by name, and their numbers differ between the
                        // two formats, for example S05 in the source becomes S01 here.
                        S01_OneTouchPlay = Hrac11.Abilities.S05_1_touchPlay;
                        S02_OutsideCurve = Hrac11.Abilities.S06_OutsideCurve;
                        S03_LongThrow = Hrac11.Abilities.S13_LongThrow;
                        S04_Super_Sub = Hrac11.Abilities.S23_SuperSub;
                        S05_SpeedMerchant = Hrac11.Abilities.S14_SpeedMerchant;
                        // Long Range Drive has no direct source flag. It is true only when
                        // MiddleShooting, P11_LongRanger and a ShotPwr of at least 88 all hold, so
                        // ShotPwr 87 gives false even when both flags are set.
                        S06_LongRangeDrive = Hrac11.Abilities.MiddleShooting && Hrac11.Abilities.P11_LongRanger && Hrac11.Stats.ShotPwr >= 88;
                        S07_ShoulderFeintSkills = Hrac11.Abilities.S15_ShoulderFeintSkills;
                        S08_TurningSkills = Hrac11.Abilities.S18_TurningSkills;
                        S09_RouletteSkills = Hrac11.Abilities.S16_RouletteSkills;
                        S10_FlipFlapSkills = Hrac11.Abilities.S17_FlipFlapSkills;
                        S11_FlickingSkills = Hrac11.Abilities.S20_FlickingSkills;
                        S12_ScissorsSkills = Hrac11.Abilities.S19_ScissorsSkills;
                        S13_StepOnSkills = Hrac11.Abilities.S21_StepOnSkills;
                        S14_SideSteppingSkills = Hrac11.Abilities.S22_SteppingSkills;

                        // Playing styles are also matched by name. From P09 on, the source number
                        // is one higher (P10 becomes P09). P15 and P16 come from source P18 and
                        // P19, P17 and P18 come from source P16 and P17, and source P09 is not
                        // read.
                        P01_ClassicNO10 = Hrac11.Abilities.P01_ClassicNO10;
                        P02_AnchorMan = Hrac11.Abilities.P02_AnchorMan;
                        P03_Trickster = Hrac11.Abilities.P03_Trickster;
                        P04_DartingRun = Hrac11.Abilities.P04_DartingRun;
                        P05_MazingRun = Hrac11.Abilities.P05_MazingRun;
                        P06_PinpointPass = Hrac11.Abilities.P06_PinpointPass;
                        P07_EarlyCross = Hrac11.Abilities.P07_EarlyCross;
                        P08_BoxToBox = Hrac11.Abilities.P08_BoxToBox;
                        P09_IncisiveRun = Hrac11.Abilities.P10_IncisiveRun;
                        P10_LongRanger = Hrac11.Abilities.P11_LongRanger;
                        P11_Enforcer = Hrac11.Abilities.P12_Enforcer;
                        P12_GoalPoacher = Hrac11.Abilities.P13_GoalPoacher;
                        P13_DummyRunner = Hrac11.Abilities.P14_DummyRun;
                        P14_FreeRoaming = Hrac11.Abilities.P15_FreeRoaming;
                        P15_Talisman = Hrac11.Abilities.P18_Talisman;
                        P16_FoxInTheBox = Hrac11.Abilities.P19_FoxInTheBox;
                        P17_OffensiveSideback = Hrac11.Abilities.P16_ExtraAttacker;
                        P18_TrackBack = Hrac11.Abilities.P17_ChasingBack;
                        // Runs last so that it sees the Attack, Defence and Tenacity values
                        // assigned above.
                        SetAttackDefenceLevelByStats();
                    }
                    catch
                    {
                        throw;
                    }
                    break;
                default:
                    throw new NotSupportedException("Not implemented or not supported kind of Player import ...");
            }
        }

        #region Formátovaní jména

        /// <summary>
        /// Applies the name style stored in Nastaveni._CFG_playerNames to the current PlayerName
        /// without changing it.
        /// </summary>
        public string GetPlayerNameByActualConfiguration { get { return GetPlayerNameByType(Nastaveni._CFG_playerNames); } }
        public string GetPlayerNameByType(NameType t)
        {
            switch (t)
            {
                case NameType.FirstUp:
                    // Uppercases only the first character and leaves the rest untouched, so "ab
                    // CD" becomes "Ab CD"; an empty name throws IndexOutOfRangeException here.
                    return (char.ToUpper(PlayerName[0]) + PlayerName.Substring(1, PlayerName.Length - 1));
                case NameType.ToUpper:
                    return (PlayerName.ToUpper());
                case NameType.ToLower:
                    return (PlayerName.ToLower());
                case NameType.NoChanges:
                    return (PlayerName);
                case NameType.Special:
                    return convertToSpecialType(PlayerName, Nationality);
                default:
                    return PlayerName;
            }
        }

        public string SetPlayerNameByActualConfiguration() { return SetPlayerNameByActualConfiguration(PlayerName); }
        public string SetPlayerNameByActualConfiguration(string newName) { return SetPlayerName(newName, Nastaveni._CFG_playerNames); }
        public string SetPlayerName(string newName, NameType t) { return SetPlayerName(newName, t, Nationality); }
        /// <summary>
        /// PlayerName is assigned twice because GetPlayerNameByType formats the PlayerName property
        /// rather than a parameter; the formatted name is both stored and returned.
        /// </summary>
        public string SetPlayerName(string newName, NameType t, int nationality)
        {
            PlayerName = newName;
            PlayerName = GetPlayerNameByType(t);
            return PlayerName;
        }
        private string NormalizeNameForNationality(string a) { return convertToSpecialType(a, Nationality); }
        /// <summary>
        /// Special name form: every word starts with a capital letter, the rest is kept. The
        /// nationality is not needed for that.
        /// </summary>
        private string convertToSpecialType(string name, int nationality)
        {
            // Lowercases the whole name and then capitalizes each run of word characters, so
            // separators such as hyphens and apostrophes start new words: "mc DONALD-smith"
            // becomes "Mc Donald-Smith".
            return Regex.Replace(name.ToLower(), @"\w+", CapitalizeMatch);
        }
        private string CapitalizeMatch(Match m)
        {
            // A \w+ match is never empty, so a[0] always exists. Digits and characters that are
            // already uppercase come back unchanged.
            string a = m.ToString();
            if (char.IsLower(a[0]))
                return char.ToUpper(a[0]) + a.Substring(1, a.Length - 1);
            else
                return a;
        }
        #endregion

        /// <summary>
        /// Both awareness levels start at 2 and are then raised to 3 or lowered to 1 by
        /// position-specific thresholds. A RegisteredPosition not listed keeps 2 and 2. In each
        /// condition &amp;&amp; binds tighter than ||, so a gap between Attack and Defence of more
        /// than 30 is enough on its own.
        /// </summary>
        public void SetAttackDefenceLevelByStats()
        {
            AttackAwareness = 2;
            DefenceAwareness = 2;
            int dif = Math.Abs(Attack - Defence);
            switch (RegisteredPosition)
            {
                case "CF":
                    // Example: Attack 70, Defence 35 and Tenacity 70 fail the first test (70 is
                    // not above 75), but the gap of 35 is above 30, so attack awareness becomes 3;
                    // Defence below 40 and Tenacity below 75 then give defence awareness 1.
                    if (Attack > 75 && Defence < 45 || dif > 30)
                    {
                        AttackAwareness = 3;
                        if (Defence < 40 && Tenacity < 75)
                            DefenceAwareness = 1;
                    }
                    else if (Attack >= 80)
                        AttackAwareness = 3;
                    // This cannot undo the 1 set above, because that needs Defence below 40 while
                    // this needs Defence above 54.
                    if (Defence > 54 && Tenacity > 85)
                        DefenceAwareness = 3;
                    break;
                // Uses the same thresholds as CF, but without the fallback that gives attack
                // awareness 3 for Attack of at least 80.
                case "SS":
                    if (Attack > 75 && Defence < 45 || dif > 30)
                    {
                        AttackAwareness = 3;
                        if (Defence < 40 && Tenacity < 75)
                            DefenceAwareness = 1;
                    }
                    if (Defence > 54 && Tenacity > 85)
                        DefenceAwareness = 3;
                    break;
                // Wingers get looser thresholds than forwards: attack awareness 3 needs Attack
                // above 73 with Defence below 50.
                case "LWF":
                case "RWF":
                    if (Attack > 73 && Defence < 50 || dif > 30)
                    {
                        AttackAwareness = 3;
                        if (Defence < 45 && Tenacity < 75)
                            DefenceAwareness = 1;
                    }
                    if (Defence > 58 && Tenacity > 79)
                        DefenceAwareness = 3;
                    break;
                case "AMF":
                    //AMF has a bit easier scale to be AA3 than winger, because he can play as CF
                    if (Attack > 72 && Defence < 63 || dif > 30)
                    {
                        AttackAwareness = 3;
                        if (Defence < 48 && Tenacity < 75)
                            DefenceAwareness = 1;
                    }
                    if (Defence > 68 && Tenacity > 78)
                        DefenceAwareness = 3;
                    break;
                // Side midfielders sit between AMF and the wingers: Attack above 72 with Defence
                // below 58, and defence awareness 3 needs Defence above 66 with Tenacity above 80.
                case "LMF":
                case "RMF":
                    if (Attack > 72 && Defence < 58 || dif > 30)
                    {
                        AttackAwareness = 3;
                        if (Defence < 48 && Tenacity < 75)
                            DefenceAwareness = 1;
                    }
                    if (Defence > 66 && Tenacity > 80)
                        DefenceAwareness = 3;
                    break;
                case "CMF":
                    // A central midfielder can be raised to 3 on either axis but is never lowered
                    // to 1.
                    if (Attack > 71 && Defence < 64 || dif > 30)
                        AttackAwareness = 3;
                    if (Defence > 73 && Tenacity > 80)
                        DefenceAwareness = 3;
                    break;
                case "DMF":
                    // Because the gap test is OR-ed in, a strongly attacking DMF also gets defence
                    // awareness 3: Attack 85 with Defence 50 gives a gap of 35, so both levels end
                    // at 3.
                    if (Defence > 75 && Attack < 70 || dif > 30)
                        DefenceAwareness = 3;
                    if (Attack > 70)
                        AttackAwareness = 3;
                    break;
                case "LB":
                case "RB":
                    if (Defence > 71 && Attack < 70 || dif > 30)
                        DefenceAwareness = 3;
                    if (Attack > 66)
                        AttackAwareness = 3;
                    // This can never clash with the 3 above, because Attack cannot be both above
                    // 66 and below 56. Attack 50 with Defence 70 gives a gap of 20, so attack
                    // awareness becomes 1 and defence awareness stays 2.
                    if (Attack < 56 && dif > 17)
                        AttackAwareness = 1;
                    break;
                case "CB":
                case "SWP":
                    // Centre backs need both Defence and Tenacity above 75 for defence awareness
                    // 3, unless the gap exceeds 30. Attack awareness drops to 1 only inside that
                    // branch.
                    if (Defence > 75 && Tenacity > 75 || dif > 30)
                    {
                        DefenceAwareness = 3;
                        if (Attack < 50)
                            AttackAwareness = 1;
                    }
                    if (Attack > 62)
                        AttackAwareness = 3;
                    break;
                case "GK":
                    // A goalkeeper with Attack from 30 to 42 keeps attack awareness 2, and defence
                    // awareness rises only when the gap exceeds 50.
                    if (Attack >= 43)
                        AttackAwareness = 3;
                    if (Attack < 30)
                        AttackAwareness = 1;
                    if (dif > 50)
                        DefenceAwareness = 3;
                    break;
            }
        }
        #region graf
        /// <summary>
        /// The weights of each chart value add up to 1, so each result stays within the range of
        /// its inputs: Attack 80 with ShotAccuracy 70 gives 64 + 14 = 78.
        /// </summary>
        public float SpiderChartAttack { get { return (float)(0.8 * Attack + 0.2 * ShotAccuracy); } }
        public float SpiderChartTechnique { get { return (float)(0.4 * BallControl + 0.2 * DribbleAccuracy + 0.1 * ShortPassAccuracy + 0.1 * LongPassAccuracy + 0.1 * PlaceKicking + 0.1 * Swerve); } }
        /// <summary>
        /// Stamina and Defence are passed to the chart unweighted.
        /// </summary>
        public float SpiderChartStamina { get { return Stamina; } }
        public float SpiderChartDefence { get { return Defence; } }
        public float SpiderChartPower { get { return (float)(0.7 * BodyBalance + 0.2 * KickingPower + 0.1 * Jump); } }
        public float SpiderChartSpeed { get { return (float)(0.25 * TopSpeed + 0.4 * DribbleSpeed + 0.2 * Responsiveness + 0.15 * ExplosivePower); } }
        #endregion

    }
}
