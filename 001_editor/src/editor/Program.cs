/*
 * Exports the selected team to a folder the user picks, as one indented UTF-16 XML file describing
 * the team plus one binary file for each real player row. A click handler on the main form uses
 * its sender to choose which player list and team selector to read. It then writes the XML in a
 * fixed order: team attributes, one player element per list row, three formation elements,
 * executors, and other settings. Each player row that isn't a placeholder is looked up in
 * _ListOfPlayers, copied into a PlayerDataRecord built from that player's raw bytes, and saved
 * with GetData. Any exception is logged and shown in an error box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Media;
using System.Reflection;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text;
using editor;
using PesData;

namespace editor
{
	public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
	{
		/// <summary>
		/// Shared by two menu items, so the sender picks the data source. ClubExportMenuItem reads
		/// the club player list and teamComboBox; any other sender reads the first-team list and
		/// FirstTeamComboBox. The team comes from _ListOfTeams at the combo's selected index, while
		/// the players come from the rows shown in the chosen ListView, not from the team object.
		/// </summary>
		private void ExportTeamClick(object sender, EventArgs e)
		{
			// Stays -1 only if neither branch runs, which cannot happen here. A combo with nothing
			// selected still yields -1, and that value reaches _ListOfTeams unchanged.
			int index = -1;

			ListView ch = null;

			if (sender == this.ClubExportMenuItem)
			{
				ch = this.ClubPlayerList;

				index = this.teamComboBox.SelectedIndex;
			}
			else
			{
				ch = this.FirstTeamPlayersList;

				index = this.FirstTeamComboBox.SelectedIndex;
			}

			// Everything below, including the team lookup, runs inside the try, so an error at any
			// step is logged and shown rather than propagated.
			try
			{
				// Cancelling the folder dialog skips the export silently, and no file is created.
				if (this.exportFolderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					TeamPES teamPES2 = _ListOfTeams[index];

					XmlTextWriter xmlTextWriter = null;

					// The file name is the team name in the configured language, passed through
					// string.Normalize (Unicode form C), plus the configured team extension.
					// append is false, so an existing file of that name is overwritten.
					// Encoding.Unicode writes UTF-16 little-endian.
					xmlTextWriter = new XmlTextWriter(new StreamWriter(this.exportFolderDialog.SelectedPath + "\\" + teamPES2.Names[Nastaveni._CFG_zvolenyJazyk].Normalize() + "." + Data.Hodnoty._DefaultiniPriponaTeamSouboru, false, System.Text.Encoding.Unicode));

					xmlTextWriter.Formatting = Formatting.Indented;

					xmlTextWriter.WriteStartDocument();

					xmlTextWriter.WriteStartElement("team");

					// The name attribute uses the same language entry as the file name, but
					// without Normalize.
					xmlTextWriter.WriteAttributeString("name", teamPES2.Names[Nastaveni._CFG_zvolenyJazyk]);

					xmlTextWriter.WriteAttributeString("short", teamPES2.Shortname);

					xmlTextWriter.WriteAttributeString("stadium", teamPES2.HomeStadiumID.ToString());

					xmlTextWriter.WriteAttributeString("chants", teamPES2.ChantsID.ToString());

					xmlTextWriter.WriteAttributeString("flag", teamPES2.FlagID.ToString());

					String colors = "";

					int q;

					// Joins fanousciBarvy with commas and no trailing comma: values 3 and 7 give
					// "3,7", and an empty array gives "".
					for (q = 0; q < teamPES2.fanousciBarvy.Length; q++)
					{
						if (q < teamPES2.fanousciBarvy.Length - 1)
						{
							colors += teamPES2.fanousciBarvy[q].ToString() + ",";
						}
						else
						{
							colors += teamPES2.fanousciBarvy[q].ToString();
						}
					}

					xmlTextWriter.WriteAttributeString("colors", colors);

					// Every row gets a player element, with a name cleaned by RemoveSpecialChars
					// and the shirt number from column 2. An empty list writes no player elements.
					foreach (ListViewItem item in ch.Items)
					{
						xmlTextWriter.WriteStartElement("player");

						xmlTextWriter.WriteAttributeString("name", RemoveSpecialChars(item.Text));

						xmlTextWriter.WriteAttributeString("number", item.SubItems[2].Text);

						// Rows whose text is exactly "..." get an element with only name and
						// number, and no player file. Every other row must hold a valid integer
						// player index in column 4, or Convert.ToInt32 or the list lookup throws
						// into the catch.
						if (!(item.Text == "..."))
						{
							PlayerPES playerPES2 = _ListOfPlayers[Convert.ToInt32(item.SubItems[4].Text)];

							// The record starts from the player's full raw byte block with the
							// "PC" variant. The assignments below then overwrite the fields the
							// editor tracks, so any bytes not assigned keep their stored values.
							PlayerDataRecord playerSLES2 = new PlayerDataRecord(playerPES2.celyHracBajty, "PC");

							playerSLES2.stats.Index = (int)playerPES2.Id;
							playerSLES2.stats.PlayerName = playerPES2.PlayerName;
							playerSLES2.stats.JapanesePlayerName = playerPES2.JapanesePlayerName;
							playerSLES2.stats.ShirtName = playerPES2.ShirtName;
							playerSLES2.stats.Spacing = playerPES2.Spacing;
							playerSLES2.stats.AktivovanyEdit = playerPES2.AktivovanyEditPlayer;

							playerSLES2.skills.Age = playerPES2.Age;
							playerSLES2.skills.GrowthType = playerPES2.GrowthType;
							playerSLES2.skills.MarketPrice = playerPES2.MarketPrice;
							playerSLES2.skills.Injury = playerPES2.Injury;
							// Nationality is the only field here converted through
							// NationalityValueFromIndex instead of being copied as is.
							playerSLES2.skills.Nationality = NationalityValueFromIndex(playerPES2.Nationality);
							playerSLES2.skills.StrongerFoot = playerPES2.StrongerFoot;

							// The target groups don't match the source names: ability values go
							// into appearance, height and weight into contract, and boots and kit
							// flags into ratings. Keep each pairing as written when adding fields.
							playerSLES2.appearance.AttackAwareness = playerPES2.AttackAwareness;
							playerSLES2.appearance.DefenceAwareness = playerPES2.DefenceAwareness;
							playerSLES2.appearance.ExplosivePower = playerPES2.ExplosivePower;
							playerSLES2.appearance.Attack = playerPES2.Attack;
							playerSLES2.appearance.BodyBalance = playerPES2.BodyBalance;
							playerSLES2.appearance.Defence = playerPES2.Defence;
							playerSLES2.appearance.DribbleAcc = playerPES2.DribbleAccuracy;
							playerSLES2.appearance.DribbleSpd = playerPES2.DribbleSpeed;
							playerSLES2.appearance.FKAcc = playerPES2.PlaceKicking;
							playerSLES2.appearance.GKSkill = playerPES2.GoalKeepingSkill;
							playerSLES2.appearance.Heading = playerPES2.HeaderAccuracy;
							playerSLES2.appearance.Jump = playerPES2.Jump;
							playerSLES2.appearance.LongPassAcc = playerPES2.LongPassAccuracy;
							playerSLES2.appearance.LongPassSpd = playerPES2.LongPassSpeed;
							// Several targets take differently named sources: Mentality from
							// Tenacity, FKAcc from PlaceKicking, ShotPwr from KickingPower,
							// Heading from HeaderAccuracy.
							playerSLES2.appearance.Mentality = playerPES2.Tenacity;
							playerSLES2.appearance.Responsiveness = playerPES2.Responsiveness;
							playerSLES2.appearance.ShortPassAcc = playerPES2.ShortPassAccuracy;
							playerSLES2.appearance.ShortPassSpd = playerPES2.ShortPassSpeed;
							playerSLES2.appearance.ShotAcc = playerPES2.ShotAccuracy;
							playerSLES2.appearance.ShotPwr = playerPES2.KickingPower;
							playerSLES2.appearance.Stamina = playerPES2.Stamina;
							playerSLES2.appearance.Swerve = playerPES2.Swerve;
							playerSLES2.appearance.Teamwork = playerPES2.Teamwork;
							playerSLES2.appearance.BallControl = playerPES2.BallControl;
							playerSLES2.appearance.TopSpeed = playerPES2.TopSpeed;

							playerSLES2.contract.Height = playerPES2.Height;
							playerSLES2.contract.Weight = playerPES2.Weight;

							playerSLES2.appearance.WeakFootAcc = playerPES2.WeakFootAccuracy;
							playerSLES2.appearance.WeakFootFreq = playerPES2.WeakFootFrequency;
							playerSLES2.appearance.Condition = playerPES2.Condition;

							playerSLES2.traits.GK = playerPES2.GK;
							// CWP takes SWP and AMF takes AM. The other position flags map by the
							// same name.
							playerSLES2.traits.CWP = playerPES2.SWP;
							playerSLES2.traits.CB = playerPES2.CB;
							playerSLES2.traits.LB = playerPES2.LB;
							playerSLES2.traits.RB = playerPES2.RB;
							playerSLES2.traits.DMF = playerPES2.DMF;
							playerSLES2.traits.CMF = playerPES2.CMF;
							playerSLES2.traits.LMF = playerPES2.LMF;
							playerSLES2.traits.RMF = playerPES2.RMF;
							playerSLES2.traits.AMF = playerPES2.AM;
							playerSLES2.traits.LWF = playerPES2.LWF;
							playerSLES2.traits.RWF = playerPES2.RWF;
							playerSLES2.traits.SS = playerPES2.SS;
							playerSLES2.traits.CF = playerPES2.CF;
							playerSLES2.traits.Registered = playerPES2.RegisteredPosition;
							playerSLES2.traits.FavSide = playerPES2.favoriteside;

							// Skill flags S01–S14 and play-style flags P01–P18 are copied one by
							// one. P17 takes P17_OffensiveSideback and P18 takes P18_TrackBack.
							playerSLES2.body.S01_1_touchPlay = playerPES2.S01_OneTouchPlay;
							playerSLES2.body.S02_OutsideCurve = playerPES2.S02_OutsideCurve;
							playerSLES2.body.S03_LongThrow = playerPES2.S03_LongThrow;
							playerSLES2.body.S05_SpeedMerchant = playerPES2.S05_SpeedMerchant;
							playerSLES2.body.S06_LongRangeDrive = playerPES2.S06_LongRangeDrive;
							playerSLES2.body.S07_ShoulderFeintSkills = playerPES2.S07_ShoulderFeintSkills;
							playerSLES2.body.S09_RouletteSkills = playerPES2.S09_RouletteSkills;
							playerSLES2.body.S10_FlipFlapSkills = playerPES2.S10_FlipFlapSkills;
							playerSLES2.body.S08_TurningSkills = playerPES2.S08_TurningSkills;
							playerSLES2.body.S12_ScissorsSkills = playerPES2.S12_ScissorsSkills;
							playerSLES2.body.S11_FlickingSkills = playerPES2.S11_FlickingSkills;
							playerSLES2.body.S13_StepOnSkills = playerPES2.S13_StepOnSkills;
							playerSLES2.body.S14_SteppingSkills = playerPES2.S14_SideSteppingSkills;
							playerSLES2.body.S04_SuperSub = playerPES2.S04_Super_Sub;
							playerSLES2.body.P01_ClassicNO10 = playerPES2.P01_ClassicNO10;
							playerSLES2.body.P02_AnchorMan = playerPES2.P02_AnchorMan;
							playerSLES2.body.P03_Trickster = playerPES2.P03_Trickster;
							playerSLES2.body.P04_DartingRun = playerPES2.P04_DartingRun;
							playerSLES2.body.P05_MazingRun = playerPES2.P05_MazingRun;
							playerSLES2.body.P06_PinpointPass = playerPES2.P06_PinpointPass;
							playerSLES2.body.P07_EarlyCross = playerPES2.P07_EarlyCross;
							playerSLES2.body.P08_BoxToBox = playerPES2.P08_BoxToBox;
							playerSLES2.body.P09_IncisiveRun = playerPES2.P09_IncisiveRun;
							playerSLES2.body.P10_LongRanger = playerPES2.P10_LongRanger;
							playerSLES2.body.P11_Enforcer = playerPES2.P11_Enforcer;
							playerSLES2.body.P12_GoalPoacher = playerPES2.P12_GoalPoacher;
							playerSLES2.body.P13_DummyRun = playerPES2.P13_DummyRunner;
							playerSLES2.body.P14_FreeRoaming = playerPES2.P14_FreeRoaming;
							playerSLES2.body.P17_ExtraAttacker = playerPES2.P17_OffensiveSideback;
							playerSLES2.body.P18_ChasingBack = playerPES2.P18_TrackBack;
							playerSLES2.body.P15_Talisman = playerPES2.P15_Talisman;
							playerSLES2.body.P16_FoxInTheBox = playerPES2.P16_FoxInTheBox;

							playerSLES2.kit.DKStyle = playerPES2.DropKickStyle;
							playerSLES2.kit.DribbleStyle = playerPES2.DribbleStyle;
							playerSLES2.kit.FKStyle = playerPES2.FreeKickStyle;
							playerSLES2.kit.Goal1 = playerPES2.GoalCelebration1;
							playerSLES2.kit.Goal2 = playerPES2.GoalCelebration2;
							playerSLES2.kit.PKStyle = playerPES2.PenaltyKickStyle;

							playerSLES2.ratings.UntuckedShirt = playerPES2.IsUntuckedShirt;
							playerSLES2.ratings.TightKit = playerPES2.IsTightKit;
							playerSLES2.ratings.Boot = playerPES2.BootsIndex;
							playerSLES2.face.SkinColor = playerPES2.SkinColor;

							// Face and hair go through one call with mode, both slots and both
							// link flags, rather than as separate field assignments.
							playerSLES2.face.SetFaceAndHair(playerPES2.FaceMode, playerPES2.FaceSlot, playerPES2.HairSlot, playerPES2.IsFaceLinked, playerPES2.IsHairLinked);

							// The player file is named from the player's own PlayerName, not the
							// row text. File.WriteAllBytes overwrites, so two players with the
							// same cleaned name leave only the later file. Files written before a
							// later failure stay in the folder.
							File.WriteAllBytes(this.exportFolderDialog.SelectedPath + "\\" + RemoveSpecialChars(playerPES2.PlayerName) + "." + Data.Hodnoty._DefaultiniPriponaPlayerSouboru, playerSLES2.GetData());
						}
						// Closes the player element on both branches, so placeholder rows still
						// produce a well-formed element.
						xmlTextWriter.WriteEndElement();
					}
					// formation_0 holds the fNormal_ set. formation_A and formation_B below repeat
					// the same layout with the fFormaceA_ and fFormaceB_ arrays.
					xmlTextWriter.WriteStartElement("formation_0");

					string text = "";
					string text2 = "";
					string text3 = "";
					string text4 = "";
					string text5 = "";

					// Roles, attack arrows, defence arrows and IndexKarty each cover 11 entries,
					// comma-joined with none after index 10. Each array needs at least 11
					// elements.
					for (int i = 0; i < 11; i++)
					{
						if (i < 10)
						{
							text2 += teamPES2.fNormal_roleNaHristi[i] + ",";
							text3 += teamPES2.fNormal_sipkyAttack[i] + ",";
							text4 += teamPES2.fNormal_sipkyDeffence[i] + ",";
							text5 += teamPES2.fNormal_IndexKarty[i] + ",";
						}
						else
						{
							text2 += teamPES2.fNormal_roleNaHristi[i];
							text3 += teamPES2.fNormal_sipkyAttack[i];
							text4 += teamPES2.fNormal_sipkyDeffence[i];
							text5 += teamPES2.fNormal_IndexKarty[i];
						}
					}
					// Coordinates cover 10 entries, each written as x-y with pairs separated by
					// commas. For example, rows (12,34) and (50,60) begin "12-34,50-60". The last
					// pair, at index 9, has no trailing comma.
					for (int i = 0; i < 10; i++)
					{
						if (i < 9)
						{
							text += teamPES2.fNormal_souradnice[i, 0] + "-";
							text += teamPES2.fNormal_souradnice[i, 1] + ",";
						}
						else
						{
							text += teamPES2.fNormal_souradnice[i, 0] + "-";
							text += teamPES2.fNormal_souradnice[i, 1];
						}
					}
					xmlTextWriter.WriteAttributeString("coordinates", text);

					xmlTextWriter.WriteAttributeString("roles", text2);

					xmlTextWriter.WriteAttributeString("attack_arrows", text3);

					xmlTextWriter.WriteAttributeString("defence_arrows", text4);

					xmlTextWriter.WriteAttributeString("ad_awareness", text5);

					// Eight team-style values are joined by commas in a fixed order: player
					// support, support range, position switch, attacking style, pressing,
					// defensive line, compactness, defensive strategy.
					xmlTextWriter.WriteAttributeString("team_style", teamPES2.fNormal_TeamStyle_PlayerSupport + "," + teamPES2.fNormal_TeamStyle_SupportRange + "," + teamPES2.fNormal_TeamStyle_PositionSwitch + "," + teamPES2.fNormal_TeamStyle_AttackingStyle + "," + teamPES2.fNormal_TeamStyle_Pressing + "," + teamPES2.fNormal_TeamStyle_DefensiveLine + "," + teamPES2.fNormal_TeamStyle_Compactness + "," + teamPES2.fNormal_TeamStyle_DefensiveStrategy);

					xmlTextWriter.WriteEndElement();

					xmlTextWriter.WriteStartElement("formation_A");

					// Resets the five builders, since they are reused from formation_0.
					text = "";
					text2 = "";
					text3 = "";
					text4 = "";
					text5 = "";

					for (int i = 0; i < 11; i++)
					{
						if (i < 10)
						{
							text2 += teamPES2.fFormaceA_roleNaHristi[i] + ",";
							text3 += teamPES2.fFormaceA_sipkyAttack[i] + ",";
							text4 += teamPES2.fFormaceA_sipkyDeffence[i] + ",";
							text5 += teamPES2.fFormaceA_IndexKarty[i] + ",";
						}
						else
						{
							text2 += teamPES2.fFormaceA_roleNaHristi[i];
							text3 += teamPES2.fFormaceA_sipkyAttack[i];
							text4 += teamPES2.fFormaceA_sipkyDeffence[i];
							text5 += teamPES2.fFormaceA_IndexKarty[i];
						}
					}
					for (int i = 0; i < 10; i++)
					{
						if (i < 9)
						{
							text += teamPES2.fFormaceA_souradnice[i, 0] + "-";
							text += teamPES2.fFormaceA_souradnice[i, 1] + ",";
						}
						else
						{
							text += teamPES2.fFormaceA_souradnice[i, 0] + "-";
							text += teamPES2.fFormaceA_souradnice[i, 1];
						}
					}
					xmlTextWriter.WriteAttributeString("coordinates", text);

					xmlTextWriter.WriteAttributeString("roles", text2);

					xmlTextWriter.WriteAttributeString("attack_arrows", text3);

					xmlTextWriter.WriteAttributeString("defence_arrows", text4);

					xmlTextWriter.WriteAttributeString("ad_awareness", text5);

					xmlTextWriter.WriteAttributeString("team_style", teamPES2.fFormaceA_TeamStyle_PlayerSupport + "," + teamPES2.fFormaceA_TeamStyle_SupportRange + "," + teamPES2.fFormaceA_TeamStyle_PositionSwitch + "," + teamPES2.fFormaceA_TeamStyle_AttackingStyle + "," + teamPES2.fFormaceA_TeamStyle_Pressing + "," + teamPES2.fFormaceA_TeamStyle_DefensiveLine + "," + teamPES2.fFormaceA_TeamStyle_Compactness + "," + teamPES2.fFormaceA_TeamStyle_DefensiveStrategy);

					xmlTextWriter.WriteEndElement();

					xmlTextWriter.WriteStartElement("formation_B");

					// Reset again for formation_B, which repeats the same 11-entry and 10-pair
					// layout.
					text = "";
					text2 = "";
					text3 = "";
					text4 = "";
					text5 = "";

					for (int i = 0; i < 11; i++)
					{
						if (i < 10)
						{
							text2 += teamPES2.fFormaceB_roleNaHristi[i] + ",";
							text3 += teamPES2.fFormaceB_sipkyAttack[i] + ",";
							text4 += teamPES2.fFormaceB_sipkyDeffence[i] + ",";
							text5 += teamPES2.fFormaceB_IndexKarty[i] + ",";
						}
						else
						{
							text2 += teamPES2.fFormaceB_roleNaHristi[i];
							text3 += teamPES2.fFormaceB_sipkyAttack[i];
							text4 += teamPES2.fFormaceB_sipkyDeffence[i];
							text5 += teamPES2.fFormaceB_IndexKarty[i];
						}
					}
					for (int i = 0; i < 10; i++)
					{
						if (i < 9)
						{
							text += teamPES2.fFormaceB_souradnice[i, 0] + "-";
							text += teamPES2.fFormaceB_souradnice[i, 1] + ",";
						}
						else
						{
							text += teamPES2.fFormaceB_souradnice[i, 0] + "-";
							text += teamPES2.fFormaceB_souradnice[i, 1];
						}
					}
					xmlTextWriter.WriteAttributeString("coordinates", text);

					xmlTextWriter.WriteAttributeString("roles", text2);

					xmlTextWriter.WriteAttributeString("attack_arrows", text3);

					xmlTextWriter.WriteAttributeString("defence_arrows", text4);

					xmlTextWriter.WriteAttributeString("ad_awareness", text5);

					xmlTextWriter.WriteAttributeString("team_style", teamPES2.fFormaceB_TeamStyle_PlayerSupport + "," + teamPES2.fFormaceB_TeamStyle_SupportRange + "," + teamPES2.fFormaceB_TeamStyle_PositionSwitch + "," + teamPES2.fFormaceB_TeamStyle_AttackingStyle + "," + teamPES2.fFormaceB_TeamStyle_Pressing + "," + teamPES2.fFormaceB_TeamStyle_DefensiveLine + "," + teamPES2.fFormaceB_TeamStyle_Compactness + "," + teamPES2.fFormaceB_TeamStyle_DefensiveStrategy);

					xmlTextWriter.WriteEndElement();

					// Set-piece takers and captain are written with ToString, in the order fk2,
					// long FK, penalty, left corner, right corner, short FK, captain.
					xmlTextWriter.WriteStartElement("executors");

					xmlTextWriter.WriteAttributeString("fk2", teamPES2.fk2.ToString());

					xmlTextWriter.WriteAttributeString("long_fk", teamPES2.longFK.ToString());

					xmlTextWriter.WriteAttributeString("penalty_kicker", teamPES2.penalty.ToString());

					xmlTextWriter.WriteAttributeString("corner_left", teamPES2.rohLevy.ToString());

					xmlTextWriter.WriteAttributeString("corner_right", teamPES2.rohPravy.ToString());

					xmlTextWriter.WriteAttributeString("short_fk", teamPES2.shortFK.ToString());

					xmlTextWriter.WriteAttributeString("captain", teamPES2.kapitan.ToString());

					xmlTextWriter.WriteEndElement();

					xmlTextWriter.WriteStartElement("other");

					xmlTextWriter.WriteAttributeString("cb_overlap", teamPES2.cbOverlap.ToString());

					string colors2 = "";

					string colors3 = "";

					// formaceABXY and goUpPlayers are comma-joined the same way as the fan
					// colours, and give "" when empty.
					for (int i = 0; i < teamPES2.formaceABXY.Length; i++)
					{
						if (i < teamPES2.formaceABXY.Length - 1)
						{
							colors2 += teamPES2.formaceABXY[i].ToString() + ",";
						}
						else
						{
							colors2 += teamPES2.formaceABXY[i].ToString();
						}
					}
					for (int i2 = 0; i2 < teamPES2.goUpPlayers.Length; i2++)
					{
						if (i2 < teamPES2.goUpPlayers.Length - 1)
						{
							colors3 += teamPES2.goUpPlayers[i2].ToString() + ",";
						}
						else
						{
							colors3 += teamPES2.goUpPlayers[i2].ToString();
						}
					}

					// go_up_players is written before formations_abxy, the reverse of the order
					// the strings were built.
					xmlTextWriter.WriteAttributeString("go_up_players", colors3);

					xmlTextWriter.WriteAttributeString("formations_abxy", colors2);

					xmlTextWriter.WriteEndElement();

					// Closes the team root element opened at the start.
					xmlTextWriter.WriteEndElement();

					xmlTextWriter.WriteEndDocument();

					// Close flushes the StreamWriter. Without it the XML file could end up
					// truncated on disk.
					xmlTextWriter.Close();

					// Shown only after every file has been written and the writer closed.
					MessageBox.Show("Team " + teamPES2.Names[Nastaveni._CFG_zvolenyJazyk] + " succesfully exported");
				}
			}
			catch (System.Exception ex)
			{
				// The log entry is tagged with this method's name from reflection.
				Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

				System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
	}
}
