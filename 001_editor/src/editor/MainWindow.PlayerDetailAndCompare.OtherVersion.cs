/*
 * Shows the focused player from the main player list: it fills the edit boxes, the info panel and
 * the spider chart, then writes that player's data into one column of AttributesListView, whose
 * rows sit at fixed indices. When a second column holds another player's values, ability cells are
 * coloured by value, and a third column shows the difference between the two, coloured by its
 * size. The static NajdiHraceProSrovnani overloads look up a counterpart in _ListOfPlayersOF2 by
 * list position, Id, or name plus nationality and commentary. The handler calls that lookup to
 * highlight the name box when CompareWith reports any differences.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    public partial class MainWindow : editor.Forms.MyIcconedForm, Contracts.IHelpLinkProvider
    {
        /// <summary>
        /// Handles a change of selection in the player list. Sub-item 2 of the focused row must
        /// hold an index into _ListOfPlayers as decimal text, and every row this method addresses
        /// must already exist in AttributesListView, with at least four sub-items on rows 10 to 33.
        /// </summary>
        private void OnPlayerListSelectionChanged(object sender, EventArgs e)
        {
            // A change that leaves no focused item does nothing, so the last shown player stays on
            // screen.
            if (PlayerListView.FocusedItem == null) return;

            // A row whose text is exactly this literal is treated as an empty slot: the fields are
            // cleared and locked, and the method returns before any list lookup.
            if (PlayerListView.FocusedItem.Text == "<unnamed_0>")
            {
                textBox_Transfery_ShirtNumber.Text = textBox_Transfery_Commentary.Text = string.Empty;
                PlayerInfoPanel.ResetData();
                textBox_Transfery_ShirtNumber.Enabled = 
                textBox_Transfery_PlayerName.Enabled = 
                textBox_Transfery_PlayerShirtName.Enabled = false;

                // The -1 values mark that no player is shown, and the chart is repainted with -1
                // so it drops the previous player.
                currentMaxValue = currentMinValue = -1;
                _TMP_Spider_IndexHrace = -1;
                this.paintSpiderChart(_TMP_Spider_IndexHrace, -1);
                textBox_Transfery_PlayerName.BackColor = Color.Empty;
                return;
            }
            // Convert.ToInt32 throws on text that is not a number, so the list must always put the
            // player's index in this column.
            PlayerPES player = _ListOfPlayers[Convert.ToInt32(PlayerListView.FocusedItem.SubItems[2].Text)];
            PlayerInfoPanel.SetData(player);
            // The chart is only repainted when the main-window chart option is on and the index is
            // not negative. Otherwise the stored index is still updated for later use.
            _TMP_Spider_IndexHrace = player.indexHraceOF;

            if (_TMP_ZaplySpiderChartNaHlavnimOkne)
            {
                if (_TMP_Spider_IndexHrace > -1) this.paintSpiderChart(_TMP_Spider_IndexHrace, -1);
            }
            textBox_Transfery_PlayerName.Text = player.PlayerName;
            textBox_Transfery_PlayerShirtName.Text = player.ShirtName;
            // CommentaryIndex and, below, Nationality are used directly as list indices, so both
            // must be inside their lists' ranges.
            textBox_Transfery_Commentary.Text = _ListOfCommentaries[player.CommentaryIndex].jmeno;
            StatusLabel.Text = "empty";

            // The shirt number box is always blanked and disabled for a chosen player, while the
            // name fields are opened for editing.
            textBox_Transfery_ShirtNumber.Text = "";
            textBox_Transfery_ShirtNumber.Enabled = false;
            textBox_Transfery_PlayerName.Enabled = 
            textBox_Transfery_PlayerShirtName.Enabled = true;

            // The sender is cast to ListView, so this handler must only be attached to ListView
            // events. The fields keep the list's name, the player's indexHraceOF and the row's
            // position in the list.
            this.currentFilePath = ((ListView)sender).Name;
            this.currentMinValue = player.indexHraceOF;
            this.currentMaxValue = ((ListView)sender).FocusedItem.Index;

            ClubTextBox.Text = player.klubKlub;
            NationalTeamTextBox.Text = player.klubNarodak;
            NationalityTextBox.Text = _ListOfNationalities[player.Nationality].narodnost;

            // The else belongs to the inner if. When the comparison option is off, or
            // _ListOfPlayersOF2 is too short, the name box keeps whatever colour it already had.
            if (Nastaveni._CFG_ZapleSrovnaniProtiOF2 && _ListOfPlayersOF2.Count > player.indexHraceOF)
                if(player.CompareWith( NajdiHraceProSrovnani( player )).Count >0) 
                    textBox_Transfery_PlayerName.BackColor = Color.LightYellow;
                else
                    textBox_Transfery_PlayerName.BackColor = Color.Empty;

            // Column 2 receives the selected player unless player comparison is on, in which case
            // column 1 does. Every write below uses this column.
            int SubItemIndex = 2;
            if (_TMP_ZaplePorovnaniHracu) SubItemIndex = 1;
            int ListViewItemIndex = 0;
            // Rows are filled in a fixed order, and the bare increments skip rows that this method
            // leaves alone. Traced through: name is row 0, positions are rows 2 to 5, foot and
            // side row 7, size row 8, abilities rows 10 to 34, SUM row 36, condition and weak foot
            // rows 38 to 40, S flags rows 42 to 67, P flags rows 69 to 86.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.PlayerName;
            ListViewItemIndex++;
            ListViewItemIndex++;
            // The cell is cleared first, so a goalkeeper flag from the previous player does not
            // linger.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = ""; if (player.GK) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "GK";
            ListViewItemIndex++;
            // SW is assigned while CB and SB are appended, then Trim removes the leading space.
            // For example, with only CB and LB set the text becomes " CB SB" and is trimmed to "CB
            // SB"; with SWP and CB it is "SW CB".
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = ""; if (player.SWP) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "SW"; if (player.CB) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " CB"; if (player.LB) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " SB";
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text.Trim();
            ListViewItemIndex++;
            // Every midfield tag is appended with a leading space, so DMF and AM together give "
            // DM AM", which the next line trims to "DM AM".
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = ""; if (player.DMF) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " DM"; if (player.CMF) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " CM"; if (player.LMF) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " SM"; if (player.AM) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " AM";
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text.Trim();
            ListViewItemIndex++;
            // WF is assigned and SS or CF are appended. A player with LWF and CF shows "WF CF",
            // and one with only SS shows "SS" after the trim.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = ""; if (player.LWF) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "WF"; if (player.SS) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " SS"; if (player.CF) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text += " CF";
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text.Trim();
            ListViewItemIndex++;
            ListViewItemIndex++;
            // Only the first element of each value is used. If they are the strings "Right" and
            // "Left", the cell reads "RF/LS".
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.StrongerFoot[0] + "F/" + player.favoriteside[0] + "S";
            ListViewItemIndex++;
            // Height and weight share one cell, for example 180 and 75 become "180/75".
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Height + "/" + player.Weight;
            ListViewItemIndex++;
            ListViewItemIndex++;
            // Rows 10 to 33, from Attack through GoalKeepingSkill, are written as plain integers
            // here. The colouring loop below parses them back, so these rows must stay numeric.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Attack.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Defence.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.BodyBalance.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Stamina.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.TopSpeed.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Responsiveness.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.ExplosivePower.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.DribbleAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.DribbleSpeed.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.ShortPassAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.ShortPassSpeed.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.LongPassAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.LongPassSpeed.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.ShotAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.KickingPower.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.PlaceKicking.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Swerve.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.HeaderAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Jump.ToString();

            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.BallControl.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.AttackAwareness.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.DefenceAwareness.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Tenacity.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.GoalKeepingSkill.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Teamwork.ToString();
            ListViewItemIndex++;

            ListViewItemIndex++;
            // SUM is shown on its own row after a skipped row and is not part of the coloured
            // range.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.SUM.ToString();

            ListViewItemIndex++;
            ListViewItemIndex++;
            // Condition and the two weak-foot values sit on rows 38 to 40, also outside the
            // coloured range.
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.Condition.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.WeakFootAccuracy.ToString();
            ListViewItemIndex++;
            this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = player.WeakFootFrequency.ToString();
            ListViewItemIndex++;

            ListViewItemIndex++;
            // Each of the 26 S flags takes one row from 42 onward, shown as "*" when set and as an
            // empty string otherwise. The empty string overwrites the previous player's mark.
            if (player.S01_OneTouchPlay) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S02_OutsideCurve) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S03_LongThrow) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S04_Super_Sub) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S05_SpeedMerchant) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S06_LongRangeDrive) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S07_ShoulderFeintSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S08_TurningSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S09_RouletteSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S10_FlipFlapSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S11_FlickingSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S12_ScissorsSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S13_StepOnSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S14_SideSteppingSkills) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S15_KnuckleShot) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S16_JumpingVolley) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S17_ScissorKick) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S18_HeelFlick) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S19_WeightedPass) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S20_DoubleTouch) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S21_RunAround) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S22_Sombrero) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S23_180Drag) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S24_LungingTackle) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S25_DivingHeader) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.S26_GKLongThrow) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;

            ListViewItemIndex++;
            // The 18 P flags follow the same "*" or empty pattern on rows 69 to 86, after one
            // skipped row.
            if (player.P01_ClassicNO10) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P02_AnchorMan) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P03_Trickster) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P04_DartingRun) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P05_MazingRun) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P06_PinpointPass) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P07_EarlyCross) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P08_BoxToBox) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P09_IncisiveRun) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P10_LongRanger) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P11_Enforcer) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P12_GoalPoacher) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P13_DummyRunner) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P14_FreeRoaming) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P15_Talisman) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P16_FoxInTheBox) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P17_OffensiveSideback) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;
            if (player.P18_TrackBack) this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "*"; else this.AttributesListView.Items[ListViewItemIndex].SubItems[SubItemIndex].Text = "";
            ListViewItemIndex++;

            // Only rows 10 to 33 are coloured. Teamwork on row 34 and all rows after it keep their
            // default colours.
            for (int i = 10; i < 34; i++)
            {
                // Without turning this off, WinForms draws every sub-item with the item's own
                // style, and the ForeColor values set below would not show.
                this.AttributesListView.Items[i].UseItemStyleForSubItems = false;
                // The column has to be worked out again on each pass, because the difference step
                // below sets SubItemIndex to 3.
                SubItemIndex = 2;
                if (_TMP_ZaplePorovnaniHracu) SubItemIndex = 1;
                // Convert.ToInt32 returns 0 for null but throws on an empty string, so the
                // selected player's cell must hold a number, which the writes above ensure.
                int val = Convert.ToInt32(this.AttributesListView.Items[i].SubItems[SubItemIndex].Text);

                // Value bands: below 75 is white, 75 to 79 GreenYellow, 80 to 89 Yellow, 90 to 94
                // Orange, and 95 or more Red. For example, 88 shows in yellow.
                if (val < 75) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.White;
                else if (val >= 75 && val < 80) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.GreenYellow;
                else if (val >= 80 && val < 90) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Yellow;
                else if (val >= 90 && val < 95) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Orange;
                else if (val >= 95) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Red;

                // Column 3 holds the difference between the two compared players for this row.
                SubItemIndex = 3;
                // The difference is only computed when both columns hold text. With one of them
                // empty, column 3 keeps its previous text and colour.
                if (this.AttributesListView.Items[i].SubItems[1].Text != null && this.AttributesListView.Items[i].SubItems[2].Text != null && this.AttributesListView.Items[i].SubItems[1].Text != "" && this.AttributesListView.Items[i].SubItems[2].Text != "")
                {
                    // The sign is kept in the shown text (column 2 minus column 1), but the colour
                    // depends only on the magnitude. Column 1 at 70 and column 2 at 83 give "13",
                    // and the reverse gives "-13"; both end up orange.
                    val = Convert.ToInt32(this.AttributesListView.Items[i].SubItems[2].Text) - Convert.ToInt32(this.AttributesListView.Items[i].SubItems[1].Text);
                    this.AttributesListView.Items[i].SubItems[SubItemIndex].Text = val.ToString();
                    val = Math.Abs(val);
                    // These ifs are not chained with else, so each later match overwrites the
                    // earlier one. For 13: GreenYellow, then Yellow, then Orange, and Orange
                    // stays. The bands are 4 to 7, 8 to 11, 12 to 15, 16 and up, and below 4 is
                    // white.
                    if (val >= 4) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.GreenYellow;
                    if (val >= 8) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Yellow;
                    if (val >= 12) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Orange;
                    if (val >= 16) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.Red;
                    if (val < 4) this.AttributesListView.Items[i].SubItems[SubItemIndex].ForeColor = Color.White;
                }
            }
        }


        /// <summary>
        /// Uses the comparison type from the program settings and returns the same player the
        /// two-argument overload would return for it.
        /// </summary>
        public static PlayerPES NajdiHraceProSrovnani(PlayerPES val_pl)
        {
            return NajdiHraceProSrovnani(val_pl, editor.Nastaveni._CFG_TypSrovnaniProtiOF2);
        }

        /// <summary>
        /// Returns the counterpart of val_pl from the static _ListOfPlayersOF2, chosen by typ. It
        /// returns val_pl itself only when that list is empty; otherwise a failed lookup falls back
        /// to the list's first player.
        /// </summary>
        public static PlayerPES NajdiHraceProSrovnani(PlayerPES val_pl, PlayerComparisonType typ)
        {
            // The input player is the default result, and it is only returned when the fallback at
            // the end cannot apply.
            PlayerPES pd = val_pl;
            bool found = false;
            // All three kinds of lookup run only when the list has more entries than
            // val_pl.indexHraceOF. For example, with 5 entries and index 7, even an Id search is
            // skipped and the first entry is returned.
            if (_ListOfPlayersOF2.Count > val_pl.indexHraceOF)
                switch (typ)
                {
                    // Takes the player at the same position in the second list, with no check that
                    // it is the same person.
                    case PlayerComparisonType.PositionInOF:
                        pd = _ListOfPlayersOF2[val_pl.indexHraceOF];
                        found = true;
                        break;
                    // Returns the first entry with an equal Id. Later duplicates are never reached
                    // because of the break.
                    case PlayerComparisonType.PlayersID:
                        foreach (PlayerPES val in _ListOfPlayersOF2)
                        {
                            if (val.Id == val_pl.Id)
                            {
                                pd = val;
                                found = true;
                                break;
                            }
                        }
                        break;
                    // A name match also needs equal Nationality and CommentaryIndex. The first
                    // entry meeting all three conditions wins.
                    case PlayerComparisonType.PlayersName:
                        foreach (PlayerPES val in _ListOfPlayersOF2)
                        {
                            if (val.PlayerName == val_pl.PlayerName && val.Nationality == val_pl.Nationality && val.CommentaryIndex == val_pl.CommentaryIndex)
                            {
                                pd = val;
                                found = true;
                                break;
                            }
                        }
                        break;
                }
            // Any comparison type without a case here also ends with found false, so it falls
            // through to the first entry as well.
            if (!found && _ListOfPlayersOF2.Count > 0) pd = _ListOfPlayersOF2[0];
            return pd;
        }
    }
}
