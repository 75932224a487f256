using System;
using System.Windows.Forms;

namespace editor.controls {
	/// <summary>
	/// Trackbar, ktery pri posunuti nastavi zadany text a vlastnost Text zadaneho prvku
	/// </summary>
	public class TrackBarEdit : TrackBar {
		private Control _targetControl;
		private Label _textControl;
		private string _text1;
		private string _text2;
		private string _text3;
		private System.ComponentModel.IContainer components;

		public TrackBarEdit() {
			InitializeComponent();

			// The captions start empty rather than null, so the label is cleared until the
			// designer assigns text.
			Text1 = string.Empty;
			Text2 = string.Empty;
			Text3 = string.Empty;
		}

		/// <summary>
		/// Prvek navazany na posuvnik, bude mu rozdan text
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
		System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ReferenceConverter)),
		System.ComponentModel.Description("Prvek související s posuvníkem")]
		public Control TargetControl {
			get { return _targetControl; }
			set { _targetControl = value; }
		}
		/// <summary>
		/// Label zobrazujici vysvetli hodnoty
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
		System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ReferenceConverter)),
		System.ComponentModel.Description("Prvek zobrazujici textovou hodnotu")]
		public Label TextControl {
			get { return _textControl; }
			set { _textControl = value; }
		}
		/// <summary>
		/// Text pro prvni tretinu, ktery se zobrazi jako title 
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
		System.ComponentModel.Description("Textova hodnota pro 0-33% maxima")]
		public string Text1 {
			get { return _text1; }
			set { _text1 = value; }
		}
		/// <summary>
		/// Text pro prostredni tretinu, ktery se zobrazi jako title
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
		System.ComponentModel.Description("Textova hodnota pro 34-66% maxima")]
		public string Text2 {
			get { return _text2; }
			set { _text2 = value; }
		}
		/// <summary>
		/// Text pro posledni tretinu, ktery se zobrazi jako title
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
		System.ComponentModel.Description("Textova hodnota pro 67% az maximum")]
		public string Text3 {
			get { return _text3; }
			set { _text3 = value; }
		}

		/// <summary>
		/// The base call runs first so that ValueChanged subscribers fire before the linked
		/// controls are refreshed.
		/// </summary>
		protected override void OnValueChanged(EventArgs e) {
			base.OnValueChanged(e);

			// TargetControl is optional. When it is set, it receives the plain number, such as
			// "42", on every value change.
			if (TargetControl != null) {
				TargetControl.Text = Value.ToString();
			}

			// The caption Label is optional too. Without it, only TargetControl is updated.
			if (TextControl != null) {
				// Value is compared with fractions of Maximum only, so Minimum is ignored. With
				// Maximum 100, values 0 to 33 show Text1, 34 to 66 show Text2, and 67 to 100 show
				// Text3.
				if (Value < 0.34 * Maximum) {
					TextControl.Text = _text1;
				} else if ((Value >= 0.34 * Maximum) && (Value < 0.67 * Maximum)) {
					TextControl.Text = _text2;
				} else {
					TextControl.Text = _text3;
				}
			}
		}

		#region Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
