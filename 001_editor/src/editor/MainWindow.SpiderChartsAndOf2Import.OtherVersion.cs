/*
 * Draws five-axis spider charts and vertical range gauges that compare one or two value sets,
 * saves edited team names back to the focused team, and imports team data from a second, OF2 team
 * set. DrawSpiderCharts paints set a's chart (or an empty chart) on flagPanel and its gauge in the
 * left half of flagPreviewPanel, then overlays set b's outline and draws b's gauge in the right
 * half. Both gauges share the range held in _TMP_RozsahHraceSumMIN and _TMP_RozsahHraceSumMAX. The
 * import path goes from the dialog's option text to ImportTeamFromOf2. ValidateAndImportPlayers
 * pairs players from _ListOfPlayers and _ListOfPlayersOF2, while CopyTeamSettings and
 * CopyTeamBytes copy team-level fields and raw arrays.
 */
using System;
using System.Windows.Forms;
using Contracts;

namespace editor
{
    public partial class MainWindow : editor.Forms.MyIcconedForm, IHelpLinkProvider
    {
        /// <summary>
        /// Paints straight onto the panels through CreateGraphics, so whatever is drawn stays only
        /// until the panels next repaint. Set a is drawn first because its branch fills the black
        /// disc and grid. Set b's branch only adds an orange outline over that disc, so b has to be
        /// drawn after a.
        /// </summary>
        private void DrawSpiderCharts(int[] aWeaponAtt, int[] bWeaponAtt)
        {
            // A full chart and gauge for a are drawn only when the flag is set and a is given.
            // Otherwise the else branch draws the empty grid and leaves flagPreviewPanel
            // untouched.
            if (_TMP_ZaplySpiderChartTymuNaHlavnimOkne && aWeaponAtt != null)
            {
                System.Drawing.Graphics g = flagPanel.CreateGraphics();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                float x0 = 7, y0 = 55;
                // The chart centre is x0 + w/2, y0 + h/2. For example, a 260×300 panel gives w =
                // 243 and h = 185, so the centre lands at (128.5, 147.5). The rings and axes below
                // have fixed pixel radii around that point, so the panel has to be big enough to
                // hold a 103 px disc.
                float w = flagPanel.Size.Width - 17, h = flagPanel.Size.Height - 115;

                System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.White, 4);
                System.Drawing.Pen pp = new System.Drawing.Pen(System.Drawing.Color.Gray, (float)0.5);
                System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.White, (float)1.5);
                System.Drawing.Pen p90 = new System.Drawing.Pen(System.Drawing.Color.Red, (float)0.5);
                System.Drawing.Pen p80 = new System.Drawing.Pen(System.Drawing.Color.Orange, (float)0.5);
                System.Drawing.Pen p70 = new System.Drawing.Pen(System.Drawing.Color.Yellow, (float)0.5);
                System.Drawing.Pen p60 = new System.Drawing.Pen(System.Drawing.Color.Green, (float)0.5);
                System.Drawing.Pen pSkala = new System.Drawing.Pen(System.Drawing.Color.WhiteSmoke, 12);

                System.Drawing.Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 7);
                // mul scales each value before it is squared to give a radius in pixels. mul2
                // multiplies every fixed ring and axis length, and at 1 it leaves them unchanged.
                double mul = 0.101;
                double mul2 = 1;

                // Cloning means the squaring below works on a copy of the float array that
                // ComputeSpiderValues returns, so that array stays unchanged. Indexes 0 to 4 are
                // used as radii and index 5 is used for the gauge, so the array needs at least six
                // elements.
                float[] y = (float[])ComputeSpiderValues(aWeaponAtt).Clone();
                //nejprve upravujeme hodnotu
                double coef = 18;
                // Each radius is (v × 0.101)². For example, v = 99 gives 9.999² ≈ 100 px, which is
                // on the 100 px outer ring. v = 90 gives 9.09² ≈ 82.6 px, and v = 50 gives only ≈
                // 25.5 px. The squaring spreads high values apart and crowds low values together
                // near the centre.
                y[0] = (float)(y[0] * mul); y[0] *= y[0];
                y[1] = (float)(y[1] * mul); y[1] *= y[1];
                y[2] = (float)(y[2] * mul); y[2] *= y[2];
                y[3] = (float)(y[3] * mul); y[3] *= y[3];
                y[4] = (float)(y[4] * mul); y[4] *= y[4];

                float x = x0 + w / 2, y1 = y0 + h / 2;

                // points[0] is straight up from the centre. points[5] repeats it so that AddLines
                // closes the pentagon.
                System.Drawing.PointF[] points = new System.Drawing.PointF[6];
                points = new System.Drawing.PointF[6];
                points[0] = new System.Drawing.PointF(x, y1 - y[0]);

                // With coef = 18°, point 1 lies 18° above the horizontal to the right. Screen y
                // grows downward, so each point subtracts b from the centre y.
                double a = Math.Cos(coef / 180 * Math.PI) * y[1];
                double b = Math.Sin(coef / 180 * Math.PI) * y[1];
                points[1] = new System.Drawing.PointF(x + (float)a, y1 - (float)b);

                // The angle is 180 − 36 = 144°. Its sine (≈0.588) is the horizontal offset and its
                // cosine (≈−0.809) is negative, so y1 − b puts point 2 below the centre on the
                // right, 54° under the horizontal. That keeps all five axes 72° apart.
                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * y[2];
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * y[2];
                points[2] = new System.Drawing.PointF(x + (float)a, y1 - (float)b);

                // This mirrors point 2 onto the left side. Point 3 lies at the same depth below
                // the centre, with x reduced by the same amount.
                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * y[3];
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * y[3];
                points[3] = new System.Drawing.PointF(x - (float)a, y1 - (float)b);

                // This mirrors point 1 onto the left side, 18° above the horizontal. Going
                // clockwise from the top, the order is index 0, 1, 2, 3, 4, which matches the TWK,
                // DEF, TEC, SPD and ATT labels drawn below.
                a = Math.Cos(coef / 180 * Math.PI) * y[4];
                b = Math.Sin(coef / 180 * Math.PI) * y[4];
                points[4] = new System.Drawing.PointF(x - (float)a, y1 - (float)b);

                points[5] = new System.Drawing.PointF(x, y1 - y[0]);
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddLines(points);

                float hMax = (float)(110 * mul2);

                // The black disc of radius 103 is filled first so that it covers any earlier
                // chart. The grid, rings and outline are then drawn on top of it in that order.
                g.FillEllipse(System.Drawing.Brushes.Black, x - (float)(103 * mul2), y1 - (float)(103 * mul2), (float)(206 * mul2), (float)(206 * mul2));//vnitrní obrys abrazáčku
                // The five grey spokes are each 110 px long, reaching past the 100 px outer ring.
                // They use the same angles as the value points, with hMax in place of a value.
                g.DrawLine(pp, new System.Drawing.PointF(x, y1 - hMax), new System.Drawing.PointF(x, y1));
                a = Math.Cos(coef / 180 * Math.PI) * hMax;
                b = Math.Sin(coef / 180 * Math.PI) * hMax;
                g.DrawLine(pp, new System.Drawing.PointF(x, y1), new System.Drawing.PointF(x + (float)a, y1 - (float)b));
                g.DrawLine(pp, new System.Drawing.PointF(x, y1), new System.Drawing.PointF(x - (float)a, y1 - (float)b));
                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * hMax;
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * hMax;
                g.DrawLine(pp, new System.Drawing.PointF(x, y1), new System.Drawing.PointF(x - (float)a, y1 - (float)b));
                g.DrawLine(pp, new System.Drawing.PointF(x, y1), new System.Drawing.PointF(x + (float)a, y1 - (float)b));

                // The four coloured rings have radii of 92, 82, 65 and 57 px. Because radii are
                // squared values, a value of v reaches radius r when v = √r / 0.101. For example,
                // r = 82 is reached at v ≈ 89.7.
                System.Drawing.Pen pn = p90;
                float r = (float)(92 * mul2);
                g.DrawEllipse(pn, x - (float)(r * mul2), y1 - (float)(r * mul2), (float)(r * 2 * mul2), (float)(r * 2 * mul2));
                pn = p80;
                r = (float)(82 * mul2);
                g.DrawEllipse(pn, x - (float)(r * mul2), y1 - (float)(r * mul2), (float)(r * 2 * mul2), (float)(r * 2 * mul2));
                pn = p70;
                r = (float)(65 * mul2);
                g.DrawEllipse(pn, x - (float)(r * mul2), y1 - (float)(r * mul2), (float)(r * 2 * mul2), (float)(r * 2 * mul2));
                pn = p60;
                r = (float)(57 * mul2);
                g.DrawEllipse(pn, x - (float)(r * mul2), y1 - (float)(r * mul2), (float)(r * 2 * mul2), (float)(r * 2 * mul2));
                g.DrawEllipse(p1, x - (float)(100 * mul2), y1 - (float)(100 * mul2), (float)(200 * mul2), (float)(200 * mul2));//vnější obrys abrazáčku

                // The outline is drawn last so that it stays above the rings and spokes.
                g.DrawPath(p, path);

                fnt = new System.Drawing.Font("Microsoft Sans Serif", 10);
                // The labels sit at fixed pixel positions and do not follow the panel size, so
                // they only line up with the axes at the panel size these offsets were chosen for.
                g.DrawString("TWK", fnt, System.Drawing.Brushes.Black, new System.Drawing.Point(117, 16));
                g.DrawString("DEF", fnt, System.Drawing.Brushes.Black, new System.Drawing.Point(232, 92));
                g.DrawString("ATT", fnt, System.Drawing.Brushes.Black, new System.Drawing.Point(5, 92));
                g.DrawString("TEC", fnt, System.Drawing.Brushes.Black, new System.Drawing.Point(199, 223));
                g.DrawString("SPD", fnt, System.Drawing.Brushes.Black, new System.Drawing.Point(33, 223));

                // The gauge for set a goes in the left half of flagPreviewPanel. Width / 2 is
                // integer division, so an odd width loses half a pixel.
                g = flagPreviewPanel.CreateGraphics();
                x0 = 20;
                y0 = 20;
                w = flagPreviewPanel.Width / 2 - 40;
                h = flagPreviewPanel.Height - 40;

                p1.Color = System.Drawing.Color.Black;
                // The box is refilled each time so that the previous bar and labels are wiped out
                // before the scale is redrawn.
                g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                g.DrawRectangle(p1, x0, y0, w, h);
                //Middle
                x0 = 13;
                y0 = 30;
                w = flagPreviewPanel.Width / 2 - 40;
                h = flagPreviewPanel.Height - 60;
                // The vertical scale axis runs through the middle of an area that is inset 10 px
                // more at the top and 20 px more in height than the box.
                g.DrawLine(p1, new System.Drawing.PointF(x0 + w / 2, y0), new System.Drawing.PointF(x0 + w / 2, y0 + h));


                float val = y[5];
                double valueMAX = 25740;
                double sum = val / valueMAX;

                // The gauge range is ten times the stored minimum and maximum. For example, stored
                // values of 600 and 800 give a range from 6000 to 8000.
                double _valueMAX = _TMP_RozsahHraceSumMAX * 10;
                double _valueMIN = _TMP_RozsahHraceSumMIN * 10;

                // This loop draws eleven ticks from top to bottom. The labels run down from the
                // maximum to the minimum in tenths of the range, formatted as four digits. With a
                // range of 6000 to 8000, they read 8000, 7800, down to 6000.
                for (int ij = 0; ij <= 10; ij++)
                {
                    double dProcent = _valueMAX - ((_valueMAX - _valueMIN) / 10) * ij;
                    g.DrawLine(p1, new System.Drawing.PointF(x0 + w / 2 + 10, y0 + (float)((ij / 10d) * h)), new System.Drawing.PointF(x0 + w / 2 - 10, y0 + (float)((ij / 10d) * h)));
                    g.DrawString(dProcent.ToString("0000"), new System.Drawing.Font("Microsoft Sans Serif", 6), System.Drawing.Brushes.Black, new System.Drawing.PointF(x0 + w / 2 + 13, (float)(y0 + ((ij / 10d) * h) - 4)));
                }

                bool bHi = false;
                bool bLo = false;
                // A value outside the range is clamped to the nearer end and flagged. The flag
                // makes the gauge show a text notice in place of the bar.
                if (val > _valueMAX)
                {
                    val = (float)_valueMAX;
                    bHi = true;
                }
                else if (val < _valueMIN)
                {
                    val = (float)_valueMIN;
                    bLo = true;
                }
                // sum is the bar's fraction of the scale height. For example, a value of 7000 on
                // the range 6000 to 8000 gives 0.5, so the bar reaches halfway up.
                sum = (val - _valueMIN) / (_valueMAX - _valueMIN);
                // The colour bands are measured against the maximum alone, not against the range.
                // With a maximum of 8000, a value of at least 7680 is red, 7360 is orange, 7040 is
                // yellow and 6720 is yellow-green, all at alpha 175. Anything below that keeps
                // WhiteSmoke.
                if (val >= (_valueMAX * 0.96)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 0, 0);
                else if (val >= ((_valueMAX * 0.92)) && val < (_valueMAX * 0.96)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 128, 0); //oranžova
                else if (val >= ((_valueMAX * 0.88)) && val < (_valueMAX * 0.92)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 255, 0); // zluta
                else if (val >= ((_valueMAX * 0.84)) && val < (_valueMAX * 0.88)) pSkala.Color = System.Drawing.Color.FromArgb(175, 128, 255, 0);

                fnt = new System.Drawing.Font("Microsoft Sans Serif", 10);
                // The Gainsboro fill is inset one pixel from the box and is one pixel taller. It
                // covers the scale, ticks and labels but keeps the border, so only the notice text
                // is shown.
                if (bHi)
                {
                    x0 = 21;
                    y0 = 21;
                    w = flagPreviewPanel.Width / 2 - 42;
                    h = flagPreviewPanel.Height - 42;
                    h++;
                    g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                    g.DrawString("Hi limit", fnt, System.Drawing.Brushes.Red, (float)(x0 + 6), (float)(y0 + 70));
                }
                else if (bLo)
                {
                    x0 = 21;
                    y0 = 21;
                    w = flagPreviewPanel.Width / 2 - 42;
                    h = flagPreviewPanel.Height - 42;
                    h++;
                    g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                    g.DrawString("Lo limit", fnt, System.Drawing.Brushes.DarkGreen, (float)(x0 + 6), (float)(y0 + 70));
                }
                else g.DrawLine(pSkala, new System.Drawing.PointF(x0 + w / 2, y0 + h), new System.Drawing.PointF(x0 + w / 2, y0 + h - (float)(sum * h)));
            }
            else
            {
                // Draws the same disc, spokes and rings as the branch above but with no value
                // outline. A chart left over from earlier is blanked, and flagPanel keeps a
                // consistent look when there is no set a.
                System.Drawing.Graphics g = flagPanel.CreateGraphics();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                float x0 = 7, y0 = 55;
                float w = flagPanel.Size.Width - 17, h = flagPanel.Size.Height - 115;

                System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.White, 4);
                System.Drawing.Pen pp = new System.Drawing.Pen(System.Drawing.Color.Gray, (float)0.5);
                System.Drawing.Pen p1 = new System.Drawing.Pen(System.Drawing.Color.White, (float)1.5);
                System.Drawing.Pen p90 = new System.Drawing.Pen(System.Drawing.Color.Red, (float)0.5);
                System.Drawing.Pen p80 = new System.Drawing.Pen(System.Drawing.Color.Orange, (float)0.5);
                System.Drawing.Pen p70 = new System.Drawing.Pen(System.Drawing.Color.Yellow, (float)0.5);
                System.Drawing.Pen p60 = new System.Drawing.Pen(System.Drawing.Color.Green, (float)0.5);
                System.Drawing.Pen pSkala = new System.Drawing.Pen(System.Drawing.Color.WhiteSmoke, 12);

                System.Drawing.Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 7);
                double mul = 0.101;
                double mul2 = 1;

                // A new float array starts at zero, so every radius below works out to 0 and all
                // the points sit at the centre.
                float[] aByty = new float[6];
                //nejprve upravujeme hodnotu
                double coef = 18;
                aByty[0] = (float)(aByty[0] * mul); aByty[0] *= aByty[0];
                aByty[1] = (float)(aByty[1] * mul); aByty[1] *= aByty[1];
                aByty[2] = (float)(aByty[2] * mul); aByty[2] *= aByty[2];
                aByty[3] = (float)(aByty[3] * mul); aByty[3] *= aByty[3];
                aByty[4] = (float)(aByty[4] * mul); aByty[4] *= aByty[4];

                float x = x0 + w / 2, y = y0 + h / 2;

                System.Drawing.PointF[] pointsZ = new System.Drawing.PointF[6];
                pointsZ = new System.Drawing.PointF[6];
                pointsZ[0] = new System.Drawing.PointF(x, y - aByty[0]);

                double a = Math.Cos(coef / 180 * Math.PI) * aByty[1];
                double b = Math.Sin(coef / 180 * Math.PI) * aByty[1];
                pointsZ[1] = new System.Drawing.PointF(x + (float)a, y - (float)b);

                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * aByty[2];
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * aByty[2];
                pointsZ[2] = new System.Drawing.PointF(x + (float)a, y - (float)b);

                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * aByty[3];
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * aByty[3];
                pointsZ[3] = new System.Drawing.PointF(x - (float)a, y - (float)b);

                a = Math.Cos(coef / 180 * Math.PI) * aByty[4];
                b = Math.Sin(coef / 180 * Math.PI) * aByty[4];
                pointsZ[4] = new System.Drawing.PointF(x - (float)a, y - (float)b);

                pointsZ[5] = new System.Drawing.PointF(x, y - aByty[0]);
                System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();
                path2.AddLines(pointsZ);

                float hMax2 = (float)(110 * mul2);

                g.FillEllipse(System.Drawing.Brushes.Black, x - (float)(103 * mul2), y - (float)(103 * mul2), (float)(206 * mul2), (float)(206 * mul2));//vnitrní obrys abrazáčku
                g.DrawLine(pp, new System.Drawing.PointF(x, y - hMax2), new System.Drawing.PointF(x, y));
                a = Math.Cos(coef / 180 * Math.PI) * hMax2;
                b = Math.Sin(coef / 180 * Math.PI) * hMax2;
                g.DrawLine(pp, new System.Drawing.PointF(x, y), new System.Drawing.PointF(x + (float)a, y - (float)b));
                g.DrawLine(pp, new System.Drawing.PointF(x, y), new System.Drawing.PointF(x - (float)a, y - (float)b));
                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * hMax2;
                b = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * hMax2;
                g.DrawLine(pp, new System.Drawing.PointF(x, y), new System.Drawing.PointF(x - (float)a, y - (float)b));
                g.DrawLine(pp, new System.Drawing.PointF(x, y), new System.Drawing.PointF(x + (float)a, y - (float)b));

                System.Drawing.Pen pnn = p90;
                float hh = (float)(92 * mul2);
                g.DrawEllipse(pnn, x - (float)(hh * mul2), y - (float)(hh * mul2), (float)(hh * 2 * mul2), (float)(hh * 2 * mul2));
                pnn = p80;
                hh = (float)(82 * mul2);
                g.DrawEllipse(pnn, x - (float)(hh * mul2), y - (float)(hh * mul2), (float)(hh * 2 * mul2), (float)(hh * 2 * mul2));
                pnn = p70;
                hh = (float)(65 * mul2);
                g.DrawEllipse(pnn, x - (float)(hh * mul2), y - (float)(hh * mul2), (float)(hh * 2 * mul2), (float)(hh * 2 * mul2));
                pnn = p60;
                hh = (float)(57 * mul2);
                g.DrawEllipse(pnn, x - (float)(hh * mul2), y - (float)(hh * mul2), (float)(hh * 2 * mul2), (float)(hh * 2 * mul2));
                g.DrawEllipse(p1, x - (float)(100 * mul2), y - (float)(100 * mul2), (float)(200 * mul2), (float)(200 * mul2));//vnější obrys abrazáčku
            }

            // Set b is drawn on its own whenever it is given, whether or not the a branch ran. It
            // reuses the same centre, scaling and angles so that its outline lines up with a's
            // grid.
            if (bWeaponAtt != null)
            {
                System.Drawing.Graphics g = flagPanel.CreateGraphics();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                float x0 = 7, y0 = 55;
                float w = flagPanel.Size.Width - 17, h = flagPanel.Size.Height - 115;

                // The orange 4 px pen sets b's outline apart from a's white one. This branch fills
                // no disc, so the outline is drawn over what is already there.
                System.Drawing.Pen pOrange = new System.Drawing.Pen(System.Drawing.Color.Orange, 4);

                double mul = 0.101;

                // Cloning means the squaring below works on a copy and the array returned from
                // ComputeSpiderValues stays unchanged.
                float[] y = (float[])ComputeSpiderValues(bWeaponAtt).Clone();

                //nejprve upravujeme hodnotu
                double coef = 18;
                y[0] = (float)(y[0] * mul); y[0] *= y[0];
                y[1] = (float)(y[1] * mul); y[1] *= y[1];
                y[2] = (float)(y[2] * mul); y[2] *= y[2];
                y[3] = (float)(y[3] * mul); y[3] *= y[3];
                y[4] = (float)(y[4] * mul); y[4] *= y[4];

                float x = x0 + w / 2, y1 = y0 + h / 2;

                System.Drawing.PointF[] points = new System.Drawing.PointF[6];
                points = new System.Drawing.PointF[6];
                points[0] = new System.Drawing.PointF(x, y1 - y[0]);

                double a = Math.Cos(coef / 180 * Math.PI) * y[1];
                double b1 = Math.Sin(coef / 180 * Math.PI) * y[1];
                points[1] = new System.Drawing.PointF(x + (float)a, y1 - (float)b1);

                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * y[2];
                b1 = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * y[2];
                points[2] = new System.Drawing.PointF(x + (float)a, y1 - (float)b1);

                a = Math.Sin((180 - 2 * coef) / 180 * Math.PI) * y[3];
                b1 = Math.Cos((180 - 2 * coef) / 180 * Math.PI) * y[3];
                points[3] = new System.Drawing.PointF(x - (float)a, y1 - (float)b1);

                a = Math.Cos(coef / 180 * Math.PI) * y[4];
                b1 = Math.Sin(coef / 180 * Math.PI) * y[4];
                points[4] = new System.Drawing.PointF(x - (float)a, y1 - (float)b1);

                points[5] = new System.Drawing.PointF(x, y1 - y[0]);
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddLines(points);
                // Only the outline is drawn here. The spokes, rings and labels come from the
                // earlier branch.
                g.DrawPath(pOrange, path);

                g = flagPreviewPanel.CreateGraphics();
                // Set b's gauge uses the right half of flagPreviewPanel. Every x offset is the
                // left gauge's offset moved by Width / 2, so the two gauges look the same side by
                // side.
                x0 = flagPreviewPanel.Width / 2 + 20;
                y0 = 20;
                w = flagPreviewPanel.Width / 2 - 40;
                h = flagPreviewPanel.Height - 40;

                System.Drawing.Pen pByty = new System.Drawing.Pen(System.Drawing.Color.White, (float)1.5); ;
                pByty.Color = System.Drawing.Color.Black;
                g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                g.DrawRectangle(pByty, x0, y0, w, h);
                x0 = flagPreviewPanel.Width / 2 + 13;
                y0 = 30;
                w = flagPreviewPanel.Width / 2 - 40;
                h = flagPreviewPanel.Height - 60;
                g.DrawLine(pByty, new System.Drawing.PointF(x0 + w / 2, y0), new System.Drawing.PointF(x0 + w / 2, y0 + h));


                float val = y[5];
                double valueMAX = 25740;
                double sum = val / valueMAX;

                // This uses the same range as set a's gauge, so both bars are measured on one
                // scale.
                double _valueMAX = _TMP_RozsahHraceSumMAX * 10;
                double _valueMIN = _TMP_RozsahHraceSumMIN * 10;

                for (int ij = 0; ij <= 10; ij++)
                {
                    double dProcent = _valueMAX - ((_valueMAX - _valueMIN) / 10) * ij;
                    g.DrawLine(pByty, new System.Drawing.PointF(x0 + w / 2 + 10, y0 + (float)((ij / 10d) * h)), new System.Drawing.PointF(x0 + w / 2 - 10, y0 + (float)((ij / 10d) * h)));
                    g.DrawString(dProcent.ToString("0000"), new System.Drawing.Font("Microsoft Sans Serif", 6), System.Drawing.Brushes.Black, new System.Drawing.PointF(x0 + w / 2 + 13, (float)(y0 + ((ij / 10d) * h) - 4)));
                }

                bool bHi = false;
                bool bLo = false;
                if (val > _valueMAX)
                {
                    val = (float)_valueMAX;
                    bHi = true;
                }
                else if (val < _valueMIN)
                {
                    val = (float)_valueMIN;
                    bLo = true;
                }
                // This is the same clamping and bar fraction as set a's gauge. For example, a
                // value of 9000 against a maximum of 8000 is clamped to 8000, sets bHi, and
                // produces the "Hi limit" notice in place of a full bar.
                sum = (val - _valueMIN) / (_valueMAX - _valueMIN);

                System.Drawing.Pen pSkala = new System.Drawing.Pen(System.Drawing.Color.WhiteSmoke, 12);
                if (val >= (_valueMAX * 0.96)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 0, 0);
                else if (val >= ((_valueMAX * 0.92)) && val < (_valueMAX * 0.96)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 128, 0); //oranžova
                else if (val >= ((_valueMAX * 0.88)) && val < (_valueMAX * 0.92)) pSkala.Color = System.Drawing.Color.FromArgb(175, 255, 255, 0); // zluta
                else if (val >= ((_valueMAX * 0.84)) && val < (_valueMAX * 0.88)) pSkala.Color = System.Drawing.Color.FromArgb(175, 128, 255, 0);

                System.Drawing.Font fnt = new System.Drawing.Font("Microsoft Sans Serif", 10);
                if (bHi)
                {
                    // The one-pixel inset is the same as the left gauge's, moved into the right
                    // half.
                    x0 = flagPreviewPanel.Width / 2 + 21;
                    y0 = 21;
                    w = flagPreviewPanel.Width / 2 - 42;
                    h = flagPreviewPanel.Height - 42;
                    h++;
                    g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                    g.DrawString("Hi limit", fnt, System.Drawing.Brushes.Red, (float)(x0 + 6), (float)(y0 + 70));
                }
                else if (bLo)
                {
                    x0 = flagPreviewPanel.Width / 2 + 21;
                    y0 = 21;
                    w = flagPreviewPanel.Width / 2 - 42;
                    h = flagPreviewPanel.Height - 42;
                    h++;
                    g.FillRectangle(System.Drawing.Brushes.Gainsboro, x0, y0, w, h);
                    g.DrawString("Lo limit", fnt, System.Drawing.Brushes.DarkGreen, (float)(x0 + 6), (float)(y0 + 70));
                }
                else g.DrawLine(pSkala, new System.Drawing.PointF(x0 + w / 2, y0 + h), new System.Drawing.PointF(x0 + w / 2, y0 + h - (float)(sum * h)));
            }
        }



        #region Refresh edit tymu když se ji změní název
        /// <summary>
        /// Copies twenty editor text boxes into Names slots 0 to 19 of the focused team, in the
        /// fixed order shown. It then puts the team's Name into column 1 of the list and reloads
        /// the editor.
        /// </summary>
        private void SaveTeamNames(object sender, EventArgs e)
        {
            // If no row is focused, nothing is saved.
            if (TeamListView.FocusedItem == null) return;
            if (TeamListView.FocusedItem.SubItems[1] == null) return;

            this.Cursor = Cursors.WaitCursor;
            // The list row's index is used directly as an index into _ListOfTeams, so the list
            // view has to keep the same order as that list.
            TeamPES tym = _ListOfTeams[TeamListView.FocusedItem.Index];
            tym.Names[0] = diskLinkTextBox.Text;
            tym.Names[1] = diskNoteTextBox.Text;
            tym.Names[2] = diskAuthorTextBox.Text;
            tym.Names[3] = diskDateTextBox.Text;
            tym.Names[4] = diskVersionTextBox.Text;
            tym.Names[5] = diskCrcTextBox.Text;
            tym.Names[6] = diskFlagsTextBox.Text;
            tym.Names[7] = diskLengthTextBox.Text;
            tym.Names[8] = diskOffsetTextBox.Text;
            tym.Names[9] = diskCountTextBox.Text;
            tym.Names[10] = diskTypeTextBox.Text;
            tym.Names[11] = diskSizeTextBox.Text;
            tym.Names[12] = diskNameTextBox.Text;
            tym.Names[13] = diskPathTextBox.Text;
            tym.Names[14] = diskIdTextBox.Text;
            tym.Names[15] = diskTagTextBox.Text;
            tym.Names[16] = encodingNameTextBox.Text;
            tym.Names[17] = encodingPathTextBox.Text;
            tym.Names[18] = encodingToolInputTextBox.Text;
            tym.Names[19] = encodingToolOutputTextBox.Text;

            sortComboBox.Focus();
            // The row's second column is refreshed from tym.Name after the Names slots are
            // written, so it shows the value that results from them.
            TeamListView.FocusedItem.SubItems[1].Text = tym.Name;

            // RefreshTeamEditor reloads the editor from the updated team, so every control shows
            // what was stored.
            RefreshTeamEditor(sender, e);

            this.Cursor = Cursors.Default;
            textBox_InfoLabelVMenu.Text = "Team names changed for '" + tym.Name + "'!";
        }
        #endregion


        #region import dlg
        /// <summary>
        /// Chooses the import type from the exact text of logoOptionsComboItem. Any other text
        /// imports nothing, but the comparison view is still refreshed.
        /// </summary>
        private void ImportSelectedData(object sender, EventArgs e)
        {           
            // Every option passes the right combo's selected index first and the left combo's
            // second. Only the TeamOf2ImportType value differs between the options.
            if (this.logoOptionsComboItem.Text == "Players, formations, slots, kits etc.") ImportTeamFromOf2(RightTeamComboBox.SelectedIndex, LeftTeamComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.Vse);
            else if (this.logoOptionsComboItem.Text == "Players and formations") ImportTeamFromOf2(RightTeamComboBox.SelectedIndex, LeftTeamComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.VseBezBajtu);
            else if (this.logoOptionsComboItem.Text == "Players only") ImportTeamFromOf2(RightTeamComboBox.SelectedIndex, LeftTeamComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenHraci);
            else if (this.logoOptionsComboItem.Text == "Formations only") ImportTeamFromOf2(RightTeamComboBox.SelectedIndex, LeftTeamComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenFormace);
            else if (this.logoOptionsComboItem.Text == "Bytes only ( kits )") ImportTeamFromOf2(RightTeamComboBox.SelectedIndex, LeftTeamComboBox.SelectedIndex, editor.Data.TeamOf2ImportType.JenBajty);
            // Runs after every import type so the comparison shows the result of the import.
            RefreshImportComparison(RightTeamComboBox, e);
        }

        /// <summary>
        /// Checks and adjusts the destination roster, then copies stats from the source team's
        /// players onto the destination players. It returns false, leaving aInfoText empty, when
        /// the user cancels or the destination has too few players. Otherwise it returns true.
        /// </summary>
        private bool ValidateAndImportPlayers(TeamPES aTym, TeamPES aTymOF2, out string aInfoText)
        {
            aInfoText = string.Empty;

            #region Internacionálové
            // This check runs only for club teams. Any nonzero roster ID for which
            // IsPlayerUnlinked is false raises the prompt.
            if (aTym.IsClubTeam == true)
            {
                foreach (long i in aTym.seznamHracuArray2)
                {
                    // The loop ends after the first linked ID is handled, so the user is asked
                    // only once however many linked players there are.
                    if (i != 0 && !IsPlayerUnlinked(i))
                    {
                        // "No" aborts the whole import. "Yes" leads to a second question, and the
                        // import goes on whatever the answer to that one is.
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Destination team contains player(s) linked to the national team!\n\nDo you want to continue with import?", "Linked international player(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {//ID, které se nachází v arrayi, znamenají, že jsou propojený s hráčem v databázi reprezentačního týmu 
                            // If the user declines, the linked players stay and the import goes
                            // on. If the user agrees, RemoveLinkedInternationals runs on the
                            // destination first.
                            DialogResult result2 = System.Windows.Forms.MessageBox.Show("Would you like to remove player(s) linked to the national team?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result2 != DialogResult.Yes)
                                break;
                            RemoveLinkedInternationals(aTym);
                            break;
                        }
                        else return false;
                    }
                }
            }
            #endregion

            // The counts are taken after PrepareTeamForImport, so any change it makes to the
            // roster is already included.
            PrepareTeamForImport(aTym);
            int countOfDataInOF2 = CountPlayers(aTymOF2);
            int tymCount = CountPlayers(aTym);

            #region Kontrola na počty hráčů
            // Only nonzero slots are counted. When the counts match, no roster slots change.
            if (countOfDataInOF2 != tymCount)
            {
                // When the destination has fewer players than the source, the import stops and the
                // user is told how many to add. Nothing is trimmed in that case.
                if (tymCount < countOfDataInOF2)
                {
                    System.Windows.Forms.MessageBox.Show("Players count is not equal in source team and destination team!\n\n" +
                                                               "source team:\t" + countOfDataInOF2.ToString() + " players\n" +
                                                               "destination team:\t" + tymCount.ToString() + " players\n\n" +
                                                               "Add " + Convert.ToString(countOfDataInOF2 - tymCount) + " player(s) into the destination team first!",
                                                               "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    // Extra destination players are dropped from the end. For example, 25
                    // destination players against 23 source players clears the last two nonzero
                    // slots by setting them to 0, and the earlier slots stay as they are.
                    int countOfDataVToM = tymCount - countOfDataInOF2;
                    for (int i = aTym.seznamHracuArray2.Length - 1; i >= 0; i--)
                    {
                        if (countOfDataVToM > 0)
                        {
                            if (aTym.seznamHracuArray2[i] != 0)
                            {
                                aTym.seznamHracuArray2[i] = 0;
                                countOfDataVToM--;
                            }
                        }
                    }
                }
            }
            #endregion

            ObsoleteStub();

            // stop is the index in the source roster where the scan for the next source player
            // starts. It moves past the used slot only when a source ID is found in _ListOfPlayersOF2.
            // Destination IDs missing from _ListOfPlayers are skipped and use up no source player.
            int stop = 0;
            // Destination and source players are paired in slot order. For example, destination
            // slots [5, 0, 7] and source slots [0, 11, 12] give player 5 the stats of source 11
            // and player 7 those of source 12.
            for (int i = 0; i < aTym.seznamHracuArray2.Length; i++)
            {
                if (aTym.seznamHracuArray2[i] != 0)
                {
                    for (int ii = 0; ii < _ListOfPlayers.Count; ii++)
                    {
                        if (_ListOfPlayers[ii].Id == aTym.seznamHracuArray2[i])
                        {
                            // Only the first nonzero source slot at or after stop is tried. If its
                            // ID is missing from _ListOfPlayersOF2, the destination player gets
                            // nothing, and the next destination player tries that same slot again.
                            for (int xx = stop; xx < aTymOF2.seznamHracuArray2.Length; xx++)
                            {
                                if (aTymOF2.seznamHracuArray2[xx] != 0)
                                {
                                    for (int iiX = 0; iiX < _ListOfPlayersOF2.Count; iiX++)
                                    {
                                        if (_ListOfPlayersOF2[iiX].Id == aTymOF2.seznamHracuArray2[xx])
                                        {
                                            // Uses the Of2Vse import type, so this path always
                                            // asks WritePlayerStats for the full import, whatever
                                            // type the dialog chose.
                                            _ListOfPlayers[ii].WritePlayerStats(_ListOfPlayersOF2[iiX], editor.Data.PlayerImportType.Of2Vse);
                                            stop = xx + 1;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                            break;
                        }

                    }
                }
            }

            // Returns true even when some destination players received no stats.
            return true;
        }

        /// <summary>
        /// Copies the team-level settings from aFromTym onto aToTym. Kits and the four preset
        /// tactics are copied through WriteNewValues, and tactical assistance through its setter.
        /// The result is always an empty string.
        /// </summary>
        private string CopyTeamSettings(TeamPES aToTym, TeamPES aFromTym)
        {
            // Names, fanousciBarvy and cislaNaDresech are assigned directly from the source team's
            // members.
            aToTym.Names = aFromTym.Names;
            aToTym.Shortname = aFromTym.Shortname;
            aToTym.HomeStadiumID = aFromTym.HomeStadiumID;
            aToTym.ChantsID = aFromTym.ChantsID;
            aToTym.fanousciBarvy = aFromTym.fanousciBarvy;
            aToTym.Kits.PlayerAway.WriteNewValues(aFromTym.Kits.PlayerAway);
            aToTym.Kits.KeeperHomeAndAway.WriteNewValues(aFromTym.Kits.KeeperHomeAndAway);
            aToTym.Kits.PlayerAway.WriteNewValues(aFromTym.Kits.PlayerAway);
            aToTym.Kits.PlayerHome.WriteNewValues(aFromTym.Kits.PlayerHome);
            aToTym.FlagID = aFromTym.FlagID;
            aToTym.cislaNaDresech = aFromTym.cislaNaDresech;
            aToTym.PresetTactics.PresetTactics1.WriteNewValues(aFromTym.PresetTactics.PresetTactics1);
            aToTym.PresetTactics.PresetTactics2.WriteNewValues(aFromTym.PresetTactics.PresetTactics2);
            aToTym.PresetTactics.PresetTactics3.WriteNewValues(aFromTym.PresetTactics.PresetTactics3);
            aToTym.PresetTactics.PresetTactics4.WriteNewValues(aFromTym.PresetTactics.PresetTactics4);
            // Tactical assistance goes through SetTacticalAssistance and is not assigned as a
            // field.
            aToTym.SetTacticalAssistance(aFromTym.TacticalAssistance);
            aToTym.cbOverlap = aFromTym.cbOverlap;
            aToTym.kapitan = aFromTym.kapitan;
            aToTym.shortFK = aFromTym.shortFK;
            aToTym.longFK = aFromTym.longFK;
            aToTym.secondFreeKick = aFromTym.secondFreeKick;
            aToTym.rohLevy = aFromTym.rohLevy;
            aToTym.rohPravy = aFromTym.rohPravy;
            aToTym.penalty = aFromTym.penalty;
            aToTym.goUpPlayers = aFromTym.goUpPlayers;
            return string.Empty;
        }

        /// <summary>
        /// Copies the raw team arrays from aFromTym into aToTym, sets pouzitBajty, and copies the
        /// kit slot IDs. The result is always an empty string.
        /// </summary>
        private string CopyTeamBytes(TeamPES aToTym, TeamPES aFromTym)
        {
            // Each copy takes its length from the destination array. Buffer.BlockCopy throws
            // ArgumentException if a source array is shorter than the range being read. arr01_Main
            // and arr05_Chants keep their first two destination bytes, and arr03_Settings1 keeps
            // its first four.
            System.Buffer.BlockCopy(aFromTym.arr01_Main, 2, aToTym.arr01_Main, 2, aToTym.arr01_Main.Length - 2);
            System.Buffer.BlockCopy(aFromTym.arr03_Settings1, 4, aToTym.arr03_Settings1, 4, aToTym.arr03_Settings1.Length - 4);
            // arr04_Settings2 is copied from offset 0, and its last four destination bytes are
            // left as they were.
            System.Buffer.BlockCopy(aFromTym.arr04_Settings2, 0, aToTym.arr04_Settings2, 0, aToTym.arr04_Settings2.Length - 4);
            System.Buffer.BlockCopy(aFromTym.arr05_Chants, 2, aToTym.arr05_Chants, 2, aToTym.arr05_Chants.Length - 2);
            // pouzitBajty is set to true after the arrays are copied, which marks aToTym as
            // holding copied bytes.
            aToTym.pouzitBajty = true;
            // Only the kit SlotId values are copied here. The rest of the kit data is handled by
            // CopyTeamSettings through WriteNewValues.
            aToTym.Kits.PlayerAway.SlotId = aFromTym.Kits.PlayerAway.SlotId;
            aToTym.Kits.KeeperHomeAndAway.SlotId = aFromTym.Kits.KeeperHomeAndAway.SlotId;
            aToTym.Kits.PlayerAway.SlotId = aFromTym.Kits.PlayerAway.SlotId;
            aToTym.Kits.PlayerHome.SlotId = aFromTym.Kits.PlayerHome.SlotId;
            return string.Empty;
        }



        #endregion


    }
}
