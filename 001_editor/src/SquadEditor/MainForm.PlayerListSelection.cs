/*
 * Fills the player detail panel and one side of the comparison grid whenever the focused row of
 * the player list changes. A row whose text is the "<unnamed_0>" literal is handled apart: inputs
 * are disabled, the indexes go to -1 and the radar is drawn for -1. Otherwise, in player mode
 * only, the row's third sub-item indexes Players, and that record drives the labels, position
 * colors, skill summary, ID text and CompareList rows. Those rows are written in a fixed order
 * that the closing coloring loop relies on, and column 3 receives the difference between the two
 * player columns.
 */
using System;
using System.Configuration.Internal;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace SquadEditor {
	internal partial class MainForm : Form {
		/// <summary>
		/// Selection handler shared by the player list; it reads playerList2's focused row and
		/// casts sender to ListView, so it must only be wired to ListView controls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnPlayerSelectionChanged(object sender, EventArgs e) {
			// Focus can be empty, for example after the list is cleared, and every later step
			// dereferences FocusedItem.
			if (playerList2.FocusedItem == null) { return; }

			// The "<unnamed_0>" row has no Players record behind it, so the panel is put into a
			// disabled state instead of being filled.
			if (playerList2.FocusedItem.Text == "<unnamed_0>") {
				// ResetDisplay runs only when both ability labels hold something other than "-";
				// if either already reads "-" the reset is skipped.
				if (ValueLabel04.Text != "-" && ValueLabel07.Text != "-") { ResetDisplay(true); }
				DashLabel06.Text = "Unusable";
				ExtraInputBox.Text = "";
				// The reverse of the normal branch, which enables the name boxes, so edits cannot
				// target the placeholder row.
				ExtraInputBox.Enabled = FirstInputBox.Enabled = SecondInputBox.Enabled = false;
				HighlightPosition(7);
				// The chained assignment sets selectedPlayerIndex first, then PlayerIdBox and
				// ListIndexBox, all to -1. SelectedIndex2 is also -1 before the radar is drawn, so
				// DrawPlayerRadars gets -1 for both arguments.
				ListIndexBox.Value = PlayerIdBox.Value = selectedPlayerIndex = -1; SelectedIndex2 = -1; DrawPlayerRadars(SelectedIndex2, -1);
				return;
			}

			// When player mode is not checked, nothing below runs, so a change of focus leaves the
			// panel showing whatever it showed before.
			if (PlayerModeButton.Checked) {
				// The third sub-item holds the record's position in Players as text.
				// Convert.ToInt32 throws on non-numeric text, and the indexer throws when the
				// number is out of range.
				selectedPlayerIndex = Convert.ToInt32(playerList2.FocusedItem.SubItems[2].Text);
				PlayerRecord player = Players[selectedPlayerIndex];

				TotalLabel.Text = player.AbilityTotal.ToString();

				// SelectedIndex2 is kept in step with selectedPlayerIndex before the radar check
				// below reads it.
				SelectedIndex2 = selectedPlayerIndex;
				// The radar is redrawn here only when auto-load is on and the index is not negative.
				// Otherwise the previous drawing stays.
				if (AutoLoadEnabled && SelectedIndex2 > -1) { DrawPlayerRadars(SelectedIndex2, -1); }
				FirstInputBox.Text = player.Name;
				SecondInputBox.Text = player.ShirtName;
				// The club description is looked up through the record's ClubIndex, so that index
				// must lie inside Clubs.
				ThirdInputBox.Text = Clubs[player.ClubIndex].Description;
				// The name and shirt-name boxes become editable for a real player, while the extra
				// box is cleared and locked, and the slot reads "empty".
				SlotLabel.Text = "empty"; ExtraInputBox.Text = ""; ExtraInputBox.Enabled = false; FirstInputBox.Enabled = SecondInputBox.Enabled = true;
				SourceListLabel.Text = ((ListView)sender).Name;
				PlayerIdBox.Value = player.Id;
				// The index shown is taken from the sender's focused row, while the record above
				// came from playerList2's focused row.
				ListIndexBox.Value = ((ListView)sender).FocusedItem.Index;
				// The detail labels list the abilities in numeric order 1 to 26, unlike the
				// compare grid further down, which uses its own order.
				ValueLabel01.Text = player.Ability1.ToString();
				ValueLabel02.Text = player.Ability2.ToString();
				ValueLabel03.Text = player.Ability3.ToString();
				ValueLabel04.Text = player.Ability4.ToString();
				ValueLabel05.Text = player.Ability5.ToString();
				ValueLabel06.Text = player.Ability6.ToString();
				ValueLabel07.Text = player.Ability7.ToString();
				ValueLabel08.Text = player.Ability8.ToString();
				ValueLabel09.Text = player.Ability9.ToString();
				ValueLabel10.Text = player.Ability10.ToString();
				ValueLabel11.Text = player.Ability11.ToString();
				ValueLabel12.Text = player.Ability12.ToString();
				ValueLabel13.Text = player.Ability13.ToString();
				ValueLabel14.Text = player.Ability14.ToString();
				ValueLabel15.Text = player.Ability15.ToString();
				ValueLabel16.Text = player.Ability16.ToString();
				ValueLabel17.Text = player.Ability17.ToString();
				ValueLabel18.Text = player.Ability18.ToString();
				ValueLabel19.Text = player.Ability19.ToString();
				ValueLabel20.Text = player.Ability20.ToString();
				ValueLabel21.Text = player.Ability21.ToString();
				ValueLabel22.Text = player.Ability22.ToString();
				ValueLabel23.Text = player.Ability23.ToString();
				ValueLabel24.Text = player.Ability24.ToString();
				ValueLabel25.Text = player.Ability25.ToString();
				ValueLabel26.Text = player.Ability26.ToString();
				// With tooltips on, the registered position is highlighted and the detail area is
				// hidden; with them off, no highlight is made and the detail area is shown.
				if (ShowTooltips) { HighlightPosition(player.RegisteredPosition); } SetDetailVisible(!ShowTooltips);
				// Black marks a position the player can play and silver one he cannot, one label
				// per position flag.
				if (player.CanPlayAM) { PosLabelAM.ForeColor = Color.Black; } else { PosLabelAM.ForeColor = Color.Silver; }
				if (player.CanPlayCB) { PosLabelCB.ForeColor = Color.Black; } else { PosLabelCB.ForeColor = Color.Silver; }
				if (player.CanPlayCF) { PosLabelCF.ForeColor = Color.Black; } else { PosLabelCF.ForeColor = Color.Silver; }
				if (player.CanPlayCM) { PosLabelCM.ForeColor = Color.Black; } else { PosLabelCM.ForeColor = Color.Silver; }
				if (player.CanPlayDM) { PosLabelDM.ForeColor = Color.Black; } else { PosLabelDM.ForeColor = Color.Silver; }
				if (player.CanPlayGK) { PosLabelGK.ForeColor = Color.Black; } else { PosLabelGK.ForeColor = Color.Silver; }
				if (player.CanPlaySB) { PosLabelSB.ForeColor = Color.Black; } else { PosLabelSB.ForeColor = Color.Silver; }
				if (player.CanPlaySM) { PosLabelSM.ForeColor = Color.Black; } else { PosLabelSM.ForeColor = Color.Silver; }
				if (player.CanPlaySS) { PosLabelSS.ForeColor = Color.Black; } else { PosLabelSS.ForeColor = Color.Silver; }
				if (player.CanPlaySW) { PosLabelSW.ForeColor = Color.Black; } else { PosLabelSW.ForeColor = Color.Silver; }
				if (player.CanPlayWB) { PosLabelWB.ForeColor = Color.Black; } else { PosLabelWB.ForeColor = Color.Silver; }
				if (player.CanPlayWF) { PosLabelWF.ForeColor = Color.Black; } else { PosLabelWF.ForeColor = Color.Silver; }

				// One line is built for each true flag, skills S01–S21 first and then styles
				// P01–P21, always in this fixed order.
				StringBuilder skills = new StringBuilder();
				if (player.SkillReaction) { skills.AppendLine("S01 Reaction"); }
				if (player.SkillPasser) { skills.AppendLine("S02 Passer"); }
				if (player.SkillOneOnOneFinish) { skills.AppendLine("S03 1-on-1 Finish"); }
				if (player.SkillPkTaker) { skills.AppendLine("S04 PKTaker"); }
				if (player.SkillOneTouchPlay) { skills.AppendLine("S05 1-touch Play "); }
				if (player.SkillOutsideCurve) { skills.AppendLine("S06 Outside curve"); }
				if (player.SkillManMarking) { skills.AppendLine("S07 Man Marking"); }
				if (player.SkillSlideTackle) { skills.AppendLine("S08 Slide Tackle"); }
				if (player.SkillCovering) { skills.AppendLine("S09 Covering"); }
				if (player.SkillDfLeader) { skills.AppendLine("S10 DF Leader"); }
				if (player.SkillPenaltySaver) { skills.AppendLine("S11 Penalty Saver"); }
				if (player.SkillOneOnOneKeeper) { skills.AppendLine("S12 1-on-1 Keeper"); }
				if (player.SkillLongThrow) { skills.AppendLine("S13 Long Throw"); }
				if (player.SkillQuickTurn) { skills.AppendLine("S14 Quick Turn"); }
				if (player.SkillMarseilleRoulette) { skills.AppendLine("S15 Marseille Roulette"); }
				if (player.SkillOneFootedRoulette) { skills.AppendLine("S16 1-footed Roulette"); }
				if (player.SkillElastico) { skills.AppendLine("S17 Elastico"); }
				if (player.SkillCrossOverTurn) { skills.AppendLine("S18 Cross Over Turn"); }
				if (player.SkillQuickDribble) { skills.AppendLine("S19 Quick S. Dribble"); }
				if (player.SkillScooping) { skills.AppendLine("S20 Scooping"); }
				if (player.SkillSuperSub) { skills.AppendLine("S21 Super-Sub"); }
				if (player.StyleOverlappingRun) { skills.AppendLine("P01 Overlapping Run"); }
				if (player.StyleDeepCover) { skills.AppendLine("P02 Deep Cover"); }
				if (player.StyleClassicNo10) { skills.AppendLine("P03 Classic NO.10"); }
				if (player.StyleAnchorMan) { skills.AppendLine("P04 Anchor Man"); }
				if (player.StyleTrickster) { skills.AppendLine("P05 Trickster"); }
				if (player.StyleSpeedMerchant) { skills.AppendLine("P06 Speed Merchant"); }
				if (player.StyleMazingRun) { skills.AppendLine("P07 Mazing Run"); }
				if (player.StylePinpointPass) { skills.AppendLine("P08 Pinpoint Pass"); }
				if (player.StyleEarlyCross) { skills.AppendLine("P09 Early Cross"); }
				if (player.StyleBoxToBox) { skills.AppendLine("P10 Box to Box"); }
				if (player.StyleCutBackPass) { skills.AppendLine("P11 Cut Back Pass"); }
				if (player.StyleIncisiveRun) { skills.AppendLine("P12 Incisive Run "); }
				if (player.StyleLongRanger) { skills.AppendLine("P13 Long Ranger"); }
				if (player.StyleEnforcer) { skills.AppendLine("P14 Enforcer"); }
				if (player.StyleGoalPoacher) { skills.AppendLine("P15 Coal Poacher"); }
				if (player.StyleDummyRun) { skills.AppendLine("P16 Dummy Run"); }
				if (player.StyleFreeRoaming) { skills.AppendLine("P17 Free Roaming"); }
				if (player.StyleExtraAttacker) { skills.AppendLine("P18 Extra Attacker"); }
				if (player.StyleChasingBack) { skills.AppendLine("P19 Chasing Back "); }
				if (player.StyleTalisman) { skills.AppendLine("P20 Talisman "); }
				if (player.StyleFoxInTheBox) { skills.AppendLine("P21 Fox in the Box "); }
				// AppendLine ends each entry with Environment.NewLine, so splitting on "\n" alone
				// leaves any "\r" on the pieces, and RemoveEmptyEntries drops the empty piece
				// after the last newline. The array length therefore equals the number of true
				// flags.
				string[] skillLines = skills.ToString().Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
				// Below the ErrorIcon count the whole list is shown. At or above it, a header, the
				// first 11 entries and a trailing "and more ..." are shown instead. The loop reads
				// indexes 0 to 10, so this branch needs at least 11 entries.
				if (skillLines.Length < ErrorIcon) { SkillsLabel.Text = skills.ToString(); } else {
					SkillsLabel.Text = "SUPERMAN!\n\n";
					for (int i = 0; i < 11; i++) {
						SkillsLabel.Text += skillLines[i] + "\n";
					}
					SkillsLabel.Text += "\nand more ...";
				}

				DashLabel06.Text = player.Status.ToString();
				DashLabel03.Text = player.CallName;
				DashLabel04.Text = player.Origin;
				DashLabel05.Text = Nationalities[player.NationalityIndex].Name;
				DashLabel01.Text = player.Category;
				DashLabel07.Text = player.Height + " / " + player.Weight;
				DashLabel08.Text = player.Age.ToString();
				DashLabel10.Text = player.BirthDate;
				FootSideLabel.Text = player.Foot + "/" + player.Side;

				// The ID label depends on the category text just set. "Special" shows each ID or
				// "-", for example FirstId 5 with no second ID gives "5 / -". "Scan" always shows
				// FirstId. Any other category shows "- / " plus SecondId, or nothing when there is
				// no second ID.
				if (DashLabel01.Text == "Special") {
					if (player.HasFirstId) { DashLabel02.Text = player.FirstId.ToString(); } else { DashLabel02.Text = "-"; }
					DashLabel02.Text = DashLabel02.Text + " / ";
					if (player.HasSecondId) { DashLabel02.Text = DashLabel02.Text + player.SecondId.ToString(); } else { DashLabel02.Text = DashLabel02.Text + "-"; }

				} else if (DashLabel01.Text == "Scan") {
					if (player.HasSecondId) { DashLabel02.Text = player.FirstId.ToString() + " / " + player.SecondId.ToString(); } else { DashLabel02.Text = player.FirstId.ToString() + " / -"; }

				} else {
					if (player.HasSecondId) { DashLabel02.Text = "- / " + player.SecondId.ToString(); } else { DashLabel02.Text = ""; }

				}

				// CompareList holds two player columns, 1 and 2, with their difference in 3. The
				// selection fills column 2, or column 1 while IsRunning is set.
				int column = 2;
				if (IsRunning) { column = 1; }

				// Row layout written below: 0 is the name, and 2–5 are position groups (GK; SW CB
				// SB; WB DM CM SM AM; WF SS CF). Rows 7 and 8 hold foot/side and height/weight,
				// 10–35 the 26 abilities and 37 their total. Rows 39–41 hold the extra stats,
				// 43–63 the skill marks and 65–85 the style marks. The bare row++ steps skip the
				// rows in between.
				int row = 0;
				CompareList.Items[row].SubItems[column].Text = player.Name;
				row++;

				row++;
				// Each position cell is cleared first so a flag that is false here cannot leave
				// the previous player's text behind.
				CompareList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayGK) { CompareList.Items[row].SubItems[column].Text = "GK"; }

				row++;
				CompareList.Items[row].SubItems[column].Text = "";
				if (player.CanPlaySW) { CompareList.Items[row].SubItems[column].Text = "SW"; }
				if (player.CanPlayCB) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " CB"; }
				if (player.CanPlaySB) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " SB"; }
				// Trim removes the leading space left when the first flag of a group is false; for
				// example only CB set gives " CB", shown as "CB".
				CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text.Trim();

				row++;
				CompareList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayWB) { CompareList.Items[row].SubItems[column].Text = "WB"; }
				if (player.CanPlayDM) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " DM"; }
				if (player.CanPlayCM) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " CM"; }
				if (player.CanPlaySM) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " SM"; }
				if (player.CanPlayAM) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " AM"; }
				CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text.Trim();

				row++;
				CompareList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayWF) { CompareList.Items[row].SubItems[column].Text = "WF"; }
				if (player.CanPlaySS) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " SS"; }
				if (player.CanPlayCF) { CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text + " CF"; }
				CompareList.Items[row].SubItems[column].Text = CompareList.Items[row].SubItems[column].Text.Trim();

				row++;
				row++;
				// Only the first character of Foot and Side is kept, so "Right" and "Both" would
				// give "RF/BS". An empty Foot or Side would throw here.
				CompareList.Items[row].SubItems[column].Text = player.Foot[0] + "F/" + player.Side[0] + "S";
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Height + "/" + player.Weight;

				row++;
				row++;
				// From here the 26 abilities fill rows 10–35 in a fixed order (4, 7, 5, 24, 23, 1,
				// 17, …). Any other column of the grid that is to line up must follow the same
				// order.
				CompareList.Items[row].SubItems[column].Text = player.Ability4.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability7.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability5.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability24.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability23.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability1.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability17.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability2.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability8.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability9.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability18.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability19.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability14.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability15.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability20.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability21.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability22.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability10.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability6.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability12.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability13.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability26.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability3.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability16.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability11.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.Ability25.ToString();

				row++;
				row++;
				// The total is summed directly from the same 26 abilities shown above, separately
				// from the AbilityTotal value written to TotalLabel.
				CompareList.Items[row].SubItems[column].Text = (player.Ability4 + player.Ability7 + player.Ability5 + player.Ability24 + player.Ability23 + player.Ability1 + player.Ability17 + player.Ability2 + player.Ability8 + player.Ability9 + player.Ability18 + player.Ability19 + player.Ability14 + player.Ability15 + player.Ability20 + player.Ability21 + player.Ability22 + player.Ability10 + player.Ability6 + player.Ability12 + player.Ability13 + player.Ability26 + player.Ability3 + player.Ability16 + player.Ability11 + player.Ability25).ToString();

				row++;
				row++;
				CompareList.Items[row].SubItems[column].Text = player.ExtraStat1.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.ExtraStat2.ToString();
				row++;
				CompareList.Items[row].SubItems[column].Text = player.ExtraStat3.ToString();

				row++;
				row++;
				// Each skill and style row gets "*" when the flag is set and is emptied otherwise,
				// so marks from the previously shown player do not linger.
				if (player.SkillReaction) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillPasser) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillOneOnOneFinish) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillPkTaker) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillOneTouchPlay) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillOutsideCurve) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillManMarking) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillSlideTackle) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillCovering) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillDfLeader) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillPenaltySaver) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillOneOnOneKeeper) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillLongThrow) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillQuickTurn) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillMarseilleRoulette) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillOneFootedRoulette) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillElastico) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillCrossOverTurn) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillQuickDribble) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillScooping) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.SkillSuperSub) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;

				row++;
				if (player.StyleOverlappingRun) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleDeepCover) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleClassicNo10) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleAnchorMan) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleTrickster) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleSpeedMerchant) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleMazingRun) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StylePinpointPass) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleEarlyCross) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleBoxToBox) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleCutBackPass) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleIncisiveRun) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleLongRanger) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleEnforcer) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleGoalPoacher) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleDummyRun) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleFreeRoaming) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleExtraAttacker) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleChasingBack) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleTalisman) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;
				if (player.StyleFoxInTheBox) { CompareList.Items[row].SubItems[column].Text = "*"; } else { CompareList.Items[row].SubItems[column].Text = ""; }
				row++;

				// Only rows 10–35 are colored because only they hold plain integers. Any other
				// row's text would make Convert.ToInt32 throw.
				for (int i = 10; i < 36; i++) {
					// ListView applies per-sub-item ForeColor only when UseItemStyleForSubItems is
					// false; without this the colors below would not show.
					CompareList.Items[i].UseItemStyleForSubItems = false;

					int col = 2;
					if (IsRunning) { col = 1; }
					int value = Convert.ToInt32(CompareList.Items[i].SubItems[col].Text);
					// Bands: under 75 white, 75–79 green-yellow, 80–89 yellow, 90–94 orange and 95
					// or more red; for example 82 is shown yellow.
					if (value < 75) {
						CompareList.Items[i].SubItems[col].ForeColor = Color.White;
					} else if (value >= 75 && value < 80) {
						CompareList.Items[i].SubItems[col].ForeColor = Color.GreenYellow;
					} else if (value >= 80 && value < 90) {
						CompareList.Items[i].SubItems[col].ForeColor = Color.Yellow;
					} else if (value >= 90 && value < 95) {
						CompareList.Items[i].SubItems[col].ForeColor = Color.Orange;
					} else if (value >= 95) {
						CompareList.Items[i].SubItems[col].ForeColor = Color.Red;
					}

					// The difference goes into column 3 only when both player columns hold text.
					// Otherwise that cell keeps whatever text and color it had before.
					col = 3;
					if (CompareList.Items[i].SubItems[1].Text != null
						&& CompareList.Items[i].SubItems[2].Text != null
						&& CompareList.Items[i].SubItems[1].Text != ""
						&& CompareList.Items[i].SubItems[2].Text != "") {

						// Column 2 minus column 1, with its sign kept in the text; for example 78
						// in column 1 and 85 in column 2 gives "7".
						value = Convert.ToInt32(CompareList.Items[i].SubItems[2].Text) - Convert.ToInt32(CompareList.Items[i].SubItems[1].Text);
						CompareList.Items[i].SubItems[col].Text = value.ToString();
						value = Math.Abs(value);
						// The checks run in rising order, so the last one met wins. A gap of 7
						// stops at green-yellow, 13 reaches orange, and the ErrorIcon value or
						// more turns red; under 4 resets to white.
						if (value >= 4) { CompareList.Items[i].SubItems[col].ForeColor = Color.GreenYellow; }
						if (value >= 8) { CompareList.Items[i].SubItems[col].ForeColor = Color.Yellow; }
						if (value >= 12) { CompareList.Items[i].SubItems[col].ForeColor = Color.Orange; }
						if (value >= ErrorIcon) { CompareList.Items[i].SubItems[col].ForeColor = Color.Red; }
						if (value < 4) { CompareList.Items[i].SubItems[col].ForeColor = Color.White; }
					}
				}
			}
		}
	}
}
