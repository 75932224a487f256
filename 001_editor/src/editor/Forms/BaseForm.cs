/*
 * A fixed-size dialog base form, centred on its parent and hidden from the taskbar, without
 * minimize or maximize buttons.
 */
namespace editor.Forms
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class BaseForm : Form
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			// components is never assigned here, so it stays null unless set elsewhere.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(BaseForm));
			this.SuspendLayout();
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(0x27a, 0x1c4);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = ((Icon) manager.GetObject("$this.Icon"));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "BaseForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PES Editor - ";
			this.ResumeLayout(false);
		}

		public BaseForm()
		{
			this.InitializeComponent();
		}
	}
}
