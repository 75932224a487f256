/*
 * A Button subclass that carries a non-negative logo index and owns a component container, which
 * it creates in InitializeComponent and disposes along with the button.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace editor.Controls
{
    public class PESLogoButton : Button
    {
        private IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PESLogoButton()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true, that is, on explicit
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
 private int logoIndex;
        [Description("Index loga")]
        public int LogoIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.logoIndex;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A negative index throws ArgumentOutOfRangeException and leaves the stored index
                // unchanged. The field starts at 0.
                if (value < 0)
                {
                    throw new System.ArgumentOutOfRangeException("value");
                }
                this.logoIndex = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
