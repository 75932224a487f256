// Stand-in: the age, growth, injury, nationality, foot and price section of PesPlayerData.PlayerSaveData
// (the PES2011 import). No file of the project holds where a PES2011 record keeps these values, so they
// are kept in memory only and read as their defaults.
namespace PlayerProfiles
{
    internal sealed class PlayerFieldEditor
    {
        public int Age, GrowthType, MarketPrice, Nationality;
        public string Injury, StrongerFoot;
    }

    // Stand-in: the hidden skills and skill cards of a PES2011 record (PesPlayerData.PlayerSaveData.Abilities),
    // whose place in the record no file of the project holds; kept in memory only and read as false.
    internal sealed class PlayerCards
    {
        public bool S05_1_touchPlay, S06_OutsideCurve, S13_LongThrow, S14_SpeedMerchant, S15_ShoulderFeintSkills,
            S16_RouletteSkills, S17_FlipFlapSkills, S18_TurningSkills, S19_ScissorsSkills, S20_FlickingSkills,
            S21_StepOnSkills, S22_SteppingSkills, S23_SuperSub;
        public bool P01_ClassicNO10, P02_AnchorMan, P03_Trickster, P04_DartingRun, P05_MazingRun, P06_PinpointPass,
            P07_EarlyCross, P08_BoxToBox, P10_IncisiveRun, P11_LongRanger, P12_Enforcer, P13_GoalPoacher, P14_DummyRun,
            P15_FreeRoaming, P16_ExtraAttacker, P17_ChasingBack, P18_Talisman, P19_FoxInTheBox;
        public bool Dribbling, TacticalDribbling, Positionning, Playmaking, Scoring, PostPlayer, DFPositionning,
            MiddleShooting, Side, Centre, SpecialCurlingShot;
    }
}
