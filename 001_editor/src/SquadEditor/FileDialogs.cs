using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace d
{
    /// <summary>
    /// Picks a file for a player from the kitserver folder of a kind ("face" or "hair") under
    /// the game folder: yTJOyiIdL shows the subfolder (".." for the folder itself), xTPDwvLQq the
    /// file name.
    /// </summary>
    internal class FaceFileBrowser : Form
    {
        public Label yTJOyiIdL = new Label { Text = "..", Dock = DockStyle.Top };
        public Label xTPDwvLQq = new Label { Dock = DockStyle.Top };
        private readonly ListBox files = new ListBox { Dock = DockStyle.Fill };

        public FaceFileBrowser(string installDir, string kind, int playerIndex)
        {
            string root = Path.Combine(installDir, "kitserver\\GDB\\" + kind + "s");
            if (Directory.Exists(root))
            {
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    files.Items.Add(file.Substring(root.Length).TrimStart('\\', '/'));
                }
            }
            files.SelectedIndexChanged += delegate
            {
                string file = (string)files.SelectedItem;
                string folder = Path.GetDirectoryName(file);
                yTJOyiIdL.Text = folder == "" ? ".." : folder;
                xTPDwvLQq.Text = Path.GetFileName(file);
            };
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { files, xTPDwvLQq, yTJOyiIdL, ok });
            AcceptButton = ok;
            ClientSize = new Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = kind + " files - player " + playerIndex;
        }
    }
}

namespace c
{
    /// <summary>
    /// Shows a gap (mezera) value; MainForm.ShowItemDialog opens it.
    /// </summary>
    internal class ItemDialog : Form
    {
        public ItemDialog(int gap)
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = gap.ToString() });
            ClientSize = new Size(200, 80);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
