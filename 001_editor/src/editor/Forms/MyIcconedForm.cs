/*
 * Sets each derived form's icon to the first icon stored in the running executable, read through
 * the Windows shell's ExtractIconEx when the form is constructed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace editor.Forms
{
    public class MyIcconedForm : Form
    {
        [DllImport("Shell32", EntryPoint = "ExtractIconEx")]
        public static extern int ExtractIconEx(string sFile, int iIndex, out IntPtr piLargeVersion, out IntPtr piSmallVersion, int amountIcons);

        public MyIcconedForm()
        {
            this.Icon = GetExecutableIcon();
        }

        public Icon GetExecutableIcon()
        {
            IntPtr large, small;
            // Index 0 with a count of 1 requests just the first icon in the file, filling both the
            // large and small handles.
            MyIcconedForm.ExtractIconEx(Application.ExecutablePath, 0, out large, out small, 1);
            return Icon.FromHandle(large);
        }
    }
}
