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
    // File > Open and File > Save of the editor's main window on a hand-made option file: the file
    // is encrypted by the editor's own EncryptFile (decrypt.exe), LoadOptionFile decrypts and parses
    // it, SaveOptionFileClick writes a changed player back and encrypts it again.
    public class MainWindowOptionFileTests : IClassFixture<MainWindowOptionFileTests.Okno>
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        // One window for the class: its constructor fills the static lists of the cfg files.
        public class Okno : IDisposable
        {
            public readonly MainWindow Window;

            // The window reads cfg\ and runs decrypt.exe beside the program that runs it, here the
            // test host: they are copied there from the tests' output folder.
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
                Window = new MainWindow();
            }

            public void Dispose() { Window.Dispose(); }
        }

        private readonly MainWindow okno;

        public MainWindowOptionFileTests(Okno fixture) { okno = fixture.Window; }

        private object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        // Under Mono each Application.DoEvents of the load and save loops waits 15 ms for the next
        // timer when the paint left nothing queued; run from a timer's Tick, the busy timer's lapsed
        // time keeps it from waiting (a load takes seconds instead of minutes).
        private void CallFromTimer(string metoda, params object[] argumenty)
        {
            Exception chyba = null;
            bool hotovo = false;
            using (Timer casovac = new Timer { Interval = 1 })
            {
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

        // An option file of the checked size with one player (id 4711) in slot 1 and one team (id 5,
        // in-game id 100) in the first team slots, every player of a weight the editor accepts; encrypted.
        private string HandMadeOptionFile()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < Hodnoty._pocetHRACU; i++) of[Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC + 161] = 70;
            const int jmena = 0x42F5C0;                                     // names/stadium block of the team
            BitConverter.GetBytes((short)5).CopyTo(of, 0x2DEEF0);           // team data: id
            BitConverter.GetBytes((short)5).CopyTo(of, jmena + 0x5B4 - 4);  // names block: id at its end
            BitConverter.GetBytes((short)100).CopyTo(of, jmena + 1384);     // in-game id
            Encoding.UTF8.GetBytes("Sparta Praha").CopyTo(of, jmena);
            int hrac = Hodnoty._offsetStartHRACI + 1 * Hodnoty._velikostHRAC;
            BitConverter.GetBytes(4711).CopyTo(of, hrac);                // id
            Encoding.UTF8.GetBytes("Pavel Nedved").CopyTo(of, hrac + 50); // name
            Encoding.UTF8.GetBytes("NEDVED").CopyTo(of, hrac + 96);       // shirt name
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

        // A click on a row of the player list.
        private void SelectPlayer(int radek)
        {
            ListView hraci = (ListView)typeof(MainWindow).GetField("playerListView", Soukrome).GetValue(okno);
            hraci.Items[radek].Focused = true;
            Call("listView_Transfery_SelectedIndexChanged", hraci, EventArgs.Empty);
        }

        private static bool Encrypted(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            return b[768] != 0 || b[769] != 0 || b[770] != 0 || b[771] != 0 || b[790] != 0 || b[791] != 0;
        }

        [Fact]
        public void OpenReadsThePlayersOfAHandMadeOptionFile()
        {
            string path = HandMadeOptionFile();

            Open(path);

            Assert.Equal(Hodnoty._pocetHRACU, MainWindow._ListOfPlayers.Count);
            Assert.Equal(4711L, MainWindow._ListOfPlayers[1].Id);
            Assert.Equal("Pavel Nedved", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal("NEDVED", MainWindow._ListOfPlayers[1].ShirtName);
            Assert.Equal("Sparta Praha", Assert.Single(MainWindow._ListOfTeams).Name);
            Assert.True(Encrypted(path)); // the file on disk is encrypted again after the load

            // Selecting the player in the list fills the player's boxes.
            SelectPlayer(1);
            Assert.Equal("Pavel Nedved", okno.textBox_Transfery_PlayerName.Text);
            File.Delete(path);
        }

        [Fact]
        public void SaveWritesAChangedPlayerThatTheNextOpenReads()
        {
            string path = HandMadeOptionFile();
            Open(path);

            // The player is selected in the list and renamed in the name box (Enter).
            SelectPlayer(1);
            Assert.Equal("Pavel Nedved", okno.textBox_Transfery_PlayerName.Text);
            okno.textBox_Transfery_PlayerName.Text = "Jan Koller";
            Call("OnPlayerNameKeyDown", okno.textBox_Transfery_PlayerName, new KeyEventArgs(Keys.Return));
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            CallFromTimer("SaveOptionFileClick", null, EventArgs.Empty);
            Assert.True(Encrypted(path));
            Open(path);

            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(4711L, MainWindow._ListOfPlayers[1].Id);
            File.Delete(path);
        }
    }
}
