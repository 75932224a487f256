/*
 * Draws a clickable arrow that points in one of eight directions. It is gray when unselected and
 * goldenrod when selected, and a left click toggles the selection. Every selection change goes
 * through IsSelected: the before-change event can cancel it, then the changed event fires and the
 * pen color is updated. Painting moves the origin to the client center, rotates by the angle for
 * AttackingArrowType and draws one vertical line whose end cap forms the arrowhead, so the
 * direction comes only from the rotation. Both events store their handlers through lock-free
 * compare-exchange loops.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;


namespace editor.Controls
{
    public class AttackingArrowSelector : Panel
    {
        /// <summary>
        /// Handlers receive the current and the proposed selection and return false to cancel; when
        /// several are attached, the multicast call yields only the last handler's return value.
        /// </summary>
        public delegate bool BeforeAttackingArrowSelectionChangeDelegate(
            AttackingArrowType attackingArrowType, bool actualValue, bool newValue);

        /// <summary>
        /// Raised after the new selection has been stored, carrying that stored value.
        /// </summary>
        public delegate void AttackingArrowSelectionChangedDelegate(
        AttackingArrowType attackingArrowType, bool isSelected);

        private BeforeAttackingArrowSelectionChangeDelegate _beforeAttackingArrowSelectionChange;
        private AttackingArrowSelectionChangedDelegate _dAttackingArrowSelectionChanged;
        private AttackingArrowType _attackingArrowType;
        private bool _isSelected;

        public event BeforeAttackingArrowSelectionChangeDelegate BeforeAttackingArrowSelectionChange
        {
            add
            {
                // Combines the handler into a snapshot and publishes it only if the field still
                // holds that snapshot; if another thread replaced it meanwhile, CompareExchange
                // returns the newer list and the loop retries with it, so no concurrent
                // subscription is lost.
                BeforeAttackingArrowSelectionChangeDelegate t;
                var obj2 = _beforeAttackingArrowSelectionChange;
                do
                {
                    t = obj2;
                    var a = (BeforeAttackingArrowSelectionChangeDelegate)Delegate.Combine(t, value);
                    obj2 = Interlocked.CompareExchange(ref _beforeAttackingArrowSelectionChange, a, t);
                } while (obj2 != t);
            }
            // Same retry loop using Delegate.Remove; removing a handler that is not attached
            // leaves the list as it was.
            remove
            {
                BeforeAttackingArrowSelectionChangeDelegate t;
                var obj2 = _beforeAttackingArrowSelectionChange;
                do
                {
                    t = obj2;
                    var a = (BeforeAttackingArrowSelectionChangeDelegate)Delegate.Remove(t, value);
                    obj2 = Interlocked.CompareExchange(ref _beforeAttackingArrowSelectionChange, a, t);
                } while (obj2 != t);
            }
        }

        public event AttackingArrowSelectionChangedDelegate ArrowSelectionChanged
        {
            // Same compare-exchange retry loop as the other event, applied to the changed-event
            // field.
            add
            {
                AttackingArrowSelectionChangedDelegate t;
                var obj2 = _dAttackingArrowSelectionChanged;
                do
                {
                    t = obj2;
                    var a = (AttackingArrowSelectionChangedDelegate)Delegate.Combine(t, value);
                    obj2 = Interlocked.CompareExchange(ref _dAttackingArrowSelectionChanged, a, t);
                } while (obj2 != t);
            }
            remove
            {
                AttackingArrowSelectionChangedDelegate t;
                var obj2 = _dAttackingArrowSelectionChanged;
                do
                {
                    t = obj2;
                    var a = (AttackingArrowSelectionChangedDelegate)Delegate.Remove(t, value);
                    obj2 = Interlocked.CompareExchange(ref _dAttackingArrowSelectionChanged, a, t);
                } while (obj2 != t);
            }
        }

        public AttackingArrowSelector()
            
        {
            // Down maps to a zero rotation, so a new control paints the unrotated line.
            _attackingArrowType = AttackingArrowType.Down;
            InitializeComponent();

            // Double buffering, with all painting done in WM_PAINT, avoids flicker when Invalidate
            // repaints after each click.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // _isSelected is still false at this point, so the pen starts DarkGray.
            InitializeArrowPen();

            pointFrom = new Point();
            pointTo = new Point();
        }

        private Pen arrowPen { get; set; }
        private Point pointFrom { get; set; }
        private Point pointTo { get; set; }

        /// <summary>
        /// The arrow cap is sized in multiples of the 3.5 pen width and drawn filled; only the
        /// line's end gets it, so the head sits at the positive-y end of the segment.
        /// </summary>
        private void InitializeArrowPen()
        {
            arrowPen = new Pen(IsSelected
                                   ? Brushes.Goldenrod
                                   : Brushes.DarkGray, 3.5f);
            arrowPen.StartCap = LineCap.NoAnchor;
            arrowPen.EndCap = LineCap.Custom;
            arrowPen.CustomEndCap = new AdjustableArrowCap(3f, 4f, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Saving and restoring the state keeps the translate, rotate and quality settings from
            // carrying over into later painting on the same Graphics.
            var state = e.Graphics.Save();

            OnPaintAfter(e);

            e.Graphics.Restore(state);
        }

        private void OnPaintAfter(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Integer division: a client 31 pixels wide gets its center at 15.
            e.Graphics.TranslateTransform(ClientSize.Width/2, ClientSize.Height/2);
            // Angles turn clockwise on screen because y grows downward; for example 90 maps the
            // downward vector (0,1) to (-1,0), so the head points left, and 45 maps it to about
            // (-0.71, 0.71), down-left.
            switch (AttackingArrowType)
            {
                case AttackingArrowType.Down:
                    e.Graphics.RotateTransform(0);
                    break;
                case AttackingArrowType.DownLeft:
                    e.Graphics.RotateTransform(45);
                    break;
                case AttackingArrowType.Left:
                    e.Graphics.RotateTransform(90);
                    break;
                case AttackingArrowType.UpLeft:
                    e.Graphics.RotateTransform(135);
                    break;
                case AttackingArrowType.Up:
                    e.Graphics.RotateTransform(180);
                    break;
                case AttackingArrowType.UpRight:
                    e.Graphics.RotateTransform(-135);
                    break;
                case AttackingArrowType.Right:
                    e.Graphics.RotateTransform(-90);
                    break;
                case AttackingArrowType.DownRight:
                    e.Graphics.RotateTransform(-45);
                    break;
                default:
                    break;
            }
            // The segment spans the full client height from top to bottom in rotated space, so
            // before rotation the arrowhead is at the bottom.
            e.Graphics.DrawLine(arrowPen, 0, -ClientSize.Height/2, 0,
                                ClientSize.Height/2);
        }


        public AttackingArrowType AttackingArrowType
        {
            get { return _attackingArrowType; }
            set
            {
                if (_attackingArrowType != value)
                {
                    _attackingArrowType = value;
                }
                // Repaints even when the value did not change.
                Invalidate();
            }
        }


        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    // A veto returns at once, so the field, the pen and the repaint are all left
                    // untouched.
                    if (_beforeAttackingArrowSelectionChange != null)
                        if (!_beforeAttackingArrowSelectionChange(AttackingArrowType, _isSelected, value)) return;
                    _isSelected = value;
                    // The changed event fires before the pen color is updated.
                    if (_dAttackingArrowSelectionChanged != null) _dAttackingArrowSelectionChanged(AttackingArrowType, _isSelected);
                    // Recreates the pen only if it is missing; otherwise just the color changes
                    // and the arrow cap is kept.
                    if (arrowPen == null) InitializeArrowPen();
                    arrowPen.Color = IsSelected
                                         ? Color.Goldenrod
                                         : Color.DarkGray;
                }
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any non-left button clears the selection rather than toggling it, and the veto still
            // applies.
            if (e.Button != MouseButtons.Left)
            {
                IsSelected = false;
                return;
            }

            // A left click toggles through the setter, so the veto and both events apply.
            IsSelected = !IsSelected;
        }

        #region Designer auto generated
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
    }
}
