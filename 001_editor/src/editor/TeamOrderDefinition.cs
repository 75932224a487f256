/*
 * A plain record that pairs a team's type and name with an order id and an in-game id, without
 * validation.
 */
using System;
using editor.Data;

namespace editor
{
    public class TeamOrderDefinition
    {
        public TeamOrderDefinition() { }


        #region Properties


        public TeamType TeamType { get; set; }

        public String TeamName { get; set; }

        public int OrderId { get; set; }

        public int InGameId { get; set; }

        #endregion
    }
}
