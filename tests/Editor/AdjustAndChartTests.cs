using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using editor;
using editor.Controls;
using editor.Data;
using editor.Forms;
using Xunit;

namespace Tests.Editor
{
    // The Adjust tab, the abilities step of the player list menu, the player spider chart and the
    // Tester menu of the editor's main window, on a hand-made option file (as MainWindowOptionFileTests),
    // and the lists of the Tester.
    public class AdjustAndChartTests : EditorWindow, IClassFixture<AdjustAndChartTests.SNastavenim>
    {
        // The window of the class reads the settings file too, copied beside the program.
        public class SNastavenim : EditorWindow.Okno { public SNastavenim() : base(true) { } }

        public AdjustAndChartTests(SNastavenim fixture) : base(fixture) { }

        // File > Open of an option file of the checked size with two named players (slots 1 and 2)
        // and one team, encrypted by the editor.
        private void Open()
        {
            byte[] of = PrazdnyOF();
            Tym(of, 0, 5, 5, "Sparta Praha");
            Hrac(of, 1, 4711, "Pavel Nedved");
            Hrac(of, 2, 4712, "Tomas Rosicky");
            string path = Write(of);
            Open(path);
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

        // A read that fails shows its error box and stops, leaving its list short of the shipped entries.
        [Fact]
        public void TesterListsTheShippedNationalitiesAndCommentaries()
        {
            frmTests._ListOfNationalities.Clear();
            frmTests._ListOfCommentaries.Clear();

            FromTimer(() => new frmTests().Dispose());

            Assert.Equal(new[] { "Unknown" }, frmTests._ListOfNationalities.Select(n => n.nazevStatu));
            Assert.Equal(new[] { "<No commentary>", "Commentary 1" }, frmTests._ListOfCommentaries.Select(k => k.jmeno));
        }
    }
}
