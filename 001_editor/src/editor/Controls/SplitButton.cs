using System.Drawing;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// A button with a drop-down part: with ShowSplit on, a click on the arrow at its right edge
    /// opens the ContextMenuStrip under the button instead of raising Click.
    /// </summary>
    public class SplitButton : Button
    {
        private const int SplitWidth = 18;
        private bool showSplit;

        public bool ShowSplit
        {
            get { return showSplit; }
            set { showSplit = value; Invalidate(); }
        }

        protected override void OnClick(System.EventArgs e)
        {
            Point p = PointToClient(Cursor.Position);
            if (showSplit && ContextMenuStrip != null && p.X >= Width - SplitWidth)
                ContextMenuStrip.Show(this, new Point(0, Height));
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!showSplit) return;
            int x = Width - SplitWidth / 2, y = Height / 2;
            pevent.Graphics.FillPolygon(Enabled ? Brushes.Black : Brushes.Gray,
                new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }
}
