/*
 * A WinForms control that draws a radar chart for one PlayerPES: filled background disc, four
 * coloured rings and a black outer ring, all centred in the control and sized by KoeficientOsy.
 * When Player is set, six stats are scaled by KoeficientHodnoty, squared and plotted on six spokes
 * 60 degrees apart as a filled outlined hexagon. Setting Player or resizing the control triggers a
 * repaint; changing either coefficient waits for the next repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using global::editor;
using System.ComponentModel;

namespace editor.Controls
{
    public class SpiderChart : UserControl
    {
        /// <summary>
        /// Multiplier that turns ring and axis radii (100, 92, 110 and so on) into pixels; its
        /// setter does not call Invalidate.
        /// </summary>
        private double koeficientOsy;

        public SpiderChart()
        {
            InitializeComponent();
        }

        private PlayerPES player;
        public PlayerPES Player
        {
            get { return player; }
            // Invalidate makes the chart redraw with the new stats; with null only the background
            // and rings are drawn.
            set { player = value; Invalidate(); }
        }

        /// <summary>
        /// Multiplier applied to each stat before it is squared in OnPaint; its setter does not
        /// call Invalidate either.
        /// </summary>
        private double koeficientHodnoty;
        [Description("Koeficient pro hodnoty"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double KoeficientHodnoty
        {
            get { return koeficientHodnoty; }
            set { koeficientHodnoty = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Koeficient pro osy")]
        public double KoeficientOsy
        {
            get { return koeficientOsy; }
            set { koeficientOsy = value; }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float x = 0;
            float y = 0;
            float width = Width;
            float height = Height;
            // The centre comes from the full client size, so the chart stays centred after any
            // resize.
            float cx = x + width / 2;
            float cy = y + height / 2;

            // Width and height are scaled by the DPI ratio to 96 and rounded to whole pixels; the
            // centre is only rounded, as Width and Height are already in device pixels. The ring
            // and axis sizes that follow are not DPI-scaled.
            x = Convert.ToInt32(x * (g.DpiX / 96.0));
            y = Convert.ToInt32(y * (g.DpiY / 96.0));
            width = Convert.ToInt32(width * (g.DpiX / 96.0));
            height = Convert.ToInt32(height * (g.DpiY / 96.0));
            cx = Convert.ToInt32(cx);
            cy = Convert.ToInt32(cy);

            // The background disc has radius 103 units, three more than the black ring at 100, so
            // a margin of control colour shows outside it.
            g.FillEllipse(SystemBrushes.Control, cx - (float)(103 * KoeficientOsy), cy - (float)(103 * KoeficientOsy), (float)(103 * 2 * KoeficientOsy), (float)(103 * 2 * KoeficientOsy));
            Pen pKontura = new Pen(Color.Black, 2);
            Pen pCara = new Pen(Color.Gray, 0.5f);
            Pen pRadius100 = new Pen(Color.Black, 1.5f);
            Pen pRadius92 = new Pen(Color.Red, 0.5f);
            Pen pRadius82 = new Pen(Color.Orange, 0.5f);
            Pen pRadius65 = new Pen(Color.Yellow, 0.5f);
            Pen pRadius57 = new Pen(Color.Green, 0.5f);
            Pen pHodnoty = new Pen(Color.WhiteSmoke, 12);
            Font f = new Font("Microsoft Sans Serif", 7);

            Pen pPen;
            float Radius;

            Radius = 100;
            Radius = 92;
            pPen = pRadius92;
            // Each ring's bounding box is centred on (cx, cy) with side 2 × Radius ×
            // KoeficientOsy; with KoeficientOsy 1.5 the 92 ring spans 276 px.
            g.DrawEllipse(pPen, cx - (float)(Radius * KoeficientOsy), cy - (float)(Radius * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy));

            Radius = 82;
            pPen = pRadius82;
            g.DrawEllipse(pPen, cx - (float)(Radius * KoeficientOsy), cy - (float)(Radius * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy));

            Radius = 65;
            pPen = pRadius65;
            g.DrawEllipse(pPen, cx - (float)(Radius * KoeficientOsy), cy - (float)(Radius * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy));

            Radius = 57;
            pPen = pRadius57;
            g.DrawEllipse(pPen, cx - (float)(Radius * KoeficientOsy), cy - (float)(Radius * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy), (float)(Radius * 2 * KoeficientOsy));

            // The 100 ring is drawn after the coloured rings with a thicker pen, so it lies on top
            // of them.
            g.DrawEllipse(pRadius100, cx - (float)(100 * KoeficientOsy), cy - (float)(100 * KoeficientOsy), (float)(100 * 2 * KoeficientOsy), (float)(100 * 2 * KoeficientOsy));

            if (Player != null)
            {
                float cAttacking = Player.SpiderChartAttack;
                float cTechnique = Player.SpiderChartTechnique;
                float cStamina = Player.SpiderChartStamina;
                float cDefending = Player.SpiderChartDefence;
                float cPower = Player.SpiderChartPower;
                float cSpeed = Player.SpiderChartSpeed;

                // Each stat is scaled and then squared, so its distance from the centre grows
                // quadratically: 50 × 0.2 = 10, squared to 100 px, which reaches the black ring
                // only when KoeficientOsy is 1. Squaring also makes any negative product positive.
                cAttacking = (float)(cAttacking * KoeficientHodnoty);
                cAttacking *= cAttacking;
                cTechnique = (float)(cTechnique * KoeficientHodnoty);
                cTechnique *= cTechnique;
                cStamina = (float)(cStamina * KoeficientHodnoty);
                cStamina *= cStamina;
                cDefending = (float)(cDefending * KoeficientHodnoty);
                cDefending *= cDefending;
                cPower = (float)(cPower * KoeficientHodnoty);
                cPower *= cPower;
                cSpeed = (float)(cSpeed * KoeficientHodnoty);
                cSpeed *= cSpeed;

                // The angle is kept in degrees and converted to radians in each call: cos 30° ≈
                // 0.866 and sin 30° = 0.5.
                Double Radian = 30.0;
                PointF[] Body = new PointF[7];
                Body = new PointF[7];
                // Vertices run clockwise from the top: attack up, technique upper right, stamina
                // lower right, defence down, power lower left, speed upper left. Screen y grows
                // downward, so subtracting dy moves up.
                Body[0] = new PointF(cx, cy - cAttacking);
                Single dx;
                Single dy;
                dx = (Single)(Math.Cos(Radian / 180.0 * Math.PI) * cTechnique);
                dy = (Single)(Math.Sin(Radian / 180.0 * Math.PI) * cTechnique);
                Body[1] = new PointF(cx + dx, cy - dy);
                dx = (Single)(Math.Cos(Radian / 180.0 * Math.PI) * cStamina);
                dy = (Single)(Math.Sin(Radian / 180.0 * Math.PI) * cStamina);
                Body[2] = new PointF(cx + dx, cy + dy);
                Body[3] = new PointF(cx, cy + cDefending);
                dx = (Single)(Math.Cos(Radian / 180.0 * Math.PI) * cPower);
                dy = (Single)(Math.Sin(Radian / 180.0 * Math.PI) * cPower);
                Body[4] = new PointF(cx - dx, cy + dy);
                dx = (Single)(Math.Cos(Radian / 180.0 * Math.PI) * cSpeed);
                dy = (Single)(Math.Sin(Radian / 180.0 * Math.PI) * cSpeed);
                Body[5] = new PointF(cx - dx, cy - dy);
                // Repeating the first point makes AddLines produce a closed outline back to the
                // attack vertex.
                Body[6] = new PointF(cx, cy - cAttacking);

                GraphicsPath path = new GraphicsPath();
                path.AddLines(Body);

                // Axes reach 110 units, 10 past the black ring. They are drawn before the fill, so
                // the WhiteSmoke polygon hides their inner parts and DrawPath then outlines it on
                // top.
                Radius = (float)(110 * KoeficientOsy);
                g.DrawLine(pCara, new PointF(cx, cy - Radius), new PointF(cx, cy + Radius));
                dx = (Single)(Math.Cos(Radian / 180.0 * Math.PI) * Radius);
                dy = (Single)(Math.Sin(Radian / 180.0 * Math.PI) * Radius);
                g.DrawLine(pCara, new PointF(cx - dx, cy - dy), new PointF(cx + dx, cy + dy));
                // This second vertical line, 100 units long, lies over the first one.
                g.DrawLine(pCara, new PointF(cx, cy - (float)(100 * KoeficientOsy)), new PointF(cx, cy + (float)(100 * KoeficientOsy)));
                g.DrawLine(pCara, new PointF(cx - dx, cy + dy), new PointF(cx + dx, cy - dy));
                g.FillPath(Brushes.WhiteSmoke, path);
                g.DrawPath(pKontura, path);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Repainting on every size change keeps the centre and shape in step with the new
            // size.
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container is released here, and only when disposing is true.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the container that Dispose releases, and sets font-based auto scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
