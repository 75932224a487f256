/*
 * Seven team kinds; Unknown is the last (6), and TeamPES starts each new team with it.
 */
namespace editor.Data
{
    public enum TeamType
    {
        National, Club, Classic, MlDefault, MlHide, JapanSpecial, Unknown
    }
}
