/*
 * Wires list and combo box events in the form to shared helpers. A selection change refreshes the
 * player details, and activating an item moves the focused player to the bench or club list. A
 * category change rebuilds the player list, and position codes map to fixed numbers.
 */
using System;
using System.Windows.Forms;

namespace SquadEditor
{
    partial class MainForm : Form
    {
        private void OnMainListChanged(Object sender, EventArgs e)
        {
            UpdatePlayerDetails(playerList2, e);
        }

        private void OnLeftItemActivated(Object sender, EventArgs e)
        {
            // The text of sub-items 1 and 3 of the focused row is parsed as numbers, so
            // FocusedItem must be set, and text that isn't numeric makes Convert throw.
            MovePlayer(playerList2, CategoryComboBox, BenchList, FirstFilterCombo, System.Convert.ToInt64(playerList2.FocusedItem.SubItems[1].Text), System.Convert.ToInt32(playerList2.FocusedItem.SubItems[3].Text), 99, e);
        }

        private void OnRightItemActivated(Object sender, EventArgs e)
        {
            MovePlayer(playerList2, CategoryComboBox, ClubList, FmTeamFilter, System.Convert.ToInt64(playerList2.FocusedItem.SubItems[1].Text), System.Convert.ToInt32(playerList2.FocusedItem.SubItems[3].Text), 99, e);
        }

        private void OnCategoryChanged(Object sender, EventArgs e)
        {
            RebuildPlayerList(CategoryComboBox, e);
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "gk" falls through to 99, the same value the
        /// activation handlers pass to MovePlayer.
        /// </summary>
        private int MapCodeToIndex(String code)
        {
            if (code == "GK")
                return 0;
            if (code == "SW")
                return 4;
            if (code == "CB")
                return 3;
            if (code == "SB")
                return 9;
            if (code == "WB")
                return MainForm.ErrorIcon;
            if (code == "DMF")
                return 12;
            if (code == "CMF")
                return 20;
            if (code == "AMF")
                return 26;
            if (code == "SMF")
                return 23;
            if (code == "WF")
                return 30;
            if (code == "SS")
                return 33;
            if (code == "CF")
                return 38;
            return 99;
        }
    }
}
