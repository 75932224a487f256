/*
 * A Button that only stores two Control references, TargetControl and TextControl, for other code
 * to read; it uses neither itself. ReferenceConverter lets the designer pick each value from
 * controls on the form, and the Visible serialization setting writes the choice into designer
 * code.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace editor.controls
{
	public class SmartTag : System.Windows.Forms.Button
	{
		
		private Control m_control;
		
		private Control m_TextControl;
		
		private System.ComponentModel.IContainer components;
		public SmartTag()
		{         
			InitializeComponent();
		}
		
		
		[Description("Prvek související se smart tagem"), TypeConverter(typeof(ReferenceConverter)), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]public Control TargetControl
		{
			get
			{
				return m_control;
			}
			set
			{
				m_control = value;
			}
		}
		
		[Description("Text pro pop-up okno"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), TypeConverter(typeof(ReferenceConverter))]public Control TextControl
		{
			get
			{
				return m_TextControl;
			}
			set
			{
				m_TextControl = value;
			}
		}
		
		/// <summary>
		/// components is created empty in InitializeComponent and is disposed only when disposing
		/// is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		
		
	}
}
