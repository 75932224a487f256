using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using editor;
using editor.Controls;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // The Adjust tab, the abilities step of the player list menu, the player spider chart and the
    // Tester menu of the editor's main window, on a hand-made option file (as MainWindowOptionFileTests).
    public class AdjustAndChartTests : IClassFixture<AdjustAndChartTests.Okno>
    {
        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        // One window for the class; the settings file is copied beside the program with cfg\,
        // docs\ and decrypt.exe, so the window's constructor reads it. The constructor adds the cfg
        // files to MainWindow's static lists (another window's copy would make 512 growth types,
        // which stops it with a message box): this window gets lists of its own, and the lists of
        // the process are put back when the class ends.
        public class Okno : IDisposable
        {
            public readonly MainWindow Window;
            private readonly Dictionary<FieldInfo, object> seznamy = new Dictionary<FieldInfo, object>();

            public Okno()
            {
                foreach (FieldInfo f in typeof(MainWindow).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (typeof(IList).IsAssignableFrom(f.FieldType) && !f.FieldType.IsArray)
                    {
                        seznamy[f] = f.GetValue(null);
                        f.SetValue(null, Activator.CreateInstance(f.FieldType));
                    }
                string odkud = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                string kam = Application.StartupPath;
                foreach (string soubor in Directory.GetFiles(odkud, "*", SearchOption.AllDirectories))
                    if (soubor.Contains("/cfg/") || soubor.Contains("/docs/") || soubor.EndsWith("/decrypt.exe") || soubor == odkud + "/settings.cfg")
                    {
                        string cil = kam + soubor.Substring(odkud.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(cil));
                        File.Copy(soubor, cil, true);
                    }
                Window = new MainWindow();
            }

            public void Dispose()
            {
                Window.Dispose();
                foreach (KeyValuePair<FieldInfo, object> f in seznamy) f.Key.SetValue(null, f.Value);
            }
        }

        private readonly MainWindow okno;

        public AdjustAndChartTests(Okno fixture) { okno = fixture.Window; }

        private object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        private T Pole<T>(string jmeno) { return (T)typeof(MainWindow).GetField(jmeno, Soukrome).GetValue(okno); }

        // Runs a handler from a timer's Tick (Mono's DoEvents does not wait there) and closes the
        // message boxes it shows.
        private void CallFromTimer(string metoda, params object[] argumenty)
        {
            Exception chyba = null;
            bool hotovo = false;
            using (Timer zaviraci = new Timer { Interval = 100 })
            using (Timer casovac = new Timer { Interval = 1 })
            {
                zaviraci.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm") f.Close();
                };
                casovac.Tick += (s, e) =>
                {
                    if (hotovo) return;
                    try { Call(metoda, argumenty); }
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

        // File > Open of an option file of the checked size with two named players (slots 1 and 2)
        // and one team, encrypted by the editor.
        private void Open()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < Hodnoty._pocetHRACU; i++) of[Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC + 161] = 70;
            const int jmena = 0x42F5C0;
            BitConverter.GetBytes((short)5).CopyTo(of, 0x2DEEF0);
            BitConverter.GetBytes((short)5).CopyTo(of, jmena + 0x5B4 - 4);
            BitConverter.GetBytes((short)5).CopyTo(of, jmena + 1384);
            Encoding.UTF8.GetBytes("Sparta Praha").CopyTo(of, jmena);
            string[] hraci = { "Pavel Nedved", "Tomas Rosicky" };
            for (int p = 1; p <= 2; p++)
            {
                int hrac = Hodnoty._offsetStartHRACI + p * Hodnoty._velikostHRAC;
                BitConverter.GetBytes(4710 + p).CopyTo(of, hrac);
                Encoding.UTF8.GetBytes(hraci[p - 1]).CopyTo(of, hrac + 50);
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, of);
            Call("EncryptFile", path);
            CallFromTimer("LoadOptionFile", path, OptionFileType.OF1, MainWindow._ListOfPlayers, MainWindow._ListOfTeams,
                MainWindow._ListOfStadiums, MainWindow._ListOfLeagues, MainWindow._ListOfEmblems);
            File.Delete(path);
        }

        private void SelectPlayer(string jmeno)
        {
            ListView hraci = Pole<ListView>("playerListView");
            hraci.Items.Cast<ListViewItem>().First(i => i.Text == jmeno).Focused = true;
            Call("listView_Transfery_SelectedIndexChanged", hraci, EventArgs.Empty);
        }

        [Fact]
        public void AdjustAbilityChangesPlayersWhosePositionIsNotKnown()
        {
            Open();
            PlayerPES hrac = MainWindow._ListOfPlayers[1];
            Assert.Equal("", hrac.RegisteredPosition);
            int predtim = hrac.Attack;
            Nastaveni._CFG__StatsAdjust_PouzitViceTymu = false;
            Pole<ComboBox>("TeamIndexCombo").SelectedIndex = -1;
            Pole<ComboBox>("AbilityCombo").Text = "Attack";
            Pole<ComboBox>("OperationCombo").Text = "+";
            Pole<NumericUpDown>("adjustValueUpDown").Value = 5;

            CallFromTimer("ApplyNormalAbilityAdjustment", Pole<Button>("ApplyButton"), EventArgs.Empty);

            Assert.Equal(Math.Max(1, Math.Min(99, predtim + 5)), hrac.Attack);
        }

        [Fact]
        public void IncreaseAbilitiesStepsByTheValueOfTheSettingsFile()
        {
            Assert.Equal(1, Nastaveni._CFG_defaultAdjustValue);
            Open();
            PlayerPES hrac = MainWindow._ListOfPlayers[1];
            int predtim = hrac.Defence;

            CallFromTimer("ApplyAbilityChange", Pole<ToolStripMenuItem>("logoMenuItemTwentyThree"), EventArgs.Empty);

            Assert.Equal(predtim + 1, hrac.Defence);
        }

        [Fact]
        public void SpiderChartShowsTheSelectedPlayer()
        {
            Open();
            SpiderChart graf = Pole<SpiderChart>("playerSpiderChart");
            Assert.Null(graf.Player);

            Call("radioButton_zvolit_chart_Click", Pole<Button>("kitStyleButtonSeventeen"), EventArgs.Empty); // the Spider chart button
            SelectPlayer("Tomas Rosicky");

            Assert.Same(MainWindow._ListOfPlayers[2], graf.Player);
        }

        [Fact]
        public void TesterMenuShowsAfterOpenWhenTheTesterFileIsBesideTheProgram()
        {
            string soubor = Path.Combine(Application.StartupPath, "IsTeldarix");
            File.WriteAllText(soubor, "");
            try
            {
                Open();
                Assert.True(Pole<ToolStripMenuItem>("testerSettingsMenuItem").Available);
            }
            finally { File.Delete(soubor); }
            Open();
            Assert.False(Pole<ToolStripMenuItem>("testerSettingsMenuItem").Available);
        }
    }
}
