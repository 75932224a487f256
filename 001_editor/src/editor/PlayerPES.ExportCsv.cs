/*
 * Exposes a player's play styles, boots, appearance, skill flags and playing-style flags as
 * properties over backing fields, several of which keep generic reserved names, and turns one
 * player into a single delimited text row. ExportToCSV reads these properties and others of the
 * partial class in a fixed column order. It converts every flag to 0 or 1 through BoolToInt and
 * looks up nationality text in MainWindow._ListOfNationalities. A column's position comes only
 * from the order of the Append calls, so moving or removing one shifts every later column.
 */
using System;
using editor.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Plain pass-through with no range check, as are the other style properties below;
        /// ExportToCSV writes this value unchanged as column 100.
        /// </summary>
        public int DribbleStyle {
            get { return dribbleStyle; }
            set { dribbleStyle = value; }
        }
        public int FreeKickStyle {
            get { return freeKickStyle; }
            set { freeKickStyle = value; }
        }
        public int GoalCelebration1 {
            get { return goalCelebration1; }
            set { goalCelebration1 = value; }
        }
        public int GoalCelebration2 {
            get { return goalCelebration2; }
            set { goalCelebration2 = value; }
        }
        public int PenaltyKickStyle {
            get { return penaltyKickStyle; }
            set { penaltyKickStyle = value; }
        }

        /// <summary>
        /// Stores any integer without validation; ExportToCSV writes the raw index as column 97,
        /// and only BootsName interprets it.
        /// </summary>
        public int BootsIndex {
            get { return bootsIndex; }
            set { bootsIndex = value; }
        }
        public string BootsName {
            get {
                // Indices below Hodnoty.PocetKopacek read the name table, so the table must hold
                // at least that many entries; an index at or above the count gives a placeholder
                // instead, e.g. 25 with a count of 20 gives "Extra boots #25 ??".
                return BootsIndex < Hodnoty.PocetKopacek ? Hodnoty.PlayerBootNames[BootsIndex] : string.Format("Extra boots #{0} ??", BootsIndex);
            }
        }

        // general stuff
        public int indexHraceOF {
            // Read and write go straight to playerIndex with no conversion; ExportToCSV does not
            // use this property.
            get { return playerIndex; }
            set { playerIndex = value; }
        }
        /// <summary>
        /// ExportToCSV writes this value as column 106, just after the goal celebrations.
        /// </summary>
        public string ClubName2 {
            get { return clubName; }
            set { clubName = value; }
        }
        public int SkinColor {
            // The value lives in the generically named reservedInt8, so code that reads the field
            // directly gets the skin colour; SkinTexture below uses reservedInt9 the same way.
            get { return reservedInt8; }
            set { reservedInt8 = value; }
        }
        public int SkinTexture {
            get { return reservedInt9; }
            set { reservedInt9 = value; }
        }
        /// <summary>
        /// Held as text, not a number, and exported as column 92 exactly as stored.
        /// </summary>
        public string FaceMode {
            get { return faceMode; }
            set { faceMode = value; }
        }
        public int FaceSlot {
            get { return faceSlot; }
            set { faceSlot = value; }
        }
        public int HairSlot {
            get { return hairSlot; }
            set { hairSlot = value; }
        }
        /// <summary>
        /// The face and hair link flags export as 0 or 1 in columns 93 and 95, each just before its
        /// slot number.
        /// </summary>
        public bool IsFaceLinked {
            get { return isFaceLinked; }
            set { isFaceLinked = value; }
        }
        public bool IsHairLinked {
            get { return isHairLinked; }
            set { isHairLinked = value; }
        }
        public bool IsUntuckedShirt {
            get { return isUntuckedShirt; }
            set { isUntuckedShirt = value; }
        }
        public bool IsTightKit {
            get { return isTightKit; }
            set { isTightKit = value; }
        }
        public bool S01_OneTouchPlay {
            get { return oneTouchPlay; }
            set { oneTouchPlay = value; }
        }
        public bool S02_OutsideCurve {
            get { return outsideCurve; }
            set { outsideCurve = value; }
        }
        public bool S03_LongThrow {
            get { return longThrow; }
            set { longThrow = value; }
        }
        /// <summary>
        /// Like several flags here, this one is backed by a generic reservedFlag field, so the
        /// property name is the only place that says which skill it holds.
        /// </summary>
        public bool S04_Super_Sub {
            get { return reservedFlag8; }
            set { reservedFlag8 = value; }
        }
        public bool S05_SpeedMerchant {
            get { return reservedFlag9; }
            set { reservedFlag9 = value; }
        }
        public bool S06_LongRangeDrive {
            get { return longRangeDrive; }
            set { longRangeDrive = value; }
        }
        public bool S07_ShoulderFeintSkills {
            get { return reservedFlag11; }
            set { reservedFlag11 = value; }
        }
        /// <summary>
        /// The S-numbers do not follow declaration order (S09 and S10 come before S08), but
        /// ExportToCSV writes S01 to S14 in numeric order, so columns follow the numbers, not this
        /// layout.
        /// </summary>
        public bool S09_RouletteSkills {
            get { return reservedFlag12; }
            set { reservedFlag12 = value; }
        }
        public bool S10_FlipFlapSkills {
            get { return flipFlapSkills; }
            set { flipFlapSkills = value; }
        }
        public bool S08_TurningSkills {
            get { return reservedFlag14; }
            set { reservedFlag14 = value; }
        }
        public bool S12_ScissorsSkills {
            get { return reservedFlag15; }
            set { reservedFlag15 = value; }
        }
        public bool S11_FlickingSkills {
            get { return flickingSkills; }
            set { flickingSkills = value; }
        }
        public bool S13_StepOnSkills {
            get { return reservedFlag17; }
            set { reservedFlag17 = value; }
        }
        public bool S14_SideSteppingSkills {
            get { return reservedFlag18; }
            set { reservedFlag18 = value; }
        }
        /// <summary>
        /// P17 and P18 export as columns 86 and 87, after P01 to P16; P18 is stored in
        /// reservedFlag20.
        /// </summary>
        public bool P17_OffensiveSideback {
            get { return offensiveSideback; }
            set { offensiveSideback = value; }
        }
        public bool P18_TrackBack {
            get { return reservedFlag20; }
            set { reservedFlag20 = value; }
        }

        /// <summary>
        /// Needed because StringBuilder.Append(bool) would write True or False; every flag column
        /// holds 1 for true and 0 for false.
        /// </summary>
        private int BoolToInt(bool a) {
            return !a ? 0 : 1;
        }

        //+++CSV
        public string ExportToCSV(char oddelovac)
        {
            StringBuilder text = new StringBuilder();

            // The inline numbers name the column each value fills, counting from 1.
            text.Append(this.Id.ToString());
            text.Append(oddelovac); //1 // Number

            text.Append(this.PlayerName);
            text.Append(oddelovac); //2 // Name

            // ToUpper with no culture argument uses the current culture, so the shirt name case
            // can differ between machines; ShirtName must not be null.
            text.Append(this.ShirtName.ToUpper());
            text.Append(oddelovac); //3 // Shirt name

            text.Append(this.JapanesePlayerName);
            text.Append(oddelovac); //4 // Commentary name

            text.Append(this.Spacing);
            text.Append(oddelovac); //5 // Overlapping

            text.Append(this.CommentaryIndex);
            text.Append(oddelovac); //6 // Commentary Name

            text.Append(this.Age);
            text.Append(oddelovac); //7 // Age

            // Nationality is used directly as a position in the list, so it must be a valid index
            // into it; the column holds the country's name text, not its number.
            text.Append(MainWindow._ListOfNationalities[this.Nationality].nazevStatu);
            text.Append(oddelovac); //8 // Nationality

            // Keeps only the first character, e.g. "Right" becomes "R", so StrongerFoot must hold
            // at least one character.
            text.Append(this.StrongerFoot.Remove(1)); //L/R
            text.Append(oddelovac); //9 // Foot

            text.Append(this.Weight);
            text.Append(oddelovac); //10 // Weight

            text.Append(this.Height);
            text.Append(oddelovac); //11 // Height

            text.Append(this.Condition);
            text.Append(oddelovac); //12 // Condition

            text.Append(this.WeakFootAccuracy);
            text.Append(oddelovac); //13 // Less Accu

            text.Append(this.WeakFootFrequency);
            text.Append(oddelovac); //14 // Dives

            text.Append(this.Injury);
            text.Append(oddelovac); //15 // Injury

            text.Append(this.GrowthType);
            text.Append(oddelovac); //16 // Improve

            text.Append(this.MarketPrice);
            text.Append(oddelovac); //17 // Price

            // ccp is reused only as a temporary for a few columns; the later columns call
            // BoolToInt inline and produce the same 0 or 1.
            int ccp = this.BoolToInt(this.GK);
            text.Append(ccp);
            text.Append(oddelovac); //18 // GK

            ccp = this.BoolToInt(this.SWP);
            text.Append(ccp);
            text.Append(oddelovac); //19 // SW

            ccp = this.BoolToInt(this.CB);
            text.Append(ccp);
            text.Append(oddelovac);  //20 // CB

            ccp = this.BoolToInt(this.LB);
            text.Append(ccp);
            text.Append(oddelovac);  //21 // LB

            ccp = this.BoolToInt(this.RB);
            text.Append(ccp);
            text.Append(oddelovac);  //22 // RB

            ccp = this.BoolToInt(this.DMF);
            text.Append(ccp);
            text.Append(oddelovac);  //23 // DMF

            ccp = this.BoolToInt(this.CMF);
            text.Append(ccp);
            text.Append(oddelovac);  //24 // CMF

            // Position flags 18 to 31 all use the same 0 or 1 encoding; the inline form needs no
            // temporary.
            text.Append(this.BoolToInt(this.LMF));
            text.Append(oddelovac);  //25 // LMF

            text.Append(this.BoolToInt(this.RMF));
            text.Append(oddelovac);  //26 // RMF

            text.Append(this.BoolToInt(this.AM));
            text.Append(oddelovac);  //27 // AMF

            text.Append(this.BoolToInt(this.LWF));
            text.Append(oddelovac);  //28 // LWF

            text.Append(this.BoolToInt(this.RWF));
            text.Append(oddelovac);  //29 // RWF

            text.Append(this.BoolToInt(this.SS));
            text.Append(oddelovac);  //30 // SS

            text.Append(this.BoolToInt(this.CF));
            text.Append(oddelovac);  //31 // CF


            // cteni XP - RegisteredPosition
            //______________________________
            text.Append(this.RegisteredPosition);
            // RegisteredPosition is appended as whatever its type formats to, so the column's
            // content depends on that type's text form, not on the position flags before it.
            text.Append(oddelovac);  //32 // XP

            // Columns 33 to 55 are the numeric ability values, appended unchanged with no range
            // check.
            text.Append(this.Attack);
            text.Append(oddelovac);  //33 // A

            text.Append(this.Defence);
            text.Append(oddelovac);  //34 // DF

            text.Append(this.HeaderAccuracy);
            text.Append(oddelovac);  //35 //Hd

            text.Append(this.DribbleAccuracy);
            text.Append(oddelovac);  //36 // Drib

            text.Append(this.ShortPassAccuracy);
            text.Append(oddelovac);  //37 // ShortP

            text.Append(this.ShortPassSpeed);
            text.Append(oddelovac);  //38 // ShortPS

            text.Append(this.LongPassAccuracy);
            text.Append(oddelovac);  //39 // LongP

            text.Append(this.LongPassSpeed);
            text.Append(oddelovac);  //40 // LongPS

            text.Append(this.ShotAccuracy);
            text.Append(oddelovac);  //41 // Shot

            text.Append(this.PlaceKicking);
            text.Append(oddelovac);  //42 // FreeK

            text.Append(this.Swerve);
            text.Append(oddelovac);  //43 // Swer

            text.Append(this.BallControl);
            text.Append(oddelovac);  //44 // Contr

            text.Append(this.GoalKeepingSkill);
            text.Append(oddelovac);  //45 // AK 

            text.Append(this.Responsiveness);
            text.Append(oddelovac);  //46 // ReOffe

            text.Append(this.ExplosivePower);
            text.Append(oddelovac);  //47 // PowerS

            text.Append(this.DribbleSpeed);
            text.Append(oddelovac);  //48 // SpeedD

            text.Append(this.TopSpeed);
            text.Append(oddelovac);  //49 // ShortS

            text.Append(this.BodyBalance);
            text.Append(oddelovac);  //50 // Balan

            text.Append(this.Stamina);
            text.Append(oddelovac);  //51 // Sta

            text.Append(this.KickingPower);
            text.Append(oddelovac);  //52 // ShortPow

            text.Append(this.Jump);
            text.Append(oddelovac);  //53 // Jump

            text.Append(this.Tenacity);
            text.Append(oddelovac);  //54 // Pro

            text.Append(this.Teamwork);
            text.Append(oddelovac);  //55 // Team

            // Skill columns 56 to 69 run in S-number order, which matches their trailing labels
            // but not the order the properties are declared above.
            ccp = BoolToInt(this.S01_OneTouchPlay);
            text.Append(ccp);
            text.Append(oddelovac); //56 // OneTouchPlay

            text.Append(this.BoolToInt(this.S02_OutsideCurve));
            text.Append(oddelovac); //57 // OutsideCurve

            text.Append(this.BoolToInt(this.S03_LongThrow));
            text.Append(oddelovac); //58 // LongThrow

            text.Append(this.BoolToInt(this.S04_Super_Sub));
            text.Append(oddelovac); //59 // SuperSub

            text.Append(this.BoolToInt(this.S05_SpeedMerchant));
            text.Append(oddelovac); //60 // SpeedMerchant

            text.Append(this.BoolToInt(this.S06_LongRangeDrive));
            text.Append(oddelovac); //61 // LongRangeDrive

            text.Append(this.BoolToInt(this.S07_ShoulderFeintSkills));
            text.Append(oddelovac);  //62 // FeintSkills

            text.Append(this.BoolToInt(this.S08_TurningSkills));
            text.Append(oddelovac);  //63 // TurningSkills

            text.Append(this.BoolToInt(this.S09_RouletteSkills));
            text.Append(oddelovac);  //64 // RouletteSkills

            text.Append(this.BoolToInt(this.S10_FlipFlapSkills));
            text.Append(oddelovac);  //65 // FlipFlapSkills

            text.Append(this.BoolToInt(this.S11_FlickingSkills));
            text.Append(oddelovac);  //66 // FlickingSkills

            text.Append(this.BoolToInt(this.S12_ScissorsSkills));
            text.Append(oddelovac);  //67 // ScissorsSkills

            text.Append(this.BoolToInt(this.S13_StepOnSkills));
            text.Append(oddelovac);  //68 // StepOnSkills

            text.Append(this.BoolToInt(this.S14_SideSteppingSkills));
            text.Append(oddelovac);  //69 // SideSteppingSkills

            // Playing-style flags P01 to P18 fill columns 70 to 87 in numeric order.
            text.Append(this.BoolToInt(this.P01_ClassicNO10));
            text.Append(oddelovac); //70 // ClassicNo.10

            text.Append(this.BoolToInt(this.P02_AnchorMan));
            text.Append(oddelovac); //71 // Anchorman

            text.Append(this.BoolToInt(this.P03_Trickster));
            text.Append(oddelovac); //72 // Trickster

            text.Append(this.BoolToInt(this.P04_DartingRun));
            text.Append(oddelovac); //73 // DartingRun

            text.Append(this.BoolToInt(this.P05_MazingRun));
            text.Append(oddelovac); //74 // MazingRun

            text.Append(this.BoolToInt(this.P06_PinpointPass));
            text.Append(oddelovac); //75 // PinpointPass

            text.Append(this.BoolToInt(this.P07_EarlyCross));
            text.Append(oddelovac); //76 // EarlyCross

            text.Append(this.BoolToInt(this.P08_BoxToBox));
            text.Append(oddelovac); //77 // BoxToBox

            text.Append(this.BoolToInt(this.P09_IncisiveRun));
            text.Append(oddelovac); //78 // InsisiveRun

            text.Append(this.BoolToInt(this.P10_LongRanger));
            text.Append(oddelovac); //79 // LongRanger

            text.Append(this.BoolToInt(this.P11_Enforcer));
            text.Append(oddelovac); //80 // Enforcer

            text.Append(this.BoolToInt(this.P12_GoalPoacher));
            text.Append(oddelovac); //81 // GoalPoacher

            text.Append(this.BoolToInt(this.P13_DummyRunner));
            text.Append(oddelovac); //82 // DummyRunner

            text.Append(this.BoolToInt(this.P14_FreeRoaming));
            text.Append(oddelovac); //83 // Freeroaming

            text.Append(this.BoolToInt(this.P15_Talisman));
            text.Append(oddelovac); //84 // TalismanPassing

            text.Append(this.BoolToInt(this.P16_FoxInTheBox));
            text.Append(oddelovac); //85 // FoxInTheBox

            text.Append(this.BoolToInt(this.P17_OffensiveSideback));
            text.Append(oddelovac); //86 // OffensiveSback

            text.Append(this.BoolToInt(this.P18_TrackBack));
            text.Append(oddelovac); //87 // TrackBack



            text.Append(this.AttackAwareness);
            text.Append(oddelovac); //88 // AttackA

            text.Append(this.DefenceAwareness);
            text.Append(oddelovac); //89 // DefenceA

            // Columns 90 and 91 come from reservedInt8 and reservedInt9 through the SkinColor and
            // SkinTexture properties.
            text.Append(this.SkinColor);
            text.Append(oddelovac); //90 Skin colour

            text.Append(this.SkinTexture);
            text.Append(oddelovac); //91 // Skintexture

            text.Append(this.FaceMode);
            text.Append(oddelovac); //92 // Edit mode

            text.Append(this.BoolToInt(this.IsFaceLinked));
            text.Append(oddelovac); //93 // Face link yes/no

            text.Append(this.FaceSlot);
            text.Append(oddelovac); //94 // Face No

            text.Append(this.BoolToInt(this.IsHairLinked));
            text.Append(oddelovac); //95 // Hair link yes/no

            text.Append(this.HairSlot);
            text.Append(oddelovac); //96 // Hair No

            // The raw index is exported, not BootsName, so an index past the named range still
            // appears here as a plain number.
            text.Append(this.BootsIndex);
            text.Append(oddelovac); // 97 Boots

            text.Append(this.BoolToInt(this.IsUntuckedShirt));
            text.Append(oddelovac); // 98 Untucked shirt yes/no

            text.Append(this.BoolToInt(this.IsTightKit));
            text.Append(oddelovac); // 99 Tight shirt yes/no

            // Columns 100 to 105 are the style and celebration numbers, written unchanged;
            // DropKickStyle is read here but is not declared with the other style properties
            // above.
            text.Append(this.DribbleStyle);
            text.Append(oddelovac); // 100 Dribble mode

            text.Append(this.FreeKickStyle);
            text.Append(oddelovac); // 101 FreeKick mode

            text.Append(this.PenaltyKickStyle);
            text.Append(oddelovac); // 102 Penalty mode

            text.Append(this.DropKickStyle);
            text.Append(oddelovac); // 103 Dropkick mode

            text.Append(this.GoalCelebration1);
            text.Append(oddelovac); // 104 Goal cel 1

            text.Append(this.GoalCelebration2);
            text.Append(oddelovac); // 105 Goal cel 2

            // 106 - Klub
            text.Append(this.ClubName2);
            text.Append(oddelovac);

            // 107 - CisloHraceVKlubu
            text.Append((this.klubCisloNaDresu > 0 ? this.klubCisloNaDresu : klubCisloNaDresuNarodak > 0 ? klubCisloNaDresuNarodak : 7));
            text.Append(oddelovac);

            // 108 - KlubNarodak
            text.Append(this.klubNarodak);

            // The row ends without a newline, so a caller writing many players must add line
            // breaks between rows.
            return text.ToString();
        }
        //---CSV

    }
}
