/*
 * Draws a captioned separator line. The designer puts the caption label in the middle column of a
 * three-column table and a filling panel to its right. That panel's Paint handler draws a
 * horizontal rule across it in LineColor, then a one-pixel shadow line just below in ShaddowColor.
 * LabelText passes straight through to the label. The other properties only store values, and the
 * handler reads them each time the panel paints.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace editor.Controls
{
    /// <summary>
    /// Control shows line with text inside the first part.
    /// </summary>
    public partial class LabelLineWithText : LorroRoorControlBase
    {
        /// <summary>
        /// Text to display
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Zobrazovaný text")]
        public string LabelText
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        /// <summary>
        /// Pen thickness in pixels for the main line. The paint handler also uses half of it to
        /// push the line's y position down.
        /// </summary>
        private int labelWidth;

        /// <summary>
        /// Width of line
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Toušťka čáry")]
        public int LabelWidth
        {
            get { return labelWidth; }
            set { labelWidth = value; }
        }

        private Color lineColor;

        /// <summary>
        /// Line color
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Barva čáry")]
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; }
        }

        private Color shaddowColor;

        /// <summary>
        /// Shaddow color
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Barva stínu")]
        public Color ShaddowColor
        {
            get { return shaddowColor; }
            set { shaddowColor = value; }
        }

        /// <summary>
        /// Defaults give a one-pixel gray line with a white shadow. They are set before
        /// InitializeComponent, which wires up the paint handler that reads them.
        /// </summary>
        public LabelLineWithText()
        {
            labelWidth = 1;
            lineColor = Color.Gray;
            shaddowColor = Color.White;


            InitializeComponent();
        }

        /// <summary>
        /// Paint line into panels
        /// </summary>
        void lbly_Paint(object sender, PaintEventArgs e)
        {
            // The check skips any sender that is not a Panel; in the designer, only panelLineAfter
            // is wired to this handler.
            if (sender is Panel)
            {
                Graphics g = e.Graphics;

                // The y position is the panel's mid-height plus half the thickness, using integer
                // division. A 19-pixel panel with width 1 gives 9 + 0 = 9; with width 3 it gives 9
                // + 1 = 10.
                Point a1 = new Point(0, ((Panel)sender).Height / 2 + labelWidth / 2);
                Point a2 = new Point(((Panel)sender).Width, ((Panel)sender).Height / 2 + labelWidth / 2);

                // The shadow is one pixel lower and one pixel to the right of the main line. Width
                // 1 at y 9 puts the shadow at y 10.
                Point b1 = new Point(a1.X + 1, a1.Y + 1);
                Point b2 = new Point(a2.X + 1, a1.Y + 1);

                g.DrawLine(new Pen(this.LineColor, labelWidth), a1, a2);
                g.DrawLine(new Pen(this.ShaddowColor, 1), b1, b2);
            }
        }
    }
}
