using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using editor;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // The CSV tab (the editor reads back its own Players to CSV export), Record macro and the FM tab
    // (an FM CSV listed and a player converted into a team) of the main window, on a hand-made
    // option file with two players in one team.
    public class CsvAndFmTabTests : EditorWindow, IClassFixture<EditorWindow.Okno>
    {
        public CsvAndFmTabTests(Okno fixture) : base(fixture) { }

        // Players 4711 and 4712 in slots 1 and 2, both in the squad of team 5 (in-game id 100).
        private string HandMadeOptionFile()
        {
            byte[] of = PrazdnyOF();
            Tym(of, 0, 5, 100, "Sparta Praha");
            BitConverter.GetBytes((short)5).CopyTo(of, 0x2A5128);           // squad block: team id
            string[] hraci = { "Pavel Nedved", "Tomas Rosicky" };
            for (int p = 0; p < 2; p++)
            {
                Hrac(of, p + 1, 4711 + p, hraci[p], hraci[p].Split(' ')[1].ToUpper());
                BitConverter.GetBytes(4711 + p).CopyTo(of, 0x2A512C + p * 4); // squad: player ids
            }
            return Write(of);
        }

        [Fact]
        public void PlayersToCsvReadBackByBrowseCsvAndImportPlayers()
        {
            string of = HandMadeOptionFile();
            Open(of);
            // Players to CSV writes this heading and a line a player; Rosicky's attack is changed.
            string csv = Path.GetTempFileName();
            StringBuilder obsah = new StringBuilder(PlayerPES.GetCsvHeadingLine(';') + "\n");
            foreach (PlayerPES hrac in MainWindow._ListOfPlayers)
            {
                string[] radek = hrac.ExportToCSV(';').Split(';');
                if (hrac.Id == 4712) radek[32] = "77";
                obsah.AppendLine(string.Join(";", radek));
            }
            File.WriteAllText(csv, obsah.ToString());

            // Browse CSV... loads the chosen file; Import players writes it over the matching players.
            CallFromTimer("LoadPlayersFromCsv", csv, false);
            Assert.Equal(MainWindow._ListOfPlayers.Count, MainWindow._ListOfPES6Players.Count);
            Assert.True(Pole<Button>("ButtonApplyImport").Enabled);
            CallFromTimer("ImportPlayersFromCsv", null, EventArgs.Empty);
            Assert.Equal(77, MainWindow._ListOfPlayers[2].Attack);

            CallFromTimer("SaveOptionFileClick", null, EventArgs.Empty);
            Open(of);
            Assert.Equal(77, MainWindow._ListOfPlayers[2].Attack);
            File.Delete(of);
            File.Delete(csv);
        }

        [Fact]
        public void Pes2009CsvPlayerWithSideBackButNoWingBackKeepsLbAndRb()
        {
            // A PES2009 line has 82 columns: name/shirt name, the position flags (column 4 SB,
            // column 6 WB), then numbers.
            string[] radek = new string[82];
            for (int i = 0; i < radek.Length; i++) radek[i] = i >= 17 && i <= 46 ? "5" : "0";
            radek[0] = "Pavel Nedved/NEDVED";
            radek[4] = "1";
            radek[14] = "177";
            radek[70] = "B";
            radek[75] = "28";
            radek[76] = "73";
            string csv = Path.GetTempFileName();
            File.WriteAllText(csv, string.Join(";", radek) + "\n");

            CallFromTimer("LoadPlayersFromCsv", csv, false);
            PlayerPES hrac = Assert.Single(MainWindow._ListOfPES6Players);
            Assert.True(hrac.LB);
            Assert.True(hrac.RB);
            File.Delete(csv);
        }

        [Fact]
        public void ACsvPlayerOf2011WhoseNationalityIsNotListedKeepsTheFreeNationality()
        {
            // A row of the 2011 editor's export (123 columns, read by PlayerPES.ImportPlayerFromCSV);
            // its nationality is a value that nationality.cfg does not list.
            string[] radek = new string[123];
            for (int i = 0; i < radek.Length; i++) radek[i] = "1";
            radek[1] = "Jan Koller";
            radek[2] = "KOLLER";
            radek[17] = "180"; // height
            radek[96] = "25";  // age
            radek[97] = "75";  // weight
            radek[98] = "5";   // nationality
            radek[99] = "0";   // international number
            string csv = Path.GetTempFileName();
            File.WriteAllText(csv, string.Join(";", radek) + "\n");

            CallFromTimer("LoadPlayersFromCsv", csv, false);
            PlayerPES hrac = Assert.Single(MainWindow._ListOfPES6Players);
            Assert.Equal("Jan Koller", hrac.PlayerName);
            Assert.Equal(MainWindow._CFG_freeNationalityIndex, hrac.Nationality);
            File.Delete(csv);
        }

        [Fact]
        public void RecordMacroWritesItsFileIntoTheOutputFolder()
        {
            string vystup = Path.Combine(Application.StartupPath, "output");
            if (Directory.Exists(vystup)) Directory.Delete(vystup, true); // output\ does not exist yet
            CheckBox nahravat = Pole<CheckBox>("RecordMacroCheckBox");

            FromTimer(() => { nahravat.Checked = true; nahravat.Checked = false; });

            string zaznam = Assert.Single(Directory.GetFiles(vystup, "XmlTweakRecord_*.xml"));
            Assert.Contains("global_tweak", File.ReadAllText(zaznam));
        }

        [Fact]
        public void FmCsvIsListedAndACheckedPlayerConvertedIntoTheFocusedTeam()
        {
            string of = HandMadeOptionFile();
            Open(of);
            string fm = Path.GetTempFileName();
            File.WriteAllLines(fm, new[] {
                "PlayerName;Club;Nationality;Position;StrongerFoot;Age;Height;Weight;Finishing;Pace;ST;DC;GK",
                "Koller, Jan;Sparta Praha;Czech Republic;ST;Right;30;202;100;15;9.5;20;1;1",
                "Ujfalusi, Tomas;Fiorentina;Czech Republic;D (C);Right;28;186;80;5;14;1;20;1" });

            Call("LoadFmCsv", fm);
            Assert.Equal(2, MainWindow._ListOfFMPlayers.Count);
            ComboBox kluby = Pole<ComboBox>("shirtSleeveComboBox");
            Assert.Equal(new object[] { "Fiorentina", "Sparta Praha" }, new object[] { kluby.Items[0], kluby.Items[1] });
            Assert.Equal("Czech Republic", Assert.Single(Pole<ComboBox>("fmNationalityComboBox").Items));
            Assert.Equal(9.5, MainWindow._ListOfFMPlayers[0].Pace);

            // Players of club "Sparta Praha", Koller checked, the team focused, "team << FM".
            kluby.SelectedIndex = 1;
            CallFromTimer("LoadFmPlayers", Pole<Button>("shirtSleeveApplyButton"), EventArgs.Empty);
            ListView fmHraci = Pole<ListView>("listViewSeznamHracuFM");
            ListViewItem koller = (ListViewItem)Assert.Single(fmHraci.Items);
            koller.Checked = true;
            ListView tymy = Pole<ListView>("OfListView");
            tymy.Items[0].Focused = true;
            CallFromTimer("ConvertFmPlayersIntoTeam", Pole<Button>("OfSelectButton"), EventArgs.Empty);

            Assert.Equal(4711L, MainWindow._ListOfPlayers[1].Id);
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(202, MainWindow._ListOfPlayers[1].Height);
            // The minimum position box shows 1: positions rated 1 stay unplayable.
            Assert.Equal(1, Pole<NumericUpDown>("numericUpDownMinPosition").Value);
            Assert.True(MainWindow._ListOfPlayers[1].CF);
            Assert.False(MainWindow._ListOfPlayers[1].CB || MainWindow._ListOfPlayers[1].GK);
            Assert.Equal("Tomas Rosicky", MainWindow._ListOfPlayers[2].PlayerName);
            File.Delete(of);
            File.Delete(fm);
        }
    }
}
