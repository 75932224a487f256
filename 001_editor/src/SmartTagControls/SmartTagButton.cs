/*
 * A Button that holds two designer-settable references to other controls, SmartTagControl and
 * PopupTextControl. The properties only store and return the reference; nothing in this class
 * reads them. ReferenceConverter lets the property grid pick another component on the form, and
 * DesignerSerializationVisibility.Visible makes the designer write the assignment into generated
 * code.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartTagControls
{
    public class SmartTagButton : Button
    {
        /// <summary>
        /// Both references stay null until set; the button does not own these controls, and Dispose
        /// leaves them alone.
        /// </summary>
        private System.Windows.Forms.Control smartTagControl;
        private System.Windows.Forms.Control popupTextControl;
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SmartTagButton()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The description string appears in the property grid for this property.
        /// </summary>
        [DescriptionAttribute("Prvek související se smart tagem")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [TypeConverter(typeof(System.ComponentModel.ReferenceConverter))]
        public System.Windows.Forms.Control SmartTagControl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.smartTagControl;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.smartTagControl = value;
            }
        }

        [TypeConverter(typeof(System.ComponentModel.ReferenceConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DescriptionAttribute("Text pro pop-up okno")]
        public System.Windows.Forms.Control PopupTextControl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.popupTextControl;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.popupTextControl = value;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates an empty container; Dispose releases it, and nothing here adds components to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
