/*
 * Writes the editor's in-memory players, teams, stadiums and leagues back into the loaded database
 * byte array, then writes that array to disk. SaveEditorData branches on Game. The first version
 * patches player records, three groups of team tables, edited stadium names and league names, then
 * saves through Crc32Writer and, on "XBOX", repacks the result into CompressedDatabase. The second
 * version only patches player records before writing. Each player record is copied out of
 * DecompressedDatabase into a scratch buffer, changed through a field writer and copied back to
 * the same offset, so bytes the writer does not touch keep their loaded values. A ProgressDialog
 * reports each phase while the form is disabled, and every path after it opens restores the cursor
 * and Enabled state.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace SquadEditor
{
	internal partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Has the (sender, EventArgs) shape of a UI event handler, but neither argument is read;
		/// everything comes from form state such as Game, Platform, Players, Teams, Stadiums,
		/// Leagues and the database arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveEditorData(object @as, EventArgs by)
		{
			// With no game version chosen there is nothing to save, so the method returns without
			// a message or any UI change.
			if (this.Game == default(GameVersion))
			{
				return;
			}
			if (this.Game == GameVersion.PES2009)
			{
				// The save is refused before any byte is changed when CountLeagueTeams reports 17
				// or more. For example, 17 stops here with the warning, while 16 continues.
				int leagueTeams = this.CountLeagueTeams();
				if (leagueTeams >= 17)
				{
					MessageBox.Show("Error: " + leagueTeams + "\n\nSorry, no longer supported to create whole 'Gambrinus liga' by this editor since the czech patch CSP will be released!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// The cursor and Enabled state are reset here even though neither has been
					// changed yet, so the form is left usable.
					this.Cursor = Cursors.Default;
					base.Enabled = true;
					return;
				}
				// The form is disabled while it works, and each loop calls Application.DoEvents.
				// This keeps the window and the progress dialog painting without letting the user
				// edit data during the save.
				this.Cursor = Cursors.WaitCursor;
				Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
				progress.Owner = this;
				progress.Show();
				base.Enabled = false;
				Application.DoEvents();
				progress.progressBar.Visible = true;
				// The chained assignment sets Minimum to 0 first and then Value, so Value is
				// always inside the range. The same bar is reused for each phase, each with a new
				// Maximum.
				progress.progressBar.Value = progress.progressBar.Minimum = 0;
				progress.progressBar.Maximum = PlayerCount;
				progress.messageLabel.Text = "   Saving players ...";
				progress.Refresh();
				// data refers to the same array as DecompressedDatabase, so every write below
				// changes the loaded database in place. It is not a separate copy that is only
				// committed on success.
				byte[] data = DecompressedDatabase;
				// One scratch buffer of ExpectedFileSize bytes is reused for every player.
				// ExpectedFileSize is both the record length and the distance between records.
				byte[] record = new byte[ExpectedFileSize];
				try
				{
				for (int i = 0; i < PlayerCount; i++)
				{
					Application.DoEvents();
					MainForm.PlayerRecord player = Players[i];
					// Record i starts at PlayerDataOffset + i * ExpectedFileSize. For example,
					// player 2 begins two record lengths past PlayerDataOffset.
					Buffer.BlockCopy(data, PlayerDataOffset + i * ExpectedFileSize, record, 0, ExpectedFileSize);
					PlayerData.PlayerBytesReader writer = new PlayerData.PlayerBytesReader();
					// A stored raw record replaces the database bytes before the setters run.
					// Fields the setters write still come from the PlayerRecord, and every other
					// byte comes from RawData.
					if (player.HasRawData)
					{
						Buffer.BlockCopy(player.RawData, 0, record, 0, ExpectedFileSize);
					}
					// The setters act on the buffer given here. The buffer is copied back into the
					// database only after all fields and face bytes are set.
					writer.Data = record;
					// On "XBOX" only this subset of fields is written. Id, callname, name flags,
					// alias, initials, play styles, boots, skin, hair and face ids, and the
					// face-type byte keep whatever the record already holds.
					if (Platform == "XBOX")
					{
						writer.SetName(player.Name);
						writer.SetShirtName(player.ShirtName);
						writer.SetNationalityId(player.NationalityId);
						writer.SetSecondNationality(player.SecondNationality);
						writer.SetBirthDate(this.EncodeBirthDate(player.BirthDate));
						writer.SetHeight(player.Height);
						writer.SetWeight(player.Weight);
						writer.SetFoot(player.Foot);
						writer.SetSide(player.Side);
						writer.SetRegisteredPosition(player.RegisteredPosition);
						writer.SetPositionGk(player.PositionGk);
						writer.SetPositionCb(player.PositionCb);
						writer.SetPositionSw(player.PositionSw);
						writer.SetPositionSb(player.PositionSb);
						writer.SetPositionDm(player.PositionDm);
						writer.SetPositionWb(player.PositionWb);
						writer.SetPositionCm(player.PositionCm);
						writer.SetPositionSm(player.PositionSm);
						writer.SetPositionAm(player.PositionAm);
						writer.SetPositionWf(player.PositionWf);
						writer.SetPositionSs(player.PositionSs);
						writer.SetPositionCf(player.PositionCf);
						writer.SetAttack(player.Attack);
						writer.SetDefence(player.Defence);
						writer.SetBalance(player.Balance);
						writer.SetStamina(player.Stamina);
						writer.SetTopSpeed(player.TopSpeed);
						writer.SetAcceleration(player.Acceleration);
						writer.SetResponse(player.Response);
						writer.SetAgility(player.Agility);
						writer.SetDribbleAccuracy(player.DribbleAccuracy);
						writer.SetDribbleSpeed(player.DribbleSpeed);
						writer.SetShortPassAccuracy(player.ShortPassAccuracy);
						writer.SetShortPassSpeed(player.ShortPassSpeed);
						writer.SetLongPassAccuracy(player.LongPassAccuracy);
						writer.SetLongPassSpeed(player.LongPassSpeed);
						writer.SetShotAccuracy(player.ShotAccuracy);
						writer.SetShotPower(player.ShotPower);
						writer.SetShotTechnique(player.ShotTechnique);
						writer.SetFreeKickAccuracy(player.FreeKickAccuracy);
						writer.SetSwerve(player.Swerve);
						writer.SetHeading(player.Heading);
						writer.SetJump(player.Jump);
						writer.SetTechnique(player.Technique);
						writer.SetAggression(player.Aggression);
						writer.SetMentality(player.Mentality);
						writer.SetGoalkeeperSkill(player.GoalkeeperSkill);
						writer.SetTeamwork(player.Teamwork);
						writer.SetCondition(player.Condition);
						writer.SetWeakFootAccuracy(player.WeakFootAccuracy);
						writer.SetWeakFootFrequency(player.WeakFootFrequency);
						writer.SetInjuryTolerance(player.InjuryTolerance);
						writer.SetDribbling(player.Dribbling);
						writer.SetTacticalDribble(player.TacticalDribble);
						writer.SetPositioning(player.Positioning);
						writer.SetReaction(player.Reaction);
						writer.SetPlaymaking(player.Playmaking);
						writer.SetPassing(player.Passing);
						writer.SetScoring(player.Scoring);
						writer.SetOneOnOneScoring(player.OneOnOneScoring);
						writer.SetPostPlayer(player.PostPlayer);
						writer.SetLines(player.Lines);
						writer.SetMiddleShooting(player.MiddleShooting);
						writer.SetSideSkill(player.SideSkill);
						writer.SetCentreSkill(player.CentreSkill);
						writer.SetPenaltyTaking(player.PenaltyTaking);
						writer.SetOneTouchPass(player.OneTouchPass);
						writer.SetOutside(player.Outside);
						writer.SetMarking(player.Marking);
						writer.SetSlidingTackle(player.SlidingTackle);
						writer.SetCovering(player.Covering);
						writer.SetDLineControl(player.DLineControl);
						writer.SetPenaltyStopper(player.PenaltyStopper);
						writer.SetOneOnOneStopper(player.OneOnOneStopper);
					}
					else
					{
						// Every platform other than "XBOX" writes the full field set, followed by
						// the face-type adjustments below.
						writer.SetId(player.Id);
						writer.SetName(player.Name);
						writer.SetShirtName(player.ShirtName);
						writer.SetCallnameId(player.CallnameId);
						writer.SetNameFlags(player.NameFlags);
						writer.SetNationalityId(player.NationalityId);
						writer.SetAlias(player.Alias);
						writer.SetInitials(player.Initials);
						writer.SetSecondNationality(player.SecondNationality);
						writer.SetBirthDate(this.EncodeBirthDate(player.BirthDate));
						writer.SetHeight(player.Height);
						writer.SetWeight(player.Weight);
						writer.SetFoot(player.Foot);
						writer.SetSide(player.Side);
						writer.SetRegisteredPosition(player.RegisteredPosition);
						writer.SetPositionGk(player.PositionGk);
						writer.SetPositionCb(player.PositionCb);
						writer.SetPositionSw(player.PositionSw);
						writer.SetPositionSb(player.PositionSb);
						writer.SetPositionDm(player.PositionDm);
						writer.SetPositionWb(player.PositionWb);
						writer.SetPositionCm(player.PositionCm);
						writer.SetPositionSm(player.PositionSm);
						writer.SetPositionAm(player.PositionAm);
						writer.SetPositionWf(player.PositionWf);
						writer.SetPositionSs(player.PositionSs);
						writer.SetPositionCf(player.PositionCf);
						writer.SetAttack(player.Attack);
						writer.SetDefence(player.Defence);
						writer.SetBalance(player.Balance);
						writer.SetStamina(player.Stamina);
						writer.SetTopSpeed(player.TopSpeed);
						writer.SetAcceleration(player.Acceleration);
						writer.SetResponse(player.Response);
						writer.SetAgility(player.Agility);
						writer.SetDribbleAccuracy(player.DribbleAccuracy);
						writer.SetDribbleSpeed(player.DribbleSpeed);
						writer.SetShortPassAccuracy(player.ShortPassAccuracy);
						writer.SetShortPassSpeed(player.ShortPassSpeed);
						writer.SetLongPassAccuracy(player.LongPassAccuracy);
						writer.SetLongPassSpeed(player.LongPassSpeed);
						writer.SetShotAccuracy(player.ShotAccuracy);
						writer.SetShotPower(player.ShotPower);
						writer.SetShotTechnique(player.ShotTechnique);
						writer.SetFreeKickAccuracy(player.FreeKickAccuracy);
						writer.SetSwerve(player.Swerve);
						writer.SetHeading(player.Heading);
						writer.SetJump(player.Jump);
						writer.SetTechnique(player.Technique);
						writer.SetAggression(player.Aggression);
						writer.SetMentality(player.Mentality);
						writer.SetGoalkeeperSkill(player.GoalkeeperSkill);
						writer.SetTeamwork(player.Teamwork);
						writer.SetCondition(player.Condition);
						writer.SetWeakFootAccuracy(player.WeakFootAccuracy);
						writer.SetWeakFootFrequency(player.WeakFootFrequency);
						writer.SetInjuryTolerance(player.InjuryTolerance);
						writer.SetDribbling(player.Dribbling);
						writer.SetTacticalDribble(player.TacticalDribble);
						writer.SetPositioning(player.Positioning);
						writer.SetReaction(player.Reaction);
						writer.SetPlaymaking(player.Playmaking);
						writer.SetPassing(player.Passing);
						writer.SetScoring(player.Scoring);
						writer.SetOneOnOneScoring(player.OneOnOneScoring);
						writer.SetPostPlayer(player.PostPlayer);
						writer.SetLines(player.Lines);
						writer.SetMiddleShooting(player.MiddleShooting);
						writer.SetSideSkill(player.SideSkill);
						writer.SetCentreSkill(player.CentreSkill);
						writer.SetPenaltyTaking(player.PenaltyTaking);
						writer.SetOneTouchPass(player.OneTouchPass);
						writer.SetOutside(player.Outside);
						writer.SetMarking(player.Marking);
						writer.SetSlidingTackle(player.SlidingTackle);
						writer.SetCovering(player.Covering);
						writer.SetDLineControl(player.DLineControl);
						writer.SetPenaltyStopper(player.PenaltyStopper);
						writer.SetOneOnOneStopper(player.OneOnOneStopper);
						// LongThrow is passed as its ToString() text, unlike the other values,
						// which are passed as they are.
						writer.SetLongThrow(player.LongThrow.ToString());
						writer.SetGrowthType(player.GrowthType);
						writer.SetConsistency(player.Consistency);
						writer.SetFormFluctuation(player.FormFluctuation);
						writer.SetInjuryRate(player.InjuryRate);
						writer.SetDribbleStyle(player.DribbleStyle);
						writer.SetFreeKickStyle(player.FreeKickStyle);
						writer.SetPenaltyStyle(player.PenaltyStyle);
						writer.SetBootsId(player.BootsId);
						writer.SetSkinColour(player.SkinColour);
						// Byte 159 of the record is rewritten from FaceType, compared
						// case-insensitively through ToLower. The values checked come in 8-wide
						// bands that repeat every 64, such as 17–24, 81–88, 145–152 and 209–216,
						// so adding 64 moves a value to the matching place in the next band.
						if (player.FaceType.ToLower().Equals("special"))
						{
							// For "special", the byte is adjusted in place only if it already lies
							// in the 17–24 family or the 33–40 family of bands. Any other value is
							// replaced outright further down.
							if ((writer.Data[159] >= 17 && writer.Data[159] <= 24) || (writer.Data[159] >= 81 && writer.Data[159] <= 88) || (writer.Data[159] >= 145 && writer.Data[159] <= 152) || (writer.Data[159] >= 209 && writer.Data[159] <= 216) || (writer.Data[159] >= 33 && writer.Data[159] <= 40) || (writer.Data[159] >= 97 && writer.Data[159] <= 104) || (writer.Data[159] >= 161 && writer.Data[159] <= 168) || (writer.Data[159] >= 225 && writer.Data[159] <= 232))
							{
								// For the 17–24 family with FaceFlag set, values in 17–24 or
								// 145–152 gain 64, so 17 becomes 81 and 150 becomes 214. Values
								// already in 81–88 or 209–216 stay as they are.
								if ((writer.Data[159] >= 17 && writer.Data[159] <= 24) || (writer.Data[159] >= 81 && writer.Data[159] <= 88) || (writer.Data[159] >= 145 && writer.Data[159] <= 152) || (writer.Data[159] >= 209 && writer.Data[159] <= 216))
								{
									if (player.FaceFlag)
									{
										if (writer.Data[159] < 81 || writer.Data[159] > 88)
										{
											if (writer.Data[159] < 209 || writer.Data[159] > 216)
											{
												writer.Data[159] += 64;
											}
										}
									}
									// Without FaceFlag, 64 is added only when the byte is outside
									// 17–24 and 145–152, which here means it is in 81–88 or
									// 209–216, and only when FaceId is in 4319–5818. For example,
									// 85 with FaceId 5000 becomes 149.
									if (!player.FaceFlag && (writer.Data[159] < 17 || writer.Data[159] > 24) && (writer.Data[159] < 145 || writer.Data[159] > 152) && (writer.Data[159] < 17 || writer.Data[159] > 24) && (writer.Data[159] < 145 || writer.Data[159] > 152) && player.FaceId >= 4319 && player.FaceId <= 5818)
									{
										writer.Data[159] += 64;
									}
								}
								else if ((writer.Data[159] >= 33 && writer.Data[159] <= 40) || (writer.Data[159] >= 97 && writer.Data[159] <= 104) || (writer.Data[159] >= 161 && writer.Data[159] <= 168) || (writer.Data[159] >= 225 && writer.Data[159] <= 232))
								{
									// A byte in the 33–40 family is first lowered by ErrorIcon,
									// cast to byte. The same FaceFlag and FaceId rules as the
									// branch above then apply to the lowered value.
									writer.Data[159] -= (byte)ErrorIcon;
									if (player.FaceFlag)
									{
										if (writer.Data[159] < 81 || writer.Data[159] > 88)
										{
											if (writer.Data[159] < 209 || writer.Data[159] > 216)
											{
												writer.Data[159] += 64;
											}
										}
									}
									// This applies the same no-flag rule as above to the lowered
									// value: 64 is added only outside 17–24 and 145–152, and only
									// when FaceId is in 4319–5818.
									if (!player.FaceFlag && (writer.Data[159] < 17 || writer.Data[159] > 24) && (writer.Data[159] < 145 || writer.Data[159] > 152) && player.FaceId >= 4319 && player.FaceId <= 5818)
									{
										writer.Data[159] += 64;
									}
								}
							}
							else if (player.KeepFaceIds && !player.FaceFlag)
							{
								// A byte outside every listed band is replaced outright: 24 when
								// KeepFaceIds is set and FaceFlag is clear, otherwise 88, which is
								// 24 plus 64.
								writer.Data[159] = 24;
							}
							else
							{
								writer.Data[159] = 88;
							}
						}
						else if (player.FaceType.ToLower().Equals("scan"))
						{
							// For "scan", a byte already in 33–40, 97–104, 161–168 or 225–232 is
							// adjusted in place. With FaceFlag, values in 33–40 and 161–168 gain
							// 64, so 33 becomes 97, and values in 97–104 or 225–232 stay.
							if ((writer.Data[159] >= 33 && writer.Data[159] <= 40) || (writer.Data[159] >= 97 && writer.Data[159] <= 104) || (writer.Data[159] >= 161 && writer.Data[159] <= 168) || (writer.Data[159] >= 225 && writer.Data[159] <= 232))
							{
								if (player.FaceFlag)
								{
									if (writer.Data[159] < 97 || writer.Data[159] > 104)
									{
										if (writer.Data[159] < 225 || writer.Data[159] > 232)
										{
											writer.Data[159] += 64;
										}
									}
								}
								// Without FaceFlag, values in 97–104 or 225–232 gain 64, so 100
								// becomes 164. Unlike the "special" case, FaceId does not matter
								// here.
								if (!player.FaceFlag && (writer.Data[159] < 33 || writer.Data[159] > 40) && (writer.Data[159] < 161 || writer.Data[159] > 168))
								{
									writer.Data[159] += 64;
								}
							}
							else
							{
								// A byte outside the scan bands is rebuilt from its remainder
								// modulo ErrorIcon. The result is 96 plus that remainder with
								// FaceFlag, or 32 plus it without.
								int lowBits = writer.Data[159] % (byte)ErrorIcon;
								if (player.FaceFlag)
								{
									writer.Data[159] = (byte)(96 + lowBits);
								}
								else
								{
									writer.Data[159] = (byte)(32 + lowBits);
								}
							}
						}
						else if (player.FaceType.ToLower().Equals("build"))
						{
							// For "build", a byte outside 1–8, 65–72, 129–136 and 193–200 is first
							// reset to 72. The byte at 211 then gets its top bit set.
							if ((writer.Data[159] < 1 || writer.Data[159] > 8) && (writer.Data[159] < 65 || writer.Data[159] > 72) && (writer.Data[159] < 193 || writer.Data[159] > 200) && (writer.Data[159] < 129 || writer.Data[159] > 136))
							{
								// The reset comes before the FaceFlag check, so that check sees
								// 72. Because 72 lies in 65–72, the check leaves it unchanged.
								writer.Data[159] = 72;
								if (player.FaceFlag)
								{
									if (writer.Data[159] < 65 || writer.Data[159] > 72)
									{
										if (writer.Data[159] < 193 || writer.Data[159] > 200)
										{
											if (player.FaceId >= 4319 && player.FaceId <= 5818)
											{
												writer.Data[159] = 72;
											}
											else
											{
												writer.Data[159] = 8;
											}
										}
									}
								}
								if (!player.FaceFlag)
								{
									if (writer.Data[159] < 1 || writer.Data[24] > 8)
									{
										if (writer.Data[145] < 129 || writer.Data[159] > 136)
										{
											writer.Data[159] = 72;
										}
									}
								}
								// Sets the top bit of byte 211 and keeps its low seven bits. For
								// example, 5 becomes 133, and 200 stays 200.
								int flagBits = writer.Data[211] % 128;
								writer.Data[211] = Convert.ToByte(128 + flagBits);
							}
							else
							{
								// For a byte already in a build band with FaceFlag set, any value
								// outside 65–72 and 193–200 becomes 72 if FaceId is in 4319–5818,
								// otherwise 8. For example, 3 with FaceId 100 becomes 8. Without
								// FaceFlag the byte is kept.
								if (player.FaceFlag)
								{
									if (writer.Data[159] < 65 || writer.Data[159] > 72)
									{
										if (writer.Data[159] < 193 || writer.Data[159] > 200)
										{
											if (player.FaceId >= 4319 && player.FaceId <= 5818)
											{
												writer.Data[159] = 72;
											}
											else
											{
												writer.Data[159] = 8;
											}
										}
									}
								}
								int flagBits = writer.Data[211] % 128;
								writer.Data[211] = Convert.ToByte(128 + flagBits);
							}
						}
						else if (player.FaceType.ToLower().Equals("default"))
						{
							// For "default", only a byte outside 1–8 and 129–136 is changed: it
							// becomes 8. In that case byte 211 is also capped at 12, so 200
							// becomes 12 and 7 stays 7.
							if (writer.Data[159] < 1 || writer.Data[159] > 8)
							{
								if (writer.Data[159] < 129 || writer.Data[159] > 136)
								{
									writer.Data[159] = 8;
									if (writer.Data[211] >= 12)
									{
										writer.Data[211] = 12;
									}
								}
							}
						}
						// HairId is written for every face type except "special"; for "special" it
						// is written only when it falls outside 727–2226. For example, a special
						// face with HairId 1000 is skipped here, while HairId 3000 is written.
						if (!player.FaceType.ToLower().Equals("special") || player.HairId < 727 || player.HairId > 2226)
						{
							writer.SetHairId(player.HairId);
						}
						// This follows the same pattern for FaceId: for "special" it is written
						// only outside 4319–5818.
						if (!player.FaceType.ToLower().Equals("special") || player.FaceId < 4319 || player.FaceId > 5818)
						{
							writer.SetFaceId(player.FaceId);
						}
						// With KeepFaceIds, in-range ids for "special" are written after all. For
						// "scan" they were already written by the checks above, so writing them
						// again here changes nothing.
						if (player.KeepFaceIds && (player.FaceType.ToLower().Equals("special") || player.FaceType.ToLower().Equals("scan")) && player.HairId >= 727 && player.HairId <= 2226)
						{
							writer.SetHairId(player.HairId);
						}
						if (player.KeepFaceIds && (player.FaceType.ToLower().Equals("special") || player.FaceType.ToLower().Equals("scan")) && player.FaceId >= 4319 && player.FaceId <= 5818)
						{
							writer.SetFaceId(player.FaceId);
						}
					}
					// The finished record goes back to the same offset it was read from. A player
					// without raw data therefore keeps every byte the writer did not set.
					Buffer.BlockCopy(record, 0, data, PlayerDataOffset + i * ExpectedFileSize, ExpectedFileSize);
					writer = null;
					progress.progressBar.Value++;
				}
				// Team phase. Teams holds ClubTeamCount + AwayListCount + FooterOffset entries in
				// three groups, and each group is written into its own set of tables.
				progress.progressBar.Value = progress.progressBar.Minimum = 0;
				progress.progressBar.Maximum = this.ClubTeamCount + AwayListCount + FooterOffset;
				progress.messageLabel.Text = "     Saving teams ...";
				progress.Refresh();
				for (int t = 0; t < this.ClubTeamCount + AwayListCount + FooterOffset; t++)
				{
					Application.DoEvents();
					MainForm.TeamRecord team = this.Teams[t];
					// The index t picks the group. For example, with ClubTeamCount 100 and
					// AwayListCount 50, t = 30 is club entry 30, t = 120 is second-group entry 20,
					// and t = 160 is third-group entry 10.
					if (t < this.ClubTeamCount + AwayListCount)
					{
						if (t < this.ClubTeamCount)
						{
							// The whole RawBlock is copied first, using ExportAttempts as both the
							// per-team stride and the length. The field writes below then
							// overwrite parts of the same block at offsets +76 through +498, so
							// this copy must come first or it would undo them.
							Buffer.BlockCopy(team.RawBlock, 0, data, TrainingCostBase + t * ExportAttempts, ExportAttempts);
						}
						else
						{
							// Second-group blocks live in a separate table starting at
							// ScoutFeeBase, indexed by t minus ClubTeamCount.
							Buffer.BlockCopy(team.RawBlock, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts, ExportAttempts);
						}
						// The short name fills a 3-byte buffer. A ShortName longer than 3
						// characters, or a character above 255, throws, and the outer catch
						// reports the failure.
						byte[] shortName = new byte[3];
						byte[] nameFlag = new byte[1];
						if (t < this.ClubTeamCount)
						{
							int nameOffset = TicketPriceBase;
							int nameLength = 70;
							int stride = SponsorBonusUnit;
							// The name entry starts at TicketPriceBase with SponsorBonusUnit as
							// its stride. The name is UTF-8 encoded and padded with NUL
							// characters, and only the first 70 bytes are copied, so longer
							// encodings are cut at 70 bytes.
							Buffer.BlockCopy(new UTF8Encoding().GetBytes(team.Name.PadRight(nameLength, '\0')), 0, data, nameOffset + stride * t, nameLength);
						}
						else
						{
							int nameOffset = SponsorFeeBase;
							int nameLength = 70;
							int stride = SponsorBonusUnit;
							Buffer.BlockCopy(new UTF8Encoding().GetBytes(team.Name.PadRight(nameLength, '\0')), 0, data, nameOffset + stride * (t - this.ClubTeamCount), nameLength);
						}
						for (int j = 0; j < team.ShortName.Length; j++)
						{
							shortName[j] = Convert.ToByte(team.ShortName[j]);
						}
						nameFlag[0] = Convert.ToByte(team.NameFlag);
						byte[] division = new byte[1];
						division[0] = Convert.ToByte(team.Division);
						// Division is indexed by the plain t with SalaryCapStep for both the first
						// and second groups, so those two groups share one table in list order.
						Buffer.BlockCopy(division, 0, data, SalaryCapBase + t * SalaryCapStep, 1);
						if (t < this.ClubTeamCount)
						{
							// Within each name entry, the short name goes at +70, the nationality
							// code at +76 (2 bytes), the six colour bytes at +78 and the name flag
							// at +84.
							Buffer.BlockCopy(shortName, 0, data, TicketPriceBase + t * SponsorBonusUnit + 70, 3);
							Buffer.BlockCopy(nameFlag, 0, data, TicketPriceBase + t * SponsorBonusUnit + 84, 1);
							// The converted nationality code is written only when NationalityCode
							// is not -1 and is below 345. Otherwise the two bytes loaded from the
							// file stay.
							if (team.NationalityCode != -1 && team.NationalityCode < 345)
							{
								Buffer.BlockCopy(BitConverter.GetBytes(this.ConvertTeamCode(team.NationalityCode)), 0, data, TicketPriceBase + t * SponsorBonusUnit + 76, 2);
							}
							Buffer.BlockCopy(team.Colours, 0, data, TicketPriceBase + t * SponsorBonusUnit + 78, 6);
							// Kit values are indexed by the plain t for both groups, with 328
							// bytes per team. The second value of each pair sits 164 bytes into
							// the entry, and each write is 2 bytes.
							int kitStride = 328;
							int kitHalf = 164;
							Buffer.BlockCopy(team.KitHome, 0, data, TransferFeeBase + t * kitStride, 2);
							Buffer.BlockCopy(team.KitHomeAlt, 0, data, TransferFeeBase + t * kitStride + kitHalf, 2);
							Buffer.BlockCopy(team.KitAway, 0, data, LoanFeeBase + t * kitStride, 2);
							Buffer.BlockCopy(team.KitAwayAlt, 0, data, LoanFeeBase + t * kitStride + kitHalf, 2);
						}
						else
						{
							Buffer.BlockCopy(shortName, 0, data, SponsorFeeBase + (t - this.ClubTeamCount) * SponsorBonusUnit + 70, 3);
							Buffer.BlockCopy(nameFlag, 0, data, SponsorFeeBase + (t - this.ClubTeamCount) * SponsorBonusUnit + 84, 1);
							if (team.NationalityCode != -1 && team.NationalityCode < 345)
							{
								Buffer.BlockCopy(BitConverter.GetBytes(this.ConvertTeamCode(team.NationalityCode)), 0, data, SponsorFeeBase + (t - this.ClubTeamCount) * SponsorBonusUnit + 76, 2);
							}
							Buffer.BlockCopy(team.Colours, 0, data, SponsorFeeBase + (t - this.ClubTeamCount) * SponsorBonusUnit + 78, 6);
							int kitStride = 328;
							int kitHalf = 164;
							Buffer.BlockCopy(team.KitHome, 0, data, TransferFeeBase + t * kitStride, 2);
							Buffer.BlockCopy(team.KitHomeAlt, 0, data, TransferFeeBase + t * kitStride + kitHalf, 2);
							Buffer.BlockCopy(team.KitAway, 0, data, LoanFeeBase + t * kitStride, 2);
							Buffer.BlockCopy(team.KitAwayAlt, 0, data, LoanFeeBase + t * kitStride + kitHalf, 2);
						}
						// Room for 32 squad slots: 4 id bytes each, plus one shirt number and one
						// slot byte each.
						byte[] idBytes = new byte[128];
						byte[] numbers = new byte[32];
						byte[] slots = new byte[32];
						// Each squad id is matched by a linear search over Players, and the first
						// match wins. An id with no matching player leaves four zero bytes in its
						// slot.
						for (int k = 0; k < team.PlayerIds.Length; k++)
						{
							byte[] playerIdBytes = new byte[4];
							for (int p = 0; p < Players.Count; p++)
							{
								MainForm.PlayerRecord member = Players[p];
								if (member.Id == team.PlayerIds[k])
								{
									playerIdBytes = member.IdBytes;
									break;
								}
							}
							// On "XBOX" the four id bytes are stored in reverse order, so a
							// player's [a, b, c, d] becomes d, c, b, a.
							if (Platform == "XBOX")
							{
								idBytes[4 * k] = playerIdBytes[3];
								idBytes[4 * k + 1] = playerIdBytes[2];
								idBytes[4 * k + 2] = playerIdBytes[1];
								idBytes[4 * k + 3] = playerIdBytes[0];
							}
							else
							{
								idBytes[4 * k] = playerIdBytes[0];
								idBytes[4 * k + 1] = playerIdBytes[1];
								idBytes[4 * k + 2] = playerIdBytes[2];
								idBytes[4 * k + 3] = playerIdBytes[3];
							}
							numbers[k] = Convert.ToByte(team.ShirtNumbers[k]);
							slots[k] = Convert.ToByte(team.SquadSlots[k]);
						}
						if (t < this.ClubTeamCount)
						{
							// Club ids go into the KitCostBase table with a MerchUnit stride, and
							// shirt numbers go into the WageBase table at 32 bytes per team. The
							// ids are also copied into the team block at +108, except on "XBOX",
							// where that copy is zeroed.
							Buffer.BlockCopy(idBytes, 0, data, KitCostBase + t * MerchUnit, MerchUnit);
							Buffer.BlockCopy(numbers, 0, data, WageBase + t * 32, 32);
							if (Platform == "XBOX")
							{
								byte[] empty = new byte[MerchUnit];
								Buffer.BlockCopy(empty, 0, data, TrainingCostBase + t * ExportAttempts + 108, MerchUnit);
							}
							else
							{
								Buffer.BlockCopy(idBytes, 0, data, TrainingCostBase + t * ExportAttempts + 108, MerchUnit);
							}
							Buffer.BlockCopy(slots, 0, data, TrainingCostBase + t * ExportAttempts + 76, 32);
						}
						else
						{
							// The second group always writes ids to both places, whatever the
							// platform, using the MerchFeeBase and WageCapBase tables.
							Buffer.BlockCopy(idBytes, 0, data, MerchFeeBase + (t - this.ClubTeamCount) * MerchUnit, MerchUnit);
							Buffer.BlockCopy(numbers, 0, data, WageCapBase + (t - this.ClubTeamCount) * 32, 32);
							Buffer.BlockCopy(idBytes, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 108, MerchUnit);
							Buffer.BlockCopy(slots, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 76, 32);
						}
						// Seven set-piece and captain bytes go at block offset +248 through +254,
						// in the order shown.
						byte[] takers = new byte[7];
						takers[0] = Convert.ToByte(team.Captain);
						takers[1] = Convert.ToByte(team.PenaltyTaker);
						takers[2] = Convert.ToByte(team.LongFreeKickTaker);
						takers[3] = Convert.ToByte(team.LeftFreeKickTaker);
						takers[4] = Convert.ToByte(team.RightFreeKickTaker);
						takers[5] = Convert.ToByte(team.LeftCornerTaker);
						takers[6] = Convert.ToByte(team.RightCornerTaker);
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(takers, 0, data, TrainingCostBase + t * ExportAttempts + 248, 7);
						}
						else
						{
							Buffer.BlockCopy(takers, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 248, 7);
						}
						// Each of the 10 formation entries gives two bytes. For example,
						// FormationA[3, 0] and FormationA[3, 1] become formation[6] and
						// formation[7].
						byte[] formation = new byte[20];
						for (int m = 0; m < 20; m += 2)
						{
							formation[m] = Convert.ToByte(team.FormationA[m / 2, 0]);
							formation[m + 1] = Convert.ToByte(team.FormationA[m / 2, 1]);
						}
						if (t < this.ClubTeamCount)
						{
							// 255 + 1 places formation A at block offset +256, straight after the
							// takers.
							Buffer.BlockCopy(formation, 0, data, TrainingCostBase + t * ExportAttempts + 255 + 1, 20);
						}
						else
						{
							Buffer.BlockCopy(formation, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 255 + 1, 20);
						}
						byte[] roles = new byte[11];
						byte[] attack = new byte[11];
						byte[] defence = new byte[11];
						for (int n = 0; n < 11; n++)
						{
							roles[n] = Convert.ToByte(team.FormationARoles[n]);
							attack[n] = Convert.ToByte(team.FormationAAttack[n]);
							defence[n] = Convert.ToByte(team.FormationADefence[n]);
						}
						if (t < this.ClubTeamCount)
						{
							// The three 11-byte arrays are written back to back at +276, +287 and
							// +298.
							Buffer.BlockCopy(roles, 0, data, TrainingCostBase + t * ExportAttempts + 276, 11);
							Buffer.BlockCopy(attack, 0, data, TrainingCostBase + t * ExportAttempts + 287, 11);
							Buffer.BlockCopy(defence, 0, data, TrainingCostBase + t * ExportAttempts + 298, 11);
						}
						else
						{
							Buffer.BlockCopy(roles, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 276, 11);
							Buffer.BlockCopy(attack, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 287, 11);
							Buffer.BlockCopy(defence, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 298, 11);
						}
						byte[] style = new byte[1];
						byte[] pressure = new byte[1];
						style[0] = Convert.ToByte(team.FormationAStyle);
						pressure[0] = Convert.ToByte(team.FormationAPressure);
						if (t < this.ClubTeamCount)
						{
							// Style goes at +332 and pressure at +334. Byte +333 between them is
							// left as the raw block had it.
							Buffer.BlockCopy(style, 0, data, TrainingCostBase + t * ExportAttempts + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, TrainingCostBase + t * ExportAttempts + 334, 1);
						}
						else
						{
							Buffer.BlockCopy(style, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 334, 1);
						}
						// Formation B uses formation A's layout shifted by 337 − 255 = 82: points
						// at +338, roles at +358, attack at +369, defence at +380, style at +414
						// and pressure at +416.
						formation = new byte[20];
						for (int m = 0; m < 20; m += 2)
						{
							formation[m] = Convert.ToByte(team.FormationB[m / 2, 0]);
							formation[m + 1] = Convert.ToByte(team.FormationB[m / 2, 1]);
						}
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(formation, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 255 + 1, 20);
						}
						else
						{
							Buffer.BlockCopy(formation, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 255 + 1, 20);
						}
						roles = new byte[11];
						attack = new byte[11];
						defence = new byte[11];
						for (int n = 0; n < 11; n++)
						{
							roles[n] = Convert.ToByte(team.FormationBRoles[n]);
							attack[n] = Convert.ToByte(team.FormationBAttack[n]);
							defence[n] = Convert.ToByte(team.FormationBDefence[n]);
						}
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(roles, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 276, 11);
							Buffer.BlockCopy(attack, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 287, 11);
							Buffer.BlockCopy(defence, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 298, 11);
						}
						else
						{
							Buffer.BlockCopy(roles, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 276, 11);
							Buffer.BlockCopy(attack, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 287, 11);
							Buffer.BlockCopy(defence, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 298, 11);
						}
						style = new byte[1];
						pressure = new byte[1];
						style[0] = Convert.ToByte(team.FormationBStyle);
						pressure[0] = Convert.ToByte(team.FormationBPressure);
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(style, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, TrainingCostBase + t * ExportAttempts + 337 - 255 + 334, 1);
						}
						else
						{
							Buffer.BlockCopy(style, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 337 - 255 + 334, 1);
						}
						// Formation C is shifted by 419 − 255 = 164: points at +420, roles at
						// +440, attack at +451, defence at +462, style at +496 and pressure at
						// +498.
						formation = new byte[20];
						for (int m = 0; m < 20; m += 2)
						{
							formation[m] = Convert.ToByte(team.FormationC[m / 2, 0]);
							formation[m + 1] = Convert.ToByte(team.FormationC[m / 2, 1]);
						}
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(formation, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 255 + 1, 20);
						}
						else
						{
							Buffer.BlockCopy(formation, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 255 + 1, 20);
						}
						roles = new byte[11];
						attack = new byte[11];
						defence = new byte[11];
						for (int n = 0; n < 11; n++)
						{
							roles[n] = Convert.ToByte(team.FormationCRoles[n]);
							attack[n] = Convert.ToByte(team.FormationCAttack[n]);
							defence[n] = Convert.ToByte(team.FormationCDefence[n]);
						}
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(roles, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 276, 11);
							Buffer.BlockCopy(attack, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 287, 11);
							Buffer.BlockCopy(defence, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 298, 11);
						}
						else
						{
							Buffer.BlockCopy(roles, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 276, 11);
							Buffer.BlockCopy(attack, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 287, 11);
							Buffer.BlockCopy(defence, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 298, 11);
						}
						style = new byte[1];
						pressure = new byte[1];
						style[0] = Convert.ToByte(team.FormationCStyle);
						pressure[0] = Convert.ToByte(team.FormationCPressure);
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(style, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, TrainingCostBase + t * ExportAttempts + 419 - 255 + 334, 1);
						}
						else
						{
							Buffer.BlockCopy(style, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 332, 1);
							Buffer.BlockCopy(pressure, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 419 - 255 + 334, 1);
						}
						// Strategies fill +236 to +239, the mode goes at +240, three settings fill
						// +241 to +243, and the attack and defence levels go at +244 and +245,
						// just before the takers at +248.
						byte[] strategies = new byte[4];
						byte[] strategyMode = new byte[1];
						byte[] settings = new byte[3];
						byte[] attackLevel = new byte[1];
						byte[] defenceLevel = new byte[1];
						for (int s = 0; s < 4; s++)
						{
							strategies[s] = Convert.ToByte(team.Strategies[s]);
						}
						strategyMode[0] = Convert.ToByte(team.StrategyMode);
						for (int s = 0; s < 3; s++)
						{
							settings[s] = Convert.ToByte(team.TacticSettings[s]);
						}
						attackLevel[0] = Convert.ToByte(team.AttackLevel);
						defenceLevel[0] = Convert.ToByte(team.DefenceLevel);
						if (t < this.ClubTeamCount)
						{
							Buffer.BlockCopy(strategies, 0, data, TrainingCostBase + t * ExportAttempts + 236, 4);
							Buffer.BlockCopy(strategyMode, 0, data, TrainingCostBase + t * ExportAttempts + 240, 1);
							Buffer.BlockCopy(settings, 0, data, TrainingCostBase + t * ExportAttempts + 241, 3);
							Buffer.BlockCopy(attackLevel, 0, data, TrainingCostBase + t * ExportAttempts + 244, 1);
							Buffer.BlockCopy(defenceLevel, 0, data, TrainingCostBase + t * ExportAttempts + 245, 1);
						}
						else
						{
							Buffer.BlockCopy(strategies, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 236, 4);
							Buffer.BlockCopy(strategyMode, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 240, 1);
							Buffer.BlockCopy(settings, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 241, 3);
							Buffer.BlockCopy(attackLevel, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 244, 1);
							Buffer.BlockCopy(defenceLevel, 0, data, ScoutFeeBase + (t - this.ClubTeamCount) * ExportAttempts + 245, 1);
						}
					}
					else
					{
						// The third group writes only name-entry fields, ids and shirt numbers. It
						// has no raw block, division, kits or tactics, its index is rebased by
						// both counts, and its id bytes are never reversed.
						byte[] shortName = new byte[3];
						byte[] nameFlag = new byte[1];
						Buffer.BlockCopy(new UTF8Encoding().GetBytes(team.Name.PadRight(70, '\0')), 0, data, TrainingFeeBase + (t - this.ClubTeamCount - AwayListCount) * SponsorBonusUnit, 70);
						for (int j = 0; j < team.ShortName.Length; j++)
						{
							shortName[j] = Convert.ToByte(team.ShortName[j]);
						}
						nameFlag[0] = Convert.ToByte(team.NameFlag);
						Buffer.BlockCopy(shortName, 0, data, TrainingFeeBase + (t - this.ClubTeamCount - AwayListCount) * SponsorBonusUnit + 70, 3);
						Buffer.BlockCopy(nameFlag, 0, data, TrainingFeeBase + (t - this.ClubTeamCount - AwayListCount) * SponsorBonusUnit + 84, 1);
						if (team.NationalityCode != -1 && team.NationalityCode < 345)
						{
							Buffer.BlockCopy(BitConverter.GetBytes(this.ConvertTeamCode(team.NationalityCode)), 0, data, TrainingFeeBase + (t - this.ClubTeamCount - AwayListCount) * SponsorBonusUnit + 76, 2);
						}
						Buffer.BlockCopy(team.Colours, 0, data, TrainingFeeBase + (t - this.ClubTeamCount - AwayListCount) * SponsorBonusUnit + 78, 6);
						byte[] idBytes = new byte[128];
						byte[] numbers = new byte[32];
						byte[] slots = new byte[32];
						for (int k = 0; k < team.PlayerIds.Length; k++)
						{
							byte[] playerIdBytes = new byte[4];
							for (int p = 0; p < Players.Count; p++)
							{
								MainForm.PlayerRecord member = Players[p];
								if (member.Id == team.PlayerIds[k])
								{
									playerIdBytes = member.IdBytes;
									break;
								}
							}
							idBytes[4 * k] = playerIdBytes[0];
							idBytes[4 * k + 1] = playerIdBytes[1];
							idBytes[4 * k + 2] = playerIdBytes[2];
							idBytes[4 * k + 3] = playerIdBytes[3];
							numbers[k] = Convert.ToByte(team.ShirtNumbers[k]);
							slots[k] = Convert.ToByte(team.SquadSlots[k]);
						}
						// Third-group ids and numbers go to the FacilityCostBase and StaffCostBase
						// tables, with MerchUnit and 32 bytes per team.
						Buffer.BlockCopy(idBytes, 0, data, FacilityCostBase + (t - this.ClubTeamCount - AwayListCount) * MerchUnit, MerchUnit);
						Buffer.BlockCopy(numbers, 0, data, StaffCostBase + (t - this.ClubTeamCount - AwayListCount) * 32, 32);
					}
					progress.progressBar.Value++;
				}
				// On "PC" the first team's name is written again at TicketPriceBase, the same slot
				// the loop filled for t = 0.
				if (Platform == "PC")
				{
					int nameOffset = TicketPriceBase;
					int nameLength = 70;
					Buffer.BlockCopy(new UTF8Encoding().GetBytes(this.Teams[0].Name.PadRight(nameLength, '\0')), 0, data, nameOffset, nameLength);
				}
				progress.progressBar.Value = progress.progressBar.Minimum = 0;
				progress.progressBar.Maximum = DefaultSquadSize;
				progress.messageLabel.Text = "  Saving stadiums ...";
				progress.Refresh();
				Application.DoEvents();
				// Only stadiums marked Edited are written. RowHeight is both the name length and
				// the stride, so stadium s starts RowHeight * s bytes past ReserveFeeBase.
				for (int s = 0; s < Stadiums.Count; s++)
				{
					MainForm.StadiumRecord stadium = Stadiums[s];
					if (stadium.Edited)
					{
						int nameOffset = ReserveFeeBase;
						int nameLength = RowHeight;
						Buffer.BlockCopy(new UTF8Encoding().GetBytes(stadium.Name.PadRight(nameLength, '\0')), 0, data, nameOffset + RowHeight * s, nameLength);
					}
					progress.progressBar.Value++;
				}
				progress.progressBar.Value = progress.progressBar.Minimum = 0;
				progress.progressBar.Maximum = DefaultRosterSize;
				progress.messageLabel.Text = "   Saving leagues ...";
				progress.Refresh();
				for (int l = 0; l < Leagues.Count; l++)
				{
					MainForm.LeagueRecord league = Leagues[l];
					int nameOffset = ContractFeeBase;
					int nameLength = 77;
					// League names take 77 bytes at a FontSize stride. Byte +76 is then
					// overwritten with 0 for an empty name or 2 otherwise, so that marker replaces
					// the 77th byte of the copied name.
					Buffer.BlockCopy(new UTF8Encoding().GetBytes(league.Name.PadRight(nameLength, '\0')), 0, data, nameOffset + FontSize * l, nameLength);
					if (league.Name == "")
					{
						byte[] value = new byte[1];
						value[0] = Convert.ToByte(0);
						Buffer.BlockCopy(value, 0, data, nameOffset + FontSize * l + 76, 1);
					}
					else
					{
						byte[] value = new byte[1];
						value[0] = Convert.ToByte(2);
						Buffer.BlockCopy(value, 0, data, nameOffset + FontSize * l + 76, 1);
					}
					progress.progressBar.Value++;
				}
				// The last three leagues, DefaultRosterSize − 3 through DefaultRosterSize − 1,
				// store Mode at the fixed offsets 1775024, 1775025 and 1775026.
				for (int l = 0; l < 3; l++)
				{
					MainForm.LeagueRecord league = Leagues[DefaultRosterSize - 3 + l];
					int modeOffset = 1775024;
					// Both branches store the byte value of Mode. A Mode outside 0–255 makes
					// Convert.ToByte throw, and the catch reports it.
					if (league.Mode == 0)
					{
						byte[] value = new byte[1];
						value[0] = Convert.ToByte(0);
						Buffer.BlockCopy(value, 0, data, modeOffset + l, 1);
					}
					else
					{
						byte[] value = new byte[1];
						value[0] = Convert.ToByte(league.Mode);
						Buffer.BlockCopy(value, 0, data, modeOffset + l, 1);
					}
				}
					progress.progressBar.Visible = false;
					progress.messageLabel.Text = " Writing to disk ...";
					progress.Refresh();
					Checksum.Crc32Writer fileWriter = new Checksum.Crc32Writer();
					// GetStatusText supplies the output path. The write reports success as a bool,
					// and false takes the error branch below instead of throwing.
					if (fileWriter.WriteFileWithChecksum(ref data, true, this.GetStatusText()))
					{
						if (Platform == "XBOX")
						{
							// On "XBOX" the bytes read from the path with "_tmp" appended are
							// split into seven contiguous source pieces and placed at fixed,
							// non-contiguous positions of CompressedDatabase. For example, source
							// bytes 256 to 692479 land at 53248. The result is written to the
							// path, read back and the temporary file deleted.
							DecompressedDatabase = File.ReadAllBytes(this.GetStatusText() + "_tmp");
							Buffer.BlockCopy(DecompressedDatabase, 0, CompressedDatabase, 1042, 256);
							Buffer.BlockCopy(DecompressedDatabase, 256, CompressedDatabase, 53248, 692224);
							Buffer.BlockCopy(DecompressedDatabase, 692480, CompressedDatabase, 761856, 696320);
							Buffer.BlockCopy(DecompressedDatabase, 1388800, CompressedDatabase, 1466368, 696320);
							Buffer.BlockCopy(DecompressedDatabase, 2085120, CompressedDatabase, 2170880, 696320);
							Buffer.BlockCopy(DecompressedDatabase, 2781440, CompressedDatabase, 2875392, 696320);
							Buffer.BlockCopy(DecompressedDatabase, 3477760, CompressedDatabase, 3579904, 269840);
							File.WriteAllBytes(this.GetStatusText(), CompressedDatabase);
							CompressedDatabase = File.ReadAllBytes(this.GetStatusText());
							File.Delete(this.GetStatusText() + "_tmp");
							this.StatusBox.Text = "OF saved successfully";
							this.Cursor = Cursors.Default;
							base.Enabled = true;
							progress.Close();
							MessageBox.Show("OF saved successfully", "OF saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							// Other platforms reload DecompressedDatabase from the saved file, so
							// the editor keeps working on what is on disk.
							DecompressedDatabase = File.ReadAllBytes(this.GetStatusText());
							this.StatusBox.Text = "OF saved successfully";
							this.Cursor = Cursors.Default;
							base.Enabled = true;
							progress.Close();
							MessageBox.Show("OF saved successfully", "OF saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						// On a failed write, the database array already holds the edited bytes.
						// Only the UI is restored before the error is shown.
						this.Cursor = Cursors.Default;
						base.Enabled = true;
						progress.Close();
						MessageBox.Show("OF saving process failed", "error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
					}
				}
				catch (Exception ex)
				{
					// Any exception from the phases above lands here. The message is shown first,
					// then the same UI restore and error dialog as a failed write.
					MessageBox.Show(ex.Message);
					this.Cursor = Cursors.Default;
					base.Enabled = true;
					progress.Close();
					MessageBox.Show("OF saving process failed", "error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
				}
			}
			else if (this.Game == GameVersion.PES2010)
			{
				// The second version has the same league-team guard, with the limit at 17, before
				// any data is touched.
				int leagueTeams = this.CountLeagueTeams();
				if (leagueTeams >= 17)
				{
					MessageBox.Show("Error: " + leagueTeams + "\n\nSorry, is not supported to create whole 'Gambrinus liga' content by this editor since the czech patch CSP 2010 [www.patchsite.example] will be released!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.Cursor = Cursors.Default;
					base.Enabled = true;
					return;
				}
				this.Cursor = Cursors.WaitCursor;
				Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
				progress.Owner = this;
				progress.Show();
				base.Enabled = false;
				Application.DoEvents();
				progress.progressBar.Visible = true;
				progress.progressBar.Value = progress.progressBar.Minimum = 0;
				progress.progressBar.Maximum = PlayerCount;
				progress.messageLabel.Text = "   Saving players ...";
				progress.Refresh();
				byte[] data = DecompressedDatabase;
				byte[] record = new byte[ExpectedFileSize];
				try
				{
				// Only player records are saved in this version. Teams, stadiums and leagues are
				// not written.
				for (int i = 0; i < PlayerCount; i++)
				{
					Application.DoEvents();
					MainForm.PlayerRecord player = Players[i];
					Buffer.BlockCopy(data, PlayerDataOffset + i * ExpectedFileSize, record, 0, ExpectedFileSize);
					// The bundle is built over the buffer for "PC" and loaded again after the
					// raw-data override. It therefore works on the final contents of record.
					Encoding2.PlayerBundleReader bundle = new Encoding2.PlayerBundleReader(record, "PC");
					if (player.HasRawData)
					{
						Buffer.BlockCopy(player.RawData, 0, record, 0, ExpectedFileSize);
					}
					bundle.Load(record);
					// This condition is the same as Platform == "PC". For any other platform the
					// record is written back as read, or as its raw copy, with no field updates.
					if (!(Platform == "XBOX") && Platform == "PC")
					{
						bundle.Identity.SetId(player.Id);
						bundle.Identity.SetName(player.Name);
						bundle.Identity.SetShirtName(player.ShirtName);
						bundle.Identity.SetCallnameId(player.CallnameId);
						bundle.Profile.SetNationalityId(player.NationalityId);
						bundle.Profile.SetAlias(player.Alias);
						bundle.Profile.SetSecondNationality(player.SecondNationality);
						bundle.Profile.SetBirthDate(this.EncodeBirthDate(player.BirthDate));
						bundle.Profile.SetHeight(player.Height);
						bundle.Skills.SetWeight(player.Weight);
						bundle.Skills.SetFoot(player.Foot);
						bundle.Skills.SetSide(player.Side);
						bundle.Skills.SetRegisteredPosition(player.RegisteredPosition);
						bundle.Skills.SetPositionGk(player.PositionGk);
						bundle.Skills.SetPositionCb(player.PositionCb);
						bundle.Skills.SetPositionSw(player.PositionSw);
						bundle.Skills.SetPositionSb(player.PositionSb);
						bundle.Skills.SetPositionDm(player.PositionDm);
						bundle.Skills.SetPositionWb(player.PositionWb);
						bundle.Skills.SetPositionCm(player.PositionCm);
						bundle.Skills.SetPositionSm(player.PositionSm);
						bundle.Skills.SetPositionAm(player.PositionAm);
						bundle.Skills.SetPositionWf(player.PositionWf);
						bundle.Skills.SetPositionSs(player.PositionSs);
						bundle.Skills.SetPositionCf(player.PositionCf);
						bundle.Skills.SetAttack(player.Attack);
						bundle.Skills.SetDefence(player.Defence);
						bundle.Skills.SetBalance(player.Balance);
						bundle.Skills.SetStamina(player.Stamina);
						bundle.Skills.SetTopSpeed(player.TopSpeed);
						bundle.Skills.SetAcceleration(player.Acceleration);
						bundle.Skills.SetResponse(player.Response);
						bundle.Skills.SetAgility(player.Agility);
						bundle.Skills.SetDribbleAccuracy(player.DribbleAccuracy);
						bundle.Skills.SetDribbleSpeed(player.DribbleSpeed);
						bundle.PassSkills.SetShortPassAccuracy(player.ShortPassAccuracy);
						bundle.PassSkills.SetShortPassSpeed(player.ShortPassSpeed);
						bundle.Skills.SetLongPassAccuracy(player.LongPassAccuracy);
						bundle.Skills.SetLongPassSpeed(player.LongPassSpeed);
						bundle.Skills.SetShotAccuracy(player.ShotAccuracy);
						bundle.Abilities.SetShotPower(player.ShotPower);
						bundle.Abilities.SetShotTechnique(player.ShotTechnique);
						bundle.Abilities.SetFreeKickAccuracy(player.FreeKickAccuracy);
						bundle.Abilities.SetSwerve(player.Swerve);
						bundle.Abilities.SetHeading(player.Heading);
						bundle.Abilities.SetJump(player.Jump);
						bundle.Abilities.SetTechnique(player.Technique);
						bundle.Abilities.SetAggression(player.Aggression);
						bundle.Abilities.SetMentality(player.Mentality);
						bundle.Abilities.SetGoalkeeperSkill(player.GoalkeeperSkill);
						bundle.Abilities.SetTeamwork(player.Teamwork);
						bundle.Abilities.SetCondition(player.Condition);
						bundle.Abilities.SetWeakFootAccuracy(player.WeakFootAccuracy);
						bundle.Abilities.SetWeakFootFrequency(player.WeakFootFrequency);
						bundle.SpecialAbilities.SetInjuryTolerance(player.InjuryTolerance);
						bundle.SpecialAbilities.SetDribbling(player.Dribbling);
						bundle.SpecialAbilities.SetTacticalDribble(player.TacticalDribble);
						bundle.SpecialAbilities.SetPositioning(player.Positioning);
						bundle.SpecialAbilities.SetReaction(player.Reaction);
						bundle.SpecialAbilities.SetPlaymaking(player.Playmaking);
						bundle.SpecialAbilities.SetPassing(player.Passing);
						bundle.SpecialAbilities.SetScoring(player.Scoring);
						bundle.SpecialAbilities.SetOneOnOneScoring(player.OneOnOneScoring);
						bundle.SpecialAbilities.SetPostPlayer(player.PostPlayer);
						bundle.SpecialAbilities.SetLines(player.Lines);
						bundle.SpecialAbilities.SetMiddleShooting(player.MiddleShooting);
						bundle.SpecialAbilities.SetSideSkill(player.SideSkill);
						bundle.SpecialAbilities.SetCentreSkill(player.CentreSkill);
						bundle.SpecialAbilities.SetPenaltyTaking(player.PenaltyTaking);
						bundle.SpecialAbilities.SetOneTouchPass(player.OneTouchPass);
						bundle.SpecialAbilities.SetOutside(player.Outside);
						bundle.SpecialAbilities.SetMarking(player.Marking);
						bundle.SpecialAbilities.SetSlidingTackle(player.SlidingTackle);
						bundle.SpecialAbilities.SetCovering(player.Covering);
						bundle.SpecialAbilities.SetDLineControl(player.DLineControl);
						bundle.SpecialAbilities.SetPenaltyStopper(player.PenaltyStopper);
						bundle.SpecialAbilities.SetOneOnOneStopper(player.OneOnOneStopper);
						bundle.Traits.SetLongThrow(player.LongThrow);
						bundle.Traits.SetGrowthType(player.GrowthType);
						bundle.Traits.SetConsistency(player.Consistency);
						bundle.Traits.SetFormFluctuation(player.FormFluctuation);
						bundle.Traits.SetInjuryRate(player.InjuryRate);
						bundle.Traits.SetDribbleStyle(player.DribbleStyle);
						bundle.SpecialAbilities.SetFreeKickStyle(player.FreeKickStyle);
						bundle.SpecialAbilities.SetPenaltyStyle(player.PenaltyStyle);
						bundle.Boots.SetBootsId(player.BootsId);
						bundle.Appearance.SetSkinColour(player.SkinColour);
					}
					// The record is copied back to PlayerDataOffset + i * ExpectedFileSize, the
					// same slot it came from.
					Buffer.BlockCopy(record, 0, data, PlayerDataOffset + i * ExpectedFileSize, ExpectedFileSize);
					bundle = null;
					progress.progressBar.Value++;
				}
					progress.progressBar.Visible = false;
					progress.messageLabel.Text = " Writing to disk ...";
					progress.Refresh();
					Checksum.Crc32Writer fileWriter = new Checksum.Crc32Writer();
					// This version calls WriteFile rather than WriteFileWithChecksum and does no
					// repacking. On success it reloads DecompressedDatabase from the saved path.
					if (fileWriter.WriteFile(ref data, true, this.GetStatusText()))
					{
						DecompressedDatabase = File.ReadAllBytes(this.GetStatusText());
						this.StatusBox.Text = "OF saved successfully";
						this.Cursor = Cursors.Default;
						base.Enabled = true;
						progress.Close();
						MessageBox.Show("OF saved successfully", "OF saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						this.Cursor = Cursors.Default;
						base.Enabled = true;
						progress.Close();
						MessageBox.Show("OF saving process failed", "error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
					}
				}
				catch (Exception ex)
				{
					// This catch handles exceptions the same way as the first version: message, UI
					// restore, then the failure dialog.
					MessageBox.Show(ex.Message);
					this.Cursor = Cursors.Default;
					base.Enabled = true;
					progress.Close();
					MessageBox.Show("OF saving process failed", "error", MessageBoxButtons.OK, (MessageBoxIcon)ErrorIcon);
				}
			}
		}
	}
}
