/*
 * Separates leagues, which are 0, from cups, which are 1.
 */
namespace editor.Data
{
    public enum LeagueType
    {
        League, Cup
    }
}
