/*
 * Keeps the form's status, caption, footer and help strings, four byte arrays and a pending count,
 * each behind a plain get/set method pair, and adds a handler that can load the database and show
 * extra controls on certain machines. Each accessor reads or writes its backing member directly,
 * with no checks, copying or change notification. The byte arrays are passed by reference, so the
 * caller and the form share the same array. The handler has the sender-and-EventArgs shape of an
 * EventHandler, so it can be attached to a form or control event.
 */
using System;
using System.Windows.Forms;

namespace SquadEditor
{
    internal partial class MainForm : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.String GetStatusText()
        {
            return this.LastStatusText;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetStatusText(global::System.String @as)
        {
            // Any value, null included, replaces the previous status text; nothing validates or
            // trims it.
            this.LastStatusText = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.String GetCaptionText()
        {
            return this.CaptionText;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCaptionText(global::System.String @as)
        {
            this.CaptionText = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.String GetFooterText()
        {
            return this.FooterText;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetFooterText(global::System.String @as)
        {
            this.FooterText = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.String GetHelpText()
        {
            return this.HelpText;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetHelpText(global::System.String @as)
        {
            this.HelpText = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Byte[] GetKeyData()
        {
            // Returns the stored array itself, so writing into the result changes the form's
            // KeyData without calling SetKeyData.
            return this.KeyData;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetKeyData(global::System.Byte[] @as)
        {
            // Stores the caller's array reference, not a copy; later changes the caller makes to
            // that array are seen through GetKeyData.
            this.KeyData = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Byte[] GetIvData()
        {
            return this.IvData;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetIvData(global::System.Byte[] @as)
        {
            this.IvData = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Byte[] GetCipherData()
        {
            return this.CipherData;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetCipherData(global::System.Byte[] @as)
        {
            // Same reference semantics as the other byte-array setters; a null argument is stored
            // as null.
            this.CipherData = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Byte[] GetSaltData()
        {
            return this.SaltData;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetSaltData(global::System.Byte[] @as)
        {
            this.SaltData = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::System.Int32 GetPendingCount()
        {
            return this.PendingCount;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetPendingCount(global::System.Int32 @as)
        {
            // Any Int32 is accepted, negative values included; nothing clamps the count or checks
            // it against other state.
            this.PendingCount = @as;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyMachineVisibility(global::System.Object @as, global::System.EventArgs by)
        {
            // Processes window messages already queued on the UI thread before the load below runs
            // on that same thread.
            System.Windows.Forms.Application.DoEvents();
            // IsEnabled is static, so every MainForm instance shares this switch; when it is
            // false, nothing is loaded here.
            if (global::SquadEditor.MainForm.IsEnabled)
            {
                // Calls LoadDatabase as if it were an event, with startMenuItem as the sender and
                // EventArgs.Empty as the arguments.
                this.LoadDatabase(this.startMenuItem, global::System.EventArgs.Empty);
            }
            // Compares the local machine name exactly, with case-sensitive string equality,
            // against two fixed names; on any other machine, the menu item, combo box and group
            // below stay as they were.
            if (Environment.MachineName == "WORKSTATION-A" || Environment.MachineName == "WORKSTATION-B")
            {
                this.freePlayersMenuItem.Visible = true;
                // Items.Add appends, so these two entries come after any categories already in the
                // combo box.
                this.CategoryComboBox.Items.Add("Free Players (czech)");
                this.CategoryComboBox.Items.Add("Free Players (slovak)");
                this.freePlayersGroup.Visible = true;
            }
        }
    }
}
