namespace App.Players.Properties
{
    /// <summary>
    /// The strongly typed access to Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceManager;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new global::System.Resources.ResourceManager("App.Players.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static string FolderUniformSample
        {
            get { return ResourceManager.GetString("FolderUniformSample"); }
        }

        internal static string uniformsamples
        {
            get { return ResourceManager.GetString("uniformsamples"); }
        }

        internal static string TextHumanShort
        {
            get { return ResourceManager.GetString("TextHumanShort"); }
        }

        internal static string TextMaleShort
        {
            get { return ResourceManager.GetString("TextMaleShort"); }
        }

        internal static string TextFemaleShort
        {
            get { return ResourceManager.GetString("TextFemaleShort"); }
        }
    }
}
