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
    public class TeamKitAndSquadOrderTests : IClassFixture<TeamKitAndSquadOrderTests.Okno>
    {
        // The window of MainWindowOptionFileTests, made again for this class. A window's constructor adds the
        // cfg files' rows to static lists and stops at a message box when there are not 256 growth types, so
        // these lists are emptied before it and given back their rows after the class, as if it never ran.
        public class Okno : IDisposable
        {
            private static readonly System.Collections.IList[] Seznamy = { MainWindow._ListOfCommentaries, MainWindow._ListOfFMChanges,
                MainWindow._ListOfFlags, MainWindow._ListOfGrowthTypes, MainWindow._ListOfKitDefinition, MainWindow._ListOfLeagues,
                MainWindow._ListOfLeaguesOF2, MainWindow._ListOfNationalities, MainWindow._ListOfStadiums, MainWindow._ListOfStadiumsOF2,
                MainWindow._ListOfTeamOrderDefinition, Hodnoty.PlayerBootNames };
            private readonly object[][] puvodni = Seznamy.Select(s => s.Cast<object>().ToArray()).ToArray();
            public readonly MainWindowOptionFileTests.Okno Vnitrni;

            public Okno()
            {
                foreach (System.Collections.IList s in Seznamy) s.Clear();
                Vnitrni = new MainWindowOptionFileTests.Okno();
            }

            public void Dispose()
            {
                Vnitrni.Dispose();
                for (int i = 0; i < Seznamy.Length; i++)
                {
                    Seznamy[i].Clear();
                    foreach (object o in puvodni[i]) Seznamy[i].Add(o);
                }
            }
        }

        private const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;
        private const int Dresy = 0x2B9178; // kit blocks, 310 bytes each, team id in bytes 0-1
        private readonly MainWindow okno;
        private readonly List<string> zpravy = new List<string>();

        public TeamKitAndSquadOrderTests(Okno fixture) { okno = fixture.Vnitrni.Window; }

        private object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        private T Pole<T>(string jmeno) { return (T)typeof(MainWindow).GetField(jmeno, Soukrome).GetValue(okno); }

        private static object Clen(object o, string jmeno)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(jmeno, Soukrome);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        // Runs a job from a timer's Tick (Mono's DoEvents then does not wait 15 ms a paint) while a
        // second timer answers Mono's file dialog with the given path and each message box with its
        // first button (Yes/OK), as a user would; the boxes' texts go to zpravy.
        private void CallFromTimer(string metoda, object[] argumenty, string soubor = null)
        {
            RunFromTimer(() => Call(metoda, argumenty), soubor);
        }

        private void RunFromTimer(Action ukol, string soubor = null)
        {
            Exception chyba = null;
            bool hotovo = false;
            var videno = new Dictionary<Form, DateTime>();
            using (Timer casovac = new Timer { Interval = 1 })
            using (Timer odpovidac = new Timer { Interval = 150 })
            {
                odpovidac.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Visible) continue;
                        // Mono's file dialog hangs when clicked while it still fills its view.
                        if (!videno.ContainsKey(f)) videno[f] = DateTime.Now;
                        if (DateTime.Now - videno[f] < TimeSpan.FromMilliseconds(1200)) continue;
                        if (f.GetType().Name == "DialogForm")
                        {
                            object dialog = Clen(f, "owner");
                            ((ComboBox)Clen(dialog, "fileNameComboBox")).Text = soubor;
                            ((Button)Clen(dialog, "openSaveButton")).PerformClick();
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            zpravy.Add((string)Clen(f, "msgbox_text"));
                            ((Button[])Clen(f, "buttons")).First(b => b != null).PerformClick();
                        }
                    }
                };
                // The timer runs on while the job runs: its lapsed time keeps DoEvents from waiting.
                bool spusteno = false;
                casovac.Tick += (s, e) =>
                {
                    if (spusteno) return;
                    spusteno = true;
                    try { ukol(); }
                    catch (TargetInvocationException ex) { chyba = ex.InnerException; }
                    hotovo = true;
                    casovac.Stop();
                };
                odpovidac.Start();
                casovac.Start();
                while (!hotovo) Application.DoEvents();
            }
            if (chyba != null) throw chyba;
        }

        // Two clubs (in-game ids 2 and 3, the first a club of team.cfg), each with its id in all
        // five blocks and a kit block of random bytes; club 2 has players 4711-4713 (slots 1-3)
        // with shirt numbers 7-9, every player of a weight the editor accepts.
        private static byte[] HandMadeOptionFile()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < Hodnoty._pocetHRACU; i++) of[Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC + 161] = 70;
            const int jmena = 0x42F5C0;
            Random nahoda = new Random(13);
            for (int t = 0; t < 2; t++)
            {
                short id = (short)(t + 2);
                BitConverter.GetBytes(id).CopyTo(of, 0x2DEEF0 + t * 0xAC4);
                BitConverter.GetBytes(id).CopyTo(of, 0x2A5128 + t * 164);
                BitConverter.GetBytes(id).CopyTo(of, jmena + t * 0x5B4 + 0x5B4 - 4);
                BitConverter.GetBytes(id).CopyTo(of, jmena + t * 0x5B4 + 1384);
                BitConverter.GetBytes(id).CopyTo(of, 0x74BCC8 + t * 156);
                Encoding.UTF8.GetBytes("Club " + id).CopyTo(of, jmena + t * 0x5B4);
                BitConverter.GetBytes(id).CopyTo(of, Dresy + t * 310);
                for (int i = 2; i < 310; i++) of[Dresy + t * 310 + i] = (byte)nahoda.Next(256);
            }
            for (int p = 0; p < 3; p++)
            {
                int hrac = Hodnoty._offsetStartHRACI + (p + 1) * Hodnoty._velikostHRAC;
                BitConverter.GetBytes(4711 + p).CopyTo(of, hrac);
                Encoding.UTF8.GetBytes("Player " + p).CopyTo(of, hrac + 50);
                BitConverter.GetBytes(4711 + p).CopyTo(of, 0x2A512C + p * 4);
                of[0x2A512C + 128 + p] = (byte)(7 + p);
            }
            return of;
        }

        private string Encrypted(byte[] of)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, of);
            Call("EncryptFile", path);
            return path;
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

        private void Open(string path)
        {
            CallFromTimer("LoadOptionFile", new object[] { path, OptionFileType.OF1, MainWindow._ListOfPlayers, MainWindow._ListOfTeams,
                MainWindow._ListOfStadiums, MainWindow._ListOfLeagues, MainWindow._ListOfEmblems });
        }

        private void Save() { CallFromTimer("SaveOptionFileClick", new object[] { null, EventArgs.Empty }); }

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
            string path = Encrypted(of);
            Open(path);
            SelectClub2();
            byte[] dres = new byte[310];
            new Random(7).NextBytes(dres);
            string soubor = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + Hodnoty._DefaultiniPriponaKitSouboru);
            File.WriteAllBytes(soubor, dres);

            CallFromTimer("OnImportClick", new object[] { null, EventArgs.Empty }, soubor);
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
            string path = Encrypted(HandMadeOptionFile());
            Open(path);
            SelectClub2();
            string slozka = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            File.WriteAllText(Path.Combine(slozka, "club." + priponaTymu), "<team name=\"Club\" short=\"CLB\" stadium=\"0\" chants=\"0\" flag=\"0\" colors=\"1,2\">"
                + "<player name=\"Koller\" number=\"9\"/><player name=\"Koller\" number=\"10\"/><player name=\"Koller\" number=\"11\"/></team>");
            File.WriteAllBytes(Path.Combine(slozka, "Koller." + priponaHrace), hrac);

            CallFromTimer(metoda, new object[] { null, EventArgs.Empty }, Path.Combine(slozka, "club." + priponaTymu));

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
            string path = Encrypted(HandMadeOptionFile());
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
                RunFromTimer(() => Raise(seznam, "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, seznam.Items[0])));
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
