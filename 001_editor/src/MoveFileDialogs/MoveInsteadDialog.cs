/*
 * Modal dialog with a destination drop-down: Move closes it with OK, while Cancel or Escape closes
 * it with Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
namespace MoveFileDialogs
{
    public class MoveInsteadDialog : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buttonMove_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult ends ShowDialog with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MoveInsteadDialog()
        {
            this.InitializeComponent();
            // The form's opacity is read from editor.Nastaveni._CFG_pruhlednost each time the
            // dialog is constructed.
            base.Opacity = editor.Nastaveni._CFG_pruhlednost;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.buttonMove = new Button();
            this.buttonCancel = new Button();
            this.DestinationList = new ComboBox();
            this.labelReplace = new Label();
            base.SuspendLayout();
            this.buttonMove.Location = new Point(43, 59);
            this.buttonMove.Name = "buttonMove";
            this.buttonMove.Size = new Size(75, 23);
            this.buttonMove.TabIndex = 0;
            this.buttonMove.Text = "Move";
            this.buttonMove.UseVisualStyleBackColor = true;
            this.buttonMove.Click += this.buttonMove_Click;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(138, 59);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.DestinationList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DestinationList.FormattingEnabled = true;
            this.DestinationList.Location = new Point(12, 31);
            this.DestinationList.MaxDropDownItems = 23;
            this.DestinationList.Name = "comboBox1";
            this.DestinationList.Size = new Size(232, 21);
            this.DestinationList.TabIndex = 2;
            this.labelReplace.AutoSize = true;
            this.labelReplace.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 238);
            this.labelReplace.Location = new Point(25, 9);
            this.labelReplace.Name = "labelReplace";
            this.labelReplace.Size = new Size(105, 16);
            this.labelReplace.TabIndex = 40;
            this.labelReplace.Text = "Move instead:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new Size(256, 94);
            base.Controls.Add(this.labelReplace);
            base.Controls.Add(this.DestinationList);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonMove);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.Name = "transfer_do_narodaku";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components;

        private Button buttonMove;

        private Button buttonCancel;

        private Label labelReplace;

        /// <summary>
        /// Public so that code outside the form can fill the list and read the selection; its
        /// DropDownList style allows only listed items, never typed text.
        /// </summary>
        public ComboBox DestinationList;
    }
}
