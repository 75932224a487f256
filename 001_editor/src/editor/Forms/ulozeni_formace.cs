using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Asks for the name and the type under which the lineup editor appends a formation to
    /// cfg\formations.cfg.
    /// </summary>
    public class ulozeni_formace : Form
    {
        public ComboBox comboBoxFormace;
        public ComboBox comboBoxFormaceTyp;

        public ulozeni_formace()
        {
            comboBoxFormace = new ComboBox { Location = new Point(80, 10), Width = 160 };
            comboBoxFormaceTyp = new ComboBox { Location = new Point(80, 40), Width = 160 };
            Button buttonOK = new Button { Text = "Save", DialogResult = DialogResult.OK, Location = new Point(84, 75) };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(165, 75) };
            Controls.AddRange(new Control[] {
                new Label { Text = "Formation", AutoSize = true, Location = new Point(10, 13) }, comboBoxFormace,
                new Label { Text = "Type", AutoSize = true, Location = new Point(10, 43) }, comboBoxFormaceTyp,
                buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new Size(250, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Save formation";
        }
    }
}
