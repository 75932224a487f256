using System.Drawing;
using System.Windows.Forms;

namespace editor
{
    /// <summary>
    /// Progress window shown over its owner during long jobs: a line of text (labelLoadInfo) and
    /// a progress bar that the caller fills.
    /// </summary>
    public class nahravani : Form
    {
        public Label labelLoadInfo;
        public ProgressBar progressBar;

        public nahravani(Form owner)
        {
            labelLoadInfo = new Label();
            progressBar = new ProgressBar();
            labelLoadInfo.Dock = DockStyle.Top;
            labelLoadInfo.Height = 30;
            labelLoadInfo.Text = "Loading ...";
            labelLoadInfo.TextAlign = ContentAlignment.MiddleLeft;
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Height = 20;
            ClientSize = new Size(360, 60);
            Controls.Add(labelLoadInfo);
            Controls.Add(progressBar);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
            Text = owner == null ? "Loading ..." : owner.Text;
        }
    }
}
