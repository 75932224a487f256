/*
 * Confirms closing of the main form: the close button calls Close, which raises FormClosing,
 * handled by ConfirmClose. ConfirmClose reports time since LastSavedAt, dims the form, then either
 * lets the close proceed and deletes a "_tmp" file named from GetStatusText, or cancels it and
 * restores the form. ShowChildDialog opens a modal dialog owned by this form.
 */
namespace SquadEditor {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    internal partial class MainForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CloseButtonClick(object sender, EventArgs e) {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmClose(object sender, FormClosingEventArgs e) {
            TimeSpan elapsed = DateTime.Now - LastSavedAt;
            // Hours is the 0–23 component, so 26h05m10s shows as 02:05:10.
            this.StatusBox.Text=String.Concat(new String[] { "You have been working for: ", elapsed.Hours.ToString("00"), ":", elapsed.Minutes.ToString("00"), ":", elapsed.Seconds.ToString("00"), "! Don't forget to have a rest ;)" }
);

            base.Opacity = 0.7;

            if (MessageBox.Show("Do you want to finish your work?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK) {
                e.Cancel = false;
                try {
                    // Any deletion failure is swallowed so it cannot block closing.
                    System.IO.File.Delete(GetStatusText() + "_tmp");
                } catch {
                }
            }

            else
            {
                e.Cancel = true;
                // Undoes the 0.7 dimming applied before the prompt.
                base.Opacity = RestoredOpacity;
                StatusBox.Text = "Welcome back " + Environment.UserName + "!";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowChildDialog(object sender, EventArgs e) {
            // A form shown with ShowDialog is not disposed when it closes, so using releases it.
            using (Dialogs.OwnedDialog dialog = new Dialogs.OwnedDialog())
            {
                dialog.Owner = this;
                dialog.ShowDialog();
            }
        }
    }
}
