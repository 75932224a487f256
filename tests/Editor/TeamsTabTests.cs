using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using editor;
using editor.Controls;
using editor.Data;
using editor.Framework;
using Xunit;

namespace Tests.Editor
{
    // The Teams tab of the editor's main window on a hand-made option file with a national team
    // (in-game id 1) and a club (id 2), as cfg\team.cfg names them: what selecting a team shows,
    // the kit slot, the team names and the chants relink file after File > Save and File > Open,
    // the platform setting and the status line.
    public class TeamsTabTests : EditorWindow, IClassFixture<EditorWindow.Okno>
    {
        private const int Jmena = 0x42F5C0, Dresy = 0x2B9178;
        private string soubor;

        public TeamsTabTests(Okno fixture) : base(fixture) { }

        // Mono's file dialog, when a job opens one, is answered with soubor; message boxes are closed.
        protected override Exception Odpovez(Form f)
        {
            return OdpovezSouborem(f, soubor) ? null : base.Odpovez(f);
        }

        // Two teams, the slot i of every team block holding team i's id; team 1 has kit slot 0,
        // flag value 0 (flags.cfg row 0), team 2 no kit slot (0xFFFF) and a flag value no row has.
        private static byte[] HandMadeOptionFile()
        {
            byte[] of = PrazdnyOF();
            for (int i = 0; i < 2; i++)
            {
                short id = (short)(i + 1);
                int jmena = Jmena + i * 0x5B4, dresy = Dresy + i * 310;
                Tym(of, i, id, id, i == 0 ? "Czech Republic" : "Sparta Praha");
                BitConverter.GetBytes(id).CopyTo(of, 0x2A5128 + i * 164);
                BitConverter.GetBytes(id).CopyTo(of, 0x74BCC8 + i * 156);
                BitConverter.GetBytes(id).CopyTo(of, dresy);
                BitConverter.GetBytes((ushort)(i == 0 ? 0 : 99)).CopyTo(of, jmena + 1374);   // flag
                new byte[] { (byte)(0x1F + i), 0, 0, (byte)(0x7C + i), 0xE0, (byte)(3 + i) }.CopyTo(of, jmena + 1376); // fan colours
                BitConverter.GetBytes((ushort)(i == 0 ? 0 : 0xFFFF)).CopyTo(of, dresy + 2); // kit slot
                new byte[] { (byte)(0x10 + i), 0x01 }.CopyTo(of, dresy + 118);                // home shirt
                new byte[] { (byte)(0x20 + i), 0x02 }.CopyTo(of, dresy + 220);                // away shirt
                new byte[] { (byte)(0x30 + i), 0x03 }.CopyTo(of, dresy + 16);                 // keeper shirt
            }
            return of;
        }

        private string OpenHandMadeFile()
        {
            string path = Write(HandMadeOptionFile());
            Open(path);
            return path;
        }

        private void Save() { CallFromTimer("SaveOptionFileClick", null, EventArgs.Empty); }

        private static TeamPES Team(int inGameId) { return MainWindow._ListOfTeams.Find(t => t.InGameID == inGameId); }

        // A click on the team's row of the team list.
        private void SelectTeam(int inGameId)
        {
            ListView tymy = Pole<ListView>("listViewTeams");
            ListViewItem radek = tymy.Items[MainWindow._ListOfTeams.FindIndex(t => t.InGameID == inGameId)];
            radek.Focused = radek.Selected = true;
            Call("Teams_List_SelectedIndexChanged", tymy, EventArgs.Empty);
        }

        [Fact]
        public void SelectingEachTeamShowsItsOwnSlotFlagShirtColoursAndFans()
        {
            string path = OpenHandMadeFile();
            ComboBox slot = Pole<ComboBox>("comboBoxKitSlot"), vlajka = Pole<ComboBox>("shirtFirstComboBox");

            for (int i = 0; i < 2; i++)
            {
                SelectTeam(i + 1);
                Assert.Equal(i == 0 ? 0 : -1, slot.SelectedIndex);
                Assert.Equal(i == 0 ? 0 : vlajka.Items.Count - 1, vlajka.SelectedIndex); // the last item: unknown flag
                Assert.Equal(new byte[] { (byte)(0x10 + i), 0x01 }, Pole<PanelPesColor>("primaryColorPanel").GetPESColorBytes());
                Assert.Equal(new byte[] { (byte)(0x20 + i), 0x02 }, Pole<PanelPesColor>("secondaryColorPanel").GetPESColorBytes());
                Assert.Equal(new byte[] { (byte)(0x30 + i), 0x03 }, Pole<PanelPesColor>("tertiaryColorPanel").GetPESColorBytes());
                Assert.Equal(PESColorUtils.int_2_PEScolor(0x1F + i), Pole<Panel>("shirtPanelTwo").BackColor);
                Assert.Equal(PESColorUtils.int_2_PEScolor(0x7C00 + (i << 8)), Pole<Panel>("shirtPanelOne").BackColor);
                Assert.Equal(PESColorUtils.int_2_PEScolor(0xE0 + ((3 + i) << 8)), Pole<Panel>("shirtPanelThree").BackColor);
            }
            Assert.Equal(0, Team(1).FlagID); // showing the team wrote nothing to it
            Assert.Equal(Hodnoty.INVALID_ID, Team(2).Kits.PlayerHome.SlotId);
            File.Delete(path);
        }

        [Fact]
        public void AKitSlotChosenForTheSelectedTeamIsSavedAndReadBack()
        {
            string path = OpenHandMadeFile();
            SelectTeam(2);

            Pole<ComboBox>("comboBoxKitSlot").SelectedIndex = 0;
            Assert.Equal(0, Team(2).Kits.PlayerHome.SlotId);
            Save();
            Open(path);

            Assert.Equal(0, Team(2).Kits.KeeperHomeAndAway.SlotId);
            File.Delete(path);
        }

        [Fact]
        public void SaveTeamNamesKeepsTheEighteenNamesThroughSaveAndOpen()
        {
            string path = OpenHandMadeFile();
            SelectTeam(2);
            Assert.Equal("Sparta Praha", Pole<TextBox>("PlayerNameBox0").Text);
            Assert.True(Pole<TextBox>("TeamNameBox").ReadOnly); // no handler writes the name from it

            Pole<TextBox>("PlayerNameBox0").Text = "AC Sparta Praha";
            Pole<TextBox>("PlayerNameBox17").Text = "Sparta";
            CallFromTimer("OnSaveTeamNamesClick", null, EventArgs.Empty);
            Save();
            Open(path);

            Assert.Equal(Hodnoty.PocetJazykuVeHre, Team(2).Names.Length);
            Assert.Equal("AC Sparta Praha", Team(2).Names[0]);
            Assert.Equal("Sparta", Team(2).Names[17]);
            Assert.Equal(2, Team(2).InGameID); // the names did not run over the id behind them
            File.Delete(path);
        }

        [Fact]
        public void BrowseBinLoadsTheRelinkFileAndSaveWritesAChantBackToIt()
        {
            string path = OpenHandMadeFile();
            string relink = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            XmlSerializer xml = new XmlSerializer(typeof(List<ChantsRelinkFileTeamDefinition>));
            using (FileStream fs = File.Create(relink))
                xml.Serialize(fs, new List<ChantsRelinkFileTeamDefinition> { new ChantsRelinkFileTeamDefinition {
                    TeamInGameID = 2, CountOfUsedSlots = 1, ChantSlots = new List<ChantSlotPES> { new ChantSlotPES { SlotID = 7, ImgFileID = 3 } } } });
            try
            {
                // Settings > Browse BIN..., the file dialog answered with the relink file.
                soubor = relink;
                CallFromTimer("BrowseFile", Pole<Button>("buttonBrowseBin"), EventArgs.Empty);

                Assert.Equal(7, Assert.Single(Team(2).Chants.ChantSlots).SlotID);
                Assert.True(Team(2).Chants.IsDefinedInRelinkFile); // what the chants dialog asks for

                Team(2).Chants.ChantSlots[0].SlotID = 9;
                Save();
                using (FileStream fs = File.OpenRead(relink))
                    Assert.Equal(9, ((List<ChantsRelinkFileTeamDefinition>)xml.Deserialize(fs)).Single(d => d.TeamInGameID == 2).ChantSlots[0].SlotID);
                Open(path);
                Assert.Equal(9, Team(2).Chants.ChantSlots[0].SlotID);
            }
            finally
            {
                soubor = null;
                Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive = false;
                Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
                File.Delete(relink);
                File.Delete(path);
            }
        }

        // Browse BIN on a file that is no relink file: its read fails, and Save leaves the file as it was.
        [Fact]
        public void BrowseBinOnABinaryFileLeavesItAsItWasAfterSave()
        {
            string path = OpenHandMadeFile();
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            byte[] bajty = { 0x00, 0x01, 0xFE, 0xFF };
            File.WriteAllBytes(bin, bajty);
            try
            {
                soubor = bin;
                Assert.Throws<InvalidOperationException>(() => CallFromTimer("BrowseFile", Pole<Button>("buttonBrowseBin"), EventArgs.Empty));
                Save();
                Assert.Equal(bajty, File.ReadAllBytes(bin));
            }
            finally
            {
                soubor = null;
                Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive = false;
                Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
                File.Delete(bin);
                File.Delete(path);
            }
        }

        // The program closed and started again (a second window, the settings in memory emptied):
        // the relink file chosen with Browse BIN, the platform and the FM tab's minimum position are
        // read back from settings.cfg.
        [Fact]
        public void TheRelinkFileThePlatformAndTheFmMinimumPositionAreKeptForTheNextStart()
        {
            string relink = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            using (FileStream fs = File.Create(relink))
                new XmlSerializer(typeof(List<ChantsRelinkFileTeamDefinition>)).Serialize(fs, new List<ChantsRelinkFileTeamDefinition>());
            try
            {
                using (Okno prvni = new Okno())
                {
                    MainWindow w = prvni.Window;
                    soubor = relink;
                    FromTimer(() => typeof(MainWindow).GetMethod("BrowseFile", Soukrome).Invoke(w, new object[] { Privatni(w, "buttonBrowseBin"), EventArgs.Empty }));
                    ((ComboBox)Privatni(w, "settingsFormatComboBox")).SelectedIndex = 1;
                    ((NumericUpDown)Privatni(w, "numericUpDownMinPosition")).Value = 3;
                    w.Show();
                    w.Close();
                    Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive = false;
                    Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
                    MainWindow._MOD_PLATFORMA = "PC";
                    Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM = 0;

                    using (Okno druhe = new Okno())
                    {
                        Assert.Equal(relink, ((TextBox)Privatni(druhe.Window, "textBoxRelinkPath")).Text);
                        Assert.True(Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive); // Open loads it
                        Assert.Equal("XBOX", MainWindow._MOD_PLATFORMA);
                        Assert.Equal(3, ((NumericUpDown)Privatni(druhe.Window, "numericUpDownMinPosition")).Value);
                        Assert.Equal(3, Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM); // the FM conversion's minimum
                    }
                }
            }
            finally
            {
                soubor = null;
                Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive = false;
                Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath = string.Empty;
                MainWindow._MOD_PLATFORMA = "PC";
                Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM = 0;
                File.Delete(relink);
            }
        }

        [Fact]
        public void ThePcXboxSettingSetsThePlatform()
        {
            ComboBox platforma = Pole<ComboBox>("settingsFormatComboBox");
            try
            {
                platforma.SelectedIndex = 1;
                Assert.Equal("XBOX", MainWindow._MOD_PLATFORMA);
            }
            finally { platforma.SelectedIndex = 0; }
            Assert.Equal("PC", MainWindow._MOD_PLATFORMA);
        }

        [Fact]
        public void APaintOfTheTeamChartKeepsTheStatusLine()
        {
            okno.textBox_InfoLabelVMenu.Text = "Option file saved ...";
            Panel graf = Pole<Panel>("SpiderChartPanel");
            using (Graphics g = graf.CreateGraphics())
                Call("OnFormPaint", graf, new PaintEventArgs(g, graf.ClientRectangle));
            Assert.Equal("Option file saved ...", okno.textBox_InfoLabelVMenu.Text);
        }
    }
}
