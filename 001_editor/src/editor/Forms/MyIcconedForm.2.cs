/*
 * Gives each form derived from this class the first icon embedded in the running executable, read
 * through the Shell32 ExtractIconEx call when the constructor runs.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace editor.Forms;

public class MyIcconedForm : Form
{
    public MyIcconedForm()
    {
        Icon = GetExecutableIcon();
    }

    public Icon GetExecutableIcon()
    {
        // Index 0 and count 1 request only the first icon; the small variant is discarded.
        ExtractIconEx(Application.ExecutablePath, 0, out var largeVersion, out var _, 1);

        return Icon.FromHandle(largeVersion);
    }

    [DllImport("Shell32", EntryPoint = "ExtractIconEx")]
	public static extern int ExtractIconEx(string sFile, int iIndex, out IntPtr piLargeVersion, out IntPtr piSmallVersion, int amountIcons);
}
