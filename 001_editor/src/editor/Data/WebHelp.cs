using System.Configuration;

namespace editor.Data
{
    /// <summary>
    /// Where F1 (HelpURL of the windows) points: the helpUrl key of the program's config file.
    /// </summary>
    public static class WebHelp
    {
        public static string baseURL
        {
            get { return ConfigurationManager.AppSettings["helpUrl"]; }
        }
    }
}
