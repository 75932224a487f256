/*
 * Writes the editor's players and teams back into the option-file byte array that the caller
 * passes in, changing it in place, and also writes stadiums, leagues and emblems where their
 * places are set. Each player and team goes through the same steps. The current bytes of its slot
 * are copied out of the array, and raw bytes kept on the editor object may be laid over them. A
 * record type then wraps the buffer so named fields can be assigned, and the buffer is copied back
 * to the same slot. Data comes from _ListOfPlayers, _ListOfTeams, _ListOfStadiums, _ListOfLeagues
 * and _ListOfEmblems and from the cursorCount fields that give section positions, while the splash
 * window shows progress. Players are written first, then teams, then the optional sections, and
 * last each player's PlayerType is reread from its stored bytes.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using PesData;
using PesTeamData.Records;
using OptionFileTeam = PES2012.OptionFileHelper.Team;

namespace editor
{
    public partial class MainWindow
    {

        #region SAving of pl & teams data

        /// <summary>
        /// Writes players, then teams (and stadiums, leagues and emblems where their places are
        /// known) straight into save_OF_ALL_data in place, and updates the splash screen after each
        /// item. Each section after the players resets the progress bar's range before its own loop.
        /// </summary>
        public void SaveData(ref nahravani Splash, ref Byte[] save_OF_ALL_data)
        {
            #region Ukládání hráčů

            // offset is declared outside the loop because the team loop below reuses it as its
            // index.
            int offset = 0;
            // The loop runs to the fixed player count _pocetHRACU, not to _ListOfPlayers.Count, so
            // the list must hold at least that many players or the indexer throws; a player's list
            // position is also its slot number.
            for (; offset < Data.Hodnoty._pocetHRACU; offset++)
            {
                // Pumps the message queue on each pass so the splash window keeps repainting
                // during the long save.
                Application.DoEvents();

                PlayerPES pl = _ListOfPlayers[offset];
                Byte[] tmpPlayerSavedData = new byte[Data.Hodnoty._velikostHRAC];
                // Copies the player's current slot out of the option file; for list position 2 the
                // slot starts at _offsetStartHRACI + 2 * _velikostHRAC and is _velikostHRAC bytes
                // long.
                System.Buffer.BlockCopy(save_OF_ALL_data, Data.Hodnoty._offsetStartHRACI + offset * Data.Hodnoty._velikostHRAC, tmpPlayerSavedData, 0, Data.Hodnoty._velikostHRAC);

                // When pouzitByte is set, the player's whole stored byte image replaces the slot
                // copy, so bytes that the field assignments below don't touch come from
                // celyHracBajty rather than from the file.
                if (pl.pouzitByte) Buffer.BlockCopy(pl.celyHracBajty, 0, tmpPlayerSavedData, 0, Data.Hodnoty._velikostHRAC);


                // Only tmpPlayerSavedData is copied back at the end, not plDt, so the assignments
                // below reach the option file through this buffer.
                PlayerDataRecord plDt = new PlayerDataRecord(tmpPlayerSavedData, "PC");

                // Jaw width, jaw height and brow darkness are written only when this flag is set;
                // otherwise the values already in the buffer stay.
                if (pl.HasBenSavedJawWidthHeightAndBrows)
                {
                    plDt.face.JawWidth = pl.JawWidth;
                    plDt.face.JawHeight = pl.JawHeight;
                    plDt.face.BrowsDarkness = pl.BrowsDarkness;
                }

                // A positive index always writes a commentary value, and index zero writes one
                // only when ResetCommnetary is set. So index zero without that flag keeps the
                // stored commentary, and a negative index never writes.
                if (pl.CommentaryIndex > 0 || (pl.CommentaryIndex == 0 && pl.ResetCommnetary)) plDt.stats.Commentary = vratHodnotuKomentareDleIndexu(pl.CommentaryIndex);

                plDt.stats.Index = (int)pl.Id; //INGAME INDEX CALC
                plDt.stats.PlayerName = pl.PlayerName;
                plDt.stats.JapanesePlayerName = pl.JapanesePlayerName;
                plDt.stats.ShirtName = pl.ShirtName;
                plDt.stats.Spacing = pl.Spacing;
                plDt.stats.AktivovanyEdit = pl.AktivovanyEditPlayer;
                plDt.skills.Age = pl.Age;
                plDt.skills.GrowthType = pl.GrowthType;
                plDt.skills.Injury = pl.Injury;
                // Nationality is held in the editor as an index and passes through
                // NationalityValueFromIndex before it is stored.
                plDt.skills.Nationality = NationalityValueFromIndex(pl.Nationality);
                plDt.skills.StrongerFoot = pl.StrongerFoot;
                plDt.skills.MarketPrice = pl.MarketPrice;
                plDt.appearance.AttackAwareness = pl.AttackAwareness;
                plDt.appearance.DefenceAwareness = pl.DefenceAwareness;
                plDt.appearance.ExplosivePower = pl.ExplosivePower;
                plDt.appearance.Attack = pl.Attack;
                plDt.appearance.BodyBalance = pl.BodyBalance;
                plDt.appearance.Defence = pl.Defence;
                plDt.appearance.DribbleAcc = pl.DribbleAccuracy;
                plDt.appearance.DribbleSpd = pl.DribbleSpeed;
                plDt.appearance.FKAcc = pl.PlaceKicking;
                plDt.appearance.GKSkill = pl.GoalKeepingSkill;
                plDt.appearance.Heading = pl.HeaderAccuracy;
                plDt.appearance.Jump = pl.Jump;
                plDt.appearance.LongPassAcc = pl.LongPassAccuracy;
                plDt.appearance.LongPassSpd = pl.LongPassSpeed;
                plDt.appearance.Mentality = pl.Tenacity;
                plDt.appearance.Responsiveness = pl.Responsiveness;
                plDt.appearance.ShortPassAcc = pl.ShortPassAccuracy;
                plDt.appearance.ShortPassSpd = pl.ShortPassSpeed;
                plDt.appearance.ShotAcc = pl.ShotAccuracy;
                plDt.appearance.ShotPwr = pl.KickingPower;
                plDt.appearance.Stamina = pl.Stamina;
                plDt.appearance.Swerve = pl.Swerve;
                plDt.appearance.Teamwork = pl.Teamwork;
                plDt.appearance.BallControl = pl.BallControl;
                plDt.appearance.TopSpeed = pl.TopSpeed;
                plDt.contract.Height = pl.Height;
                plDt.contract.Weight = pl.Weight;
                plDt.appearance.WeakFootAcc = pl.WeakFootAccuracy;
                plDt.appearance.WeakFootFreq = pl.WeakFootFrequency;
                plDt.appearance.Condition = pl.Condition;
                plDt.traits.GK = pl.GK;
                plDt.traits.CWP = pl.SWP;
                plDt.traits.CB = pl.CB;
                plDt.traits.LB = pl.LB;
                plDt.traits.RB = pl.RB;
                plDt.traits.DMF = pl.DMF;
                plDt.traits.CMF = pl.CMF;
                plDt.traits.LMF = pl.LMF;
                plDt.traits.RMF = pl.RMF;
                plDt.traits.AMF = pl.AM;
                plDt.traits.LWF = pl.LWF;
                plDt.traits.RWF = pl.RWF;
                plDt.traits.SS = pl.SS;
                plDt.traits.CF = pl.CF;
                plDt.traits.Registered = pl.RegisteredPosition;
                plDt.traits.FavSide = pl.favoriteside;
                plDt.body.S01_1_touchPlay = pl.S01_OneTouchPlay;
                plDt.body.S02_OutsideCurve = pl.S02_OutsideCurve;
                plDt.body.S03_LongThrow = pl.S03_LongThrow;
                plDt.body.S04_SuperSub = pl.S04_Super_Sub;
                plDt.body.S05_SpeedMerchant = pl.S05_SpeedMerchant;
                plDt.body.S06_LongRangeDrive = pl.S06_LongRangeDrive;
                plDt.body.S07_ShoulderFeintSkills = pl.S07_ShoulderFeintSkills;
                plDt.body.S08_TurningSkills = pl.S08_TurningSkills;
                plDt.body.S09_RouletteSkills = pl.S09_RouletteSkills;
                plDt.body.S10_FlipFlapSkills = pl.S10_FlipFlapSkills;
                plDt.body.S12_ScissorsSkills = pl.S12_ScissorsSkills;
                plDt.body.S11_FlickingSkills = pl.S11_FlickingSkills;
                plDt.body.S13_StepOnSkills = pl.S13_StepOnSkills;
                plDt.body.S14_SteppingSkills = pl.S14_SideSteppingSkills;
                plDt.body.P01_ClassicNO10 = pl.P01_ClassicNO10;
                plDt.body.P02_AnchorMan = pl.P02_AnchorMan;
                plDt.body.P03_Trickster = pl.P03_Trickster;
                plDt.body.P04_DartingRun = pl.P04_DartingRun;
                plDt.body.P05_MazingRun = pl.P05_MazingRun;
                plDt.body.P06_PinpointPass = pl.P06_PinpointPass;
                plDt.body.P07_EarlyCross = pl.P07_EarlyCross;
                plDt.body.P08_BoxToBox = pl.P08_BoxToBox;
                plDt.body.P09_IncisiveRun = pl.P09_IncisiveRun;
                plDt.body.P10_LongRanger = pl.P10_LongRanger;
                plDt.body.P11_Enforcer = pl.P11_Enforcer;
                plDt.body.P12_GoalPoacher = pl.P12_GoalPoacher;
                plDt.body.P13_DummyRun = pl.P13_DummyRunner;
                plDt.body.P14_FreeRoaming = pl.P14_FreeRoaming;
                plDt.body.P17_ExtraAttacker = pl.P17_OffensiveSideback;
                plDt.body.P18_ChasingBack = pl.P18_TrackBack;
                plDt.body.P15_Talisman = pl.P15_Talisman;
                plDt.body.P16_FoxInTheBox = pl.P16_FoxInTheBox;
                plDt.kit.DKStyle = pl.DropKickStyle;
                plDt.kit.DribbleStyle = pl.DribbleStyle;
                plDt.kit.FKStyle = pl.FreeKickStyle;
                plDt.kit.Goal1 = pl.GoalCelebration1;
                plDt.kit.Goal2 = pl.GoalCelebration2;
                plDt.kit.PKStyle = pl.PenaltyKickStyle;
                plDt.ratings.UntuckedShirt = pl.IsUntuckedShirt;
                plDt.ratings.TightKit = pl.IsTightKit;
                // An out-of-range boot index is replaced only when the auto-correction setting is
                // on; with the setting off the index is stored unchanged, whatever its value.
                if (pl.BootsIndex >= Data.Hodnoty.PocetKopacek && Nastaveni._CFG_automatickyOpravIndexKopacek)
                {
                    // Random.Next excludes its upper bound, so the replacement lies from 0 to
                    // PocetKopacek − 1; with 40 boots, for example, it is 0 to 39.
                    plDt.ratings.Boot = new Random().Next(0, Data.Hodnoty.PocetKopacek);
                    Data.LOG.Warn(String.Format("Autocorrection of boots ({0}->{1}) while saving OF for player '{2}'", pl.BootsIndex, plDt.ratings.Boot, pl.PlayerName));
                }
                else plDt.ratings.Boot = pl.BootsIndex;
                plDt.face.SkinColor = pl.SkinColor;
                // Face mode, face slot, hair slot and both link flags go in through one call
                // rather than as separate properties.
                plDt.face.SetFaceAndHair(pl.FaceMode, pl.FaceSlot, pl.HairSlot, pl.IsFaceLinked, pl.IsHairLinked);

                plDt.skills.Age = pl.Age;

                // Writes the edited buffer back to the slot it was read from, using the same
                // offset formula as the read.
                System.Buffer.BlockCopy(tmpPlayerSavedData, 0, save_OF_ALL_data, Data.Hodnoty._offsetStartHRACI + offset * Data.Hodnoty._velikostHRAC, Data.Hodnoty._velikostHRAC); //Prekopiruju do Data->OF->SaveOF

                plDt = null;
                // One step per player; this method sets no range for the player phase, and the
                // team phase below resets it.
                Splash.progressBar.Value += 1;
            }

            #endregion Ukládání hráčů

            #region Ukládání Týmů

            // Minimum is set to 0 first and Value then takes that 0, so the bar restarts from
            // empty before the new maximum applies.
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = OptionFileTeam.CountOfTeamsInOptionFile;
            Splash.labelLoadInfo.Text = @"     Saving teams ...";
            Splash.Refresh();

            // Iterates the editor's own team list; the progress maximum above comes from the
            // option file's team count, which is a separate number.
            for (offset = 0; offset < _ListOfTeams.Count; offset++)
            {
                Application.DoEvents();

                TeamPES tm = _ListOfTeams[offset];

                //Kontorla - Pokud jsem přidal nejaký zbroděný týma neměl jsem p;otřebu ukládat
                if (tm.InGameID == 0)
                {
                    // Teams whose InGameID is 0 are skipped entirely, with only this log entry.
                    Data.LOG.Info(String.Format("Skipping saving of team '{0}' because has InGameID = 0!", tm.Name));
                    continue;
                }

                Application.DoEvents();

                #region Získání dat a jejich uložení do pole bytů který bude reprezentovat jednotlivý týmy v OF/AF (na jejich spráné offsety)
                Byte[] tmpTeamData = new Byte[2756];
                Byte[] tmpTeamSoupiska = new Byte[164];
                Byte[] tmpTeamKitsSettings = new Byte[310];
                Byte[] tmpTeamNamesStadiumsEtc = new byte[1460];
                Byte[] tmpTeamChantsEtc = new byte[156];

                // The five sections are read by InGameID from the option file, and each Get call's
                // result replaces the array allocated just above.
                tmpTeamData = OptionFileTeam.GetTeamDataBytes(tm.InGameID, ref save_OF_ALL_data);
                tmpTeamSoupiska = OptionFileTeam.GetTeamSquadBytes(tm.InGameID, ref save_OF_ALL_data);
                tmpTeamKitsSettings = OptionFileTeam.GetKitsSettingsBytes(tm.InGameID, ref save_OF_ALL_data);
                tmpTeamNamesStadiumsEtc = OptionFileTeam.GetTeamNamesStadiumsEtcBytes(tm.InGameID, ref save_OF_ALL_data);
                tmpTeamChantsEtc = OptionFileTeam.GetChantsBytes(tm.InGameID, ref save_OF_ALL_data);

                // With pouzitBajty set, the team's stored arrays are laid over four sections. Each
                // copy keeps some bytes from the file: the first 2 of the main and chants
                // sections, the first 4 of the kits-settings section and the last 4 of the
                // names-and-stadiums section. The kept bytes include the ID bytes compared further
                // down. The squad section takes no stored bytes.
                if (tm.pouzitBajty)
                {
                    Buffer.BlockCopy(tm.arr01_Main, 2, tmpTeamData, 2, tmpTeamData.Length - 2);
                    Buffer.BlockCopy(tm.arr03_Settings1, 4, tmpTeamKitsSettings, 4, tmpTeamKitsSettings.Length - 4);
                    Buffer.BlockCopy(tm.arr04_Settings2, 0, tmpTeamNamesStadiumsEtc, 0, tmpTeamNamesStadiumsEtc.Length - 4);
                    Buffer.BlockCopy(tm.arr05_Chants, 2, tmpTeamChantsEtc, 2, tmpTeamChantsEtc.Length - 2);
                }

                #endregion

                // As with the player record, TeamRecord is built over the five buffers, and only
                // the buffers are written back by the Set calls at the end.
                TeamRecord plTm = new TeamRecord(tmpTeamData, tmpTeamSoupiska, tmpTeamKitsSettings, tmpTeamNamesStadiumsEtc, tmpTeamChantsEtc);
                plTm.Roster.Teamname = tm.Names;
                // The short name goes through OdstranHacky before it is stored; the full names in
                // tm.Names are stored as they are.
                plTm.Roster.Shortname = OdstranHacky(tm.Shortname);
                plTm.Roster.HomeStadium = tm.HomeStadiumID;
                // This call is addressed by OptionFileIndex rather than InGameID and gets both the
                // whole file and the names-and-stadiums buffer by reference. Any change it makes
                // to that buffer reaches the file only when SetTeamNamesStadiumsEtcBytes writes
                // the buffer below.
                OptionFileTeam.SetCustomStadiumNameByTeamIndexInOptionFile(tm.OptionFileIndex, ref save_OF_ALL_data, ref tmpTeamNamesStadiumsEtc, tm.CustomStadiumNameByTeam);
                plTm.Roster.Chants = tm.ChantsID;
                plTm.Roster.Order = tm.poradiHracu;
                plTm.Roster.Squad = tm.seznamHracuArray2;
                plTm.Roster.Numbers = tm.cislaNaDresech;
                // The flag is written only for an ID inside the range of _ListOfFlags; a negative
                // or too-large FlagID leaves the stored flag untouched.
                if (tm.FlagID >= 0 && tm.FlagID < MainWindow._ListOfFlags.Count) plTm.Roster.Flag = FlagValueFromId(tm.FlagID);

                plTm.Roster.QuickFormationABXY = tm.formaceABXY;
                plTm.Roster.OverlappingCB = tm.cbOverlap;
                plTm.Roster.Captain = tm.kapitan;
                plTm.Roster.ShortFK = tm.shortFK;
                plTm.Roster.LongFK = tm.longFK;
                plTm.Roster.FreeKick2 = tm.fk2;
                plTm.Roster.CornerLeft = tm.rohLevy;
                plTm.Roster.CornerRight = tm.rohPravy;
                plTm.Roster.PenaltyTaker = tm.penalty;
                plTm.Roster.FormaceSpolecne_GoUpPlayers = tm.goUpPlayers;
                plTm.Roster.FormaceNormal_Role = tm.fNormal_roleNaHristi;
                plTm.Roster.FormaceNormal_SouradniceXY = tm.fNormal_souradnice;
                plTm.Roster.FormaceNormal_SipkyATT = tm.fNormal_sipkyAttack;
                plTm.Roster.FormaceNormal_SipkyDEF = tm.fNormal_sipkyDeffence;
                plTm.Roster.FormaceNormal_IndexKartyAD = tm.fNormal_IndexKarty;
                plTm.Roster.FormaceNormal_AttackingStyle = tm.fNormal_TeamStyle_AttackingStyle;
                plTm.Roster.FormaceNormal_Compactness = tm.fNormal_TeamStyle_Compactness;
                plTm.Roster.FormaceNormal_DefensiveLine = tm.fNormal_TeamStyle_DefensiveLine;
                plTm.Roster.FormaceNormal_DefensiveStrategy = tm.fNormal_TeamStyle_DefensiveStrategy;
                plTm.Roster.FormaceNormal_PlayerSupport = tm.fNormal_TeamStyle_PlayerSupport;
                plTm.Roster.FormaceNormal_PositionSwitch = tm.fNormal_TeamStyle_PositionSwitch;
                plTm.Roster.FormaceNormal_Pressing = tm.fNormal_TeamStyle_Pressing;
                plTm.Roster.FormaceNormal_SupportRange = tm.fNormal_TeamStyle_SupportRange;
                plTm.Roster.FormaceA_Role = tm.fFormaceA_roleNaHristi;
                plTm.Roster.FormaceA_SouradniceXY = tm.fFormaceA_souradnice;
                plTm.Roster.FormaceA_SipkyATT = tm.fFormaceA_sipkyAttack;
                plTm.Roster.FormaceA_SipkyDEF = tm.fFormaceA_sipkyDeffence;
                plTm.Roster.FormaceA_IndexKartyAD = tm.fFormaceA_IndexKarty;
                plTm.Roster.FormaceA_AttackingStyle = tm.fFormaceA_TeamStyle_AttackingStyle;
                plTm.Roster.FormaceA_Compactness = tm.fFormaceA_TeamStyle_Compactness;
                plTm.Roster.FormaceA_DefensiveLine = tm.fFormaceA_TeamStyle_DefensiveLine;
                plTm.Roster.FormaceA_DefensiveStrategy = tm.fFormaceA_TeamStyle_DefensiveStrategy;
                plTm.Roster.FormaceA_PlayerSupport = tm.fFormaceA_TeamStyle_PlayerSupport;
                plTm.Roster.FormaceA_PositionSwitch = tm.fFormaceA_TeamStyle_PositionSwitch;
                plTm.Roster.FormaceA_Pressing = tm.fFormaceA_TeamStyle_Pressing;
                plTm.Roster.FormaceA_SupportRange = tm.fFormaceA_TeamStyle_SupportRange;
                plTm.Roster.FormaceB_Role = tm.fFormaceB_roleNaHristi;
                plTm.Roster.FormaceB_SouradniceXY = tm.fFormaceB_souradnice;
                plTm.Roster.FormaceB_SipkyATT = tm.fFormaceB_sipkyAttack;
                plTm.Roster.FormaceB_SipkyDEF = tm.fFormaceB_sipkyDeffence;
                plTm.Roster.FormaceB_IndexKartyAD = tm.fFormaceB_IndexKarty;
                plTm.Roster.FormaceB_AttackingStyle = tm.fFormaceB_TeamStyle_AttackingStyle;
                plTm.Roster.FormaceB_Compactness = tm.fFormaceB_TeamStyle_Compactness;
                plTm.Roster.FormaceB_DefensiveLine = tm.fFormaceB_TeamStyle_DefensiveLine;
                plTm.Roster.FormaceB_DefensiveStrategy = tm.fFormaceB_TeamStyle_DefensiveStrategy;
                plTm.Roster.FormaceB_PlayerSupport = tm.fFormaceB_TeamStyle_PlayerSupport;
                plTm.Roster.FormaceB_PositionSwitch = tm.fFormaceB_TeamStyle_PositionSwitch;
                plTm.Roster.FormaceB_Pressing = tm.fFormaceB_TeamStyle_Pressing;
                plTm.Roster.FormaceB_SupportRange = tm.fFormaceB_TeamStyle_SupportRange;
                plTm.Roster.ColorsOfSupporters = tm.fanousciBarvy;

                // Kit values map from three editor kits into Staff: player home, player away, and
                // one goalkeeper kit shared by home and away, which fills the KeeperHome
                // properties.
                plTm.Staff.ColorShirtPlayerHome = tm.Kits.PlayerHome.ColorShirt;
                plTm.Staff.ColorShirtPlayerAway = tm.Kits.PlayerAway.ColorShirt;
                plTm.Staff.ColorShirtKeeperHome = tm.Kits.KeeperHomeAndAway.ColorShirt;
                plTm.Staff.ColorIconAlternativeKeeperHome = tm.Kits.KeeperHomeAndAway.ColorAlternativeInFormationPreview;
                plTm.Staff.ColorIconAlternativePlayerAway = tm.Kits.PlayerAway.ColorAlternativeInFormationPreview;
                plTm.Staff.ColorIconAlternativePlayerHome = tm.Kits.PlayerHome.ColorAlternativeInFormationPreview;
                plTm.Staff.ColorShortsKeeperHome = tm.Kits.KeeperHomeAndAway.ColorShorts;
                plTm.Staff.ColorShortsPlayerAway = tm.Kits.PlayerAway.ColorShorts;
                plTm.Staff.ColorShortsPlayerHome = tm.Kits.PlayerHome.ColorShorts;
                plTm.Staff.ColorSocksKeeperHome = tm.Kits.KeeperHomeAndAway.ColorSocks;
                plTm.Staff.ColorSocksPlayerAway = tm.Kits.PlayerAway.ColorSocks;
                plTm.Staff.ColorSocksPlayerHome = tm.Kits.PlayerHome.ColorSocks;
                // Only the player home kit's SlotId is stored; no slot value is taken from the
                // away or keeper kits.
                plTm.Staff.KitSlot = tm.Kits.PlayerHome.SlotId;
                plTm.Staff.ModelPlayerHome = tm.Kits.PlayerHome.Model;
                plTm.Staff.ModelPlayerAway = tm.Kits.PlayerAway.Model;
                plTm.Staff.ModelKeeperHome = tm.Kits.KeeperHomeAndAway.Model;
                plTm.Staff.CollarPlayerHome = tm.Kits.PlayerHome.Collar;
                plTm.Staff.CollarPlayerAway = tm.Kits.PlayerAway.Collar;
                plTm.Staff.CollarKeeperHome = tm.Kits.KeeperHomeAndAway.Collar;
                plTm.Staff.TechFitStylePlayerHome = tm.Kits.PlayerHome.Techfit;
                plTm.Staff.TechFitStylePlayerAway = tm.Kits.PlayerAway.Techfit;
                plTm.Staff.TechFitStyleKeeperHome = tm.Kits.KeeperHomeAndAway.Techfit;
                plTm.Staff.PlHomeFlag = tm.Kits.PlayerHome.Flag;
                plTm.Staff.PlAwayFlag = tm.Kits.PlayerAway.Flag;
                plTm.Staff.GKHomeFlag = tm.Kits.KeeperHomeAndAway.Flag;
                plTm.Staff.ShirtNameLocationKeeperHome = tm.Kits.KeeperHomeAndAway.ShirtNameLocation;
                plTm.Staff.ShirtNameLocationPlayerAway = tm.Kits.PlayerAway.ShirtNameLocation;
                plTm.Staff.ShirtNameLocationPlayerHome = tm.Kits.PlayerHome.ShirtNameLocation;
                plTm.Staff.ShirtNamePositionKeeperHome = tm.Kits.KeeperHomeAndAway.ShirtNamePosition;
                plTm.Staff.ShirtNamePositionPlayerAway = tm.Kits.PlayerAway.ShirtNamePosition;
                plTm.Staff.ShirtNamePositionPlayerHome = tm.Kits.PlayerHome.ShirtNamePosition;
                plTm.Staff.ShirtNameShapeKeeperHome = tm.Kits.KeeperHomeAndAway.ShirtNameShape;
                plTm.Staff.ShirtNameShapePlayerAway = tm.Kits.PlayerAway.ShirtNameShape;
                plTm.Staff.ShirtNameShapePlayerHome = tm.Kits.PlayerHome.ShirtNameShape;
                plTm.Staff.ShirtNameSizeKeeperHome = tm.Kits.KeeperHomeAndAway.ShirtNameSize;
                plTm.Staff.ShirtNameSizePlayerAway = tm.Kits.PlayerAway.ShirtNameSize;
                plTm.Staff.ShirtNameSizePlayerHome = tm.Kits.PlayerHome.ShirtNameSize;
                plTm.Staff.BackNumberPositionLeftRightKeeperHome = tm.Kits.KeeperHomeAndAway.BackNumberPositionLeftRight;
                plTm.Staff.BackNumberPositionLeftRightPlayerAway = tm.Kits.PlayerAway.BackNumberPositionLeftRight;
                plTm.Staff.BackNumberPositionLeftRightPlayerHome = tm.Kits.PlayerHome.BackNumberPositionLeftRight;
                plTm.Staff.BackNumberSizeKeeperHome = tm.Kits.KeeperHomeAndAway.BackNumberSize;
                plTm.Staff.BackNumberSizePlayerAway = tm.Kits.PlayerAway.BackNumberSize;
                plTm.Staff.BackNumberSizePlayerHome = tm.Kits.PlayerHome.BackNumberSize;
                plTm.Staff.SleevePatchLongKeeperHome = tm.Kits.KeeperHomeAndAway.SleevePatchLong;
                plTm.Staff.SleevePatchLongPlayerAway = tm.Kits.PlayerAway.SleevePatchLong;
                plTm.Staff.SleevePatchLongPlayerHome = tm.Kits.PlayerHome.SleevePatchLong;
                plTm.Staff.SleevePatchShortKeeperHome = tm.Kits.KeeperHomeAndAway.SleevePatchShort;
                plTm.Staff.SleevePatchShortPlayerAway = tm.Kits.PlayerAway.SleevePatchShort;
                plTm.Staff.SleevePatchShortPlayerHome = tm.Kits.PlayerHome.SleevePatchShort;
                plTm.Staff.ShortNumberLocationKeeperHome = tm.Kits.KeeperHomeAndAway.ShortNumberLocation;
                plTm.Staff.ShortNumberLocationPlayerAway = tm.Kits.PlayerAway.ShortNumberLocation;
                plTm.Staff.ShortNumberLocationPlayerHome = tm.Kits.PlayerHome.ShortNumberLocation;
                plTm.Staff.ShortNumberPositionLeftRightKeeperHome = tm.Kits.KeeperHomeAndAway.ShortNumberPositionLeftRight;
                plTm.Staff.ShortNumberPositionLeftRightPlayerAway = tm.Kits.PlayerAway.ShortNumberPositionLeftRight;
                plTm.Staff.ShortNumberPositionLeftRightPlayerHome = tm.Kits.PlayerHome.ShortNumberPositionLeftRight;
                plTm.Staff.ShortNumberPositionUpDownKeeperHome = tm.Kits.KeeperHomeAndAway.ShortNumberPositionUpDown;
                plTm.Staff.ShortNumberPositionUpDownPlayerAway = tm.Kits.PlayerAway.ShortNumberPositionUpDown;
                plTm.Staff.ShortNumberPositionUpDownPlayerHome = tm.Kits.PlayerHome.ShortNumberPositionUpDown;
                plTm.Staff.ShortNumberSizeKeeperHome = tm.Kits.KeeperHomeAndAway.ShortNumberSize;
                plTm.Staff.ShortNumberSizePlayerAway = tm.Kits.PlayerAway.ShortNumberSize;
                plTm.Staff.ShortNumberSizePlayerHome = tm.Kits.PlayerHome.ShortNumberSize;
                plTm.Staff.FrontNumberLocationKeeperHome = tm.Kits.KeeperHomeAndAway.FrontNumberLocation;
                plTm.Staff.FrontNumberLocationPlayerAway = tm.Kits.PlayerAway.FrontNumberLocation;
                plTm.Staff.FrontNumberLocationPlayerHome = tm.Kits.PlayerHome.FrontNumberLocation;
                plTm.Staff.FrontNumberPositionLeftRightKeeperHome = tm.Kits.KeeperHomeAndAway.FrontNumberPositionLeftRight;
                plTm.Staff.FrontNumberPositionLeftRightPlayerAway = tm.Kits.PlayerAway.FrontNumberPositionLeftRight;
                plTm.Staff.FrontNumberPositionLeftRightPlayerHome = tm.Kits.PlayerHome.FrontNumberPositionLeftRight;
                plTm.Staff.FrontNumberPositionUpDownKeeperHome = tm.Kits.KeeperHomeAndAway.FrontNumberPositionUpDown;
                plTm.Staff.FrontNumberPositionUpDownPlayerAway = tm.Kits.PlayerAway.FrontNumberPositionUpDown;
                plTm.Staff.FrontNumberPositionUpDownPlayerHome = tm.Kits.PlayerHome.FrontNumberPositionUpDown;
                plTm.Staff.FrontNumberSizeKeeperHome = tm.Kits.KeeperHomeAndAway.FrontNumberSize;
                plTm.Staff.FrontNumberSizePlayerAway = tm.Kits.PlayerAway.FrontNumberSize;
                plTm.Staff.FrontNumberSizePlayerHome = tm.Kits.PlayerHome.FrontNumberSize;
                plTm.Staff.PreviewIconTypeKeeperHome = tm.Kits.KeeperHomeAndAway.PreviewIconType;
                plTm.Staff.PreviewIconTypePlayerAway = tm.Kits.PlayerAway.PreviewIconType;
                plTm.Staff.PreviewIconTypePlayerHome = tm.Kits.PlayerHome.PreviewIconType;

                // Checks that the two ID bytes agree in four places: bytes 0 and 1 of the main,
                // kits-settings and chants sections, and the fourth-last and third-last bytes of
                // the names-and-stadiums section. The squad section is not part of this check.
                if (tmpTeamData[0] != tmpTeamKitsSettings[0] || tmpTeamData[0] != tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 4] || tmpTeamData[0] != tmpTeamChantsEtc[0]
                    || tmpTeamData[1] != tmpTeamKitsSettings[1] || tmpTeamData[1] != tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 3] || tmpTeamData[1] != tmpTeamChantsEtc[1])
                {
                    if (offset < _ListOfTeams.Count || (offset < _ListOfTeams.Count && Nastaveni._CFG_UlozIdProExtraChlTymy))
                    {
                        Data.LOG.Info(string.Format("Changing team ID! Team: {0} - tMain[0][1] {1},{2}  - tSettingsStadiumsEtc[L-4][L-3] {3},{4} - tSettingsChants[0][1] {5},{6} - tSettings[0][1] {7},{8}", plTm.Roster.Teamname[0], tmpTeamData[0], tmpTeamData[1], tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 4], tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 3], tmpTeamChantsEtc[0], tmpTeamChantsEtc[1], tmpTeamKitsSettings[0], tmpTeamKitsSettings[1]));
                        // When they differ, the kits-settings section wins, and its bytes 0 and 1
                        // are copied into the other three places. For example, main bytes
                        // 0x12,0x00 and kits bytes 0x34,0x00 leave every section with 0x34,0x00.
                        tmpTeamData[0] = tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 4] = tmpTeamChantsEtc[0] = tmpTeamKitsSettings[0];
                        tmpTeamData[1] = tmpTeamNamesStadiumsEtc[tmpTeamNamesStadiumsEtc.Length - 3] = tmpTeamChantsEtc[1] = tmpTeamKitsSettings[1];
                    }
                }

                // The target slot comes from plTm.Roster.GameID, read after the ID repair, not
                // from the InGameID used for reading. All five sections are written back, the
                // squad included.
                OptionFileTeam.SetTeamDataBytes(plTm.Roster.GameID, ref save_OF_ALL_data, ref tmpTeamData);
                OptionFileTeam.SetTeamSquadBytes(plTm.Roster.GameID, ref save_OF_ALL_data, ref tmpTeamSoupiska);
                OptionFileTeam.SetKitsSettingsBytes(plTm.Roster.GameID, ref save_OF_ALL_data, ref tmpTeamKitsSettings);
                OptionFileTeam.SetTeamNamesStadiumsEtcBytes(plTm.Roster.GameID, ref save_OF_ALL_data, ref tmpTeamNamesStadiumsEtc);
                OptionFileTeam.SetChantsBytes(plTm.Roster.GameID, ref save_OF_ALL_data, ref tmpTeamChantsEtc);

                plTm = null;
                Splash.progressBar.Value += 1;
            }
            #endregion Ukládání týmů

            // No file of the project gives this game's places of the stadium names, leagues and
            // emblems (cursorCountOne to cursorCountEight stay unset): those sections are kept in
            // memory only, neither written here nor read by LoadOptionFile.
            if (cursorCountTwo != 0) SaveStadiumsLeaguesAndEmblems(Splash, save_OF_ALL_data);

            // After everything is written, each player's PlayerType is recomputed from a record
            // over celyHracBajty, the player's own stored bytes, not from the option file just
            // written. This loop covers _ListOfPlayers.Count entries, which may differ from the
            // _pocetHRACU players saved above.
            for (int i = 0; i < _ListOfPlayers.Count; i++) _ListOfPlayers[i].PlayerType = new PlayerDataRecord(_ListOfPlayers[i].celyHracBajty).stats.PlayerType;
        }

        /// <summary>
        /// Writes stadiums, leagues and emblems into save_OF_ALL_data in place; each section
        /// resets the progress bar's range before its own loop.
        /// </summary>
        private void SaveStadiumsLeaguesAndEmblems(nahravani Splash, Byte[] save_OF_ALL_data)
        {
            // One index is shared by the three loops below, and each loop resets it.
            int offset;
            #region Stadiony


            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = _ListOfStadiums.Count;
            Splash.labelLoadInfo.Text = @"  Saving stadiums ...";
            Splash.Refresh();
            Application.DoEvents();
            for (offset = 0; offset < _ListOfStadiums.Count; offset++)
            {
                StadiumPES std = _ListOfStadiums[offset];

                int offset_start;
                int data_length;

                // Stadiums before FirstIngameStadium are stored as name slots of cursorCountOne
                // bytes each, starting at cursorCountTwo and addressed by GameValue instead of
                // list position. Later stadiums use a record layout indexed by list position.
                if (offset < Data.Hodnoty.FirstIngameStadium)
                {
                    offset_start = cursorCountTwo;
                    data_length = cursorCountOne;
                    // An empty name, or one equal to DefaultName, clears the slot with zero bytes,
                    // since NUL characters encode to single zero bytes in UTF-8.
                    if (string.IsNullOrEmpty(std.Name) || std.Name.Equals(std.DefaultName))
                    {
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, offset_start + (cursorCountOne * std.GameValue), data_length);
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(cursorCountOne / 2, (char)0)), 0, save_OF_ALL_data, offset_start + (cursorCountOne * std.GameValue) + (cursorCountOne / 2), cursorCountOne / 2);
                    }
                    else
                    {
                        // The name is padded with NULs to cursorCountOne characters and encoded,
                        // and only the first cursorCountOne bytes are copied. A name whose UTF-8
                        // form is longer is therefore cut at that byte count; with a 100-byte
                        // slot, bytes 0–99 hold the name.
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(std.Name.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, offset_start + (cursorCountOne * std.GameValue), data_length);
                        // The second write puts the name again into the slot's second half. With a
                        // 100-byte slot it overwrites bytes 50–99 with the name's first 50 bytes,
                        // so a name longer than half the slot appears cut in that half.
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(std.Name.PadRight(cursorCountOne / 2, (char)0)), 0, save_OF_ALL_data, offset_start + (cursorCountOne * std.GameValue) + (cursorCountOne / 2), cursorCountOne / 2);
                    }
                }
                else
                {
                    // Here offset_start holds the record size cursorCountThree rather than a
                    // start. Records begin at cursorCountFour and are counted from the first
                    // in-game stadium, so list position FirstIngameStadium + 3 starts at
                    // cursorCountFour + 3 * cursorCountThree.
                    offset_start = cursorCountThree;
                    if ((string.IsNullOrEmpty(std.Name) || std.Name.Equals(std.DefaultName)))
                    {
                        // The record's first byte is a flag: 0 for a default name, 1 for a custom
                        // one. BitConverter gives the int's bytes in machine order and only the
                        // first is copied, which is the low byte on little-endian machines.
                        Buffer.BlockCopy(System.BitConverter.GetBytes(0), 0, save_OF_ALL_data, cursorCountFour + offset_start * (offset - Data.Hodnoty.FirstIngameStadium), 1);
                        data_length = cursorCountOne / 2;
                        // The name area begins 2 bytes into the record, and byte 1 is never
                        // written here. Two copies of cursorCountOne / 2 bytes each follow, the
                        // second right after the first.
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, cursorCountFour + 2 + offset_start * (offset - Data.Hodnoty.FirstIngameStadium), data_length);
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(string.Empty.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, cursorCountFour + 2 + offset_start * (offset - Data.Hodnoty.FirstIngameStadium) + (data_length), data_length);
                    }
                    else
                    {
                        Buffer.BlockCopy(System.BitConverter.GetBytes(1), 0, save_OF_ALL_data, cursorCountFour + offset_start * (offset - Data.Hodnoty.FirstIngameStadium), 1);
                        data_length = cursorCountOne / 2;
                        // The same NUL padding and byte cut as in the first branch apply, at half
                        // the slot size.
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(std.Name.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, cursorCountFour + 2 + offset_start * (offset - Data.Hodnoty.FirstIngameStadium), data_length);
                        Buffer.BlockCopy(new UTF8Encoding().GetBytes(std.Name.PadRight(data_length, (char)0)), 0, save_OF_ALL_data, cursorCountFour + 2 + offset_start * (offset - Data.Hodnoty.FirstIngameStadium) + data_length, data_length);

                    }
                }
                Splash.progressBar.Value += 1;
            }
            #endregion

            #region Soutěže
            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = _ListOfLeagues.Count;
            Splash.labelLoadInfo.Text = @"   Saving leagues ...";
            Splash.Refresh();
            for (offset = 0; offset < _ListOfLeagues.Count; offset++)
            {
                LeaguePES league = _ListOfLeagues[offset];
                // Each league's ByteData is copied whole, _velikostLIGA bytes at a fixed stride
                // from cursorCountFive, so list position equals slot position.
                Buffer.BlockCopy(_ListOfLeagues[offset].ByteData, 0, save_OF_ALL_data, cursorCountFive + (offset * Data.Hodnoty._velikostLIGA), Data.Hodnoty._velikostLIGA);
                Splash.progressBar.Value += 1;
            }
            #endregion

            #region Emblémy

            Splash.progressBar.Value = Splash.progressBar.Minimum = 0;
            Splash.progressBar.Maximum = cursorCountSix;
            Splash.labelLoadInfo.Text = @"   Saving emblems ...";
            Splash.Refresh();
            // Seven bytes form a 56-bit occupancy map, with one bit per emblem slot.
            Byte[] emblemRadkyNaUlozeni = new Byte[7];
            for (offset = 0; offset < _ListOfEmblems.Count; offset++)
            {
                // Every emblem's bytes are copied, empty ones included; only the map below marks
                // which slots are in use.
                Buffer.BlockCopy(_ListOfEmblems[offset].Bytes, 0, save_OF_ALL_data, cursorCountSeven + (offset * _velikostLOG), _velikostLOG);
                if (!_ListOfEmblems[offset].IsEmpty)
                {
                    // Bit offset % 8 of byte offset / 8 is set for each non-empty emblem. Adding
                    // the power of two acts like setting the bit because each position adds only
                    // once. For example, used emblems 0, 3 and 9 give byte 0 = 1 + 8 = 9 and byte
                    // 1 = 2. Positions 56 and above set no bit.
                    if (offset >= 0 && offset < 8) emblemRadkyNaUlozeni[0] += (Byte)(Math.Pow(2, offset));
                    else if (offset >= 8 && offset < 16) emblemRadkyNaUlozeni[1] += (Byte)(Math.Pow(2, (offset - 8)));
                    else if (offset >= 16 && offset < 24) emblemRadkyNaUlozeni[2] += (Byte)(Math.Pow(2, (offset - 16)));
                    else if (offset >= 24 && offset < 32) emblemRadkyNaUlozeni[3] += (Byte)(Math.Pow(2, (offset - 24)));
                    else if (offset >= 32 && offset < 40) emblemRadkyNaUlozeni[4] += (Byte)(Math.Pow(2, (offset - 32)));
                    else if (offset >= 40 && offset < 48) emblemRadkyNaUlozeni[5] += (Byte)(Math.Pow(2, (offset - 40)));
                    else if (offset >= 48 && offset < 56) emblemRadkyNaUlozeni[6] += (Byte)(Math.Pow(2, (offset - 48)));
                }
                Splash.progressBar.Value += 1;
            }
            // The map is built from zero and written once after the loop, replacing all seven
            // bytes at cursorCountEight, so bits for slots that are now empty are cleared.
            Buffer.BlockCopy(emblemRadkyNaUlozeni, 0, save_OF_ALL_data, cursorCountEight, emblemRadkyNaUlozeni.Length);
            #endregion
        }
        #endregion

    }
}
