/*
 * Holds compile-time constants: numeric bounds for the age and height filters, and the texts for
 * player attributes, positions, special abilities, playing styles, head styles, team-style
 * sliders, appearance fields, comparison and import choices, filter placeholders and preset
 * tactics. The class is static and keeps no state. Every member is const, so its value is copied
 * into each assembly that references it at build time; a changed value takes effect there only
 * after that code is rebuilt. Any comparison against these texts treats case, spaces and
 * punctuation as part of the value.
 */
using System;

namespace editor.Data
{
    public static class Konstanty
    {
        /// <summary>
        /// These are the age filter bounds, 0 to 100. A from value above its to value would
        /// describe an empty range, so the pair must stay ordered.
        /// </summary>
        public const decimal AgeFromFilter = 0;
        public const decimal AgeToFilter = 100;
        /// <summary>
        /// Height filter bounds run from 0 to 215. They are kept apart from the age pair, so each
        /// range can change on its own.
        /// </summary>
        public const decimal HeightFromFilter = 0;
        public const decimal HeightToFilter = 215;

        // Common
        public const string Name = "Name";
        public const string JapanesePlayerName = "Japanese Player Name";

        /// <summary>
        /// ShirtName and its _PSD_alternative spell the same field two ways, "Shirtname" and "Shirt
        /// Name". Text in either spelling needs both constants to be recognised.
        /// </summary>
        public const string ShirtName = "Shirtname";
        public const string ShirtName_PSD_alternative = "Shirt Name";
        
        public const string Number = "Number";
        public const string Position = "Position";
        public const string Nationality = "Nationality";
        public const string Age = "Age";
        public const string Height = "Height";
        public const string Weight = "Weight";
        public const string Foot = "Foot";
        public const string Side = "Side";
        public const string Attack = "Attack";
        public const string Defence = "Defence";
        public const string HeaderAccuracy = "Header Accuracy";
        public const string DribbleAccuracy = "Dribble Accuracy";
        public const string ShortPassAccuracy = "Short Pass Accuracy";
        public const string ShortPassSpeed = "Short Pass Speed";
        public const string LongPassAccuracy = "Long Pass Accuracy";
        public const string LongPassSpeed = "Long Pass Speed";
        public const string ShotAccuracy = "Shot Accuracy";
        public const string PlaceKicking = "Place Kicking";
        public const string Swerve = "Swerve";
        public const string BallControll = "Ball Controll";
        public const string WeakFootAccuracy = "Weak Foot Accuracy";
        public const string WeakFootFrequency = "Weak Foot Frequency";
        public const string GoalKeepingSkills = "Goal Keeping Skills";

        /// <summary>
        /// The stored text is the shorter "Response", so this identifier and its value differ.
        /// </summary>
        public const string Responsiveness = "Response";


        // Player Power
        public const string ExplosivePower = "Explosive Power";
        public const string DribbleSpeed = "Dribble Speed";
        public const string TopSpeed = "Top Speed";
        public const string BodyBalance = "Body Balance";
        public const string Stamina = "Stamina";
        public const string KickingPower = "Kicking Power";
        public const string Jump = "Jump";
        public const string InjuryTolerance = "Injury Tolerance";

        // Player Special
        [Obsolete("PSD: Atk Awareness")]
        public const string AttackAwareness = "Attack Awareness";
        /// <summary>
        /// This holds the text named by the Obsolete message above. The attribute only makes the
        /// compiler warn, so AttackAwareness still compiles and keeps its own value.
        /// </summary>
        public const string AttackAwareness_PSD_alternative = "Atk Awareness";

        /// <summary>
        /// This follows the attack pair: using DefenceAwareness gives a compiler warning, and its
        /// message names the text held by DefenceAwareness_PSD_alternative.
        /// </summary>
        [Obsolete("PSD: Def Awareness")]
        public const string DefenceAwareness = "Defence Awareness";
        public const string DefenceAwareness_PSD_alternative = "Def Awareness";
        public const string Form = "Form";
        public const string Tenacity = "Tenacity";
        public const string Teamwork = "Teamwork";
        public const string Commentary = "Commentary";
        public const string Spacing = "Spacing";
        public const string GrowthType = "Growth Type";

        // Konverze json na globalni prenost hodnot
        public const string GrowthTypeToGrowthTypeChar = ">>>";
        public const string Consistency = "Consistency";

        // Oddelovac
        public const string ODDELOVAC = ":";

        // Positions short and long
        public const string GK = "GK";
        /// <summary>
        /// These are short position codes. The blank lines group them from goalkeeper through
        /// defence and midfield to attack, and each value equals its identifier.
        /// </summary>
        public const string SW = "SW";

        public const string CB = "CB";

        public const string LB = "LB";
        public const string RB = "RB";
        public const string WB = "WB";

        public const string DMF = "DMF";
        public const string CMF = "CMF";

        public const string LMF = "LMF";
        public const string RMF = "RMF";
        public const string AMF = "AMF";

        public const string LWF = "LWF";
        public const string RWF = "RWF";
        public const string SS = "SS";
        public const string CF = "CF";



        // Special Abilities
        public const string S01_1_touchPlay = "S01 1-touch Play";
        /// <summary>
        /// Each special ability text starts with a zero-padded code from S01 to S26 and a space.
        /// Ordinal sorting therefore keeps code order: "S09 …" comes before "S10 …" because '0' is
        /// lower than '1' at the second digit.
        /// </summary>
        public const string S02_OutsideCurve = "S02 Outside curve";
        public const string S03_LongThrow = "S03 Long Throw";
        public const string S04_SuperSub = "S04 Super-Sub";
        public const string S05_SpeedMerchant = "S05 Speed Merchant";
        public const string S06_LongRangeDrive = "S06 Long Range Drive";
        public const string S07_ShoulderFeintSkills = "S07 Shoulder Feint Skills";
        public const string S08_TurningSkills = "S08 Turning Skills";
        public const string S09_RouletteSkills = "S09 Roulette Skills";
        public const string S10_FlipFlapSkills = "S10 Flip Flap Skills";
        public const string S11_FlickingSkills = "S11 Flicking Skills";
        public const string S12_ScissorsSkills = "S12 Scissors Skills";
        public const string S13_StepOnSkills = "S13 Step On Skills";
        /// <summary>
        /// The stored text ends in "Deft Touch Skills", not in the words of the identifier. Any
        /// comparison sees only the stored string.
        /// </summary>
        public const string S14_SideSteppingSkills = "S14 Deft Touch Skills";
        public const string S15_KnuckleShot = "S15 Knuckle Shot";
        public const string S16_JumpingVolley = "S16 Jumping Volley";
        public const string S17_ScissorKick = "S17 Scissor Kick";
        public const string S18_HeelFlick = "S18 Heel Flick";
        public const string S19_WeightedPass = "S19 Weighted Pass";
        public const string S20_DoubleTouch = "S20 Double Touch";
        public const string S21_RunAround = "S21 Run Around";
        public const string S22_Sombrero = "S22 Sombrero";
        public const string S23_180Drag = "S23 180 Drag";
        public const string S24_LungingTackle = "S24 Lunging Tackle";
        public const string S25_DivingHeader = "S25 Diving Header";
        public const string S26_GKLongThrow = "S26 GK Long Throw";


        // Player Playing Style
        public const string P01_ClassicNO10 = "P01 Classic No.10";
        /// <summary>
        /// Playing style texts follow the same pattern with a P prefix, from P01 to P18. The zero
        /// padding keeps P02 ahead of P10 in ordinal order.
        /// </summary>
        public const string P02_AnchorMan = "P02 Anchor Man";
        public const string P03_Trickster = "P03 Trickster";
        public const string P04_DartingRun = "P04 Darting Run";
        public const string P05_MazingRun = "P05 Mazing Run";
        public const string P06_PinpointPass = "P06 Pinpoint Pass";
        public const string P07_EarlyCross = "P07 Early Cross"; // P07
        public const string P08_BoxtoBox = "P08 Box to Box";
        public const string P09_IncisiveRun = "P09 Incisive Run";
        public const string P10_LongRanger = "P10 Long Ranger";
        public const string P11_Enforcer = "P11 Enforcer";
        public const string P12_GoalPoacher = "P12 Goal Poacher";
        /// <summary>
        /// The stored text reads "Dummy Runner", while the identifier ends in DummyRun.
        /// </summary>
        public const string P13_DummyRun = "P13 Dummy Runner";
        public const string P14_FreeRoaming = "P14 Free Roaming";
        public const string P15_Talisman = "P15 Talisman";
        public const string P16_FoxInTheBox = "P16 Fox in the Box";

        public const string P17_OffensiveSideback = "P17 Offensive Sideback"; // P17
        public const string P18_TrackBack = "P18 Track Back";

        // Head Styles
        public const string HS_Dribbling = "Dribbling";
        public const string HS_TacticalDribble = "Tactical Dribble";

        public const string HS_Positioning = "Positioning";

        public const string HS_Playmaking = "Playmaking";

        public const string HS_Scoring = "Scoring";
        public const string HS_PostPlayer = "Post Player";
        public const string HS_Lines = "Lines";
        public const string HS_MiddleShooting = "Middle Shooting";
        /// <summary>
        /// HS_Side holds "Side", the same text as Side above. Text alone cannot tell the two apart;
        /// only the identifier used does.
        /// </summary>
        public const string HS_Side = "Side";
        public const string HS_Centre = "Centre";
        public const string HS_CurlingShot = "Curling Shot";

        // Team Styles
        public const string TeamStyleSlider_PlayerSupport = "Player Support";
        public const string TeamStyleSlider_SupportRange = "Support Range";
        public const string TeamStyleSlider_PositionSwitch = "Position Switch";
        public const string TeamStyleSlider_AttackingStyle = "Attacking Style";
        public const string TeamStyleSlider_Pressing = "Pressing";
        public const string TeamStyleSlider_DefensiveLine = "Defensive Line";
        public const string TeamStyleSlider_Compactness = "Compactness";
        public const string TeamStyleSlider_DefensiveStrategy = "Defensive Strategy";
        /// <summary>
        /// This is one text for choosing every 0-20 slider at once, next to the single slider names
        /// above.
        /// </summary>
        public const string TeamStyleSlider_ALL = "All 0-20 sliders";
        public const string TeamStyleSlider_Tactics = "Tactics";

        /// <summary>
        /// The value "A/D Awareness" joins attack and defence awareness with a slash into a single
        /// label.
        /// </summary>
        public const string C01_AdAwareness = "A/D Awareness";
        public const string MarketPrice = "Market Price";
        public const string EqualToStats = "Equal to Stats";

        /// <summary>
        /// The first text names a choice of matching by shirt name. The second is shown in place of
        /// a filter when that filter is off.
        /// </summary>
        public const string ByShirtName = "By shirtname";
        public const string DisabledTextSkipPlayersFilter = "filter disabled ...";

        /// <summary>
        /// These are texts for appearance and style fields: kit, gloves, skin, face, hair, boots,
        /// and dribble, kick and celebration styles.
        /// </summary>
        public const string TightKit = "Tight Kit";
        public const string UntuckedShirt = "Untucked Shirt";
        public const string GoalCelebration = "Goal Celebration";
        public const string Gloves = "Gloves";
        public const string SkinTexture = "Skin Texture";
        public const string SkinColor = "Skin Color";
        public const string FaceMode = "Face Mode";
        public const string FaceSlot = "Face Slot";
        public const string LinkedFace = "Linked Face";
        public const string HairSlot = "Hair Slot";
        public const string LinkedHair = "Linked Hair";
        public const string Boots = "Boots";
        public const string DribbleStyle = "Dribble Style";
        public const string FreeKickStyle = "Free Kick Style";
        public const string PenaltyKickStyle = "Penalty Kick Style";
        public const string DropKickStyle = "Drop Kick Style";
        /// <summary>
        /// The two celebration style texts differ only in their "#1" and "#2" suffix.
        /// </summary>
        public const string GoalCelebrationStyle1 = "Goal Celebration Style #1";
        public const string GoalCelebrationStyle2 = "Goal Celebration Style #2";

        /// <summary>
        /// These are three alternative ways to pair players for comparison: by position in OF, by
        /// ID or by name.
        /// </summary>
        public const string PlayerComparisonType01PositionInOF = "Positin in OF";
        public const string PlayerComparisonType02PlayersID = "Player's ID";
        public const string PlayerComparisonType03PlayersName = "Player's name";

        /// <summary>
        /// These are five import choices. They run from the broadest set, players with formations,
        /// slots and kits, down to bytes alone.
        /// </summary>
        public const string Of2ImportStyleFromContextMenu_Vsechno = "Players, formations, slots, kits etc.";
        public const string Of2ImportStyleFromContextMenu_HracePlusFormace = "Players and formations";
        public const string Of2ImportStyleFromContextMenu_JenHrace = "Players only";
        public const string Of2ImportStyleFromContextMenu_JenFormace = "Formations only";
        public const string Of2ImportStyleFromContextMenu_JenBajty = "Bytes only ( kits )";

        /// <summary>
        /// These are three random growth type choices. Each is limited to an early, standard or
        /// late group with either a peak or a lasting variant.
        /// </summary>
        public const string GrowtTypeSpecialGlobalAdjuts_Early = "Random - Early (Peak or Lasting)";
        public const string GrowtTypeSpecialGlobalAdjuts_Stadard = "Random - Stadard (Peak or Lasting)";
        public const string GrowtTypeSpecialGlobalAdjuts_Late = "Random - Late (Peak or Lasting)";
        
        public const string HomeGroundStadium = "Home ground (Stadium)";
        /// <summary>
        /// This is three characters: space, hyphen, space. Joining id 12 and name N with it gives
        /// "12 - N". Splitting on it gets both parts back only while the name itself contains no "
        /// - ".
        /// </summary>
        public const string HomeGroundStadiumIdAndNameSeparator = " - ";

        public const string Random = "Random";

        /// <summary>
        /// The leading space is part of the value, so any comparison must include it. In ordinal
        /// sorting this text comes before entries that start with a letter.
        /// </summary>
        public const string AllPlayersFilterText = " All players ...";
        public const string AllClubsFilterText = "All clubs";
        public const string AllNationalitiesFilterText = "All nationalities";
        public const string AllPositionsFilterText = "All positions";

        public const string TeamStaff = "Team Staff";

        // Konverze json na globalni prenost hodnot
        public const string PresetTactics1 = "Preset Tactics 1";
        /// <summary>
        /// These are four numbered preset tactics texts that differ only in their final digit.
        /// </summary>
        public const string PresetTactics2 = "Preset Tactics 2";
        public const string PresetTactics3 = "Preset Tactics 3";
        public const string PresetTactics4 = "Preset Tactics 4";
    }
}
