namespace editor
{
    /// <summary>
    /// A row of the league structure: the league, the team in it and the team's slot in the
    /// league's list.
    /// </summary>
    public class LeagueTeam
    {
        public LeagueTeam(int leagueId, string leagueName, int teamId, string teamName, int index)
        {
            LeagueId = leagueId;
            LeagueName = leagueName;
            TeamId = teamId;
            TeamName = teamName;
            Index = index;
        }

        public int LeagueId { get; set; }
        public string LeagueName { get; set; }
        public int TeamId { get; set; }
        public string TeamName { get; set; }
        public int Index { get; set; }
    }
}
