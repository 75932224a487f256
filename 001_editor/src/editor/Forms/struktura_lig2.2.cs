/*
 * Edits which teams fill a fixed set of team-ID slots in the shared byte array
 * MainWindow.KompletniOF, split into seven groups, plus a one-byte mode flag. On load, LoadData
 * reads 122 two-byte IDs into _TeamsInLeague in file order and matches each against
 * MainWindow._ListOfTeams; SetupFields then binds the controls. Picking a group in the combo
 * copies its entries into _GridData for the right-hand list. Dragging a team from the left list
 * onto a right-hand row replaces that row's team. Accept writes every slot back by its position in
 * _TeamsInLeague, and Cancel writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using editor.Data;

namespace editor.Forms {
    public partial class struktura_lig2 : BaseForm {

        /// <summary>
        /// Названия строк
        /// </summary>
        const string LABEL_LEAGUE = "League";
        const string LABEL_TEAM = "Team";

        /// <summary>
        /// All 122 slots in file order: 20, 20, 16, 18, 28, 2 and 18 entries per group. SaveField
        /// finds each slot by its index here, so an entry is kept for every slot, even one whose ID
        /// matches no known team.
        /// </summary>
        List<LeagueTeam> _TeamsInLeague;
        /// <summary>
        /// The seven groups, in the same order as the slot blocks; the league combo is bound to
        /// this list.
        /// </summary>
        List<LeagueGroup> _Leagues;
        /// <summary>
        /// Entries of _TeamsInLeague whose LeagueId equals the selected combo value; it is rebuilt
        /// on every selection change and after every drop.
        /// </summary>
        List<LeagueTeam> _GridData;
        /// <summary>
        /// Wraps _GridData for the right-hand list. A plain List raises no change events, so the
        /// handler calls ResetBindings after refilling it.
        /// </summary>
        BindingSource _bsGrid;

        public struktura_lig2() {
            // The capacities equal the totals LoadData adds: 122 slots and 7 groups.
            _TeamsInLeague = new List<LeagueTeam>(122);
            _Leagues = new List<LeagueGroup>(7);
            _GridData = new List<LeagueTeam>();
            _bsGrid = new BindingSource();
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // LoadData must run before SetupFields, because binding the league combo can fire its
            // selection handler, which filters _TeamsInLeague.
            LoadData();
            SetupFields();
        }

        /// <summary>
        /// Reads the mode byte at 7728668, where any value above zero selects "Edited" (index 1)
        /// and zero selects "Default". It then reads seven blocks of two-byte IDs. Each block
        /// starts right after the previous one or after a gap, and the last block (18 × 2 bytes
        /// from 7728632) ends at 7728668, just before the mode byte. Each block adds one
        /// LeagueGroup and then one LeagueTeam per slot. The last constructor argument is the slot
        /// index within the block.
        /// </summary>
        void LoadData() {
            _TeamsInLeague.Clear();
            _Leagues.Clear();

            //Mode
            if (MainWindow.KompletniOF[7728668] > 0)
                comboBoxMode.SelectedIndex = 1;
            else
                comboBoxMode.SelectedIndex = 0;

            // Group ids and names come from fixed indexes of MainWindow._ListOfLeagues: 0, 8, 12,
            // 4 and 20. Two groups use made-up ids instead.
            LeaguePES tmplayer = MainWindow._ListOfLeagues[0];
            byte[] buf = new byte[2];

            TeamPES tmp_team = null;

            long offset = -1;

            _Leagues.Add(new LeagueGroup(tmplayer.Id, tmplayer.Name));
            offset = 7728384;
            for (int i = 0; i < 20; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                // BitConverter uses machine byte order. On a little-endian machine, bytes 0x2A
                // 0x01 give 0x012A = 298.
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    // An unmatched ID still gets an entry, so the slot count stays aligned with
                    // SaveField. The entry carries the raw ID as both TeamId and name, so saving
                    // writes it back unchanged. Its LeagueId is Hodnoty.INVALID_ID rather than the
                    // group's id, so the group filter shows it only under a group whose id equals
                    // that value.
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    // Names are indexed by the configured language, Nastaveni._CFG_zvolenyJazyk.
                    _TeamsInLeague.Add(new LeagueTeam(tmplayer.Id, tmplayer.Name, tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            tmplayer = MainWindow._ListOfLeagues[8];
            _Leagues.Add(new LeagueGroup(tmplayer.Id, tmplayer.Name));
            offset = 7728424;
            for (int i = 0; i < 20; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(tmplayer.Id, tmplayer.Name, tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            tmplayer = MainWindow._ListOfLeagues[12];
            _Leagues.Add(new LeagueGroup(tmplayer.Id, tmplayer.Name));
            offset = 7728464;
            for (int i = 0; i < 16; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(tmplayer.Id, tmplayer.Name, tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            tmplayer = MainWindow._ListOfLeagues[4];
            _Leagues.Add(new LeagueGroup(tmplayer.Id, tmplayer.Name));
            offset = 7728496;
            for (int i = 0; i < 18; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(tmplayer.Id, tmplayer.Name, tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            // Other European Teams
            tmplayer = null;
            // This group and the "Other Latin American Teams" group have no LeaguePES. They get
            // the ids -2147483647 and -2147483646 (int.MinValue + 1 and + 2), which are used as
            // filter keys.
            _Leagues.Add(new LeagueGroup(-2147483647, "Other European Teams"));
            offset = 7728532;
            for (int i = 0; i < 28; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(-2147483647, "Other European Teams", tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            // Other latin american Teams
            _Leagues.Add(new LeagueGroup(-2147483646, "Other Latin American Teams"));
            offset = 7728612;
            for (int i = 0; i < 2; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(-2147483646, "Other Latin American Teams", tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }

            tmplayer = MainWindow._ListOfLeagues[20];
            _Leagues.Add(new LeagueGroup(tmplayer.Id, tmplayer.Name));
            offset = 7728632;
            for (int i = 0; i < 18; i++) {
                Buffer.BlockCopy(MainWindow.KompletniOF, (int)(offset + i * buf.Length), buf, 0, buf.Length);
                tmp_team = GetTeamById(BitConverter.ToUInt16(buf, 0));

                if (tmp_team == null) {
                    LOG.Debug(string.Format("LeagueStructure.LoadData() - Can't add team with ID: [{0}],[{1}]-[{3}] to league: {2}", buf[0].ToString("X2"), buf[1].ToString("X2"), _Leagues[_Leagues.Count - 1].Name, BitConverter.ToUInt16(buf, 0)));
                    _TeamsInLeague.Add(new LeagueTeam(Hodnoty.INVALID_ID, Hodnoty.INVALID_ID.ToString(), BitConverter.ToUInt16(buf, 0), BitConverter.ToUInt16(buf, 0).ToString(), i));
                    continue;
                } else {
                    _TeamsInLeague.Add(new LeagueTeam(tmplayer.Id, tmplayer.Name, tmp_team.InGameID, tmp_team.Names[Nastaveni._CFG_zvolenyJazyk], i));
                }
            }
        }

        /// <summary>
        /// Linear scan that returns the first team whose InGameID equals id, or null when none
        /// matches.
        /// </summary>
        TeamPES GetTeamById(UInt16 id) {
            foreach (TeamPES item in MainWindow._ListOfTeams)
                if (id == item.InGameID)
                    return item;
            return null;
        }

        void SetupFields() {
            this.comboBoxDestinationLeague.ValueMember = "Id";
            this.comboBoxDestinationLeague.DisplayMember = "Name";
            // ValueMember is set before DataSource, so SelectedValue is the int Id that the filter
            // handler unboxes.
            this.comboBoxDestinationLeague.DataSource = _Leagues;

            this.listBoxSourceTeam.DisplayMember = "Name";
            // The left list shows MainWindow._ListOfTeams directly, so a row index there is also
            // an index into that list, as the MouseDown handler assumes.
            this.listBoxSourceTeam.DataSource = MainWindow._ListOfTeams;

            this._bsGrid.DataSource = this._GridData;

            this.listBoxDestinationTeam.DisplayMember = "TeamName";
            this.listBoxDestinationTeam.DataSource = this._bsGrid;
        }

        private void comboBoxDestinationLeague_SelectedValueChanged(object sender, EventArgs e) {
            comboBoxDestinationLeague_SelectedValueChanged(e);
        }
        /// <summary>
        /// Shared by the combo event and the drop handler. Any EventArgs, including the
        /// DragEventArgs of a drop, can be passed. It returns early while the combo has no
        /// selection, for example before binding.
        /// </summary>
        void comboBoxDestinationLeague_SelectedValueChanged(EventArgs e) {
            if (this.comboBoxDestinationLeague.SelectedValue == null)
                return;

            this.listBoxDestinationTeam.BeginUpdate();
            _GridData.Clear();
            foreach (var item in _TeamsInLeague)
                if (item.LeagueId == (int)this.comboBoxDestinationLeague.SelectedValue)
                    _GridData.Add(item);

            this.listBoxDestinationTeam.EndUpdate();
            // Passing true also refreshes the binding metadata, so the list box redraws from the
            // refilled _GridData.
            this._bsGrid.ResetBindings(true);
            this.listBoxDestinationTeam.Refresh();
        }

        void listBoxSourceTeam_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                int index = this.listBoxSourceTeam.IndexFromPoint(e.X, e.Y);
                // Starts a drag carrying the TeamPES object itself; IndexFromPoint returns -1 when
                // no row is under the cursor.
                if (index >= 0 && index < MainWindow._ListOfTeams.Count)
                    this.listBoxSourceTeam.DoDragDrop(MainWindow._ListOfTeams[index], DragDropEffects.All);
            }
        }

        /// <summary>
        /// e.X and e.Y are in screen coordinates, so they are converted to client coordinates
        /// first. A drop is allowed only over an existing row.
        /// </summary>
        private void listBoxDestinationTeam_DragOver(object sender, DragEventArgs e) {
            int index = this.listBoxDestinationTeam.IndexFromPoint(this.listBoxDestinationTeam.PointToClient(new Point(e.X, e.Y)));
            if (index >= 0 && index < this.listBoxDestinationTeam.Items.Count) {
                e.Effect = DragDropEffects.All;
                return;
            }
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Replaces the team in the row under the cursor with the dragged TeamPES. Nothing checks
        /// whether that team already sits in another slot, so the same team can fill several slots.
        /// </summary>
        private void listBoxDestinationTeam_DragDrop(object sender, DragEventArgs e) {
            int index = this.listBoxDestinationTeam.IndexFromPoint(this.listBoxDestinationTeam.PointToClient(new Point(e.X, e.Y)));
            if (index >= 0) {
                LeagueTeam destinationTeam = (LeagueTeam)this.listBoxDestinationTeam.Items[index];
                TeamPES sourceTeam = (TeamPES)e.Data.GetData(typeof(TeamPES));
                if (destinationTeam != null && sourceTeam != null) {
                    // The entry's LeagueId is left unchanged, so an entry tagged INVALID_ID keeps
                    // that tag even after it gets a valid team. SaveField writes TeamId values
                    // from _TeamsInLeague.
                    destinationTeam.TeamId = sourceTeam.InGameID;
                    destinationTeam.TeamName = sourceTeam.Name;
                    // Re-runs the filter so the list shows the new name.
                    comboBoxDestinationLeague_SelectedValueChanged(e);
                }
            }
        }

        /// <summary>
        /// Writes all edits into MainWindow.KompletniOF before closing with OK. The Cancel button
        /// closes the form without calling SaveField.
        /// </summary>
        void buttonAccept_Click(object sender, EventArgs e) {
            SaveField();

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reverse of LoadData. First it writes the mode as one byte, the low byte of
        /// SelectedIndex: 0 or 1. It then copies the first two bytes of each TeamId into the same
        /// offsets, taking entries from _TeamsInLeague by running position. Block starts are 0, 20,
        /// 40, 56, 74, 102 and 104. They must stay in step with the block sizes and order in
        /// LoadData, or IDs land in the wrong slots.
        /// </summary>
        void SaveField() {
            // Mode
            Buffer.BlockCopy(BitConverter.GetBytes(comboBoxMode.SelectedIndex), 0, MainWindow.KompletniOF, 7728668, 1);

            long offset = -1;

            offset = 7728384;
            for (int i = 0; i < 20; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            offset = 7728424;
            for (int i = 0; i < 20; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            offset = 7728464;
            for (int i = 0; i < 16; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20 + 20].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            offset = 7728496;
            for (int i = 0; i < 18; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20 + 20 + 16].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            // Other european Teams
            offset = 7728532;
            // Index i + 74 covers entries 74 to 101, the 28 slots of the first made-up group.
            for (int i = 0; i < 28; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20 + 20 + 16 + 18].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            // Other latin american Teams
            offset = 7728612;
            for (int i = 0; i < 2; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20 + 20 + 16 + 18 + 28].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);

            offset = 7728632;
            // i + 104 covers entries 104 to 121, the last 18 slots of the 122.
            for (int i = 0; i < 18; i++)
                Buffer.BlockCopy(BitConverter.GetBytes(_TeamsInLeague[i + 20 + 20 + 16 + 18 + 28 + 2].TeamId), 0, MainWindow.KompletniOF, (int)(offset + i * 2), 2);


        }

        /// <summary>
        /// Id and Name of one slot group, shown in the league combo; Id is compared against each
        /// LeagueTeam.LeagueId when filtering.
        /// </summary>
        class LeagueGroup {

            public LeagueGroup(int id, string name) { this.Id = id; this.Name = name; }
            int _id;
            string _name;
            public int Id { get { return _id; } protected set { _id = value; } }
            public string Name { get { return _name; } protected set { _name = value; } }
        }
    }
}
