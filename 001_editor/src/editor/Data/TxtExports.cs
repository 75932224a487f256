/*
 * Seven kinds of text export, from Players (0) to Boots (6).
 */
namespace editor.Data
{
    public enum TxtExports
    {
        Players, DuplicatedPlayers, Teams, Squads, SpecialFacesAndHairs, ScannedFaces, Boots
    }
}
