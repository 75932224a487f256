/*
 * Panel that can snap mouse coordinates to a grid and draw that grid as dotted lines. The snap
 * spacing follows the current control size: SmallStep divides the size by a fixed constant,
 * BigStep multiplies that by a factor, and SnapX/SnapY round it to whole pixels. When snapping is
 * on, mouse move, down and up reach the base handlers with coordinates moved to the nearest grid
 * point. Painting draws the grid before the base paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace editor.Controls
{
    public class GridSnap : Panel
    {
        private const int HEIGHT = 96;
        private const int WIDTH = 88;
        private readonly double _bigXFactor;
        private readonly double _bigYFactor;
        private bool _isSnapToGridEnabled;
        private Pen _pen;

        public GridSnap()
            
        {
            // Factors of 6 and 5: with Width 176, SmallStepX is 176/96 ≈ 1.83, BigStepX is 11 and
            // SnapX is 11.
            _bigXFactor = 12.0/2.0;
            _bigYFactor = 10.0/2.0;
            // An alpha of 179 out of 255 keeps the light gray lines partly transparent.
            _pen = new Pen(Color.FromArgb(179, Color.LightGray.R, Color.LightGray.G, Color.LightGray.B))
                       {
                           DashStyle = DashStyle.Dot
                       };

            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        public double SmallStepX { get { return Width/(double) HEIGHT; } }
        public double SmallStepY { get { return Height/(double) WIDTH; } }
         private double BigStepX { get { return SmallStepX*_bigXFactor; } }
         private double BigStepY { get { return SmallStepY*_bigYFactor; } }

        public int SnapX
        {
            get
            {
                // Midpoints round away from zero, so a BigStep of 10.5 gives 11 rather than the
                // banker's 10.
                return Convert.ToInt32(
                    Math.Round(BigStepX, MidpointRounding.AwayFromZero)
                    );
            }
        }

        public int SnapY
        {
            get { return Convert.ToInt32(Math.Round(BigStepY, MidpointRounding.AwayFromZero)); }
        }


        /// <summary>
        /// Hidden from designer serialization, so the value is not written into form code; each set
        /// repaints to show or hide the grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSnapToGridEnabled
        {
            get { return _isSnapToGridEnabled; }
            set
            {
                _isSnapToGridEnabled = value;
                Invalidate();
            }
        }

        protected MouseEventArgs MouseSnap(MouseEventArgs e)
        {
            if (_isSnapToGridEnabled)
            {
                // Adding 0.5 and truncating rounds to the nearest multiple for non-negative
                // positions; for example X 17 with SnapX 11 gives 1.55, then 2, then 22. Negative
                // positions truncate toward zero.
                var x = ((int) (((float) e.X/(float) SnapX) + 0.5f))*SnapX;
                var y = ((int) (((float) e.Y/(float) SnapY) + 0.5f))*SnapY;
                return new MouseEventArgs(e.Button, e.Clicks, x, y, e.Delta);
            }
            else
            {
                // A new args object is returned in both branches, so the base handlers never
                // receive the original instance.
                return new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Only the base event and its subscribers see the snapped position; e itself is not
            // changed.
            base.OnMouseMove(MouseSnap(e));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(MouseSnap(e));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(MouseSnap(e));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Returns before base.OnPaint, so in the designer neither the grid nor any Paint
            // handlers run.
            if (DesignMode) return; // prevent designer exceptions

            // The grid is drawn before base.OnPaint, so Paint handlers draw on top of it.
            if (IsSnapToGridEnabled) DrawGrid(e.Graphics);
            base.OnPaint(e);
        }

        private void DrawGrid(Graphics g)
        {
            // The line counts come from the constants, not the control size: 96/6 = 16, and 88/5 =
            // 17.6 truncated to 17, giving 17 vertical and 18 horizontal lines spaced SnapX and
            // SnapY apart from 0.
            var bigWidth = (int) (HEIGHT/_bigXFactor);
            var bigHeight = (int) (WIDTH/_bigYFactor);
            for (var l = 0; l <= bigWidth; l++) g.DrawLine(_pen, SnapX*l, 0, SnapX*l, Height);
            for (var l = 0; l <= bigHeight; l++) g.DrawLine(_pen, 0, SnapY*l, Width, SnapY*l);
        }
    }
}
