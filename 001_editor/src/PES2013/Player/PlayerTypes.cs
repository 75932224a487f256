/*
 * Holds string constants for player categories; PLAYER_TYPE_ADDED_OR_DELETED has the value
 * "Extra", so code that looks up a category by its text must use the constant's value, not its
 * name.
 */
namespace PES2013.Player
{
    /// <summary>
    /// Konstanty pro rocník PES2013
    /// </summary>
    public static class PlayerTypes
    {
        public const string PLAYER_TYPE_DEFAULT = "Default";
        public const string PLAYER_TYPE_EDIT = "Edit";
        public const string PLAYER_TYPE_ML_YOUTH = "ML Youth";
        public const string PLAYER_TYPE_ML_DEFAULT = "ML Default";
        public const string PLAYER_TYPE_UNUSABLE = "Unusable";
        public const string PLAYER_TYPE_ADDED_OR_DELETED = "Extra";
        public const string PLAYER_TYPE_TEAM_STAFF = "Team staff";
    }
}
