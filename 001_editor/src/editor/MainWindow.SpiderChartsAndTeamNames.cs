/*
 * Paints a five-axis radar chart and a vertical gauge bar for the focused team's starting players,
 * and can overlay a second team chosen for comparison; it also saves edited team names.
 * OnFormPaint turns each team's order positions 0..10 into a list of player indices.
 * DrawSpiderCharts passes each list to ComputeSpiderChartValues, which returns per-axis averages
 * filtered by registered position plus a summed rating. It then draws straight onto
 * SpiderChartPanel and BarChartPanel through short-lived Graphics objects: team one as a white
 * outline with its bar on the left half, team two as an orange outline drawn afterwards with its
 * bar on the right half. OnSaveTeamNamesClick copies the name text boxes into the focused team's
 * Names array and updates its list row.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        // РАДАРНЫЙ ГРАФИК
        private void OnFormPaint(object sender, PaintEventArgs e)
        {
            // With no focused team, the else branch passes two nulls, so DrawSpiderCharts paints
            // only the empty radar grid and leaves the bar panel untouched.
            if (listViewTeams.FocusedItem != null)
            {
                // FocusedItem.Index is used directly as an index into _ListOfTeams, so the list
                // view rows must stay in the same order as that list.
                TeamPES team1 = _ListOfTeams[listViewTeams.FocusedItem.Index];
                // Holds up to eleven player indices in order-position order; slots that are never
                // filled keep the default value 0.
                int[] seradit_tym1 = new int[11];
                // Stays null unless comparison is enabled, and a null here makes DrawSpiderCharts
                // skip the second polygon and bar.
                int[] seradit_tym2 = null;
                
                // Next free slot in seradit_tym1; the check against 11 below also uses it to stop
                // writing past the array.
                int iTmP = 0;

                // Order positions are walked in ascending order, so the result is sorted by
                // position and not by the slot a player occupies in the team arrays.
                for (int iPoradiHracu = 0; iPoradiHracu < 32; iPoradiHracu++)
                {
                    for (int iHrac = 0; iHrac < 32; iHrac++)
                    {
                        // Only the first slot that holds this order position is used; the break
                        // after the player search ends the slot loop even when no player matched.
                        if (team1.poradiHracu[iHrac] == iPoradiHracu)
                        {
                            for (int iHracZKolekce = 0; iHracZKolekce < _ListOfPlayers.Count; iHracZKolekce++)
                            {
                                PlayerPES hrac = _ListOfPlayers[iHracZKolekce];
                                // Linear search of the whole player list for the slot's id; an id
                                // of 0 marks an empty slot and never matches.
                                if (hrac.Id == team1.seznamHracuArray2[iHrac] && team1.seznamHracuArray2[iHrac] != 0)
                                {
                                    // Only order positions 0..10 are recorded; a slot with order
                                    // 14, for example, is matched but ignored.
                                    if (team1.poradiHracu[iHrac] < 11 && iTmP < 11)
                                    {
                                        // ComputeSpiderChartValues later uses indexHraceOF as an
                                        // index into _ListOfPlayers, so it must be a valid
                                        // position in that list.
                                        seradit_tym1[iTmP] = hrac.indexHraceOF;
                                        iTmP++;
                                    }
                                    break;
                                }
                            }
                            // Leaves the slot loop after the first slot carrying this order
                            // position, whether or not a player was found for it.
                            break;
                        }
                    }
                }
                // The comparison lineup is built only when the checkbox is ticked and the combo
                // box has a selection.
                if (this.CompareCheckBox.Checked == true && this.CompareTeamComboBox.SelectedIndex >= 0)
                {
                    iTmP = 0;
                    seradit_tym2 = new int[11];
                    // An out-of-range combo index returns before DrawSpiderCharts is called, so
                    // nothing is repainted on this pass.
                    if (this.CompareTeamComboBox.SelectedIndex >= _ListOfTeams.Count) return;
                    // team1 is reused for the comparison team; the first lineup is already stored
                    // in seradit_tym1.
                    team1 = _ListOfTeams[this.CompareTeamComboBox.SelectedIndex];
                    // The same walk as for the first team, this time filling seradit_tym2.
                    for (int iPoradiHracu = 0; iPoradiHracu < 32; iPoradiHracu++)
                    {
                        for (int iHrac = 0; iHrac < 32; iHrac++)
                        {
                            if (team1.poradiHracu[iHrac] == iPoradiHracu)
                            {
                                for (int iHracZKolekce = 0; iHracZKolekce < _ListOfPlayers.Count; iHracZKolekce++)
                                {
                                    PlayerPES hrac = _ListOfPlayers[iHracZKolekce];
                                    if (hrac.Id == team1.seznamHracuArray2[iHrac] && team1.seznamHracuArray2[iHrac] != 0)
                                    {
                                        if (team1.poradiHracu[iHrac] < 11 && iTmP < 11)
                                        {
                                            seradit_tym2[iTmP] = hrac.indexHraceOF;
                                            iTmP++;
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }

                // The first list is drawn in white on the left; the second, if not null, is drawn
                // in orange on the right.
                DrawSpiderCharts( seradit_tym1, seradit_tym2);
            }
            else
            {
                // Clears both charts back to the bare radar grid.
                DrawSpiderCharts( null, null);
            }
        }

        // РАДАРНЫЙ ГРАФИК - СРЕДНИЕ ЗНАЧЕНИЯ
        private float[] ComputeSpiderChartValues(int[] sadarit)
        {
            // computed spider chart for area of the team
            float attInTotal = 0;
            // All six accumulators start at zero through the chained assignment below.
            float defInTotal, techInTotal, teamplInTotal, speedInTotal;
            float averBL = defInTotal = teamplInTotal = techInTotal = speedInTotal = attInTotal;

            // Only the last ten entries are read. For the eleven-entry arrays from OnFormPaint, i
            // runs from 1 to 10, so entry 0 (order position 0) does not contribute.
            int players = 10; // 10 player
            // One counter per axis, used as the divisor for that axis's average.
            int counterATT = 0, counterDEF = 0, counterTECH = 0, counterTWK = 0, counterSPD = 0;

            // A player can add to several axes at once; for example, an AMF counts toward
            // teamwork, technique, speed and attack.
            for (int i = sadarit.Length - players; i < sadarit.Length; i++)
            {
                // The defence axis averages GK, CB, SWP and SB players.
                if (_ListOfPlayers[sadarit[i]].RegisteredPosition == "GK" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "CB" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SWP" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SB")
                {
                    defInTotal = defInTotal + _ListOfPlayers[sadarit[i]].SpiderChartDefence;
                    // P04_DartingRun adds a flat 2 points to that player's defence before
                    // averaging.
                    if (_ListOfPlayers[sadarit[i]].P04_DartingRun == true) defInTotal = defInTotal + 2;
                    counterDEF++;
                }
                if (_ListOfPlayers[sadarit[i]].RegisteredPosition == "CB" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SWP" ||
                    _ListOfPlayers[sadarit[i]].RegisteredPosition == "DMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "CMF" ||
                   _ListOfPlayers[sadarit[i]].RegisteredPosition == "AMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SS" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "CF")
                {
                    // Teamwork is a weighted blend; for example, Teamwork 80, ShortPassAccuracy 70
                    // and Tenacity 60 give 56 + 10.5 + 9 = 75.5.
                    teamplInTotal = teamplInTotal + (float)((0.7) * _ListOfPlayers[sadarit[i]].Teamwork + (0.15) * _ListOfPlayers[sadarit[i]].ShortPassAccuracy + (0.15) * _ListOfPlayers[sadarit[i]].Tenacity);
                    counterTWK++;
                }
                if (_ListOfPlayers[sadarit[i]].RegisteredPosition == "CF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SS" ||
                   _ListOfPlayers[sadarit[i]].RegisteredPosition == "WF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SMF" ||
                   _ListOfPlayers[sadarit[i]].RegisteredPosition == "AMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "CMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "DMF")
                {
                    // The technique axis uses CF, SS, WF, SMF, AMF, CMF and DMF players.
                    techInTotal = techInTotal + _ListOfPlayers[sadarit[i]].SpiderChartTechnique;
                    counterTECH++;
                }
                if (_ListOfPlayers[sadarit[i]].RegisteredPosition == "CF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SS" ||
                _ListOfPlayers[sadarit[i]].RegisteredPosition == "WF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SMF" ||
                _ListOfPlayers[sadarit[i]].RegisteredPosition == "AMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "WB" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SB")
                {
                    // The speed axis uses forwards and wide players, including WB and SB.
                    speedInTotal = speedInTotal + _ListOfPlayers[sadarit[i]].SpiderChartSpeed;
                    counterSPD++;
                }
                if (_ListOfPlayers[sadarit[i]].RegisteredPosition == "CF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SS" ||
                _ListOfPlayers[sadarit[i]].RegisteredPosition == "WF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "SMF" ||
                _ListOfPlayers[sadarit[i]].RegisteredPosition == "AMF" || _ListOfPlayers[sadarit[i]].RegisteredPosition == "CMF")
                {
                    // The attack axis uses CF, SS, WF, SMF, AMF and CMF players.
                    attInTotal = attInTotal + _ListOfPlayers[sadarit[i]].SpiderChartAttack;
                    counterATT++;
                }
                // SUM is added for all ten players whatever their position and is never averaged,
                // so it is a team total.
                averBL = averBL + _ListOfPlayers[sadarit[i]].SUM;
            }

            // The result order is [0] teamwork, [1] defence, [2] technique, [3] speed, [4] attack
            // averages, then [5] the total SUM. Math.Max(…, 1) makes an axis with no matching
            // players come out as 0 instead of dividing by zero.
            float[] tmp = { teamplInTotal / Math.Max(counterTWK, 1), defInTotal / Math.Max(counterDEF, 1), techInTotal / Math.Max(counterTECH, 1), speedInTotal / Math.Max(counterSPD, 1), attInTotal / Math.Max(counterATT, 1), averBL };
            return tmp;
        }

        // РАДАРНЫЙ ГРАФИК - РАСЧЕТ
        private void DrawSpiderCharts(int[] radaryTeamTwk, int[] radaryTeamDef)
        {
            // The full chart is drawn only when the flag is set and a first lineup exists;
            // otherwise the else branch draws the empty grid. The second-team section further down
            // does not check this flag.
            if (_TMP_ZaplySpiderChartTymuNaHlavnimOkne == true && radaryTeamTwk != null)
            {
                // The drawing goes straight onto the panel surface and is not kept, so it lasts
                // only until the panel is next redrawn.
                Graphics graf = SpiderChartPanel.CreateGraphics();

                // The radar centre is rovX = 7 + (W − 17) / 2 and rovY = 55 + (H − 115) / 2 for a
                // panel of size W×H.
                float posun_x = 7;
                float posun_y = 55;
                float sirka = SpiderChartPanel.Size.Width - 17;
                float vyska = SpiderChartPanel.Size.Height - 115;
                Pen bily = new Pen(Color.White, 4);
                Pen seda_tenka = new Pen(Color.Gray, 0.5f);
                Pen bila_tenka = new Pen(Color.White, 1.5f);
                Pen cervena_tenka = new Pen(Color.Red, 0.5f);
                Pen oranzova_tenka = new Pen(Color.Orange, 0.5f);
                Pen zluta_tenka = new Pen(Color.Yellow, 0.5f);
                Pen zelena_tenka = new Pen(Color.Green, 0.5f);
                Pen kolicek = new Pen(Color.WhiteSmoke, 12);
                Font fontek1 = new Font("Microsoft Sans Serif", 7);
                // An average becomes a radius by multiplying by 0.101 and squaring. For example,
                // 99 gives 9.999² ≈ 100 px, on the white outer ring, and 70 gives about 50 px.
                double proporce = 0.101;
                double Mzp_b = 1;

                // radaryTeamTwk carries team one's lineup, despite its name.
                float[] ArrayOfSpiderTeam1 = ComputeSpiderChartValues(radaryTeamTwk);
                // radar values of average team 1
                float defence1 = ArrayOfSpiderTeam1[0], techinque1 = ArrayOfSpiderTeam1[1], teamwork1 = ArrayOfSpiderTeam1[2], speed1 = ArrayOfSpiderTeam1[3], attack1 = ArrayOfSpiderTeam1[4];
                // convert to graph system
                defence1 = (float)(defence1 * proporce); defence1 *= defence1;
                // The local names don't follow the array order: defence1 holds [0] teamwork,
                // techinque1 holds [1] defence, teamwork1 holds [2] technique. Each value still
                // lands on the axis whose label matches its array entry.
                techinque1 = (float)(techinque1 * proporce); techinque1 *= techinque1;
                teamwork1 = (float)(teamwork1 * proporce); teamwork1 *= teamwork1;
                speed1 = (float)(speed1 * proporce); speed1 *= speed1;
                attack1 = (float)(attack1 * proporce); attack1 *= attack1;

                // With the top axis at 90°, an 18° offset puts the five axes 72° apart, at 90°,
                // 18°, −54°, −126° and 162°.
                double uhel_vzdalenosti = 18;
                float rovX = posun_x + sirka / 2;
                float rovY = posun_y + vyska / 2;

                // rad bodu pro pocatecni teamwork
                PointF[] bodyObdelniku = new PointF[6];

                // Six points: the five vertices plus a repeat of the first, so that AddLines
                // closes the pentagon.
                PointF[] bodyObdelniku1 = new PointF[6];
                // The top vertex, under the TWK label, is plotted from element [0].
                bodyObdelniku1[0] = new PointF(rovX, rovY - defence1);
                double vypocetX1 = ((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * techinque1);
                double vypocetY1 = ((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * techinque1);
                // The upper-right vertex (DEF, element [1]) sits cos18°·r ≈ 0.951r to the right
                // and sin18°·r ≈ 0.309r above the centre.
                bodyObdelniku1[1] = new PointF(rovX + (float)vypocetX1, rovY - (float)vypocetY1);
                vypocetX1 = ((Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * teamwork1);
                vypocetY1 = ((Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * teamwork1);
                // For the lower-right vertex (TEC, element [2]), sin144° ≈ 0.588 and cos144° ≈
                // −0.809; subtracting the negative y places it 0.809r below the centre.
                bodyObdelniku1[2] = new PointF(rovX + (float)vypocetX1, rovY - (float)vypocetY1);
                vypocetX1 = ((Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * speed1);
                vypocetY1 = ((Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * speed1);
                // The lower-left vertex (SPD, element [3]) mirrors the previous one by subtracting
                // x.
                bodyObdelniku1[3] = new PointF(rovX - (float)vypocetX1, rovY - (float)vypocetY1);
                vypocetX1 = ((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * attack1);
                vypocetY1 = ((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * attack1);
                // The upper-left vertex (ATT, element [4]) mirrors the DEF vertex.
                bodyObdelniku1[4] = new PointF(rovX - (float)vypocetX1, rovY - (float)vypocetY1);
                bodyObdelniku1[5] = new PointF(rovX, rovY - defence1);

                // The closed outline is drawn after the rings, so it lies on top of them.
                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddLines(bodyObdelniku1);

                int polomer_u_grafu_45mm;
                float polomer_u_panelu_45mm;

                // background black
                graf.FillEllipse(Brushes.Black, rovX - (float)(103 * Mzp_b), rovY - (float)(103 * Mzp_b), (float)(103 * 2 * Mzp_b), (float)(103 * 2 * Mzp_b));

                // lines of square
                vypocetX1 = (Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * (polomer_u_panelu_45mm = 2 * (polomer_u_grafu_45mm = 55));
                // The spokes are 2·55 = 110 px long and reach past the 103 px black disc.
                vypocetY1 = (Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * (polomer_u_panelu_45mm = 2 * (polomer_u_grafu_45mm = 55));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY - (polomer_u_panelu_45mm = 2 * (polomer_u_grafu_45mm = 55))), new PointF(rovX, rovY));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX + (float)(vypocetX1), rovY - (float)(vypocetY1)));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX - (float)(vypocetX1), rovY - (float)(vypocetY1)));
                // The lower spokes end about 0.588·110 ≈ 65 px to each side and 0.809·110 ≈ 89 px
                // below the centre.
                vypocetX1 = (Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * (polomer_u_panelu_45mm = 2 * (polomer_u_grafu_45mm = 55));
                vypocetY1 = (Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * (polomer_u_panelu_45mm = 2 * (polomer_u_grafu_45mm = 55));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX - (float)(vypocetX1), rovY - (float)(vypocetY1)));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX + (float)(vypocetX1), rovY - (float)(vypocetY1)));

                // colours of levels
                Pen barva2u;
                float sirka_zony;
                barva2u = cervena_tenka;
                // Inverting the scaling, the rings mark these values: radius 92 ≈ 95, 82 ≈ 90, 65
                // ≈ 80 and 57 ≈ 75.
                sirka_zony = 92;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = oranzova_tenka;
                sirka_zony = 82;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = zluta_tenka;
                sirka_zony = 65;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = zelena_tenka;
                sirka_zony = 57;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                // The white ring at radius 100 corresponds to an average of about 99.
                graf.DrawEllipse(bila_tenka, rovX - (float)(100 * Mzp_b), rovY - (float)(100 * Mzp_b), (float)(200 * Mzp_b), (float)(200 * Mzp_b));

                // polygonal
                graf.DrawPath(bily, gp1);

                // The axis labels use fixed pixel positions rather than rovX/rovY, so they do not
                // move if the panel size changes.
                fontek1 = new Font("Microsoft Sans Serif", 10);
                graf.DrawString("TWK", fontek1, Brushes.Black, (PointF)new Point(117, 16));
                graf.DrawString("DEF", fontek1, Brushes.Black, (PointF)new Point(232, 92));
                graf.DrawString("ATT", fontek1, Brushes.Black, (PointF)new Point(5, 92));
                graf.DrawString("TEC", fontek1, Brushes.Black, (PointF)new Point(199, 223));
                graf.DrawString("SPD", fontek1, Brushes.Black, (PointF)new Point(33, 223));

                ///// levy graf hotov -> ziska se pozice na kterou se obrati grafika
                graf.Dispose();
                // Team one's gauge goes in the left half of BarChartPanel, inside a Gainsboro
                // frame at (20, 20) of size (W/2 − 40) × (H − 40).
                graf = BarChartPanel.CreateGraphics();
                posun_x = 20;
                posun_y = 20;
                sirka = BarChartPanel.Width / 2 - 40;
                vyska = BarChartPanel.Height - 40;

                // The pen is recoloured to black and from here on draws the frame, the axis and
                // the ticks.
                bila_tenka.Color = Color.Black;
                graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                graf.DrawRectangle(bila_tenka, posun_x, posun_y, sirka, vyska);
                // The axis starts 10 px below the frame top, spans H − 60, and sits at 13 +
                // sirka/2, which is 7 px left of the frame's centre.
                posun_x = 13;
                posun_y = 30;
                sirka = BarChartPanel.Width / 2 - 40;
                vyska = BarChartPanel.Height - 60;
                graf.DrawLine(bila_tenka, new PointF(posun_x + sirka / 2, posun_y), new PointF(posun_x + sirka / 2, posun_y + vyska));

                float sum_t1 = ArrayOfSpiderTeam1[5];
                double maxVal = 25740;
                double resultat = (double)sum_t1 / maxVal;
                // The per-player range is multiplied by 10 because element [5] totals ten players;
                // for example, MIN 300 and MAX 500 give a 3000..5000 scale.
                double realMax = _TMP_RozsahHraceSumMAX * 10;
                double realMin = _TMP_RozsahHraceSumMIN * 10;
                // Eleven ticks run from realMax at the top to realMin at the bottom. With
                // 3000..5000, tick i = 3 reads 5000 − 3·200 = 4400 and sits 30% of the way down.
                for (int i = 0; i <= 10; i++)
                {
                    double cisloVymeny = realMax - (double)i * ((realMax - realMin) / 10);
                    graf.DrawLine(bila_tenka, new PointF(10 + posun_x + sirka / 2, posun_y + (float)((double)i / 10 * vyska)), new PointF(-10 + posun_x + sirka / 2, posun_y + (float)((double)i / 10 * vyska)));
                    // The format "0000" pads labels to at least four digits; each label sits 13 px
                    // right of the axis and 4 px up so that it centres on its tick.
                    graf.DrawString(cisloVymeny.ToString("0000"), new Font("Microsoft Sans Serif", 6), Brushes.Black, new PointF(13 + +posun_x + sirka / 2, (float)(posun_y + (double)i / 10 * vyska - 4)));

                }

                // Values outside the scale are clamped to its ends, and the flags make the code
                // show text instead of a bar.
                bool limit_highHit = false, limit_lowHit = false;
                if (sum_t1 > realMax) { sum_t1 = (float)realMax; limit_highHit = true; }
                else if (sum_t1 < realMin) { sum_t1 = (float)realMin; limit_lowHit = true; }
                // The bar height is the fraction of the range covered; for example, 4500 on
                // 3000..5000 gives 0.75.
                resultat = (sum_t1 - realMin) / (realMax - realMin);

                // The colour bands are fractions of realMax, not of the range. With realMax 5000,
                // a total of 4800 or more is red, 4600 orange, 4400 yellow, 4200 yellow-green, and
                // anything lower WhiteSmoke; alpha 175 makes the colours translucent.
                if (sum_t1 >= realMax * 0.96) kolicek.Color = Color.FromArgb(175, 255, 0, 0);
                else if (sum_t1 >= realMax * 0.92 && sum_t1 < realMax * 0.96) kolicek.Color = Color.FromArgb(175, 255, 128, 0);
                else if (sum_t1 >= realMax * 0.88 && sum_t1 < realMax * 0.92) kolicek.Color = Color.FromArgb(175, 255, 255, 0);
                else if (sum_t1 >= realMax * 0.84 && sum_t1 < realMax * 0.88) kolicek.Color = Color.FromArgb(175, 128, 255, 0);
                else kolicek.Color = Color.WhiteSmoke;

                fontek1 = new Font("Microsoft Sans Serif", 10);
                // On a limit, an inset Gainsboro fill reaching the frame's bottom and right edges
                // covers the axis and ticks, and text replaces the bar.
                if (limit_highHit == true)
                {
                    posun_x = 21;
                    posun_y = 21;
                    sirka = BarChartPanel.Width / 2 - 42;
                    vyska = BarChartPanel.Height - 42;
                    vyska += 1;
                    graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                    // The label is drawn at (27, 91), inside the frame's top-left area.
                    graf.DrawString("Hi limit", fontek1, Brushes.Red, (float)(posun_x + 6), (float)(posun_y + 70));
                }
                else if (limit_lowHit == true)
                {
                    posun_x = 21;
                    posun_y = 21;
                    sirka = BarChartPanel.Width / 2 - 42;
                    vyska = BarChartPanel.Height - 42;
                    vyska += 1;
                    graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                    graf.DrawString("Lo limit", fontek1, Brushes.DarkGreen, (float)(posun_x + 6), (float)(posun_y + 70));
                }
                else
                {
                    // posun_x, posun_y, sirka and vyska still hold the axis geometry here. The 12
                    // px pen rises from the axis bottom by resultat·vyska; for example, 0.75 with
                    // vyska 140 gives 105 px.
                    graf.DrawLine(kolicek, new PointF(posun_x + sirka / 2, posun_y + vyska), new PointF(posun_x + sirka / 2, posun_y + vyska - (float)(resultat * vyska)));
                }
                graf.Dispose();
            }
            else
            {
                // The empty grid uses the same centre, disc, spokes and rings as above but has no
                // polygon, labels or bar.
                Graphics graf = SpiderChartPanel.CreateGraphics();
                float posun_x = 7;
                float posun_y = 55;
                float sirka = SpiderChartPanel.Size.Width - 17;
                float vyska = SpiderChartPanel.Size.Height - 115;
                Pen seda_tenka = new Pen(Color.Gray, 0.5f);
                Pen bila_tenka = new Pen(Color.White, 1.5f);
                Pen cervena_tenka = new Pen(Color.Red, 0.5f);
                Pen oranzova_tenka = new Pen(Color.Orange, 0.5f);
                Pen zluta_tenka = new Pen(Color.Yellow, 0.5f);
                Pen zelena_tenka = new Pen(Color.Green, 0.5f);
                double Mzp_b = 1;
                double uhel_vzdalenosti = 18;
                float rovX = posun_x + sirka / 2;
                float rovY = posun_y + vyska / 2;
                // 110 px matches the 2·55 spoke length used in the full chart.
                float polomer_u_panelu = (float)(110 * Mzp_b);

                // background black
                graf.FillEllipse(Brushes.Black, rovX - (float)(103 * Mzp_b), rovY - (float)(103 * Mzp_b), (float)(103 * 2 * Mzp_b), (float)(103 * 2 * Mzp_b));

                // lines of square
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY - polomer_u_panelu), new PointF(rovX, rovY));
                double vypocetX1 = (Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * polomer_u_panelu;
                double vypocetY1 = (Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * polomer_u_panelu;
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX + (float)(vypocetX1), rovY - (float)(vypocetY1)));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX - (float)(vypocetX1), rovY - (float)(vypocetY1)));
                vypocetX1 = (Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * polomer_u_panelu;
                vypocetY1 = (Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * polomer_u_panelu;
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX - (float)(vypocetX1), rovY - (float)(vypocetY1)));
                graf.DrawLine(seda_tenka, new PointF(rovX, rovY), new PointF(rovX + (float)(vypocetX1), rovY - (float)(vypocetY1)));

                // colours of levels
                Pen barva2u;
                float sirka_zony;
                barva2u = cervena_tenka;
                sirka_zony = 92;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = oranzova_tenka;
                sirka_zony = 82;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = zluta_tenka;
                sirka_zony = 65;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                barva2u = zelena_tenka;
                sirka_zony = 57;
                graf.DrawEllipse(barva2u, rovX - (float)(sirka_zony * Mzp_b), rovY - (float)(sirka_zony * Mzp_b), (float)(sirka_zony * 2 * Mzp_b), (float)(sirka_zony * 2 * Mzp_b));
                graf.DrawEllipse(bila_tenka, rovX - (float)(100 * Mzp_b), rovY - (float)(100 * Mzp_b), (float)(200 * Mzp_b), (float)(200 * Mzp_b));
                graf.Dispose();
            }

            // This runs whether or not the first branch drew the full chart, and it draws after
            // it, so the orange outline lies over the white one.
            if (radaryTeamDef != null)
            {
                Graphics graf = SpiderChartPanel.CreateGraphics();
                float posun_x = 7;
                float posun_y = 55;
                float sirka = SpiderChartPanel.Size.Width - 17;
                float vyska = SpiderChartPanel.Size.Height - 115;
                Pen oranzovy = new Pen(Color.Orange, 4);
                double proporce = 0.101;
                float[] ArrayOfSpiderTeam2 = ComputeSpiderChartValues(radaryTeamDef);
                // Same index-to-axis mapping and scaling as for team one.
                float defence1 = ArrayOfSpiderTeam2[0], techinque1 = ArrayOfSpiderTeam2[1], teamwork1 = ArrayOfSpiderTeam2[2], speed1 = ArrayOfSpiderTeam2[3], attack1 = ArrayOfSpiderTeam2[4];
                defence1 = (float)(defence1 * proporce); defence1 *= defence1;
                techinque1 = (float)(techinque1 * proporce); techinque1 *= techinque1;
                teamwork1 = (float)(teamwork1 * proporce); teamwork1 *= teamwork1;
                speed1 = (float)(speed1 * proporce); speed1 *= speed1;
                attack1 = (float)(attack1 * proporce); attack1 *= attack1;
                double uhel_vzdalenosti = 18;
                float rovX = posun_x + sirka / 2;
                float rovY = posun_y + vyska / 2;
                PointF[] bodyObdelniku2 = new PointF[6];
                PointF[] bodyObdelniku3 = new PointF[6];
                bodyObdelniku3[0] = new PointF(rovX, rovY - defence1);

                double vypocetY2 = ((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * techinque1);
                vypocetY2 = ((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * techinque1);
                // The upper-right vertex uses the same formula as team one's DEF vertex, written
                // inline.
                bodyObdelniku3[1] = new PointF(rovX + (float)((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * techinque1), rovY - (float)((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * techinque1));

                double vypocetX2 = ((Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * teamwork1);
                vypocetY2 = ((Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * teamwork1);
                // Lower-right (TEC) vertex, as for team one.
                bodyObdelniku3[2] = new PointF(rovX + (float)vypocetX2, rovY - (float)vypocetY2);
                vypocetX2 = ((Math.Sin(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * speed1);
                vypocetY2 = ((Math.Cos(((180 - (2 * uhel_vzdalenosti)) / 180) * Math.PI)) * speed1);
                // Lower-left (SPD) vertex, mirrored by subtracting x.
                bodyObdelniku3[3] = new PointF(rovX - (float)vypocetX2, rovY - (float)vypocetY2);
                vypocetY2 = ((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * attack1);
                vypocetX2 = ((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * attack1);
                // The upper-left (ATT) vertex is computed inline.
                bodyObdelniku3[4] = new PointF(rovX - (float)((Math.Cos((uhel_vzdalenosti / 180) * Math.PI)) * attack1), rovY - (float)((Math.Sin((uhel_vzdalenosti / 180) * Math.PI)) * attack1));
                bodyObdelniku3[5] = new PointF(rovX, rovY - defence1);
                GraphicsPath gp1 = new GraphicsPath();
                gp1.AddLines(bodyObdelniku3);

                // It uses the same centre and scale as team one, so both outlines can be read
                // against the same rings.
                graf.DrawPath(oranzovy, gp1);

                graf.Dispose();
                // Team two's gauge uses the right half of BarChartPanel; every x offset is shifted
                // by W/2.
                graf = BarChartPanel.CreateGraphics();
                posun_x = BarChartPanel.Width / 2 + 20;
                posun_y = 20;
                sirka = BarChartPanel.Width / 2 - 40;
                vyska = BarChartPanel.Height - 40;
                // The first branch's pen is out of scope here, so a new one is made and set to
                // black.
                Pen bila_tenka = new Pen(Color.White, 1.5f);
                bila_tenka.Color = Color.Black;
                graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                graf.DrawRectangle(bila_tenka, posun_x, posun_y, sirka, vyska);
                // As for team one, the axis sits 7 px left of the frame's centre.
                posun_x = BarChartPanel.Width / 2 + 13;
                posun_y = 30;
                sirka = BarChartPanel.Width / 2 - 40;
                vyska = BarChartPanel.Height - 60;
                graf.DrawLine(bila_tenka, new PointF(posun_x + sirka / 2, posun_y), new PointF(posun_x + sirka / 2, posun_y + vyska));

                float sum_t1 = ArrayOfSpiderTeam2[5];
                double maxVal = 25740;
                double resultat = (double)sum_t1 / maxVal;

                double realMax = _TMP_RozsahHraceSumMAX * 10;
                double realMin = _TMP_RozsahHraceSumMIN * 10;
                for (int i = 0; i <= 10; i++)
                {
                    double cisloVymeny = realMax - (double)i * ((realMax - realMin) / 10);
                    graf.DrawLine(bila_tenka, new PointF(10 + posun_x + sirka / 2, posun_y + (float)((double)i / 10 * vyska)), new PointF(-10 + posun_x + sirka / 2, posun_y + (float)((double)i / 10 * vyska)));
                    graf.DrawString(cisloVymeny.ToString("0000"), new Font("Microsoft Sans Serif", 6), Brushes.Black, new PointF(13 + +posun_x + sirka / 2, (float)(posun_y + (double)i / 10 * vyska - 4)));
                }
                bool limit_highHit = false, limit_lowHit = false;
                if (sum_t1 > realMax) { sum_t1 = (float)realMax; limit_highHit = true; }
                else if (sum_t1 < realMin) { sum_t1 = (float)realMin; limit_lowHit = true; }
                resultat = (sum_t1 - realMin) / (realMax - realMin);
                // The pen starts as WhiteSmoke, so totals below 84% of realMax keep that colour
                // without an else branch.
                Pen kolicek = new Pen(Color.WhiteSmoke, 12);
                if (sum_t1 >= realMax * 0.96) kolicek.Color = Color.FromArgb(175, 255, 0, 0);
                else if (sum_t1 >= realMax * 0.92 && sum_t1 < realMax * 0.96) kolicek.Color = Color.FromArgb(175, 255, 128, 0);
                else if (sum_t1 >= realMax * 0.88 && sum_t1 < realMax * 0.92) kolicek.Color = Color.FromArgb(175, 255, 255, 0);
                else if (sum_t1 >= realMax * 0.84 && sum_t1 < realMax * 0.88) kolicek.Color = Color.FromArgb(175, 128, 255, 0);
                Font fontek1 = new Font("Microsoft Sans Serif", 10);

                // The limit branches dispose the Graphics and return early, which skips the bar.
                if (limit_highHit == true)
                {
                    posun_x = BarChartPanel.Width / 2 + 21;
                    posun_y = 21;
                    sirka = BarChartPanel.Width / 2 - 42;
                    vyska = BarChartPanel.Height - 42;
                    vyska += 1;
                    graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                    graf.DrawString("Hi limit", fontek1, Brushes.Red, (float)(posun_x + 6), (float)(posun_y + 70));
                    graf.Dispose();
                    return;
                }
                else if (limit_lowHit == true)
                {
                    posun_x = BarChartPanel.Width / 2 + 21;
                    posun_y = 21;
                    sirka = BarChartPanel.Width / 2 - 42;
                    vyska = BarChartPanel.Height - 42;
                    vyska += 1;
                    graf.FillRectangle(Brushes.Gainsboro, posun_x, posun_y, sirka, vyska);
                    graf.DrawString("Lo limit", fontek1, Brushes.DarkGreen, (float)(posun_x + 6), (float)(posun_y + 70));
                    graf.Dispose();
                    return;
                }
                // Draws team two's bar with the same height rule as team one.
                graf.DrawLine(kolicek, new PointF(posun_x + sirka / 2, posun_y + vyska), new PointF(posun_x + sirka / 2, posun_y + vyska - (float)(resultat * vyska)));
                graf.Dispose();
            }
        }

        // ЗАМЕНА ИМЕНИ КОМАНДЫ
        private void OnSaveTeamNamesClick(object sender, EventArgs e)
        {
            // The method stops when no team is focused or the row has no second column.
            if (listViewTeams.FocusedItem == null) return;
            if (listViewTeams.FocusedItem.SubItems[1] == null) return;
            this.Cursor = Cursors.WaitCursor;
            // This relies on the same match between list row index and _ListOfTeams position as
            // OnFormPaint.
            TeamPES tym1 = _ListOfTeams[listViewTeams.FocusedItem.Index];
            // Names 0..17 (the 18 names of the names block, Hodnoty.PocetJazykuVeHre) are filled
            // in from the first eighteen text boxes in order. Index 16 comes from the box named
            // PlayerNameBox16.
            tym1.Names[0] = this.PlayerNameBox0.Text;
            tym1.Names[1] = this.PlayerNameBox1.Text;
            tym1.Names[2] = this.PlayerNameBox2.Text;
            tym1.Names[3] = this.PlayerNameBox3.Text;
            tym1.Names[4] = this.PlayerNameBox4.Text;
            tym1.Names[5] = this.PlayerNameBox5.Text;
            tym1.Names[6] = this.PlayerNameBox6.Text;
            tym1.Names[7] = this.PlayerNameBox7.Text;
            tym1.Names[8] = this.PlayerNameBox8.Text;
            tym1.Names[9] = this.PlayerNameBox9.Text;
            tym1.Names[10] = this.PlayerNameBox10.Text;
            tym1.Names[11] = this.PlayerNameBox11.Text;
            tym1.Names[12] = this.PlayerNameBox12.Text;
            tym1.Names[13] = this.PlayerNameBox13.Text;
            tym1.Names[14] = this.PlayerNameBox14.Text;
            tym1.Names[15] = this.PlayerNameBox15.Text;
            tym1.Names[16] = this.PlayerNameBox16.Text;
            tym1.Names[17] = this.PlayerNameBox17.Text;

            TeamSelectBox.Focus();
            // Only the visible list cell takes TeamNameBox's text here; the team object receives
            // only the Names entries above.
            listViewTeams.FocusedItem.SubItems[1].Text = TeamNameBox.Text;
            this.Cursor = Cursors.Default;

            // The changes exist only in the in-memory TeamPES object and the list view; this
            // method writes nothing to a file.
            MessageBox.Show("Team names changed!");
        }
    }
}
