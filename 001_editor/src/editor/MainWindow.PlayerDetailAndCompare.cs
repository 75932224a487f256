/*
 * Shows the focused player's details on the main window and compares that player with a
 * counterpart from a second player list. When the player list's selection changes, the handler
 * looks up the player behind the focused row. It fills the edit boxes and info control, redraws
 * the radar chart and writes the player's data into one column of the attribute list view, chosen
 * by the comparison-mode flag. It then colors the numeric rows by value and writes the difference
 * between the two player columns into a third column. NajdiHraceProSrovnani picks the counterpart
 * from the second list, and the handler highlights the name box when CompareWith on that pair
 * returns a non-empty result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using editor.Controls;


using System.Drawing.Drawing2D;

namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
    {
        #region invokace new p213 - next4

        /// <summary>
        /// Fills the detail panel from the player list's focused row; it reads
        /// playerListView.FocusedItem but takes the status name and focused index from sender, so
        /// sender is expected to be that ListView.
        /// </summary>
        private void listView_Transfery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no focused row nothing is reset, so the panel keeps showing the previous
            // player.
            if (playerListView.FocusedItem == null) return;

            // The placeholder row clears and disables the edit boxes instead of loading a player,
            // then returns before the attribute list view is touched, so its columns keep the last
            // player's data.
            if (playerListView.FocusedItem.Text == "<unnamed_0>")
            {
                textBox_Transfery_ShirtNumber.Text = textBox_Transfery_Commentary.Text = string.Empty;
                playerInfoControl.ResetData();
                textBox_Transfery_ShirtNumber.Enabled = textBox_Transfery_PlayerName.Enabled = textBox_Transfery_PlayerShirtName.Enabled = false;
                // -1 in all three indices marks "no player selected" for the rest of the window,
                // and the chart is invalidated with that -1.
                focusedItemIndex = selectedPlayerIndex = -1; _TMP_Spider_IndexHrace = -1;
                InvalidateRadarChartControl(_TMP_Spider_IndexHrace, -1);
                textBox_Transfery_PlayerName.BackColor = System.Drawing.Color.Empty;
                return;
            }

            // The third sub-item holds the player's position in _ListOfPlayers as text, so list
            // sorting does not break the lookup; non-numeric text makes Convert.ToInt32 throw.
            PlayerPES pe0 = _ListOfPlayers[Convert.ToInt32(playerListView.FocusedItem.SubItems[2].Text)];
            playerInfoControl.SetData(pe0);
            _TMP_Spider_IndexHrace = pe0.indexHraceOF;
            // The radar chart is redrawn only when the main-window chart flag is on and the player
            // has a valid index, unlike the placeholder branch, which invalidates it
            // unconditionally.
            if(_TMP_ZaplySpiderChartNaHlavnimOkne && _TMP_Spider_IndexHrace > -1) InvalidateRadarChartControl(_TMP_Spider_IndexHrace, -1);
            textBox_Transfery_PlayerName.Text = pe0.PlayerName;
            textBox_Transfery_PlayerShirtName.Text = pe0.ShirtName;
            // CommentaryIndex, like Nationality below, is used directly as a list index, so it
            // must lie within the loaded commentary list.
            textBox_Transfery_Commentary.Text = _ListOfCommentaries[pe0.CommentaryIndex].jmeno;
            placeholderLabel.Text = "empty";
            textBox_Transfery_ShirtNumber.Text = "";
            textBox_Transfery_ShirtNumber.Enabled = false;
            textBox_Transfery_PlayerName.Enabled = textBox_Transfery_PlayerShirtName.Enabled = true;
            // The casts require sender to be a ListView, otherwise an InvalidCastException is
            // thrown.
            lastStatusText = ((System.Windows.Forms.ListView)sender).Name;
            selectedPlayerIndex = pe0.indexHraceOF;
            focusedItemIndex = ((System.Windows.Forms.ListView)sender).FocusedItem.Index;


            
            clubNameBox.Text = pe0.ClubName2;
            clubNationalityBox.Text = pe0.klubNarodak;
            nationalityBox.Text = _ListOfNationalities[pe0.Nationality].narodnost;

            // The count check keeps the lookup from running when the second list is too short for
            // this player's index; without a match the name box keeps its previous back color.
            if (Nastaveni._CFG_ZapleSrovnaniProtiOF2 && _ListOfPlayersOF2.Count > pe0.indexHraceOF)
            {
                // Any non-empty result from CompareWith against the counterpart marks the name box
                // light yellow; an empty result clears the color.
                if (pe0.CompareWith(NajdiHraceProSrovnani(pe0)).Count > 0) textBox_Transfery_PlayerName.BackColor = System.Drawing.Color.LightYellow;
                else textBox_Transfery_PlayerName.BackColor = System.Drawing.Color.Empty;
            }

            // Column 2 receives the player normally and column 1 in comparison mode, so the other
            // column keeps whichever player was written there last.
            int id_bod = 2;
            if (_TMP_ZaplePorovnaniHracu)
                id_bod = 1;

            // ind_parametru walks the attribute rows in a fixed order; every bare increment skips
            // a row and leaves its text as it was, so the row layout of attributeListView must
            // match this sequence exactly.
            int ind_parametru = 0;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.PlayerName;
            ind_parametru++;
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            // Row 2 shows "GK" or stays empty.
            if (pe0.GK  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "GK";
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            if (pe0.SWP == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "SW";
            // Each tag is appended with a leading space and the result trimmed, e.g. CB and SB set
            // gives " CB SB", shown as "CB SB"; SW is assigned rather than appended, so it always
            // comes first.
            if (pe0.CB  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " CB";
            if (pe0.LB  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " SB";
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = attributeListView.Items[ind_parametru].SubItems[id_bod].Text.Trim();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            // All four midfield tags are appended, so the trim on the next line removes the
            // leading space of whichever comes first.
            if (pe0.DMF == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " DM";
            if (pe0.CMF == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " CM";
            if (pe0.LMF == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " SM";
            if (pe0.AM  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " AM";
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = attributeListView.Items[ind_parametru].SubItems[id_bod].Text.Trim();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            if (pe0.LWF == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "WF";
            if (pe0.SS  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " SS";
            if (pe0.CF  == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text += " CF";
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = attributeListView.Items[ind_parametru].SubItems[id_bod].Text.Trim();
            ind_parametru++;
            ind_parametru++;
            // Row 7 joins element 0 of the foot and side values with "F/" and "S"; row 8 shows
            // height and weight, e.g. 180 and 75 as "180/75".
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.StrongerFoot[0] + "F/" + pe0.favoriteside[0] + "S";
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Height + "/" + pe0.Weight;
            ind_parametru++;
            ind_parametru++;
            // Rows 10 through 34 hold the numeric abilities from Attack to Teamwork, one row each
            // in this order.
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Attack.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Defence.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.BodyBalance.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Stamina.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.TopSpeed.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Responsiveness.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.ExplosivePower.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.DribbleAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.DribbleSpeed.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.ShortPassAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.ShortPassSpeed.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.LongPassAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.LongPassSpeed.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.ShotAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.KickingPower.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.PlaceKicking.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Swerve.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.HeaderAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Jump.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.BallControl.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.AttackAwareness.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.DefenceAwareness.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Tenacity.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.GoalKeepingSkill.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Teamwork.ToString();
            ind_parametru++;
            ind_parametru++;
            // Row 36 holds the SUM value, with rows 35 and 37 skipped.
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.SUM.ToString();
            ind_parametru++;
            ind_parametru++;
            // Rows 38 to 40 hold condition and the two weak-foot values.
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.Condition.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.WeakFootAccuracy.ToString();
            ind_parametru++;
            attributeListView.Items[ind_parametru].SubItems[id_bod].Text = pe0.WeakFootFrequency.ToString();
            ind_parametru++;
            ind_parametru++;
            // Rows 42 to 55 carry the fourteen S flags as "*" when set and an empty string
            // otherwise, so a cleared flag also wipes an earlier star.
            if (pe0.S01_OneTouchPlay      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S02_OutsideCurve      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S03_LongThrow         == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S04_Super_Sub         == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S05_SpeedMerchant     == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S06_LongRangeDrive    == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S07_ShoulderFeintSkills == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S08_TurningSkills    == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S09_RouletteSkills   == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S10_FlipFlapSkills   == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S11_FlickingSkills   == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S12_ScissorsSkills   == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S13_StepOnSkills     == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.S14_SideSteppingSkills == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            ind_parametru++;
            // Rows 57 to 74 carry the eighteen P flags the same way.
            if (pe0.P01_ClassicNO10      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P02_AnchorMan        == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P03_Trickster        == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P04_DartingRun       == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P05_MazingRun        == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P06_PinpointPass     == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P07_EarlyCross       == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P08_BoxToBox         == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P09_IncisiveRun      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P10_LongRanger       == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P11_Enforcer         == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P12_GoalPoacher      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P13_DummyRunner      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P14_FreeRoaming      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P15_Talisman         == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P16_FoxInTheBox      == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P17_OffensiveSideback == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;
            if (pe0.P18_TrackBack        == true) attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "*"; else attributeListView.Items[ind_parametru].SubItems[id_bod].Text = "";
            ind_parametru++;


            int x0, i;
            // The loop covers rows 10 to 33, Attack through GoalKeepingSkill; every one of them
            // must hold an integer in the player column or Convert.ToInt32 throws.
            for (x0 = 10; x0 < 34; x0++)
            {
                // Without turning this off, the row's own style would override the sub-item colors
                // set below.
                attributeListView.Items[x0].UseItemStyleForSubItems = false;
                // id_bod is recomputed each pass because the pass ends by setting it to 3 for the
                // difference column.
                id_bod = 2;
                if (_TMP_ZaplePorovnaniHracu)
                    id_bod = 1;

                i = Convert.ToInt32(attributeListView.Items[x0].SubItems[id_bod].Text);
                // Value bands: below 75 white, 75–79 green-yellow, 80–89 yellow, 90–94 orange, 95
                // and up red; e.g. 82 turns yellow.
                if (i < 75) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.White; else
                    if (i >= 75 && i < 80) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.GreenYellow; else
                        if (i >= 80 && i < 90) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Yellow; else
                                if (i >= 90 && i < 95) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Orange; else
                                        if (i >= 95) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Red;
                             

                    // This assignment is not part of the if-chain and runs on every pass.
                    id_bod = 3;

                // A difference is computed only when both player columns hold text; otherwise
                // column 3 keeps its earlier text and color.
                if (attributeListView.Items[x0].SubItems[1].Text != null && attributeListView.Items[x0].SubItems[2].Text != null &&
                    attributeListView.Items[x0].SubItems[1].Text != "" && attributeListView.Items[x0].SubItems[2].Text != "")
                {
                    // Column 2 minus column 1, signed, e.g. 78 in column 1 and 85 in column 2
                    // gives "7", while 90 and 81 gives "-9".
                    i = Convert.ToInt32(attributeListView.Items[x0].SubItems[2].Text) - Convert.ToInt32(attributeListView.Items[x0].SubItems[1].Text);
                    attributeListView.Items[x0].SubItems[id_bod].Text = i.ToString();
                    i = Math.Abs(i);

                    // The checks run in ascending order so the highest band reached wins, and the
                    // final check resets small gaps: e.g. |7| is green-yellow, |9| yellow, |12|
                    // orange, |16| or more red, below 4 white.
                    if (Math.Abs(i) >= 4) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.GreenYellow;
                    if (Math.Abs(i) >= 8) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Yellow;
                    if (Math.Abs(i) >= 12) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Orange;
                    if (Math.Abs(i) >= 16) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.Red;
                    if (Math.Abs(i) < 4) attributeListView.Items[x0].SubItems[id_bod].ForeColor = System.Drawing.Color.White;

                }

            }


        }

        #endregion

        #region porovnani_hracu



        /// <summary>
        /// Uses the comparison type from the saved settings.
        /// </summary>
        public static PlayerPES NajdiHraceProSrovnani(PlayerPES val_pl)
        {
            return NajdiHraceProSrovnani(val_pl, Nastaveni._CFG_TypSrovnaniProtiOF2);
        }

        /// <summary>
        /// Returns the counterpart of val_pl in _ListOfPlayersOF2 according to typ, falling back to
        /// that list's first player when no match is found, and to val_pl itself when the list is
        /// empty.
        /// </summary>
        public static PlayerPES NajdiHraceProSrovnani(PlayerPES val_pl, MainWindow.PlayerComparisonType typ)
        {
            // pl starts as the player itself, which is what is returned when the second list is
            // empty.
            PlayerPES pl = val_pl;
            bool nalezen = false;
            // The length check guards every comparison type, so the ID and name searches are also
            // skipped when the second list is not longer than this player's index, and the
            // fallback applies.
            if (_ListOfPlayersOF2.Count > val_pl.indexHraceOF)
                switch (typ)
                {
                    // Position mode pairs the players sitting at the same index in both lists,
                    // without checking that they are the same player.
                    case MainWindow.PlayerComparisonType.PositionInOF:
                        pl = _ListOfPlayersOF2[val_pl.indexHraceOF];
                        nalezen = true;
                        break;
                    // The first player with an equal Id wins; later duplicates are ignored.
                    case MainWindow.PlayerComparisonType.PlayersID:
                        foreach (PlayerPES p0 in _ListOfPlayersOF2)
                        {
                            if (p0.Id == val_pl.Id) { pl = p0; nalezen = true; break; }
                        }
                        break;
                    // A name match also requires equal nationality and commentary index, so two
                    // players sharing a name but differing in either are not paired.
                    case MainWindow.PlayerComparisonType.PlayersName:
                        foreach (PlayerPES p0 in _ListOfPlayersOF2)
                        {
                            if (p0.PlayerName == val_pl.PlayerName && p0.Nationality == val_pl.Nationality && p0.CommentaryIndex == val_pl.CommentaryIndex)
                            { pl = p0; nalezen = true; break; }
                        }
                        break;
                };

            // An unmatched player, or any type not handled above, is paired with the second list's
            // first entry rather than with itself.
            if (!nalezen && _ListOfPlayersOF2.Count > 0) pl = _ListOfPlayersOF2[0];
            return pl;
        }
        #endregion
    }
}
