using System.Drawing;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// A vertical separator: a dark and a light line down the middle of the control.
    /// </summary>
    public class VerticalLine : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 0, x, Height);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, x + 1, 0, x + 1, Height);
        }
    }
}
