/*
 * Five team refresh targets; Tym1 is 0 and the default.
 */
namespace editor.Data
{
    public enum RefreshTeamType
    {
        Tym1, Tym2, Oba, VseVcetneHlavnihoListu, HlavniList
    }
}
