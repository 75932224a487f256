/*
 * Runs the pitch and lineup side of the lineup editor form: set-piece and role combo boxes are
 * rebuilt from the first eleven rows of playerList, and player panels are placed on fieldPanel
 * from a coordinate table scaled by screen DPI. Panels are dragged in three steps: MouseDown sets
 * isDirty and stores the grab point, MouseMove shifts the panel by the cursor delta, and MouseUp
 * clamps the panel and clears isDirty. Dropping one list row onto another swaps their sub-item
 * texts, except column 5, and then refreshes labels and combos. PositionPlayerPanels and
 * ReadPanelCoordinates use the same scale and offsets, so each undoes the other up to rounding.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace FormationEditor
{

	internal partial class LineupEditorForm : System.Windows.Forms.Form, EditorContracts.IHelpLinked
	{
		/// <summary>
		/// Clearing Items resets SelectedIndex to -1, so current selections are saved first and
		/// restored by index after the rebuild. A role therefore stays with its row slot: a captain
		/// at index 3 still points at index 3 after a swap, which now shows whichever player moved
		/// into row 3.
		/// </summary>
		private void RefreshComboBoxes()
		{
			if (freeKickCombo.SelectedIndex != -1)
				shortFreeKickPlayer = freeKickCombo.SelectedIndex;
			if (lineupComboA2.SelectedIndex != -1)
				longFreeKickPlayer = lineupComboA2.SelectedIndex;
			if (fk2Combo.SelectedIndex != -1)
				fk2Selection = fk2Combo.SelectedIndex;
			if (lineupComboA5.SelectedIndex != -1)
				leftCornerPlayer = lineupComboA5.SelectedIndex;
			if (lineupComboA4.SelectedIndex != -1)
				rightCornerPlayer = lineupComboA4.SelectedIndex;
			if (captainCombo.SelectedIndex != -1)
				captain = captainCombo.SelectedIndex;
			if (leadScorerCombo.SelectedIndex != -1)
				penaltySelection = leadScorerCombo.SelectedIndex;
			
			lineupComboA5.Items.Clear();
			lineupComboA4.Items.Clear();
			fk2Combo.Items.Clear();
			captainCombo.Items.Clear();
			lineupComboA2.Items.Clear();
			leadScorerCombo.Items.Clear();
			// Items for goUp:
			freeKickCombo.Items.Clear();
			firstHeaderCombo.Items.Clear();
			formationFilterCombo3.Items.Clear();
			formationFilterCombo2.Items.Clear();
			
			// Requires at least eleven rows in playerList; this loop runs outside the try, so
			// fewer rows throw to the caller.
			string[] text = new string[11];
			for (int i = 0; i < 11; i++)
				text[i] = playerList.Items[i].Text;
			
			lineupComboA5.Items.AddRange(text);
			lineupComboA4.Items.AddRange(text);
			// NotSetText is appended after the eleven names, so index 11 means "not set", matching
			// the value 11 used in the team fields.
			fk2Combo.Items.AddRange(text); fk2Combo.Items.Add(NotSetText);
			captainCombo.Items.AddRange(text);
			lineupComboA2.Items.AddRange(text);
			leadScorerCombo.Items.AddRange(text);
			// Items for goUp:
			freeKickCombo.Items.AddRange(text);
			firstHeaderCombo.Items.AddRange(text);
			formationFilterCombo3.Items.AddRange(text);
			formationFilterCombo2.Items.AddRange(text);
			
			try {
				// Each saved index is reapplied only if the team value is below 11. freeKickCombo
				// has no NotSetText entry, so a not-set short free kick leaves it with no
				// selection.
				if (currentTeam.shortFK < 11) freeKickCombo.SelectedIndex = shortFreeKickPlayer; // 11 = not set
				
				if (currentTeam.longFK < 11) lineupComboA2.SelectedIndex = longFreeKickPlayer;
				if (currentTeam.fk2 < 11) fk2Combo.SelectedIndex = fk2Selection; else fk2Combo.SelectedIndex = fk2Combo.Items.Count - 1;
				
				if (currentTeam.rohLevy < 11) lineupComboA5.SelectedIndex = leftCornerPlayer;
				if (currentTeam.rohPravy < 11) lineupComboA4.SelectedIndex = rightCornerPlayer;
				
				if (currentTeam.kapitan < 11) captainCombo.SelectedIndex = captain;
				if (currentTeam.penalty < 11) leadScorerCombo.SelectedIndex = penaltySelection;
				
				// Items for goUp:
				firstHeaderCombo.Items.Add(NotSetText);
				formationFilterCombo3.Items.Add(NotSetText);
				formationFilterCombo2.Items.Add(NotSetText);
				
				if (currentTeam.goUpPlayers[0] < 11) firstHeaderCombo.SelectedIndex = currentTeam.goUpPlayers[0]; else firstHeaderCombo.SelectedIndex = 11;
				if (currentTeam.goUpPlayers[1] < 11) formationFilterCombo3.SelectedIndex = currentTeam.goUpPlayers[1]; else formationFilterCombo3.SelectedIndex = 11;
				if (currentTeam.goUpPlayers[2] < 11) formationFilterCombo2.SelectedIndex = currentTeam.goUpPlayers[2]; else formationFilterCombo2.SelectedIndex = 11;
			} catch (Exception e) {
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// Each of the four formation combos is set from formaceABXY only when the stored index is
		/// below that combo's item count; otherwise the combo keeps its current selection.
		/// </summary>
		private void RestoreFormation()
		{
			try
			{
				if (currentTeam.formaceABXY[0] < formaceCombo0.Items.Count) formaceCombo0.SelectedIndex = currentTeam.formaceABXY[0];
				if (currentTeam.formaceABXY[1] < formaceCombo1.Items.Count) formaceCombo1.SelectedIndex = currentTeam.formaceABXY[1];
				if (currentTeam.formaceABXY[2] < formaceCombo2.Items.Count) formaceCombo2.SelectedIndex = currentTeam.formaceABXY[2];
				if (currentTeam.formaceABXY[3] < formaceCombo3.Items.Count) formaceCombo3.SelectedIndex = currentTeam.formaceABXY[3];
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}
		private void PositionPlayerPanels()
		{
			// Base scale at 96 DPI: num is pixels per unit along the pitch's vertical axis (column
			// 0), num2 is pixels per unit horizontally (column 1).
			double num = 4.5;
			// kolik px na [0,0]
			double num2 = 3;
			// kolik px na [1,0]
			int peY = playerPanel1.Height + 4;
			// posunuti na y
			int peX = -18;
			// posunuti na x : -x 
			Graphics graphics = base.CreateGraphics();
			// Scales to the screen: at 144 DPI the ratio is 1.5, so num becomes 6.75 and num2
			// becomes 4.5.
			num *= graphics.DpiX / 96.0;
			num2 *= graphics.DpiY / 96.0;
			graphics.Dispose();
			// Any formationCombo index other than 0–2 leaves positions as it was.
			if (formationCombo.SelectedIndex == 0) positions = formationLayoutA;
			else if (formationCombo.SelectedIndex == 1) positions = formationACoordinates;
			else if (formationCombo.SelectedIndex == 2) positions = formationBCoordinates;
			
			// x [0,1] [1,1] [2,1]....
			// X - north, Y - east/west
			this.playerPanel1.Left = Convert.ToInt32(num2 * positions[0, 1] + peX);
			// Rows 0–9 drive playerPanel1..10; playerPanel0 is not moved here. Example at 96 DPI
			// with fieldPanel height 250, panel height 30 (peY 34) and row {20, 50}: Left = 3·50 −
			// 18 = 132, Top = 250 − 4.5·20 − 34 = 126, so larger column-0 values sit higher on the
			// pitch.
			this.playerPanel1.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[0, 0] - peY);
			this.playerPanel2.Left = Convert.ToInt32(num2 * positions[1, 1] + peX);
			this.playerPanel2.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[1, 0] - peY);
			this.playerPanel3.Left = Convert.ToInt32(num2 * positions[2, 1] + peX);
			this.playerPanel3.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[2, 0] - peY);
			this.playerPanel4.Left = Convert.ToInt32(num2 * positions[3, 1] + peX);
			this.playerPanel4.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[3, 0] - peY);
			this.playerPanel5.Left = Convert.ToInt32(num2 * positions[4, 1] + peX);
			this.playerPanel5.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[4, 0] - peY);
			this.playerPanel6.Left = Convert.ToInt32(num2 * positions[5, 1] + peX);
			this.playerPanel6.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[5, 0] - peY);
			this.playerPanel7.Left = Convert.ToInt32(num2 * positions[6, 1] + peX);
			this.playerPanel7.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[6, 0] - peY);
			this.playerPanel8.Left = Convert.ToInt32(num2 * positions[7, 1] + peX);
			this.playerPanel8.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[7, 0] - peY);
			this.playerPanel9.Left = Convert.ToInt32(num2 * positions[8, 1] + peX);
			this.playerPanel9.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[8, 0] - peY);
			this.playerPanel10.Left = Convert.ToInt32(num2 * positions[9, 1] + peX);
			this.playerPanel10.Top = Convert.ToInt32(this.fieldPanel.Height - num * positions[9, 0] - peY);
		}

		/// <summary>
		/// Cursor screen position minus the form's Location, giving an offset from the form's outer
		/// top-left corner, not its client area.
		/// </summary>
		int[] GetCursorOffset()
		{
			return new int[] { Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y };
		}

		private void OnPlayerPanelMouseDown(object sender, MouseEventArgs e)
		{
			// Set to "ne" on entry and "ano" only once the handler reaches its end.
			confirmedLabel.Text = "ne";
			ResetPitchImages();
			((Panel)sender).BackgroundImage = editor.Properties.Resources.dres;
			
			// The coordinate labels show only diagnostics and take no part in positioning.
			int[] mouseLocXY = GetCursorOffset();
			int[] panLocXY = new int[] { ((Panel)sender).Location.X, ((Panel)sender).Location.Y };
			locationXLabel.Text = "kX: " + mouseLocXY[0] + ", pX: " + panLocXY[0];
			locationYLabel.Text = "kY: " + mouseLocXY[1] + ", pY: " + panLocXY[1];
			
			// e.X and e.Y are relative to the panel, so they record where inside the panel it was
			// grabbed. isDirty lets MouseMove and MouseUp act.
			isDirty = true;
			dragStartX = e.X;
			dragStartY = e.Y;
			this.positionCombo.Enabled = true; opponentCombo.Enabled = true;
			// playerPanel0 clears isDirty, so it cannot be dragged, and its position combo is
			// disabled; the opponent combo stays enabled for it.
			if ((Panel)sender == playerPanel0) {
				isDirty = false;
				this.positionCombo.Text = GetPositionName(activeXs[0]);
				HighlightPositionFlags(attackArrows[0]);
				SetMarkerColors(defenceArrows[0]);
				helpLabel1.Text = "0";
				opponentCombo.SelectedIndex = activeYs[0];
				positionCombo.Enabled = false;
			} else if ((Panel)sender == playerPanel1) {
				this.positionCombo.Text = GetPositionName(activeXs[1]);
				HighlightPositionFlags(attackArrows[1]);
				SetMarkerColors(defenceArrows[1]);
				helpLabel1.Text = "1";
				opponentCombo.SelectedIndex = activeYs[1];
			} else if ((Panel)sender == playerPanel2) {
				this.positionCombo.Text = GetPositionName(activeXs[2]);
				HighlightPositionFlags(attackArrows[2]);
				SetMarkerColors(defenceArrows[2]);
				helpLabel1.Text = "2";
				opponentCombo.SelectedIndex = activeYs[2];
			} else if ((Panel)sender == playerPanel3) {
				this.positionCombo.Text = GetPositionName(activeXs[3]);
				HighlightPositionFlags(attackArrows[3]);
				SetMarkerColors(defenceArrows[3]);
				helpLabel1.Text = "3";
				opponentCombo.SelectedIndex = activeYs[3];
			} else if ((Panel)sender == playerPanel4) {
				this.positionCombo.Text = GetPositionName(activeXs[4]);
				HighlightPositionFlags(attackArrows[4]);
				SetMarkerColors(defenceArrows[4]);
				helpLabel1.Text = "4";
				opponentCombo.SelectedIndex = activeYs[4];
			} else if ((Panel)sender == playerPanel5) {
				this.positionCombo.Text = GetPositionName(activeXs[5]);
				HighlightPositionFlags(attackArrows[5]);
				SetMarkerColors(defenceArrows[5]);
				helpLabel1.Text = "5";
				opponentCombo.SelectedIndex = activeYs[5];
			} else if ((Panel)sender == playerPanel6) {
				this.positionCombo.Text = GetPositionName(activeXs[6]);
				HighlightPositionFlags(attackArrows[6]);
				SetMarkerColors(defenceArrows[6]);
				helpLabel1.Text = "6";
				opponentCombo.SelectedIndex = activeYs[6];
			} else if ((Panel)sender == playerPanel7) {
				this.positionCombo.Text = GetPositionName(activeXs[7]);
				HighlightPositionFlags(attackArrows[7]);
				SetMarkerColors(defenceArrows[7]);
				helpLabel1.Text = "7";
				opponentCombo.SelectedIndex = activeYs[7];
			} else if ((Panel)sender == playerPanel8) {
				this.positionCombo.Text = GetPositionName(activeXs[8]);
				HighlightPositionFlags(attackArrows[8]);
				SetMarkerColors(defenceArrows[8]);
				helpLabel1.Text = "8";
				opponentCombo.SelectedIndex = activeYs[8];
			} else if ((Panel)sender == playerPanel9) {
				this.positionCombo.Text = GetPositionName(activeXs[9]);
				HighlightPositionFlags(attackArrows[9]);
				SetMarkerColors(defenceArrows[9]);
				helpLabel1.Text = "9";
				opponentCombo.SelectedIndex = activeYs[9];
			} else if ((Panel)sender == playerPanel10) {
				this.positionCombo.Text = GetPositionName(activeXs[10]);
				HighlightPositionFlags(attackArrows[10]);
				SetMarkerColors(defenceArrows[10]);
				helpLabel1.Text = "10";
				opponentCombo.SelectedIndex = activeYs[10];
			} else {
				this.positionCombo.Text = "";
				helpLabel1.Text = "99";
				this.positionCombo.Enabled = false; opponentCombo.Enabled = false;
			}
			confirmedLabel.Text = "ano";
		}
		
		private void OnPlayerPanelMouseUp(object sender, MouseEventArgs e)
		{
			// Horizontal clamping uses the field width, but vertical clamping uses a fixed range
			// of 0 to 198 whatever the field height. This pass snaps back any overshoot that
			// MouseMove left.
			if (this.isDirty && ((Panel)sender).Left < 0)
			{
				((Panel)sender).Left = 0;
			}
			else if (this.isDirty && ((Panel)sender).Left > this.fieldPanel.Width - ((Panel)sender).Width)
			{
				((Panel)sender).Left = this.fieldPanel.Width - ((Panel)sender).Width;
			}
			if (this.isDirty && ((Panel)sender).Top < 0)
			{
				((Panel)sender).Top = 0;
			}
			else if (this.isDirty && ((Panel)sender).Top > 198)
			{
				((Panel)sender).Top = 198;
			}
			// Clearing isDirty stops later mouse moves without a held button from dragging.
			this.isDirty = false;
		}

		/// <summary>
		/// The panel moves by e.X − dragStartX. Because e.X is relative to the panel, which itself
		/// moves, this keeps the grab point under the cursor: grabbed at x=10 with the cursor now
		/// at panel x=15, Left grows by 5. The bounds are checked before the move, so one move can
		/// overshoot, and the next move or MouseUp snaps it back.
		/// </summary>
		private void OnPlayerPanelMouseMove(object sender, MouseEventArgs e)
		{
			// move panel
			if (this.isDirty && ((((Panel)sender).Left >= 0) && (((Panel)sender).Left <= (this.fieldPanel.Width - ((Panel)sender).Width))))
			{
				((Panel)sender).Left = e.X + ((Panel)sender).Left - this.dragStartX;
			}
			else if (this.isDirty && (((Panel)sender).Left < 0))
			{
				((Panel)sender).Left = 0;
			}
			else if (this.isDirty && (((Panel)sender).Left > (this.fieldPanel.Width - ((Panel)sender).Width)))
			{
				((Panel)sender).Left = this.fieldPanel.Width - ((Panel)sender).Width;
			}
			
			if (this.isDirty && ((((Panel)sender).Top >= 0) && (((Panel)sender).Top <= 198)))
			{
				((Panel)sender).Top = e.Y + ((Panel)sender).Top - this.dragStartY;
				return;
			}
			else if (this.isDirty && (((Panel)sender).Top < 0))
			{
				((Panel)sender).Top = 0;
				return;
			}
			else if (this.isDirty && (((Panel)sender).Top > 198))
			{
				((Panel)sender).Top = 198;
				return;
			}
		}
		
		private void UpdateCoordinateLabels(object sender, System.EventArgs e)
		{
			
			// Same diagnostic text as in OnPlayerPanelMouseDown, using the sender panel's current
			// location.
			locationXLabel.Text = String.Format("kX: {0}, pX: {1}", Cursor.Position.X - Location.X, ((Panel)sender).Location.X);
			locationYLabel.Text = "kY: " + (Cursor.Position.Y - Location.Y) + ", pY: " + ((Panel)sender).Location.Y;
			
		}

		/// <summary>
		/// Starts a list drag unless no row is focused or the row is a "..." placeholder. For the
		/// first eleven rows it highlights players sharing the role text in sub-item 3. DoDragDrop
		/// blocks until the drag ends; Copy matches the effect that OnPlayerDragOver grants.
		/// </summary>
		private void OnPlayerListItemDrag(object sender, ItemDragEventArgs e)
		{
			if (playerList.FocusedItem == null) return;
			if (playerList.FocusedItem.Text == "...") return;
			this.draggedItem = playerList.FocusedItem;
			if (playerList.FocusedItem.Index < 11) HighlightPlayersByRole(playerList.FocusedItem.SubItems[3].Text);
			this.dragButton = e.Button;
			playerList.DoDragDrop(playerList.FocusedItem, DragDropEffects.Copy);
		}
		
		/// <summary>
		/// Returns without change on equal indices, an index past the end, or rows with different
		/// sub-item counts. It copies all but the last sub-item and swaps each of them except
		/// column 5. With 8 sub-items, columns 0–6 are read, column 5 is kept and column 7 is
		/// untouched. A negative index throws.
		/// </summary>
		private void SwapItemData(int index1, int index2)
		{
			if (index1 == index2) return;
			if (index1 >= playerList.Items.Count || index2 >= playerList.Items.Count) return;
			
			// prohodit cisla individual adjustment a profil (pokud je existuje)
			int subItemCount = playerList.Items[index1].SubItems.Count;
			int subItem2Count = playerList.Items[index2].SubItems.Count;
			string[] trans1 = new string[subItemCount - 1];
			string[] trans2 = new string[subItem2Count - 1];
			if (trans1.Length != trans2.Length) return;
			for (int i = 0; i < trans1.Length; i++) {
				trans1[i] = playerList.Items[index1].SubItems[i].Text;
				trans2[i] = playerList.Items[index2].SubItems[i].Text;
			}
			
			for (int i = 0; i < trans1.Length; i++) {
				if (i != 5) {
					playerList.Items[index1].SubItems[i].Text = trans2[i];
					playerList.Items[index2].SubItems[i].Text = trans1[i];
				}
			}
		}
		
		private void OnPlayerDragDrop(object sender, DragEventArgs e)
		{
			// Drop coordinates arrive in screen space and must be converted before hit-testing
			// rows.
			Point point = playerList.PointToClient(new Point(e.X, e.Y));
			ListViewItem itemAt = playerList.GetItemAt(point.X, point.Y);
			// present item from list
			if (itemAt == null) return;
			
			string[] text = new string[playerList.Items[itemAt.Index].SubItems.Count];
			string[] text2 = new string[playerList.Items[itemAt.Index].SubItems.Count];
			for (int i = 0; i < text.Length; i++)
			{
				text[i] = playerList.FocusedItem.SubItems[i].Text;
				// text2 keeps the target's values, because the target is overwritten before the
				// source receives them.
				text2[i] = itemAt.SubItems[i].Text;
			}

			// prohodime hodnoty v listview
			if (itemAt != null)
			{
				// Column 5 stays with each row while the other columns swap. The source is read
				// from draggedItem and written back through FocusedItem, and the count comes from
				// the target row.
				for (int i = 0; i < playerList.Items[itemAt.Index].SubItems.Count; i++) if (i != 5) {
					playerList.Items[itemAt.Index].SubItems[i].Text = draggedItem.SubItems[i].Text;
					playerList.FocusedItem.SubItems[i].Text = text2[i];
				}
				// The refreshes must follow the swap: RefreshComboBoxes re-reads the first eleven
				// row names, so the combos show the new order.
				this.UpdateSlotLabels();
				this.RefreshComboBoxes();
				this.RefreshPositionLabels();
			}
		}

		private void OnPlayerDragOver(object sender, DragEventArgs e)
		{
			Point point = playerList.PointToClient(new Point(e.X, e.Y));
			ListViewItem itemAt = playerList.GetItemAt(point.X, point.Y);

			// variabilita hrace neprejde ... 
			if (itemAt != null && itemAt != draggedItem && itemAt.Text != "...")
			{
				e.Effect = DragDropEffects.Copy;
				return;
			}
			else {
				e.Effect = DragDropEffects.None;
				return;
			}
		}

		private void OnCloseClick(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Reverses PositionPlayerPanels for playerPanel1..10 into rows 0–9; row 10 stays 0.
		/// Example with the same numbers: Left 132 gives (132 + 18) / 3 = 50, and Top 126 gives
		/// (126 + 34 − 250) / −4.5 = 20.
		/// </summary>
		private int[,] ReadPanelCoordinates()
		{
			int[,] array = new int[11, 2];
			double num = 4.5;
			// kolik px na [0,0]
			double num2 = 3;
			// kolik px na [1,0]
			int peY = playerPanel1.Height + 4;
			// posunuti na y
			int peX = -18;
			// posunuti = x
			Graphics graphics = base.CreateGraphics();
			num *= graphics.DpiX / 96.0;
			num2 *= graphics.DpiY / 96.0;
			graphics.Dispose();
			// Dragged panels rarely sit on whole units, so Convert.ToInt32 rounds to the nearest
			// integer, with halves going to the even neighbour.
			array[0, 1] = Convert.ToInt32((this.playerPanel1.Left - peX) / num2);
			array[0, 0] = Convert.ToInt32((this.playerPanel1.Top + peY - this.fieldPanel.Height) / -num);
			array[1, 1] = Convert.ToInt32((this.playerPanel2.Left - peX) / num2);
			array[1, 0] = Convert.ToInt32((this.playerPanel2.Top + peY - this.fieldPanel.Height) / -num);
			array[2, 1] = Convert.ToInt32((this.playerPanel3.Left - peX) / num2);
			array[2, 0] = Convert.ToInt32((this.playerPanel3.Top + peY - this.fieldPanel.Height) / -num);
			array[3, 1] = Convert.ToInt32((this.playerPanel4.Left - peX) / num2);
			array[3, 0] = Convert.ToInt32((this.playerPanel4.Top + peY - this.fieldPanel.Height) / -num);
			array[4, 1] = Convert.ToInt32((this.playerPanel5.Left - peX) / num2);
			array[4, 0] = Convert.ToInt32((this.playerPanel5.Top + peY - this.fieldPanel.Height) / -num);
			array[5, 1] = Convert.ToInt32((this.playerPanel6.Left - peX) / num2);
			array[5, 0] = Convert.ToInt32((this.playerPanel6.Top + peY - this.fieldPanel.Height) / -num);
			array[6, 1] = Convert.ToInt32((this.playerPanel7.Left - peX) / num2);
			array[6, 0] = Convert.ToInt32((this.playerPanel7.Top + peY - this.fieldPanel.Height) / -num);
			array[7, 1] = Convert.ToInt32((this.playerPanel8.Left - peX) / num2);
			array[7, 0] = Convert.ToInt32((this.playerPanel8.Top + peY - this.fieldPanel.Height) / -num);
			array[8, 1] = Convert.ToInt32((this.playerPanel9.Left - peX) / num2);
			array[8, 0] = Convert.ToInt32((this.playerPanel9.Top + peY - this.fieldPanel.Height) / -num);
			array[9, 1] = Convert.ToInt32((this.playerPanel10.Left - peX) / num2);
			array[9, 0] = Convert.ToInt32((this.playerPanel10.Top + peY - this.fieldPanel.Height) / -num);
			return array;
		}
	}
}
