/*
 * Chooses players for lineup slots and keeps three formation variants in step with the form's
 * controls. The two finder methods scan the rows of playerList, look up each row's player in
 * MainWindow._ListOfPlayers by the index in column 4, and pick the highest rating, weighted by
 * whether the player's registered position matches the slot. SaveFormation copies the active
 * arrays, panel coordinates and slider values into one variant's store. OnFormationChanged loads a
 * variant's store back into the same active arrays and sliders, field for field. The CB overlap
 * combo is filled from the first eleven rows, and HighlightListItems colours rows by starter band,
 * reserve band and team type.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Schema;
using editor;

namespace FormationEditor
{
	internal partial class LineupEditorForm : System.Windows.Forms.Form, EditorContracts.IHelpLinked
	{
		/// <summary>
		/// Scans every row from 0 for the best candidate for the position code. A row's score is
		/// OverallRating times a weight: playerScale when RegisteredPosition equals the slot's own
		/// code, fieldWidthRatio otherwise. Only a strictly higher score replaces the best, so ties
		/// keep the earlier row and a score of 0 never wins. A code that matches no branch yields
		/// -1.
		/// </summary>
		private int FindBestStarterForPosition(string position)
		{
			// num holds the best weighted score found so far, and result holds the row it came
			// from.
			float num = 0f;
			int result = -1;
			int num2 = 0;
			while (num2 < playerList.Items.Count)
			{
				// Rows showing "..." are skipped before their columns are read, so they need no
				// valid player index.
				if (playerList.Items[num2].Text != "...")
				{
					// Column 4 holds the player's index into MainWindow._ListOfPlayers;
					// Convert.ToInt32 throws FormatException if that text is not a number.
					int index = Convert.ToInt32(playerList.Items[num2].SubItems[4].Text);
					editor.PlayerPES playerPES = editor.MainWindow._ListOfPlayers[index];
					if (position == "GK")
					{
						// currentWeight is a form field, so each call leaves the weight of the
						// last row checked in it. Example: if playerScale were 1.0 and
						// fieldWidthRatio 0.9, a registered GK rated 80 scores 80 and beats a
						// non-GK rated 85, who scores 76.5.
						currentWeight = ((!(playerPES.RegisteredPosition == "GK")) ? fieldWidthRatio : playerScale);
						// Besides the position flag, the row's column 6 must read "ne"; a row with
						// any other text there is passed over even if it would score highest.
						if (playerPES.GK && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SWP")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "SWP")) ? fieldWidthRatio : playerScale);
						if (playerPES.SWP && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CB")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CB")) ? fieldWidthRatio : playerScale);
						if (playerPES.CB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SBR" || position == "WBR")
					{
						// SBR and WBR both look for a right back: the RB flag, with the higher
						// weight only for a registered RB.
						currentWeight = ((!(playerPES.RegisteredPosition == "RB")) ? fieldWidthRatio : playerScale);
						if (playerPES.RB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SBL" || position == "WBL")
					{
						// SBL and WBL likewise map to the LB flag and a registered LB.
						currentWeight = ((!(playerPES.RegisteredPosition == "LB")) ? fieldWidthRatio : playerScale);
						if (playerPES.LB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "DMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "DMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.DMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.CMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SMR")
					{
						// From here on, slot codes and registered codes differ: SMR checks RMF,
						// and SML below checks LMF.
						currentWeight = ((!(playerPES.RegisteredPosition == "RMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.RMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SML")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "LMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.LMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "AMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "AMF")) ? fieldWidthRatio : playerScale);
						// The AMF slot tests the AM flag while comparing RegisteredPosition with
						// "AMF".
						if (playerPES.AM && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "WFR")
					{
						// WFR is matched against RWF, and WFL below against LWF.
						currentWeight = ((!(playerPES.RegisteredPosition == "RWF")) ? fieldWidthRatio : playerScale);
						if (playerPES.RWF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "WFL")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "LWF")) ? fieldWidthRatio : playerScale);
						if (playerPES.LWF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SS")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "SS")) ? fieldWidthRatio : playerScale);
						if (playerPES.SS && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CF")) ? fieldWidthRatio : playerScale);
						if (playerPES.CF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
				}
				num2++;
			}
			// Only a row index above 0 is returned, so a best match on row 0 gives -1, the same as
			// no match at all.
			if (result > 0)
			{
				return result;
			}
			return -1;
		}

		/// <summary>
		/// Uses the same scoring, column checks and tie rule as FindBestStarterForPosition, but the
		/// scan starts at row 11, so the first eleven rows are never candidates. Any row found is
		/// at least 11, so the result &gt; 0 check below passes whenever a match exists.
		/// </summary>
		private int FindBestSubstituteForPosition(string position)
		{
			float num = 0f;
			int result = -1;
			int num2 = 11;
			while (num2 < playerList.Items.Count)
			{
				if (playerList.Items[num2].Text != "...")
				{
					int index = Convert.ToInt32(playerList.Items[num2].SubItems[4].Text);
					editor.PlayerPES playerPES = editor.MainWindow._ListOfPlayers[index];
					if (position == "GK")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "GK")) ? fieldWidthRatio : playerScale);
						if (playerPES.GK && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SWP")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "SWP")) ? fieldWidthRatio : playerScale);
						if (playerPES.SWP && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CB")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CB")) ? fieldWidthRatio : playerScale);
						if (playerPES.CB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SBR" || position == "WBR")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "RB")) ? fieldWidthRatio : playerScale);
						if (playerPES.RB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SBL" || position == "WBL")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "LB")) ? fieldWidthRatio : playerScale);
						if (playerPES.LB && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "DMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "DMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.DMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.CMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SMR")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "RMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.RMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SML")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "LMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.LMF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "AMF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "AMF")) ? fieldWidthRatio : playerScale);
						if (playerPES.AM && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "WFR")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "RWF")) ? fieldWidthRatio : playerScale);
						if (playerPES.RWF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "WFL")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "LWF")) ? fieldWidthRatio : playerScale);
						if (playerPES.LWF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "SS")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "SS")) ? fieldWidthRatio : playerScale);
						if (playerPES.SS && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{
							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
					else if (position == "CF")
					{
						currentWeight = ((!(playerPES.RegisteredPosition == "CF")) ? fieldWidthRatio : playerScale);
						if (playerPES.CF && (float)playerPES.OverallRating * currentWeight > num && playerList.Items[num2].SubItems[6].Text == "ne")
						{

							result = num2;
							num = (float)playerPES.OverallRating * currentWeight;
						}
					}
				}
				num2++;
			}
			if (result > 0)
			{
				return result;
			}
			return -1;
		}

		private void UpdateCbOverlapEnabled(object sender, EventArgs e)
		{
			// The overlap choice is turned on when any of the four formaceCombo boxes has selected
			// index 6.
			int num = 6;
			if (formaceCombo3.SelectedIndex == num || formaceCombo0.SelectedIndex == num || formaceCombo1.SelectedIndex == num || formaceCombo2.SelectedIndex == num)
			{
				cbOverlapCombo.Enabled = true;
				// The options are rebuilt on each enable so that they match the current starters.
				PopulateCbOverlapOptions();
			}
			else
			{
				// Disabling the combo leaves its previous items and selection in place.
				cbOverlapCombo.Enabled = false;
			}
		}

		/// <summary>
		/// Lists the names of rows 0-10 whose column 3 reads CB or SWP. It then selects
		/// currentTeam.cbOverlap as a 1-based position in that list.
		/// </summary>
		private void PopulateCbOverlapOptions()
		{
			cbOverlapCombo.Items.Clear();
			try
			{
				// This loop needs at least 11 rows; with fewer, Items[i] throws, and the exception
				// lands in the catch below.
				for (int i = 0; i < 11; i++)
				{
					if (playerList.Items[i].SubItems[3].Text == "CB" || playerList.Items[i].SubItems[3].Text == "SWP")
					{
						cbOverlapCombo.Items.Add(playerList.Items[i].Text);
					}
				}
				// Example: with three CBs listed, cbOverlap 2 selects index 1, the second name. A
				// cbOverlap of 5 exceeds the count and falls back to index 0. A cbOverlap of 0
				// gives index -1, which clears the selection.
				if (currentTeam.cbOverlap <= cbOverlapCombo.Items.Count)
				{
					cbOverlapCombo.SelectedIndex = currentTeam.cbOverlap - 1;
				}
				else
				{
					// With no CB or SWP listed and cbOverlap above 0, index 0 does not exist, so
					// the setter throws and the message below is shown.
					cbOverlapCombo.SelectedIndex = 0;
				}
			}
			catch
			{
				// Any exception in the block ends here with a prompt to the user instead of
				// propagating.
				MessageBox.Show("Select CB overlap");
			}
		}

		/// <summary>
		/// Moves the player panels, then loads the stored values of the variant chosen in
		/// formationCombo into the active arrays and the sliders. Indexes 0, 1 and 2 load the
		/// normal, A and B stores; any other index only repositions panels and refreshes labels.
		/// </summary>
		private void OnFormationChanged(object sender, EventArgs e)
		{
			PositionPlayerPanels();
			if (formationCombo.SelectedIndex == 0)
			{
				attackArrows = normalAttackArrows;
				defenceArrows = normalDefenceArrows;
				activeXs = normalRoleSlots;
				activeYs = normalCardIndexes;
				// attackSlider is loaded from defenseValue0 and defenseSlider from attackValue0.
				// SaveFormation writes the same pairs back, so each slider keeps its value over a
				// save and load.
				attackSlider.Value = defenseValue0;
				compactnessBar.Value = midfieldValue0;
				defenseSlider.Value = attackValue0;
				// For variant 0, any stored strategy other than 0 is shown as 1, while variants 1
				// and 2 assign their stored value to the bar directly.
				if (normalDefensiveStrategy == 0)
				{
					defensiveStrategyBar.Value = 0;
				}
				else
				{
					defensiveStrategyBar.Value = 1;
				}
				playerSupportBar.Value = normalPlayerSupport;
				positionSwitchBar.Value = normalPositionSwitch;
				depthSlider.Value = depthSliderValue0;
				supportRangeBar.Value = depthValue0;
			}
			else if (formationCombo.SelectedIndex == 1)
			{
				attackArrows = formationAAttackArrows;
				defenceArrows = formationADefenceArrows;
				activeXs = formationARoleSlots;
				activeYs = formationACardIndexes;
				attackSlider.Value = defenseValue1;
				compactnessBar.Value = formationACompactness;
				defenseSlider.Value = attackValue1;
				defensiveStrategyBar.Value = formationADefensiveStrategy;
				playerSupportBar.Value = formationAPlayerSupport;
				positionSwitchBar.Value = formationAPositionSwitch;
				// depthSliderValue1 is the depth value for variant 1. It pairs with the write in
				// SaveFormation.
				depthSlider.Value = depthSliderValue1;
				supportRangeBar.Value = depthValue1;
			}
			else if (formationCombo.SelectedIndex == 2)
			{
				attackArrows = formationBAttackArrows;
				defenceArrows = formationBDefenceArrows;
				activeXs = formationBRoleSlots;
				activeYs = formationBCardIndexes;
				attackSlider.Value = defenseValue2;
				compactnessBar.Value = formationBCompactness;
				defenseSlider.Value = attackValue2;
				defensiveStrategyBar.Value = formationBDefensiveStrategy;
				playerSupportBar.Value = formationBPlayerSupport;
				positionSwitchBar.Value = formationBPositionSwitch;
				depthSlider.Value = depthSliderValue2;
				supportRangeBar.Value = depthValue2;
			}
			// Labels are refreshed after the arrays are swapped so that they read the new variant.
			// The OnPlayerSelected call then updates the view for the current selection, passing
			// playerList as sender.
			RefreshPositionLabels();
			OnPlayerSelected(playerList, e);
		}

		/// <summary>
		/// This handler and the two below it all store the controls under whatever variant index
		/// formationCombo shows when the event fires.
		/// </summary>
		private void OnFormationComboChanged(object sender, EventArgs e)
		{
			SaveFormation(formationCombo.SelectedIndex);
		}

		private void OnFormationKeyDown(object sender, KeyEventArgs e)
		{
			SaveFormation(formationCombo.SelectedIndex);
		}

		private void OnFormationSelectionChanged(object sender, EventArgs e)
		{
			SaveFormation(formationCombo.SelectedIndex);
		}

		/// <summary>
		/// Writes the active state into the store for formationIndex. It copies 11 entries of each
		/// active array element by element, captures the panel layout with ReadPanelCoordinates,
		/// and saves each slider to the field OnFormationChanged reads it from. Indexes other than
		/// 0, 1 and 2 save nothing, and all arrays involved need at least 11 entries.
		/// </summary>
		private void SaveFormation(int formationIndex)
		{
			if (formationIndex == 0)
			{
				for (int i = 0; i < 11; i++)
				{
					normalAttackArrows[i] = attackArrows[i];
					normalDefenceArrows[i] = defenceArrows[i];
					normalRoleSlots[i] = activeXs[i];
					normalCardIndexes[i] = activeYs[i];
				}
				// Variant 0's coordinates go into formationLayoutA, while variants 1 and 2 use
				// formationACoordinates and formationBCoordinates.
				formationLayoutA = ReadPanelCoordinates();
				defenseValue0 = attackSlider.Value;
				midfieldValue0 = compactnessBar.Value;
				attackValue0 = defenseSlider.Value;
				// The strategy is stored as the bar shows it; OnFormationChanged maps any non-zero
				// value for this variant to 1 when loading.
				normalDefensiveStrategy = defensiveStrategyBar.Value;
				normalPlayerSupport = playerSupportBar.Value;
				normalPositionSwitch = positionSwitchBar.Value;
				depthSliderValue0 = depthSlider.Value;
				depthValue0 = supportRangeBar.Value;
			}
			else if (formationIndex == 1)
			{
				for (int j = 0; j < 11; j++)
				{
					formationAAttackArrows[j] = attackArrows[j];
					formationADefenceArrows[j] = defenceArrows[j];
					formationARoleSlots[j] = activeXs[j];
					formationACardIndexes[j] = activeYs[j];
				}
				formationACoordinates = ReadPanelCoordinates();
				defenseValue1 = attackSlider.Value;
				formationACompactness = compactnessBar.Value;
				attackValue1 = defenseSlider.Value;
				formationADefensiveStrategy = defensiveStrategyBar.Value;
				formationAPlayerSupport = playerSupportBar.Value;
				formationAPositionSwitch = positionSwitchBar.Value;
				depthSliderValue1 = depthSlider.Value;
				depthValue1 = supportRangeBar.Value;
			}
			else if (formationIndex == 2)
			{
				for (int k = 0; k < 11; k++)
				{
					formationBAttackArrows[k] = attackArrows[k];
					formationBDefenceArrows[k] = defenceArrows[k];
					formationBRoleSlots[k] = activeXs[k];
					formationBCardIndexes[k] = activeYs[k];
				}
				formationBCoordinates = ReadPanelCoordinates();
				defenseValue2 = attackSlider.Value;
				formationBCompactness = compactnessBar.Value;
				attackValue2 = defenseSlider.Value;
				formationBDefensiveStrategy = defensiveStrategyBar.Value;
				formationBPlayerSupport = playerSupportBar.Value;
				formationBPositionSwitch = positionSwitchBar.Value;
				depthSliderValue2 = depthSlider.Value;
				depthValue2 = supportRangeBar.Value;
			}
		}

		/// <summary>
		/// Re-colours every row whenever the list signals a change, so colours follow rows as they
		/// cross the index 11 and 23 boundaries.
		/// </summary>
		private void OnPlayerListChanged(object sender, EventArgs e)
		{
			HighlightListItems();
		}

		/// <summary>
		/// Rows 0-10, the band FindBestSubstituteForPosition skips, get Lavender. Rows 11-22 get
		/// LightYellow only when the team is a Club, and every other row is reset to Color.Empty,
		/// the control's default.
		/// </summary>
		private void HighlightListItems()
		{
			foreach (ListViewItem item in playerList.Items)
			{
				if (item.Index < 11)
				{
					item.BackColor = Color.Lavender;
				}
				else
				{
					if (item.Index >= 11 && item.Index < 23 && currentTeam.TeamType == editor.Data.TeamType.Club)
					{
						item.BackColor = Color.LightYellow;
						continue;
					}
					item.BackColor = Color.Empty;
				}
			}
			// The count check stops an empty list from throwing on Items[0].
			if (playerList.Items.Count > 0)
			{
				playerList.Items[0].BackColor = Color.Lavender;
			}
		}
	}
}
