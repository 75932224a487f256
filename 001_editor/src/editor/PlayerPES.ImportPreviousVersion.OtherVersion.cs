/*
 * Fills the current player from a raw record of an earlier game version, derives a few ratings
 * from stats, and formats the player's name. The import copies the source bytes over this player's
 * record, then sets each field through its property. Position flags are split by favoured side,
 * and a few skills are combined or cleared. SetAttackDefenceLevelByStats runs last because it
 * reads attack, defence, tenacity, age and position values set earlier in the import. Name setters
 * format the raw name through the configured NameType. Form and the spider chart values are
 * computed on demand from current attributes.
 */
using System;
using System.Text.RegularExpressions;
using editor.Data;
using PlayerData;

namespace editor
{
	public partial class PlayerPES
	{
		#region Import z jiných PESek
		/// <summary>
		/// Only the two PES 2011 import types are handled; any other PlayerImportType, including
		/// PES2012DoPES2013Vse, throws NotSupportedException.
		/// </summary>
		public void ImportPlayerFromPreviousVersion(byte[] palyer11bytes, PlayerImportType it)
		{
			switch (it)
			{
				case PlayerImportType.PES2011DoPES2012Vse:
				case PlayerImportType.PES2011DoPES2013Vse:
					
					try
					{
						PlayerDataFile lp2012 = new PlayerDataFile(palyer11bytes);

						// JawHeight is read before Traits.Recalculate() runs, so it takes the
						// value as parsed; the other trait fields are read after the
						// recalculation.
						JawHeight = lp2012.Traits.JawHeight;
						lp2012.Traits.Recalculate();
						
						// Copies every byte from offset 4 onward into this player's buffer and
						// leaves its first four bytes untouched. BlockCopy throws
						// ArgumentException if the source data is shorter than celyHracBajty.
						Buffer.BlockCopy(lp2012.GetPlayerData(), 4, celyHracBajty, 4, celyHracBajty.Length - 4);
						
						pouzitByte = true;
						// The commentary index is resolved from the freshly copied bytes, before
						// the source commentary is stored in tmpComm and CommentaryRemove runs.
						CommentaryIndex = MainWindow.vratIndexKomentare(new PlayerHelpers.PlayerRecord(celyHracBajty).NameSection.Commentary);
						tmpComm = lp2012.Appearance.Commentary;
						CommentaryRemove();
						// The imported name goes through the configured NameType, so it may be
						// re-cased or specially formatted rather than stored verbatim.
						SetPlayerNameByActualConfiguration(lp2012.Appearance.PlayerName); 
						ShirtName = lp2012.Appearance.ShirtName;
						Spacing = lp2012.Appearance.Spacing;

						Age = lp2012.Attributes.Age;
						GrowthType = lp2012.Attributes.GrowthType;
						Injury = lp2012.Attributes.Injury;
						// The source nationality number is mapped to the combo-box index that the
						// Nationality property holds.
						Nationality = MainWindow.intNationality2IndexCB(lp2012.Attributes.Nationality);
						StrongerFoot = lp2012.Attributes.StrongerFoot;
						MarketPrice = lp2012.Attributes.MarketPrice;

						ExplosivePower = lp2012.Header.Agility;
						Attack = lp2012.Header.Attack;
						BodyBalance = lp2012.Header.Balance;
						Defence = lp2012.Header.Defence;
						DribbleAccuracy = lp2012.Header.DribbleAcc;
						DribbleSpeed = lp2012.Header.DribbleSpd;
						PlaceKicking = lp2012.Header.FKAcc;
						GoalKeepingSkill = lp2012.Header.GKSkill;
						HeaderAccuracy = lp2012.Header.Heading;
						Jump = lp2012.Header.Jump;
						LongPassAccuracy = lp2012.Header.LongPassAcc;
						LongPassSpeed = lp2012.Header.LongPassSpd;
						Tenacity = lp2012.Header.Mentality;
						Responsiveness = lp2012.Header.Response;
						ShortPassAccuracy = lp2012.Header.ShortPassAcc;
						ShortPassSpeed = lp2012.Header.ShortPassSpd;
						ShotAccuracy = lp2012.Header.ShotAcc;
						KickingPower = lp2012.Header.ShotPwr;
						Stamina = lp2012.Header.Stamina;
						Swerve = lp2012.Header.Swerve;
						Teamwork = lp2012.Header.Teamwork;
						BallControl = lp2012.Header.Technique;
						TopSpeed = lp2012.Header.TopSpeed;

						Height = lp2012.Stats.Height;
						Weight = lp2012.Stats.Weight;

						WeakFootAccuracy = lp2012.Header.WeakFootAcc;
						WeakFootFrequency = lp2012.Header.WeakFootFreq;

						Condition = lp2012.Header.Condition;

						GK = lp2012.Skills.GK;
						SWP = lp2012.Skills.CWP;
						CB = lp2012.Skills.CB;
						// A side-back or wing-back becomes LB, RB or both depending on FavSide,
						// and "Both" and "N/A" set both sides. For example, SB true with FavSide
						// "Left" gives LB true and RB false. The midfield and wing-forward flags
						// below follow the same rule.
						LB = (lp2012.Skills.SB || lp2012.Skills.WB) && (lp2012.Skills.FavSide == "Left" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						RB = (lp2012.Skills.SB || lp2012.Skills.WB) && (lp2012.Skills.FavSide == "Right" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						DMF = lp2012.Skills.DMF;
						CMF = lp2012.Skills.CMF;
						LMF = lp2012.Skills.SMF && (lp2012.Skills.FavSide == "Left" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						RMF = lp2012.Skills.SMF && (lp2012.Skills.FavSide == "Right" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						AM = lp2012.Skills.AMF;
						LWF = lp2012.Skills.WF && (lp2012.Skills.FavSide == "Left" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						RWF = lp2012.Skills.WF && (lp2012.Skills.FavSide == "Right" || lp2012.Skills.FavSide == "Both" || lp2012.Skills.FavSide == "N/A");
						SS = lp2012.Skills.SS;
						CF = lp2012.Skills.CF;

						// The registered position is written together with FavSide, so the
						// side-less source positions can be resolved to a left or right one.
						WriteOldStyleRegisteredPosition(lp2012.Skills.Registered, lp2012.Skills.FavSide);

						favoriteside = lp2012.Skills.FavSide;

						DropKickStyle = lp2012.Contracts.DKStyle;
						DribbleStyle = lp2012.Contracts.DribbleStyle;
						FreeKickStyle = lp2012.Contracts.FKStyle;
						GoalCelebration1 = lp2012.Contracts.Goal1;
						GoalCelebration2 = lp2012.Contracts.Goal2;
						PenaltyKickStyle = lp2012.Contracts.PKStyle;

						IsUntuckedShirt = lp2012.Options.UntuckedShirt;
						IsTightKit = lp2012.Options.TightKit;
						// A boot index is kept only if it is below Hodnoty.PocetKopacek. Otherwise
						// Random.Next picks one in [0, PocetKopacek), because its upper bound is
						// exclusive, and the change is logged as a warning.
						if (lp2012.Options.Boot < Hodnoty.PocetKopacek)
							BootsIndex = lp2012.Options.Boot;
						else
						{
							BootsIndex = new Random().Next(0, Hodnoty.PocetKopacek);
							LOG.Warn("Autocorrection of boots (" + lp2012.Options.Boot + "->" + BootsIndex + ") while importing PES 2011 player '" + lp2012.Appearance.PlayerName + "' over '" + PlayerName + "'");

						}
						editovanyHrac = false;

						// important - new player copies old player's Id :)
						var id = Id;
						// Id is split into four little-endian bytes in hodnotaByte. For example,
						// 300 gives 44, 1, 0, 0, since 300 % 256 = 44 and 300 / 256 = 1. A
						// negative Id throws FormatException, and bits above the fourth byte are
						// dropped.
						if (id < 0)
							throw new System.FormatException("Cannot convert negative number to array of bytes.");
						for (int i = 0; i < 4; ++i)
						{
							hodnotaByte[i] = (byte)(id % 256L); // It's equivalent of hodnotaByte[i] = id & 0xFF
							id /= 256L;
						}
						SkinColor = lp2012.Traits.SkinColor;
						SkinTexture = 1;
						FaceMode = lp2012.Traits.FaceMode;
						FaceSlot = lp2012.Traits.FaceSlot;
						HairSlot = lp2012.Traits.HairSlot + 201;
						IsFaceLinked = lp2012.Traits.HasLinkedFace;
						IsHairLinked = lp2012.Traits.HasLinkedHair;
						BrowsDarkness = lp2012.Traits.BrowsDarkness;
						JawWidth = lp2012.Traits.JawWidth;

						hiddenDribling = lp2012.Growth.Dribbling;
						hiddenTacticDrible = lp2012.Growth.TacticalDribbling;
						hiddenPositioning = lp2012.Growth.Positionning;
						hiddenPlaymaking = lp2012.Growth.Playmaking;
						hiddenScoring = lp2012.Growth.Scoring;
						hiddenPostPlayer = lp2012.Growth.PostPlayer;
						hiddenLines = lp2012.Growth.DFPositionning;
						hiddenMidleShoot = lp2012.Growth.MiddleShooting;
						hiddenSide = lp2012.Growth.Side;
						hiddenCentre = lp2012.Growth.Centre;
						hiddenSpecialCurlingShot = lp2012.Growth.SpecialCurlingShot;
						S01_OneTouchPlay = lp2012.Growth.S05_1_touchPlay;
						S02_OutsideCurve = lp2012.Growth.S06_OutsideCurve;
						S03_LongThrow = lp2012.Growth.S13_LongThrow;
						S04_Super_Sub = lp2012.Growth.S23_SuperSub;
						S05_SpeedMerchant = lp2012.Growth.S14_SpeedMerchant;
						// Long Range Drive is granted only when the source has both Middle
						// Shooting and Long Ranger and ShotPwr is at least 88.
						S06_LongRangeDrive = lp2012.Growth.MiddleShooting && lp2012.Growth.P11_LongRanger && (!(lp2012.Header.ShotPwr < 88));
						S07_ShoulderFeintSkills = lp2012.Growth.S15_ShoulderFeintSkills;
						S08_TurningSkills = lp2012.Growth.S18_TurningSkills;
						S09_RouletteSkills = lp2012.Growth.S16_RouletteSkills;
						S10_FlipFlapSkills = lp2012.Growth.S17_FlipFlapSkills;
						S11_FlickingSkills = lp2012.Growth.S20_FlickingSkills;
						S12_ScissorsSkills = lp2012.Growth.S19_ScissorsSkills;
						S13_StepOnSkills = lp2012.Growth.S21_StepOnSkills;
						S14_SideSteppingSkills = lp2012.Growth.S22_SteppingSkills;
						// These skills have no source counterpart and are always cleared, so
						// values left from the overwritten player do not survive.
						S15_KnuckleShot = S16_JumpingVolley = S17_ScissorKick = S18_HeelFlick = S19_WeightedPass = S20_DoubleTouch = S21_RunAround = S22_Sombrero = S23_180Drag = S25_DivingHeader = S26_GKLongThrow = false;
						S24_LungingTackle = lp2012.Growth.S08_SlideTackle;
						P01_ClassicNO10 = lp2012.Growth.P01_ClassicNO10;
						P02_AnchorMan = lp2012.Growth.P02_AnchorMan;
						P03_Trickster = lp2012.Growth.P03_Trickster;
						P04_DartingRun = lp2012.Growth.P04_DartingRun;
						P05_MazingRun = lp2012.Growth.P05_MazingRun;
						P06_PinpointPass = lp2012.Growth.P06_PinpointPass;
						P07_EarlyCross = lp2012.Growth.P07_EarlyCross;
						P08_BoxToBox = lp2012.Growth.P08_BoxToBox;
						P09_IncisiveRun = lp2012.Growth.P10_IncisiveRun;
						P10_LongRanger = lp2012.Growth.P11_LongRanger;
						P11_Enforcer = lp2012.Growth.P12_Enforcer;
						P12_GoalPoacher = lp2012.Growth.P13_GoalPoacher;
						P13_DummyRunner = lp2012.Growth.P14_DummyRun;
						P14_FreeRoaming = lp2012.Growth.P15_FreeRoaming;
						P15_Talisman = lp2012.Growth.P18_Talisman;
						P16_FoxInTheBox = lp2012.Growth.P19_FoxInTheBox;
						P17_OffensiveSideback = lp2012.Growth.P16_ExtraAttacker;
						P18_TrackBack = lp2012.Growth.P17_ChasingBack;

						// Awareness is recomputed last because it depends on the attributes, age,
						// ratings and position flags assigned above.
						SetAttackDefenceLevelByStats();
					}
					catch
					{
						throw;
					}
					break;

				case PlayerImportType.PES2012DoPES2013Vse:
				default:
					{
                        throw new NotSupportedException("Not implemented or not supported kind of Player import ...");
                    }
			}
		}
		#endregion
		#region Name handling

		/// <summary>
		/// Formats the stored name with the NameType currently set in Nastaveni._CFG_playerNames,
		/// without changing PlayerName.
		/// </summary>
		public string GetPlayerNameByActualConfiguration
		{
			get { return GetPlayerNameByType(Nastaveni._CFG_playerNames); }
		}

		public string GetPlayerNameByType(NameType t)
		{
			switch (t)
			{
				// Upper-cases only the first character and leaves the rest as stored. An empty
				// PlayerName throws IndexOutOfRangeException here.
				case NameType.FirstUp: return char.ToUpper(this.PlayerName[0]) + this.PlayerName.Substring(1, this.PlayerName.Length - 1);
				case NameType.ToUpper: return this.PlayerName.ToUpper();
				case NameType.ToLower: return this.PlayerName.ToLower();
				case NameType.NoChanges: return this.PlayerName;
				// Special formatting also depends on the player's Nationality.
				case NameType.Special: return FormatSpecialName(this.PlayerName, Nationality);

				default:
					return this.PlayerName;
			}
		}

		public string SetPlayerNameByActualConfiguration() //imports name by Actual nationality
		{
			return this.SetPlayerNameByActualConfiguration(this.PlayerName);
		}

		public string SetPlayerNameByActualConfiguration(string newName) //imports name by Actual nationality
		{
			return this.SetPlayerName(newName, Nastaveni._CFG_playerNames);
		}

		public string SetPlayerName(string newName, NameType t)
		{
			return this.SetPlayerName(newName, Nastaveni._CFG_playerNames, this.Nationality);
		}


		/// <summary>
		/// PlayerName is assigned first because GetPlayerNameByType reads this.PlayerName. The
		/// formatted result then replaces it and is returned.
		/// </summary>
		public string SetPlayerName(string newName, NameType t, int nationality)
		{
			this.PlayerName = newName;
			this.PlayerName = this.GetPlayerNameByType(t);
			return this.PlayerName;
		}

		#endregion

		#region IMPORTANT functions in PlayerIO

		#region formating of playerface
		//jmena s velkami pismeny zvyraznit
		string ApplyNameFormat(string a)
		{
			return FormatSpecialName(a, this.Nationality);
		}


		/// <summary>
		/// Shaped like a Regex MatchEvaluator: it capitalises the first letter of a matched word
		/// only if that letter is lower case. For example, "van" becomes "Van" and "McX" is
		/// returned as is.
		/// </summary>
		string CapitalizeMatch(Match objMatch)
		{
			string word = objMatch.ToString();
			if (Char.IsLower(word[0]))
				return char.ToUpper(word[0]) + word.Substring(1, word.Length - 1);
			return word;
		}

		#endregion
		/// <summary>
		/// Both awareness levels start at the middle value 2, and each position case raises a level
		/// to 3 or lowers it to 1. Positions not listed keep 2 and 2. rozdil is the absolute
		/// attack/defence gap, and a gap above 30 counts as one-sided. For example, a CF with
		/// Attack 80, Defence 35 and Tenacity 70 ends with attack 3 and defence 1.
		/// </summary>
		public void SetAttackDefenceLevelByStats()
		{
			this.AttackAwareness = 2;
			this.DefenceAwareness = 2;
			int rozdil = Math.Abs(this.Attack - this.Defence);

			switch (this.RegisteredPosition)
			{
				#region Forwards
				case "CF":
					if ((this.Attack > 75 && this.Defence < 45) || rozdil > 30)
					{
						this.AttackAwareness = 3;
						if (this.Defence < 40 && this.Tenacity < 75)
							this.DefenceAwareness = 1;
					}
					else if (this.Attack >= 80)
						this.AttackAwareness = 3;

					// Checked after the attack block, so a high defence and tenacity can still
					// lift defence awareness to 3.
					if (this.Defence > 54 && this.Tenacity > 85)
						this.DefenceAwareness = 3;
					break;

				case "SS":
					if ((this.Attack > 75 && this.Defence < 45) || rozdil > 30)
					{
						this.AttackAwareness = 3;
						if (this.Defence < 40 && this.Tenacity < 75)
							this.DefenceAwareness = 1;
					}

					if (this.Defence > 54 && this.Tenacity > 85)
						this.DefenceAwareness = 3;
					break;

				case "LWF":
				case "RWF":
					if ((this.Attack > 73 && this.Defence < 50) || rozdil > 30)
					{
						this.AttackAwareness = 3;
						if (this.Defence < 45 && this.Tenacity < 75)
							this.DefenceAwareness = 1;
					}

					if (this.Defence > 58 && this.Tenacity > 79)
						this.DefenceAwareness = 3;

					break;



				#endregion

				#region midfielders
				case "AMF":


					if ((this.Attack > 72 && this.Defence < 63) || rozdil > 30)
					{
						this.AttackAwareness = 3;
						if (this.Defence < 48 && this.Tenacity < 75)
							this.DefenceAwareness = 1;
					}


					if (this.Defence > 68 && this.Tenacity > 78)
						this.DefenceAwareness = 3;

					break;
				case "LMF":
				case "RMF":

					if ((this.Attack > 72 && this.Defence < 58) || rozdil > 30)
					{
						this.AttackAwareness = 3;
						if (this.Defence < 48 && this.Tenacity < 75)
							this.DefenceAwareness = 1;
					}

					if (this.Defence > 66 && this.Tenacity > 80)
						this.DefenceAwareness = 3;

					break;
				// CMF and DMF never lower either awareness below 2.
				case "CMF":
					if ((this.Attack > 71 && this.Defence < 64) || rozdil > 30)
						this.AttackAwareness = 3;

					if (this.Defence > 73 && this.Tenacity > 80)
						this.DefenceAwareness = 3;

					break;
				case "DMF":
					if ((this.Defence > 75 && this.Attack < 70) || rozdil > 30)
						this.DefenceAwareness = 3;

					if (this.Attack > 70)
						this.AttackAwareness = 3;

					break;
				#endregion
				#region Defender
				case "LB":
				case "RB":
					this.AttackAwareness = 3;


					// Full-backs start at attack 3 and can lose up to two points. Worked example:
					// Attack 70 and ShotAccuracy 60 give a SpiderChartAttack of 68. Ratings of 3,
					// 3 and 3 give 9*20/3 = 60 (integer arithmetic). Age 25 adds 70-50 = 20. The
					// total is 148, which is not below 133, so attack stays 3.
					if (this.SpiderChartAttack + ((int)this.RatingValueTechnique + (int)this.RatingValueSpeed + (int)this.RatingValueResistance) * 20 / 3 + (70 - this.Age * 2) < 133)
						this.AttackAwareness -= 1;

					if (this.Attack < 56)
						if (this.RatingValueTechnique.Equals(RatingValueType.E) || this.RatingValueResistance.Equals(RatingValueType.E))
							this.AttackAwareness -= 1;

					// The defence spider value is added to the same sum, and only a total above
					// 195 raises defence awareness to 3.
					if (this.SpiderChartAttack + this.SpiderChartDefence + ((int)this.RatingValueTechnique + (int)this.RatingValueSpeed + (int)this.RatingValueResistance) * 20 / 3 +
						(70 - this.Age * 2) > 195)
						this.DefenceAwareness += 1;

					break;
				case "CB":
				case "SWP":
					this.DefenceAwareness = 3;

					// An attacking centre-back gets attack 3 only if fewer than two of the RB, LB
					// and DMF flags are set.
					if (this.Attack > 60)
						if ((int)this.RatingValueTechnique >= 3 || (int)this.RatingValueSpeed >= 3)
						{
							int params_OK = 0;
							if (this.RB) params_OK++;
							if (this.LB) params_OK++;
							if (this.DMF) params_OK++;

							if (params_OK < 2)
								this.AttackAwareness = 3;
						}

					// A low-attack, strong-defence centre-back with all three ratings below 3
					// drops to attack 1.
					if (this.Attack < 60 && this.SpiderChartDefence > 75 && ((int)this.RatingValueTechnique < 3 && (int)this.RatingValueSpeed < 3 && (int)this.RatingValueResistance < 3))
						this.AttackAwareness = 1;

					break;
				#endregion
				#region GK
				// Goalkeepers can only gain attack awareness; defence stays 2.
				case "GK":
					if (this.Attack >= 35 && this.Responsiveness > 83)
						this.AttackAwareness = 3;

					break;
				#endregion
			}
		}
		/// <summary>
		/// Combines age, overall rating, tenacity, teamwork and stamina into a score, then clamps
		/// it to 1..8 and stores it in Condition. Worked example: Age 28 gives 1.0*3 = 3.
		/// OverallRating 70 gives 1.5. Tenacity and Teamwork of 74 give 50/70 ≈ 0.71. Stamina 84
		/// gives 1.0. The sum is about 6.21, which becomes 6.
		/// </summary>
		public int SetFormByStats()
		{
			int zacatek_form = 1;
			int konec_form = 8;
			double Chanse = 0.0f;
			double fAge = (this.Age - 10) / 18d;
			// The age factor is capped at 1.34, so (34-10)/18 ≈ 1.33 passes and any older age
			// counts as 1.34.
			if (fAge > 1.34) fAge = 1.34;

			Chanse = (fAge * 3) + 
				(this.OverallRating - 50) / 40.0 * 3 + 
				((this.Tenacity + 1) - 50 + this.Teamwork + 1 - 50) / 70.0 + 
				((this.Stamina + 1) - 60) / 25.0;
			// Outfield players lose one point per year above 33, up to five points from age 38.
			if (!this.GK)
			{
				if (this.Age > 33)
					Chanse -= 1;
				if (this.Age > 34)
					Chanse -= 1;
				if (this.Age > 35)
					Chanse -= 1;
				if (this.Age > 36)
					Chanse -= 1;
				if (this.Age > 37)
					Chanse -= 1;
			}
			// Injury "B" scales the score by 0.8 and "C" by 0.5; other values leave it unchanged.
			switch (this.Injury)
			{
				case "B":
					Chanse *= 0.8;

					break;
				case "C":
					Chanse *= 0.5f;
					break;
			}
			// Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
			// before clamping.
			this.Condition = System.Convert.ToInt32(Chanse);
			if (this.Condition < zacatek_form) this.Condition = zacatek_form;
			if (this.Condition > konec_form) this.Condition = konec_form;
			return this.Condition;
		}
		#endregion

		#region SpiderChart
		/// <summary>
		/// Each weighted spider value uses weights that sum to 1, so the result stays on the scale
		/// of the attributes it mixes. For example, Attack 70 and ShotAccuracy 60 give 56 + 12 =
		/// 68.
		/// </summary>
		public float SpiderChartAttack //this.shootingaccuracy * 0.2 + this.Attack * 0.8
		{
			get { return (float)(0.8 * (float)this.Attack + 0.2 * (float)this.ShotAccuracy); }
		}

		public float SpiderChartTechnique //this.Control * 0.4 + this.DribblingAccuracy * 0.2 + this.ShortPassA * 0.1 + this.LongPassA * 0.1 + this.FreekickA * 0.1 + this.Curling * 0.1
		{
			get { return (float)(0.4 * (float)this.BallControl + 0.2 * (float)this.DribbleAccuracy + 0.1 * (float)this.ShortPassAccuracy + 0.1 * (float)this.LongPassAccuracy + 0.1 * (float)this.PlaceKicking + 0.1 * (float)this.Swerve); }
		}

		/// <summary>
		/// Stamina and Defence are passed through unweighted as float.
		/// </summary>
		public float SpiderChartStamina
		{
			get { return this.Stamina; }
		}

		public float SpiderChartDefence
		{
			get { return this.Defence; }
		}

		public float SpiderChartPower //this.Strength * 0.7 + this.Power * 0.2 + this.Jumping * 0.1
		{
			get { return (float)(0.7 * (float)this.BodyBalance + 0.2 * (float)this.KickingPower + 0.1 * (float)this.Jump); }
		}

		/// <summary>
		/// Weights 0.25, 0.4, 0.2 and 0.15 sum to 1; dribble speed carries the largest share.
		/// </summary>
		public float SpiderChartSpeed  //this.Dribblingspeed * 0.4 + this.Reaction * 0.2 + this.Topspeed * 0.25 + this.Slow *0.15
		{
			get { return (float)(0.25 * (float)this.TopSpeed + 0.4 * (float)this.DribbleSpeed + 0.2 * (float)this.Responsiveness + 0.15 * (float)this.ExplosivePower); }
		}
		#endregion
	}
}
