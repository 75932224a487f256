/*
 * A Button that stores two references to other controls, so they can be set in the designer. It
 * adds no behaviour of its own: the properties just store and return the references they are
 * given.
 */
namespace SmartTagControls
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class SmartTagButton : Button
    {
        private Control smartTagControl;
        private Control popupTextControl;
        private IContainer components;

        public SmartTagButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ReferenceConverter lets the property grid offer the controls already on the form, and
        /// Visible serialization writes the chosen reference into the designer code.
        /// </summary>
        [TypeConverter(typeof(ReferenceConverter))]
        [Description("Prvek související se smart tagem")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control SmartTagControl
        {
            get => smartTagControl;
            set => smartTagControl = value;
        }

        [Description("Text pro pop-up okno")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [TypeConverter(typeof(ReferenceConverter))]
        public Control PopupTextControl
        {
            get => popupTextControl;
            set => popupTextControl = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container starts empty, so Dispose has nothing of its own to release beyond the base
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
