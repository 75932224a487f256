using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using editor;
using editor.Data;
using Xunit;

namespace Tests.Editor
{
    // Jobs of the Transfers tab's squad lists on a hand-made option file with two clubs: Import kit
    // settings, Import team (XML and PES2009) from a folder path, and a drag-reorder of a squad,
    // each followed by File > Save and File > Open where the job changes the file.
    public class TeamKitAndSquadOrderTests : EditorWindow, IClassFixture<EditorWindow.Okno>
    {
        private const int Dresy = 0x2B9178; // kit blocks, 310 bytes each, team id in bytes 0-1
        private readonly List<string> zpravy = new List<string>();
        private string soubor;

        public TeamKitAndSquadOrderTests(Okno fixture) : base(fixture) { }

        // While a job runs, Mono's file dialog is answered with soubor and each message box with its
        // first button (Yes/OK), as a user would; the boxes' texts go to zpravy.
        protected override Exception Odpovez(Form f)
        {
            if (!f.Visible) return null;
            if (f.GetType().Name == "MessageBoxForm")
            {
                zpravy.Add((string)Privatni(f, "msgbox_text"));
                ((Button[])Privatni(f, "buttons")).First(b => b != null).PerformClick();
            }
            else OdpovezSouborem(f, soubor);
            return null;
        }

        // A click handler of the window run from a timer, its file dialog answered with the path.
        private void ClickWithFile(string metoda, string path)
        {
            soubor = path;
            try { CallFromTimer(metoda, null, EventArgs.Empty); }
            finally { soubor = null; }
        }

        // Two clubs (in-game ids 2 and 3, the first a club of team.cfg), each with its id in all
        // five blocks and a kit block of random bytes; club 2 has players 4711-4713 (slots 1-3)
        // with shirt numbers 7-9, every player of a weight the editor accepts.
        private static byte[] HandMadeOptionFile()
        {
            byte[] of = PrazdnyOF();
            Random nahoda = new Random(13);
            for (int t = 0; t < 2; t++)
            {
                short id = (short)(t + 2);
                Tym(of, t, id, id, "Club " + id);
                BitConverter.GetBytes(id).CopyTo(of, 0x2A5128 + t * 164);
                BitConverter.GetBytes(id).CopyTo(of, 0x74BCC8 + t * 156);
                BitConverter.GetBytes(id).CopyTo(of, Dresy + t * 310);
                for (int i = 2; i < 310; i++) of[Dresy + t * 310 + i] = (byte)nahoda.Next(256);
            }
            for (int p = 0; p < 3; p++)
            {
                Hrac(of, p + 1, 4711 + p, "Player " + p);
                BitConverter.GetBytes(4711 + p).CopyTo(of, 0x2A512C + p * 4);
                of[0x2A512C + 128 + p] = (byte)(7 + p);
            }
            return of;
        }

        private byte[] Decrypted(string path)
        {
            string kopie = path + ".dec";
            File.Copy(path, kopie, true);
            Call("DecryptFile", kopie);
            byte[] b = File.ReadAllBytes(kopie);
            File.Delete(kopie);
            return b;
        }

        private void Save() { CallFromTimer("SaveOptionFileClick", null, EventArgs.Empty); }

        // Team 2 in the Transfers tab's second team box; its squad list.
        private ListView SelectClub2()
        {
            Pole<ComboBox>("teamComboBox").SelectedIndex = MainWindow._ListOfTeams.FindIndex(t => t.InGameID == 2);
            return Pole<ListView>("ClubPlayerList");
        }

        private static long[] Squad() { return MainWindow._ListOfTeams.Find(t => t.InGameID == 2).seznamHracuArray2.Take(3).ToArray(); }

        [Fact]
        public void ImportedKitSettingsSurviveSaveAndANoEditSaveKeepsTheOtherClubsKit()
        {
            byte[] of = HandMadeOptionFile();
            string path = Write(of);
            Open(path);
            SelectClub2();
            byte[] dres = new byte[310];
            new Random(7).NextBytes(dres);
            string soubor = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + Hodnoty._DefaultiniPriponaKitSouboru);
            File.WriteAllBytes(soubor, dres);

            ClickWithFile("OnImportClick", soubor);
            Save();

            byte[] po = Decrypted(path);
            // Club 2: its id and kit slot (bytes 0-3) stay, the rest is the imported file.
            Assert.Equal(of.Skip(Dresy).Take(4), po.Skip(Dresy).Take(4));
            Assert.Equal(dres.Skip(4), po.Skip(Dresy + 4).Take(306));
            // Club 3, not edited: its kit block is saved as it was read.
            Assert.Equal(of.Skip(Dresy + 310).Take(310), po.Skip(Dresy + 310).Take(310));
            File.Delete(path);
            File.Delete(soubor);
        }

        [Fact]
        public void ExportPlayerFileOfTeam2WithNoPlayerSelectedAsksForOne()
        {
            ListView seznam = Pole<ListView>("ClubPlayerList");
            if (seznam.FocusedItem != null) seznam.FocusedItem.Focused = false;
            Call("OnTargetPlayerExportClick", null, EventArgs.Empty);
            Assert.Equal("Select player first!", okno.textBox_InfoLabelVMenu.Text);
        }

        // Import team from a team file in a folder, as Mono's dialog gives its path (with '/'): the
        // three players of the file are read from the player files beside it.
        private void ImportTeamFromFolder(string metoda, string priponaTymu, string priponaHrace, byte[] hrac)
        {
            string path = Write(HandMadeOptionFile());
            Open(path);
            SelectClub2();
            string slozka = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            File.WriteAllText(Path.Combine(slozka, "club." + priponaTymu), "<team name=\"Club\" short=\"CLB\" stadium=\"0\" chants=\"0\" flag=\"0\" colors=\"1,2\">"
                + "<player name=\"Koller\" number=\"9\"/><player name=\"Koller\" number=\"10\"/><player name=\"Koller\" number=\"11\"/></team>");
            File.WriteAllBytes(Path.Combine(slozka, "Koller." + priponaHrace), hrac);

            ClickWithFile(metoda, Path.Combine(slozka, "club." + priponaTymu));

            Assert.DoesNotContain(zpravy, z => z.StartsWith("File does not exist"));
            Assert.Equal(hrac.Skip(4).Take(151), MainWindow._ListOfPlayers[1].celyHracBajty.Skip(4).Take(151));
            File.Delete(path);
            Directory.Delete(slozka, true);
        }

        [Fact]
        public void ImportTeamXmlReadsThePlayerFilesBesideTheTeamFile()
        {
            byte[] hrac = HandMadeOptionFile().Skip(Hodnoty._offsetStartHRACI + Hodnoty._velikostHRAC).Take(Hodnoty._velikostHRAC).ToArray();
            Encoding.UTF8.GetBytes("Jan Koller").CopyTo(hrac, 50);
            ImportTeamFromFolder("ImportTeamFromXmlFile", Hodnoty._DefaultiniPriponaTeamSouboru, Hodnoty._DefaultiniPriponaPlayerSouboru, hrac);
            Assert.Equal("Jan Koller", MainWindow._ListOfPlayers[1].PlayerName);
        }

        [Fact]
        public void ImportTeamPes2009ReadsThePlayerFilesBesideTheTeamFile()
        {
            byte[] hrac = new byte[216];
            new Random(9).NextBytes(hrac);
            ImportTeamFromFolder("ImportTeamClick", "PES09_Team", "PES09_Player", hrac);
        }

        // Raises an event of a list as the control raises it (OnItemDrag, OnDragOver, ...).
        private static void Raise(ListView seznam, string metoda, EventArgs argumenty)
        {
            typeof(ListView).GetMethod(metoda, Soukrome, null, new[] { argumenty.GetType() }, null).Invoke(seznam, new object[] { argumenty });
        }

        // Escape as the keyboard gives it to Mono's drag loop (a WM_KEYDOWN in the window's queue).
        private static void PressEscape(Control kde)
        {
            Assembly winforms = typeof(Control).Assembly;
            Type zprava = winforms.GetType("System.Windows.Forms.Msg");
            winforms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), zprava, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { kde.Handle, Enum.ToObject(zprava, 0x100), (IntPtr)27, IntPtr.Zero });
        }

        [Fact]
        public void DraggingAPlayerOntoAnotherRowSwapsThemInTheSquadAndSaveKeepsIt()
        {
            string path = Write(HandMadeOptionFile());
            Open(path);
            ListView seznam = SelectClub2();
            Assert.Equal(new long[] { 4711, 4712, 4713 }, Squad());
            // The Transfers tab of the window on screen, as the user drags there.
            okno.Show();
            Pole<TabControl>("mainTabs").SelectedTab = Pole<TabPage>("transferTab");

            // Row 0 is dragged (ItemDrag, raised by a press and a move of the mouse) and Mono's drag
            // loop runs; in it the mouse is over row 2 (DragOver) and is let go (DragDrop), then
            // Escape ends the loop.
            using (Timer pusteni = new Timer { Interval = 300 })
            {
                pusteni.Tick += (s, e) =>
                {
                    pusteni.Stop();
                    Rectangle radek = seznam.Items[2].Bounds;
                    Point bod = seznam.PointToScreen(new Point(radek.X + 5, radek.Y + radek.Height / 2));
                    DragEventArgs tazeni = new DragEventArgs(null, 0, bod.X, bod.Y, DragDropEffects.Copy, DragDropEffects.None);
                    Raise(seznam, "OnDragOver", tazeni);
                    Raise(seznam, "OnDragDrop", tazeni);
                    PressEscape(seznam);
                };
                pusteni.Start();
                FromTimer(() => Raise(seznam, "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, seznam.Items[0])));
            }

            okno.Hide();
            Assert.Equal(new long[] { 4713, 4712, 4711 }, Squad());
            Assert.Equal("Player 2", seznam.Items[0].Text);
            Save();
            Open(path);
            Assert.Equal(new long[] { 4713, 4712, 4711 }, Squad());
            File.Delete(path);
        }
    }
}
