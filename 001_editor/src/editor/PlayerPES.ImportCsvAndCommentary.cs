/*
 * Fills a PES player from one row of a CSV export and adds helpers for the player's commentary
 * name, random face bytes and comparison with the OF2 list. ImportPlayerFromCSV has a separate
 * column layout for each game edition. It walks the row with a running column counter, so each
 * field's column depends on every read and skip before it. The commentary helpers share one
 * normalisation: the name goes through vratPouzePrijmeni and OdstranHacky, then Trim and ToUpper.
 * All of these methods read shared lists on MainWindow (nationalities, commentaries, OF2 players),
 * which must be filled before they run.
 */
using System;
using System.Collections.Generic;
using editor.Data;
using editor.Framework;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Copies the columns of one CSV row into this player's properties for the given edition.
        /// Column 0 is never read; reading starts at column 1. Only PES2011 and PES2012 have
        /// layouts, and the other listed editions leave the player unchanged. A row shorter than
        /// the layout throws IndexOutOfRangeException. Non-numeric text in a numeric column makes
        /// Convert.ToInt32 throw FormatException, and the fields read before the failure stay
        /// assigned.
        /// </summary>
        public void ImportPlayerFromCSV(string[] line, GameEdition rocnik)
        {
            switch (rocnik)
            {
                case GameEdition.PES2011:
                {
                    // pos is always the next column to read, and every field is followed by pos++.
                    // Adding or removing one read therefore shifts every later column.
                    int pos = 1;
                    PlayerName = line[pos];
                    pos++;
                    // The shirt name is stored after OdstranHacky and upper-casing, the same
                    // treatment the commentary search gives it.
                    ShirtName = (MainWindow.OdstranHacky(line[pos])).ToUpper();
                    pos++;
                    // The commentary index is taken as written in the export; SearchCommentary is
                    // not used here.
                    CommentaryIndex = Convert.ToInt32(line[pos]);
                    pos++;

                    // For position flags, only the exact text "0" gives false. Any other text,
                    // including an empty column, gives true.
                    GK = line[pos] == "0" ? false : true;
                    pos++;
                    SWP = line[pos] == "0" ? false : true;
                    pos++;
                    CB = line[pos] == "0" ? false : true;
                    pos++;
                    // This layout has one column for both full-backs, so LB and RB always get the
                    // same value. The same holds for LMF/RMF and LWF/RWF below.
                    bool M = line[pos] == "0" ? false : true; LB = M; RB = M;
                    pos++;
                    DMF = line[pos] == "0" ? false : true;
                    pos++;
                    // Skips an export column this import does not use; every pos++ marked with a
                    // code name below does the same.
                    pos++; //code13                
                    CMF = line[pos] == "0" ? false : true;
                    pos++;
                    bool N = line[pos] == "0" ? false : true; LMF = N; RMF = N;
                    pos++;
                    AM = line[pos] == "0" ? false : true;
                    pos++;
                    bool Z = line[pos] == "0" ? false : true; LWF = Z; RWF = Z;
                    pos++;
                    SS = line[pos] == "0" ? false : true;
                    pos++;
                    CF = line[pos] == "0" ? false : true;
                    pos++;
                    // Maps the export's numeric registered-position code to a position name. Code
                    // "1" and any unlisted text fall to the default, so they give CF just as "12"
                    // does.
                    switch (line[pos])
                    {
                        case "0": this.RegisteredPosition = "GK"; break;
                        case "2": this.RegisteredPosition = "SWP"; break;
                        case "3": this.RegisteredPosition = "CB"; break;
                        case "4": this.RegisteredPosition = "SB"; break;
                        case "5": this.RegisteredPosition = "DMF"; break;
                        case "6": this.RegisteredPosition = "WB"; break;
                        case "7": this.RegisteredPosition = "CMF"; break;
                        case "8": this.RegisteredPosition = "SMF"; break;
                        case "9": this.RegisteredPosition = "AMF"; break;
                        case "10": this.RegisteredPosition = "WF"; break;
                        case "11": this.RegisteredPosition = "SS"; break;
                        case "12": this.RegisteredPosition = "CF"; break;
                        default: this.RegisteredPosition = "CF"; break;
                    }
                    pos++;

                    Height = Convert.ToInt32(line[pos]);
                    pos++;
                    // Any text containing an upper-case L gives Left; everything else, including
                    // an empty column, gives Right.
                    StrongerFoot = line[pos].Contains("L") ? "Left" : "Right";
                    pos++;
                    // Only the first character is checked, so "L" and "Left" both give Left. An
                    // empty column throws IndexOutOfRangeException here.
                    switch (line[pos][0])
                    {
                        case 'L': { this.favoriteside = "Left"; break; }
                        case 'R': { this.favoriteside = "Right"; break; }
                        case 'B': { this.favoriteside = "Both"; break; }
                        case 'N': { this.favoriteside = "N/A"; break; }
                        default: { this.favoriteside = "N/A"; break; }
                    }
                    pos++;
                    // This must run after both RegisteredPosition and favoriteside have been set,
                    // because it receives both.
                    WriteOldStyleRegisteredPosition(this.RegisteredPosition, this.favoriteside);
                    WeakFootAccuracy = Convert.ToInt32(line[pos]);
                    pos++;
                    WeakFootFrequency = Convert.ToInt32(line[pos]);
                    pos++;
                    // The stats come in the export's own order, which differs from the PES2012
                    // branch, so the two layouts cannot share column positions.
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
                    pos++; //code13                  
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
                    pos++; //code13                   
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
                    pos++; //code13                    
                    Tenacity = Convert.ToInt32(line[pos]);
                    pos++;
                    GoalKeepingSkill = Convert.ToInt32(line[pos]);
                    pos++;
                    Teamwork = Convert.ToInt32(line[pos]);
                    pos++;
                    pos++; //code13                   
                    Condition = Convert.ToInt32(line[pos]);
                    pos++;
                    pos++; //code13                    
                    pos++; //code14
                    pos++; //code15                    
                    pos++; //code1                
                    // BooleanHelper.TrueOrFalse turns each skill and playing-style column into a
                    // flag. The order of reads must follow the export, not the S and P numbers:
                    // S08 comes after S10, and S04 comes after S14.
                    S01_OneTouchPlay = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    S02_OutsideCurve = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    pos++; //code23                    
                    pos++; //code25
                    pos++; //code26                   
                    pos++; //code27                   
                    pos++; //code2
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
                    pos++; //code070              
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
                    P17_OffensiveSideback = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    P18_TrackBack = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    P15_Talisman = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    P16_FoxInTheBox = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    // Injury is kept as the raw column text and is not parsed.
                    Injury = line[pos];
                    pos++;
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
                    // This assignment is the fallback. FindIndex returns -1 when no list entry
                    // has the given index, and then the fallback is kept.
                    Nationality = MainWindow._CFG_freeNationalityIndex;
                    // Matches the column's number against each nationality's index field and
                    // stores the list position of the match, not the number itself. For example,
                    // if the entry whose index is 40 sits at position 12, Nationality becomes 12.
                    int nationalityPos = MainWindow._ListOfNationalities.FindIndex(item => item.index == Convert.ToInt32(line[pos])); //index z flags from nationality
                    if (nationalityPos >= 0) Nationality = nationalityPos;
                    pos++;
                    pos++;
                    pos++;
                    // Two columns after the nationality are skipped before the club name. The
                    // first of them is read again through pos - 3 below.
                    this.ClubName2 = line[pos];   //club card
                    pos++;
                    // After the pos++ above, pos - 3 is the column right after the nationality.
                    // klubNarodak takes the nation's nazevStatu only when that value is above zero
                    // and the nationality was found; otherwise klubNarodak keeps whatever it held
                    // before.
                    if (Convert.ToInt32(line[pos - 3]) > 0 && Nationality != MainWindow._CFG_freeNationalityIndex) this.klubNarodak = MainWindow._ListOfNationalities[Nationality].nazevStatu;
                    // The shirt-number column goes through odeberZnak with ';' before the integer
                    // conversion.
                    klubCisloNaDresu = Convert.ToInt32(MainWindow.odeberZnak(line[pos], ';'));
                    pos++;
                    // Maps one combined code to the two awareness values. For example, 1 gives
                    // attack 3 and defence 2, while 3 gives attack 2 and defence 3. Codes outside
                    // 0 to 4 give 2 and 2, the same as code 2.
                    switch (Convert.ToInt32(line[pos]))
                    {
                        case 0: this.AttackAwareness = 3; this.DefenceAwareness = 1; break;
                        case 1: this.AttackAwareness = 3; this.DefenceAwareness = 2; break;
                        case 2: this.AttackAwareness = 2; this.DefenceAwareness = 2; break;
                        case 3: this.AttackAwareness = 2; this.DefenceAwareness = 3; break;
                        case 4: this.AttackAwareness = 1; this.DefenceAwareness = 3; break;
                        default: this.AttackAwareness = 2; this.DefenceAwareness = 2; break;
                    }
                    pos++;
                    // The hidden flags, celebrations, growth type, price and kit options follow in
                    // this fixed order and end the PES2011 row.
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
                    GoalCelebration1 = Convert.ToInt32(line[pos]);
                    pos++;
                    GoalCelebration2 = Convert.ToInt32(line[pos]);
                    pos++;
                    GrowthType = Convert.ToInt32(line[pos]);
                    pos++;
                    MarketPrice = Convert.ToInt32(line[pos]);
                    pos++;
                    BootsIndex = Convert.ToInt32(line[pos]);
                    pos++;
                    IsUntuckedShirt = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    IsTightKit = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;

                    break;
                }
                case GameEdition.PES2012:
                {
                    // PES2012 rows carry a Japanese name and Spacing after the shirt name, and put
                    // age, nationality and body data ahead of the positions.
                    int pos = 1;
                    PlayerName = line[pos];
                    pos++;
                    ShirtName = (MainWindow.OdstranHacky(line[pos])).ToUpper();
                    pos++;
                    JapanesePlayerName = line[pos];
                    pos++;
                    Spacing = Convert.ToInt32(line[pos]);
                    pos++;
                    CommentaryIndex = Convert.ToInt32(line[pos]);
                    pos++;

                    Age = Convert.ToInt32(line[pos]);
                    pos++;
                    // The export writes the nationality's name: it is looked up by that name, and
                    // one not in the list keeps the free nationality.
                    Nationality = MainWindow._CFG_freeNationalityIndex;
                    string narodnost = line[pos];
                    // Exists and FindIndex use the same predicate. FindIndex gives the list
                    // position of the first matching entry, so with duplicate names the earliest
                    // entry wins.
                    if (MainWindow._ListOfNationalities.Exists(item => item.nazevStatu == narodnost))
                        Nationality = MainWindow._ListOfNationalities.FindIndex(item => item.nazevStatu == narodnost);
                    pos++;

                    // As in PES2011, any text containing an upper-case L gives Left and all else
                    // gives Right.
                    StrongerFoot = line[pos].Contains("L") ? "Left" : "Right";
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
                    Injury = (line[pos]);
                    pos++;
                    GrowthType = Convert.ToInt32(line[pos]);
                    pos++;
                    MarketPrice = Convert.ToInt32(line[pos]);
                    pos++;

                    // Here each side has its own column, so LB and RB, LMF and RMF, and LWF and
                    // RWF can differ. As in PES2011, only "0" is false.
                    GK = line[pos] == "0" ? false : true;
                    pos++;
                    SWP = line[pos] == "0" ? false : true;
                    pos++;
                    CB = line[pos] == "0" ? false : true;
                    pos++;
                    LB = line[pos] == "0" ? false : true;
                    pos++;
                    RB = line[pos] == "0" ? false : true;
                    pos++;
                    DMF = line[pos] == "0" ? false : true;
                    pos++;
                    CMF = line[pos] == "0" ? false : true;
                    pos++;
                    LMF = line[pos] == "0" ? false : true;
                    pos++;
                    RMF = line[pos] == "0" ? false : true;
                    pos++;
                    AM = line[pos] == "0" ? false : true;
                    pos++;
                    LWF = line[pos] == "0" ? false : true;
                    pos++;
                    RWF = line[pos] == "0" ? false : true;
                    pos++;
                    SS = line[pos] == "0" ? false : true;
                    pos++;
                    CF = line[pos] == "0" ? false : true;
                    pos++;
                    // Ignores case, but a name not in PES2012.Player.Position throws
                    // ArgumentException. Storing ToString() keeps the enum's own spelling. An
                    // empty column (a position the export did not know) stays unknown.
                    if (line[pos] != "")
                        RegisteredPosition = Enum.Parse(typeof(PES2012.Player.Position), line[pos], true).ToString();
                    pos++;

                    // The stats follow their own order, different from the PES2011 branch.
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

                    // In this layout the skills and playing styles come in number order.
                    // S06_LongRangeDrive is read here, though the PES2011 branch never sets it.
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

                    // Awareness arrives here as two plain numbers, not as the single combined code
                    // mapped in the PES2011 branch.
                    AttackAwareness = Convert.ToInt32(line[pos]);
                    pos++;
                    DefenceAwareness = Convert.ToInt32(line[pos]);
                    pos++;
                    SkinColor = Convert.ToInt32(line[pos]);
                    pos++;
                    SkinTexture = Convert.ToInt32(line[pos]);
                    pos++;

                    // FaceMode is stored as the column text, unchanged.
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
                    BootsIndex = Convert.ToInt32(line[pos]);
                    pos++;
                    IsUntuckedShirt = BooleanHelper.TrueOrFalse(line[pos]);
                    pos++;
                    IsTightKit = BooleanHelper.TrueOrFalse(line[pos]);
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

                    // Club name and shirt number are the last two columns. Unlike the PES2011
                    // branch, no klubNarodak is derived.
                    this.ClubName2 = line[pos];   //club card
                    pos++;
                    klubCisloNaDresu = Convert.ToInt32(MainWindow.odeberZnak(line[pos], ';'));
                    pos++;

                    break;
                }
                // The editions from PES2013 on have no layout here, so importing for them changes
                // nothing.
                case GameEdition.PES2013:

                    break;
                case GameEdition.PES2014:

                    break;
                case GameEdition.PES2015:

                    break;
                case GameEdition.PES2016:

                    break;
                case GameEdition.PES2017:

                    break;
                case GameEdition.PES2018:

                    break;
                case GameEdition.PES2019:

                    break;
                case GameEdition.PES2020:

                    break;
            }
        }
        /// <summary>
        /// Fills bytes 160 to 217 of celyHracBajty with random values from 56 to 159; Random.Next
        /// excludes its upper bound of 160. Seven positions in that range keep their current bytes,
        /// so 51 bytes change on each call. The array must hold at least 218 bytes. pouzitByte is
        /// set to true.
        /// </summary>
        public void GenerateFace()
        {
            Random rand = new Random();
            int vyjimkaMin = 56;
            int vyjimkaMax = 160;
            for (int i = 160; i <= 217; i++)
            {
                // A continue inside the switch moves to the next i of the for loop, so the listed
                // positions are skipped.
                switch (i)
                {
                    case (161): continue; //progress value
                    case (166): continue; //save/overwrite flag
                    case (171): continue; //SAVE STATUS
                    case (175): continue; //US REGION(31)|OLD REGION(32)|B3 REGION(73)|B5 REGION(82)|save_flag(80)
                        case(185): continue; //STUDIO TEAM for save name
                        case (187): continue; //STUDIO TEAM for save name
                        case (217): continue; //PLAYER/MANAGER SIGN
                }
                celyHracBajty[i] = (byte)rand.Next(vyjimkaMin, vyjimkaMax);
                pouzitByte = true;
            }
        }

        /// <summary>
        /// Reduces ShirtName, and each commentary entry's jmeno, through the shared normalisation.
        /// Returns the index field of the first entry whose reduced text is exactly equal, so
        /// "SMITH" does not match "SMITHSON". The "none" result is 0, which can't be told apart
        /// from a matching entry whose own index is 0.
        /// </summary>
        public int SearchCommentary()
        {//search commentary index based on shirt name // return name index in CommentaryPES List or 0 for none

            string SongOrName = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.ShirtName)).Trim().ToUpper();
            foreach (CommentaryPES c in MainWindow._ListOfCommentaries)
            {
                string TheCommentarySong = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(c.jmeno)).Trim().ToUpper();
                if (TheCommentarySong == SongOrName)
                {
                    return c.index; //found
                }
            }
            return 0; //not found
        }
        /// <summary>
        /// Unlike the other overload, the argument skips vratPouzePrijmeni and only gets
        /// OdstranHacky, Trim and ToUpper, while the entries still get the full normalisation. The
        /// caller must therefore pass text already in the form the entries reduce to.
        /// </summary>
        public int SearchCommentary(String NameToSearch)
        {//search commentary index based on argument // return name index in CommentaryPES List or 0 for none

            string SongOrName = MainWindow.OdstranHacky(NameToSearch).Trim().ToUpper();
            foreach (CommentaryPES c in MainWindow._ListOfCommentaries)
            {
                string TheCommentarySong = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(c.jmeno)).Trim().ToUpper();
                if (TheCommentarySong == SongOrName)
                {
                    return c.index; //found
                }
            }
            return 0; //not found
        }

        /// <summary>
        /// Returns true when the assigned commentary name matches neither the player name nor the
        /// shirt name, after the shared normalisation. A match with either name is enough for
        /// false. For example, a player name that reduces to SMITH and a commentary name of
        /// SMITHSON give false, because SMITHSON contains SMITH.
        /// </summary>
        public bool IsCommentaryCrazy()
        {
            if (this.CommentaryIndex == 0) return false; // commentaryid 0 no crayz commentary

            string PlayerLastName = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.PlayerName)).Trim().ToUpper();
            string ShirtLastName = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.ShirtName)).Trim().ToUpper();
            // Reads the entry at list position CommentaryIndex. A value at or beyond the list's
            // count makes the list indexer throw ArgumentOutOfRangeException.
            string CommentarySong = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(MainWindow._ListOfCommentaries[this.CommentaryIndex].jmeno)).Trim().ToUpper();
            // Containment counts in both directions. An empty normalised name is contained in any
            // string, so it also leads to false.
            if (PlayerLastName.Contains(CommentarySong) || CommentarySong.Contains(PlayerLastName) || CommentarySong == PlayerLastName) return false;
            if (ShirtLastName.Contains(CommentarySong) || CommentarySong.Contains(ShirtLastName) || CommentarySong == ShirtLastName) return false;
            return true; //is crazy name!!
        }

        /// <summary>
        /// Sets the commentary to index 0, which IsCommentaryCrazy treats as no commentary, and
        /// sets ResetCommnetary to true.
        /// </summary>
        public void CommentaryRemove()
        {
            CommentaryIndex = 0;
            ResetCommnetary = true;
        }

        /// <summary>
        /// Compares this player, through CompareWith, with the OF2 list's player at position
        /// indexHraceOF. When the list's count is not above indexHraceOF, it returns a new empty
        /// list instead.
        /// </summary>
        public List<PlayerChanges> CompareWithOF2()
        {
            if (MainWindow._ListOfPlayersOF2.Count > this.indexHraceOF)
                return this.CompareWith(MainWindow._ListOfPlayersOF2[this.indexHraceOF]);
            return new List<PlayerChanges>(0);
        }
    }
}
