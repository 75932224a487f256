/*
 * Keeps a lineup dialog's player list, pitch panels and stored team data in step. Eleven pitch
 * slots (0-10) are described by the shared arrays activeXs (role codes), activeYs, attackArrows
 * and defenceArrows. Selecting a list row reads one slot from these arrays into the shirt panels,
 * position combo, flag panels and marker panels, while the formation-source handler refills them
 * from currentTeam. Role codes are turned into abbreviations for the list, and back again by
 * separate lookups. Saving checks the combos and free-kick choices, then writes shirt numbers,
 * player ids, set-piece takers, every formation's stored layout and finally the live edited
 * formation into currentTeam before closing with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormationEditor
{
    internal partial class LineupEditorForm : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// Validates the form, then copies the whole lineup into currentTeam and closes the dialog
        /// with OK. An early return, or a Yes answer to a free-kick warning, leaves currentTeam
        /// untouched and the dialog open.
        /// </summary>
        void SaveLineupClick(object a, EventArgs b)
        {
            // Only combos that are direct children of lineupGroupA are checked. The first empty
            // one is tinted light blue, reported and focused, and the save stops there, so one
            // click flags at most one missing field.
            foreach (Control c in lineupGroupA.Controls) if (c is ComboBox && c.Text == "")
            {
                c.BackColor = Color.LightBlue;
                MessageBox.Show("Parameter(s) missing!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                c.Focus();
                return;
            }
            // Each MessageBox is shown only when the two names match, because && short-circuits.
            // Answering No falls through to the next check, so if both prompts are declined the
            // save still goes ahead with the same player in both roles.
            if (freeKickCombo.Text == fk2Combo.Text && MessageBox.Show("Short FK kicker is the same as FK2!\r\nWould you like to fix it by selection of another player?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) { freeKickCombo.Focus(); }
            else if (lineupComboA2.Text == fk2Combo.Text && MessageBox.Show("Long FK kicker is the same as FK2!\r\nWould you like to fix it by selection of another player?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) { lineupComboA2.Focus(); }
            else
            {
                int d;
                // Rows are written by list position d, so the list order becomes the stored squad
                // order, and poradiHracu is reset to 0, 1, 2, and so on. currentTeam's arrays need
                // at least as many entries as the list has rows.
                for (d = 0; d < playerList.Items.Count; d++)
                {
                    // A row showing "..." is an empty squad slot. It gets shirt number 99 - d (row
                    // 3 gives 96) and player id 0. Otherwise column 2 is parsed as the shirt
                    // number and column 1 as a 64-bit player id. Non-numeric text makes Convert
                    // throw, and nothing here catches it.
                    if (playerList.Items[d].Text != "...")
                    {
                        currentTeam.cislaNaDresech[d] = Convert.ToInt32(playerList.Items[d].SubItems[2].Text);
                        currentTeam.seznamHracuArray2[d] = Convert.ToInt64(playerList.Items[d].SubItems[1].Text);
                    }
                    else
                    {
                        currentTeam.cislaNaDresech[d] = 99 - d;
                        currentTeam.seznamHracuArray2[d] = 0;
                    }
                    currentTeam.poradiHracu[d] = d;
                }
                // FK2 indices of 11 or more are stored as 0xff, the same marker used for
                // goUpPlayers below; 0-10 are stored as the slot index. The captain and the other
                // set-piece takers store SelectedIndex as it is.
                if (fk2Combo.SelectedIndex >= 11) currentTeam.fk2 = 0xff; else currentTeam.fk2 = fk2Combo.SelectedIndex;
                currentTeam.kapitan = captainCombo.SelectedIndex;
                currentTeam.longFK = lineupComboA2.SelectedIndex;
                currentTeam.penalty = leadScorerCombo.SelectedIndex;
                currentTeam.rohLevy = lineupComboA5.SelectedIndex;
                currentTeam.rohPravy = lineupComboA4.SelectedIndex;
                currentTeam.shortFK = freeKickCombo.SelectedIndex;
                int e;
                // Writes the form's stored copies of all three formations (normal, A, B) for slots
                // 0-10: coordinates, roles, attack and defence arrows and card indexes. This has
                // to run before the formationCombo block below, which overwrites the open
                // formation with live editor values.
                for (e = 0; e < 11; e++)
                { currentTeam.fNormal_souradnice[e, 0] = formationLayoutA[e, 0]; currentTeam.fNormal_souradnice[e, 1] = formationLayoutA[e, 1]; currentTeam.fFormaceA_souradnice[e, 0] = formationACoordinates[e, 0]; currentTeam.fFormaceA_souradnice[e, 1] = formationACoordinates[e, 1]; currentTeam.fFormaceB_souradnice[e, 0] = formationBCoordinates[e, 0]; currentTeam.fFormaceB_souradnice[e, 1] = formationBCoordinates[e, 1]; currentTeam.fNormal_roleNaHristi[e] = normalRoleSlots[e]; currentTeam.fFormaceA_roleNaHristi[e] = formationARoleSlots[e]; currentTeam.fFormaceB_roleNaHristi[e] = formationBRoleSlots[e]; currentTeam.fNormal_sipkyAttack[e] = normalAttackArrows[e]; currentTeam.fFormaceA_sipkyAttack[e] = formationAAttackArrows[e]; currentTeam.fFormaceB_sipkyAttack[e] = formationBAttackArrows[e]; currentTeam.fNormal_sipkyDeffence[e] = normalDefenceArrows[e]; currentTeam.fFormaceA_sipkyDeffence[e] = formationADefenceArrows[e]; currentTeam.fFormaceB_sipkyDeffence[e] = formationBDefenceArrows[e]; currentTeam.fNormal_IndexKarty[e] = normalCardIndexes[e]; currentTeam.fFormaceA_IndexKarty[e] = formationACardIndexes[e]; currentTeam.fFormaceB_IndexKarty[e] = formationBCardIndexes[e]; }
                // Style values for every formation come from the per-formation fields kept by the
                // form, not from the sliders. The open formation's values are replaced from the
                // sliders further down.
                currentTeam.fNormal_TeamStyle_AttackingStyle = defenseValue0;
                currentTeam.fNormal_TeamStyle_Compactness = midfieldValue0;
                currentTeam.fNormal_TeamStyle_DefensiveLine = attackValue0;
                currentTeam.fNormal_TeamStyle_DefensiveStrategy = normalDefensiveStrategy;
                currentTeam.fNormal_TeamStyle_PlayerSupport = normalPlayerSupport;
                currentTeam.fNormal_TeamStyle_PositionSwitch = normalPositionSwitch;
                currentTeam.fNormal_TeamStyle_Pressing = depthSliderValue0;
                currentTeam.fNormal_TeamStyle_SupportRange = depthValue0;
                currentTeam.fFormaceA_TeamStyle_AttackingStyle = defenseValue1;
                currentTeam.fFormaceA_TeamStyle_Compactness = formationACompactness;
                currentTeam.fFormaceA_TeamStyle_DefensiveLine = attackValue1;
                currentTeam.fFormaceA_TeamStyle_DefensiveStrategy = formationADefensiveStrategy;
                currentTeam.fFormaceA_TeamStyle_PlayerSupport = formationAPlayerSupport;
                currentTeam.fFormaceA_TeamStyle_PositionSwitch = formationAPositionSwitch;
                currentTeam.fFormaceA_TeamStyle_Pressing = depthSliderValue1;
                currentTeam.fFormaceA_TeamStyle_SupportRange = depthValue1;
                currentTeam.fFormaceB_TeamStyle_AttackingStyle = defenseValue2;
                currentTeam.fFormaceB_TeamStyle_Compactness = formationBCompactness;
                currentTeam.fFormaceB_TeamStyle_DefensiveLine = attackValue2;
                currentTeam.fFormaceB_TeamStyle_DefensiveStrategy = formationBDefensiveStrategy;
                currentTeam.fFormaceB_TeamStyle_PlayerSupport = formationBPlayerSupport;
                currentTeam.fFormaceB_TeamStyle_PositionSwitch = formationBPositionSwitch;
                currentTeam.fFormaceB_TeamStyle_Pressing = depthSliderValue2;
                currentTeam.fFormaceB_TeamStyle_SupportRange = depthValue2;
                // Any exception in this block is shown in a message box and the save continues.
                // Fields assigned before the throw keep their new values, and the rest keep their
                // old ones.
                try
                {
                    currentTeam.formaceABXY[0] = formaceCombo0.SelectedIndex;
                    currentTeam.formaceABXY[1] = formaceCombo1.SelectedIndex;
                    currentTeam.formaceABXY[2] = formaceCombo2.SelectedIndex;
                    currentTeam.formaceABXY[3] = formaceCombo3.SelectedIndex;
                    // cbOverlap is stored one above the combo index (index 0 becomes 1). It is
                    // left unchanged when the combo is disabled or has no items.
                    if (cbOverlapCombo.Enabled && cbOverlapCombo.Items.Count > 0) currentTeam.cbOverlap = cbOverlapCombo.SelectedIndex + 1;
                    // For each of the three go-up players, index 11 is stored as 0xff. Any other
                    // index, including -1 for no selection, is stored as it is.
                    if (firstHeaderCombo.SelectedIndex == 11) currentTeam.goUpPlayers[0] = 0xff; else currentTeam.goUpPlayers[0] = firstHeaderCombo.SelectedIndex;
                    if (formationFilterCombo3.SelectedIndex == 11) currentTeam.goUpPlayers[1] = 0xff; else currentTeam.goUpPlayers[1] = formationFilterCombo3.SelectedIndex;
                    if (formationFilterCombo2.SelectedIndex == 11) currentTeam.goUpPlayers[2] = 0xff; else currentTeam.goUpPlayers[2] = formationFilterCombo2.SelectedIndex;
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                // Overwrites the formation chosen in formationCombo (0 normal, 1 A, 2 B) with the
                // live state: roles from activeXs, arrows, card indexes from activeYs, panel
                // coordinates and the eight style sliders. Any other index leaves only the stored
                // copies written above.
                if (formationCombo.SelectedIndex == 0)
                {
                    for (int o = 0; o < 11; o++)
                    {
                        currentTeam.fNormal_roleNaHristi[o] = activeXs[o];
                        currentTeam.fNormal_sipkyAttack[o] = attackArrows[o];
                        currentTeam.fNormal_sipkyDeffence[o] = defenceArrows[o];
                        currentTeam.fNormal_IndexKarty[o] = activeYs[o];
                    }
                    // The team's coordinate array is replaced by the array ReadPanelCoordinates
                    // returns; its elements are not copied one by one.
                    currentTeam.fNormal_souradnice = ReadPanelCoordinates();
                    currentTeam.fNormal_TeamStyle_AttackingStyle = attackSlider.Value;
                    currentTeam.fNormal_TeamStyle_Compactness = compactnessBar.Value;
                    currentTeam.fNormal_TeamStyle_DefensiveLine = defenseSlider.Value;
                    currentTeam.fNormal_TeamStyle_DefensiveStrategy = defensiveStrategyBar.Value;
                    currentTeam.fNormal_TeamStyle_PlayerSupport = playerSupportBar.Value;
                    currentTeam.fNormal_TeamStyle_PositionSwitch = positionSwitchBar.Value;
                    currentTeam.fNormal_TeamStyle_Pressing = depthSlider.Value;
                    currentTeam.fNormal_TeamStyle_SupportRange = supportRangeBar.Value;
                }
                else if (formationCombo.SelectedIndex == 1)
                {
                    for (int p = 0; p < 11; p++)
                    {
                        currentTeam.fFormaceA_roleNaHristi[p] = activeXs[p];
                        currentTeam.fFormaceA_sipkyAttack[p] = attackArrows[p];
                        currentTeam.fFormaceA_sipkyDeffence[p] = defenceArrows[p];
                        currentTeam.fFormaceA_IndexKarty[p] = activeYs[p];
                    }
                    currentTeam.fFormaceA_souradnice = ReadPanelCoordinates();
                    currentTeam.fFormaceA_TeamStyle_AttackingStyle = attackSlider.Value;
                    currentTeam.fFormaceA_TeamStyle_Compactness = compactnessBar.Value;
                    currentTeam.fFormaceA_TeamStyle_DefensiveLine = defenseSlider.Value;
                    currentTeam.fFormaceA_TeamStyle_DefensiveStrategy = defensiveStrategyBar.Value;
                    currentTeam.fFormaceA_TeamStyle_PlayerSupport = playerSupportBar.Value;
                    currentTeam.fFormaceA_TeamStyle_PositionSwitch = positionSwitchBar.Value;
                    currentTeam.fFormaceA_TeamStyle_Pressing = depthSlider.Value;
                    currentTeam.fFormaceA_TeamStyle_SupportRange = supportRangeBar.Value;
                }
                else if (formationCombo.SelectedIndex == 2)
                {
                    for (int s = 0; s < 11; s++)
                    {
                        currentTeam.fFormaceB_roleNaHristi[s] = activeXs[s];
                        currentTeam.fFormaceB_sipkyAttack[s] = attackArrows[s];
                        currentTeam.fFormaceB_sipkyDeffence[s] = defenceArrows[s];
                        currentTeam.fFormaceB_IndexKarty[s] = activeYs[s];
                    }
                    currentTeam.fFormaceB_souradnice = ReadPanelCoordinates();
                    currentTeam.fFormaceB_TeamStyle_AttackingStyle = attackSlider.Value;
                    currentTeam.fFormaceB_TeamStyle_Compactness = compactnessBar.Value;
                    currentTeam.fFormaceB_TeamStyle_DefensiveLine = defenseSlider.Value;
                    currentTeam.fFormaceB_TeamStyle_DefensiveStrategy = defensiveStrategyBar.Value;
                    currentTeam.fFormaceB_TeamStyle_PlayerSupport = playerSupportBar.Value;
                    currentTeam.fFormaceB_TeamStyle_PositionSwitch = positionSwitchBar.Value;
                    currentTeam.fFormaceB_TeamStyle_Pressing = depthSlider.Value;
                    currentTeam.fFormaceB_TeamStyle_SupportRange = supportRangeBar.Value;
                }
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Runs when the focused row of the player list changes and shows that row's pitch slot on
        /// the editor controls. confirmedLabel reads "ne" during the update and "ano" once it has
        /// finished, so a null focus leaves it at "ne".
        /// </summary>
        void OnPlayerSelected(object a, EventArgs b)
        {
            confirmedLabel.Text = "ne";
            ResetPitchImages();
            // All shirts were reset just above, so when no row has focus nothing stays
            // highlighted.
            if (((ListView)a).FocusedItem == null) return;
            positionCombo.Enabled = opponentCombo.Enabled = true;
            // Column 5 holds the row's pitch slot as text, "0" to "10". The matching panel gets
            // the highlighted shirt image. The slot's role name, attack flags, defence markers and
            // opponentCombo index are loaded from the slot-indexed arrays.
            if (((ListView)a).FocusedItem.SubItems[5].Text == "0")
            {
                playerPanel0.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[0]);
                HighlightPositionFlags(attackArrows[0]);
                SetMarkerColors(defenceArrows[0]);
                // Slot 0 is the only slot whose position combo is disabled, so its role can't be
                // changed from here.
                positionCombo.Enabled = false;
                opponentCombo.SelectedIndex = activeYs[0];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "1")
            {
                playerPanel1.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[1]);
                HighlightPositionFlags(attackArrows[1]);
                SetMarkerColors(defenceArrows[1]);
                opponentCombo.SelectedIndex = activeYs[1];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "2")
            {
                playerPanel2.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[2]);
                HighlightPositionFlags(attackArrows[2]);
                SetMarkerColors(defenceArrows[2]);
                opponentCombo.SelectedIndex = activeYs[2];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "3")
            {
                playerPanel3.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[3]);
                HighlightPositionFlags(attackArrows[3]);
                SetMarkerColors(defenceArrows[3]);
                opponentCombo.SelectedIndex = activeYs[3];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "4")
            {
                playerPanel4.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[4]);
                HighlightPositionFlags(attackArrows[4]);
                SetMarkerColors(defenceArrows[4]);
                opponentCombo.SelectedIndex = activeYs[4];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "5")
            {
                playerPanel5.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[5]);
                HighlightPositionFlags(attackArrows[5]);
                SetMarkerColors(defenceArrows[5]);
                opponentCombo.SelectedIndex = activeYs[5];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "6")
            {
                playerPanel6.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[6]);
                HighlightPositionFlags(attackArrows[6]);
                SetMarkerColors(defenceArrows[6]);
                opponentCombo.SelectedIndex = activeYs[6];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "7")
            {
                playerPanel7.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[7]);
                HighlightPositionFlags(attackArrows[7]);
                SetMarkerColors(defenceArrows[7]);
                opponentCombo.SelectedIndex = activeYs[7];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "8")
            {
                playerPanel8.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[8]);
                HighlightPositionFlags(attackArrows[8]);
                SetMarkerColors(defenceArrows[8]);
                opponentCombo.SelectedIndex = activeYs[8];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "9")
            {
                playerPanel9.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[9]);
                HighlightPositionFlags(attackArrows[9]);
                SetMarkerColors(defenceArrows[9]);
                opponentCombo.SelectedIndex = activeYs[9];
            }
            else if (((ListView)a).FocusedItem.SubItems[5].Text == "10")
            {
                playerPanel10.BackgroundImage = editor.Properties.Resources.dres;
                positionCombo.Text = GetPositionName(activeXs[10]);
                HighlightPositionFlags(attackArrows[10]);
                SetMarkerColors(defenceArrows[10]);
                opponentCombo.SelectedIndex = activeYs[10];
            }
            else
            {
                // Any other column-5 text clears all shirts, markers and flag panels and disables
                // both combos. Passing 2 is what blanks the markers.
                ResetPitchImages();
                SetMarkerColors(2);
                ClearHighlights();
                positionCombo.Enabled = opponentCombo.Enabled = false;
            }
            // helpLabel1 shows the raw column-5 text, also for rows outside 0-10.
            helpLabel1.Text = ((ListView)a).FocusedItem.SubItems[5].Text;
            confirmedLabel.Text = "ano";
        }
        void ResetPitchImages()
        {
            // All eleven shirt panels share one dres_wh bitmap instance, fetched once, which shows
            // every slot as unselected.
            Panel b = playerPanel0, c = playerPanel1, d = playerPanel2, f = playerPanel3, h = playerPanel4, j = playerPanel5, l = playerPanel6, m = playerPanel7, o = playerPanel8, p = playerPanel9, r = playerPanel10; Bitmap a = editor.Properties.Resources.dres_wh; r.BackgroundImage = a;
            b.BackgroundImage = c.BackgroundImage = d.BackgroundImage = f.BackgroundImage = h.BackgroundImage = j.BackgroundImage = l.BackgroundImage = m.BackgroundImage = o.BackgroundImage = p.BackgroundImage = a;
        }
        /// <summary>
        /// Rewrites column 3 of the list. The first 11 rows get the role name of their slot and
        /// later rows are blanked. Throws if the list has fewer than 11 rows.
        /// </summary>
        void RefreshPositionLabels()
        {
            for (int a = 0; a < 11; a++) playerList.Items[a].SubItems[3].Text = GetPositionName(activeXs[a]);
            for (int b = 11; b < playerList.Items.Count; b++) playerList.Items[b].SubItems[3].Text = "";
            toolTipLabel.Text = GetFormationString();
        }
        /// <summary>
        /// Maps a role code to its abbreviation. Several codes share a name: 1, 3 and 7 all give
        /// "CB", and 17-21 all give "CMF". A code with no name, such as 2, comes back as its number
        /// in text, "2".
        /// </summary>
        string GetPositionName(int a)
        {
            if (a == 0) return "GK";
            if (a == 1) return "CB";
            if (a == 3) return "CB";
            if (a == 7) return "CB";
            if (a == 4) return "SWP";
            if (a == 8) return "SB(L)";
            if (a == 9) return "SB(R)";
            if (a == 10 || a == 12 || a == 14) return "DMF";
            if (a == 17 || a == 18 || a == 19 || a == 20 || a == 21) return "CMF";
            if (a == 24 || a == 26 || a == 28) return "AMF";
            if (a == 15) return "WB(L)";
            if (a == 16) return "WB(R)";
            if (a == 23) return "SMF(R)";
            if (a == 22) return "SMF(L)";
            if (a == 31 || a == 33 || a == 35) return "SS";
            if (a == 36 || a == 38 || a == 40) return "CF";
            if (a == 30) return "WF(R)";
            if (a == 29) return "WF(L)";
            return a.ToString();
        }
        /// <summary>
        /// Reverses GetPositionName but keeps only one code per name, so a round trip can change
        /// the code: 7 gives "CB", which gives 3. It also accepts "CB(L)" and "CB(R)", which
        /// GetPositionName never returns. Unknown text gives 99.
        /// </summary>
        int PositionNameToIndex(string a)
        {
            if (a == "GK") return 0;
            else if (a == "SWP") return 4;
            else if (a == "CB" || a == "CB(L)" || a == "CB(R)") return 3;
            else if (a == "SB(R)") return 9;
            else if (a == "SB(L)") return 8;
            else if (a == "WB(R)") return 16;
            else if (a == "WB(L)") return 15;
            else if (a == "DMF") return 12;
            else if (a == "CMF") return 20;
            else if (a == "AMF") return 26;
            else if (a == "SMF(R)") return 23;
            else if (a == "SMF(L)") return 22;
            else if (a == "WF(R)") return 30;
            else if (a == "WF(L)") return 29;
            else if (a == "SS") return 33;
            else if (a == "CF") return 38;
            return 99;
        }
        /// <summary>
        /// Maps a different set of short codes. Codes with a side map to that side's role (RB to 9,
        /// LB to 8). The side-less "SB", "SMF" and "WF" give the right-side code. CB gives 7 here
        /// but 3 in PositionNameToIndex. Unknown codes give 99.
        /// </summary>
        int ShortCodeToIndex(string a)
        {
            if (a == "GK") return 0;
            else if (a == "SWP") return 4;
            else if (a == "CB") return 7;
            else if (a == "RB") return 9;
            else if (a == "LB") return 8;
            else if (a == "SB") return 9;
            else if (a == "WB") return 16;
            else if (a == "DMF") return 12;
            else if (a == "CMF") return 20;
            else if (a == "AMF") return 26;
            else if (a == "RMF") return 23;
            else if (a == "LMF") return 22;
            else if (a == "SMF") return 23;
            else if (a == "RWF") return 30;
            else if (a == "LWF") return 29;
            else if (a == "WF") return 30;
            else if (a == "SS") return 33;
            else if (a == "CF") return 38;
            return 99;
        }
        /// <summary>
        /// Shows an attack-flag value on the eight panelBit panels (1 to 128). A single power of
        /// two lights its own panel. Otherwise the highest bit below the value is lit, and
        /// HighlightBit lights the remainder only if it is one bit. So 20 lights 16 and 4, and 3
        /// lights 2 and 1, but 7 lights only 4 because its remainder 3 is two bits.
        /// </summary>
        void HighlightPositionFlags(int a)
        {
            int b = 0;
            ClearHighlights();
            // Clearing first means 0 and negative values end with nothing lit. The exact-power
            // tests must stay before the descending > tests, or 128 would match a > 64 and light
            // only panelBit64.
            if (a == 0) { return; }
            else if (a == 1) { panelBit1.BackColor = Color.Yellow; }
            else if (a == 2) { panelBit2.BackColor = Color.Yellow; }
            else if (a == 4) { panelBit4.BackColor = Color.Yellow; }
            else if (a == 8) { panelBit8.BackColor = Color.Yellow; }
            else if (a == 16) { panelBit16.BackColor = Color.Yellow; }
            else if (a == 32) { panelBit32.BackColor = Color.Yellow; }
            else if (a == 64) { panelBit64.BackColor = Color.Yellow; }
            else if (a == 128) { panelBit128.BackColor = Color.Yellow; }
            else if (a > 128) { panelBit128.BackColor = Color.Yellow; b = a - 128; HighlightBit(b); }
            else if (a > 64) { panelBit64.BackColor = Color.Yellow; b = a - 64; HighlightBit(b); }
            else if (a > 32) { panelBit32.BackColor = Color.Yellow; b = a - 32; HighlightBit(b); }
            else if (a > 16) { panelBit16.BackColor = Color.Yellow; b = a - 16; HighlightBit(b); }
            else if (a > 8) { panelBit8.BackColor = Color.Yellow; b = a - 8; HighlightBit(b); }
            else if (a > 4) { panelBit4.BackColor = Color.Yellow; b = a - 4; HighlightBit(b); }
            else if (a > 2) { panelBit2.BackColor = Color.Yellow; b = a - 2; HighlightBit(b); }
        }
        /// <summary>
        /// Setting BackColor to Color.Empty lets each panel fall back to its default, inherited
        /// background.
        /// </summary>
        void ClearHighlights() => panelBit1.BackColor = panelBit2.BackColor = panelBit4.BackColor = panelBit8.BackColor = panelBit16.BackColor = panelBit32.BackColor = panelBit64.BackColor = panelBit128.BackColor = Color.Empty;
        /// <summary>
        /// Lights a panel only when the argument is exactly 1, 2, 4, 8, 16, 32 or 64. Any other
        /// value, including 0, 128 or a value with several bits, lights nothing.
        /// </summary>
        void HighlightBit(int a)
        {
            if (a == 1) { panelBit1.BackColor = Color.Yellow; }
            else if (a == 2) { panelBit2.BackColor = Color.Yellow; }
            else if (a == 4) { panelBit4.BackColor = Color.Yellow; }
            else if (a == 8) { panelBit8.BackColor = Color.Yellow; }
            else if (a == 16) { panelBit16.BackColor = Color.Yellow; }
            else if (a == 32) { panelBit32.BackColor = Color.Yellow; }
            else if (a == 64) { panelBit64.BackColor = Color.Yellow; }
        }
        /// <summary>
        /// Shows a defence-marker value with two panels. 0 makes both red, 1 makes only panelStyle4
        /// red, and any other value clears both.
        /// </summary>
        void SetMarkerColors(int a)
        {
            if (a == 0) { panelStyle4.BackColor = panelStyle3.BackColor = Color.Red; }
            else if (a == 1) { panelStyle4.BackColor = Color.Red; panelStyle3.BackColor = Color.Empty; }
            else panelStyle4.BackColor = panelStyle3.BackColor = Color.Empty;
        }
        /// <summary>
        /// Handles a change of the formation-source combo. "Current" reloads the slot arrays from
        /// the team's stored normal formation and redraws. Any other choice lists the matching
        /// named formations in formationNameCombo.
        /// </summary>
        void UpdatePlayerFilter(object a, EventArgs b)
        {
            if (formationListCombo.Text == "Current")
            {
                formationNameCombo.Enabled = false;
                // The arrays must be filled before the three refresh calls below, which read them.
                // activeYs is not reloaded here.
                for (int i = 0; i < 11; i++)
                {
                    positions[i, 0] = currentTeam.fNormal_souradnice[i, 0];
                    positions[i, 1] = currentTeam.fNormal_souradnice[i, 1];
                    activeXs[i] = currentTeam.fNormal_roleNaHristi[i];
                    attackArrows[i] = currentTeam.fNormal_sipkyAttack[i];
                    defenceArrows[i] = currentTeam.fNormal_sipkyDeffence[i];
                }
                RefreshPositionLabels();
                PositionPlayerPanels();
                PopulateCbOverlapOptions();
            }
            else
            {
                formationNameCombo.Enabled = true; formationNameCombo.Items.Clear();
                // Entries are matched by prefix, so a selection "X" also matches an entry starting
                // "X2". Each match is split on spaces with empty parts removed, and its second
                // word is added: "X  Y Z" adds "Y". One-word entries add nothing.
                for (int d = 0; d < formationNames.Count; d++) if (formationNames[d].ToString().StartsWith(formationListCombo.Text))
                {
                    string[] s = formationNames[d].ToString().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (s.Length >= 2) formationNameCombo.Items.Add(s[1]);
                }
                // With no matching names, the cleared combo is left with no selection.
                if (formationNameCombo.Items.Count > 0) formationNameCombo.SelectedIndex = 0;
            }
        }
    }
}
