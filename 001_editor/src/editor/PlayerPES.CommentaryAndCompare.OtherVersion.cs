/*
 * Partial PlayerPES members that compare one player with another, copy chosen groups of fields
 * from a source player, and match, check or clear the commentary entry held in CommentaryIndex.
 * CompareWith walks the compared properties in a fixed order and passes each pair to CompareValue,
 * which records every pair whose text differs as a PlayerChanges entry. CompareWithOF2 runs that
 * comparison against the entry at indexHraceOF in MainWindow._ListOfPlayersOF2. WritePlayerStats
 * chooses which fields to take from the PlayerImportType, and for CSV imports also from
 * MainWindow._TMP_CSV_Import. It hands whole groups to ApplyRewrite, and for CSV data from an
 * edition other than PES2012 it finishes with WriteOldStyleRegisteredPosition, so that side-based
 * mapping overrides the copied position. GenerateFace and the Of2Vse import write straight into
 * celyHracBajty and set pouzitByte when they do.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using editor.Data;

namespace editor
{
    public partial class PlayerPES
    {
        /// <summary>
        /// Overwrites part of celyHracBajty with random bytes. Each index from 160 to 216, except
        /// the six listed in the switch, gets a new value, so 51 bytes change and the rest of the
        /// buffer keeps its content. The buffer needs at least 217 bytes, or the write throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void GenerateFace()
        {
            System.Random r = new Random();
            // Random.Next excludes its upper bound, so with mi = 56 and ma = 160 every written
            // byte falls in 56..159, which always fits the byte cast.
            int mi = 56;
            int ma = 160;

            // The loop bound is inclusive, but 217 is also a skip case, so the last index actually
            // written is 216.
            for (int i = 160; i <= 217; i++)
            {
                // Each listed index is passed over with continue, so those bytes keep whatever
                // value the buffer already held.
                switch (i)
                {
                    case 161:
                        continue;
                    case 166:
                        continue;

                    case 171:
                        continue;
                    case 175:
                        continue;

                    case 185:
                        continue;
                    case 187:
                        continue;

                    case 217:
                        continue;
                }

                celyHracBajty[i] = (byte)r.Next(mi, ma);
                // pouzitByte is set on every written byte; since the loop always writes at least
                // one, every call leaves it true.
                pouzitByte = true;
            }
        }

        /// <summary>
        /// Finds the commentary entry whose name matches this player's ShirtName and returns that
        /// entry's index field, or 0 when nothing matches.
        /// </summary>
        public int SearchCommentary()
        {
            // ShirtName and each entry's jmeno go through the same chain,
            // MainWindow.vratPouzePrijmeni, then MainWindow.OdstranHacky, Trim and ToUpper, so
            // letter case and surrounding spaces never decide a match.
            string jmenoProPorovnani = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.ShirtName)).Trim().ToUpper();


            // The list is scanned in order and the first match wins, so when two entries reduce to
            // the same text the earlier one's index is returned.
            foreach (CommentaryPES item in MainWindow._ListOfCommentaries)
            {
                if (MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(item.jmeno)).Trim().ToUpper() == jmenoProPorovnani)
                {
                    return item.index;
                }
            }

            // 0 means no match; it is the same value CommentaryRemove writes and the value
            // IsCommentaryCrazy treats as having no commentary.
            return 0;
        }

        /// <summary>
        /// Same search for a caller-supplied name. NameToSearch skips MainWindow.vratPouzePrijmeni
        /// while each list entry still goes through it, so the caller must pass text already in the
        /// form that call gives the entries for the two to compare equal.
        /// </summary>
        public int SearchCommentary(string NameToSearch)
        {
            string jmenoProPorovnani = MainWindow.OdstranHacky(NameToSearch).Trim().ToUpper();


            foreach (CommentaryPES item in MainWindow._ListOfCommentaries)
            {
                if (MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(item.jmeno)).Trim().ToUpper() == jmenoProPorovnani)
                {
                    return item.index;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns true only when the assigned commentary entry's processed name neither contains
        /// nor is contained in the processed PlayerName, and the same holds for the processed
        /// ShirtName; any overlap with either name gives false.
        /// </summary>
        public bool IsCommentaryCrazy()
        {
            // Index 0 stands for no commentary, so there is nothing to check and the result is
            // false.
            if (CommentaryIndex == 0)
                return false;

            // CommentaryIndex is used here as a position in MainWindow._ListOfCommentaries, while
            // SearchCommentary returns an entry's index field; the lookup reaches the intended
            // entry only when the two agree, and it throws ArgumentOutOfRangeException when
            // CommentaryIndex is not a valid list position.
            string jmenoKomentare = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(MainWindow._ListOfCommentaries[CommentaryIndex].jmeno)).Trim().ToUpper();
            string jmeno = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.PlayerName)).Trim().ToUpper();
            string jmenoNaDrese = MainWindow.OdstranHacky(MainWindow.vratPouzePrijmeni(this.ShirtName)).Trim().ToUpper();

            // Containment is tested both ways, so a commentary name SMITH and a player surname
            // SMITHSON count as related in either direction. An empty processed name is contained
            // in any string, so it also leads to false.
            if (jmeno.Contains(jmenoKomentare) || jmenoKomentare.Contains(jmeno) || jmenoKomentare == jmeno)
                return false;

            // The shirt name gets the same two-way test, so a match on either name is enough for
            // the commentary to count as fitting.
            if (jmenoNaDrese.Contains(jmenoKomentare) || jmenoKomentare.Contains(jmenoNaDrese) || jmenoKomentare == jmenoNaDrese)
                return false;

            return true;
        }

        /// <summary>
        /// Clears the commentary assignment by writing 0, the same value SearchCommentary returns
        /// for no match, and raises ResetCommnetary. The General group in ApplyRewrite and the
        /// CsvVse import copy these two fields together.
        /// </summary>
        public void CommentaryRemove()
        {
            CommentaryIndex = 0;
            ResetCommnetary = true;
        }

        /// <summary>
        /// Compares this player with the entry at indexHraceOF in MainWindow._ListOfPlayersOF2.
        /// When that index is past the end of the list, the result is an empty list, which looks
        /// the same as a player with no differences.
        /// </summary>
        public List<PlayerChanges> CompareWithOF2()
        {

            if (MainWindow._ListOfPlayersOF2.Count > indexHraceOF)
            {
                return this.CompareWith(MainWindow._ListOfPlayersOF2[indexHraceOF]);
            }
            else
            {
                return new List<PlayerChanges>() ;
            }
        }


        /// <summary>
        /// Returns one PlayerChanges per property whose text differs between this player and p2, in
        /// the order of the calls below. Each entry holds the label, then this player's value, then
        /// p2's value. Neither player is modified. p2 and every compared value must be non-null,
        /// because CompareValue calls ToString on both sides.
        /// </summary>
        public List<PlayerChanges> CompareWith(PlayerPES p2)
        {
            List<PlayerChanges> toReturn=new List<PlayerChanges> ();

            // Labels are display text, not property names: favoriteside and hiddenSide are both
            // labelled Side, so a consumer cannot tell those two apart by label alone.
            CompareValue(PlayerName, p2.PlayerName, ref toReturn, "Name");
            CompareValue(JapanesePlayerName, p2.JapanesePlayerName, ref toReturn, "Japanese Player Name");
            CompareValue(ShirtName, p2.ShirtName, ref toReturn, "Shirtname");
            CompareValue(CommentaryIndex, p2.CommentaryIndex, ref toReturn, "Commentary");
            CompareValue(Spacing, p2.Spacing, ref toReturn, "Spacing");

            CompareValue(Age, p2.Age, ref toReturn, "Age");
            CompareValue(Nationality, p2.Nationality, ref toReturn, "Nationality");
            CompareValue(StrongerFoot, p2.StrongerFoot, ref toReturn, "Foot");
            // favoriteside is compared, but no ApplyRewrite group copies it; the CSV imports only
            // pass the source's value on to WriteOldStyleRegisteredPosition.
            CompareValue(favoriteside, p2.favoriteside, ref toReturn, "Side");
            CompareValue(Height, p2.Height, ref toReturn, "Height");
            CompareValue(Weight, p2.Weight, ref toReturn, "Weight");
            CompareValue(Condition, p2.Condition, ref toReturn, "Form");
            CompareValue(WeakFootAccuracy, p2.WeakFootAccuracy, ref toReturn, "Weak Foot Accuracy");
            CompareValue(WeakFootFrequency, p2.WeakFootFrequency, ref toReturn, "Weak Foot Frequency");
            CompareValue(Injury, p2.Injury, ref toReturn, "Injury Tolerance");
            CompareValue(GrowthType, p2.GrowthType, ref toReturn, "Growth Type");
            CompareValue(MarketPrice, p2.MarketPrice, ref toReturn, "Market Price");

            // The position flags are compared one by one, so a player whose flags changed gets one
            // entry per changed flag, plus a separate entry if RegisteredPosition changed.
            CompareValue(GK, p2.GK, ref toReturn, "GK");
            CompareValue(SWP, p2.SWP, ref toReturn, "SW");
            CompareValue(CB, p2.CB, ref toReturn, "CB");
            CompareValue(LB, p2.LB, ref toReturn, "LB");
            CompareValue(RB, p2.RB, ref toReturn, "RB");
            CompareValue(DMF, p2.DMF, ref toReturn, "DMF");
            CompareValue(CMF, p2.CMF, ref toReturn, "CMF");
            CompareValue(LMF, p2.LMF, ref toReturn, "LMF");
            CompareValue(RMF, p2.RMF, ref toReturn, "RMF");
            CompareValue(AM, p2.AM, ref toReturn, "AMF");
            CompareValue(LWF, p2.LWF, ref toReturn, "LWF");
            CompareValue(RWF, p2.RWF, ref toReturn, "RWF");
            CompareValue(SS, p2.SS, ref toReturn, "SS");
            CompareValue(CF, p2.CF, ref toReturn, "CF");

            CompareValue(RegisteredPosition, p2.RegisteredPosition, ref toReturn, "Registered Position");

            CompareValue(Attack, p2.Attack, ref toReturn, "Attack");
            CompareValue(Defence, p2.Defence, ref toReturn, "Defence");
            CompareValue(BodyBalance, p2.BodyBalance, ref toReturn, "Body Balance");
            CompareValue(Stamina, p2.Stamina, ref toReturn, "Stamina");
            CompareValue(TopSpeed, p2.TopSpeed, ref toReturn, "Top Speed");
            CompareValue(Responsiveness, p2.Responsiveness, ref toReturn, "Response");
            CompareValue(ExplosivePower, p2.ExplosivePower, ref toReturn, "Explosive Power");
            CompareValue(DribbleAccuracy, p2.DribbleAccuracy, ref toReturn, "Dribble Accuracy");
            CompareValue(DribbleSpeed, p2.DribbleSpeed, ref toReturn, "Dribble Speed");
            CompareValue(ShortPassAccuracy, p2.ShortPassAccuracy, ref toReturn, "Short Pass Accuracy");
            CompareValue(ShortPassSpeed, p2.ShortPassSpeed, ref toReturn, "Short Pass Speed");
            CompareValue(LongPassAccuracy, p2.LongPassAccuracy, ref toReturn, "Long Pass Accuracy");
            CompareValue(LongPassSpeed, p2.LongPassSpeed, ref toReturn, "Long Pass Speed");
            CompareValue(ShotAccuracy, p2.ShotAccuracy, ref toReturn, "Shot Accuracy");
            CompareValue(KickingPower, p2.KickingPower, ref toReturn, "Kicking Power");
            CompareValue(PlaceKicking, p2.PlaceKicking, ref toReturn, "Place Kicking");
            CompareValue(Swerve, p2.Swerve, ref toReturn, "Swerve");
            CompareValue(HeaderAccuracy, p2.HeaderAccuracy, ref toReturn, "Header Accuracy");
            CompareValue(Jump, p2.Jump, ref toReturn, "Jump");
            CompareValue(BallControl, p2.BallControl, ref toReturn, "Ball Controll");
            CompareValue(AttackAwareness, p2.AttackAwareness, ref toReturn, "Attack Awareness");
            CompareValue(DefenceAwareness, p2.DefenceAwareness, ref toReturn, "Defence Awareness");
            CompareValue(Tenacity, p2.Tenacity, ref toReturn, "Tenacity");
            CompareValue(GoalKeepingSkill, p2.GoalKeepingSkill, ref toReturn, "Goal Keeping Skills");
            CompareValue(Teamwork, p2.Teamwork, ref toReturn, "Teamwork");

            //S
            CompareValue(S01_OneTouchPlay, p2.S01_OneTouchPlay, ref toReturn, "S01 1-touch Play");
            CompareValue(S02_OutsideCurve, p2.S02_OutsideCurve, ref toReturn, "S02 Outside curve");
            CompareValue(S03_LongThrow, p2.S03_LongThrow, ref toReturn, "S03 Long Throw");
            CompareValue(S04_Super_Sub, p2.S04_Super_Sub, ref toReturn, "S04 Super-Sub");
            CompareValue(S05_SpeedMerchant, p2.S05_SpeedMerchant, ref toReturn, "S05 Speed Merchant");
            CompareValue(S06_LongRangeDrive, p2.S06_LongRangeDrive, ref toReturn, "S06 Long Range Drive");
            CompareValue(S07_ShoulderFeintSkills, p2.S07_ShoulderFeintSkills, ref toReturn, "S07 Shoulder Feint Skills");
            CompareValue(S08_TurningSkills, p2.S08_TurningSkills, ref toReturn, "S08 Turning Skills");
            CompareValue(S09_RouletteSkills, p2.S09_RouletteSkills, ref toReturn, "S09 Roulette Skills");
            CompareValue(S10_FlipFlapSkills, p2.S10_FlipFlapSkills, ref toReturn, "S10 Flip Flap Skills");
            CompareValue(S11_FlickingSkills, p2.S11_FlickingSkills, ref toReturn, "S11 Flicking Skills");
            CompareValue(S12_ScissorsSkills, p2.S12_ScissorsSkills, ref toReturn, "S12 Scissors Skills");
            CompareValue(S13_StepOnSkills, p2.S13_StepOnSkills, ref toReturn, "S13 Step On Skills");
            CompareValue(S14_SideSteppingSkills, p2.S14_SideSteppingSkills, ref toReturn, "S14 Deft Touch Skills");
            CompareValue(S15_KnuckleShot, p2.S15_KnuckleShot, ref toReturn, "S15 Knuckle Shot");
            CompareValue(S16_JumpingVolley, p2.S16_JumpingVolley, ref toReturn, "S16 Jumping Volley");
            CompareValue(S17_ScissorKick, p2.S17_ScissorKick, ref toReturn, "S17 Scissor Kick");
            CompareValue(S18_HeelFlick, p2.S18_HeelFlick, ref toReturn, "S18 Heel Flick");
            CompareValue(S19_WeightedPass, p2.S19_WeightedPass, ref toReturn, "S19 Weighted Pass");
            CompareValue(S20_DoubleTouch, p2.S20_DoubleTouch, ref toReturn, "S20 Double Touch");
            CompareValue(S21_RunAround, p2.S21_RunAround, ref toReturn, "S21 Run Around");
            CompareValue(S22_Sombrero, p2.S22_Sombrero, ref toReturn, "S22 Sombrero");
            CompareValue(S23_180Drag, p2.S23_180Drag, ref toReturn, "S23 180 Drag");
            CompareValue(S24_LungingTackle, p2.S24_LungingTackle, ref toReturn, "S24 Lunging Tackle");
            CompareValue(S25_DivingHeader, p2.S25_DivingHeader, ref toReturn, "S25 Diving Header");
            CompareValue(S26_GKLongThrow, p2.S26_GKLongThrow, ref toReturn, "S26 GK Long Throw");

            //P
            CompareValue(P01_ClassicNO10, p2.P01_ClassicNO10, ref toReturn, "P01 Classic No.10");
            CompareValue(P02_AnchorMan, p2.P02_AnchorMan, ref toReturn, "P02 Anchor Man");
            CompareValue(P03_Trickster, p2.P03_Trickster, ref toReturn, "P03 Trickster");
            CompareValue(P04_DartingRun, p2.P04_DartingRun, ref toReturn, "P04 Darting Run");
            CompareValue(P05_MazingRun, p2.P05_MazingRun, ref toReturn, "P05 Mazing Run");
            CompareValue(P06_PinpointPass, p2.P06_PinpointPass, ref toReturn, "P06 Pinpoint Pass");
            CompareValue(P07_EarlyCross, p2.P07_EarlyCross, ref toReturn, "P07 Early Cross");
            CompareValue(P08_BoxToBox, p2.P08_BoxToBox, ref toReturn, "P08 Box to Box");
            CompareValue(P09_IncisiveRun, p2.P09_IncisiveRun, ref toReturn, "P09 Incisive Run");
            CompareValue(P10_LongRanger, p2.P10_LongRanger, ref toReturn, "P10 Long Ranger");
            CompareValue(P11_Enforcer, p2.P11_Enforcer, ref toReturn, "P11 Enforcer");
            CompareValue(P12_GoalPoacher, p2.P12_GoalPoacher, ref toReturn, "P12 Goal Poacher");
            CompareValue(P13_DummyRunner, p2.P13_DummyRunner, ref toReturn, "P13 Dummy Runner");
            CompareValue(P14_FreeRoaming, p2.P14_FreeRoaming, ref toReturn, "P14 Free Roaming");
            CompareValue(P15_Talisman, p2.P15_Talisman, ref toReturn, "P15 Talisman");
            CompareValue(P16_FoxInTheBox, p2.P16_FoxInTheBox, ref toReturn, "P16 Fox in the Box");
            CompareValue(P17_OffensiveSideback, p2.P17_OffensiveSideback, ref toReturn, "P17 Offensive Sideback");
            CompareValue(P18_TrackBack, p2.P18_TrackBack, ref toReturn, "P18 Track Back");

            // The hidden values below are compared here but belong to no ApplyRewrite group.
            CompareValue(hiddenDribling, p2.hiddenDribling, ref toReturn, "Dribbling");
            CompareValue(hiddenTacticDrible, p2.hiddenTacticDrible, ref toReturn, "Tactical Dribble");
            CompareValue(hiddenPositioning, p2.hiddenPositioning, ref toReturn, "Positioning");
            CompareValue(hiddenPlaymaking, p2.hiddenPlaymaking, ref toReturn, "Playmaking");
            CompareValue(hiddenScoring, p2.hiddenScoring, ref toReturn, "Scoring");
            CompareValue(hiddenPostPlayer, p2.hiddenPostPlayer, ref toReturn, "Post Player");
            CompareValue(hiddenLines, p2.hiddenLines, ref toReturn, "Lines");
            CompareValue(hiddenMidleShoot, p2.hiddenMidleShoot, ref toReturn, "Middle Shooting");
            CompareValue(hiddenSide, p2.hiddenSide, ref toReturn, "Side");
            CompareValue(hiddenCentre, p2.hiddenCentre, ref toReturn, "Centre");
            CompareValue(hiddenSpecialCurlingShot, p2.hiddenSpecialCurlingShot, ref toReturn, "Curling Shot");

            CompareValue(SkinColor, p2.SkinColor, ref toReturn, "Skin Color");
            CompareValue(SkinTexture, p2.SkinTexture, ref toReturn, "Skin Texture");
            CompareValue(FaceMode, p2.FaceMode, ref toReturn, "Face Mode");
            CompareValue(IsFaceLinked, p2.IsFaceLinked, ref toReturn, "Linked Face");
            CompareValue(FaceSlot, p2.FaceSlot, ref toReturn, "Face Slot");
            CompareValue(IsHairLinked, p2.IsHairLinked, ref toReturn, "Linked Hair");
            CompareValue(HairSlot, p2.HairSlot, ref toReturn, "Hair Slot");

            CompareValue(BootsIndex, p2.BootsIndex, ref toReturn, "Boots");
            CompareValue(IsUntuckedShirt, p2.IsUntuckedShirt, ref toReturn, "Untucked Shirt");
            CompareValue(IsTightKit, p2.IsTightKit, ref toReturn, "Tight Kit");
            CompareValue(IsWearingGloves, p2.IsWearingGloves, ref toReturn, "Gloves");

            CompareValue(DribbleStyle, p2.DribbleStyle, ref toReturn, "Dribble Style");
            CompareValue(FreeKickStyle, p2.FreeKickStyle, ref toReturn, "Free Kick Style");
            CompareValue(PenaltyKickStyle, p2.PenaltyKickStyle, ref toReturn, "Penalty Kick Style");
            CompareValue(DropKickStyle, p2.DropKickStyle, ref toReturn, "Drop Kick Style");
            CompareValue(GoalCelebration1, p2.GoalCelebration1, ref toReturn, "Goal Celebration Style #1");
            CompareValue(GoalCelebration2, p2.GoalCelebration2, ref toReturn, "Goal Celebration Style #2");


            return toReturn;
        }

        /// <summary>
        /// Compares by text. Both values are turned into strings with ToString, and they differ
        /// only if those strings differ, so values of different types with the same text count as
        /// equal. When they differ, it appends a PlayerChanges with label n and both strings, and
        /// it returns whether it appended one. Example: o1 = 70 and o2 = 72 give "70" and "72", so
        /// it adds (n, "70", "72") and returns true. A null argument throws NullReferenceException.
        /// </summary>
        public static  bool CompareValue(object o1,object o2,ref List<PlayerChanges> pch,string n)
        {
            string t1 = o1.ToString ();
            string t2 = o2.ToString();
            if (t1 != t2)
            {
                pch.Add(new PlayerChanges(n, t1, t2));
            }
            return t1 != t2;
        }


        /// <summary>
        /// Copies data from p2 into this player. The import type decides which fields are taken,
        /// and for the two CSV types the edition held in MainWindow._TMP_CSV_Import narrows that
        /// further. Types without their own copying code leave this player unchanged.
        /// </summary>
        public void WritePlayerStats(PlayerPES p2, PlayerImportType it)
        {
            switch (it)
            {
                case PlayerImportType.Of2Vse:
                    // Every property group is written first and the raw copy runs second, so bytes
                    // 4 through 227 of celyHracBajty end up as p2's bytes, while bytes 0 to 3 and
                    // any past 227 keep this player's values.
                    ApplyRewrite(p2, RewriteType.All);

                    // Both buffers need at least 228 bytes, otherwise Buffer.BlockCopy throws
                    // ArgumentException. The copied range covers the 160–216 span that
                    // GenerateFace writes, so bytes generated there are replaced by p2's.
                    Buffer.BlockCopy(p2.celyHracBajty, 4, celyHracBajty, 4, 224);
                    pouzitByte = true;
                    break;

                case PlayerImportType.Of2AtributyBezVzhleduAJmena:
                    // Takes the General group's values one by one, leaving out PlayerName,
                    // ShirtName, CommentaryIndex and ResetCommnetary. It then takes the position,
                    // ability, S-card, P-card and motion groups; the appearance and accessory
                    // groups are not copied.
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

                    ApplyRewrite(p2, RewriteType.Position);
                    ApplyRewrite(p2, RewriteType.Abilities1To99);
                    ApplyRewrite(p2, RewriteType.SCards);
                    ApplyRewrite(p2, RewriteType.PCards);
                    ApplyRewrite(p2, RewriteType.Motion);
                    break;

                case PlayerImportType.CsvVse:
                    // Spacing is copied only for PES2012 CSV data; for any other edition this
                    // player keeps its own Spacing.
                    if (MainWindow._TMP_CSV_Import == Data.Edition.PES2012) Spacing = p2.Spacing;
                    PlayerName = p2.PlayerName;
                    // ShirtName is upper-cased on the way in, just as the General group does it; a
                    // null p2.ShirtName throws NullReferenceException.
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

                    ApplyRewrite(p2, RewriteType.Position);
                    ApplyRewrite(p2, RewriteType.Abilities1To99);
                    ApplyRewrite(p2, RewriteType.SCards);
                    ApplyRewrite(p2, RewriteType.PCards);
                    
                    // PES2012 data brings the appearance, accessory and full motion groups.
                    // PES2011 data brings only the four dribble and kick styles, without the goal
                    // celebrations. Any other edition brings none of these.
                    if (MainWindow._TMP_CSV_Import == Data.Edition.PES2012)
                    {
                        ApplyRewrite(p2, RewriteType.Apperances);
                        ApplyRewrite(p2, RewriteType.Accessories);
                        ApplyRewrite(p2, RewriteType.Motion);
                    }
                    else if (MainWindow._TMP_CSV_Import == Data.Edition.PES2011)
                    {
                        DribbleStyle = p2.DribbleStyle;
                        FreeKickStyle = p2.FreeKickStyle;
                        PenaltyKickStyle = p2.PenaltyKickStyle;
                        DropKickStyle = p2.DropKickStyle;
                    }


                    // For any edition other than PES2012, the registered position and side flags
                    // are rebuilt from the source's position text and favoriteside. This must stay
                    // after the Position group, which would otherwise overwrite RegisteredPosition
                    // and the LB/RB, LMF/RMF and LWF/RWF flags that
                    // WriteOldStyleRegisteredPosition sets.
                    if (MainWindow._TMP_CSV_Import == Data.Edition.PES2012) break;
                    WriteOldStyleRegisteredPosition(p2.RegisteredPosition, p2.favoriteside);
                    break;

                case PlayerImportType.CsvBezJmen:
                    // Same steps as CsvVse, minus the name, shirt name and commentary fields, so
                    // those keep this player's values.
                    if (MainWindow._TMP_CSV_Import == Data.Edition.PES2012) Spacing = p2.Spacing;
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

                    ApplyRewrite(p2, RewriteType.Position);
                    ApplyRewrite(p2, RewriteType.Abilities1To99);
                    ApplyRewrite(p2, RewriteType.SCards);
                    ApplyRewrite(p2, RewriteType.PCards);

                    if (MainWindow._TMP_CSV_Import == Data.Edition.PES2012)
                    {
                        ApplyRewrite(p2, RewriteType.Apperances);
                        ApplyRewrite(p2, RewriteType.Accessories);
                        ApplyRewrite(p2, RewriteType.Motion);
                    }
                    else if (MainWindow._TMP_CSV_Import == Data.Edition.PES2011)
                    {
                        DribbleStyle = p2.DribbleStyle;
                        FreeKickStyle = p2.FreeKickStyle;
                        PenaltyKickStyle = p2.PenaltyKickStyle;
                        DropKickStyle = p2.DropKickStyle;
                    }

                    // Written as one condition, but it behaves the same as the break-then-call
                    // pair in CsvVse and has the same ordering need: it must follow the Position
                    // group.
                    if (MainWindow._TMP_CSV_Import != Data.Edition.PES2012) WriteOldStyleRegisteredPosition(p2.RegisteredPosition, p2.favoriteside);
                    break;

                case PlayerImportType.Of2VzhledBezAtributu:
                    break;

                case PlayerImportType.Of2AtributyBezVzhledu:
                    break;


                default:
                    break;
            }
        }



        /// <summary>
        /// Groups of player properties that ApplyRewrite copies together. All stands for the other
        /// eight, which it applies in the order they are declared.
        /// </summary>
        enum RewriteType
        {
            All = 0,
            General = 1,
            Position = 2,
            Abilities1To99 = 3,
            SCards=4,
            PCards=5,
            Apperances = 6,
            Accessories = 7,
            Motion = 8
        }

        /// <summary>
        /// Přepíše data hráče a (popřípadě jen složku b dat) do tohoto hráče
        /// </summary>
        /// <param name="a">Celý nový hráč</param>
        /// <param name="b">Co chci přepsat</param>
        private void ApplyRewrite(PlayerPES a, RewriteType b)
        {

            // All recurses once per group, so its effect is the combined effect of the eight
            // groups; an unlisted value reaches the default branch and copies nothing.
            switch (b)
            {
                case RewriteType.All:
                    ApplyRewrite(a, RewriteType.General);
                    ApplyRewrite(a, RewriteType.Position);
                    ApplyRewrite(a, RewriteType.Abilities1To99);
                    ApplyRewrite(a, RewriteType.SCards);
                    ApplyRewrite(a, RewriteType.PCards);
                    ApplyRewrite(a, RewriteType.Apperances);
                    ApplyRewrite(a, RewriteType.Accessories);
                    ApplyRewrite(a, RewriteType.Motion);
                    break;

                case RewriteType.General:
                    PlayerName = a.PlayerName;
                    ShirtName = a.ShirtName.ToUpper();
                    CommentaryIndex = a.CommentaryIndex;
                    ResetCommnetary = a.ResetCommnetary;
                    // General copies Spacing unconditionally, unlike the CSV paths in
                    // WritePlayerStats, which copy it only for PES2012 data.
                    Spacing = a.Spacing;
                    Age = a.Age;
                    Nationality = a.Nationality;
                    StrongerFoot = a.StrongerFoot;
                    Height = a.Height;
                    Weight = a.Weight;
                    Condition = a.Condition;
                    WeakFootAccuracy = a.WeakFootAccuracy;
                    WeakFootFrequency = a.WeakFootFrequency;
                    Injury = a.Injury;
                    GrowthType = a.GrowthType;
                    MarketPrice = a.MarketPrice;
                    break;

                case RewriteType.Position:
                    // Copies RegisteredPosition and the fourteen position flags; favoriteside is
                    // not part of this group.
                    RegisteredPosition = a.RegisteredPosition;
                    GK = a.GK;
                    SWP = a.SWP;
                    CB = a.CB;
                    LB = a.LB;
                    RB = a.RB;
                    DMF = a.DMF;
                    CMF = a.CMF;
                    LMF = a.LMF;
                    RMF = a.RMF;
                    AM = a.AM;
                    LWF = a.LWF;
                    RWF = a.RWF;
                    SS = a.SS;
                    CF = a.CF;
                    break;

                case RewriteType.Abilities1To99:
                    // The hidden values that CompareWith compares are not part of this group.
                    Attack = a.Attack;
                    Defence = a.Defence;

                    HeaderAccuracy = a.HeaderAccuracy;
                    DribbleAccuracy = a.DribbleAccuracy;
                    ShortPassAccuracy = a.ShortPassAccuracy;
                    ShortPassSpeed = a.ShortPassSpeed;
                    LongPassAccuracy = a.LongPassAccuracy;
                    LongPassSpeed = a.LongPassSpeed;
                    ShotAccuracy = a.ShotAccuracy;
                    PlaceKicking = a.PlaceKicking;
                    Swerve = a.Swerve;
                    BallControl = a.BallControl;
                    GoalKeepingSkill = a.GoalKeepingSkill;
                    Responsiveness = a.Responsiveness;
                    ExplosivePower = a.ExplosivePower;
                    DribbleSpeed = a.DribbleSpeed;
                    TopSpeed = a.TopSpeed;
                    BodyBalance = a.BodyBalance;
                    Stamina = a.Stamina;
                    KickingPower = a.KickingPower;
                    Jump = a.Jump;
                    Tenacity = a.Tenacity;
                    Teamwork = a.Teamwork;
                    AttackAwareness = a.AttackAwareness;
                    DefenceAwareness = a.DefenceAwareness;
                    break;

                case RewriteType.SCards:
                    S01_OneTouchPlay = a.S01_OneTouchPlay;
                    S02_OutsideCurve = a.S02_OutsideCurve;
                    S03_LongThrow = a.S03_LongThrow;
                    S04_Super_Sub = a.S04_Super_Sub;
                    S05_SpeedMerchant = a.S05_SpeedMerchant;
                    S06_LongRangeDrive = a.S06_LongRangeDrive;
                    S07_ShoulderFeintSkills = a.S07_ShoulderFeintSkills;
                    S08_TurningSkills = a.S08_TurningSkills;
                    S09_RouletteSkills = a.S09_RouletteSkills;
                    S10_FlipFlapSkills = a.S10_FlipFlapSkills;
                    S11_FlickingSkills = a.S11_FlickingSkills;
                    S12_ScissorsSkills = a.S12_ScissorsSkills;
                    S13_StepOnSkills = a.S13_StepOnSkills;
                    S14_SideSteppingSkills = a.S14_SideSteppingSkills;
                    S15_KnuckleShot = a.S15_KnuckleShot;
                    S16_JumpingVolley = a.S16_JumpingVolley;
                    S17_ScissorKick = a.S17_ScissorKick;
                    S18_HeelFlick = a.S18_HeelFlick;
                    S19_WeightedPass = a.S19_WeightedPass;
                    S20_DoubleTouch = a.S20_DoubleTouch;
                    S21_RunAround = a.S21_RunAround;
                    S22_Sombrero = a.S22_Sombrero;
                    S23_180Drag = a.S23_180Drag;
                    S24_LungingTackle = a.S24_LungingTackle;
                    S25_DivingHeader = a.S25_DivingHeader;
                    S26_GKLongThrow = a.S26_GKLongThrow;
                    break;

                case RewriteType.PCards:
                    P01_ClassicNO10 = a.P01_ClassicNO10;
                    P02_AnchorMan = a.P02_AnchorMan;
                    P03_Trickster = a.P03_Trickster;
                    P04_DartingRun = a.P04_DartingRun;
                    P05_MazingRun = a.P05_MazingRun;
                    P06_PinpointPass = a.P06_PinpointPass;
                    P07_EarlyCross = a.P07_EarlyCross;
                    P08_BoxToBox = a.P08_BoxToBox;
                    P09_IncisiveRun = a.P09_IncisiveRun;
                    P10_LongRanger = a.P10_LongRanger;
                    P11_Enforcer = a.P11_Enforcer;
                    P12_GoalPoacher = a.P12_GoalPoacher;
                    P13_DummyRunner = a.P13_DummyRunner;
                    P14_FreeRoaming = a.P14_FreeRoaming;
                    P15_Talisman = a.P15_Talisman;
                    P16_FoxInTheBox = a.P16_FoxInTheBox;
                    P17_OffensiveSideback = a.P17_OffensiveSideback;
                    P18_TrackBack = a.P18_TrackBack;
                    break;

                case RewriteType.Apperances:
                    // Appearance group: skin, face and hair fields, including whether the face and
                    // hair are linked.
                    SkinColor = a.SkinColor;
                    SkinTexture = a.SkinTexture;

                    FaceMode = a.FaceMode;
                    FaceSlot = a.FaceSlot;
                    HairSlot = a.HairSlot;

                    IsFaceLinked = a.IsFaceLinked;
                    IsHairLinked = a.IsHairLinked;
                    break;

                case RewriteType.Accessories:
                    // BootsIndex is first copied as it is and then checked again below, so after
                    // this group it is always below Hodnoty.PocetKopacek.
                    BootsIndex = a.BootsIndex;
                    IsUntuckedShirt = a.IsUntuckedShirt;
                    IsTightKit = a.IsTightKit;
                    IsWearingGloves = a.IsWearingGloves;

                    if (a.BootsIndex < Hodnoty.PocetKopacek)
                    {
                        BootsIndex = a.BootsIndex;
                    }
                    else
                    {
                        // An index that is out of range is replaced by a random one from 0 to
                        // Hodnoty.PocetKopacek − 1, and the swap is logged as a warning with both
                        // indexes and both player names. For example, an a.BootsIndex equal to
                        // Hodnoty.PocetKopacek fails the test and gets a random replacement.
                        BootsIndex = (new Random()).Next(0, Hodnoty.PocetKopacek);
                        LOG.Warn(string.Format("Autocorrection of boots ({0}->{1}) while importing PES 2013 player '{2}' over '{3}'",
                            a.BootsIndex, this.BootsIndex, a.PlayerName, this.PlayerName));
                    }

                    break;

                case RewriteType.Motion:
                    // Motion includes both goal celebrations, which the PES2011 CSV branch in
                    // WritePlayerStats leaves out.
                    DribbleStyle = a.DribbleStyle;
                    FreeKickStyle = a.FreeKickStyle;
                    PenaltyKickStyle = a.PenaltyKickStyle;
                    DropKickStyle = a.DropKickStyle;
                    GoalCelebration1 = a.GoalCelebration1;
                    GoalCelebration2 = a.GoalCelebration2;
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// takes value in old (2007-2010) style and transforms it in style usable for 2011, in variables 
        /// </summary>
        /// <param name="oldPosition"></param>
        /// <param name="favSide"></param>
        public void WriteOldStyleRegisteredPosition(string oldPosition, string favSide)
        {
            // Maps the side-neutral positions WB, SB, SMF and WF onto a left or right position
            // based on favSide, and stores any other text unchanged. Afterwards it clears the
            // flags on the side opposite favSide.
            Random r = new Random();
            switch (oldPosition)
            {
                case "SWP":
                    // SWP only changes RegisteredPosition; no position flags are touched in this
                    // case.
                    this.RegisteredPosition = PES2013.Player.Position.SWP.ToString();
                    break;

                case "WB":
                case "SB":
                    // favSide is compared exactly, so only "Left" and "Right" pick a side; any
                    // other text, including a different letter case or null, takes the random
                    // branch.
                    if (favSide == "Left")
                    {
                        this.RegisteredPosition = "LB";
                        LB = true;
                        RB = false;
                    }
                    else if (favSide == "Right")
                    {
                        this.RegisteredPosition = "RB";
                        LB = false;
                        RB = true;
                    }
                    else
                    {
                        // r.Next(0, 3) yields 0, 1 or 2, and only 2 is greater than 1, so LB is
                        // chosen about one time in three and RB two times in three; both flags end
                        // up true either way.
                        this.RegisteredPosition = (r.Next(0, 3) > 1) ? "LB" : "RB";
                        LB = true;
                        RB = true;
                    }

                    break;
                    
                case "SMF":
                    if (favSide == "Left")
                    {
                        this.RegisteredPosition = "LMF";
                        LMF = true;
                        RMF = false;
                    }
                    else if (favSide == "Right")
                    {
                        this.RegisteredPosition = "RMF";
                        LMF = false;
                        RMF = true;
                    }
                    else
                    {
                        // Same random pick as for the backs: LMF about one time in three, RMF
                        // otherwise, with both flags set true.
                        this.RegisteredPosition = (r.Next(0, 3) > 1) ? "LMF" : "RMF";
                        LMF = true;
                        RMF = true;
                    }

                    break;

                case "WF":
                    if (favSide == "Left")
                    {
                        this.RegisteredPosition = "LWF";
                        LWF = true;
                        RWF = false;
                    }
                    else if (favSide == "Right")
                    {
                        this.RegisteredPosition = "RWF";
                        LWF = false;
                        RWF = true;
                    }
                    else
                    {
                        // Same random pick again: LWF about one time in three, RWF otherwise, with
                        // both flags set true.
                        this.RegisteredPosition = (r.Next(0, 3) > 1) ? "LWF" : "RWF";
                        LWF = true;
                        RWF = true;
                    }
                    break;

                default:
                    // Any other text, such as CB, is stored exactly as given, and the flags keep
                    // the values they had before this call.
                    this.RegisteredPosition = oldPosition;
                    break;
            }

            //korekce kvůli chybnému dřívějšímu provedení
            if (favSide == "Left") if (this.RB || this.RMF || this.RWF)
            {
                // This runs after the switch, so it also clears right-side flags copied from the
                // source by the Position group. Example: oldPosition CB with favSide Left and RB
                // true ends with RB, RMF and RWF all false. RegisteredPosition is not changed by
                // this correction. The return only skips the Right check, which cannot apply when
                // favSide is Left.
                this.RB = this.RMF = this.RWF = false;
                return;
            }
            if (favSide == "Right") if (this.LB || this.LMF || this.LWF)
            {
                // Mirror of the check above: a Right-sided player loses any left-side flag,
                // whatever RegisteredPosition holds.
                this.LB = this.LMF = this.LWF = false;
            }
        }
    }
}
