/*
 * Refreshes the editor's detail panes when a player row is picked in one of the form's ListViews.
 * The row's column 4 holds an index into Players, and that record fills the name boxes, the stat
 * labels, the position labels, the skill summary, the info labels and one column of
 * ComparisonList. A row whose first-column text is "..." instead clears the panes and sets both
 * selection indexes to -1. ComparisonList is a side-by-side grid: the selection fills column 2, or
 * column 1 while IsRunning is set, and column 3 then shows column 2 minus column 1 for each stat
 * row. Nothing happens unless SelectionEnabledCheckBox is checked.
 */
namespace SquadEditor
{
	using System;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.Windows.Forms;

	internal partial class MainForm : Form
	{
		/// <summary>
		/// Handler for a ListView selection. Every step casts sender to ListView, so it must only
		/// be wired to ListViews. It reads the focused item, so the focused row decides what is
		/// shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPlayerSelected(object sender, EventArgs e)
		{
			// With the check box cleared the whole handler does nothing, and the panes keep
			// showing the previous player.
			if (SelectionEnabledCheckBox.Checked)
			{
				// FocusedItem is null when the list has no focused row. Every later step reads it,
				// so the handler returns here first.
				if (((ListView)sender).FocusedItem == null)
				{
					return;
				}
				// Column 4 carries the Players index. A "..." there leaves nothing to parse, and
				// Convert.ToInt32 below would throw on it, so such a row is ignored.
				if (((ListView)sender).FocusedItem.SubItems[4].Text == "...")
				{
					return;
				}
				// A "..." in the first column selects nothing: the panes are cleared, the input
				// boxes are disabled and both indexes drop to -1.
				if (((ListView)sender).FocusedItem.Text == "...")
				{
					// Labels 04 and 07 are filled with Stat01 and Stat02 on the player path, so
					// ResetDisplay(true) is skipped when either of them already reads "-".
					if (ValueLabel04.Text != "-" && ValueLabel07.Text != "-")
					{
						ResetDisplay(true);
					}
					HighlightPosition(7);
					SelectedItemBox.Text = "";
					FirstInputBox.Enabled = SecondInputBox.Enabled = SelectedItemBox.Enabled = false;
					// The chained assignment writes -1 into both up-downs and selectedPlayerIndex.
					// NumericUpDown.Value throws ArgumentOutOfRangeException below its Minimum, so
					// both controls need a Minimum of -1 or lower.
					ListIndexUpDown.Value = PlayerIdUpDown.Value = selectedPlayerIndex = -1;
					SelectedIndex2 = -1;
					// Here the radars are redrawn unconditionally, while the player path below
					// redraws them only when AutoLoadEnabled is set.
					DrawPlayerRadars(SelectedIndex2, -1);
					return;
				}
				// Column 4 text is parsed as the Players index. Non-numeric text throws
				// FormatException, and a number outside Players throws on the lookup, so every row
				// that reaches this line must carry a valid index. For example, column 4 "17"
				// makes selectedPlayerIndex 17 and player Players[17].
				selectedPlayerIndex = Convert.ToInt32(((ListView)sender).FocusedItem.SubItems[4].Text);
				PlayerRecord player = Players[selectedPlayerIndex];
				// SelectedIndex2 mirrors selectedPlayerIndex on this path, and the placeholder
				// branch sets both to -1.
				SelectedIndex2 = selectedPlayerIndex;
				// Radars are redrawn right away only when auto-load is on and a valid index was read.
				if (AutoLoadEnabled && SelectedIndex2 > -1)
				{
					DrawPlayerRadars(SelectedIndex2, -1);
				}
				// AbilityTotal is taken from the record as stored, while the total in
				// ComparisonList row 37 is summed from the 26 stats further down.
				TotalLabel.Text = player.AbilityTotal.ToString();
				FirstInputBox.Text = player.Name;
				SecondInputBox.Text = player.ShirtName;
				// ClubIndex must be a valid index into Clubs, or this line throws.
				ThirdInputBox.Text = Clubs[player.ClubIndex].Description;
				FirstInputBox.Enabled = SecondInputBox.Enabled = SelectedItemBox.Enabled = true;
				// Items[FocusedItem.Index] is the focused item itself, so this copies its column 2
				// text.
				SelectedItemBox.Text = ((ListView)sender).Items[((ListView)sender).FocusedItem.Index].SubItems[2].Text;
				SourceListLabel.Text = ((ListView)sender).Name;
				PlayerIdUpDown.Value = player.Id;
				ListIndexUpDown.Value = ((ListView)sender).FocusedItem.Index;
				StringBuilder skillsText;
				string[] skillLines;
				int i;
				int column;
				int row;
				// For the two transfer lists, the info label becomes "filter,row": that list's
				// filter combo index, followed by the row index appended below. For example,
				// filter 3 and row 12 give "3,12". For any other list, the row index is appended
				// after whatever text the label already holds.
				if (((ListView)sender).Name == "listView_Transfery_Tym1")
				{
					Label label = SelectionInfoLabel;
					int index = FirstFilterCombo.SelectedIndex;
					label.Text = index.ToString();
				}
				else if (((ListView)sender).Name == "listView_Transfery_Tym2")
				{
					Label label = SelectionInfoLabel;
					int index = FmTeamFilter.SelectedIndex;
					label.Text = index.ToString();
				}
				SelectionInfoLabel.Text = SelectionInfoLabel.Text + "," + ((ListView)sender).FocusedItem.Index;
				// The value labels take the stats in a scattered order (label 01 gets Stat06,
				// label 04 gets Stat01 and so on), while ComparisonList lists Stat01 to Stat26 in
				// order. Both mappings must be kept in step when a stat changes.
				ValueLabel01.Text = player.Stat06.ToString();
				ValueLabel02.Text = player.Stat08.ToString();
				ValueLabel03.Text = player.Stat23.ToString();
				ValueLabel04.Text = player.Stat01.ToString();
				ValueLabel05.Text = player.Stat03.ToString();
				ValueLabel06.Text = player.Stat19.ToString();
				ValueLabel07.Text = player.Stat02.ToString();
				ValueLabel08.Text = player.Stat09.ToString();
				ValueLabel09.Text = player.Stat10.ToString();
				ValueLabel10.Text = player.Stat18.ToString();
				ValueLabel11.Text = player.Stat25.ToString();
				ValueLabel12.Text = player.Stat20.ToString();
				ValueLabel13.Text = player.Stat21.ToString();
				ValueLabel14.Text = player.Stat13.ToString();
				ValueLabel15.Text = player.Stat14.ToString();
				ValueLabel16.Text = player.Stat24.ToString();
				ValueLabel17.Text = player.Stat07.ToString();
				ValueLabel18.Text = player.Stat11.ToString();
				ValueLabel19.Text = player.Stat12.ToString();
				ValueLabel20.Text = player.Stat15.ToString();
				ValueLabel21.Text = player.Stat16.ToString();
				ValueLabel22.Text = player.Stat17.ToString();
				ValueLabel23.Text = player.Stat05.ToString();
				ValueLabel24.Text = player.Stat04.ToString();
				ValueLabel25.Text = player.Stat26.ToString();
				ValueLabel26.Text = player.Stat22.ToString();
				// HighlightPosition runs only when ShowTooltips is on, and TogglePositionLabels
				// gets the opposite flag, so one setting drives both displays.
				if (ShowTooltips)
				{
					HighlightPosition(player.MainPosition);
				}
				TogglePositionLabels(!ShowTooltips);
				// Each of the twelve position labels turns black when the player can play that
				// position and silver otherwise. All of them are set on every call, so no colour
				// carries over from the previous player.
				if (player.CanPlayAm)
				{
					AmLabel.ForeColor = Color.Black;
				}
				else
				{
					AmLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayCb)
				{
					CbLabel.ForeColor = Color.Black;
				}
				else
				{
					CbLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayCf)
				{
					CfLabel.ForeColor = Color.Black;
				}
				else
				{
					CfLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayCm)
				{
					CmLabel.ForeColor = Color.Black;
				}
				else
				{
					CmLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayDm)
				{
					DmLabel.ForeColor = Color.Black;
				}
				else
				{
					DmLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayGk)
				{
					GkLabel.ForeColor = Color.Black;
				}
				else
				{
					GkLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlaySb)
				{
					SbLabel.ForeColor = Color.Black;
				}
				else
				{
					SbLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlaySm)
				{
					SmLabel.ForeColor = Color.Black;
				}
				else
				{
					SmLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlaySs)
				{
					SsLabel.ForeColor = Color.Black;
				}
				else
				{
					SsLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlaySw)
				{
					SwLabel.ForeColor = Color.Black;
				}
				else
				{
					SwLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayWb)
				{
					WbLabel.ForeColor = Color.Black;
				}
				else
				{
					WbLabel.ForeColor = Color.Silver;
				}
				if (player.CanPlayWf)
				{
					WfLabel.ForeColor = Color.Black;
				}
				else
				{
					WfLabel.ForeColor = Color.Silver;
				}
				// One line is added per set flag, S01 to S21 then P01 to P21, in fixed order.
				// AppendLine ends each line with Environment.NewLine.
				skillsText = new StringBuilder();
				if (player.Reaction)
				{
					skillsText.AppendLine("S01 Reaction");
				}
				if (player.Passer)
				{
					skillsText.AppendLine("S02 Passer");
				}
				if (player.OneOnOneFinish)
				{
					skillsText.AppendLine("S03 1-on-1 Finish");
				}
				if (player.PkTaker)
				{
					skillsText.AppendLine("S04 PKTaker");
				}
				if (player.OneTouchPlay)
				{
					skillsText.AppendLine("S05 1-touch Play ");
				}
				if (player.OutsideCurve)
				{
					skillsText.AppendLine("S06 Outside curve");
				}
				if (player.ManMarking)
				{
					skillsText.AppendLine("S07 Man Marking");
				}
				if (player.SlideTackle)
				{
					skillsText.AppendLine("S08 Slide Tackle");
				}
				if (player.Covering)
				{
					skillsText.AppendLine("S09 Covering");
				}
				if (player.DfLeader)
				{
					skillsText.AppendLine("S10 DF Leader");
				}
				if (player.PenaltySaver)
				{
					skillsText.AppendLine("S11 Penalty Saver");
				}
				if (player.OneOnOneKeeper)
				{
					skillsText.AppendLine("S12 1-on-1 Keeper");
				}
				if (player.LongThrow)
				{
					skillsText.AppendLine("S13 Long Throw");
				}
				if (player.QuickTurn)
				{
					skillsText.AppendLine("S14 Quick Turn");
				}
				if (player.MarseilleRoulette)
				{
					skillsText.AppendLine("S15 Marseille Roulette");
				}
				if (player.OneFootedRoulette)
				{
					skillsText.AppendLine("S16 1-footed Roulette");
				}
				if (player.Elastico)
				{
					skillsText.AppendLine("S17 Elastico");
				}
				if (player.CrossOverTurn)
				{
					skillsText.AppendLine("S18 Cross Over Turn");
				}
				if (player.QuickSDribble)
				{
					skillsText.AppendLine("S19 Quick S. Dribble");
				}
				if (player.Scooping)
				{
					skillsText.AppendLine("S20 Scooping");
				}
				if (player.SuperSub)
				{
					skillsText.AppendLine("S21 Super-Sub");
				}
				if (player.OverlappingRun)
				{
					skillsText.AppendLine("P01 Overlapping Run");
				}
				if (player.DeepCover)
				{
					skillsText.AppendLine("P02 Deep Cover");
				}
				if (player.ClassicNo10)
				{
					skillsText.AppendLine("P03 Classic NO.10");
				}
				if (player.AnchorMan)
				{
					skillsText.AppendLine("P04 Anchor Man");
				}
				if (player.Trickster)
				{
					skillsText.AppendLine("P05 Trickster");
				}
				if (player.SpeedMerchant)
				{
					skillsText.AppendLine("P06 Speed Merchant");
				}
				if (player.MazingRun)
				{
					skillsText.AppendLine("P07 Mazing Run");
				}
				if (player.PinpointPass)
				{
					skillsText.AppendLine("P08 Pinpoint Pass");
				}
				if (player.EarlyCross)
				{
					skillsText.AppendLine("P09 Early Cross");
				}
				if (player.BoxToBox)
				{
					skillsText.AppendLine("P10 Box to Box");
				}
				if (player.CutBackPass)
				{
					skillsText.AppendLine("P11 Cut Back Pass");
				}
				if (player.IncisiveRun)
				{
					skillsText.AppendLine("P12 Incisive Run ");
				}
				if (player.LongRanger)
				{
					skillsText.AppendLine("P13 Long Ranger");
				}
				if (player.Enforcer)
				{
					skillsText.AppendLine("P14 Enforcer");
				}
				if (player.GoalPoacher)
				{
					skillsText.AppendLine("P15 Coal Poacher");
				}
				if (player.DummyRun)
				{
					skillsText.AppendLine("P16 Dummy Run");
				}
				if (player.FreeRoaming)
				{
					skillsText.AppendLine("P17 Free Roaming");
				}
				if (player.ExtraAttacker)
				{
					skillsText.AppendLine("P18 Extra Attacker");
				}
				if (player.ChasingBack)
				{
					skillsText.AppendLine("P19 Chasing Back ");
				}
				if (player.Talisman)
				{
					skillsText.AppendLine("P20 Talisman ");
				}
				if (player.FoxInTheBox)
				{
					skillsText.AppendLine("P21 Fox in the Box ");
				}
				// Splitting on "\n" with RemoveEmptyEntries counts the lines. With a "\r\n"
				// newline, each piece keeps its trailing "\r". A player with no flags gives empty
				// text and zero lines.
				skillLines = skillsText.ToString().Split(new string[1] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
				// With fewer lines than ErrorIcon, the whole list is shown. Otherwise a
				// "SUPERMAN!" header is followed by only skillLines[0] to skillLines[10]. That
				// branch reads eleven entries, so it needs ErrorIcon to be at least 11.
				if (skillLines.Length < ErrorIcon)
				{
					SkillsLabel.Text = skillsText.ToString();
				}
				else
				{
					SkillsLabel.Text = "SUPERMAN!\n\n";
					for (i = 0; i < 11; i++)
					{
						SkillsLabel.Text += skillLines[i] + "\n";
					}
					SkillsLabel.Text += "\nand more ...";
				}
				DashLabel06.Text = player.InfoValue06.ToString();
				DashLabel03.Text = player.InfoText03;
				DashLabel04.Text = player.InfoText04;
				// NationalityIndex must index Nationalities, or this line throws.
				DashLabel05.Text = Nationalities[player.NationalityIndex].Name;
				// Kind chooses how DashLabel02 shows the ID pair below, always as "first /
				// second", with "-" standing in for a missing side.
				DashLabel01.Text = player.Kind;
				// For "Special", either ID may be missing. For example, no first ID and a second
				// ID of 42 give "- / 42", and neither ID gives "- / -".
				if (DashLabel01.Text == "Special")
				{
					if (player.HasFirstId)
					{
						DashLabel02.Text = player.FirstId.ToString();
					}
					else
					{
						DashLabel02.Text = "-";
					}
					DashLabel02.Text = DashLabel02.Text + " / ";
					if (player.HasSecondId)
					{
						DashLabel02.Text = DashLabel02.Text + player.SecondId.ToString();
					}
					else
					{
						DashLabel02.Text += "-";
					}
				}
				else if (DashLabel01.Text == "Scan")
				{
					// For "Scan", FirstId is printed without looking at HasFirstId, and only the
					// second half can fall back to "-".
					if (player.HasSecondId)
					{
						DashLabel02.Text = player.FirstId.ToString() + " / " + player.SecondId.ToString();
					}
					else
					{
						DashLabel02.Text = player.FirstId.ToString() + " / -";
					}
				}
				else if (player.HasSecondId)
				{
					// Any other kind shows only the second ID as "- / id", or an empty label when
					// there is none.
					DashLabel02.Text = "- / " + player.SecondId.ToString();
				}
				else
				{
					DashLabel02.Text = "";
				}
				// The pair appears here as "a / b" and in ComparisonList row 8 as "a/b".
				DashLabel07.Text = player.PairValue1 + " / " + player.PairValue2;
				DashLabel08.Text = player.InfoValue08.ToString();
				DashLabel10.Text = player.InfoText10;
				FootSideLabel.Text = player.Foot + "/" + player.Side;
				// The selection normally fills column 2 of ComparisonList and fills column 1 while
				// IsRunning is set, so two players can be placed side by side before column 3 is
				// computed at the end.
				column = 2;
				if (IsRunning)
				{
					column = 1;
				}
				// Rows are addressed by a running counter, and each bare row++ skips a row this
				// code never writes. The layout is: 0 name, 2-5 position groups, 7 foot/side, 8
				// pair, 10-35 Stat01 to Stat26, 37 stat total, 39-41 extra values, 43-63 S skills,
				// 65-85 P skills. Adding or removing a step shifts every later row and breaks the
				// fixed 10..35 range of the colouring loop.
				row = 0;
				ComparisonList.Items[row].SubItems[column].Text = player.Name;
				row++;
				row++;
				ComparisonList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayGk)
				{
					ComparisonList.Items[row].SubItems[column].Text = "GK";
				}
				row++;
				// Each position row starts empty, appends " XX" per playable position and is then
				// trimmed, so a missing first position leaves no leading space. For example, CB
				// and SB only give " CB SB", trimmed to "CB SB".
				ComparisonList.Items[row].SubItems[column].Text = "";
				if (player.CanPlaySw)
				{
					ComparisonList.Items[row].SubItems[column].Text = "SW";
				}
				if (player.CanPlayCb)
				{
					ComparisonList.Items[row].SubItems[column].Text += " CB";
				}
				if (player.CanPlaySb)
				{
					ComparisonList.Items[row].SubItems[column].Text += " SB";
				}
				ComparisonList.Items[row].SubItems[column].Text = ComparisonList.Items[row].SubItems[column].Text.Trim();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayWb)
				{
					ComparisonList.Items[row].SubItems[column].Text = "WB";
				}
				if (player.CanPlayDm)
				{
					ComparisonList.Items[row].SubItems[column].Text += " DM";
				}
				if (player.CanPlayCm)
				{
					ComparisonList.Items[row].SubItems[column].Text += " CM";
				}
				if (player.CanPlaySm)
				{
					ComparisonList.Items[row].SubItems[column].Text += " SM";
				}
				if (player.CanPlayAm)
				{
					ComparisonList.Items[row].SubItems[column].Text += " AM";
				}
				ComparisonList.Items[row].SubItems[column].Text = ComparisonList.Items[row].SubItems[column].Text.Trim();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = "";
				if (player.CanPlayWf)
				{
					ComparisonList.Items[row].SubItems[column].Text = "WF";
				}
				if (player.CanPlaySs)
				{
					ComparisonList.Items[row].SubItems[column].Text += " SS";
				}
				if (player.CanPlayCf)
				{
					ComparisonList.Items[row].SubItems[column].Text += " CF";
				}
				ComparisonList.Items[row].SubItems[column].Text = ComparisonList.Items[row].SubItems[column].Text.Trim();
				row++;
				row++;
				// Only the first character of Foot and of Side is used, so both must be non-empty.
				// For example, "Right" and "Left" give "RF/LS".
				ComparisonList.Items[row].SubItems[column].Text = player.Foot[0] + "F/" + player.Side[0] + "S";
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.PairValue1 + "/" + player.PairValue2;
				row++;
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat01.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat02.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat03.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat04.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat05.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat06.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat07.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat08.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat09.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat10.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat11.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat12.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat13.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat14.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat15.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat16.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat17.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat18.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat19.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat20.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat21.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat22.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat23.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat24.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat25.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.Stat26.ToString();
				row++;
				row++;
				// Row 37 holds the sum of all 26 stats, computed from the record rather than from
				// the grid text.
				ComparisonList.Items[row].SubItems[column].Text =
					(player.Stat01 +
					 player.Stat02 +
					 player.Stat03 +
					 player.Stat04 +
					 player.Stat05 +
					 player.Stat06 +
					 player.Stat07 +
					 player.Stat08 +
					 player.Stat09 +
					 player.Stat10 +
					 player.Stat11 +
					 player.Stat12 +
					 player.Stat13 +
					 player.Stat14 +
					 player.Stat15 +
					 player.Stat16 +
					 player.Stat17 +
					 player.Stat18 +
					 player.Stat19 +
					 player.Stat20 +
					 player.Stat21 +
					 player.Stat22 +
					 player.Stat23 +
					 player.Stat24 +
					 player.Stat25 +
					 player.Stat26).ToString();
				row++;
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.ExtraValue1.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.ExtraValue2.ToString();
				row++;
				ComparisonList.Items[row].SubItems[column].Text = player.ExtraValue3.ToString();
				row++;
				row++;
				// Skill rows show "*" when set and "" when not, in the same S01-S21 order as the
				// skills text. Every row is written on each call, so no mark survives from the
				// previous player.
				if (player.Reaction)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Passer)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.OneOnOneFinish)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.PkTaker)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.OneTouchPlay)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.OutsideCurve)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.ManMarking)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.SlideTackle)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Covering)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.DfLeader)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.PenaltySaver)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.OneOnOneKeeper)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.LongThrow)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.QuickTurn)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.MarseilleRoulette)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.OneFootedRoulette)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Elastico)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.CrossOverTurn)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.QuickSDribble)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Scooping)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.SuperSub)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				// This skipped row (64) separates the S block at rows 43-63 from the P block at
				// rows 65-85.
				row++;
				if (player.OverlappingRun)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.DeepCover)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.ClassicNo10)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.AnchorMan)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Trickster)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.SpeedMerchant)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.MazingRun)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.PinpointPass)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.EarlyCross)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.BoxToBox)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.CutBackPass)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.IncisiveRun)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.LongRanger)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Enforcer)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.GoalPoacher)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.DummyRun)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.FreeRoaming)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.ExtraAttacker)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.ChasingBack)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.Talisman)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				if (player.FoxInTheBox)
				{
					ComparisonList.Items[row].SubItems[column].Text = "*";
				}
				else
				{
					ComparisonList.Items[row].SubItems[column].Text = "";
				}
				row++;
				// Rows 10 to 35 are exactly the Stat01-Stat26 rows written above, so the cell just
				// filled always parses as a number.
				for (int rowIndex = 10; rowIndex < 36; rowIndex++)
				{
					// While UseItemStyleForSubItems is true, WinForms draws every subitem in the
					// item's colours, and the per-cell ForeColor set below would not show.
					ComparisonList.Items[rowIndex].UseItemStyleForSubItems = false;
					// column was left at the last value from the row writes and is set to 3
					// further down in this loop, so it is recomputed for each row.
					column = 2;
					if (IsRunning)
					{
						column = 1;
					}
					int value = Convert.ToInt32(ComparisonList.Items[rowIndex].SubItems[column].Text);
					// Colour bands for the selected player's value: below 75 White, 75-79
					// GreenYellow, 80-89 Yellow, 90-94 Orange, 95 and above Red. For example, 88
					// is shown in Yellow.
					if (value < 75)
					{
						ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.White;
					}
					else if (value >= 75 && value < 80)
					{
						ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.GreenYellow;
					}
					else if (value >= 80 && value < 90)
					{
						ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Yellow;
					}
					else if (value >= 90 && value < 95)
					{
						ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Orange;
					}
					else if (value >= 95)
					{
						ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Red;
					}
					column = 3;
					// The difference is computed only when both player columns hold text, that is,
					// once both sides have been filled. Otherwise column 3 keeps its old text and
					// colour.
					if (ComparisonList.Items[rowIndex].SubItems[1].Text != null && ComparisonList.Items[rowIndex].SubItems[2].Text != null && ComparisonList.Items[rowIndex].SubItems[1].Text != "" && ComparisonList.Items[rowIndex].SubItems[2].Text != "")
					{
						// Column 2 minus column 1 keeps its sign in the text, while the colour
						// uses the absolute value. For example, 76 in column 2 and 82 in column 1
						// show -6, coloured as 6.
						value = Convert.ToInt32(ComparisonList.Items[rowIndex].SubItems[2].Text) - Convert.ToInt32(ComparisonList.Items[rowIndex].SubItems[1].Text);
						ComparisonList.Items[rowIndex].SubItems[column].Text = value.ToString();
						value = Math.Abs(value);
						// The checks run in sequence and each later match overwrites the colour,
						// so the highest threshold reached wins: 4-7 GreenYellow, 8-11 Yellow, 12
						// and above Orange, at least ErrorIcon Red, under 4 White. For example, 6
						// ends as GreenYellow and 10 as Yellow.
						if (value >= 4)
						{
							ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.GreenYellow;
						}
						if (value >= 8)
						{
							ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Yellow;
						}
						if (value >= 12)
						{
							ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Orange;
						}
						if (value >= ErrorIcon)
						{
							ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.Red;
						}
						if (value < 4)
						{
							ComparisonList.Items[rowIndex].SubItems[column].ForeColor = Color.White;
						}
					}
				}
			}
		}
	}
}
