/*
 * Entry point and startup for the WPF application. Main queues the editor window and then starts
 * the dispatcher loop. During startup, OnStartup reads theme, language and profile path from an
 * optional config file, merges the Turkish or English localization dictionary, and records the
 * choices in Application.Properties. If an archive file exists, it also opens it into a PesArchive
 * under "ActiveProfile".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace App.Players
{
    /// <summary>
    /// Interaction logic for Main.xaml
    /// </summary>
    public sealed partial class ThemedApplication : Application
    {
        /// <summary>
        /// A relative path, so the check below looks in the process working directory.
        /// </summary>
        private const string ProfileArchivePath = "PROFILE_ARCHIVE_PATH";

        // The window opens once OnStartup, queued first by the application, has merged the
        // language dictionary that it reads.
        [STAThread]
        public static void Main()
        {
            ThemedApplication application = new ThemedApplication();
            application.Dispatcher.BeginInvoke(new Action(() => new LeagueEditorWindow().Show()));
            application.Run();
        }

        public static string AssemblyVersion
        {
            get
            {
                // Only major, minor and build go into the text; the revision part of the version
                // is dropped.
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return $"PES Unified Editor 13 v{version.Major}.{version.Minor}.{version.Build}";
            }
        }
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // Gives an empty string when the assembly carries no title attribute.
                return attributes.Length > 0 ? ((System.Reflection.AssemblyTitleAttribute)attributes[0]).Title : "";
            }
        }
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // With no config file, the defaults are language 1, which selects the Turkish
            // dictionary, and theme 0.
            var lang = 1;
            int style = 0;
            if (File.Exists("Config/PelvoRa.ini"))
            {
                string line;
                using (var txt = File.OpenText("Config/PelvoRa.ini"))
                {
                    while ((line = txt.ReadLine()) != null)
                    {
                        // Checks run in order, so a line containing both "Theme" and "Language"
                        // sets only the theme. If the last comma field is not numeric, int.Parse
                        // throws and the exception leaves OnStartup.
                        if (line.Contains("Theme"))
                            style = Convert.ToInt32(int.Parse(line.Split(',').Last()));
                        else if (line.Contains("Language"))
                            lang = Convert.ToInt32(int.Parse(line.Split(',').Last()));
                        else if (line.Contains("Window"))
                            Application.Current.Properties["ProfilePath"] = line.Split(';').Last();
                    }
                    // Clamps the theme into 0 to LastTheme, so -3 becomes 0 and a value above the
                    // limit becomes LastTheme. Without a config file, the default 0 is kept as it
                    // is.
                    style = style < 0 ? 0 : style > PaletteCodec.ActiveLayout.LastTheme ? PaletteCodec.ActiveLayout.LastTheme : style;
                }
            }
            // Any nonzero language value loads the Turkish dictionary, and Langu stores it as 1
            // whatever the number read was.
            if (lang != 0)
            {
                ResourceDictionary dic = new ResourceDictionary();
                dic.Source = new Uri("Misc/PESThemes/Localization/TR.xaml", UriKind.Relative);
                Application.Current.Resources.MergedDictionaries.Add(dic);

                Application.Current.Properties["Langu"] = 1;
            }
            else
            {
                ResourceDictionary dic = new ResourceDictionary();
                dic.Source = new Uri("Misc/PESThemes/Localization/EN.xaml", UriKind.Relative);
                Application.Current.Resources.MergedDictionaries.Add(dic);

                Application.Current.Properties["Langu"] = 0;
            }
            Application.Current.Properties["Theme"] = style;
            if (File.Exists(ProfileArchivePath))
            {
                // PesArchive reads the whole archive while it is built and leaves the stream to its
                // owner, so the stream is closed here.
                using (FileStream profile = File.Open(ProfileArchivePath, FileMode.Open))
                {
                    // Stored only when the archive file exists, so readers of "ActiveProfile" must
                    // allow it to be missing.
                    Application.Current.Properties["ActiveProfile"] = new PesArchive(profile, 0u, -1L);
                }
            }
        }
    }
}
