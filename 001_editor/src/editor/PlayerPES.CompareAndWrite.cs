/*
 * Compares two PlayerPES records field by field and copies chosen groups of fields from one record
 * into another under several import modes. CompareWith turns each pair of values into text through
 * CompareField and collects every mismatch as a labelled PlayerChanges entry. WritePlayerStats
 * picks which field groups to take from the source according to a PlayerImportType and hands each
 * group to CopySection. For CSV imports it also reads the static MainWindow._TMP_CSV_Import
 * edition setting. For editions other than PES2012 it then calls WriteOldStyleRegisteredPosition,
 * which maps older position codes onto side-specific ones. That call must come after the Position
 * section, because it overwrites the registered position that the section copied verbatim.
 */
using System;
using System.Collections.Generic;
using editor.Data;
using PES2012.Player;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Returns one PlayerChanges for each field whose text form differs between this player and
        /// p2, in the order of the calls below. Identical players give an empty list, not null.
        /// Each entry carries the display label, this player's value and p2's value, as
        /// CompareField builds them. A null p2 throws on the first property read.
        /// </summary>
        public System.Collections.Generic.List<PlayerChanges> CompareWith(PlayerPES p2)
        {
            List<PlayerChanges> ret = new List<PlayerChanges>();

            // Names are compared as text, so a change in letter case alone counts as a difference.
            // A null name and an empty name both convert to an empty string and count as equal.
            CompareField(this.PlayerName, p2.PlayerName, ref ret, "Name");
            CompareField(this.JapanesePlayerName, p2.JapanesePlayerName, ref ret, "Japanese Player Name");
            CompareField(this.ShirtName, p2.ShirtName, ref ret, "Shirtname");
            CompareField(this.CommentaryIndex, p2.CommentaryIndex, ref ret, "Commentary");
            CompareField(this.Spacing, p2.Spacing, ref ret, "Spacing");
            CompareField(this.Age, p2.Age, ref ret, "Age");
            CompareField(this.Nationality, p2.Nationality, ref ret, "Nationality");
            CompareField(this.StrongerFoot, p2.StrongerFoot, ref ret, "Foot");
            // favoriteside gets the label "Side", the same label hiddenSide gets further down. A
            // consumer can tell those two entries apart only by their position in the list.
            CompareField(this.favoriteside, p2.favoriteside, ref ret, "Side");
            CompareField(this.Height, p2.Height, ref ret, "Height");
            CompareField(this.Weight, p2.Weight, ref ret, "Weight");
            CompareField(this.Condition, p2.Condition, ref ret, "Form");
            CompareField(this.WeakFootAccuracy, p2.WeakFootAccuracy, ref ret, "Weak Foot Accuracy");
            CompareField(this.WeakFootFrequency, p2.WeakFootFrequency, ref ret, "Weak Foot Frequency");
            CompareField(this.Injury, p2.Injury, ref ret, "Injury Tolerance");
            CompareField(this.GrowthType, p2.GrowthType, ref ret, "Growth Type");
            CompareField(this.MarketPrice, p2.MarketPrice, ref ret, "Market Price");

            // Position flags are compared through Convert.ToString, so a changed flag is reported
            // with the words "True" and "False".
            CompareField(this.GK, p2.GK, ref ret, "GK");
            CompareField(this.SWP, p2.SWP, ref ret, "SW");
            CompareField(this.CB, p2.CB, ref ret, "CB");
            CompareField(this.LB, p2.LB, ref ret, "LB");
            CompareField(this.RB, p2.RB, ref ret, "RB");
            CompareField(this.DMF, p2.DMF, ref ret, "DMF");
            CompareField(this.CMF, p2.CMF, ref ret, "CMF");
            CompareField(this.LMF, p2.LMF, ref ret, "LMF");
            CompareField(this.RMF, p2.RMF, ref ret, "RMF");
            CompareField(this.AM, p2.AM, ref ret, "AMF");
            CompareField(this.LWF, p2.LWF, ref ret, "LWF");
            CompareField(this.RWF, p2.RWF, ref ret, "RWF");
            CompareField(this.SS, p2.SS, ref ret, "SS");
            CompareField(this.CF, p2.CF, ref ret, "CF");
            // RegisteredPosition is compared as stored text. After an old-style CSV import it may
            // differ from the source's code, for example "SB" against "LB", and that difference is
            // reported as a change.
            CompareField(this.RegisteredPosition, p2.RegisteredPosition, ref ret, "Registered Position");

            CompareField(this.Attack, p2.Attack, ref ret, "Attack");
            CompareField(this.Defence, p2.Defence, ref ret, "Defence");
            CompareField(this.BodyBalance, p2.BodyBalance, ref ret, "Body Balance");
            CompareField(this.Stamina, p2.Stamina, ref ret, "Stamina");
            CompareField(this.TopSpeed, p2.TopSpeed, ref ret, "Top Speed");
            CompareField(this.Responsiveness, p2.Responsiveness, ref ret, "Response");
            CompareField(this.ExplosivePower, p2.ExplosivePower, ref ret, "Explosive Power");
            CompareField(this.DribbleAccuracy, p2.DribbleAccuracy, ref ret, "Dribble Accuracy");
            CompareField(this.DribbleSpeed, p2.DribbleSpeed, ref ret, "Dribble Speed");
            CompareField(this.ShortPassAccuracy, p2.ShortPassAccuracy, ref ret, "Short Pass Accuracy");
            CompareField(this.ShortPassSpeed, p2.ShortPassSpeed, ref ret, "Short Pass Speed");
            CompareField(this.LongPassAccuracy, p2.LongPassAccuracy, ref ret, "Long Pass Accuracy");
            CompareField(this.LongPassSpeed, p2.LongPassSpeed, ref ret, "Long Pass Speed");
            CompareField(this.ShotAccuracy, p2.ShotAccuracy, ref ret, "Shot Accuracy");
            CompareField(this.KickingPower, p2.KickingPower, ref ret, "Kicking Power");
            CompareField(this.PlaceKicking, p2.PlaceKicking, ref ret, "Place Kicking");
            CompareField(this.Swerve, p2.Swerve, ref ret, "Swerve");
            CompareField(this.HeaderAccuracy, p2.HeaderAccuracy, ref ret, "Header Accuracy");
            CompareField(this.Jump, p2.Jump, ref ret, "Jump");
            CompareField(this.BallControl, p2.BallControl, ref ret, "Ball Controll");
            CompareField(this.AttackAwareness, p2.AttackAwareness, ref ret, "Attack Awareness");
            CompareField(this.DefenceAwareness, p2.DefenceAwareness, ref ret, "Defence Awareness");
            CompareField(this.Tenacity, p2.Tenacity, ref ret, "Tenacity");
            CompareField(this.GoalKeepingSkill, p2.GoalKeepingSkill, ref ret, "Goal Keeping Skills");
            CompareField(this.Teamwork, p2.Teamwork, ref ret, "Teamwork");

            CompareField(this.S01_OneTouchPlay, p2.S01_OneTouchPlay, ref ret, "S01 1-touch Play");
            CompareField(this.S02_OutsideCurve, p2.S02_OutsideCurve, ref ret, "S02 Outside curve");
            CompareField(this.S03_LongThrow, p2.S03_LongThrow, ref ret, "S03 Long Throw");
            CompareField(this.S04_Super_Sub, p2.S04_Super_Sub, ref ret, "S04 Super-Sub");
            CompareField(this.S05_SpeedMerchant, p2.S05_SpeedMerchant, ref ret, "S05 Speed Merchant");
            CompareField(this.S06_LongRangeDrive, p2.S06_LongRangeDrive, ref ret, "S06 Long Range Drive");
            CompareField(this.S07_ShoulderFeintSkills, p2.S07_ShoulderFeintSkills, ref ret, "S07 Shoulder Feint Skills");
            CompareField(this.S08_TurningSkills, p2.S08_TurningSkills, ref ret, "S08 Turning Skills");
            CompareField(this.S09_RouletteSkills, p2.S09_RouletteSkills, ref ret, "S09 Roulette Skills");
            CompareField(this.S10_FlipFlapSkills, p2.S10_FlipFlapSkills, ref ret, "S10 Flip Flap Skills");
            CompareField(this.S11_FlickingSkills, p2.S11_FlickingSkills, ref ret, "S11 Flicking Skills");
            CompareField(this.S12_ScissorsSkills, p2.S12_ScissorsSkills, ref ret, "S12 Scissors Skills");
            CompareField(this.S13_StepOnSkills, p2.S13_StepOnSkills, ref ret, "S13 Step On Skills");
            CompareField(this.S14_SideSteppingSkills, p2.S14_SideSteppingSkills, ref ret, "S14 Side Stepping Skills");

            CompareField(this.P01_ClassicNO10, p2.P01_ClassicNO10, ref ret, "P01 Classic No.10");
            CompareField(this.P02_AnchorMan, p2.P02_AnchorMan, ref ret, "P02 Anchor Man");
            CompareField(this.P03_Trickster, p2.P03_Trickster, ref ret, "P03 Trickster");
            CompareField(this.P04_DartingRun, p2.P04_DartingRun, ref ret, "P04 Darting Run");
            CompareField(this.P05_MazingRun, p2.P05_MazingRun, ref ret, "P05 Mazing Run");
            CompareField(this.P06_PinpointPass, p2.P06_PinpointPass, ref ret, "P06 Pinpoint Pass");
            CompareField(this.P07_EarlyCross, p2.P07_EarlyCross, ref ret, "P07 Early Cross");
            CompareField(this.P08_BoxToBox, p2.P08_BoxToBox, ref ret, "P08 Box to Box");
            CompareField(this.P09_IncisiveRun, p2.P09_IncisiveRun, ref ret, "P09 Incisive Run");
            CompareField(this.P10_LongRanger, p2.P10_LongRanger, ref ret, "P10 Long Ranger");
            CompareField(this.P11_Enforcer, p2.P11_Enforcer, ref ret, "P11 Enforcer");
            CompareField(this.P12_GoalPoacher, p2.P12_GoalPoacher, ref ret, "P12 Goal Poacher");
            CompareField(this.P13_DummyRunner, p2.P13_DummyRunner, ref ret, "P13 Dummy Runner");
            CompareField(this.P14_FreeRoaming, p2.P14_FreeRoaming, ref ret, "P14 Free Roaming");
            CompareField(this.P15_Talisman, p2.P15_Talisman, ref ret, "P15 Talisman");
            CompareField(this.P16_FoxInTheBox, p2.P16_FoxInTheBox, ref ret, "P16 Fox in the Box");
            CompareField(this.P17_OffensiveSideback, p2.P17_OffensiveSideback, ref ret, "P17 Offensive Sideback");
            CompareField(this.P18_TrackBack, p2.P18_TrackBack, ref ret, "P18 Track Back");

            // No CopySection section assigns JapanesePlayerName, favoriteside or these hidden
            // fields. They can differ after a sectioned copy, and this list will then report them.
            // ResetCommnetary works the other way: CopySection copies it, but it is never compared
            // here.
            CompareField(this.hiddenDribling, p2.hiddenDribling, ref ret, "Dribbling");
            CompareField(this.hiddenTacticDrible, p2.hiddenTacticDrible, ref ret, "Tactical Dribble");
            CompareField(this.hiddenPositioning, p2.hiddenPositioning, ref ret, "Positioning");
            CompareField(this.hiddenPlaymaking, p2.hiddenPlaymaking, ref ret, "Playmaking");
            CompareField(this.hiddenScoring, p2.hiddenScoring, ref ret, "Scoring");
            CompareField(this.hiddenPostPlayer, p2.hiddenPostPlayer, ref ret, "Post Player");
            CompareField(this.hiddenLines, p2.hiddenLines, ref ret, "Lines");
            CompareField(this.hiddenMidleShoot, p2.hiddenMidleShoot, ref ret, "Middle Shooting");
            CompareField(this.hiddenSide, p2.hiddenSide, ref ret, "Side");
            CompareField(this.hiddenCentre, p2.hiddenCentre, ref ret, "Centre");
            CompareField(this.hiddenSpecialCurlingShot, p2.hiddenSpecialCurlingShot, ref ret, "Curling Shot");

            // Appearance and kit fields are compared one by one. CopySection splits them between
            // its Apperances and Accessories sections.
            CompareField(this.SkinColor, p2.SkinColor, ref ret, "Skin Color");
            CompareField(this.SkinTexture, p2.SkinTexture, ref ret, "Skin Texture");
            CompareField(this.FaceMode, p2.FaceMode, ref ret, "Face Mode");
            CompareField(this.IsFaceLinked, p2.IsFaceLinked, ref ret, "Linked Face");
            CompareField(this.FaceSlot, p2.FaceSlot, ref ret, "Face Slot");
            CompareField(this.IsHairLinked, p2.IsHairLinked, ref ret, "Linked Hair");
            CompareField(this.HairSlot, p2.HairSlot, ref ret, "Hair Slot");
            CompareField(this.BootsIndex, p2.BootsIndex, ref ret, "Boots");
            CompareField(this.IsUntuckedShirt, p2.IsUntuckedShirt, ref ret, "Untucked Shirt");
            CompareField(this.IsTightKit, p2.IsTightKit, ref ret, "Tight Kit");

            // The six motion fields match the Motion section of CopySection. A PES2011 CSV import
            // copies only the first four, so the two goal celebrations can still show up as
            // changes.
            CompareField(this.DribbleStyle, p2.DribbleStyle, ref ret, "Dribble Style");
            CompareField(this.FreeKickStyle, p2.FreeKickStyle, ref ret, "Free Kick Style");
            CompareField(this.PenaltyKickStyle, p2.PenaltyKickStyle, ref ret, "Penalty Kick Style");
            CompareField(this.DropKickStyle, p2.DropKickStyle, ref ret, "Drop Kick Style");
            CompareField(this.GoalCelebration1, p2.GoalCelebration1, ref ret, "Goal Celebration Style #1");
            CompareField(this.GoalCelebration2, p2.GoalCelebration2, ref ret, "Goal Celebration Style #2");


            return ret;
        }

        /// <summary>
        /// Converts both values with Convert.ToString and, when the strings differ, appends a
        /// PlayerChanges(n, s1, s2) to pch and returns true. Only the text is compared, so values
        /// of different types with the same text count as equal. For example, an int 5 and a string
        /// "5" both become "5" and add nothing. Both sides are formatted with the same current
        /// culture.
        /// </summary>
        public static bool CompareField(object o1, object o2, ref List<PlayerChanges> pch, string n)
        {

            // Convert.ToString of a null object gives an empty string, so null against "" is not
            // recorded as a change.
            string s1 = Convert.ToString(o1), s2 = Convert.ToString(o2);
            if (s1 != s2) pch.Add(new PlayerChanges(n, s1, s2));
            return s1 != s2;
        }
        /// <summary>
        /// Overwrites chosen parts of this player with values read from p2; p2 itself is never
        /// modified. For the CSV modes the result also depends on the static
        /// MainWindow._TMP_CSV_Import edition, which must be set before the call.
        /// </summary>
        public void WritePlayerStats(PlayerPES p2, editor.Data.PlayerImportType it)
        {
            switch (it)
            {
                // None leaves this player exactly as it was.
                case editor.Data.PlayerImportType.None:
                    {
                    }
                    break;
                case editor.Data.PlayerImportType.Of2Vse:
                    {
                        // Assigns every property section first, including name, appearance and
                        // motion, and only then copies the raw record bytes.
                        CopySection(p2, RewriteType.All);
                        // Copies bytes 4 through _velikostHRAC - 1 from p2's record into this one
                        // and leaves this record's first four bytes as they were. Both arrays must
                        // be at least _velikostHRAC long, or Buffer.BlockCopy throws. The byte
                        // copy runs last, so every byte in that range ends up holding p2's raw
                        // value.
                        Buffer.BlockCopy(p2.celyHracBajty, 4, this.celyHracBajty, 4, editor.Data.Hodnoty._velikostHRAC - 4);
                        // Of the modes handled here, only this one sets pouzitByte.
                        pouzitByte = true;

                        // Returning here has the same effect as break, since nothing runs after
                        // the switch.
                        return;
                    }
                // Takes p2's general data except name, shirt name and commentary, along with
                // positions, abilities, both card sets and motion styles. Skin, face, hair, boots
                // and kit flags stay as this player's own.
                case editor.Data.PlayerImportType.Of2AtributyBezVzhleduAJmena:
                    {
                        // Spacing is copied whatever the edition here, whereas the CSV modes copy
                        // it only for PES2012.
                        Spacing = p2.Spacing;

                        Age = p2.Age;
                        Nationality = p2.Nationality;
                        StrongerFoot = p2.StrongerFoot;
                        Height = p2.Height;
                        Weight = p2.Weight;
                        Condition = p2.Condition;
                        WeakFootAccuracy = p2.WeakFootAccuracy;
                        WeakFootFrequency = p2.WeakFootFrequency;
                        Injury = p2.Injury;
                        GrowthType = p2.GrowthType;
                        MarketPrice = p2.MarketPrice;



                        // RegisteredPosition is copied verbatim in this mode; no old-style
                        // position mapping follows.
                        CopySection(p2, RewriteType.Position);
                        CopySection(p2, RewriteType.Abilities1To99);
                        CopySection(p2, RewriteType.SCards);
                        CopySection(p2, RewriteType.PCards);
                        CopySection(p2, RewriteType.Motion);
                    }
                    break;
                case editor.Data.PlayerImportType.CsvVse:
                    {
                        // Spacing is taken from the CSV only when the import edition is PES2012;
                        // for any other edition the current spacing is kept.
                        if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2012) Spacing = p2.Spacing;
                        PlayerName = p2.PlayerName;
                        // The shirt name is stored in upper case. A null ShirtName on p2 throws a
                        // NullReferenceException here.
                        ShirtName = p2.ShirtName.ToUpper();
                        CommentaryIndex = p2.CommentaryIndex;
                        ResetCommnetary = p2.ResetCommnetary;

                        Age = p2.Age;
                        Nationality = p2.Nationality;
                        StrongerFoot = p2.StrongerFoot;
                        Height = p2.Height;
                        Weight = p2.Weight;
                        Condition = p2.Condition;
                        WeakFootAccuracy = p2.WeakFootAccuracy;
                        WeakFootFrequency = p2.WeakFootFrequency;
                        Injury = p2.Injury;
                        GrowthType = p2.GrowthType;
                        MarketPrice = p2.MarketPrice;

                        // The Position section copies p2's RegisteredPosition and flags as they
                        // are. For non-PES2012 editions the mapping at the end of this case then
                        // rewrites them.
                        CopySection(p2, RewriteType.Position);
                        CopySection(p2, RewriteType.Abilities1To99);
                        CopySection(p2, RewriteType.SCards);
                        CopySection(p2, RewriteType.PCards);
                        // Only PES2012 data brings appearance, accessories and full motion.
                        // PES2011 data brings four style fields, and any other edition brings none
                        // of these.
                        if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2012)
                        {
                            CopySection(p2, RewriteType.Apperances);
                            CopySection(p2, RewriteType.Accessories);
                            CopySection(p2, RewriteType.Motion);
                        }
                        else if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2011)
                        {
                            // Goal celebrations are left out for PES2011, so this player keeps its
                            // own two.
                            this.DribbleStyle = p2.DribbleStyle;
                            this.FreeKickStyle = p2.FreeKickStyle;
                            this.PenaltyKickStyle = p2.PenaltyKickStyle;
                            this.DropKickStyle = p2.DropKickStyle;
                        }


                        // PES2012 data already uses the current position codes, so the copied
                        // RegisteredPosition stays and the mapping is skipped.
                        if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2012) 
                            return;
                        // Remaps the old-style code using p2's favoured side, replacing the
                        // RegisteredPosition the Position section just copied. Side flags that
                        // conflict with that side are cleared as well.
                        WriteOldStyleRegisteredPosition(p2.RegisteredPosition, p2.favoriteside);
                    }
                    break;
                // Same steps as CsvVse except that name, shirt name, commentary index and
                // commentary reset are left as this player's.
                case editor.Data.PlayerImportType.CsvBezJmen:
                    {
                        if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2012) Spacing = p2.Spacing;
                        Age = p2.Age;
                        Nationality = p2.Nationality;
                        StrongerFoot = p2.StrongerFoot;
                        Height = p2.Height;
                        Weight = p2.Weight;
                        Condition = p2.Condition;
                        WeakFootAccuracy = p2.WeakFootAccuracy;
                        WeakFootFrequency = p2.WeakFootFrequency;
                        Injury = p2.Injury;
                        GrowthType = p2.GrowthType;
                        MarketPrice = p2.MarketPrice;

                        CopySection(p2, RewriteType.Position);
                        CopySection(p2, RewriteType.Abilities1To99);
                        CopySection(p2, RewriteType.SCards);
                        CopySection(p2, RewriteType.PCards);
                        if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2012)
                        {
                            CopySection(p2, RewriteType.Apperances);
                            CopySection(p2, RewriteType.Accessories);
                            CopySection(p2, RewriteType.Motion);
                        }
                        else if (MainWindow._TMP_CSV_Import == Data.GameEdition.PES2011)
                        {
                            this.DribbleStyle = p2.DribbleStyle;
                            this.FreeKickStyle = p2.FreeKickStyle;
                            this.PenaltyKickStyle = p2.PenaltyKickStyle;
                            this.DropKickStyle = p2.DropKickStyle;
                        }


                        // The same edition test that ends CsvVse early, written here as a
                        // condition, so PES2012 rows keep their copied position unchanged.
                        if (MainWindow._TMP_CSV_Import != Data.GameEdition.PES2012) WriteOldStyleRegisteredPosition(p2.RegisteredPosition, p2.favoriteside);
                    }
                    break;
                // These two modes, and any value not listed, leave this player unchanged.
                case editor.Data.PlayerImportType.Of2AtributyBezVzhledu:
                case editor.Data.PlayerImportType.Of2VzhledBezAtributu:
                default:
                    break;
            }
        }



        /// <summary>
        /// Assigns one named group of fields from source onto this player and reads nothing else. A
        /// section that is never requested leaves its fields untouched.
        /// </summary>
        private void CopySection(PlayerPES source, RewriteType t)
        {
            switch (t)
            {
                // All runs every other section in turn, from General through Motion. Each one is
                // handled by a separate recursive call.
                case RewriteType.All:
                    {
                        CopySection(source, RewriteType.General);
                        CopySection(source, RewriteType.Position);
                        CopySection(source, RewriteType.Abilities1To99);
                        CopySection(source, RewriteType.SCards);
                        CopySection(source, RewriteType.PCards);
                        CopySection(source, RewriteType.Apperances);
                        CopySection(source, RewriteType.Accessories);
                        CopySection(source, RewriteType.Motion);
                        break;
                    }
                // General also copies the name, shirt name and commentary settings. That is why
                // the attribute-only modes list their general fields one by one instead of calling
                // this section.
                case RewriteType.General:
                    {
                        this.PlayerName = source.PlayerName;
                        // Upper-casing needs a non-null ShirtName on source; a null value throws a
                        // NullReferenceException here.
                        ShirtName = source.ShirtName.ToUpper();
                        CommentaryIndex = source.CommentaryIndex;
                        ResetCommnetary = source.ResetCommnetary;
                        Spacing = source.Spacing;
                        Age = source.Age;
                        Nationality = source.Nationality;
                        StrongerFoot = source.StrongerFoot;
                        Height = source.Height;
                        Weight = source.Weight;
                        Condition = source.Condition;
                        WeakFootAccuracy = source.WeakFootAccuracy;
                        WeakFootFrequency = source.WeakFootFrequency;
                        Injury = source.Injury;
                        GrowthType = source.GrowthType;
                        MarketPrice = source.MarketPrice;
                        break;
                    }
                case RewriteType.Position:
                    {
                        // RegisteredPosition is copied before the flags and is not checked against
                        // them. A registered code whose flag is false is taken over as it is.
                        RegisteredPosition = source.RegisteredPosition;
                        GK = source.GK;
                        SWP = source.SWP;
                        CB = source.CB;
                        LB = source.LB;
                        RB = source.RB;
                        DMF = source.DMF;
                        CMF = source.CMF;
                        LMF = source.LMF;
                        RMF = source.RMF;
                        AM = source.AM;
                        LWF = source.LWF;
                        RWF = source.RWF;
                        SS = source.SS;
                        CF = source.CF;
                        break;
                    }
                // The 1–99 abilities are assigned without any range check; each value is taken
                // exactly as source holds it.
                case RewriteType.Abilities1To99:
                    {
                        Attack = source.Attack;
                        Defence = source.Defence;
                        HeaderAccuracy = source.HeaderAccuracy;
                        DribbleAccuracy = source.DribbleAccuracy;
                        ShortPassAccuracy = source.ShortPassAccuracy;
                        ShortPassSpeed = source.ShortPassSpeed;
                        LongPassAccuracy = source.LongPassAccuracy;
                        LongPassSpeed = source.LongPassSpeed;
                        ShotAccuracy = source.ShotAccuracy;
                        PlaceKicking = source.PlaceKicking;
                        Swerve = source.Swerve;
                        BallControl = source.BallControl;
                        GoalKeepingSkill = source.GoalKeepingSkill;
                        Responsiveness = source.Responsiveness;
                        ExplosivePower = source.ExplosivePower;
                        DribbleSpeed = source.DribbleSpeed;
                        TopSpeed = source.TopSpeed;
                        BodyBalance = source.BodyBalance;
                        Stamina = source.Stamina;
                        KickingPower = source.KickingPower;
                        Jump = source.Jump;
                        Tenacity = source.Tenacity;
                        Teamwork = source.Teamwork;
                        AttackAwareness = source.AttackAwareness;
                        DefenceAwareness = source.DefenceAwareness;
                        break;
                    }
                case RewriteType.SCards:
                    {
                        S01_OneTouchPlay = source.S01_OneTouchPlay;
                        S02_OutsideCurve = source.S02_OutsideCurve;
                        S03_LongThrow = source.S03_LongThrow;
                        S04_Super_Sub = source.S04_Super_Sub;
                        S05_SpeedMerchant = source.S05_SpeedMerchant;
                        S06_LongRangeDrive = source.S06_LongRangeDrive;
                        S07_ShoulderFeintSkills = source.S07_ShoulderFeintSkills;
                        S08_TurningSkills = source.S08_TurningSkills;
                        S09_RouletteSkills = source.S09_RouletteSkills;
                        S10_FlipFlapSkills = source.S10_FlipFlapSkills;
                        S11_FlickingSkills = source.S11_FlickingSkills;
                        S12_ScissorsSkills = source.S12_ScissorsSkills;
                        S13_StepOnSkills = source.S13_StepOnSkills;
                        S14_SideSteppingSkills = source.S14_SideSteppingSkills;
                        break;
                    }
                case RewriteType.PCards:
                    {
                        P01_ClassicNO10 = source.P01_ClassicNO10;
                        P02_AnchorMan = source.P02_AnchorMan;
                        P03_Trickster = source.P03_Trickster;
                        P04_DartingRun = source.P04_DartingRun;
                        P05_MazingRun = source.P05_MazingRun;
                        P06_PinpointPass = source.P06_PinpointPass;
                        P07_EarlyCross = source.P07_EarlyCross;
                        P08_BoxToBox = source.P08_BoxToBox;
                        P09_IncisiveRun = source.P09_IncisiveRun;
                        P10_LongRanger = source.P10_LongRanger;
                        P11_Enforcer = source.P11_Enforcer;
                        P12_GoalPoacher = source.P12_GoalPoacher;
                        P13_DummyRunner = source.P13_DummyRunner;
                        P14_FreeRoaming = source.P14_FreeRoaming;
                        P15_Talisman = source.P15_Talisman;
                        P16_FoxInTheBox = source.P16_FoxInTheBox;
                        P17_OffensiveSideback = source.P17_OffensiveSideback;
                        P18_TrackBack = source.P18_TrackBack;
                        break;
                    }
                // Face and hair slots are copied together with their link flags, so a slot and its
                // linked state always come from the same source.
                case RewriteType.Apperances:
                    {
                        SkinColor = source.SkinColor;
                        SkinTexture = source.SkinTexture;
                        FaceMode = source.FaceMode;
                        FaceSlot = source.FaceSlot;
                        HairSlot = source.HairSlot;
                        IsFaceLinked = source.IsFaceLinked;
                        IsHairLinked = source.IsHairLinked;
                        break;
                    }
                case RewriteType.Accessories:
                    {
                        // This first BootsIndex assignment is always overwritten by the check
                        // below.
                        BootsIndex = source.BootsIndex;
                        IsUntuckedShirt = source.IsUntuckedShirt;
                        IsTightKit = source.IsTightKit;
                        // A source index equal to or above Hodnoty.PocetKopacek is treated as out
                        // of range. In that case a random index is drawn and a warning is logged
                        // with the old and new values and both player names. The message always
                        // says PES 2012, whichever import mode led here.
                        if (source.BootsIndex < Hodnoty.PocetKopacek)
                        {
                            BootsIndex = source.BootsIndex;
                        }
                        else
                        {
                            // Random.Next has an exclusive upper bound, so the replacement index
                            // falls between 0 and Hodnoty.PocetKopacek - 1.
                            BootsIndex = new Random().Next(0, Hodnoty.PocetKopacek);
                            LOG.Warn(string.Format("Autocorrection of boots ({0}->{1}) while importing PES 2012 player '{2}' over '{3}'", source.BootsIndex, BootsIndex, source.PlayerName, this.PlayerName));
                        }

                        break;
                    }
                case RewriteType.Motion:
                    {
                        // Unlike the PES2011 branch in WritePlayerStats, this section also takes
                        // both goal celebration styles.
                        DribbleStyle = source.DribbleStyle;
                        FreeKickStyle = source.FreeKickStyle;
                        PenaltyKickStyle = source.PenaltyKickStyle;
                        DropKickStyle = source.DropKickStyle;
                        GoalCelebration1 = source.GoalCelebration1;
                        GoalCelebration2 = source.GoalCelebration2;
                        break;
                    }
            }
        }
        /// <summary>
        /// Turns a registered position in an older code style into the current one, choosing the
        /// side from favSide. It then clears side flags that contradict favSide. Only the three
        /// side-dependent codes and SWP are translated; every other code is stored unchanged.
        /// </summary>
        public void WriteOldStyleRegisteredPosition(string oldPosition, string favSide)
        {
            // The generator is used only when favSide is neither "Left" nor "Right".
            var r = new Random();
            switch (oldPosition)
            {
                // SWP sets only the registered position; the SWP flag is left as it was.
                case "SWP":
                    RegisteredPosition = Position.SWP.ToString();
                    break;
                // WB and SB both become a full-back on the favoured side.
                case "WB":
                case "SB":
                    // favSide must match "Left" or "Right" exactly, letter case included. Any
                    // other text, including null, takes the random branch.
                    if (favSide == "Left")
                    {
                        RegisteredPosition = "LB";
                        LB = true;
                        RB = false;
                    }
                    else if (favSide == "Right")
                    {
                        RegisteredPosition = "RB";
                        LB = false;
                        RB = true;
                    }
                    else
                    {
                        // r.Next(0, 3) returns 0, 1 or 2, and only 2 is greater than 1. So LB is
                        // chosen about one time in three and RB two times in three, while both
                        // flags are set.
                        RegisteredPosition = r.Next(0, 3) > 1 ? "LB" : "RB";
                        LB = true;
                        RB = true;
                    }
                    break;
                // SMF follows the same three-way side choice as the full-back case, using the
                // midfield flags.
                case "SMF":
                    if (favSide == "Left")
                    {
                        RegisteredPosition = "LMF";
                        LMF = true;
                        RMF = false;
                    }
                    else if (favSide == "Right")
                    {
                        RegisteredPosition = "RMF";
                        LMF = false;
                        RMF = true;
                    }
                    else
                    {
                        // Same draw as above: LMF about one time in three, RMF otherwise, with
                        // both flags left on.
                        RegisteredPosition = r.Next(0, 3) > 1 ? "LMF" : "RMF";
                        LMF = true;
                        RMF = true;
                    }
                    break;
                // WF follows the same pattern with the wing-forward flags.
                case "WF":
                    if (favSide == "Left")
                    {
                        RegisteredPosition = "LWF";
                        LWF = true;
                        RWF = false;
                    }
                    else if (favSide == "Right")
                    {
                        RegisteredPosition = "RWF";
                        LWF = false;
                        RWF = true;
                    }
                    else
                    {
                        // Same draw again: LWF about one time in three, RWF otherwise, with both
                        // wing flags set.
                        RegisteredPosition = r.Next(0, 3) > 1 ? "LWF" : "RWF";
                        LWF = true;
                        RWF = true;
                    }
                    break;
                // Codes with no mapping are stored verbatim, so "CB" stays "CB". The flags are
                // still subject to the side cleanup below.
                default:
                    RegisteredPosition = oldPosition;
                    break;
            }

            // A left-footed side clears every right-side flag, and a right side clears every
            // left-side flag. This includes flags set earlier by the Position copy, whatever the
            // old code was. For example, "WF" with "Left" ends with LWF true and RB, RMF and RWF
            // false. Any other favSide keeps all the flags.
            if (favSide == "Left" && (RB || RMF || RWF)) RB = RMF = RWF = false;
            else if (favSide == "Right" && (LB || LMF || LWF)) LB = LMF = LWF = false;
        }
    }
}
