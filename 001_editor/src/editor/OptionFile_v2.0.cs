using System;
using PES2012;
using PES2012.Editation;
using System.Windows.Forms;
using PES2012.Player;
using editor.Importers;
using PES2012.BinaryFile;
using editor.Data;

namespace editor
{
    /// <summary>
    /// Selects which steps an FM-based calculation runs and whether the main form is created or
    /// updated, optionally appending the first name.
    /// </summary>
    public enum FmCalculationType
    {
        Complete,
        KeepGeneralSettingsAndPositions,
        PrintScreenOfPlayerFM,
        GeneratedPlayerFM,
        MainFormUpdate,
        MainFormUpdateAndAppendFirstName,
        MainFormCreate,
        MainFormCreateAndAppendFirstName
    }
}

namespace editor.Data
{
    /// <summary>
    /// Categories of player data that an FM conversion can change.
    /// </summary>
    public enum FmConversionChangeType
    {
        Names,
        Age,
        Nationality,
        HeightAndWeight,
        Abilities,
        CardsS,
        CardsP,
        RegisteredPosition
    }

    /// <summary>
    /// Source format of an option file; Other covers anything that is neither OF1 nor OF2.
    /// </summary>
    public enum OptionFileType { OF1, OF2, Other };

    /// <summary>
    /// How much of a team an OF2 import copies: everything, everything except the bytes, players
    /// only, formations only, or bytes only. Compare the kit bytes entry among the context-menu
    /// labels below.
    /// </summary>
    public enum TeamOf2ImportType
    {
        Vse,
        VseBezBajtu,
        JenHraci,
        JenFormace,
        JenBajty
    }

    /// <summary>
    /// Casing rule applied when a team name is formatted; NoChanges keeps the text as given.
    /// </summary>
    public enum NameType { FirstUp, ToUpper, ToLower, NoChanges, Special }

    public enum NameMode { Real, Default }

    public enum LeagueType { League, Cup }

    /// <summary>
    /// TeamPES reads National and Classic as national-type teams; JapanSpecial, MlDefault, MlHide
    /// and Unknown count as not editable.
    /// </summary>
    public enum TeamType
    {
        National,
        Club,
        Classic,
        MlDefault,
        MlHide,
        JapanSpecial,
        Unknown
    }
    /// <summary>
    /// Which team lists to refresh: the first, the second, both, everything including the main
    /// list, or only the main list.
    /// </summary>
    public enum RefreshTeamType        
    {
        Tym1,
        Tym2,
        Oba,
        VseVcetneHlavnihoListu,
        HlavniList
    }
    public enum GameEdition
    { PES2008, PES2009, PES2010, PES2011, PES2012, PES2013, PES2014, PES2015, PES2016, PES2017, PES2018, PES2019, PES2020}

    public enum PlatformType
    {
        PC,
        XBOX
    }

    public enum LogMessageType 
    {
        INFO,
        WARN,
        ERROR,
        DEBUG,
        FATAL,        
        STATS,        
    }
    /// <summary>
    /// Labels that also serve as column or key text in imports and exports, so changing a value can
    /// break matching against existing files.
    /// </summary>
    public static class Konstanty
    {                
        public const string Name = "Name";        
        public const string JapanesePlayerName = "Japanese Player Name";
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
        public const string Responsiveness = "Response";
        public const string ExplosivePower = "Explosive Power";
        public const string DribbleSpeed = "Dribble Speed";
        public const string TopSpeed = "Top Speed";
        public const string BodyBalance = "Body Balance";
        public const string Stamina = "Stamina";   
        public const string KickingPower = "Kicking Power";
        public const string Jump = "Jump";        
        public const string InjuryTolerance = "Injury Tolerance";        
        /// <summary>
        /// Obsolete in favour of the PSD spelling; use AttackAwareness_PSD_alternative.
        /// </summary>
        [Obsolete("PSD: Atk Awareness")]
        public const string AttackAwareness = "Attack Awareness";
        public const string AttackAwareness_PSD_alternative = "Atk Awareness";
        /// <summary>
        /// Obsolete in favour of the PSD spelling; use DefenceAwareness_PSD_alternative.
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
        public const string GrowthTypeToGrowthTypeChar = ">>>";
        public const string Consistency = "Consistency";
        /// <summary>
        /// Separator between a label and its value.
        /// </summary>
        public const string ODDELOVAC = ":";

        public const string GK = "GK";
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
        public const string S01_1_touchPlay = "S01 1-touch Play";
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
        public const string S14_SideSteppingSkills = "S14 Side Stepping Skills";
        
        public const string P01_ClassicNO10 = "P01 Classic No.10";
        public const string P02_AnchorMan = "P02 Anchor Man";
        public const string P03_Trickster = "P03 Trickster";
        public const string P04_DartingRun = "P04 Darting Run";
        public const string P05_MazingRun = "P05 Mazing Run";
        public const string P06_PinpointPass = "P06 Pinpoint Pass";
        public const string P07_EarlyCross = "P07 Early Cross";
        public const string P08_BoxtoBox = "P08 Box to Box";
        public const string P09_IncisiveRun = "P09 Incisive Run";
        public const string P10_LongRanger = "P10 Long Ranger";
        public const string P11_Enforcer = "P11 Enforcer";
        public const string P12_GoalPoacher = "P12 Goal Poacher";
        public const string P13_DummyRun = "P13 Dummy Runner";
        public const string P14_FreeRoaming = "P14 Free Roaming";
        public const string P15_Talisman = "P15 Talisman";
        public const string P16_FoxInTheBox = "P16 Fox in the Box";
        public const string P17_OffensiveSideback = "P17 Offensive Sideback";
        public const string P18_TrackBack = "P18 Track Back";

        public const string HS_Dribbling = "Dribbling";
        public const string HS_TacticalDribble = "Tactical Dribble";
        public const string HS_Positioning = "Positioning";
        public const string HS_Playmaking = "Playmaking";
        public const string HS_Scoring = "Scoring";
        public const string HS_PostPlayer = "Post Player";
        public const string HS_Lines = "Lines";
        public const string HS_MiddleShooting = "Middle Shooting";
        public const string HS_Side = "Side";
        public const string HS_Centre = "Centre";
        public const string HS_CurlingShot = "Curling Shot";        

        public const string TeamStyleSlider_PlayerSupport = "Player Support";
        public const string TeamStyleSlider_SupportRange = "Support Range";
        public const string TeamStyleSlider_PositionSwitch = "Position Switch";
        public const string TeamStyleSlider_AttackingStyle = "Attacking Style";
        public const string TeamStyleSlider_Pressing = "Pressing";
        public const string TeamStyleSlider_DefensiveLine = "Defensive Line";
        public const string TeamStyleSlider_Compactness = "Compactness";
        public const string TeamStyleSlider_DefensiveStrategy = "Defensive Strategy";
        public const string TeamStyleSlider_ALL = "All 0-100 sliders";

        public const string C01_AdAwareness = "A/D Awareness";            
        public const string MarketPrice = "Market Price";
        public const string EqualToStats = "Equal to Stats";

        public const string DisabledTextSkipPlayersFilter = "filter disabled ...";
        public const string TightKit = "Tight Kit";
        public const string UntuckedShirt = "Untucked Shirt";
        public const string GoalCelebration = "Goal Celebration";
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
        public const string GoalCelebrationStyle1 = "Goal Celebration Style #1";
        public const string GoalCelebrationStyle2 = "Goal Celebration Style #2";

        /// <summary>
        /// The spelling is kept as is because this text may be matched against stored or displayed
        /// values.
        /// </summary>
        public const string PlayerComparisonType01PositionInOF = "Positin in OF";
        public const string PlayerComparisonType02PlayersID = "Player's ID";
        public const string PlayerComparisonType03PlayersName = "Player's name";


        /// <summary>
        /// Context-menu texts for the OF2 import styles; a combined players-and-formations label
        /// sits alongside the TeamOf2ImportType members.
        /// </summary>
        public const string Of2ImportStyleFromContextMenu_Vsechno = "Players, formations, slots, kits etc.";
        public const string Of2ImportStyleFromContextMenu_HracePlusFormace = "Players and formations";
        public const string Of2ImportStyleFromContextMenu_JenHrace = "Players only";
        public const string Of2ImportStyleFromContextMenu_JenFormace = "Formations only";
        public const string Of2ImportStyleFromContextMenu_JenBajty = "Bytes only ( kits )";       
        public const string GrowtTypeSpecialGlobalAdjuts_Early = "Random - Early (Peak or Lasting)";
        public const string GrowtTypeSpecialGlobalAdjuts_Stadard = "Random - Stadard (Peak or Lasting)";
        public const string GrowtTypeSpecialGlobalAdjuts_Late = "Random - Late (Peak or Lasting)";
        public const string HomeGroundStadium = "Home ground (Stadium)";

        /// <summary>
        /// Joins a stadium ID and its name in one string, so the name can be split off again at
        /// this separator.
        /// </summary>
        public const string HomeGroundStadiumIdAndNameSeparator = " - ";        
        public const string Random = "Random";
        public const string AllPlayersFilterText = " All players ...";
        public const string AllClubsFilterText = "All clubs";
        public const string AllNationalitiesFilterText = "All nationalities";
        public const string AllPositionsFilterText = "All positions";
        public const string TeamStaff = "Team Staff";
    }

    public enum PlayerImportType
    {
        Of2Vse,
        Of2VzhledBezAtributu,
        Of2AtributyBezVzhledu,
        Of2AtributyBezVzhleduAJmena,
        CsvVse,
        CsvBezJmen,
        PES2011DoPES2012Vse
    }    
    public enum StatisticRecordType
    {
        STARTDATE,
        ENDDATE,
        nothing
    }
    public enum TxtExports
    {
        Players,
        DuplicatedPlayers,
        Teams,
        Squads,
        SpecialFacesAndHairs,
        ScannedFaces,
        Boots
    }    
}

namespace PES2012.Player
{
    /// <summary>
    /// Player type labels used for display and filtering.
    /// </summary>
    public static class PlayerTypes
    {
        public const string PLAYER_TYPE_DEFAULT = "Default";
        public const string PLAYER_TYPE_EDIT = "Edit";
        public const string PLAYER_TYPE_ML_YOUTH = "ML Youth";
        public const string PLAYER_TYPE_ML_DEFAULT = "ML Default";
        public const string PLAYER_TYPE_UNUSABLE = "Unusable";
        public const string PLAYER_TYPE_ADDED_OR_DELETED = "Extra";
        public const string PLAYER_TYPE_TEAM_STAFF = "Team staff";
    }

    /// <summary>
    /// Registered positions in the same order as the position labels above, except that the sweeper
    /// is named SWP here and WB has no member.
    /// </summary>
    public enum Position
    {
        GK,
        SWP,
        CB,
        LB,
        RB,
        DMF,
        CMF,
        LMF,
        RMF,
        AMF,
        LWF,
        RWF,
        SS,
        CF
    }
}
