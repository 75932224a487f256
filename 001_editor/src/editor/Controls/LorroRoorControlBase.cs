using System.ComponentModel;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// Base for the editor's panels. Building any derived control resets the culture of the calling
    /// thread.
    /// </summary>
    public class LorroRoorControlBase : UserControl
    {
        // Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
        #endregion

        public LorroRoorControlBase()
        {
            // This affects the whole calling thread, not just this control. Parsing and ToString
            // on that thread then use invariant formats, such as a decimal point rather than a
            // comma.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;

            this.InitializeComponent();

            // http://www.codeproject.com/Messages/1337122/Form-Is-Still-Flickering-When-Resizes.aspx
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
    }
}
