namespace SquadEditor
{
    internal partial class MainForm
    {
        /// <summary>
        /// Runs from InitializeComponent once both save items exist; subscribing earlier would hit
        /// null.
        /// </summary>
        partial void WireSaveHandlers()
        {
            saveAsMenuItem.Click += SaveEditorData;
            saveMenuItem.Click += SaveDatabase;
        }
    }
}
