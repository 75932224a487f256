using System;
using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Picks a PES colour as its two bytes (numericUpDown0 = low byte, numericUpDown1 = high
    /// byte); the panel shows the colour they make.
    /// </summary>
    public class vyber_barev : Form
    {
        public NumericUpDown numericUpDown0;
        public NumericUpDown numericUpDown1;
        private Panel panelPreview;

        public vyber_barev()
        {
            numericUpDown0 = new NumericUpDown { Maximum = 255, Location = new Point(10, 10) };
            numericUpDown1 = new NumericUpDown { Maximum = 255, Location = new Point(10, 40) };
            panelPreview = new Panel { BorderStyle = BorderStyle.FixedSingle, Location = new Point(140, 10), Size = new Size(50, 50) };
            numericUpDown0.ValueChanged += new EventHandler(numericUpDown_ValueChanged);
            numericUpDown1.ValueChanged += new EventHandler(numericUpDown_ValueChanged);
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(10, 75) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(115, 75) };
            Controls.AddRange(new Control[] { numericUpDown0, numericUpDown1, panelPreview, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(200, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Color";
            numericUpDown_ValueChanged(this, EventArgs.Empty);
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            panelPreview.BackColor = editor.Framework.PESColorUtils.int_2_PEScolor((int)numericUpDown0.Value + ((int)numericUpDown1.Value << 8));
        }
    }
}
