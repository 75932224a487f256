using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Picks the team of the second option file whose formation the lineup editor copies.
    /// </summary>
    public class kopirovani_OF2_formace : Form
    {
        public ComboBox comboBox_Team;

        public kopirovani_OF2_formace()
        {
            comboBox_Team = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 230 };
            Button buttonOK = new Button { Text = "Copy", DialogResult = DialogResult.OK, Location = new Point(84, 45) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(165, 45) };
            Controls.AddRange(new Control[] { comboBox_Team, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(250, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "OF2 formation";
        }
    }
}
