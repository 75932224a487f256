namespace App.Players
{
    /// <summary>
    /// A stadium entry of TeamData.mapsLocations and FormationPanel.SelectedMap; no caller reads a member of it.
    /// </summary>
    public sealed class MapLocation
    {
    }
}
