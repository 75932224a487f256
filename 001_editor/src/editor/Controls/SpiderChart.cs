/*
 * Draws a six-axis radar chart for a player on a filled disc with five concentric reference rings.
 * When Player is set, it also draws three axis lines, a hexagon whose vertex distances come from
 * the player's six SpiderChart values, and the overall rating at the hexagon's middle. All
 * geometry is worked out in OnPaint from the control's current size, so setting Player or resizing
 * calls Invalidate to get a fresh paint. KoeficientOsy scales the fixed ring and axis radii, and
 * KoeficientHodnoty scales the values before they are squared. Both start at 0, which shrinks
 * everything to the centre until they are set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace editor.Controls
{
    public class SpiderChart : LorroRoorControlBase
    {
        public SpiderChart()
        {
            InitializeComponent();
        }
        private PlayerPES player;
        public PlayerPES Player
        {
            get { return player; }
            // Assigning a player repaints the chart. A null player leaves only the disc and the
            // rings.
            set
            {
                player = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Each of the six values is multiplied by this and then squared, and the result is the
        /// vertex's distance from the centre in pixels. A value of 80 with a multiplier of 0.125
        /// lands 100 px out.
        /// </summary>
        private double valueCoefficient;
        [Description("Koeficient pro hodnoty")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double KoeficientHodnoty
        {
            get { return valueCoefficient; }
            set { valueCoefficient = value; }
        }

        /// <summary>
        /// Multiplier for the fixed radii of the disc (103), the rings (57 to 100) and the axis
        /// lines (110). At 1.0 the outer ring is 200 px across.
        /// </summary>
        private double axisCoefficient;
        [Description("Koeficient pro osy")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double KoeficientOsy
        {
            get { return axisCoefficient; }
            set { axisCoefficient = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;

            float x = 0;
            float y = 0;
            float width = this.Width;
            float height = this.Height;
            float centerX = x + width / 2;
            float centerY = y + height / 2;

            // Scales to the device DPI and rounds to whole pixels. The centre is taken from the
            // unscaled size and only rounded, as Width and Height are already device pixels.
            x = (float)(Convert.ToInt32(x * (g.DpiX / 96.0)));
            y = (float)(Convert.ToInt32(y * (g.DpiY / 96.0)));
            width = (float)(Convert.ToInt32(width * (g.DpiX / 96.0)));
            height = (float)(Convert.ToInt32(height * (g.DpiY / 96.0)));
            centerX = (float)(Convert.ToInt32(centerX));
            centerY = (float)(Convert.ToInt32(centerY));

            // The disc is painted first with a radius of 103 units, so the rings and the hexagon
            // drawn later sit on top of it.
            g.FillEllipse(SystemBrushes.Control, (float)(centerX - (103 * KoeficientOsy)), (float)(centerY - (103 * KoeficientOsy)), (float)(206 * KoeficientOsy), (float)(206 * KoeficientOsy));
            Pen greyPen = new Pen(Color.Black, 2);

            Pen anglePen = new Pen(Color.Gray, 0.5f);
            Pen whitePen = new Pen(Color.Black, 1.5f);
            Pen redPen = new Pen(Color.Red, 0.5f);
            Pen orangePen = new Pen(Color.Orange, 0.5f);
            Pen yellowPen = new Pen(Color.Yellow, 0.5f);
            Pen greenPen = new Pen(Color.Green, 0.5f);

            // Four coloured rings at radii 92, 82, 65 and 57 units, then the black outer ring at
            // 100. Each ellipse is given by its bounding box: top-left at the centre minus the
            // radius, with sides twice the radius.
            g.DrawEllipse(redPen, (float)(centerX - (92 * KoeficientOsy)), (float)(centerY - (92 * KoeficientOsy)), (float)(184 * KoeficientOsy), (float)(184 * KoeficientOsy));
            g.DrawEllipse(orangePen, (float)(centerX - (82 * KoeficientOsy)), (float)(centerY - (82 * KoeficientOsy)), (float)(164 * KoeficientOsy), (float)(164 * KoeficientOsy));
            g.DrawEllipse(yellowPen, (float)(centerX - (65 * KoeficientOsy)), (float)(centerY - (65 * KoeficientOsy)), (float)(130 * KoeficientOsy), (float)(130 * KoeficientOsy));
            g.DrawEllipse(greenPen, (float)(centerX - (57 * KoeficientOsy)), (float)(centerY - (57 * KoeficientOsy)), (float)(114 * KoeficientOsy), (float)(114 * KoeficientOsy));
            g.DrawEllipse(whitePen, (float)(centerX - (100 * KoeficientOsy)), (float)(centerY - (100 * KoeficientOsy)), (float)(200 * KoeficientOsy), (float)(200 * KoeficientOsy));

            if (Player != null)
            {
                float vA = Player.SpiderChartAttack;
                float vB = Player.SpiderChartTechnique;
                float vC = Player.SpiderChartStamina;
                float vD = Player.SpiderChartDefence;
                float vE = Player.SpiderChartPower;
                float vF = Player.SpiderChartSpeed;

                // Because the value is squared, doubling it moves its vertex four times as far
                // out.
                vA = (float)(vA * KoeficientHodnoty); vA = vA * vA;
                vB = (float)(vB * KoeficientHodnoty); vB = vB * vB;
                vC = (float)(vC * KoeficientHodnoty); vC = vC * vC;
                vD = (float)(vD * KoeficientHodnoty); vD = vD * vD;
                vE = (float)(vE * KoeficientHodnoty); vE = vE * vE;
                vF = (float)(vF * KoeficientHodnoty); vF = vF * vF;

                double x1, y1;
                // The side vertices lie 30° above or below the horizontal. With the top and bottom
                // vertices, this spaces all six at 60° steps clockwise from the top: attack,
                // technique, stamina, defence, power, speed.
                double agl = 30;

                PointF[] points = new PointF[7];

                points = new PointF[7];

                points[0] = new PointF(centerX, centerY - vA);

                // cos 30° ≈ 0.866 and sin 30° = 0.5, so a vB of 100 puts this vertex at (centre X
                // + 86.6, centre Y − 50). Screen Y grows downwards, so upper points subtract.
                x1 = Math.Cos((agl / 180) * Math.PI) * vB;
                y1 = Math.Sin((agl / 180) * Math.PI) * vB;
                points[1] = new PointF(centerX + (float)x1, centerY - (float)y1);

                x1 = Math.Cos((agl / 180) * Math.PI) * vC;
                y1 = Math.Sin((agl / 180) * Math.PI) * vC;
                points[2] = new PointF(centerX + (float)x1, centerY + (float)y1);

                points[3] = new PointF(centerX, centerY + vD);

                x1 = Math.Cos((agl / 180) * Math.PI) * vE;
                y1 = Math.Sin((agl / 180) * Math.PI) * vE;
                points[4] = new PointF(centerX - (float)x1, centerY + (float)y1);

                x1 = Math.Cos((agl / 180) * Math.PI) * vF;
                y1 = Math.Sin((agl / 180) * Math.PI) * vF;
                points[5] = new PointF(centerX - (float)x1, centerY - (float)y1);

                // Repeating the top vertex closes the outline when AddLines joins the seven
                // points.
                points[6] = new PointF(centerX, centerY - vA);

                GraphicsPath path = new GraphicsPath();
                path.AddLines(points);

                // The axes reach 110 units, past the outer ring. One is vertical, and the two
                // diagonals cross the centre at ±30° from the horizontal, each passing through a
                // pair of opposite vertices.
                float FF = (float)(110 * KoeficientOsy);
                g.DrawLine(anglePen, new PointF(centerX, centerY - FF), new PointF(centerX, centerY + FF));

                x1 = Math.Cos((agl / 180) * Math.PI) * FF;
                y1 = Math.Sin((agl / 180) * Math.PI) * FF;
                g.DrawLine(anglePen, new PointF(centerX - (float)x1, centerY - (float)y1), new PointF(centerX + (float)x1, centerY + (float)y1));

                g.DrawLine(anglePen, new PointF(centerX, centerY - (float)(100 * KoeficientOsy)), new PointF(centerX, centerY + (float)(100 * KoeficientOsy)));
                g.DrawLine(anglePen, new PointF(centerX - (float)x1, centerY + (float)y1), new PointF(centerX + (float)x1, centerY - (float)y1));

                // WhiteSmoke goes under the player's colour, so any transparency in that colour
                // blends with it rather than with the rings.
                g.FillPath(Brushes.WhiteSmoke, path);
                g.DrawPath(greyPen, path);

                g.FillPath(new SolidBrush(Player.OverallRatingBackgroundColor), path);

                SizeF kvasic;
                kvasic = new SizeF();
                Font myFont = new Font("Microsoft Sans Serif", 11);
                kvasic = g.MeasureString(Player.OverallRating.ToString(), myFont);

                PointF pctvereckuprosim;
                pctvereckuprosim = new PointF();
                // X is the mean of the four side vertices. Y averages eight values, with the top
                // and bottom vertices counted twice so they weigh as much as the sides. Half the
                // measured text size is then subtracted to centre the string, so six equal values
                // put it exactly at the chart centre.
                pctvereckuprosim.X = ((points[1].X + points[2].X + points[4].X + points[5].X) / 4) - (kvasic.Width / 2);
                pctvereckuprosim.Y = ((points[0].Y + points[0].Y + points[1].Y + points[2].Y + points[3].Y + points[3].Y + points[4].Y + points[5].Y) / 8) - (kvasic.Height / 2);

                g.DrawString(Player.OverallRating.ToString(), myFont, new SolidBrush(Player.OverallRatingTextColor), pctvereckuprosim);
            }
        }

        /// <summary>
        /// Size is read only in OnPaint, so a repaint is requested to re-centre the chart after the
        /// control is resized.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base class
            // disposes.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
