using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using editor;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // The second option file (OF2): File > Open the first hand-made file, Import > Open OF2... the
    // second, then the jobs that take data from OF2, kept after File > Save and File > Open.
    public class OptionFile2Tests : EditorWindow, IClassFixture<EditorWindow.Okno>
    {
        private readonly Queue<string> odpovedi = new Queue<string>(); // paths for the file dialogs
        private readonly List<string> zpravy = new List<string>();      // texts of the message boxes
        private DateTime? dialogOd;

        public OptionFile2Tests(Okno fixture) : base(fixture) { }

        // While a job runs, Mono's file dialog is answered from the queue (after 1.2 s: it deadlocks
        // when clicked while it fills its view) and each message box closed with its first button.
        protected override Exception Odpovez(Form f)
        {
            if (!f.Visible) return null;
            string typ = f.GetType().Name;
            if (typ == "MessageBoxForm")
            {
                zpravy.Add((string)Privatni(f, "msgbox_text"));
                ((Button[])Privatni(f, "buttons")).First(b => b != null).PerformClick();
            }
            else if (typ == "DialogForm" && Privatni(f, "owner") is FileDialog)
            {
                dialogOd = dialogOd ?? DateTime.Now;
                if (DateTime.Now - dialogOd < TimeSpan.FromMilliseconds(1200)) return null;
                dialogOd = null;
                object dialog = Privatni(f, "owner");
                ((ComboBox)Privatni(dialog, "fileNameComboBox")).Text = odpovedi.Dequeue();
                ((Button)Privatni(dialog, "openSaveButton")).PerformClick();
            }
            return null;
        }

        // Clicks an item of the main menu, e.g. Menu("Import", "Open OF2...").
        private void Menu(params string[] cesta)
        {
            ToolStripItemCollection polozky = okno.MainMenuStrip.Items;
            ToolStripItem polozka = null;
            foreach (string text in cesta)
            {
                polozka = polozky.Cast<ToolStripItem>().First(p => p.Text.Replace("&", "") == text);
                if (polozka is ToolStripMenuItem) polozky = ((ToolStripMenuItem)polozka).DropDownItems;
            }
            Assert.True(polozka.Enabled && polozka.OwnerItem.Enabled, string.Join(" > ", cesta) + " is disabled");
            polozka.PerformClick();
        }

        // A click on a button of the window (PerformClick does nothing on a window not shown).
        private void Klik(string tlacitko)
        {
            typeof(Control).GetMethod("OnClick", Soukrome).Invoke(Pole<Button>(tlacitko), new object[] { EventArgs.Empty });
        }

        private static ToolStripItem Polozka(ContextMenuStrip menu, string text)
        {
            return menu.Items.Cast<ToolStripItem>().First(p => p.Text == text);
        }

        // A hand-made option file: each player (slot, id, name, shirt name), every player of a weight
        // the editor accepts; each team (name, squad player id) in the next team slot, its id (5, 6,
        // ...) the same in all five of its blocks and equal to its in-game id.
        private static byte[] Soubor(object[] hraci, params object[] tymy)
        {
            byte[] of = PrazdnyOF();
            for (int p = 0; p < hraci.Length; p += 4) Hrac(of, (int)hraci[p], (int)hraci[p + 1], (string)hraci[p + 2], (string)hraci[p + 3]);
            for (int t = 0; t < tymy.Length / 2; t++)
            {
                byte[] id = BitConverter.GetBytes((short)(5 + t));
                Tym(of, t, (short)(5 + t), (short)(5 + t), (string)tymy[2 * t]);   // team data, names, in-game id
                id.CopyTo(of, 0x2A5128 + t * 164);           // squad (id before its block)
                id.CopyTo(of, 0x2B9178 + t * 310);           // kit settings
                id.CopyTo(of, 0x74BCC8 + t * 156);           // chants
                BitConverter.GetBytes((int)tymy[2 * t + 1]).CopyTo(of, 0x2A512C + t * 164);
            }
            return of;
        }

        // Import > Open OF2... answered with the path.
        private void OtevriOF2(string path)
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)); // Mono's file dialog opens there
            odpovedi.Enqueue(path);
            FromTimer(() => Menu("Import", "Open OF2..."));
        }

        private void Uloz()
        {
            FromTimer(() => Menu("File", "Save"));
        }

        private string Vystup(string soubor)
        {
            return File.ReadAllText(Path.Combine(Application.StartupPath, "output", soubor));
        }

        [Fact]
        public void OpenOf2FromTheImportMenuFeedsTheImportControlsAndTheComparison()
        {
            string of1 = Write(Soubor(new object[] { 1, 4711, "Pavel Nedved", "NEDVED" }, "Sparta Praha", 4711));
            string of2 = Write(Soubor(new object[] { 1, 4711, "Jan Koller", "KOLLER" }, "Slavia Praha", 4711));
            Open(of1);

            OtevriOF2(of2);

            Assert.Equal("Jan Koller", MainWindow._ListOfPlayersOF2[1].PlayerName);
            Assert.Equal("Slavia Praha", Assert.Single(MainWindow._ListOfTeamsOF2).Name);
            Assert.Contains("OF2 succesfully loaded", okno.textBox_InfoLabelVMenu.Text);
            Assert.Contains(of2, Pole<Label>("exportNoteLabel").Text);
            // Both team menus offer OF2's teams.
            Assert.Equal("Slavia Praha", Pole<ToolStripComboBox>("FirstMenuTeamComboBox").Items[0]);
            Assert.True(Pole<ToolStripMenuItem>("menuItemThirteen").Enabled, "menu");

            // Import > Enable import from OF2 shows the OF2 group with the range of both files' teams.
            GroupBox skupina = Pole<GroupBox>("exportGroupOne");
            skupina.Enabled = false;
            Menu("Import", "Enable import from OF2");
            Assert.True(skupina.Enabled, "group");
            Assert.Equal(0, Pole<NumericUpDown>("ToTeamUpDown").Maximum);

            // Settings > Compare with OF2, by the player's id: the selected player's name box turns
            // light yellow where he differs from OF2's player of the same id.
            Pole<CheckBox>("logoCheckBoxTwo").Checked = true;
            ComboBox typ = Pole<ComboBox>("logoComboBox");
            Assert.True(typ.Enabled, "type");
            typ.SelectedItem = "Player's ID";
            ListView hraci = Pole<ListView>("playerListView");
            hraci.Items[1].Focused = true;
            typeof(MainWindow).GetMethod("listView_Transfery_SelectedIndexChanged", Soukrome).Invoke(okno, new object[] { hraci, EventArgs.Empty });
            Assert.Equal(Color.LightYellow, okno.textBox_Transfery_PlayerName.BackColor);
            Pole<CheckBox>("logoCheckBoxTwo").Checked = false;
            typ.SelectedIndex = 0;
            File.Delete(of1);
            File.Delete(of2);
        }
        [Fact]
        public void PlayerAndFileDataOfOf2AreTakenAndKeptAfterSaveAndOpen()
        {
            string of1 = Write(Soubor(new object[] { 1, 4711, "Pavel Nedved", "NEDVED" }, "Sparta Praha", 4711));
            byte[] data2 = Soubor(new object[] { 1, 4711, "Jan Koller", "KOLLER" }, "Sparta Praha", 4711);
            int hrac2 = Hodnoty._offsetStartHRACI + Hodnoty._velikostHRAC;
            data2[hrac2 + 205] = 7 * 4;             // boots 7
            data2[hrac2 + 165] = 128;               // untucked shirt
            data2[data2.Length - 1] = 0x5A;         // a byte of the data after the teams
            string of2 = Write(data2);
            Open(of1);
            OtevriOF2(of2);

            // Export > Differences to OF2 lists the player whose data differ.
            FromTimer(() => Menu("Export", "Differences to OF2"));
            Assert.Contains("4711;Pavel Nedved;Jan Koller", Vystup("PlayerDifferences.csv"));

            // "Boots and kits from OF2" (Emblems and OF2 tab) gives each player his OF2 boots and kits.
            Klik("exportOpenButton");
            Assert.Equal(7, MainWindow._ListOfPlayers[1].BootsIndex);
            Assert.True(MainWindow._ListOfPlayers[1].IsUntuckedShirt);

            // Export > Players added against OF2 lists the renamed player and takes OF2's names.
            FromTimer(() => Menu("Export", "Players added against OF2"));
            Assert.Contains("4711;Pavel Nedved", Vystup("added_players.csv"));
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);

            // Renamed again in the name box, Edit > Import player names... takes OF2's names once more.
            ListView hraci = Pole<ListView>("playerListView");
            hraci.Items[1].Focused = true;
            typeof(MainWindow).GetMethod("listView_Transfery_SelectedIndexChanged", Soukrome).Invoke(okno, new object[] { hraci, EventArgs.Empty });
            okno.textBox_Transfery_PlayerName.Text = "Pavel Nedved";
            typeof(MainWindow).GetMethod("OnPlayerNameKeyDown", Soukrome).Invoke(okno, new object[] { okno.textBox_Transfery_PlayerName, new KeyEventArgs(Keys.Return) });
            FromTimer(() => Menu("Edit", "Import player names..."));
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal("KOLLER", MainWindow._ListOfPlayers[1].ShirtName);

            // Import > Data of OF2 takes OF2's bytes after the teams.
            Menu("Import", "Data of OF2 (emblems and the rest)");
            Assert.Equal(0x5A, MainWindow.KompletniOF[MainWindow.KompletniOF.Length - 1]);

            Uloz();
            Open(of1);

            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(7, MainWindow._ListOfPlayers[1].BootsIndex);
            Assert.True(MainWindow._ListOfPlayers[1].IsUntuckedShirt);
            Assert.Equal(0x5A, MainWindow.KompletniOF[MainWindow.KompletniOF.Length - 1]);

            // "Emblems from OF2" replaces the emblems with copies of OF2's (the file's emblem places are
            // not known, so OF2's emblem stands in its list as a load would put it).
            Grafika.Emblem znak = new Grafika.Emblem { Bytes = Enumerable.Repeat((byte)200, Grafika.EmblemSize * Grafika.EmblemSize * 3).ToArray() };
            MainWindow._ListOfEmblemsOF2.Add(znak);
            Klik("logoButtonFortyFive");
            Assert.Equal(znak.Bytes, Assert.Single(MainWindow._ListOfEmblems).Bytes);
            Assert.NotNull(Pole<GroupBox>("EmblemsGroupBox").Controls[0].BackgroundImage);
            MainWindow._ListOfEmblems.Clear();
            MainWindow._ListOfEmblemsOF2.Clear();
            File.Delete(of1);
            File.Delete(of2);
        }
        // A team menu's "Import from OF2" with its import type and OF2 team.
        private void ImportTymu(string menu, string typ, string tymOF2)
        {
            string n = menu == "First" ? "menuItemTwelve" : "menuItemThirteen";
            Pole<ToolStripComboBox>(menu + "MenuImportTypeComboBox").SelectedItem = typ;
            ToolStripComboBox tymy = Pole<ToolStripComboBox>(menu + "MenuTeamComboBox");
            tymy.SelectedIndex = tymy.Items.IndexOf(tymOF2);
            zpravy.Clear();
            FromTimer(() => Pole<ToolStripMenuItem>(n).PerformClick());
            Assert.Contains("'" + tymOF2 + "' successfully imported", string.Join("|", zpravy));
        }

        [Fact]
        public void BothTeamMenusImportATeamOfOf2ByTypeKeptAfterSaveAndOpen()
        {
            string of1 = Write(Soubor(new object[] { 1, 4711, "Pavel Nedved", "NEDVED" }, "Sparta Praha", 4711));
            byte[] data2 = Soubor(new object[] { 1, 901, "Jan Koller", "KOLLER", 2, 902, "Milan Baros", "BAROS" }, "Banik Ostrava", 901, "Zbrojovka Brno", 902);
            const int role = 1580, bajt = 1000;   // the first player's role in the normal formation; a byte no field reads
            data2[0x2DEEF0 + role] = 3;
            data2[0x2DEEF0 + bajt] = 0x11;
            data2[0x2DEEF0 + 0xAC4 + role] = 7;
            data2[0x2DEEF0 + 0xAC4 + bajt] = 0x22;
            string of2 = Write(data2);
            Open(of1);
            OtevriOF2(of2);
            Pole<ComboBox>("FirstTeamComboBox").SelectedIndex = Pole<ComboBox>("teamComboBox").SelectedIndex = 0;
            TeamPES tym = MainWindow._ListOfTeams[0];

            // Team 1's menu, all of the team: its player takes OF2's player, the formation and the bytes.
            ImportTymu("First", "Players, formations, slots, kits etc.", "Banik Ostrava");
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(4711L, MainWindow._ListOfPlayers[1].Id);
            Assert.Equal(3, tym.fNormal_roleNaHristi[0]);
            Assert.Equal(0x11, tym.arr01_Main[bajt]);

            // Team 2's menu, one part of another OF2 team at a time.
            ImportTymu("Second", "Players only", "Zbrojovka Brno");
            Assert.Equal("Milan Baros", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(3, tym.fNormal_roleNaHristi[0]);
            ImportTymu("Second", "Formations only", "Zbrojovka Brno");
            Assert.Equal(7, tym.fNormal_roleNaHristi[0]);
            Assert.Equal(0x11, tym.arr01_Main[bajt]);
            ImportTymu("Second", "Bytes only ( kits )", "Zbrojovka Brno");
            Assert.Equal(0x22, tym.arr01_Main[bajt]);

            Uloz();
            Open(of1);

            Assert.Equal("Milan Baros", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal(4711L, MainWindow._ListOfPlayers[1].Id);
            Assert.Equal(7, MainWindow._ListOfTeams[0].fNormal_roleNaHristi[0]);
            Assert.Equal(0x22, MainWindow._ListOfTeams[0].arr01_Main[bajt]);
            File.Delete(of1);
            File.Delete(of1 + ".cfg");
            File.Delete(of2);
        }

        [Fact]
        public void PlayersOnlyImportFromAnOf2SquadWithAnEmptyFirstSlotTakesEachPlayerOnce()
        {
            byte[] data1 = Soubor(new object[] { 1, 4711, "Pavel Nedved", "NEDVED", 2, 4712, "Tomas Rosicky", "ROSICKY" }, "Sparta Praha", 4711);
            BitConverter.GetBytes(4712).CopyTo(data1, 0x2A512C + 4);
            string of1 = Write(data1);
            // OF2's squad: slot 0 empty, then its two players.
            byte[] data2 = Soubor(new object[] { 1, 901, "Jan Koller", "KOLLER", 2, 902, "Milan Baros", "BAROS" }, "Banik Ostrava", 0);
            BitConverter.GetBytes(901).CopyTo(data2, 0x2A512C + 4);
            BitConverter.GetBytes(902).CopyTo(data2, 0x2A512C + 8);
            string of2 = Write(data2);
            Open(of1);
            OtevriOF2(of2);
            Pole<ComboBox>("teamComboBox").SelectedIndex = 0;

            ImportTymu("Second", "Players only", "Banik Ostrava");
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
            Assert.Equal("Milan Baros", MainWindow._ListOfPlayers[2].PlayerName);
            File.Delete(of1);
            File.Delete(of1 + ".cfg");
            File.Delete(of2);
        }

        [Fact]
        public void BytesOnlyImportKeepsTheKitAndTeamBytesOfOf2AfterSaveAndOpen()
        {
            string of1 = Write(Soubor(new object[] { 1, 4711, "Pavel Nedved", "NEDVED" }, "Sparta Praha", 4711));
            byte[] data2 = Soubor(new object[] { 1, 4711, "Jan Koller", "KOLLER" }, "Zbrojovka Brno", 4711);
            const int dresy = 0x2B9178;
            data2[dresy + 118] = 0x44;   // home shirt colour
            data2[dresy + 300] = 1;      // away flag
            data2[0x2DEEF0 + 2000] = 3;  // team data: formation B's defence arrows
            string of2 = Write(data2);
            Open(of1);
            OtevriOF2(of2);
            Pole<ComboBox>("teamComboBox").SelectedIndex = 0;

            ImportTymu("Second", "Bytes only ( kits )", "Zbrojovka Brno");
            Uloz();
            Open(of1);

            Assert.Equal(data2.Skip(dresy + 2).Take(308), MainWindow._ListOfTeams[0].arr03_Settings1.Skip(2)); // the kit block but its id
            Assert.Equal(3, MainWindow._ListOfTeams[0].arr01_Main[2000]);
            File.Delete(of1);
            File.Delete(of1 + ".cfg");
            File.Delete(of2);
        }
    }
}
