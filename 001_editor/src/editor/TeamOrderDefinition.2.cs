/*
 * Plain data holder pairing a team's type and name with two integer IDs.
 */
using editor.Data;

namespace editor
{
    public class TeamOrderDefinition
    {
        public TeamType TeamType { get; set; }
        public string TeamName { get; set; }
        public int OrderId { get; set; }
        public int InGameId { get; set; }
    }
}
