namespace SquadEditor
{
    internal partial class MainForm
    {
        partial void WireSaveHandlers()
        {
            saveMenuItem.Click += SaveEditorData;
            saveAsMenuItem.Click += SaveDatabase;
        }
    }
}
