using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using editor;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // File > Open and File > Save of the editor's main window on a hand-made option file: the file
    // is encrypted by the editor's own EncryptFile (decrypt.exe), LoadOptionFile decrypts and parses
    // it, SaveOptionFileClick writes a changed player back and encrypts it again.
    public class MainWindowOptionFileTests : EditorWindow, IClassFixture<EditorWindow.Okno>
    {
        public MainWindowOptionFileTests(Okno fixture) : base(fixture) { }

        // An option file of the checked size with one player (id 4711) in slot 1 and one team (id 5,
        // in-game id 100) in the first team slots, every player of a weight the editor accepts; encrypted.
        private string HandMadeOptionFile()
        {
            byte[] of = PrazdnyOF();
            Tym(of, 0, 5, 100, "Sparta Praha");
            Hrac(of, 1, 4711, "Pavel Nedved", "NEDVED");
            return Write(of);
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
