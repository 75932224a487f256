using System;
using System.Windows.Forms;
using System.Threading;
using System.Configuration;

namespace Handlers
{
    static class Bootstrap2
    {
        [STAThread]
        static void Main()
        {

            // Settings are read from the app config; a missing key reads as null and takes the
            // else branch.
            if (ConfigurationManager.AppSettings["DisableVisualStyles"] == "true")
                Application.VisualStyleState = System.Windows.Forms.VisualStyles.VisualStyleState.NoneEnabled;
            else
                Application.EnableVisualStyles();

            // This must run before any window is created, so it stays ahead of Application.Run.
            if (ConfigurationManager.AppSettings["SetCompatibleTextRendering"] == "true")
                Application.SetCompatibleTextRenderingDefault(true);
            else
                Application.SetCompatibleTextRenderingDefault(false);


            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            // Exceptions on the UI thread are logged and shown here instead of ending the editor.
            Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);

            Application.Run(new editor.MainWindow());
        }

        static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            editor.Data.LOG.Exception(e.Exception, "Main.Application_ThreadException()");
            MessageBox.Show(e.Exception.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Runs on exit until the main window's constructor removes it once loading is done, and the
        /// constructor calls it when a required file is missing, so this error box appears only when
        /// the start failed.
        /// </summary>
        public static void OnApplicationExit(object sender, EventArgs e)
        {
            MessageBox.Show("Failed to initialize all necessary files to successful run of editor or other unexpected error!\n\nExtract all files from the package and run again ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Exit code is 0 even though an error is reported.
            Environment.Exit(0);
        }
    }
}
