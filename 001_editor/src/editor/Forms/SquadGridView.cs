using System.Windows.Forms;

namespace editor.Forms
{
    /// <summary>
    /// The grid of a team's players in EditTeam and EditSquadNumbers; its callers use only what a
    /// DataGridView has, so it is one.
    /// </summary>
    public class SquadGridView : DataGridView
    {
    }
}
