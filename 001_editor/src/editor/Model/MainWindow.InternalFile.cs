namespace editor
{
    public partial class MainWindow
    {
        /// <summary>
        /// Base of the player-record sections in editor.Model: the record's bytes and its platform
        /// ("PC" or "XBOX"), as PesData.PlayerDataRecord holds them.
        /// </summary>
        internal class InternalFile : PesTeamData.Core.TeamDataCore
        {
            protected static byte[] data => Data;
            protected static string currentGame => Platform;
        }
    }
}
