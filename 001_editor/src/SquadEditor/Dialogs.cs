using System;
using System.Collections;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Forms2
{
    /// <summary>
    /// The modeless progress window the long jobs show: a message line, a bar and a match
    /// counter. ProgressBar and MessageLabel are the names other
    /// parts of the form use for the same two controls.
    /// </summary>
    internal class ProgressDialog : Form
    {
        public Label messageLabel;
        public ProgressBar progressBar;
        public Label progressLabel;
        public Label label1;
        public Label CountBox;
        public Button cancelButton;

        public ProgressDialog()
        {
            messageLabel = new Label { Location = new Point(12, 9), Size = new Size(360, 18) };
            progressBar = new ProgressBar { Location = new Point(12, 32), Size = new Size(360, 20) };
            progressLabel = new Label { Location = new Point(12, 58), Size = new Size(250, 18) };
            label1 = new Label { Location = new Point(12, 80), Size = new Size(120, 18), Text = "Found:" };
            CountBox = new Label { Location = new Point(135, 80), Size = new Size(60, 18), Text = "0", Visible = false };
            cancelButton = new Button { Location = new Point(297, 76), Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancelButton.Click += delegate { Close(); };
            Controls.AddRange(new Control[] { messageLabel, progressBar, progressLabel, label1, CountBox, cancelButton });
            ClientSize = new Size(384, 108);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Text = "Please wait ...";
        }

        public ProgressBar ProgressBar { get { return progressBar; } }
        public Label MessageLabel { get { return messageLabel; } }
    }
}

namespace Rc5NZFbhMCI8rWyHN23
{
}

namespace Dialogs
{
    /// <summary>
    /// The small "about" window ShowChildDialog opens over the main form.
    /// </summary>
    internal class OwnedDialog : Form
    {
        public OwnedDialog()
        {
            Label about = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = Application.ProductName + " " + Application.ProductVersion };
            Button close = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(about);
            Controls.Add(close);
            AcceptButton = close;
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            Text = "About";
        }
    }
}

namespace SquadEditor
{
    /// <summary>
    /// Shown while the main form starts; the constructor closes it when loading is done.
    /// </summary>
    internal class SplashForm : Form
    {
        public SplashForm()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = Application.ProductName + "\nloading ..." });
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    /// <summary>
    /// The first-run dialog: it picks the platform of the option files (MainForm.Platform) and
    /// whether visual styles are used.
    /// </summary>
    internal class OptionsDialog : Form
    {
        public CheckBox visualStylesCheckBox;
        private RadioButton pcRadio, xboxRadio;

        public OptionsDialog()
        {
            pcRadio = new RadioButton { Text = "PC", Location = new Point(12, 12), Checked = MainForm.Platform != "XBOX" };
            xboxRadio = new RadioButton { Text = "XBOX", Location = new Point(12, 36), Checked = MainForm.Platform == "XBOX" };
            visualStylesCheckBox = new CheckBox { Text = "Visual styles", Location = new Point(12, 64), Checked = true };
            Button ok = new Button { Text = "OK", Location = new Point(12, 94), DialogResult = DialogResult.OK };
            ok.Click += delegate { MainForm.Platform = xboxRadio.Checked ? "XBOX" : "PC"; };
            Controls.AddRange(new Control[] { pcRadio, xboxRadio, visualStylesCheckBox, ok });
            AcceptButton = ok;
            ClientSize = new Size(200, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Options";
        }
    }

    /// <summary>
    /// Shows the readme text from the program folder.
    /// </summary>
    internal class InfoDialog : Form
    {
        public InfoDialog()
        {
            string readme = Application.StartupPath + "\\readme.txt";
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                Text = System.IO.File.Exists(readme) ? System.IO.File.ReadAllText(readme) : Application.ProductName + " " + Application.ProductVersion });
            ClientSize = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Info";
        }
    }

    /// <summary>
    /// Sorts ListView rows by the text of one column.
    /// </summary>
    internal class ColumnSorter : IComparer
    {
        private readonly int column;

        public ColumnSorter(int column)
        {
            this.column = column;
        }

        public int Compare(object x, object y)
        {
            return string.Compare(((ListViewItem)x).SubItems[column].Text, ((ListViewItem)y).SubItems[column].Text);
        }
    }
}
