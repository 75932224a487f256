/*
 * Writes the editor's in-memory players, teams, stadiums, leagues and emblems back into one byte
 * array that holds the whole option file, patching fixed offsets in place rather than building a
 * new file. Each section follows the same pattern: read the existing bytes at the target position,
 * lay the edited values over them through a record wrapper or direct copies, then copy the result
 * back to the same position. The splash form's progress bar and label are reset between sections,
 * and Application.DoEvents is called inside the loops so the window keeps repainting during the
 * long save. The final pass refreshes each player's PlayerType from that player's own stored
 * bytes.
 */
using editor.Data;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow
    {
        /// <summary>
        /// Changes save_OF_ALL_data in place and never reassigns it. _ListOfPlayers must hold at
        /// least CountOfPlayersInOptionFile entries, because the player loop indexes it up to that
        /// count rather than up to the list's size. The player loop only adds to the splash
        /// progress bar without setting its range first, so the caller must prepare that bar.
        /// </summary>
        public void SaveData(ref nahravani Splash, ref byte[] save_OF_ALL_data)
        {
            for (int playerIndex = 0; playerIndex < PES2013.OptionFileHelper.Player.CountOfPlayersInOptionFile; playerIndex++)
            {
                // Pumps pending window messages so the splash form stays responsive while
                // thousands of records are written.
                Application.DoEvents();
                PlayerPES player = this._ListOfPlayers[playerIndex];
                // One player record is 228 bytes, and the same size is used for both the read and
                // the write-back below.
                byte[] playerBytes = new byte[228];
                // Player records sit in two separate regions. The first 12000 start at offset 808,
                // and the rest continue at 5336916. For example, index 5 maps to 808 + 5*228 =
                // 1948, and index 12003 maps to 5336916 + 3*228 = 5337600.
                if (playerIndex < 12000)
                    System.Buffer.BlockCopy(save_OF_ALL_data, 808 + playerIndex * 228, playerBytes, 0, 228);
                else
                    System.Buffer.BlockCopy(save_OF_ALL_data, 5336916 + (playerIndex - 12000) * 228, playerBytes, 0, 228);
                // When the player carries its own full byte image, that image replaces the file's
                // bytes as the base. Otherwise the bytes already in the file stay as the base, so
                // any bits not set below keep their current values.
                if (player.pouzitByte)
                {
                    System.Buffer.BlockCopy(player.celyHracBajty, 0, playerBytes, 0, 228);
                }
                // The write-back later copies playerBytes itself and never reads anything back
                // from the record, so the record's setters are relied on to change this same
                // array.
                PlayerHelpers.PlayerRecord record = new PlayerHelpers.PlayerRecord(playerBytes, this._MOD_PLATFORMA);
                // Jaw and brow values are written only when the player has them saved. Otherwise
                // the values already in the base bytes are kept.
                if (player.HasBenSavedJawWidthHeightAndBrows)
                {
                    record.Appearance.JawWidth = player.JawWidth;
                    record.Appearance.JawHeight = player.JawHeight;
                    record.Appearance.BrowsDarkness = player.BrowsDarkness;
                }
                // Commentary is written when the index is positive, or when it is zero and a reset
                // was requested. A negative index, or zero without a reset, leaves the stored
                // commentary value as it is.
                if (player.CommentaryIndex > 0 || (player.CommentaryIndex == 0 && player.ResetCommnetary))
                    record.Identity.Commentary = this.vratHodnotuKomentareDleIndexu(player.CommentaryIndex);
                record.Identity.Index = (int)player.Id;
                record.Identity.PlayerName = player.PlayerName;
                record.Identity.JapanesePlayerName = player.JapanesePlayerName;
                record.Identity.ShirtName = player.ShirtName;
                record.Identity.Spacing = player.Spacing;
                record.Identity.AktivovanyEdit = player.AktivovanyEditPlayer;
                record.Profile.Age = player.Age;
                record.Profile.GrowthType = player.GrowthType;
                record.Profile.Injury = player.Injury;
                // Nationality is saved as the code that GetNationalityCode returns, not as the
                // editor's own value.
                record.Profile.Nationality = this.GetNationalityCode(player.Nationality);
                record.Profile.StrongerFoot = player.StrongerFoot;
                record.Profile.MarketPrice = player.MarketPrice;
                // Several ability and skill names differ between the two models. For example,
                // PlaceKicking goes to FKAcc, Tenacity to Mentality, KickingPower to ShotPwr, SWP
                // to CWP, OffensiveSideback to P17_ExtraAttacker and TrackBack to P18_ChasingBack.
                record.Abilities.AttackAwareness = player.AttackAwareness;
                record.Abilities.DefenceAwareness = player.DefenceAwareness;
                record.Abilities.ExplosivePower = player.ExplosivePower;
                record.Abilities.Attack = player.Attack;
                record.Abilities.BodyBalance = player.BodyBalance;
                record.Abilities.Defence = player.Defence;
                record.Abilities.DribbleAcc = player.DribbleAccuracy;
                record.Abilities.DribbleSpd = player.DribbleSpeed;
                record.Abilities.FKAcc = player.PlaceKicking;
                record.Abilities.GKSkill = player.GoalKeepingSkill;
                record.Abilities.Heading = player.HeaderAccuracy;
                record.Abilities.Jump = player.Jump;
                record.Abilities.LongPassAcc = player.LongPassAccuracy;
                record.Abilities.LongPassSpd = player.LongPassSpeed;
                record.Abilities.Mentality = player.Tenacity;
                record.Abilities.Responsiveness = player.Responsiveness;
                record.Abilities.ShortPassAcc = player.ShortPassAccuracy;
                record.Abilities.ShortPassSpd = player.ShortPassSpeed;
                record.Abilities.ShotAcc = player.ShotAccuracy;
                record.Abilities.ShotPwr = player.KickingPower;
                record.Abilities.Stamina = player.Stamina;
                record.Abilities.Swerve = player.Swerve;
                record.Abilities.Teamwork = player.Teamwork;
                record.Abilities.BallControl = player.BallControl;
                record.Abilities.TopSpeed = player.TopSpeed;
                record.Physique.Height = player.Height;
                record.Physique.Weight = player.Weight;
                record.Abilities.WeakFootAcc = player.WeakFootAccuracy;
                record.Abilities.WeakFootFreq = player.WeakFootFrequency;
                record.Abilities.Condition = player.Condition;
                record.Positions.GK = player.GK;
                record.Positions.CWP = player.SWP;
                record.Positions.CB = player.CB;
                record.Positions.LB = player.LB;
                record.Positions.RB = player.RB;
                record.Positions.DMF = player.DMF;
                record.Positions.CMF = player.CMF;
                record.Positions.LMF = player.LMF;
                record.Positions.RMF = player.RMF;
                record.Positions.AMF = player.AM;
                record.Positions.LWF = player.LWF;
                record.Positions.RWF = player.RWF;
                record.Positions.SS = player.SS;
                record.Positions.CF = player.CF;
                record.Positions.Registered = player.RegisteredPosition;
                record.Positions.FavSide = player.favoriteside;
                record.Skills.S01_1_touchPlay = player.S01_OneTouchPlay;
                record.Skills.S02_OutsideCurve = player.S02_OutsideCurve;
                record.Skills.S03_LongThrow = player.S03_LongThrow;
                record.Skills.S04_SuperSub = player.S04_Super_Sub;
                record.Skills.S05_SpeedMerchant = player.S05_SpeedMerchant;
                record.Skills.S06_LongRangeDrive = player.S06_LongRangeDrive;
                record.Skills.S07_ShoulderFeintSkills = player.S07_ShoulderFeintSkills;
                record.Skills.S08_TurningSkills = player.S08_TurningSkills;
                record.Skills.S09_RouletteSkills = player.S09_RouletteSkills;
                record.Skills.S10_FlipFlapSkills = player.S10_FlipFlapSkills;
                record.Skills.S12_ScissorsSkills = player.S12_ScissorsSkills;
                record.Skills.S11_FlickingSkills = player.S11_FlickingSkills;
                record.Skills.S13_StepOnSkills = player.S13_StepOnSkills;
                record.Skills.S14_SteppingSkills = player.S14_SideSteppingSkills;
                record.Skills.S15_KnuckleShot = player.S15_KnuckleShot;
                record.Skills.S16_JumpingVolley = player.S16_JumpingVolley;
                record.Skills.S17_ScissorKick = player.S17_ScissorKick;
                record.Skills.S18_HeelFlick = player.S18_HeelFlick;
                record.Skills.S19_WeightedPass = player.S19_WeightedPass;
                record.Skills.S20_DoubleTouch = player.S20_DoubleTouch;
                record.Skills.S21_RunAround = player.S21_RunAround;
                record.Skills.S22_Sombrero = player.S22_Sombrero;
                record.Skills.S23_180Drag = player.S23_180Drag;
                record.Skills.S24_LungingTackle = player.S24_LungingTackle;
                record.Skills.S25_DivingHeader = player.S25_DivingHeader;
                record.Skills.S26_GKLongThrow = player.S26_GKLongThrow;
                record.Skills.P01_ClassicNO10 = player.P01_ClassicNO10;
                record.Skills.P02_AnchorMan = player.P02_AnchorMan;
                record.Skills.P03_Trickster = player.P03_Trickster;
                record.Skills.P04_DartingRun = player.P04_DartingRun;
                record.Skills.P05_MazingRun = player.P05_MazingRun;
                record.Skills.P06_PinpointPass = player.P06_PinpointPass;
                record.Skills.P07_EarlyCross = player.P07_EarlyCross;
                record.Skills.P08_BoxToBox = player.P08_BoxToBox;
                record.Skills.P09_IncisiveRun = player.P09_IncisiveRun;
                record.Skills.P10_LongRanger = player.P10_LongRanger;
                record.Skills.P11_Enforcer = player.P11_Enforcer;
                record.Skills.P12_GoalPoacher = player.P12_GoalPoacher;
                record.Skills.P13_DummyRun = player.P13_DummyRunner;
                record.Skills.P14_FreeRoaming = player.P14_FreeRoaming;
                record.Skills.P17_ExtraAttacker = player.P17_OffensiveSideback;
                record.Skills.P18_ChasingBack = player.P18_TrackBack;
                record.Skills.P15_Talisman = player.P15_Talisman;
                record.Skills.P16_FoxInTheBox = player.P16_FoxInTheBox;
                record.Styles.DKStyle = player.DropKickStyle;
                record.Styles.DribbleStyle = player.DribbleStyle;
                record.Styles.FKStyle = player.FreeKickStyle;
                record.Styles.Goal1 = player.GoalCelebration1;
                record.Styles.Goal2 = player.GoalCelebration2;
                record.Styles.PKStyle = player.PenaltyKickStyle;
                record.Outfit.UntuckedShirt = player.IsUntuckedShirt;
                record.Outfit.TightKit = player.IsTightKit;
                record.Outfit.Gloves = player.IsWearingGloves;
                // An out-of-range boots index is replaced only when automatic correction is
                // enabled. The replacement is a random index from 0 up to PocetKopacek - 1, and
                // the change is logged. With correction off, the index is stored unchanged even if
                // it is out of range.
                if (player.BootsIndex >= Hodnoty.PocetKopacek && Nastaveni._CFG_automatickyOpravIndexKopacek)
                {
                    record.Outfit.Boot = new Random().Next(0, Hodnoty.PocetKopacek);
                    LOG.Warn(string.Format("Autocorrection of boots ({0}->{1}) while saving OF for player '{2}'", player.BootsIndex, record.Outfit.Boot, player.PlayerName));
                }
                else
                {
                    record.Outfit.Boot = player.BootsIndex;
                }
                record.Appearance.SkinColor = player.SkinColor;
                // Face mode, face slot, hair slot and both link flags are passed in one call, so
                // they are written together as one set.
                record.Appearance.SetFaceAndHair(player.FaceMode, player.FaceSlot, player.HairSlot, player.IsFaceLinked, player.IsHairLinked);
                record.Profile.Age = player.Age;
                // Writes the patched record back to the same offset it was read from, using the
                // same two-region rule as the read.
                if (playerIndex < 12000)
                    System.Buffer.BlockCopy(playerBytes, 0, save_OF_ALL_data, 808 + playerIndex * 228, 228);
                else
                    System.Buffer.BlockCopy(playerBytes, 0, save_OF_ALL_data, 5336916 + (playerIndex - 12000) * 228, 228);
                record = null;
                // The bar advances by one for each player slot written.
                Splash.progressBar.Value = Splash.progressBar.Value + 1;
            }
            // The chained assignment sets Minimum to 0 and then Value to 0, before Maximum is
            // changed for the next section.
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            // The range comes from CountOfTeamsInOptionFile, but the loop runs over _ListOfTeams.
            // Skipped teams do not advance the bar, and the number of teams that do advance it
            // must stay within this maximum, because ProgressBar throws when Value exceeds
            // Maximum.
            Splash.progressBar.Maximum = PES2013.OptionFileHelper.Team.CountOfTeamsInOptionFile;
            Splash.labelLoadInfo.Text = "     Saving teams ...";
            Splash.Refresh();
            for (int teamIndex = 0; teamIndex < this._ListOfTeams.Count; teamIndex++)
            {
                Application.DoEvents();
                TeamPES ListOfTeam = this._ListOfTeams[teamIndex];
                // Teams with InGameID 0 have no slot to write to. Nothing is changed for them and
                // the bar does not advance.
                if (ListOfTeam.InGameID == 0)
                {
                    LOG.Info(string.Format("Skipping saving of team '{0}' because has InGameID = 0!", ListOfTeam.Name));
                    continue;
                }
                Application.DoEvents();
                // These arrays are replaced straight away by the arrays the helpers return. The
                // lengths used in the copies below therefore come from those returned arrays.
                byte[] teamData = new byte[2756];
                byte[] squadData = new byte[164];
                byte[] kitSettings = new byte[316];
                byte[] namesStadiums = new byte[1460];
                byte[] chants = new byte[156];
                // Each team's data is spread over five separate sections of the file, and each is
                // fetched by the team's InGameID.
                teamData = PES2013.OptionFileHelper.Team.GetTeamDataBytes(ListOfTeam.InGameID, ref save_OF_ALL_data);
                squadData = PES2013.OptionFileHelper.Team.GetTeamSquadBytes(ListOfTeam.InGameID, ref save_OF_ALL_data);
                kitSettings = PES2013.OptionFileHelper.Team.GetKitsSettingsBytes(ListOfTeam.InGameID, ref save_OF_ALL_data);
                namesStadiums = PES2013.OptionFileHelper.Team.GetTeamNamesStadiumsEtcBytes(ListOfTeam.InGameID, ref save_OF_ALL_data);
                chants = PES2013.OptionFileHelper.Team.GetChantsBytes(ListOfTeam.InGameID, ref save_OF_ALL_data);
                // The stored raw arrays replace the file's bytes everywhere except the team ID
                // bytes. Those are the first 2 bytes of teamData and chants, the first 4 of
                // kitSettings, and the last 4 of namesStadiums, so the file's own IDs survive. For
                // example, a 1460-byte names array copies only its first 1456 bytes. squadData is
                // never overwritten from raw bytes.
                if (ListOfTeam.pouzitBajty)
                {
                    Buffer.BlockCopy(ListOfTeam.arr01_Main, 2, teamData, 2, teamData.Length - 2);
                    Buffer.BlockCopy(ListOfTeam.arr03_Settings1, 4, kitSettings, 4, kitSettings.Length - 4);
                    Buffer.BlockCopy(ListOfTeam.arr04_Settings2, 0, namesStadiums, 0, namesStadiums.Length - 4);
                    Buffer.BlockCopy(ListOfTeam.arr05_Chants, 2, chants, 2, chants.Length - 2);
                }
                // The wrapper's setters are expected to write into the five arrays passed here,
                // because those same arrays are what get stored back at the end of the iteration.
                TeamSaveFile teamFile = new TeamSaveFile(teamData, squadData, kitSettings, namesStadiums, chants);
                teamFile.General.Teamname = ListOfTeam.Names;
                // The short name passes through OdstranHacky before it is stored.
                teamFile.General.Shortname = OdstranHacky(ListOfTeam.Shortname);
                teamFile.General.HomeStadium = ListOfTeam.HomeStadiumID;
                teamFile.General.Chants = ListOfTeam.ChantsID;
                teamFile.General.Order = ListOfTeam.poradiHracu;
                teamFile.General.Squad = ListOfTeam.seznamHracuArray2;
                teamFile.General.Numbers = ListOfTeam.cislaNaDresech;
                // The flag is written only when FlagID is a valid index into _ListOfFlags.
                // Otherwise the flag already in the file is kept.
                if (ListOfTeam.FlagID >= 0 && ListOfTeam.FlagID < this._ListOfFlags.Count)
                    teamFile.General.Flag = FindFlagValueById(ListOfTeam.FlagID);
                // ToArray hands the wrapper a separate array rather than the team's own
                // collection.
                teamFile.General.QuickFormationABXY = ListOfTeam.TacticalAssistance.ToArray();
                teamFile.General.OverlappingCB = ListOfTeam.cbOverlap;
                teamFile.General.Captain = ListOfTeam.kapitan;
                teamFile.General.ShortFK = ListOfTeam.shortFK;
                teamFile.General.LongFK = ListOfTeam.longFK;
                teamFile.General.FreeKick2 = ListOfTeam.secondFreeKick;
                teamFile.General.CornerLeft = ListOfTeam.rohLevy;
                teamFile.General.CornerRight = ListOfTeam.rohPravy;
                teamFile.General.PenaltyTaker = ListOfTeam.penalty;
                teamFile.General.FormaceSpolecne_GoUpPlayers = ListOfTeam.goUpPlayers;
                teamFile.Tactics.PresetTactics1 = ListOfTeam.PresetTactics.PresetTactics1;
                teamFile.Tactics.PresetTactics2 = ListOfTeam.PresetTactics.PresetTactics2;
                teamFile.Tactics.PresetTactics3 = ListOfTeam.PresetTactics.PresetTactics3;
                teamFile.Tactics.PresetTactics4 = ListOfTeam.PresetTactics.PresetTactics4;
                teamFile.Tactics.IsModified = ListOfTeam.IsPresetDataModified;
                teamFile.General.ColorsOfSupporters = ListOfTeam.fanousciBarvy;
                // The keeper has one kit for both home and away in the editor model, and it is
                // written to the KeeperHome fields.
                teamFile.Kits.ColorShirtPlayerHome = ListOfTeam.Kits.PlayerHome.ColorShirt;
                teamFile.Kits.ColorShirtPlayerAway = ListOfTeam.Kits.PlayerAway.ColorShirt;
                teamFile.Kits.ColorShirtKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ColorShirt;
                teamFile.Kits.ColorIconAlternativeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ColorAlternativeInFormationPreview;
                teamFile.Kits.ColorIconAlternativePlayerAway = ListOfTeam.Kits.PlayerAway.ColorAlternativeInFormationPreview;
                teamFile.Kits.ColorIconAlternativePlayerHome = ListOfTeam.Kits.PlayerHome.ColorAlternativeInFormationPreview;
                teamFile.Kits.ColorShortsKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ColorShorts;
                teamFile.Kits.ColorShortsPlayerAway = ListOfTeam.Kits.PlayerAway.ColorShorts;
                teamFile.Kits.ColorShortsPlayerHome = ListOfTeam.Kits.PlayerHome.ColorShorts;
                teamFile.Kits.ColorSocksKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ColorSocks;
                teamFile.Kits.ColorSocksPlayerAway = ListOfTeam.Kits.PlayerAway.ColorSocks;
                teamFile.Kits.ColorSocksPlayerHome = ListOfTeam.Kits.PlayerHome.ColorSocks;
                // Only the home player kit's slot id is saved as the team's kit slot.
                teamFile.Kits.KitSlot = ListOfTeam.Kits.PlayerHome.SlotId;
                teamFile.Kits.ModelPlayerHome = ListOfTeam.Kits.PlayerHome.Model;
                teamFile.Kits.ModelPlayerAway = ListOfTeam.Kits.PlayerAway.Model;
                teamFile.Kits.ModelKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.Model;
                teamFile.Kits.CollarPlayerHome = ListOfTeam.Kits.PlayerHome.Collar;
                teamFile.Kits.CollarPlayerAway = ListOfTeam.Kits.PlayerAway.Collar;
                teamFile.Kits.CollarKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.Collar;
                teamFile.Kits.TechFitStylePlayerHome = ListOfTeam.Kits.PlayerHome.Techfit;
                teamFile.Kits.TechFitStylePlayerAway = ListOfTeam.Kits.PlayerAway.Techfit;
                teamFile.Kits.TechFitStyleKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.Techfit;
                teamFile.Kits.PlHomeFlag = ListOfTeam.Kits.PlayerHome.Flag;
                teamFile.Kits.PlAwayFlag = ListOfTeam.Kits.PlayerAway.Flag;
                teamFile.Kits.GKHomeFlag = ListOfTeam.Kits.KeeperHomeAndAway.Flag;
                teamFile.Kits.ShirtNameLocationKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShirtNameOnOff;
                teamFile.Kits.ShirtNameLocationPlayerAway = ListOfTeam.Kits.PlayerAway.ShirtNameOnOff;
                teamFile.Kits.ShirtNameLocationPlayerHome = ListOfTeam.Kits.PlayerHome.ShirtNameOnOff;
                teamFile.Kits.ShirtNamePositionKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShirtNamePosition;
                teamFile.Kits.ShirtNamePositionPlayerAway = ListOfTeam.Kits.PlayerAway.ShirtNamePosition;
                teamFile.Kits.ShirtNamePositionPlayerHome = ListOfTeam.Kits.PlayerHome.ShirtNamePosition;
                teamFile.Kits.ShirtNameShapeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShirtNameShape;
                teamFile.Kits.ShirtNameShapePlayerAway = ListOfTeam.Kits.PlayerAway.ShirtNameShape;
                teamFile.Kits.ShirtNameShapePlayerHome = ListOfTeam.Kits.PlayerHome.ShirtNameShape;
                teamFile.Kits.ShirtNameSizeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShirtNameSize;
                teamFile.Kits.ShirtNameSizePlayerAway = ListOfTeam.Kits.PlayerAway.ShirtNameSize;
                teamFile.Kits.ShirtNameSizePlayerHome = ListOfTeam.Kits.PlayerHome.ShirtNameSize;
                teamFile.Kits.BackNumberPositionLeftRightKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.BackNumberPositionLeftRight;
                teamFile.Kits.BackNumberPositionLeftRightPlayerAway = ListOfTeam.Kits.PlayerAway.BackNumberPositionLeftRight;
                teamFile.Kits.BackNumberPositionLeftRightPlayerHome = ListOfTeam.Kits.PlayerHome.BackNumberPositionLeftRight;
                teamFile.Kits.BackNumberSizeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.BackNumberSize;
                teamFile.Kits.BackNumberSizePlayerAway = ListOfTeam.Kits.PlayerAway.BackNumberSize;
                teamFile.Kits.BackNumberSizePlayerHome = ListOfTeam.Kits.PlayerHome.BackNumberSize;
                teamFile.Kits.SleevePatchLongKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.SleevePatchLong;
                teamFile.Kits.SleevePatchLongPlayerAway = ListOfTeam.Kits.PlayerAway.SleevePatchLong;
                teamFile.Kits.SleevePatchLongPlayerHome = ListOfTeam.Kits.PlayerHome.SleevePatchLong;
                teamFile.Kits.SleevePatchShortKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.SleevePatchShort;
                teamFile.Kits.SleevePatchShortPlayerAway = ListOfTeam.Kits.PlayerAway.SleevePatchShort;
                teamFile.Kits.SleevePatchShortPlayerHome = ListOfTeam.Kits.PlayerHome.SleevePatchShort;
                teamFile.Kits.ShortNumberLocationKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShortNumberLocation;
                teamFile.Kits.ShortNumberLocationPlayerAway = ListOfTeam.Kits.PlayerAway.ShortNumberLocation;
                teamFile.Kits.ShortNumberLocationPlayerHome = ListOfTeam.Kits.PlayerHome.ShortNumberLocation;
                teamFile.Kits.ShortNumberPositionLeftRightKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShortNumberPositionLeftRight;
                teamFile.Kits.ShortNumberPositionLeftRightPlayerAway = ListOfTeam.Kits.PlayerAway.ShortNumberPositionLeftRight;
                teamFile.Kits.ShortNumberPositionLeftRightPlayerHome = ListOfTeam.Kits.PlayerHome.ShortNumberPositionLeftRight;
                teamFile.Kits.ShortNumberPositionUpDownKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShortNumberPositionUpDown;
                teamFile.Kits.ShortNumberPositionUpDownPlayerAway = ListOfTeam.Kits.PlayerAway.ShortNumberPositionUpDown;
                teamFile.Kits.ShortNumberPositionUpDownPlayerHome = ListOfTeam.Kits.PlayerHome.ShortNumberPositionUpDown;
                teamFile.Kits.ShortNumberSizeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.ShortNumberSize;
                teamFile.Kits.ShortNumberSizePlayerAway = ListOfTeam.Kits.PlayerAway.ShortNumberSize;
                teamFile.Kits.ShortNumberSizePlayerHome = ListOfTeam.Kits.PlayerHome.ShortNumberSize;
                teamFile.Kits.FrontNumberLocationKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.FrontNumberLocation;
                teamFile.Kits.FrontNumberLocationPlayerAway = ListOfTeam.Kits.PlayerAway.FrontNumberLocation;
                teamFile.Kits.FrontNumberLocationPlayerHome = ListOfTeam.Kits.PlayerHome.FrontNumberLocation;
                teamFile.Kits.FrontNumberPositionLeftRightKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.FrontNumberPositionLeftRight;
                teamFile.Kits.FrontNumberPositionLeftRightPlayerAway = ListOfTeam.Kits.PlayerAway.FrontNumberPositionLeftRight;
                teamFile.Kits.FrontNumberPositionLeftRightPlayerHome = ListOfTeam.Kits.PlayerHome.FrontNumberPositionLeftRight;
                teamFile.Kits.FrontNumberPositionUpDownKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.FrontNumberPositionUpDown;
                teamFile.Kits.FrontNumberPositionUpDownPlayerAway = ListOfTeam.Kits.PlayerAway.FrontNumberPositionUpDown;
                teamFile.Kits.FrontNumberPositionUpDownPlayerHome = ListOfTeam.Kits.PlayerHome.FrontNumberPositionUpDown;
                teamFile.Kits.FrontNumberSizeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.FrontNumberSize;
                teamFile.Kits.FrontNumberSizePlayerAway = ListOfTeam.Kits.PlayerAway.FrontNumberSize;
                teamFile.Kits.FrontNumberSizePlayerHome = ListOfTeam.Kits.PlayerHome.FrontNumberSize;
                teamFile.Kits.PreviewIconTypeKeeperHome = ListOfTeam.Kits.KeeperHomeAndAway.PreviewIconType;
                teamFile.Kits.PreviewIconTypePlayerAway = ListOfTeam.Kits.PlayerAway.PreviewIconType;
                teamFile.Kits.PreviewIconTypePlayerHome = ListOfTeam.Kits.PlayerHome.PreviewIconType;
                // A team's ID is repeated in four sections: bytes 0 and 1 of teamData, kitSettings
                // and chants, and bytes L-4 and L-3 of namesStadiums. This check catches any copy
                // that differs from teamData.
                if (teamData[0] != kitSettings[0] || teamData[0] != namesStadiums[namesStadiums.Length - 4] || teamData[0] != chants[0] || teamData[1] != kitSettings[1] || teamData[1] != namesStadiums[namesStadiums.Length - 3] || teamData[1] != chants[1])
                {
                    // Inside this loop, teamIndex < _ListOfTeams.Count always holds, so this
                    // branch runs on every mismatch whatever _CFG_UlozIdProExtraChlTymy says.
                    if (teamIndex < this._ListOfTeams.Count || (teamIndex < this._ListOfTeams.Count && Nastaveni._CFG_UlozIdProExtraChlTymy))
                    {
                        LOG.Info("Changing team ID! Team: " + teamFile.General.Teamname[0] + " - tMain[0][1] " + teamData[0] + "," + teamData[1] + "  - tSettingsStadiumsEtc[L-4][L-3] " + namesStadiums[namesStadiums.Length - 4] + "," + namesStadiums[namesStadiums.Length - 3] + " - tSettingsChants[0][1] " + chants[0] + "," + chants[1] + " - tSettings[0][1] " + kitSettings[0] + "," + kitSettings[1]);
                        // kitSettings is the source of truth here, and its two bytes are copied
                        // into the other three sections. For example, kit bytes 5,1 with teamData
                        // bytes 7,1 leave every copy as 5,1.
                        teamData[0] = (namesStadiums[namesStadiums.Length - 4] = (chants[0] = kitSettings[0]));
                        teamData[1] = (namesStadiums[namesStadiums.Length - 3] = (chants[1] = kitSettings[1]));
                    }
                }
                // The target slot for all five sections comes from teamFile.General.GameID, not
                // from ListOfTeam.InGameID, which was used for the reads.
                PES2013.OptionFileHelper.Team.SetTeamDataBytes(teamFile.General.GameID, ref save_OF_ALL_data, ref teamData);
                PES2013.OptionFileHelper.Team.SetTeamSquadBytes(teamFile.General.GameID, ref save_OF_ALL_data, ref squadData);
                PES2013.OptionFileHelper.Team.SetKitsSettingsBytes(teamFile.General.GameID, ref save_OF_ALL_data, ref kitSettings);
                PES2013.OptionFileHelper.Team.SetTeamNamesStadiumsEtcBytes(teamFile.General.GameID, ref save_OF_ALL_data, ref namesStadiums);
                PES2013.OptionFileHelper.Team.SetChantsBytes(teamFile.General.GameID, ref save_OF_ALL_data, ref chants);
                teamFile = null;
                Splash.progressBar.Value = Splash.progressBar.Value + 1;
            }
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = this._ListOfStadiums.Count;
            Splash.labelLoadInfo.Text = "  Saving stadiums ...";
            Splash.Refresh();
            Application.DoEvents();
            // Stadiums below FirstIngameStadium are placed by their GameValue. Stadiums at or
            // above it are placed by list position, counted from FirstIngameStadium.
            for (int stadiumIndex = 0; stadiumIndex < this._ListOfStadiums.Count; stadiumIndex++)
            {
                StadiumPES stadium = this._ListOfStadiums[stadiumIndex];
                if (stadiumIndex < Hodnoty.FirstIngameStadium)
                {
                    // Each of these slots is 194 bytes, starting at 5314322 + 194 * GameValue. For
                    // example, GameValue 3 starts at 5314904, and its second 97-byte field starts
                    // at 5315001.
                    int baseOffset = 5314322;
                    int nameLength = 194;
                    // A name that is empty or equal to the default name is saved as all zero
                    // bytes, so no custom name remains in the slot.
                    if (string.IsNullOrEmpty(stadium.Name) || stadium.Name.Equals(stadium.DefaultName))
                    {
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, baseOffset + 194 * stadium.GameValue, nameLength);
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(97, '\0')), 0, save_OF_ALL_data, baseOffset + 194 * stadium.GameValue + 97, 97);
                    }
                    else
                    {
                        // PadRight never shortens a string, and UTF-8 gives at least one byte per
                        // character. The encoded array therefore always has at least the number of
                        // bytes being copied, and BlockCopy takes only that prefix, which can cut
                        // a long or multi-byte name in the middle.
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(stadium.Name.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, baseOffset + 194 * stadium.GameValue, nameLength);
                        // The same name is written again into the second 97-byte half of the
                        // 194-byte slot, replacing the bytes the first copy put there.
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(stadium.Name.PadRight(97, '\0')), 0, save_OF_ALL_data, baseOffset + 194 * stadium.GameValue + 97, 97);
                    }
                }
                else
                {
                    // Each of these records is 372 bytes, starting at 5373396. Its first byte is a
                    // 0/1 flag for whether a custom name is set, and two 97-byte name fields
                    // follow from 2 bytes further in. For example, index FirstIngameStadium + 2
                    // puts its flag at 5374140 and its names at 5374142 and 5374239.
                    int recordSize = 372;
                    if (string.IsNullOrEmpty(stadium.Name) || stadium.Name.Equals(stadium.DefaultName))
                    {
                        // Only the first byte of BitConverter's four-byte int is copied. On a
                        // little-endian machine that byte is the value itself.
                        System.Buffer.BlockCopy(System.BitConverter.GetBytes(0), 0, save_OF_ALL_data, 5373396 + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium), 1);
                        int nameOffset = 5373398;
                        int nameLength = 97;
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, nameOffset + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium), nameLength);
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, nameOffset + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium) + nameLength, nameLength);
                    }
                    else
                    {
                        System.Buffer.BlockCopy(System.BitConverter.GetBytes(1), 0, save_OF_ALL_data, 5373396 + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium), 1);
                        int nameOffset = 5373398;
                        int nameLength = 97;
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(stadium.Name.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, nameOffset + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium), nameLength);
                        System.Buffer.BlockCopy(new UTF8Encoding().GetBytes(stadium.Name.PadRight(nameLength, '\0')), 0, save_OF_ALL_data, nameOffset + recordSize * (stadiumIndex - Hodnoty.FirstIngameStadium) + nameLength, nameLength);
                    }
                }
                Splash.progressBar.Value = Splash.progressBar.Value + 1;
            }
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = this._ListOfLeagues.Count;
            Splash.labelLoadInfo.Text = "   Saving leagues ...";
            Splash.Refresh();
            for (int leagueIndex = 0; leagueIndex < this._ListOfLeagues.Count; leagueIndex++)
            {
                // Each league's ByteData is copied whole into consecutive blocks of
                // LEAGUE_ARRAY_SIZE bytes starting at 5331394, so every ByteData must be at least
                // that long.
                Buffer.BlockCopy(this._ListOfLeagues[leagueIndex].ByteData, 0, save_OF_ALL_data, 5331394 + leagueIndex * PES2013.OptionFileHelper.LeagueAndCup.LEAGUE_ARRAY_SIZE, PES2013.OptionFileHelper.LeagueAndCup.LEAGUE_ARRAY_SIZE);
                Splash.progressBar.Value = Splash.progressBar.Value + 1;
            }
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            // The range comes from CountOfEmblems, while the loop below runs over _ListOfEmblems.
            Splash.progressBar.Maximum = PES2013.OptionFileHelper.Emblem.CountOfEmblems;
            Splash.labelLoadInfo.Text = "   Saving emblems ...";
            Splash.Refresh();
            // The 7-byte mask has one bit for each of up to 56 emblem slots, and a bit is set for
            // each slot holding a non-empty emblem. It starts at all zeros, so the mask written
            // afterwards reflects only this pass.
            byte[] bytes = new byte[7];
            for (int emblemIndex = 0; emblemIndex < this._ListOfEmblems.Count; emblemIndex++)
            {
                // Every emblem's 49152 bytes are written, including empty ones, into consecutive
                // blocks from 5380840.
                Buffer.BlockCopy(this._ListOfEmblems[emblemIndex].Bytes, 0, save_OF_ALL_data, 5380840 + emblemIndex * 49152, 49152);
                if (!this._ListOfEmblems[emblemIndex].IsEmpty)
                {
                    // Emblem i sets bit i mod 8 of byte i / 8. Each index is visited once, so the
                    // += never carries into another bit. For example, emblem 10 adds 4 to
                    // bytes[1]. Emblems from 56 upward still have their pixel data written but get
                    // no bit.
                    if (emblemIndex >= 0 && emblemIndex < 8)
                        bytes[0] += (byte)Math.Pow(2.0, emblemIndex);
                    else if (emblemIndex >= 8 && emblemIndex < 16)
                        bytes[1] += (byte)Math.Pow(2.0, emblemIndex - 8);
                    else if (emblemIndex >= 16 && emblemIndex < 24)
                        bytes[2] += (byte)Math.Pow(2.0, emblemIndex - 16);
                    else if (emblemIndex >= 24 && emblemIndex < 32)
                        bytes[3] += (byte)Math.Pow(2.0, emblemIndex - 24);
                    else if (emblemIndex >= 32 && emblemIndex < 40)
                        bytes[4] += (byte)Math.Pow(2.0, emblemIndex - 32);
                    else if (emblemIndex >= 40 && emblemIndex < 48)
                        bytes[5] += (byte)Math.Pow(2.0, emblemIndex - 40);
                    else if (emblemIndex >= 48 && emblemIndex < 56)
                        bytes[6] += (byte)Math.Pow(2.0, emblemIndex - 48);
                }
                Splash.progressBar.Value = Splash.progressBar.Value + 1;
            }
            // The mask is written once, after all emblems, and replaces the seven bytes at 7887592
            // in full.
            System.Buffer.BlockCopy(bytes, 0, save_OF_ALL_data, 7887592, bytes.Length);
            // This pass runs over the whole _ListOfPlayers list, not just the saved slot count.
            // PlayerType is taken from each player's own celyHracBajty, not from the bytes just
            // written into save_OF_ALL_data.
            for (int loopCount = 0; loopCount < this._ListOfPlayers.Count; loopCount++)
            {
                this._ListOfPlayers[loopCount].PlayerType = new PlayerHelpers.PlayerRecord(this._ListOfPlayers[loopCount].celyHracBajty).Identity.PlayerType;
            }
        }
    }
}
