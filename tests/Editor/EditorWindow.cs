using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using editor;
using editor.Data;

namespace Tests.Editor
{
    // The base of the tests of the editor's main window: the window of the class (Okno, the class
    // fixture), its private members by reflection, jobs run from a timer, and a hand-made option
    // file encrypted by the editor and opened as File > Open does.
    public abstract class EditorWindow
    {
        protected const BindingFlags Soukrome = BindingFlags.Instance | BindingFlags.NonPublic;

        // One window for a test class. It reads cfg\ and docs\ and runs decrypt.exe beside the program
        // that runs it, here the test host: they are copied there from the tests' output folder (with
        // settings.cfg when asked). Its constructor adds the cfg files' rows to static lists, to those
        // an earlier window left (a second set of 256 growth types stops it on a message box): they
        // are emptied for it and given back their rows after the class, as if it never ran.
        public class Okno : IDisposable
        {
            public readonly MainWindow Window;
            private readonly Dictionary<FieldInfo, KeyValuePair<IList, object[]>> seznamy = new Dictionary<FieldInfo, KeyValuePair<IList, object[]>>();
            private readonly string nastaveniCfg = Path.Combine(Application.StartupPath, "settings.cfg");
            private readonly byte[] nastaveniPred;

            public Okno() : this(false) { }

            protected Okno(bool nastaveni)
            {
                nastaveniPred = File.Exists(nastaveniCfg) ? File.ReadAllBytes(nastaveniCfg) : null;
                string odkud = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
                foreach (string soubor in Directory.GetFiles(odkud, "*", SearchOption.AllDirectories))
                    if (soubor.Contains("/cfg/") || soubor.Contains("/docs/") || soubor.EndsWith("/decrypt.exe") || (nastaveni && soubor == odkud + "/settings.cfg"))
                    {
                        string cil = Application.StartupPath + soubor.Substring(odkud.Length);
                        Directory.CreateDirectory(Path.GetDirectoryName(cil));
                        File.Copy(soubor, cil, true);
                    }
                foreach (FieldInfo f in typeof(MainWindow).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Concat(new[] { typeof(Hodnoty).GetField("PlayerBootNames") }))
                {
                    IList seznam = f.GetValue(null) as IList;
                    if (seznam == null || seznam.IsFixedSize) continue;
                    seznamy[f] = new KeyValuePair<IList, object[]>(seznam, seznam.Cast<object>().ToArray());
                    seznam.Clear();
                }
                Window = new MainWindow();
            }

            public void Dispose()
            {
                Window.Dispose();
                // A window writes settings.cfg when it closes: the test host's is given back as it was.
                if (nastaveniPred != null) File.WriteAllBytes(nastaveniCfg, nastaveniPred);
                else File.Delete(nastaveniCfg);
                foreach (KeyValuePair<FieldInfo, KeyValuePair<IList, object[]>> s in seznamy)
                {
                    s.Value.Key.Clear();
                    foreach (object o in s.Value.Value) s.Value.Key.Add(o);
                    if (!s.Key.IsInitOnly) s.Key.SetValue(null, s.Value.Key);
                }
            }
        }

        protected readonly MainWindow okno;

        protected EditorWindow(Okno fixture) { okno = fixture.Window; }

        protected object Call(string metoda, params object[] argumenty)
        {
            return typeof(MainWindow).GetMethod(metoda, Soukrome).Invoke(okno, argumenty);
        }

        protected T Pole<T>(string jmeno) { return (T)typeof(MainWindow).GetField(jmeno, Soukrome | BindingFlags.Public).GetValue(okno); }

        // A field of any object, declared in its type or a base type (the forms of Mono's WinForms).
        protected static object Privatni(object o, string jmeno)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(jmeno, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        protected void CallFromTimer(string metoda, params object[] argumenty) { FromTimer(() => Call(metoda, argumenty)); }

        // Under Mono each Application.DoEvents of the load and save loops waits 15 ms for the next
        // timer when the paint left nothing queued; run from a timer's Tick, the busy timer's lapsed
        // time keeps it from waiting (a load takes seconds instead of minutes). A second timer hands
        // the other open forms to Odpovez, which answers the windows the job opens.
        protected void FromTimer(Action akce)
        {
            Exception chyba = null;
            bool hotovo = false;
            using (Timer casovac = new Timer { Interval = 1 })
            using (Timer odpovidac = new Timer { Interval = 100 })
            {
                casovac.Tick += (s, e) =>
                {
                    if (hotovo) return;
                    try { akce(); }
                    catch (Exception ex) { chyba = ex is TargetInvocationException ? ex.InnerException : ex; }
                    hotovo = true;
                    casovac.Stop();
                };
                odpovidac.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f != okno) chyba = chyba ?? Odpovez(f);
                };
                odpovidac.Start();
                casovac.Start();
                while (!hotovo) Application.DoEvents();
            }
            if (chyba != null) throw chyba;
        }

        // Closes a message box the job shows; returns the fault the form stands for, if any.
        protected virtual Exception Odpovez(Form f)
        {
            if (f.GetType().Name == "MessageBoxForm") f.Close();
            return null;
        }

        private DateTime? dialogOd;

        // Answers Mono's file dialog (a DialogForm of a FileDialog) with the path, 1.2 s after it is
        // first seen: clicked while it still fills its view, it hangs. False when f is no file dialog.
        protected bool OdpovezSouborem(Form f, string soubor)
        {
            FileDialog dialog = f.GetType().Name == "DialogForm" ? Privatni(f, "owner") as FileDialog : null;
            if (dialog == null || !f.Visible) return false;
            dialogOd = dialogOd ?? DateTime.Now;
            if (DateTime.Now - dialogOd < TimeSpan.FromMilliseconds(1200)) return true;
            dialogOd = null;
            ((ComboBox)Privatni(dialog, "fileNameComboBox")).Text = soubor;
            ((Button)Privatni(dialog, "openSaveButton")).PerformClick();
            return true;
        }

        // An option file of the checked size, every player of a weight the editor accepts.
        protected static byte[] PrazdnyOF()
        {
            byte[] of = new byte[Hodnoty.VELIKOST_OF_PC];
            for (int i = 0; i < Hodnoty._pocetHRACU; i++) of[Hodnoty._offsetStartHRACI + i * Hodnoty._velikostHRAC + 161] = 70;
            return of;
        }

        // A player in a slot: id, name and shirt name (when given).
        protected static void Hrac(byte[] of, int slot, int id, string jmeno, string dres = null)
        {
            int hrac = Hodnoty._offsetStartHRACI + slot * Hodnoty._velikostHRAC;
            BitConverter.GetBytes(id).CopyTo(of, hrac);
            Encoding.UTF8.GetBytes(jmeno).CopyTo(of, hrac + 50);
            if (dres != null) Encoding.UTF8.GetBytes(dres).CopyTo(of, hrac + 96);
        }

        // A team in a team slot: its id in the team data block and at the end of its names block,
        // its in-game id (byte 1384 of the names block) and its name.
        protected static void Tym(byte[] of, int slot, short id, short inGameId, string jmeno)
        {
            int jmena = 0x42F5C0 + slot * 0x5B4;
            BitConverter.GetBytes(id).CopyTo(of, 0x2DEEF0 + slot * 0xAC4);
            BitConverter.GetBytes(id).CopyTo(of, jmena + 0x5B4 - 4);
            BitConverter.GetBytes(inGameId).CopyTo(of, jmena + 1384);
            Encoding.UTF8.GetBytes(jmeno).CopyTo(of, jmena);
        }

        // Writes the file to a new temp path, encrypted by the editor's EncryptFile (decrypt.exe).
        protected string Write(byte[] of)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            File.WriteAllBytes(path, of);
            Call("EncryptFile", path);
            return path;
        }

        // File > Open of the file.
        protected void Open(string path)
        {
            CallFromTimer("LoadOptionFile", path, OptionFileType.OF1, MainWindow._ListOfPlayers, MainWindow._ListOfTeams,
                MainWindow._ListOfStadiums, MainWindow._ListOfLeagues, MainWindow._ListOfEmblems);
        }
    }
}
