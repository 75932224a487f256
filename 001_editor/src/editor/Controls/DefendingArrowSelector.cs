/*
 * A round toggle panel that paints a filled circle, deep sky blue when selected and dark control
 * gray when not. Mouse presses drive the IsSelected property, which raises ArrowSelectionChanged
 * only on a real change, sets the arrow pen's color to match and always requests a repaint.
 * OnPaint redraws the circle from the current state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace editor.Controls
{
    public class DefendingArrowSelector : Panel
    {
        public delegate void DefendingArrowSelectionChangedDelegate(bool isSelected);
        public event DefendingArrowSelectionChangedDelegate ArrowSelectionChanged;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Backing field for IsSelected; set it only through the property so the event fires and
        /// the pen color stays in step.
        /// </summary>
        bool isSelected;
        Pen _arrowPen;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public DefendingArrowSelector()
        {
            InitializeComponent();

            // With UserPaint and AllPaintingInWmPaint the control paints itself wholly in OnPaint,
            // and the buffering styles keep it from flickering on each toggle.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            init();
        }

        private Pen arrowPen
        {
            get { return _arrowPen; }
            set { _arrowPen = value; }
        }
        private void init()
        {
            // The pen's color follows the selection state at the moment it is created; IsSelected
            // calls this again if the pen is null.
            arrowPen = new Pen(IsSelected ? Brushes.Goldenrod : Brushes.DarkGray, 3.5f)
                            {
                                StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor,
                                EndCap = System.Drawing.Drawing2D.LineCap.Custom,
                                CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(3, 4)
                            };              
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Saving and restoring the Graphics state keeps the quality settings set in paintPanel
            // from carrying over to later drawing.
            System.Drawing.Drawing2D.GraphicsState originalState = e.Graphics.Save();
            paintPanel(e);
            e.Graphics.Restore(originalState);
        }
        private void paintPanel(PaintEventArgs a)
        {
            // HI Quality
            a.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            a.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            a.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            a.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // draw circle
            a.Graphics.FillEllipse(new SolidBrush( (IsSelected) ? System.Drawing.Color.DeepSkyBlue : System.Drawing.SystemColors.ControlDark), 1, 1, this.Width-2, this.Height-2);
        }


        public bool IsSelected
        {
            get { return isSelected; }
            set
            {

                // Setting the same value raises no event, but Invalidate below still runs.
                if (isSelected == value)
                {
                    // Skip change
                }
                else
                {
                    isSelected = value;
                    // Handlers get the new value before the pen color is updated.
                    if (ArrowSelectionChanged != null)
                        ArrowSelectionChanged(isSelected);
                    if(arrowPen == null)
                    init();
                    arrowPen.Color = (IsSelected) ? Color.Goldenrod : Color.DarkGray;
                }
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // We want only left button
            if (e.Button != MouseButtons.Left)
            {
                IsSelected = false;
            }
            else
            {
                IsSelected = !IsSelected;
            }
        }
    }
}
