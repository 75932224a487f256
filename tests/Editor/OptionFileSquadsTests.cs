using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using editor;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // Squads of a hand-made option file with a national team and three clubs of 20 players, through
    // the main window: File > Open, the two squad lists of the Transfers tab, Edit > Swap teams,
    // "<< Transfer" and File > Save.
    public class OptionFileSquadsTests : EditorWindow, IClassFixture<OptionFileSquadsTests.SKluby>
    {
        // In-game ids 3 and 4 are made clubs beside team.cfg's national team 1 and club 2.
        public class SKluby : EditorWindow.Okno
        {
            public SKluby()
            {
                MainWindow._ListOfTeamOrderDefinition.AddRange(new[] {
                    new TeamOrderDefinition { InGameId = 3, OrderId = 2, TeamType = TeamType.Club, TeamName = "CLUB TEAM 2" },
                    new TeamOrderDefinition { InGameId = 4, OrderId = 3, TeamType = TeamType.Club, TeamName = "CLUB TEAM 3" } });
            }
        }

        public OptionFileSquadsTests(SKluby fixture) : base(fixture) { }

        // A message box the job shows (an error) is closed and fails the test, instead of waiting for a click.
        protected override Exception Odpovez(Form f)
        {
            if (f.GetType().Name != "MessageBoxForm") return null;
            f.Close();
            return new Exception("Message box: " + Privatni(f, "msgbox_text"));
        }

        // Bytes 0-15 non-zero; players of slots 1-70 (id 4000 + slot, "Player <slot>"); the other
        // records are empty (id bytes FF FF FF FF, as the editor writes an empty record). Team slot 0
        // is the national team (in-game id 1) of players 1-10 and 21-30; slots 1-3 the clubs 2, 3, 4
        // of players 1-20, 21-40, 41-60. Each team's id stands in all five of its blocks and at byte 1384 of
        // its names block; its squad also in the copy of the team data block (byte 1408). Club 2 has
        // its own stadium name.
        private static byte[] HandMadeOptionFile()
        {
            byte[] of = PrazdnyOF();
            for (int i = 0; i < 16; i++) of[i] = (byte)(i + 1); // a header the editor does not read
            for (int i = 0; i < Hodnoty._pocetHRACU; i++)
                if (i == 0 || i > 70) Hrac(of, i, -1, "");
                else Hrac(of, i, 4000 + i, "Player " + i, "P" + i);
            int[] narodni = new int[20];
            for (int i = 0; i < 10; i++) { narodni[i] = 1 + i; narodni[10 + i] = 21 + i; }
            Team(of, 0, 1, "Czechia", narodni);
            for (int k = 0; k < 3; k++)
            {
                int[] hraci = new int[20];
                for (int i = 0; i < 20; i++) hraci[i] = 1 + 20 * k + i;
                Team(of, 1 + k, (short)(2 + k), "Club " + (2 + k), hraci);
            }
            Encoding.UTF8.GetBytes("Letna").CopyTo(of, 0x75EE1E + 1 * 96); // club 2's own stadium name,
            of[0x42F5C0 + 1 * 1460 + 1459] = 4;                              // flagged in its names block
            return of;
        }

        private static void Team(byte[] of, int slot, short id, string jmeno, int[] hraci)
        {
            int data = 0x2DEEF0 + slot * 2756, soupiska = 0x2A512C + slot * 164;
            Tym(of, slot, id, id, jmeno);
            BitConverter.GetBytes(id).CopyTo(of, soupiska - 4);
            BitConverter.GetBytes(id).CopyTo(of, 0x2B9178 + slot * 310);
            BitConverter.GetBytes(id).CopyTo(of, 0x74BCC8 + slot * 156);
            for (int i = 0; i < hraci.Length; i++)
            {
                BitConverter.GetBytes(4000 + hraci[i]).CopyTo(of, soupiska + 4 * i);
                BitConverter.GetBytes(4000 + hraci[i]).CopyTo(of, data + 1408 + 4 * i);
                of[soupiska + 128 + i] = (byte)(i + 1);
            }
        }

        private void Save() { CallFromTimer("SaveOptionFileClick", null, EventArgs.Empty); }

        // Picks a team in one of the two team combos of the Transfers tab, by its in-game id.
        private void SelectTeam(ComboBox combo, int inGameId)
        {
            combo.SelectedIndex = MainWindow._ListOfTeams.FindIndex(t => t.InGameID == inGameId);
            Call("s_listbox_Tymy_SelectedIndexChanged", combo, EventArgs.Empty);
        }

        private static string[] Names(ListView seznam)
        {
            string[] jmena = new string[seznam.Items.Count];
            for (int i = 0; i < jmena.Length; i++) jmena[i] = seznam.Items[i].Text;
            return jmena;
        }

        [Fact]
        public void OpenShowsASquadOfTwentyPlayersBesideItsPositions()
        {
            string path = Write(HandMadeOptionFile());

            Open(path);

            Assert.Contains("OF succesfully loaded", okno.textBox_InfoLabelVMenu.Text); // the load ran to its end
            Assert.Equal(4, MainWindow._ListOfTeams.Count);
            SelectTeam(Pole<ComboBox>("FirstTeamComboBox"), 2);
            ListView pozice = Pole<ListView>("leagueListView");
            Assert.Equal(32, pozice.Items.Count);
            Assert.Equal("", pozice.Items[19].Text); // positions are not read from the file
            Assert.Equal("Player 20", Pole<ListView>("FirstTeamPlayersList").Items[19].Text);
            File.Delete(path);
        }

        [Fact]
        public void SaveWithNoEditLeavesTheFileUnchanged()
        {
            byte[] of = HandMadeOptionFile();
            string path = Write(of);
            Open(path);

            Save();

            Call("DecryptFile", path);
            byte[] ulozeny = File.ReadAllBytes(path);
            int prvniRozdil = -1;
            for (int i = 0; i < of.Length && prvniRozdil < 0; i++) if (of[i] != ulozeny[i]) prvniRozdil = i;
            Assert.Equal(-1, prvniRozdil);
            File.Delete(path);
        }

        [Fact]
        public void OpenListsTheLeaguesByTheirDefaultNames()
        {
            string path = Write(HandMadeOptionFile());
            foreach (LeaguePES liga in MainWindow._ListOfLeagues) liga.Name = null;

            Open(path);

            ListView ligy = Pole<ListView>("attributesListView");
            Assert.Equal(MainWindow._ListOfLeagues.Count, ligy.Items.Count);
            Assert.Equal("LEAGUE 1", ligy.Items[0].Text);
            File.Delete(path);
        }

        [Fact]
        public void SwappedTeamsKeepTheirSquadsThroughSaveAndOpen()
        {
            string path = Write(HandMadeOptionFile());
            Open(path);
            SelectTeam(Pole<ComboBox>("FirstTeamComboBox"), 2);
            SelectTeam(Pole<ComboBox>("teamComboBox"), 3);

            Call("SwapTeamsClick", null, EventArgs.Empty);

            // The squad lists show the swapped teams at once.
            Assert.Equal("Player 21", Pole<ListView>("FirstTeamPlayersList").Items[0].Text);
            Assert.Equal("Player 1", Pole<ListView>("ClubPlayerList").Items[0].Text);
            Save();
            Open(path);

            Assert.Equal(4, MainWindow._ListOfTeams.Count);
            TeamPES dva = MainWindow._ListOfTeams.Find(t => t.InGameID == 2);
            TeamPES tri = MainWindow._ListOfTeams.Find(t => t.InGameID == 3);
            Assert.Equal("Club 3", dva.Names[0]);
            Assert.Equal(4021L, dva.seznamHracuArray2[0]);
            Assert.Equal("Club 2", tri.Names[0]);
            Assert.Equal(4001L, tri.seznamHracuArray2[0]);
            Assert.Equal("Letna", tri.CustomStadiumNameByTeam);
            Assert.Equal("", dva.CustomStadiumNameByTeam);
            File.Delete(path);
        }

        [Fact]
        public void TransferPutsAClubPlayerIntoTheNationalTeam()
        {
            string path = Write(HandMadeOptionFile());
            Open(path);
            SelectTeam(Pole<ComboBox>("FirstTeamComboBox"), 1);
            SelectTeam(Pole<ComboBox>("teamComboBox"), 4);
            ListView narodni = Pole<ListView>("FirstTeamPlayersList");
            Assert.Equal(32, narodni.Items.Count);
            ListView klub = Pole<ListView>("ClubPlayerList");
            klub.Items[0].Focused = true; // Player 41

            Call("OnTransferPlayerClick", null, EventArgs.Empty);

            Assert.Equal("Player 41", narodni.Items[20].Text);
            Assert.Contains(4041L, MainWindow._ListOfTeams.Find(t => t.InGameID == 1).seznamHracuArray2);
            File.Delete(path);
        }
    }
}
