using System;
using System.IO;
using System.Reflection;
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
    public class OptionFileSquadsTests : IClassFixture<OptionFileSquadsTests.Okno>
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        // One window for the class (its constructor reads cfg\); in-game ids 3 and 4 are made clubs
        // beside team.cfg's national team 1 and club 2.
        public class Okno : IDisposable
        {
            public readonly MainWindow Window;
            private readonly TeamOrderDefinition[] kluby =
            {
                new TeamOrderDefinition { InGameId = 3, OrderId = 2, TeamType = TeamType.Club, TeamName = "CLUB TEAM 2" },
                new TeamOrderDefinition { InGameId = 4, OrderId = 3, TeamType = TeamType.Club, TeamName = "CLUB TEAM 3" },
            };

            public Okno()
            {
                string odkud = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                string kam = Application.StartupPath;
                foreach (string soubor in Directory.GetFiles(odkud, "*", SearchOption.AllDirectories))
                    if (soubor.Contains("/cfg/") || soubor.Contains("/docs/") || soubor.EndsWith("/decrypt.exe"))
                    {
                        string cil = kam + soubor.Substring(odkud.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(cil));
                        File.Copy(soubor, cil, true);
                    }
                EmptyCfgLists();
                Window = new MainWindow();
                MainWindow._ListOfTeamOrderDefinition.AddRange(kluby);
            }

            public void Dispose()
            {
                Window.Dispose();
                EmptyCfgLists();
            }

            // The window's constructor adds the rows of cfg\ to these static lists, to those an
            // earlier window left (its growth-type count check then stops it with a message box).
            private static void EmptyCfgLists()
            {
                foreach (System.Collections.IList seznam in new System.Collections.IList[] { MainWindow._ListOfStadiums,
                    MainWindow._ListOfStadiumsOF2, MainWindow._ListOfLeagues, MainWindow._ListOfLeaguesOF2, MainWindow._ListOfNationalities,
                    MainWindow._ListOfFlags, MainWindow._ListOfFMChanges, MainWindow._ListOfCommentaries, MainWindow._ListOfGrowthTypes,
                    MainWindow._ListOfKitDefinition, MainWindow._ListOfTeamOrderDefinition, Hodnoty.PlayerBootNames })
                    seznam.Clear();
            }
        }

        private readonly MainWindow okno;

        public OptionFileSquadsTests(Okno fixture) { okno = fixture.Window; }

        private object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        private T Pole<T>(string nazev)
        {
            return (T)typeof(MainWindow).GetField(nazev, Soukrome | BindingFlags.Public).GetValue(okno);
        }

        // Run from a timer's Tick, so Mono's DoEvents does not wait 15 ms a player. A message box
        // the job shows (an error) is closed and fails the test, instead of waiting for a click.
        private void CallFromTimer(string metoda, params object[] argumenty)
        {
            Exception chyba = null;
            bool hotovo = false;
            using (Timer casovac = new Timer { Interval = 1 })
            using (Timer hlidac = new Timer { Interval = 500 })
            {
                hlidac.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f.GetType().Name == "MessageBoxForm") { chyba = chyba ?? new Exception("Message box: " + f.GetType().GetField("msgbox_text", Soukrome)?.GetValue(f)); f.Close(); }
                };
                hlidac.Start();
                casovac.Tick += (s, e) =>
                {
                    if (hotovo) return;
                    try { Call(metoda, argumenty); }
                    catch (TargetInvocationException ex) { chyba = ex.InnerException; }
                    hotovo = true;
                    casovac.Stop();
                };
                casovac.Start();
                while (!hotovo) Application.DoEvents();
            }
            if (chyba != null) throw chyba;
        }

        // Bytes 0-15 non-zero; players of slots 1-70 (id 4000 + slot, "Player <slot>"); the other
        // records are empty (id bytes FF FF FF FF, as the editor writes an empty record). Team slot 0
        // is the national team (in-game id 1) of players 1-10 and 21-30; slots 1-3 the clubs 2, 3, 4
        // of players 1-20, 21-40, 41-60. Each team's id stands in all five of its blocks and at byte 1384 of
        // its names block; its squad also in the copy of the team data block (byte 1408). Club 2 has
        // its own stadium name.
        private static byte[] HandMadeOptionFile()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < 16; i++) of[i] = (byte)(i + 1); // a header the editor does not read
            for (int i = 0; i < Hodnoty._pocetHRACU; i++)
            {
                int hrac = Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC;
                of[hrac + 161] = 70;
                if (i == 0 || i > 70) { of[hrac] = of[hrac + 1] = of[hrac + 2] = of[hrac + 3] = 255; continue; }
                BitConverter.GetBytes(4000 + i).CopyTo(of, hrac);
                Encoding.UTF8.GetBytes("Player " + i).CopyTo(of, hrac + 50);
                Encoding.UTF8.GetBytes("P" + i).CopyTo(of, hrac + 96);
            }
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
            int data = 0x2DEEF0 + slot * 2756, soupiska = 0x2A512C + slot * 164, jmena = 0x42F5C0 + slot * 1460;
            BitConverter.GetBytes(id).CopyTo(of, data);
            BitConverter.GetBytes(id).CopyTo(of, soupiska - 4);
            BitConverter.GetBytes(id).CopyTo(of, 0x2B9178 + slot * 310);
            BitConverter.GetBytes(id).CopyTo(of, jmena + 1456);
            BitConverter.GetBytes(id).CopyTo(of, jmena + 1384);
            BitConverter.GetBytes(id).CopyTo(of, 0x74BCC8 + slot * 156);
            Encoding.UTF8.GetBytes(jmeno).CopyTo(of, jmena);
            for (int i = 0; i < hraci.Length; i++)
            {
                BitConverter.GetBytes(4000 + hraci[i]).CopyTo(of, soupiska + 4 * i);
                BitConverter.GetBytes(4000 + hraci[i]).CopyTo(of, data + 1408 + 4 * i);
                of[soupiska + 128 + i] = (byte)(i + 1);
            }
        }

        private string Write(byte[] of)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, of);
            Call("EncryptFile", path);
            return path;
        }

        private void Open(string path)
        {
            CallFromTimer("LoadOptionFile", path, OptionFileType.OF1, MainWindow._ListOfPlayers, MainWindow._ListOfTeams,
                MainWindow._ListOfStadiums, MainWindow._ListOfLeagues, MainWindow._ListOfEmblems);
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
