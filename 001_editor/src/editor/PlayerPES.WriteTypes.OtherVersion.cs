/*
 * Declares, within the partial PlayerPES class, a delegate taking an array of position strings and
 * two enums naming groups of player data.
 */
namespace editor {
    public partial class PlayerPES {
        public delegate void FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate(string[] positions);

        public enum WriteType {
            All,
            AllFromPes2012,
            General,
            Position,
            Abilities1To99,
            SCards,
            PCards,
            Apperances,
            Accessories,
            Motion
        };

        /// <summary>
        /// Private, so only PlayerPES code can use it, and it lacks the AllFromPes2012 member that
        /// WriteType has.
        /// </summary>
        private enum RewriteType {
            All,
            General,
            Position,
            Abilities1To99,
            SCards,
            PCards,
            Apperances,
            Accessories,
            Motion
        };
    }
}
