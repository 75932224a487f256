using System.Drawing;
using System.Windows.Forms;

namespace editor.Forms
{
    /// <summary>
    /// Read-only overview of the players of the loaded option file (MainWindow._ListOfPlayers).
    /// </summary>
    public class PlayerOverview : BaseForm
    {
        private DataGridView dataGridViewPlayers;

        public PlayerOverview()
        {
            dataGridViewPlayers = new DataGridView();
            dataGridViewPlayers.Dock = DockStyle.Fill;
            dataGridViewPlayers.ReadOnly = true;
            dataGridViewPlayers.AllowUserToAddRows = false;
            dataGridViewPlayers.AutoGenerateColumns = false;
            AddColumn("Id", "Id");
            AddColumn("PlayerName", "Name");
            AddColumn("RegisteredPosition", "Position");
            AddColumn("Age", "Age");
            AddColumn("Nationality", "Nationality");
            AddColumn("StatAverage", "Average");
            if (MainWindow._ListOfPlayers != null)
                dataGridViewPlayers.DataSource = MainWindow._ListOfPlayers;
            Controls.Add(dataGridViewPlayers);
            ClientSize = new Size(640, 480);
            Text = "Players overview";
        }

        private void AddColumn(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            dataGridViewPlayers.Columns.Add(column);
        }
    }
}
