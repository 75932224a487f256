/*
 * Records a player's move from one team index to another. The three name properties look up
 * MainWindow's shared player and team lists on every read, so their results follow the current
 * state of those lists.
 */
using editor.Data;

namespace editor
{
    public class Transfer
    {
        public Transfer(long player, int srcTeam, int dstTeam)
        {
            SourceTeamIndex = Hodnoty.INVALID_ID;
            DestinationTeamIndex = Hodnoty.INVALID_ID;
            PlayerId = Hodnoty.INVALID_ID; 
            PlayerId = player;
            SourceTeamIndex = srcTeam;
            DestinationTeamIndex = dstTeam;
        }

        #region Public Properties

        public int SourceTeamIndex { get; set; }

        public int DestinationTeamIndex { get; set; }

        public long PlayerId { get; set; }

        /// <summary>
        /// List.Find returns null when no player has this PlayerId, and reading PlayerName then
        /// throws a NullReferenceException.
        /// </summary>
        public string PlayerName => MainWindow._ListOfPlayers.Find(a => a.Id == PlayerId).PlayerName; 

        /// <summary>
        /// The stored index is used directly as a position in MainWindow._ListOfTeams, so it must
        /// be valid there whenever this is read.
        /// </summary>
        public string SourceTeamName => MainWindow._ListOfTeams[SourceTeamIndex].Name;

        public string DestinationTeamName => MainWindow._ListOfTeams[DestinationTeamIndex].Name;

        public bool Apply { get; set; } = false; 

        #endregion
    }
}
