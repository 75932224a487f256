using System;
using System.Drawing;
using System.Windows.Forms;
using editor.Controls;

namespace editor
{
    /// <summary>
    /// The FM converter settings dialog: the FmConversionSettings locks, stored on OK.
    /// </summary>
    public class FM_settings : Form
    {
        public FmConversionSettings fmConversionSettings1;

        public FM_settings()
        {
            fmConversionSettings1 = new FmConversionSettings { Dock = DockStyle.Fill };
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            // Save runs in the click handler, before DialogResult closes the dialog; Enter reaches
            // it through AcceptButton. Cancel does not save, so the stored locks stay as they
            // were.
            buttonOK.Click += new EventHandler(buttonOK_Click);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            // The later-added Cancel is docked first, so it sits rightmost with OK to its left.
            buttons.Controls.AddRange(new Control[] { buttonOK, buttonCancel });
            Controls.Add(fmConversionSettings1);
            // The panel is added last so it is docked first and keeps its bottom strip; the Fill
            // control gets the remaining space.
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(230, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FM converter settings";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            fmConversionSettings1.Save();
        }
    }
}
