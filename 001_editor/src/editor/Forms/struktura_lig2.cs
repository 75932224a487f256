/*
 * Lets the user choose which teams fill a fixed run of two-byte team-ID slots inside the shared
 * byte array MainWindow.KompletniOF. The slots are grouped into ten league blocks, and a one-byte
 * mode flag sits right after them. On load, LoadData decodes every slot into a LeagueTeam in file
 * order and looks up each ID in MainWindow._ListOfTeams; BindControls then attaches the lists to
 * the controls. Picking a league filters leagueTeams into the right-hand list, and dragging a team
 * from the left-hand list onto a slot rewrites that entry. Only SaveData, run from Accept, writes
 * back to the array, and it relies on leagueTeams keeping LoadData's order and block sizes.
 */
namespace editor.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    using global::editor.Data;

    /// <summary>
    /// Modal dialog: Accept saves and returns DialogResult.OK, while Cancel returns
    /// DialogResult.Cancel and leaves KompletniOF untouched, because the array is written only in
    /// SaveData.
    /// </summary>
    public class struktura_lig2 : BaseForm
    {
        private const String LeagueText = "League";
        private const String TeamText = "Team";
        /// <summary>
        /// Every slot of every block, in the same order as the bytes in the file; SaveData
        /// addresses entries by position, so nothing may insert, remove or reorder items here after
        /// LoadData.
        /// </summary>
        private List<LeagueTeam> leagueTeams;
        /// <summary>
        /// Items of the league combo box, one per block, in block order; the "Id" and "Name"
        /// members are bound by BindControls.
        /// </summary>
        private List<LeagueEntry> leagues;
        /// <summary>
        /// Subset of leagueTeams for the league chosen in the combo box, rebuilt by
        /// RefreshDestinationTeams; it is shown in the destination list through
        /// selectedLeagueTeamsBinding.
        /// </summary>
        private List<LeagueTeam> selectedLeagueTeams;
        /// <summary>
        /// A plain List raises no change events, so the destination list is bound through this
        /// BindingSource, and RefreshDestinationTeams resets it after refilling the list.
        /// </summary>
        private BindingSource selectedLeagueTeamsBinding;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageListIkony;
        private System.Windows.Forms.Button buttonAccept;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabMain;
        private System.Windows.Forms.ImageList imageListTree;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private editor.Controls.LabelLineWithText labelLineWithText1;
        private editor.Controls.LabelLineWithText labelLineWithText2;
        private editor.Controls.LabelLineWithText labelLineWithText3;
        private System.Windows.Forms.ComboBox comboBoxDestinationLeague;
        private System.Windows.Forms.ListBox listBoxSourceTeam;
        private System.Windows.Forms.ListBox listBoxDestinationTeam;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private editor.Controls.LabelLineWithText labelLineWithText4;

        /// <summary>
        /// The lists are created before InitializeComponent, so they exist before any
        /// designer-wired event handler can run.
        /// </summary>
        public struktura_lig2()
        {
            leagueTeams = new List<LeagueTeam>(132);
            leagues = new List<LeagueEntry>(7);
            selectedLeagueTeams = new List<LeagueTeam>();
            selectedLeagueTeamsBinding = new BindingSource();
            this.InitializeComponent();
        }

        /// <summary>
        /// LoadData must run before BindControls so the lists are already full when they become
        /// DataSources; both need the controls built by the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.LoadData();
            this.BindControls();
        }

        /// <summary>
        /// Reads the mode byte and then ten consecutive blocks of 16-bit team IDs; each block ends
        /// exactly where the next begins. For example, 0x516DAE plus 20 slots of 2 bytes gives
        /// 0x516DD6. KompletniOF must be at least 0x516F53 bytes long.
        /// </summary>
        private void LoadData()
        {
            leagueTeams.Clear();
            leagues.Clear();

            // Any nonzero byte selects "Edited" (index 1) and zero selects "Default" (index 0);
            // SaveData writes back 0 or 1, so a stored 3 becomes 1 after Accept.
            if (MainWindow.KompletniOF[0x516F52] > 0)
            {
                this.comboBoxMode.SelectedIndex = 1;
            }
            else
            {
                this.comboBoxMode.SelectedIndex = 0;
            }

            // The 2-byte buffer is reused for every slot; the ID is decoded with BitConverter, so
            // the byte order is that of the machine, and SaveData uses the same convention.
            LeaguePES league = MainWindow._ListOfLeagues[0];
            Byte[] buffer = new Byte[2];
            TeamPES team = null;
            int offset = -1;
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516DAE;

            // Slot i of a block is read from offset + 2*i; i is also stored in the LeagueTeam as
            // its position inside the block.
            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    // Logs both raw bytes in hex and the decoded value; for example, bytes 2A and
                    // 01 on a little-endian machine decode to 0x012A, printed as 298.
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    // An unknown ID still gets an entry, so the positions SaveData relies on stay
                    // intact. Its LeagueId is Hodnoty.INVALID_ID rather than this block's league,
                    // so the league filter does not show it. Its raw value is kept as TeamId, so
                    // SaveData writes the same ID back.
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    // A found team is tagged with this block's league Id, which
                    // RefreshDestinationTeams later compares against the combo box's
                    // SelectedValue; the name is taken in the configured language.
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            // The leagues are read in block order, not in _ListOfLeagues order: indices 0, 2, 8,
            // 6, 10, 12, 14, 4, then the fixed "Other European Teams" entry, then 16.
            league = MainWindow._ListOfLeagues[2];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516DD6;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[8];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516DFE;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[6];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516E26;

            // This block has 18 slots, so it spans 36 bytes and the next block starts at 0x516E26
            // + 0x24 = 0x516E4A.
            for (int i = 0; i < 18; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[10];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516E4A;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[12];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516E72;

            // This block has 16 slots (32 bytes), which puts the next block at 0x516E92.
            for (int i = 0; i < 16; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[14];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516E92;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[4];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516EBA;

            for (int i = 0; i < 18; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }
            
            // This block has no entry in _ListOfLeagues, so a fixed Id and name are used both for
            // the combo box and for each found team. The cast needs unchecked because 0x80000001
            // exceeds int.MaxValue; as an int the Id is negative.
            league = null;
            leagues.Add(new LeagueEntry(unchecked((int)0x80000001), "Other European Teams"));
            offset = 0x516EDE;

            // This block has 40 slots, spanning 80 bytes (0x50) from 0x516EDE to 0x516F2E.
            for (int i = 0; i < 40; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        unchecked((int)0x80000001), // LeagueId
                        "Other European Teams",             // LeagueName
                        team.InGameID,                  // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],            // TeamName
                        i));
                }
            }

            league = MainWindow._ListOfLeagues[16];
            leagues.Add(new LeagueEntry(league.Id, league.Name));
            offset = 0x516F2E;

            // The last block has 18 slots and ends at 0x516F2E + 0x24 = 0x516F52, the byte read
            // earlier as the mode flag.
            for (int i = 0; i < 18; i++)
            {
                Buffer.BlockCopy(MainWindow.KompletniOF, offset + (i * buffer.Length), buffer, 0, buffer.Length);
                team = FindTeam(BitConverter.ToUInt16(buffer, 0));

                if (team == null)
                {
                    LOG.Debug(String.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buffer[0].ToString("X2"), buffer[1].ToString("X2"), leagues[leagues.Count - 1].Name, BitConverter.ToUInt16(buffer, 0)));
                    leagueTeams.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), (UInt32)BitConverter.ToUInt16(buffer, 0), BitConverter.ToUInt16(buffer, 0).ToString(), i));
                }
                else
                {
                    leagueTeams.Add(new LeagueTeam(
                        league.Id,      // LeagueId
                        league.Name,      // LeagueName
                        team.InGameID,                // TeamId
                        team.Names[Nastaveni._CFG_zvolenyJazyk],              // TeamName
                        i));
                }
            }
        }

        /// <summary>
        /// Linear search of MainWindow._ListOfTeams by InGameID; it returns the first match, or
        /// null when no team has that ID.
        /// </summary>
        private TeamPES FindTeam(UInt16 inGameId)
        {
            foreach (var team in MainWindow._ListOfTeams)
            {
                if (inGameId == team.InGameID)
                {
                    return team;
                }
            }

            return null;
        }

        /// <summary>
        /// ValueMember is set before DataSource, so SelectedValue yields the LeagueEntry Id as a
        /// boxed int, which RefreshDestinationTeams casts back.
        /// </summary>
        private void BindControls()
        {
            this.comboBoxDestinationLeague.ValueMember = "Id";
            this.comboBoxDestinationLeague.DisplayMember = "Name";
            this.comboBoxDestinationLeague.DataSource = leagues;
            this.listBoxSourceTeam.DisplayMember = "Name";
            // The source list shows MainWindow._ListOfTeams directly, so item indices match that
            // list; listBoxSourceTeam_MouseDown depends on this.
            this.listBoxSourceTeam.DataSource = MainWindow._ListOfTeams;
            this.selectedLeagueTeamsBinding.DataSource = selectedLeagueTeams;
            this.listBoxDestinationTeam.DisplayMember = "TeamName";
            this.listBoxDestinationTeam.DataSource = this.selectedLeagueTeamsBinding;
        }

        private void comboBoxDestinationLeague_SelectedValueChanged(object sender, EventArgs e)
        {
            this.RefreshDestinationTeams(e);
        }

        /// <summary>
        /// Rebuilds selectedLeagueTeams from leagueTeams, keeping slot order; nothing happens while
        /// SelectedValue is null, as when the combo box has no selection.
        /// </summary>
        private void RefreshDestinationTeams(EventArgs e)
        {
            if (this.comboBoxDestinationLeague.SelectedValue != null)
            {
                this.listBoxDestinationTeam.BeginUpdate();
                this.selectedLeagueTeams.Clear();

                foreach (var team in leagueTeams)
                {
                    // Entries created for unknown IDs carry Hodnoty.INVALID_ID as LeagueId, so
                    // they do not match a league whose Id differs from that value.
                    if (team.LeagueId == (int)this.comboBoxDestinationLeague.SelectedValue)
                    {
                        this.selectedLeagueTeams.Add(team);
                    }
                }

                this.listBoxDestinationTeam.EndUpdate(); 
                // Passing true tells the BindingSource that the item list changed as well as the
                // values, so the destination list rereads the refilled List.
                this.selectedLeagueTeamsBinding.ResetBindings(true);
                this.listBoxDestinationTeam.Refresh();
            }
        }

        /// <summary>
        /// A left click on an item starts a drag that carries the matching TeamPES object; a click
        /// below the last item gives index -1 and starts nothing.
        /// </summary>
        private void listBoxSourceTeam_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int index = ((ListBox)sender).IndexFromPoint(e.X, e.Y);

                if (index >= 0 && index < MainWindow._ListOfTeams.Count)
                {
                    ((ListBox)sender).DoDragDrop(MainWindow._ListOfTeams[index], DragDropEffects.All);
                }
            }
        }

        /// <summary>
        /// e.X and e.Y are screen coordinates, so they are converted to client coordinates before
        /// hit-testing. A drop is allowed only over an existing slot, and empty space shows the
        /// no-drop cursor.
        /// </summary>
        private void listBoxDestinationTeam_DragOver(object sender, DragEventArgs e)
        {
            int index = ((ListBox)sender).IndexFromPoint(((ListBox)sender).PointToClient(new System.Drawing.Point(e.X, e.Y)));

            if (index >= 0 && index < (((ListBox)sender).Items.Count))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Replaces the team in the slot under the cursor with the dragged team; the slot keeps its
        /// league and position, and nothing is moved. A team already placed in another slot stays
        /// there too.
        /// </summary>
        private void listBoxDestinationTeam_DragDrop(object sender, DragEventArgs e)
        {
            int index = this.listBoxDestinationTeam.IndexFromPoint(this.listBoxDestinationTeam.PointToClient(new System.Drawing.Point(e.X, e.Y)));

            if (index >= 0)
            {
                var leagueTeam = ((LeagueTeam)this.listBoxDestinationTeam.Items[index]);
                // GetData returns null when the drag carries no TeamPES, and the check below then
                // ignores the drop.
                var team = (TeamPES)e.Data.GetData(typeof(TeamPES));

                if (leagueTeam != null && team != null)
                {
                    // SaveData writes from leagueTeams, not from this filtered list, so the new
                    // TeamId is what ends up in the array.
                    leagueTeam.TeamId = team.InGameID;
                    leagueTeam.TeamName = team.Name;
                    // Refreshing rebuilds the filtered list so the destination list shows the new
                    // team name.
                    this.RefreshDestinationTeams(e);
                }
            }
        }

        /// <summary>
        /// SaveData runs before DialogResult is set, so the array is already updated when the modal
        /// dialog closes.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            this.SaveData();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes every slot back at the offsets LoadData read from; the index added in each loop
        /// is the sum of the earlier block sizes (20, 20, 20, 18, 20, 16, 20, 18, 40), giving 210
        /// entries in total.
        /// </summary>
        private void SaveData()
        {
            // Only the first byte of the int's bytes is copied, which holds the index 0 or 1 on a
            // little-endian machine.
            Buffer.BlockCopy(BitConverter.GetBytes(this.comboBoxMode.SelectedIndex), 0, MainWindow.KompletniOF, 0x516F52, 1);
            
            int offset = -1;
            offset = 0x516DAE;

            for (int i = 0; i < 20; i++)
            {
                // Only the first two bytes of GetBytes(TeamId) are copied, whatever TeamId's
                // width; on a little-endian machine these are the low 16 bits.
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516DD6;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516DFE;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516E26;

            for (int i = 0; i < 18; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516E4A;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516E72;

            for (int i = 0; i < 16; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18 + 20].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516E92;

            for (int i = 0; i < 20; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18 + 20 + 16].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516EBA;

            for (int i = 0; i < 18; i++)
            {
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18 + 20 + 16 + 20].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516EDE;

            for (int i = 0; i < 40; i++)
            {
                // This 40-slot block starts at leagueTeams index 152, the sum of the eight blocks
                // before it.
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18 + 20 + 16 + 20 + 18].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }

            offset = 0x516F2E;

            for (int i = 0; i < 18; i++)
            {
                // The final block starts at leagueTeams index 192 and fills the bytes up to the
                // mode flag at 0x516F52.
                Buffer.BlockCopy(BitConverter.GetBytes(leagueTeams[i + 20 + 20 + 20 + 18 + 20 + 16 + 20 + 18 + 40].TeamId), 0, MainWindow.KompletniOF, offset + (i * 2), 2);
            }
        }

        /// <summary>
        /// Disposes the designer's components container, which owns both ImageLists, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the left column holds the mode combo box and the source list, and the
        /// right column holds the league combo box and the destination list. It also wires the
        /// event handlers; AllowDrop on the destination list is what lets DragOver and DragDrop
        /// fire.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(struktura_lig2));
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabMain = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLineWithText1 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText2 = new editor.Controls.LabelLineWithText();
            this.labelLineWithText3 = new editor.Controls.LabelLineWithText();
            this.comboBoxDestinationLeague = new System.Windows.Forms.ComboBox();
            this.listBoxSourceTeam = new System.Windows.Forms.ListBox();
            this.listBoxDestinationTeam = new System.Windows.Forms.ListBox();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.buttonAccept = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelLineWithText4 = new editor.Controls.LabelLineWithText();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.tabControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "sitemap.png");
            this.imageListIkony.Images.SetKeyName(3, "map.png");
            this.imageListIkony.Images.SetKeyName(4, "network.png");
            this.imageListIkony.Images.SetKeyName(5, "structure-icon.gif");
            this.imageListIkony.Images.SetKeyName(6, "chart-icon-1.gif");
            this.imageListIkony.Images.SetKeyName(7, "chart-icon-2.gif");
            this.imageListIkony.Images.SetKeyName(8, "chart-icon-3.gif");
            this.imageListIkony.Images.SetKeyName(9, "TreeView128.gif");
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Controls.Add(this.tabMain);
            this.tabControl.ImageList = this.imageListIkony;
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(468, 510);
            this.tabControl.TabIndex = 13;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tableLayoutPanel1);
            this.tabMain.ImageIndex = 2;
            this.tabMain.Location = new System.Drawing.Point(4, 23);
            this.tabMain.Name = "tabMain";
            this.tabMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain.Size = new System.Drawing.Size(460, 483);
            this.tabMain.TabIndex = 1;
            this.tabMain.Text = "Leagues / Teams";
            this.tabMain.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.comboBoxMode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelLineWithText3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxDestinationLeague, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.listBoxDestinationTeam, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.listBoxSourceTeam, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 477);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelLineWithText1
            // 
            this.labelLineWithText1.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText1.LabelText = "League structure mode";
            this.labelLineWithText1.LabelWidth = 1;
            this.labelLineWithText1.Location = new System.Drawing.Point(0, 0);
            this.labelLineWithText1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText1.Name = "labelLineWithText1";
            this.labelLineWithText1.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText1.TabIndex = 65;
            // 
            // labelLineWithText2
            // 
            this.labelLineWithText2.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText2.LabelText = "League";
            this.labelLineWithText2.LabelWidth = 1;
            this.labelLineWithText2.Location = new System.Drawing.Point(227, 0);
            this.labelLineWithText2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText2.Name = "labelLineWithText2";
            this.labelLineWithText2.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText2.TabIndex = 66;
            // 
            // labelLineWithText3
            // 
            this.labelLineWithText3.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText3.LabelText = "Destination team";
            this.labelLineWithText3.LabelWidth = 1;
            this.labelLineWithText3.Location = new System.Drawing.Point(227, 55);
            this.labelLineWithText3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText3.Name = "labelLineWithText3";
            this.labelLineWithText3.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText3.TabIndex = 67;
            // 
            // comboBoxDestinationLeague
            // 
            this.comboBoxDestinationLeague.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxDestinationLeague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDestinationLeague.FormattingEnabled = true;
            this.comboBoxDestinationLeague.Location = new System.Drawing.Point(230, 29);
            this.comboBoxDestinationLeague.Name = "comboBoxDestinationLeague";
            this.comboBoxDestinationLeague.Size = new System.Drawing.Size(221, 21);
            this.comboBoxDestinationLeague.TabIndex = 68;
            this.comboBoxDestinationLeague.SelectedValueChanged += new System.EventHandler(this.comboBoxDestinationLeague_SelectedValueChanged);
            // 
            // listBoxSourceTeam
            // 
            this.listBoxSourceTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxSourceTeam.FormattingEnabled = true;
            this.listBoxSourceTeam.Location = new System.Drawing.Point(3, 83);
            this.listBoxSourceTeam.Name = "listBoxSourceTeam";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxSourceTeam, 2);
            this.listBoxSourceTeam.Size = new System.Drawing.Size(221, 391);
            this.listBoxSourceTeam.TabIndex = 73;
            this.listBoxSourceTeam.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxSourceTeam_MouseDown);
            // 
            // listBoxDestinationTeam
            // 
            this.listBoxDestinationTeam.AllowDrop = true;
            this.listBoxDestinationTeam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxDestinationTeam.FormattingEnabled = true;
            this.listBoxDestinationTeam.Location = new System.Drawing.Point(230, 83);
            this.listBoxDestinationTeam.Name = "listBoxDestinationTeam";
            this.tableLayoutPanel1.SetRowSpan(this.listBoxDestinationTeam, 2);
            this.listBoxDestinationTeam.Size = new System.Drawing.Size(221, 391);
            this.listBoxDestinationTeam.TabIndex = 74;
            this.listBoxDestinationTeam.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxDestinationTeam_DragDrop);
            this.listBoxDestinationTeam.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxDestinationTeam_DragOver);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "map.png");
            this.imageListTree.Images.SetKeyName(1, "sitemap.png");
            this.imageListTree.Images.SetKeyName(2, "network.png");
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonAccept.ImageIndex = 0;
            this.buttonAccept.ImageList = this.imageListIkony;
            this.buttonAccept.Location = new System.Drawing.Point(208, 528);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(133, 33);
            this.buttonAccept.TabIndex = 11;
            this.buttonAccept.Text = " &Accept";
            this.buttonAccept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImageIndex = 1;
            this.buttonCancel.ImageList = this.imageListIkony;
            this.buttonCancel.Location = new System.Drawing.Point(347, 528);
            this.buttonCancel.Name = "Cancel";
            this.buttonCancel.Size = new System.Drawing.Size(133, 33);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = " &Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelLineWithText4
            // 
            this.labelLineWithText4.BackColor = System.Drawing.Color.Transparent;
            this.labelLineWithText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLineWithText4.LabelText = "Source team";
            this.labelLineWithText4.LabelWidth = 1;
            this.labelLineWithText4.Location = new System.Drawing.Point(0, 55);
            this.labelLineWithText4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelLineWithText4.Name = "labelLineWithText4";
            this.labelLineWithText4.Size = new System.Drawing.Size(224, 25);
            this.labelLineWithText4.TabIndex = 75;
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Items.AddRange(new object[] {
            "Default",
            "Edited"});
            this.comboBoxMode.Location = new System.Drawing.Point(3, 29);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(221, 21);
            this.comboBoxMode.TabIndex = 76;
            // 
            // struktura_lig2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(492, 573);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(500, 600);
            this.Name = "struktura_lig2";
            this.Text = " Leagues structure";
            this.tabControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Binding item for the league combo box; the property names Id and Name must match the
        /// ValueMember and DisplayMember strings in BindControls.
        /// </summary>
        private class LeagueEntry
        {
            private int id;
            private String name;
            public LeagueEntry(int id, String name)
            {
                this.Id = id;
                this.Name = name;
            }

            /// <summary>
            /// The setter is protected, so within this form the value is set only through the
            /// constructor.
            /// </summary>
            public int Id
            {
                get { return this.id; }
                protected set { this.id = value; }
            }

            public String Name
            {
                get { return this.name; }
                protected set { this.name = value; }
            }
        }
    }
}
