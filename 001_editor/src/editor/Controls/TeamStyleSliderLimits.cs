/*
 * Holds one pair of integers per team-style slider, plus the tactics type they belong to.
 */
using System.Collections.Generic;

namespace editor.Controls
{
    public class TeamStyleSliderLimits
    {
        public TeamStyleSliderLimits() { }

        #region Properties

        public TacticsType Tactics { get; set; }

        /// <summary>
        /// Callers set Key and Value. Nothing here orders them, checks them or relates them to each
        /// other.
        /// </summary>
        public KeyValuePair<int, int> PlayerSupport { get; set; }

        public KeyValuePair<int, int> SupportRange { get; set; }

        public KeyValuePair<int, int> PositionSwitch { get; set; }
        public KeyValuePair<int, int> AttackingStyle { get; set; }
        public KeyValuePair<int, int> Pressing { get; set; }
        public KeyValuePair<int, int> DefensiveLine { get; set; }
        public KeyValuePair<int, int> Compactness { get; set; }

        #endregion
    }
}
