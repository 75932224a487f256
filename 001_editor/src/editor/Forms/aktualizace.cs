using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// "New version found" dialog: the new and the running version and the news text. Yes opens
    /// the download link (done by the caller), No closes.
    /// </summary>
    public class aktualizace : Form
    {
        public Label lblNewVersion;
        public Label lblYourVersion;
        public RichTextBox richTextBox1;

        public aktualizace()
        {
            lblNewVersion = new Label { AutoSize = true, Location = new Point(120, 10) };
            lblYourVersion = new Label { AutoSize = true, Location = new Point(120, 30) };
            richTextBox1 = new RichTextBox { ReadOnly = true, Location = new Point(10, 55), Size = new Size(360, 160) };
            Button buttonYes = new Button { Text = "Download", DialogResult = DialogResult.Yes, Location = new Point(214, 225) };
            Button buttonNo = new Button { Text = "Close", DialogResult = DialogResult.No, Location = new Point(295, 225) };
            Controls.AddRange(new Control[] {
                new Label { Text = "New version:", AutoSize = true, Location = new Point(10, 10) }, lblNewVersion,
                new Label { Text = "Your version:", AutoSize = true, Location = new Point(10, 30) }, lblYourVersion,
                richTextBox1, buttonYes, buttonNo });
            AcceptButton = buttonYes;
            CancelButton = buttonNo;
            ClientSize = new Size(380, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Text = "New version found";
        }
    }
}
