/*
 * Fills a PlayerPES from one CSV row that has already been split, choosing a column layout from
 * the Edition passed in. Each edition branch moves a cursor, pos, upward from column 1. It reads
 * one column per property in a fixed order and steps over the columns it does not use, so the
 * order of the reads is the file format itself. Values are converted in place with
 * Convert.ToInt32, exact string tests, BooleanHelper.TrueOrFalse and, in the newer layouts,
 * Enum.Parse against PES2013.Player.Position. Nationality is looked up in the shared
 * MainWindow._ListOfNationalities list, with MainWindow._CFG_freeNationalityIndex as the fallback.
 * Nothing is checked up front, so a short row or a bad number throws partway and leaves the
 * properties already assigned in place.
 */
using editor.Data;
using editor.Framework;
using System;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// line is the split row. Column 0 is never read, because every branch starts its cursor at
        /// 1. rocnik selects the layout, and an Edition value other than the three handled here
        /// matches no case and leaves the player unchanged. The method reports no errors itself. An
        /// IndexOutOfRangeException from a short row, a FormatException or OverflowException from
        /// Convert.ToInt32, or an ArgumentException from Enum.Parse passes straight to the caller.
        /// </summary>
        public void ImportPlayerFromCSV(string[] line, Edition rocnik)
        {
            // Each case declares its own pos and nationalityIndex inside braces, so the three
            // layouts can reuse those names without clashing.
            switch (rocnik)
            {
                // The 2011 layout needs at least 123 columns, since its last read is IsTightKit at
                // index 122. It has fewer per-side position columns, several unused columns, and
                // coded values that are translated below.
                case Edition.PES2011:
                    {
                        int pos = 1;
                        // The name is taken from column 1 as it stands, with no trimming or
                        // conversion.
                        PlayerName = line[pos];
                        pos++;
                        // Column 2 passes through MainWindow.OdstranHacky and is then upper-cased
                        // with ToUpper, which follows the current culture's casing rules.
                        ShirtName = MainWindow.OdstranHacky(line[pos]).ToUpper();
                        pos++;
                        // CommentaryIndex is at column 3. Non-numeric text throws here, after both
                        // name fields have already been set.
                        CommentaryIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        // Position flags treat any text other than exactly "0" as true, so "1",
                        // "", " 0" and "false" all enable the position. In this layout the flags
                        // fill columns 4 to 15.
                        GK = ((line[pos] != "0") ? true : false);
                        pos++;
                        SWP = ((line[pos] != "0") ? true : false);
                        pos++;
                        CB = ((line[pos] != "0") ? true : false);
                        pos++;
                        // One column, column 7, drives both LB and RB. The chained assignment
                        // stores the value in LB and copies it through rb into RB, so the two
                        // sides cannot differ in this layout. LMF/RMF and LWF/RWF below follow the
                        // same pattern.
                        bool rb = LB = ((line[pos] != "0") ? true : false);
                        RB = rb;
                        pos++;
                        DMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        // The second increment skips column 9 without reading it, and CMF comes
                        // from column 10.
                        pos++;
                        CMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        bool rmf = LMF = ((line[pos] != "0") ? true : false);
                        RMF = rmf;
                        pos++;
                        AM = ((line[pos] != "0") ? true : false);
                        pos++;
                        bool rwf = LWF = ((line[pos] != "0") ? true : false);
                        RWF = rwf;
                        pos++;
                        SS = ((line[pos] != "0") ? true : false);
                        pos++;
                        CF = ((line[pos] != "0") ? true : false);
                        pos++;
                        // Column 16 is a numeric position code that is mapped to a name by exact
                        // string match. For example, "8" gives SMF. Code "1" has no case, so it
                        // falls to the default CF, as does any unlisted or padded text such as
                        // "08" or " 3".
                        switch (line[pos])
                        {
                            case "0":
                                RegisteredPosition = "GK";
                                break;
                            case "2":
                                RegisteredPosition = "SWP";
                                break;
                            case "3":
                                RegisteredPosition = "CB";
                                break;
                            case "4":
                                RegisteredPosition = "SB";
                                break;
                            case "5":
                                RegisteredPosition = "DMF";
                                break;
                            case "6":
                                RegisteredPosition = "WB";
                                break;
                            case "7":
                                RegisteredPosition = "CMF";
                                break;
                            case "8":
                                RegisteredPosition = "SMF";
                                break;
                            case "9":
                                RegisteredPosition = "AMF";
                                break;
                            case "10":
                                RegisteredPosition = "WF";
                                break;
                            case "11":
                                RegisteredPosition = "SS";
                                break;
                            case "12":
                                RegisteredPosition = "CF";
                                break;
                            default:
                                RegisteredPosition = "CF";
                                break;
                        }
                        pos++;
                        // Height is read from column 17.
                        Height = Convert.ToInt32(line[pos]);
                        pos++;
                        // Any text in column 18 that contains an uppercase L means left-footed.
                        // Everything else, including a lowercase "l" or an empty cell, becomes
                        // Right, because String.Contains compares case-sensitively.
                        StrongerFoot = (line[pos].Contains("L") ? "Left" : "Right");
                        pos++;
                        // Only the first character of column 19 is checked, so "Left" and "L" both
                        // give Left. An empty cell throws IndexOutOfRangeException at
                        // line[pos][0], and a null cell throws NullReferenceException.
                        switch (line[pos][0])
                        {
                            case 'L':
                                favoriteside = "Left";
                                break;
                            case 'R':
                                favoriteside = "Right";
                                break;
                            case 'B':
                                favoriteside = "Both";
                                break;
                            case 'N':
                                favoriteside = "N/A";
                                break;
                            default:
                                favoriteside = "N/A";
                                break;
                        }
                        // This call reads no column. It needs both RegisteredPosition and
                        // favoriteside already assigned, which is why it sits after the
                        // favoriteside switch and before the weak-foot reads rather than earlier.
                        pos++;
                        WriteOldStyleRegisteredPosition(RegisteredPosition, favoriteside);
                        // The weak-foot values are at columns 20 and 21. The ability ratings then
                        // start with Attack at column 22, each converted by Convert.ToInt32 with
                        // no range check.
                        WeakFootAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        WeakFootFrequency = Convert.ToInt32(line[pos]);
                        pos++;
                        Attack = Convert.ToInt32(line[pos]);
                        pos++;
                        Defence = Convert.ToInt32(line[pos]);
                        pos++;
                        BodyBalance = Convert.ToInt32(line[pos]);
                        pos++;
                        Stamina = Convert.ToInt32(line[pos]);
                        pos++;
                        TopSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        // The extra increment skips column 27, so Responsiveness is read from
                        // column 28.
                        pos++;
                        Responsiveness = Convert.ToInt32(line[pos]);
                        pos++;
                        ExplosivePower = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        ShotAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        KickingPower = Convert.ToInt32(line[pos]);
                        pos++;
                        // Column 38 is skipped, so PlaceKicking comes from column 39.
                        pos++;
                        PlaceKicking = Convert.ToInt32(line[pos]);
                        pos++;
                        Swerve = Convert.ToInt32(line[pos]);
                        pos++;
                        HeaderAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        Jump = Convert.ToInt32(line[pos]);
                        pos++;
                        BallControl = Convert.ToInt32(line[pos]);
                        pos++;
                        // Column 44 is skipped before Tenacity at column 45.
                        pos++;
                        Tenacity = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalKeepingSkill = Convert.ToInt32(line[pos]);
                        pos++;
                        Teamwork = Convert.ToInt32(line[pos]);
                        pos++;
                        // Column 48, between Teamwork and Condition, is skipped.
                        pos++;
                        Condition = Convert.ToInt32(line[pos]);
                        // After Condition at column 49, this increment and the four after it step
                        // over columns 50 to 53. The special-skill flags start at column 54.
                        pos++;
                        pos++;
                        pos++;
                        pos++;
                        pos++;
                        // Skill flags in this layout are not in S-number order. S01 and S02 are at
                        // columns 54 and 55, S24 is at 57, and S03 onward start at 62.
                        S01_OneTouchPlay = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S02_OutsideCurve = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // Column 56 is skipped unread.
                        pos++;
                        S24_LungingTackle = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // These four increments step over columns 58 to 61, so S03_LongThrow is
                        // read at column 62.
                        pos++;
                        pos++;
                        pos++;
                        pos++;
                        // The column order here is S03, S05, S07, S09, S10, S08, S12, S11, S13,
                        // S14, and then S04 at column 72. Reordering these reads would shift every
                        // later field by one or more columns.
                        S03_LongThrow = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S05_SpeedMerchant = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S07_ShoulderFeintSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S09_RouletteSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S10_FlipFlapSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S08_TurningSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S12_ScissorsSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S11_FlickingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S13_StepOnSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S14_SideSteppingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S04_Super_Sub = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // This layout has no columns for S15 to S23, S25 or S26, so the chained
                        // assignment clears them all to false. S24 was read above and is left out
                        // of the chain. S06_LongRangeDrive is neither read nor assigned in this
                        // branch, so it keeps whatever value the object already had. pos is not
                        // advanced here, so P01 reads column 73.
                        S15_KnuckleShot = (S16_JumpingVolley = (S17_ScissorKick = (S18_HeelFlick = (S19_WeightedPass = (S20_DoubleTouch = (S21_RunAround = (S22_Sombrero = (S23_180Drag = (S25_DivingHeader = (S26_GKLongThrow = false))))))))));
                        // The playing-style flags P01 to P08 take columns 73 to 80.
                        P01_ClassicNO10 = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P02_AnchorMan = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P03_Trickster = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P04_DartingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P05_MazingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P06_PinpointPass = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P07_EarlyCross = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P08_BoxToBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // Column 81 is skipped before P09_IncisiveRun at column 82.
                        pos++;
                        P09_IncisiveRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P10_LongRanger = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P11_Enforcer = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P12_GoalPoacher = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P13_DummyRunner = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P14_FreeRoaming = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // In this layout P17 and P18 come before P15 and P16, at columns 88 to 91.
                        P17_OffensiveSideback = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P18_TrackBack = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P15_Talisman = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P16_FoxInTheBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // Injury is kept as the raw text of column 92, with no conversion.
                        Injury = line[pos];
                        pos++;
                        // The dribble, free-kick, penalty and drop-kick style indices are at
                        // columns 93 to 96, followed by Age at 97 and Weight at 98.
                        DribbleStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        FreeKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        PenaltyKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        DropKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        Age = Convert.ToInt32(line[pos]);
                        pos++;
                        Weight = Convert.ToInt32(line[pos]);
                        pos++;
                        // The fallback index is stored first. That way a nationality with no match
                        // still leaves Nationality set to the configured free slot rather than to
                        // a value from an earlier import.
                        Nationality = MainWindow._CFG_freeNationalityIndex;
                        // Column 99 is compared with each nationality's Name using exact,
                        // case-sensitive equality. The lambda reads pos when FindIndex runs,
                        // before the next increment, so it sees column 99. The stored value is a
                        // position in the shared list, not any id taken from the file.
                        int nationalityIndex = MainWindow._ListOfNationalities.FindIndex((NationalityPES v) => v.Name.Equals(line[pos]));
                        // FindIndex returns -1 when nothing matches, and this check then keeps the
                        // fallback from above.
                        if (nationalityIndex >= 0) this.Nationality = nationalityIndex;
                        // This increment moves past column 99, and the next four skip columns 100
                        // to 103.
                        pos++;
                        pos++;
                        pos++;
                        pos++;
                        pos++;
                        // Column 104 holds a single code from 0 to 4 that is split into two
                        // awareness values. For example, "3" gives AttackAwareness 2 and
                        // DefenceAwareness 3, and "0" gives 3 and 1. Any other integer, such as 7
                        // or -1, takes the default of 2 and 2. Non-numeric text throws a
                        // FormatException instead of reaching the default.
                        switch (Convert.ToInt32(line[pos]))
                        {
                            case 0:
                                AttackAwareness = 3;
                                DefenceAwareness = 1;
                                break;
                            case 1:
                                AttackAwareness = 3;
                                DefenceAwareness = 2;
                                break;
                            case 2:
                                AttackAwareness = 2;
                                DefenceAwareness = 2;
                                break;
                            case 3:
                                AttackAwareness = 2;
                                DefenceAwareness = 3;
                                break;
                            case 4:
                                AttackAwareness = 1;
                                DefenceAwareness = 3;
                                break;
                            default:
                                AttackAwareness = 2;
                                DefenceAwareness = 2;
                                break;
                        }
                        pos++;
                        // Eleven hidden flags fill columns 105 to 115, each converted by
                        // BooleanHelper.TrueOrFalse, and their order has to match the file
                        // exactly.
                        hiddenDribling = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenTacticDrible = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenPositioning = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenPlaymaking = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenScoring = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenPostPlayer = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenLines = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenMidleShoot = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenSide = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenCentre = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        hiddenSpecialCurlingShot = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // The goal celebrations are at columns 116 and 117, followed by the growth
                        // type at 118.
                        GoalCelebration1 = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalCelebration2 = Convert.ToInt32(line[pos]);
                        pos++;
                        GrowthType = Convert.ToInt32(line[pos]);
                        pos++;
                        // MarketPrice at column 119 must fit in an int. A larger number throws
                        // OverflowException from Convert.ToInt32.
                        MarketPrice = Convert.ToInt32(line[pos]);
                        pos++;
                        // BootsIndex is at column 120.
                        BootsIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        // The last two flags, at columns 121 and 122, end the 2011 row, and
                        // anything after column 122 is ignored.
                        IsUntuckedShirt = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        IsTightKit = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        break;
                    }
                // The 2012 layout needs at least 105 columns, since its last read is
                // GoalCelebration2 at index 104. Unlike 2011, it carries a Japanese name and
                // Spacing, and it puts Age, Nationality and physical data before the positions.
                case Edition.PES2012:
                    {
                        int pos = 1;
                        PlayerName = line[pos];
                        pos++;
                        ShirtName = MainWindow.OdstranHacky(line[pos]).ToUpper();
                        pos++;
                        // JapanesePlayerName is read from column 3 and Spacing from column 4, and
                        // neither exists in the 2011 layout.
                        JapanesePlayerName = line[pos];
                        pos++;
                        Spacing = Convert.ToInt32(line[pos]);
                        pos++;
                        CommentaryIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        Age = Convert.ToInt32(line[pos]);
                        pos++;
                        Nationality = MainWindow._CFG_freeNationalityIndex;
                        // Column 7 is compared with each nationality's Index field through Equals
                        // rather than with its Name. As before, -1 keeps the fallback set just
                        // above.
                        int nationalityIndex = MainWindow._ListOfNationalities.FindIndex((NationalityPES v) => v.Index.Equals(line[pos]));
                        if (nationalityIndex >= 0) this.Nationality = nationalityIndex;
                        pos++;
                        // StrongerFoot is at column 8, with the same uppercase-L rule as the 2011
                        // layout. It is followed by Weight at 9, Height at 10 and Condition at 11.
                        StrongerFoot = (line[pos].Contains("L") ? "Left" : "Right");
                        pos++;
                        Weight = Convert.ToInt32(line[pos]);
                        pos++;
                        Height = Convert.ToInt32(line[pos]);
                        pos++;
                        Condition = Convert.ToInt32(line[pos]);
                        pos++;
                        // The weak-foot values are at columns 12 and 13. Injury stays raw text at
                        // 14, and growth type and market price follow at 15 and 16.
                        WeakFootAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        WeakFootFrequency = Convert.ToInt32(line[pos]);
                        pos++;
                        Injury = line[pos];
                        pos++;
                        GrowthType = Convert.ToInt32(line[pos]);
                        pos++;
                        MarketPrice = Convert.ToInt32(line[pos]);
                        pos++;
                        // Fourteen position flags fill columns 17 to 30. Each has its own column,
                        // so left and right sides can differ here, and again only an exact "0" is
                        // false.
                        GK = ((line[pos] != "0") ? true : false);
                        pos++;
                        SWP = ((line[pos] != "0") ? true : false);
                        pos++;
                        CB = ((line[pos] != "0") ? true : false);
                        pos++;
                        LB = ((line[pos] != "0") ? true : false);
                        pos++;
                        RB = ((line[pos] != "0") ? true : false);
                        pos++;
                        DMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        CMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        LMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        RMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        AM = ((line[pos] != "0") ? true : false);
                        pos++;
                        LWF = ((line[pos] != "0") ? true : false);
                        pos++;
                        RWF = ((line[pos] != "0") ? true : false);
                        pos++;
                        SS = ((line[pos] != "0") ? true : false);
                        pos++;
                        CF = ((line[pos] != "0") ? true : false);
                        pos++;
                        // Column 31 is parsed case-insensitively as a PES2013.Player.Position
                        // member and stored back as text with ToString, so differences in letter
                        // case are normalised. Enum.Parse also accepts a numeric string, giving
                        // the member name if that number is defined and the number itself
                        // otherwise. Unknown names and empty or null text throw.
                        RegisteredPosition = Enum.Parse(typeof(PES2013.Player.Position), line[pos], true).ToString();
                        pos++;
                        // The 23 ability ratings run from column 32 to 54 in an order that differs
                        // from the 2011 layout, each with no range check.
                        Attack = Convert.ToInt32(line[pos]);
                        pos++;
                        Defence = Convert.ToInt32(line[pos]);
                        pos++;
                        HeaderAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        ShotAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        PlaceKicking = Convert.ToInt32(line[pos]);
                        pos++;
                        Swerve = Convert.ToInt32(line[pos]);
                        pos++;
                        BallControl = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalKeepingSkill = Convert.ToInt32(line[pos]);
                        pos++;
                        Responsiveness = Convert.ToInt32(line[pos]);
                        pos++;
                        ExplosivePower = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        TopSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        BodyBalance = Convert.ToInt32(line[pos]);
                        pos++;
                        Stamina = Convert.ToInt32(line[pos]);
                        pos++;
                        KickingPower = Convert.ToInt32(line[pos]);
                        pos++;
                        Jump = Convert.ToInt32(line[pos]);
                        pos++;
                        Tenacity = Convert.ToInt32(line[pos]);
                        pos++;
                        Teamwork = Convert.ToInt32(line[pos]);
                        pos++;
                        // Skill flags S01 to S14 are at columns 55 to 68 in numeric order,
                        // including S06_LongRangeDrive, which the 2011 layout lacks.
                        S01_OneTouchPlay = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S02_OutsideCurve = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S03_LongThrow = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S04_Super_Sub = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S05_SpeedMerchant = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S06_LongRangeDrive = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S07_ShoulderFeintSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S08_TurningSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S09_RouletteSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S10_FlipFlapSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S11_FlickingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S12_ScissorsSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S13_StepOnSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S14_SideSteppingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // S15 to S26 have no columns in this layout, so all of them, S24 included,
                        // are cleared to false. pos is not advanced, so P01 reads column 69.
                        S15_KnuckleShot = (S16_JumpingVolley = (S17_ScissorKick = (S18_HeelFlick = (S19_WeightedPass = (S20_DoubleTouch = (S21_RunAround = (S22_Sombrero = (S23_180Drag = (S24_LungingTackle = (S25_DivingHeader = (S26_GKLongThrow = false)))))))))));
                        // The playing-style flags P01 to P18 take columns 69 to 86 in numeric
                        // order.
                        P01_ClassicNO10 = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P02_AnchorMan = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P03_Trickster = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P04_DartingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P05_MazingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P06_PinpointPass = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P07_EarlyCross = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P08_BoxToBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P09_IncisiveRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P10_LongRanger = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P11_Enforcer = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P12_GoalPoacher = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P13_DummyRunner = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P14_FreeRoaming = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P15_Talisman = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P16_FoxInTheBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P17_OffensiveSideback = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P18_TrackBack = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // The awareness values are read directly from columns 87 and 88, without
                        // the single-code mapping used in the 2011 layout.
                        AttackAwareness = Convert.ToInt32(line[pos]);
                        pos++;
                        DefenceAwareness = Convert.ToInt32(line[pos]);
                        pos++;
                        // Appearance data comes next. Skin values are at columns 89 and 90,
                        // FaceMode is kept as raw text at 91, and the face and hair link flags
                        // with their slot numbers fill 92 to 95.
                        SkinColor = Convert.ToInt32(line[pos]);
                        pos++;
                        SkinTexture = Convert.ToInt32(line[pos]);
                        pos++;
                        FaceMode = line[pos];
                        pos++;
                        IsFaceLinked = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        FaceSlot = Convert.ToInt32(line[pos]);
                        pos++;
                        IsHairLinked = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        HairSlot = Convert.ToInt32(line[pos]);
                        pos++;
                        // Boots, shirt and kit values are at columns 96 to 98. This layout has no
                        // gloves column, so IsWearingGloves is not assigned.
                        BootsIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        IsUntuckedShirt = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        IsTightKit = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // The style indices are at columns 99 to 102, and the celebrations are at
                        // 103 and 104.
                        DribbleStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        FreeKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        PenaltyKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        DropKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalCelebration1 = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalCelebration2 = Convert.ToInt32(line[pos]);
                        pos++;
                        // The final two increments step past columns 105 and 106 without reading
                        // them, so the row may end at column 104.
                        pos++;
                        pos++;
                        break;
                    }
                // The 2013 layout matches 2012 up to S14 at column 68, then adds S15 to S26 and a
                // gloves flag. It therefore needs at least 118 columns, since its last read is
                // GoalCelebration2 at index 117.
                case Edition.PES2013:
                    {
                        int pos = 1;
                        PlayerName = line[pos];
                        pos++;
                        ShirtName = MainWindow.OdstranHacky(line[pos]).ToUpper();
                        pos++;
                        JapanesePlayerName = line[pos];
                        pos++;
                        Spacing = Convert.ToInt32(line[pos]);
                        pos++;
                        CommentaryIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        Age = Convert.ToInt32(line[pos]);
                        pos++;
                        Nationality = MainWindow._CFG_freeNationalityIndex;
                        // As in the 2012 layout, column 7 is compared with each nationality's
                        // Index field rather than its Name, and no match leaves the free-slot
                        // fallback in place.
                        int nationalityIndex = MainWindow._ListOfNationalities.FindIndex((NationalityPES v) => v.Index.Equals(line[pos]));
                        if (nationalityIndex >= 0) this.Nationality = nationalityIndex;
                        pos++;
                        StrongerFoot = (line[pos].Contains("L") ? "Left" : "Right");
                        pos++;
                        Weight = Convert.ToInt32(line[pos]);
                        pos++;
                        Height = Convert.ToInt32(line[pos]);
                        pos++;
                        Condition = Convert.ToInt32(line[pos]);
                        pos++;
                        WeakFootAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        WeakFootFrequency = Convert.ToInt32(line[pos]);
                        pos++;
                        Injury = line[pos];
                        pos++;
                        GrowthType = Convert.ToInt32(line[pos]);
                        pos++;
                        MarketPrice = Convert.ToInt32(line[pos]);
                        pos++;
                        // Fourteen independent position flags fill columns 17 to 30, where any
                        // text except an exact "0" enables the position.
                        GK = ((line[pos] != "0") ? true : false);
                        pos++;
                        SWP = ((line[pos] != "0") ? true : false);
                        pos++;
                        CB = ((line[pos] != "0") ? true : false);
                        pos++;
                        LB = ((line[pos] != "0") ? true : false);
                        pos++;
                        RB = ((line[pos] != "0") ? true : false);
                        pos++;
                        DMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        CMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        LMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        RMF = ((line[pos] != "0") ? true : false);
                        pos++;
                        AM = ((line[pos] != "0") ? true : false);
                        pos++;
                        LWF = ((line[pos] != "0") ? true : false);
                        pos++;
                        RWF = ((line[pos] != "0") ? true : false);
                        pos++;
                        SS = ((line[pos] != "0") ? true : false);
                        pos++;
                        CF = ((line[pos] != "0") ? true : false);
                        pos++;
                        // The registered position at column 31 is parsed case-insensitively
                        // against PES2013.Player.Position. It throws on an unknown name or empty
                        // text, just like the 2012 branch.
                        RegisteredPosition = Enum.Parse(typeof(PES2013.Player.Position), line[pos], true).ToString();
                        pos++;
                        Attack = Convert.ToInt32(line[pos]);
                        pos++;
                        Defence = Convert.ToInt32(line[pos]);
                        pos++;
                        HeaderAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        ShortPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        LongPassSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        ShotAccuracy = Convert.ToInt32(line[pos]);
                        pos++;
                        PlaceKicking = Convert.ToInt32(line[pos]);
                        pos++;
                        Swerve = Convert.ToInt32(line[pos]);
                        pos++;
                        BallControl = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalKeepingSkill = Convert.ToInt32(line[pos]);
                        pos++;
                        Responsiveness = Convert.ToInt32(line[pos]);
                        pos++;
                        ExplosivePower = Convert.ToInt32(line[pos]);
                        pos++;
                        DribbleSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        TopSpeed = Convert.ToInt32(line[pos]);
                        pos++;
                        BodyBalance = Convert.ToInt32(line[pos]);
                        pos++;
                        Stamina = Convert.ToInt32(line[pos]);
                        pos++;
                        KickingPower = Convert.ToInt32(line[pos]);
                        pos++;
                        Jump = Convert.ToInt32(line[pos]);
                        pos++;
                        Tenacity = Convert.ToInt32(line[pos]);
                        pos++;
                        Teamwork = Convert.ToInt32(line[pos]);
                        pos++;
                        // All 26 skill flags are read here, from S01 at column 55 through
                        // S26_GKLongThrow at column 80. Nothing is cleared to false as in the
                        // older layouts.
                        S01_OneTouchPlay = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S02_OutsideCurve = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S03_LongThrow = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S04_Super_Sub = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S05_SpeedMerchant = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S06_LongRangeDrive = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S07_ShoulderFeintSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S08_TurningSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S09_RouletteSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S10_FlipFlapSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S11_FlickingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S12_ScissorsSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S13_StepOnSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S14_SideSteppingSkills = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // The flags S15 onward, at columns 69 to 80, exist only in this layout.
                        S15_KnuckleShot = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S16_JumpingVolley = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S17_ScissorKick = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S18_HeelFlick = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S19_WeightedPass = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S20_DoubleTouch = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S21_RunAround = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S22_Sombrero = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S23_180Drag = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S24_LungingTackle = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S25_DivingHeader = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        S26_GKLongThrow = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // P01 to P18 shift to columns 81 to 98 because of the twelve extra skill
                        // columns before them.
                        P01_ClassicNO10 = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P02_AnchorMan = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P03_Trickster = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P04_DartingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P05_MazingRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P06_PinpointPass = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P07_EarlyCross = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P08_BoxToBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P09_IncisiveRun = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P10_LongRanger = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P11_Enforcer = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P12_GoalPoacher = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P13_DummyRunner = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P14_FreeRoaming = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P15_Talisman = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P16_FoxInTheBox = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P17_OffensiveSideback = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        P18_TrackBack = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // The awareness values are read directly from columns 99 and 100.
                        AttackAwareness = Convert.ToInt32(line[pos]);
                        pos++;
                        DefenceAwareness = Convert.ToInt32(line[pos]);
                        pos++;
                        // Skin, face and hair data fill columns 101 to 107, with FaceMode kept as
                        // raw text at 103.
                        SkinColor = Convert.ToInt32(line[pos]);
                        pos++;
                        SkinTexture = Convert.ToInt32(line[pos]);
                        pos++;
                        FaceMode = line[pos];
                        pos++;
                        IsFaceLinked = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        FaceSlot = Convert.ToInt32(line[pos]);
                        pos++;
                        IsHairLinked = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        HairSlot = Convert.ToInt32(line[pos]);
                        pos++;
                        // Boots, shirt and kit values are at columns 108 to 110.
                        BootsIndex = Convert.ToInt32(line[pos]);
                        pos++;
                        IsUntuckedShirt = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        IsTightKit = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        // IsWearingGloves at column 111 is the only field this layout adds after
                        // the appearance block. It pushes the styles to columns 112 to 115 and the
                        // celebrations to 116 and 117.
                        IsWearingGloves = BooleanHelper.TrueOrFalse(line[pos]);
                        pos++;
                        DribbleStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        FreeKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        PenaltyKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        DropKickStyle = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalCelebration1 = Convert.ToInt32(line[pos]);
                        pos++;
                        GoalCelebration2 = Convert.ToInt32(line[pos]);
                        pos++;
                        // Columns 118 and 119 are stepped over unread, so any trailing data there
                        // does not affect the player.
                        pos++;
                        pos++;
                        break;
                    }
            }
        }
    }
}
