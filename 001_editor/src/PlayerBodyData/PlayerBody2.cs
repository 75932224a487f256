// Stand-in: the skill-card section of PesData.PlayerDataRecord. No file of the project holds where the
// record keeps these cards, so they are kept in memory only: read as false and never written back.
namespace PlayerBodyData
{
    internal sealed class PlayerBody2
    {
        public bool S01_1_touchPlay, S02_OutsideCurve, S03_LongThrow, S04_SuperSub, S05_SpeedMerchant, S06_LongRangeDrive,
            S07_ShoulderFeintSkills, S08_TurningSkills, S09_RouletteSkills, S10_FlipFlapSkills, S11_FlickingSkills,
            S12_ScissorsSkills, S13_StepOnSkills, S14_SteppingSkills;
        public bool P01_ClassicNO10, P02_AnchorMan, P03_Trickster, P04_DartingRun, P05_MazingRun, P06_PinpointPass,
            P07_EarlyCross, P08_BoxToBox, P09_IncisiveRun, P10_LongRanger, P11_Enforcer, P12_GoalPoacher, P13_DummyRun,
            P14_FreeRoaming, P15_Talisman, P16_FoxInTheBox, P17_ExtraAttacker, P18_ChasingBack;
        public bool Dribbling, TacticalDribbling, Positionning, Playmaking, Scoring, PostPlayer, DFPositionning,
            MiddleShooting, Side, Centre, SpecialCurlingShot;
    }
}
