using System;
using System.Collections;
using System.IO;
using System.Reflection;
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
    public class CsvAndFmTabTests : IClassFixture<CsvAndFmTabTests.Okno>
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        // One window for the class, as in MainWindowOptionFileTests (cfg\, docs\ and decrypt.exe copied
        // beside the test host). The window's constructor appends the cfg files to static lists, so
        // they are emptied before it and after the class: another class's window read them too.
        public class Okno : IDisposable
        {
            public readonly MainWindow Window;

            public Okno()
            {
                string odkud = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                foreach (string soubor in Directory.GetFiles(odkud, "*", SearchOption.AllDirectories))
                    if (soubor.Contains("/cfg/") || soubor.Contains("/docs/") || soubor.EndsWith("/decrypt.exe"))
                    {
                        string cil = Application.StartupPath + soubor.Substring(odkud.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(cil));
                        File.Copy(soubor, cil, true);
                    }
                EmptyStaticLists();
                Window = new MainWindow();
            }

            private static void EmptyStaticLists()
            {
                foreach (FieldInfo pole in typeof(MainWindow).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (typeof(IList).IsAssignableFrom(pole.FieldType) && !pole.FieldType.IsArray && pole.GetValue(null) != null) ((IList)pole.GetValue(null)).Clear();
            }

            public void Dispose() { Window.Dispose(); EmptyStaticLists(); }
        }

        private readonly MainWindow okno;

        public CsvAndFmTabTests(Okno fixture) { okno = fixture.Window; }

        private object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        private T Pole<T>(string nazev) { return (T)typeof(MainWindow).GetField(nazev, Soukrome | BindingFlags.Public).GetValue(okno); }

        private void CallFromTimer(string metoda, params object[] argumenty) { FromTimer(() => Call(metoda, argumenty)); }

        // Run from a timer's Tick (Mono's DoEvents waits otherwise); message boxes are closed.
        private void FromTimer(Action akce)
        {
            Exception chyba = null;
            bool hotovo = false;
            using (Timer casovac = new Timer { Interval = 1 })
            using (Timer zaviraci = new Timer { Interval = 200 })
            {
                zaviraci.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f != okno && f.Modal) { f.Close(); break; } };
                casovac.Tick += (s, e) =>
                {
                    if (hotovo) return;
                    try { akce(); }
                    catch (TargetInvocationException ex) { chyba = ex.InnerException; }
                    hotovo = true;
                    casovac.Stop();
                };
                zaviraci.Start();
                casovac.Start();
                while (!hotovo) Application.DoEvents();
            }
            if (chyba != null) throw chyba;
        }

        // Players 4711 and 4712 in slots 1 and 2, both in the squad of team 5 (in-game id 100).
        private string HandMadeOptionFile()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < Hodnoty._pocetHRACU; i++) of[Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC + 161] = 70;
            const int jmena = 0x42F5C0;
            BitConverter.GetBytes((short)5).CopyTo(of, 0x2DEEF0);
            BitConverter.GetBytes((short)5).CopyTo(of, jmena + 0x5B4 - 4);
            BitConverter.GetBytes((short)100).CopyTo(of, jmena + 1384);
            BitConverter.GetBytes((short)5).CopyTo(of, 0x2A5128);           // squad block: team id
            Encoding.UTF8.GetBytes("Sparta Praha").CopyTo(of, jmena);
            string[] hraci = { "Pavel Nedved", "Tomas Rosicky" };
            for (int p = 0; p < 2; p++)
            {
                int hrac = Hodnoty._offsetStartHRACI + (p + 1) * Hodnoty._velikostHRAC;
                BitConverter.GetBytes(4711 + p).CopyTo(of, hrac);
                Encoding.UTF8.GetBytes(hraci[p]).CopyTo(of, hrac + 50);
                Encoding.UTF8.GetBytes(hraci[p].Split(' ')[1].ToUpper()).CopyTo(of, hrac + 96);
                BitConverter.GetBytes(4711 + p).CopyTo(of, 0x2A512C + p * 4); // squad: player ids
            }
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
                "PlayerName;Club;Nationality;Position;StrongerFoot;Age;Height;Weight;Finishing;Pace;ST;DC",
                "Koller, Jan;Sparta Praha;Czech Republic;ST;Right;30;202;100;15;9.5;20;1",
                "Ujfalusi, Tomas;Fiorentina;Czech Republic;D (C);Right;28;186;80;5;14;1;20" });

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
            Assert.Equal("Tomas Rosicky", MainWindow._ListOfPlayers[2].PlayerName);
            File.Delete(of);
            File.Delete(fm);
        }
    }
}
