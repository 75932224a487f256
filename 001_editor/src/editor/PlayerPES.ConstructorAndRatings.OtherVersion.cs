/*
 * Builds and evaluates a PES player record in the editor: the constructor seeds sentinel values,
 * and WriteSection copies a PlayerHelpers.PlayerRecord into this object one section at a time, or
 * all sections in a fixed order. The other members read the loaded fields. They compute
 * per-position overall ratings and letter grades, pick colours for display, build position lists,
 * and derive shirt-name spacing. Duplicate detection and face/hair assignment both scan the shared
 * static MainWindow._ListOfPlayers. The rating members only give meaningful results after the
 * Position and Abilities1To99 sections have been written, because they read RegisteredPosition and
 * the ability values those sections fill.
 */
namespace editor
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Text;

	using editor.Data;

	public partial class PlayerPES
	{
		#region Constructors

		/// <summary>
		/// Starts every identifier at a sentinel so an unloaded player is recognisable. The name
		/// and type text start empty rather than null.
		/// </summary>
		public PlayerPES()
		{
			spareIntSlotA = Hodnoty.INVALID_ID;
			attackAwarenessLevel = Hodnoty.INVALID_ID;
			playerIdValue = Hodnoty.INVALID_PLAYER_ID;
			playerNameText = string.Empty;
			playerTypeText = string.Empty;
			// Allocated here because the General branch of WriteSection writes indexes 0 to 3 into
			// this array without creating it.
			hodnotaByte = new byte[4];
			prefferedShirtNumberInClub = Hodnoty.INVALID_ID;
			prefferedShirtNumberInNationalTeam = Hodnoty.INVALID_ID;
			fm_nalezene_indexy = "";
		}

		/// <summary>
		/// True when the team's PlayerIDs collection contains this player's Id.
		/// </summary>
		private bool BelongsToTeam(TeamPES team)
		{
            return team.PlayerIDs.Contains(Id);
        }

		private static bool IsClubTeam(TeamPES team)
		{
			return !team.IsNationalOrClassicTeam;
		}

		private static bool IsNationalOrClassic(TeamPES team)
		{
			return team.IsNationalOrClassicTeam;
		}

		/// <summary>
		/// Returns team.Name unchanged.
		/// </summary>
		private static string GetTeamName(TeamPES team)
		{
			return team.Name;
		}

		/// <summary>
		/// Returns the same team.Name value as GetTeamName.
		/// </summary>
		private static string GetTeamDisplayName(TeamPES team)
		{
			return team.Name;
		}

		/// <summary>
		/// Scans the sixteen position values in a fixed order and keeps the highest value seen. A
		/// strictly higher value replaces the list, and an equal value appends its name after a
		/// comma. Example: cb=60, lb=60, all others 40 gives "CB" at the cb step, then ",LB" is
		/// appended, so the result is "CB,LB". Positions later in the scan can override earlier
		/// ones, with CF checked last.
		/// </summary>
		private string GetBestPositionNames(double gk, double swp, double cb, double rb, double lb, double rwb, double lwb, double dmf, double cmf, double rmf, double lmf, double amf, double rwf, double lwf, double ss, double cf)
		{
			// Acts as a floor: a position must score above 10 to start the list, so if nothing
			// exceeds 10 no position ever replaces it.
			double bestValue = 10d;
			string positions = "";

			if (gk > bestValue)
			{
				positions = "GK";
				bestValue = gk;
			}

			if (swp > bestValue)
			{
				positions = "SWP";
				bestValue = swp;
			}
			else if (swp == bestValue)
			{
				positions += ",SWP";
			}

			if (cb > bestValue)
			{
				positions = "CB";
				bestValue = cb;
			}
			else if (cb == bestValue)
			{
				positions += ",CB";
			}

			if (lb > bestValue)
			{
				positions = "LB";
				bestValue = lb;
			}
			else if (lb == bestValue)
			{
				positions += ",LB";
			}

			if (rb > bestValue)
			{
				positions = "RB";
				bestValue = rb;
			}
			else if (rb == bestValue)
			{
				positions += ",RB";
			}

			// The wing-back values have no label of their own and are reported as a back plus a
			// midfield position.
			if (lwb > bestValue)
			{
				positions = "LB,LMF";
				bestValue = lwb;
			}
			else if (lwb == bestValue)
			{
				positions += ",LB,LMF";
			}

			if (rwb > bestValue)
			{
				positions = "RB,RMF";
				bestValue = rwb;
			}
			else if (rwb == bestValue)
			{
				positions += ",RB,RMF";
			}

			if (dmf > bestValue)
			{
				positions = "DMF";
				bestValue = dmf;
			}
			else if (dmf == bestValue)
			{
				positions += ",DMF";
			}

			if (cmf > bestValue)
			{
				positions = "CMF";
				bestValue = cmf;
			}
			else if (cmf == bestValue)
			{
				positions += ",CMF";
			}

			if (lmf > bestValue)
			{
				positions = "LMF";
				bestValue = lmf;
			}
			else if (lmf == bestValue)
			{
				positions += ",LMF";
			}

			if (rmf > bestValue)
			{
				positions = "RMF";
				bestValue = rmf;
			}
			else if (rmf == bestValue)
			{
				positions += ",RMF";
			}

			if (amf > bestValue)
			{
				positions = "AMF";
				bestValue = amf;
			}
			else if (amf == bestValue)
			{
				positions += ",AMF";
			}

			// Whether the left-wing value counts as LWF, LMF or both depends on how cf compares
			// with the best value found before lwf. Example: best so far 75, lwf=80, cf=78: cf
			// exceeds 75, so the result is "LWF" and best becomes 80. With cf=70 the result would
			// be "LMF", and with cf=75 it would be "LMF,LWF".
			if (lwf > bestValue)
			{
				if (cf > bestValue)
				{
					positions = "LWF";
				}
				else if (cf < bestValue)
				{
					positions = "LMF";
				}
				else
				{
					positions = "LMF,LWF";
				}
				bestValue = lwf;
			}
			else if (lwf == bestValue)
			{
				if (cf > bestValue)
				{
					positions += ",LWF";
				}
				else if (cf < bestValue)
				{
					// The Contains check stops LMF from being listed twice when it was already
					// added by the lmf or lwb step.
					if (!positions.Contains("LMF"))
					{
						positions += ",LMF";
					}
				}
				else if (!positions.Contains("LMF"))
				{
					positions += ",LMF,LWF";
				}
				else
				{
					positions += ",LWF";
				}
			}

			// Mirrors the left-wing logic for the right side, producing RWF, RMF or both, again
			// compared against cf.
			if (rwf > bestValue)
			{
				if (cf > bestValue)
				{
					positions = "RWF";
				}
				else if (cf < bestValue)
				{
					positions = "RMF";
				}
				else
				{
					positions = "RMF,RWF";
				}
				bestValue = rwf;
			}
			else if (rwf == bestValue)
			{
				if (cf > bestValue)
				{
					positions += ",RWF";
				}
				else if (cf < bestValue)
				{
					if (!positions.Contains("RMF"))
					{
						positions += ",RMF";
					}
				}
				else if (!positions.Contains("RMF"))
				{
					positions += ",RMF,RWF";
				}
				else
				{
					positions += ",RWF";
				}
			}

			if (ss > bestValue)
			{
				positions = "SS";
				bestValue = ss;
			}
			else if (ss == bestValue)
			{
				positions += ",SS";
			}

			// CF is evaluated last, so a CF value above all others replaces everything collected
			// so far.
			if (cf > bestValue)
			{
				positions = "CF";
				bestValue = cf;
			}
			else if (cf == bestValue)
			{
				positions += ",CF";
			}

			return positions;
		}

		/// <summary>
		/// Copies one section of the record into this player's properties. The type argument
		/// selects the section. All runs the eight section cases in turn, and AllFromPes2012 runs
		/// All and then adjusts the result. An unknown type throws NotSupportedException.
		/// </summary>
		internal void WriteSection(PlayerHelpers.PlayerRecord fox, WriteType type, int playerNr)
		{
			long value;

			switch (type)
			{
				// Entweder alles
				case WriteType.All:
					this.WriteSection(fox, WriteType.General, playerNr);
					this.WriteSection(fox, WriteType.Position, playerNr);
					this.WriteSection(fox, WriteType.Abilities1To99, playerNr);
					this.WriteSection(fox, WriteType.SCards, playerNr);
					this.WriteSection(fox, WriteType.PCards, playerNr);
					this.WriteSection(fox, WriteType.Apperances, playerNr);
					this.WriteSection(fox, WriteType.Accessories, playerNr);
					this.WriteSection(fox, WriteType.Motion, playerNr);

					// Only the All path stores the result of fox.dys5hXW8L() in celyHracBajty;
					// single-section writes leave it untouched.
					this.celyHracBajty = fox.dys5hXW8L();

					break;

				case WriteType.AllFromPes2012:

					this.WriteSection(fox, WriteType.All, playerNr);

					// A chained assignment that clears the twelve skill flags S15 to S26 after All
					// has set them from the record.
					this.S15_KnuckleShot =
						this.S16_JumpingVolley =
						this.S17_ScissorKick =
						this.S18_HeelFlick =
						this.S19_WeightedPass =
						this.S20_DoubleTouch =
						this.S21_RunAround =
						this.S22_Sombrero =
						this.S23_180Drag =
						this.S24_LungingTackle =
						this.S25_DivingHeader =
						this.S26_GKLongThrow =
						false;

					// When IsCommentaryCrazy returns false, CommentaryIndex keeps the value the
					// General section set from the record.
					if (IsCommentaryCrazy() == false)
					{
						break;
					}

					this.CommentaryIndex = this.SearchCommentary();

					break;

				// ... oder nur einen Teil:
				case WriteType.General:
					// A negative playerNr leaves indexHraceOF as it was. TryToFindDuplicatedPlayer
					// returns this stored index for a match.
					if (playerNr >= 0)
					{
						indexHraceOF = playerNr;
					}


					// The looked-up index goes to CommentaryIndex, while the raw record value is
					// kept separately in tmpComm.
					CommentaryIndex = MainWindow.vratIndexKomentare(fox.Basic.Commentary);
					tmpComm = fox.Basic.Commentary;
					this.Id = fox.Basic.Index;
					SetPlayerNameByActualConfiguration(fox.Basic.PlayerName);
					this.JapanesePlayerName = fox.Basic.JapanesePlayerName;
					this.ShirtName = fox.Basic.ShirtName;
					this.Spacing = fox.Basic.Spacing;

					this.Age = fox.OtherA.Age;
					this.GrowthType = fox.OtherA.GrowthType;
					this.Injury = fox.OtherA.Injury;
					// Nationality holds the converted index from
					// MainWindow.intNationality2IndexCB, not the raw record value.
					this.Nationality = MainWindow.intNationality2IndexCB(fox.OtherA.Nationality);
					this.StrongerFoot = fox.OtherA.StrongerFoot;

					this.AktivovanyEditPlayer = fox.Basic.AktivovanyEdit;

					this.PlayerType = fox.Basic.PlayerType;

					this.MarketPrice = fox.OtherA.MarketPrice;

					this.Height = fox.Game.Height;
					this.Weight = fox.Game.Weight;

					this.WeakFootAccuracy = fox.OtherB.WeakFootAcc;
					this.WeakFootFrequency = fox.OtherB.WeakFootFreq;
					this.Condition = fox.OtherB.Condition;

					// A freshly loaded player starts as not edited.
					this.editovanyHrac = false;

					value = Id;

					// A negative Id is written as four 255 bytes.
					if (value < 0L)
					{
						hodnotaByte[0] = 255;
						hodnotaByte[1] = 255;
						hodnotaByte[2] = 255;
						hodnotaByte[3] = 255;
					}
					else
					{
						// Writes the Id least significant byte first. Example: Id 258 gives 258 %
						// 256 = 2, then 258 / 256 = 1, so the array becomes [2, 1, 0, 0]. Only the
						// low 32 bits reach the array.
						for (int i = 0; i < 4; i++)
						{
							hodnotaByte[i] = (byte)(value % 256);
							value /= 256;
						}
					}

					break;
				case WriteType.Position:
					this.GK = fox.Positions.GK;
					// The record's CWP value feeds the SWP property.
					this.SWP = fox.Positions.CWP;
					this.CB = fox.Positions.CB;
					this.LB = fox.Positions.LB;
					this.RB = fox.Positions.RB;
					this.DMF = fox.Positions.DMF;
					this.CMF = fox.Positions.CMF;
					this.LMF = fox.Positions.LMF;
					this.RMF = fox.Positions.RMF;
					// The record's AMF value feeds the AM property; GetOptionalPositions prints
					// this flag as "AMF".
					this.AM = fox.Positions.AMF;
					this.LWF = fox.Positions.LWF;
					this.RWF = fox.Positions.RWF;
					this.SS = fox.Positions.SS;
					this.CF = fox.Positions.CF;

					this.RegisteredPosition = fox.Positions.Registered;
					this.favoriteside = fox.Positions.FavSide;
					break;
				case WriteType.Abilities1To99:

					this.AttackAwareness = fox.OtherB.AttackAwareness;
					this.DefenceAwareness = fox.OtherB.DefenceAwareness;
					this.ExplosivePower = fox.OtherB.ExplosivePower;
					this.Attack = fox.OtherB.Attack;
					this.BodyBalance = fox.OtherB.BodyBalance;
					this.Defence = fox.OtherB.Defence;
					this.DribbleAccuracy = fox.OtherB.DribbleAcc;
					this.DribbleSpeed = fox.OtherB.DribbleSpd;
					// Several record fields land in properties with different names: FKAcc feeds
					// PlaceKicking, Mentality feeds Tenacity, and ShotPwr feeds KickingPower.
					this.PlaceKicking = fox.OtherB.FKAcc;
					this.GoalKeepingSkill = fox.OtherB.GKSkill;
					this.HeaderAccuracy = fox.OtherB.Heading;
					this.Jump = fox.OtherB.Jump;
					this.LongPassAccuracy = fox.OtherB.LongPassAcc;
					this.LongPassSpeed = fox.OtherB.LongPassSpd;
					this.Tenacity = fox.OtherB.Mentality;
					this.Responsiveness = fox.OtherB.Responsiveness;
					this.ShortPassAccuracy = fox.OtherB.ShortPassAcc;
					this.ShortPassSpeed = fox.OtherB.ShortPassSpd;
					this.ShotAccuracy = fox.OtherB.ShotAcc;
					this.KickingPower = fox.OtherB.ShotPwr;
					this.Stamina = fox.OtherB.Stamina;
					this.Swerve = fox.OtherB.Swerve;
					this.Teamwork = fox.OtherB.Teamwork;
					this.BallControl = fox.OtherB.BallControl;
					this.TopSpeed = fox.OtherB.TopSpeed;

					break;
				case WriteType.SCards:
					this.S01_OneTouchPlay = fox.PlaySt.S01_1_touchPlay;
					this.S02_OutsideCurve = fox.PlaySt.S02_OutsideCurve;
					this.S03_LongThrow = fox.PlaySt.S03_LongThrow;
					this.S04_Super_Sub = fox.PlaySt.S04_SuperSub;
					this.S05_SpeedMerchant = fox.PlaySt.S05_SpeedMerchant;
					this.S06_LongRangeDrive = fox.PlaySt.S06_LongRangeDrive;
					this.S07_ShoulderFeintSkills = fox.PlaySt.S07_ShoulderFeintSkills;
					this.S08_TurningSkills = fox.PlaySt.S08_TurningSkills;
					this.S09_RouletteSkills = fox.PlaySt.S09_RouletteSkills;
					this.S10_FlipFlapSkills = fox.PlaySt.S10_FlipFlapSkills;
					this.S11_FlickingSkills = fox.PlaySt.S11_FlickingSkills;
					this.S12_ScissorsSkills = fox.PlaySt.S12_ScissorsSkills;
					this.S13_StepOnSkills = fox.PlaySt.S13_StepOnSkills;
					this.S14_SideSteppingSkills = fox.PlaySt.S14_SteppingSkills;
					this.S15_KnuckleShot = fox.PlaySt.S15_KnuckleShot;
					this.S16_JumpingVolley = fox.PlaySt.S16_JumpingVolley;
					this.S17_ScissorKick = fox.PlaySt.S17_ScissorKick;
					this.S18_HeelFlick = fox.PlaySt.S18_HeelFlick;
					this.S19_WeightedPass = fox.PlaySt.S19_WeightedPass;
					this.S20_DoubleTouch = fox.PlaySt.S20_DoubleTouch;
					this.S21_RunAround = fox.PlaySt.S21_RunAround;
					this.S22_Sombrero = fox.PlaySt.S22_Sombrero;
					this.S23_180Drag = fox.PlaySt.S23_180Drag;
					this.S24_LungingTackle = fox.PlaySt.S24_LungingTackle;
					this.S25_DivingHeader = fox.PlaySt.S25_DivingHeader;
					this.S26_GKLongThrow = fox.PlaySt.S26_GKLongThrow;
					break;
				case WriteType.PCards:
					this.P01_ClassicNO10 = fox.PlaySt.P01_ClassicNO10;
					this.P02_AnchorMan = fox.PlaySt.P02_AnchorMan;
					this.P03_Trickster = fox.PlaySt.P03_Trickster;
					this.P04_DartingRun = fox.PlaySt.P04_DartingRun;
					this.P05_MazingRun = fox.PlaySt.P05_MazingRun;
					this.P06_PinpointPass = fox.PlaySt.P06_PinpointPass;
					this.P07_EarlyCross = fox.PlaySt.P07_EarlyCross;
					this.P08_BoxToBox = fox.PlaySt.P08_BoxToBox;
					this.P09_IncisiveRun = fox.PlaySt.P09_IncisiveRun;
					this.P10_LongRanger = fox.PlaySt.P10_LongRanger;
					this.P11_Enforcer = fox.PlaySt.P11_Enforcer;
					this.P12_GoalPoacher = fox.PlaySt.P12_GoalPoacher;
					this.P13_DummyRunner = fox.PlaySt.P13_DummyRun;
					this.P14_FreeRoaming = fox.PlaySt.P14_FreeRoaming;
					this.P15_Talisman = fox.PlaySt.P15_Talisman;
					this.P16_FoxInTheBox = fox.PlaySt.P16_FoxInTheBox;
					// The record's ExtraAttacker and ChasingBack values feed P17_OffensiveSideback
					// and P18_TrackBack.
					this.P17_OffensiveSideback = fox.PlaySt.P17_ExtraAttacker;
					this.P18_TrackBack = fox.PlaySt.P18_ChasingBack;
					break;
				case WriteType.Apperances:
					this.SkinColor = fox.SvA.SkinColor;
					// SkinTexture is fixed at 1 rather than read from the record.
					this.SkinTexture = 1;
					this.FaceMode = fox.SvA.FaceMode;
					this.FaceSlot = fox.SvA.FaceSlot;
					this.HairSlot = fox.SvA.HairSlot;

					this.IsFaceLinked = fox.SvA.HasLinkedFace;
					this.IsHairLinked = fox.SvA.HasLinkedHair;
					break;
				case WriteType.Motion:
					this.DropKickStyle = fox.Extra.DKStyle;
					this.DribbleStyle = fox.Extra.DribbleStyle;
					this.FreeKickStyle = fox.Extra.FKStyle;
					this.GoalCelebration1 = fox.Extra.Goal1;
					this.GoalCelebration2 = fox.Extra.Goal2;
					this.PenaltyKickStyle = fox.Extra.PKStyle;

					this.BootsIndex = fox.Sv.Boot;
					this.IsUntuckedShirt = fox.Sv.UntuckedShirt;
					this.IsTightKit = fox.Sv.TightKit;
					this.IsWearingGloves = fox.Sv.Gloves;
					break;
				// Copies nothing, but having the case here lets All include this section without
				// reaching the throwing default.
				case WriteType.Accessories:
					break;
				default:
					throw new NotSupportedException();
			}
		}

		#endregion

		/// <summary>
		/// Returns the indexHraceOF of the first player in MainWindow._ListOfPlayers whose compared
		/// abilities, condition, position flags and registered position all equal this player's,
		/// but whose Id differs. Returns -1 when no such player exists. The name tests apply only
		/// to this player: an empty name, or one starting with "player" in any case, never matches.
		/// </summary>
		public int TryToFindDuplicatedPlayer()
		{
			PlayerPES tmp = null;
			for (int i = 0; i < MainWindow._ListOfPlayers.Count; i++)
			{
				tmp = MainWindow._ListOfPlayers[i];
				if (this.AttackAwareness == tmp.AttackAwareness
					&& this.DefenceAwareness == tmp.DefenceAwareness
					&& this.ExplosivePower == tmp.ExplosivePower
					&& this.Attack == tmp.Attack
					&& this.BodyBalance == tmp.BodyBalance
					&& this.Condition == tmp.Condition
					&& this.Defence == tmp.Defence
					&& this.DribbleAccuracy == tmp.DribbleAccuracy
					&& this.DribbleSpeed == tmp.DribbleSpeed
					&& this.PlaceKicking == tmp.PlaceKicking
					&& this.Jump == tmp.Jump
					&& this.LongPassAccuracy == tmp.LongPassAccuracy
					&& this.LongPassSpeed == tmp.LongPassSpeed
					&& this.Tenacity == tmp.Tenacity
					&& this.Responsiveness == tmp.Responsiveness
					&& this.ShortPassAccuracy == tmp.ShortPassAccuracy
					&& this.ShortPassSpeed == tmp.ShortPassSpeed
					&& this.ShotAccuracy == tmp.ShotAccuracy
					&& this.KickingPower == tmp.KickingPower
					&& this.Stamina == tmp.Stamina
					&& this.Swerve == tmp.Swerve
					&& this.Teamwork == tmp.Teamwork
					&& this.BallControl == tmp.BallControl
					&& this.TopSpeed == tmp.TopSpeed
					&& this.CF == tmp.CF
					&& this.SS == tmp.SS
					&& this.LWF == tmp.LWF
					&& this.RWF == tmp.RWF
					&& this.AM == tmp.AM
					&& this.CMF == tmp.CMF
					&& this.DMF == tmp.DMF
					&& this.LMF == tmp.LMF
					&& this.RMF == tmp.RMF
					&& this.LB == tmp.LB
					&& this.RB == tmp.RB
					&& this.CB == tmp.CB
					&& this.SWP == tmp.SWP
					&& this.GK == tmp.GK
					&& this.RegisteredPosition == tmp.RegisteredPosition
					&& Id != tmp.Id
					&& (PlayerName.ToLower().StartsWith("player") == false) 
					&& (string.IsNullOrEmpty(PlayerName) == false)
					)
				{
					return tmp.indexHraceOF;
				}
			}

			return -1;
		}

		/// <summary>
		/// Only acts when neither face nor hair is linked. It reads the
		/// KonfiguracniSoubory.TvarVlasy file as UTF-8, and each non-comment line holds a name, a
		/// face slot and a hair slot separated by ';'. It returns IsFaceLinked after the whole file
		/// has been read, or false if the player was already linked or an exception was logged.
		/// </summary>
		public bool TryToFindFaceAndHair()
		{
			try
			{

				if (!IsFaceLinked && !IsHairLinked)
				{
					using (StreamReader sr = new StreamReader(editor.Data.KonfiguracniSoubory.TvarVlasy, Encoding.UTF8))
					{
						while (!sr.EndOfStream)
						{
							var radek = sr.ReadLine();
							// Lines starting with "#" are skipped as comments.
							if (radek.StartsWith("#"))
							{
								continue;
							}
							string[] line = radek.Split(';');
							// The name field passes through MainWindow.OdstranHacky and is
							// lowercased. It is then compared with the lowercased ShirtName or
							// PlayerName.
							var nameHaircut = MainWindow.OdstranHacky(line[0]).ToLower();
							if (ShirtName.ToLower().Equals(nameHaircut) ||
								PlayerName.ToLower().Equals(nameHaircut) ||
								nameHaircut.ToLower().Equals(ShirtName.ToLower()) ||
								nameHaircut.ToLower().Equals(PlayerName.ToLower()))
							{
								// The slot is only taken when no listed player already has a
								// linked face in it. Scanning continues to the end of the file, so
								// a later matching line can replace the assignment. A non-numeric
								// slot or a missing field throws, and the catch below turns that
								// into a false result.
								if (MainWindow._ListOfPlayers.Find(p => p.IsFaceLinked && p.FaceSlot == int.Parse(line[1])) == null)
								{
									this.FaceSlot = int.Parse(line[1]);
									this.HairSlot = int.Parse(line[2]);
									this.IsFaceLinked = true;
									this.IsHairLinked = true;
									this.FaceMode = "Special";
									// The log names the club from klubNarodak when it is
									// non-empty, otherwise from klubKlub.
									Data.LOG.Info(String.Format("PlayerPES::TryToFindFaceAndHair::Assigning faces and hair slot {0}/{1} to the player {2} ({3})",
																this.FaceSlot,
																this.HairSlot,
																this.PlayerName,
																string.IsNullOrEmpty(klubNarodak) ? klubKlub : klubNarodak));
								}
							}
						}
					}
					return this.IsFaceLinked;
				}
			}
			catch (Exception ex)
			{
				// Any failure while reading or parsing is logged with the method name, and the
				// method then falls through to return false.
				Data.LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
			}
			return false;
		}

		#region Overall Rating

		/// <summary>
		/// Each position has a base constant plus weighted deviations of abilities from 50, so a
		/// player with every ability at 50 scores exactly the base. Example: GK with all four
		/// abilities at 60 gives 40 + 10 × (0.218 + 0.356 + 0.16 + 0.501) = 52.35, which rounds to
		/// 52. The group labels SB, WB, SMF and WF share their side variants' formulas. Any other
		/// string, including null, throws NotSupportedException.
		/// </summary>
		private static int CalculateOverallRating(string position, PlayerPES player)
		{
			double a;

			switch (position)
			{
				case "GK":
					a =
						40.0 +
						(player.BodyBalance - 50) * 0.218 +
						(player.Responsiveness - 50) * 0.356 +
						(player.ExplosivePower - 50) * 0.16 +
						(player.GoalKeepingSkill - 50) * 0.501;
					break;
				case "SWP":
					a =
						25.0 +
						(player.Defence - 50) * 0.45 +
						(player.BodyBalance - 50) * 0.45 +
						(player.Stamina - 50) * 0.3 +
						(player.TopSpeed - 50) * 0.2 +
						(player.HeaderAccuracy - 50) * 0.1 +
						(player.Jump - 50) * 0.3;
					break;
				case "CB":
					a =
						25.0 +
						(player.Defence - 50) * 0.48 +
						(player.BodyBalance - 50) * 0.44 +
						(player.Stamina - 50) * 0.3 +
						(player.Responsiveness - 50) * 0.16 +
						(player.TopSpeed - 50) * 0.1 +
						(player.Jump - 50) * 0.3;
					break;
				case "SB":
				case "WB":
				case "LB":
				case "RB":
					a =
						25.0 +
						(player.Attack - 50) * 0.15 +
						(player.Defence - 50) * 0.20 +
						(player.BodyBalance - 50) * 0.15 +
						(player.TopSpeed - 50) * 0.22 +
						(player.Stamina - 50) * 0.22 +
						(player.DribbleAccuracy - 50) * 0.24 +
						(player.DribbleSpeed - 50) * 0.24 +
						(player.LongPassAccuracy - 50) * 0.20 +
						(player.LongPassSpeed - 50) * 0.15 +
						(player.ExplosivePower - 50) * 0.15 +
						(player.Responsiveness - 50) * 0.12;
					break;
				case "DMF":
					a =
						18.0 +
						(player.Attack - 50) * 0.10 +
						(player.Defence - 50) * 0.24 +
						(player.BodyBalance - 50) * 0.17 +
						(player.Stamina - 50) * 0.34 +
						(player.DribbleAccuracy - 50) * 0.15 +
						(player.DribbleSpeed - 50) * 0.15 +
						(player.ShortPassAccuracy - 50) * 0.20 +
						(player.ShortPassSpeed - 50) * 0.20 +
						(player.LongPassAccuracy - 50) * 0.24 +
						(player.LongPassSpeed - 50) * 0.24 +
						(player.Jump - 50) * 0.05 +
						(player.BallControl - 50) * 0.10;
					break;
				case "CMF":
					a =
						16.0 +
						(player.Attack - 50) * 0.10 +
						(player.Defence - 50) * 0.17 +
						(player.BodyBalance - 50) * 0.22 +
						(player.Stamina - 50) * 0.34 +
						(player.DribbleAccuracy - 50) * 0.27 +
						(player.DribbleSpeed - 50) * 0.24 +
						(player.ShortPassAccuracy - 50) * 0.22 +
						(player.ShortPassSpeed - 50) * 0.20 +
						(player.LongPassAccuracy - 50) * 0.22 +
						(player.LongPassSpeed - 50) * 0.15 +
						(player.BallControl - 50) * 0.12;
					break;
				case "SMF":
				case "LMF":
				case "RMF":
					a =
						16.0 +
						(player.Attack - 50) * 0.22 +
						(player.BodyBalance - 50) * 0.15 +
						(player.Stamina - 50) * 0.20 +
						(player.TopSpeed - 50) * 0.29 +
						(player.DribbleAccuracy - 50) * 0.20 +
						(player.DribbleSpeed - 50) * 0.22 +
						(player.ShortPassAccuracy - 50) * 0.12 +
						(player.ShortPassSpeed - 50) * 0.12 +
						(player.LongPassAccuracy - 50) * 0.24 +
						(player.LongPassSpeed - 50) * 0.10 +
						(player.BallControl - 50) * 0.05 +
						(player.ExplosivePower - 50) * 0.24;
					break;
				case "AMF":
					a =
						13.0 +
						(player.Attack - 50) * 0.20 +
						(player.BodyBalance - 50) * 0.15 +
						(player.Stamina - 50) * 0.20 +
						(player.TopSpeed - 50) * 0.15 +
						(player.DribbleAccuracy - 50) * 0.24 +
						(player.DribbleSpeed - 50) * 0.15 +
						(player.ShortPassAccuracy - 50) * 0.24 +
						(player.ShortPassSpeed - 50) * 0.24 +
						(player.LongPassAccuracy - 50) * 0.10 +
						(player.LongPassSpeed - 50) * 0.10 +
						(player.BallControl - 50) * 0.27 +
						(player.KickingPower - 50) * 0.10;
					break;
				case "WF":
				case "LWF":
				case "RWF":
					a =
						17.0 +
						(player.Attack - 50) * 0.10 +
						(player.BodyBalance - 50) * 0.15 +
						(player.Stamina - 50) * 0.10 +
						(player.TopSpeed - 50) * 0.22 +
						(player.ExplosivePower - 50) * 0.22 +
						(player.DribbleAccuracy - 50) * 0.22 +
						(player.DribbleSpeed - 50) * 0.22 +
						(player.ShortPassAccuracy - 50) * 0.12 +
						(player.ShortPassSpeed - 50) * 0.10 +
						(player.LongPassAccuracy - 50) * 0.15 +
						(player.LongPassSpeed - 50) * 0.10 +
						(player.KickingPower - 50) * 0.22 +
						(player.ShotAccuracy - 50) * 0.15;
					break;
				case "SS":
					a =
						11.0 +
						(player.Attack - 50) * 0.12 +
						(player.BodyBalance - 50) * 0.10 +
						(player.TopSpeed - 50) * 0.20 +
						(player.DribbleAccuracy - 50) * 0.22 +
						(player.DribbleSpeed - 50) * 0.15 +
						(player.ShortPassAccuracy - 50) * 0.17 +
						(player.ShortPassSpeed - 50) * 0.17 +
						(player.ShotAccuracy - 50) * 0.27 +
						(player.BallControl - 50) * 0.20 +
						(player.Responsiveness - 50) * 0.10 +
						(player.ExplosivePower - 50) * 0.24 +
						(player.KickingPower - 50) * 0.20;
					break;
				case "CF":
					a =
						11.0 +
						(player.Attack - 50) * 0.20 +
						(player.BodyBalance - 50) * 0.32 +
						(player.TopSpeed - 50) * 0.20 +
						(player.DribbleAccuracy - 50) * 0.17 +
						(player.DribbleSpeed - 50) * 0.10 +
						(player.ShotAccuracy - 50) * 0.22 +
						(player.KickingPower - 50) * 0.27 +
						(player.HeaderAccuracy - 50) * 0.15 +
						(player.Jump - 50) * 0.15 +
						(player.ShortPassAccuracy - 50) * 0.12 +
						(player.ShortPassSpeed - 50) * 0.12 +
						(player.BallControl - 50) * 0.12;
					break;
				default:
					throw new NotSupportedException();
			}

			// Midpoints round to the even neighbour: 72.5 gives 72 and 73.5 gives 74.
			return Convert.ToInt32(Math.Round(a, 0, MidpointRounding.ToEven));
		}

		public int GetOverallRatingByPosition(string position)
		{
			return PlayerPES.CalculateOverallRating(position, this);
		}

		/// <summary>
		/// Recomputes the formula for RegisteredPosition on every read, so RegisteredPosition must
		/// be one of the labels CalculateOverallRating accepts.
		/// </summary>
		public int OverallRating
		{
			get
			{
				return this.GetOverallRatingByPosition(this.RegisteredPosition);
			}
		}

		/// <summary>
		/// Colour bands by rating: below 75 white, 75 to 79 GreenYellow, 80 to 89 yellow, 90 to 94
		/// orange, and 95 or more red. Each comparison reads OverallRating again, which reruns the
		/// formula.
		/// </summary>
		public Color OverallRatingBackgroundColor
		{
			get
			{
				if (this.OverallRating >= 75 && this.OverallRating < 80)
				{
					return Color.GreenYellow;
				}

				if (this.OverallRating >= 80 && this.OverallRating < 90)
				{
					return Color.Yellow;
				}

				if (this.OverallRating >= 90 && this.OverallRating < 95)
				{
					return Color.Orange;
				}

				if (this.OverallRating >= 95)
				{
					return Color.Red;
				}

				return Color.White;
			}
		}

		/// <summary>
		/// White text is used only on the red band (95 and up), and black text on every other band.
		/// </summary>
		public Color OverallRatingTextColor
		{
			get
			{
				if (this.OverallRating < 95)
				{
					return Color.Black;
				}

				return Color.White;
			}
		}

		/// <summary>
		/// Maps a mean ability to a grade: below 65.5 is E, below 73.5 is D, below 81.5 is C, below
		/// 89.5 is B, and anything higher is A. Example: exactly 73.5 is not below 73.5, so it
		/// grades C.
		/// </summary>
		private Data.RatingValueType ConvertToRatingValue(double average)
		{
			if (average < 65.5)
			{
				return Data.RatingValueType.E;
			}

			if (average < 73.5)
			{
				return Data.RatingValueType.D;
			}

			if (average < 81.5)
			{
				return Data.RatingValueType.C;
			}

			if (average < 89.5)
			{
				return Data.RatingValueType.B;
			}

			return Data.RatingValueType.A;
		}

		/// <summary>
		/// Mean of ten passing, shooting, heading and control abilities; all ten at 80 gives 80.0,
		/// which grades C.
		/// </summary>
		public Data.RatingValueType RatingValueTechnique
		{
			get
			{
				var average = (this.HeaderAccuracy +
							   this.DribbleAccuracy +
							   this.ShortPassAccuracy +
							   this.ShortPassSpeed +
							   this.LongPassAccuracy +
							   this.LongPassSpeed +
							   this.ShotAccuracy +
							   this.PlaceKicking +
							   this.Swerve +
							   this.BallControl) / 10d;

				return this.ConvertToRatingValue(average);
			}
		}

		/// <summary>
		/// Dividing by 4d keeps the fraction: 74, 74, 73 and 73 average 73.5, which grades C rather
		/// than D.
		/// </summary>
		public Data.RatingValueType RatingValueSpeed
		{
			get
			{
				var average = (this.Responsiveness +
							   this.ExplosivePower +
							   this.DribbleSpeed +
							   this.TopSpeed) / 4d;

				return this.ConvertToRatingValue(average);
			}
		}

		public Data.RatingValueType RatingValuePhysical
		{
			get
			{
				var average = (this.BodyBalance +
							   this.Stamina +
							   this.KickingPower +
							   this.Jump) / 4d;

				return this.ConvertToRatingValue(average);
			}
		}

		public Data.RatingValueType RatingValueResistance
		{
			get
			{
				// Mean of only two abilities, so 65 and 66 give 65.5, which lands exactly on the
				// E/D boundary and grades D.
				var average = (this.Tenacity + this.Teamwork) / 2d;

				return this.ConvertToRatingValue(average);
			}
		}

		#endregion

		/// <summary>
		/// Appends each set position flag in a fixed order, each followed by the delimiter, so a
		/// non-empty result ends with a trailing delimiter. Example: GK and CB set with ',' gives
		/// "GK,CB,". With no flags set it returns an empty string.
		/// </summary>
		public string GetOptionalPositions(char delimiter)
		{
			StringBuilder sb = new StringBuilder();

			if (this.GK)
			{
				sb.Append(String.Format("GK{0}", delimiter));
			}
			if (this.SWP)
			{
				sb.Append(String.Format("SWP{0}", delimiter));
			}
			if (this.CB)
			{
				sb.Append(String.Format("CB{0}", delimiter));
			}
			if (this.LB)
			{
				sb.Append(String.Format("LB{0}", delimiter));
			}
			if (this.RB)
			{
				sb.Append(String.Format("RB{0}", delimiter));
			}
			if (this.DMF)
			{
				sb.Append(String.Format("DMF{0}", delimiter));
			}
			if (this.CMF)
			{
				sb.Append(String.Format("CMF{0}", delimiter));
			}
			if (this.LMF)
			{
				sb.Append(String.Format("LMF{0}", delimiter));
			}
			if (this.RMF)
			{
				sb.Append(String.Format("RMF{0}", delimiter));
			}
			if (this.AM)
			{
				sb.Append(String.Format("AMF{0}", delimiter));
			}
			if (this.LWF)
			{
				sb.Append(String.Format("LWF{0}", delimiter));
			}
			if (this.RWF)
			{
				sb.Append(String.Format("RWF{0}", delimiter));
			}
			if (this.SS)
			{
				sb.Append(String.Format("SS{0}", delimiter));
			}
			if (this.CF)
			{
				sb.Append(String.Format("CF{0}", delimiter));
			}

			return sb.ToString();
		}

		public void SetSpacingByShirtName()
		{
			// Recomputes Spacing from the current ShirtName, so it must run again after ShirtName
			// changes.
			Spacing = PlayerPES.GetSpacingByShirtName(ShirtName);
		}

		public static Int32 GetSpacingByShirtName(string shirtName)
		{
			// Measures the shirt name after trimming, so surrounding blanks don't affect spacing;
			// a null name throws NullReferenceException from Trim.
			return PlayerPES.GetSpacingByLength(shirtName.Trim().Length);
		}

		// ReSharper disable once FunctionComplexityOverflow
		private static Int32 GetSpacingByLength(Int32 length)
		{
			// Shorter names get wider spacing: 2 characters or fewer give 4, 3 to 7 give 3, 8 or 9
			// give 2, and 10 or more give 1. Example: a five-character name gives 3.
			if (length <= 2)
			{
				return 4;
			}

			if (length >= 3 && length <= 7)
			{
				return 3;
			}

			if (length >= 8 && length <= 9)
			{
				return 2;
			}

			return 1;
		}

		public static IList<KeyValuePair<PropertyInfo, ProEvolutionSoccerPlayerAttribute>> GetListOfOptionFileImportAttributes()
		{
			// A throwaway instance built through the constructor, used only to obtain the runtime
			// type.
			var hodnoty = new PlayerPES();
			var type = hodnoty.GetType();
			// The capacity of 60 is only an initial size; the list grows if more properties
			// qualify.
			IList<KeyValuePair<PropertyInfo, ProEvolutionSoccerPlayerAttribute>> list =
				new List<KeyValuePair<PropertyInfo, ProEvolutionSoccerPlayerAttribute>>(60);
			foreach (var property in new List<PropertyInfo>(type.GetProperties()))
			{
				// Inherited attributes are included. A property with several attributes is listed
				// once, paired with the first one returned.
				var attributes = property.GetCustomAttributes(typeof(ProEvolutionSoccerPlayerAttribute), true);
				if (attributes != null && attributes.Length > 0)
				{
					// Gibt nur das erste "Set" zurueck, nicht alle.
					list.Add(new KeyValuePair<PropertyInfo, ProEvolutionSoccerPlayerAttribute>(property, (ProEvolutionSoccerPlayerAttribute)attributes[0]));
				}
			}

			return list;
		}
	}
}
