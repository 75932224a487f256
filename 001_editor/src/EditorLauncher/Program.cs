/*
 * Starts the editor's Windows Forms interface: two app settings choose visual styles and text
 * rendering, exit and UI-thread exception handlers are attached, then the main window's message
 * loop runs until it closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using editor;
using editor.Forms;
using editor.Data;
using System.Configuration;

namespace EditorLauncher
{
  internal static class Program
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [STAThread]
    private static void Main()
    {
      // Only the exact string "true" matches; a missing key (null) or any other value takes the
      // else branch.
      if (ConfigurationManager.AppSettings["DisableVisualStyles"] == "true")
        Application.VisualStyleState=System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
      else
        Application.EnableVisualStyles();
      // This must run before any window is created, or Windows Forms throws
      // InvalidOperationException.
      if (ConfigurationManager.AppSettings["SetCompatibleTextRendering"] == "true")
        Application.SetCompatibleTextRenderingDefault(true);
      else
        Application.SetCompatibleTextRenderingDefault(false);
      Application.ApplicationExit+=new EventHandler(OnApplicationExit);
      // Handlers are attached before Application.Run so they cover the whole message loop.
      Application.ThreadException+=new ThreadExceptionEventHandler(OnThreadException);
      Application.Run(new MainWindow());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
      LOG.Exception(e.Exception,"Main.Application_ThreadException()");
      // After the user dismisses the box, the message loop keeps running.
      MessageBox.Show(e.Exception.Message,"Exception",MessageBoxButtons.OK,MessageBoxIcon.Hand);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void OnApplicationExit(object sender, EventArgs e)
    {
      MessageBox.Show("Failed to initialize all necessary files to successful run of editor or other unexpected error!\n\nExtract all files from the package and run again ...","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
      // Ends the process with exit code 0.
      Environment.Exit(0);
    }
  }
}
