using System.Drawing;
using System.Windows.Forms;

namespace editor.Forms
{
    /// <summary>
    /// Asks for one value; the accept button's text is set by the caller.
    /// </summary>
    public class BaseInput : Form
    {
        public enum ValueType { Text }

        private TextBox textBoxValue;
        private Button buttonAccept;

        public BaseInput(ValueType type)
        {
            textBoxValue = new TextBox { Location = new Point(10, 10), Width = 260 };
            // AutoSize lets a longer AcceptButtonText widen the button instead of cutting it off.
            // DialogResult.OK closes a modal dialog on click.
            buttonAccept = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(114, 40), AutoSize = true };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 40) };
            Controls.AddRange(new Control[] { textBoxValue, buttonAccept, buttonCancel });
            // Enter clicks OK and Esc clicks Cancel.
            AcceptButton = buttonAccept;
            CancelButton = buttonCancel;
            ClientSize = new Size(280, 75);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string AcceptButtonText
        {
            get { return buttonAccept.Text; }
            set { buttonAccept.Text = value; }
        }

        public void SetValue(object value)
        {
            // A value that is not a string throws InvalidCastException.
            textBoxValue.Text = (string)value;
        }

        public object GetValue()
        {
            // Always a string, returned as object.
            return textBoxValue.Text;
        }
    }
}
