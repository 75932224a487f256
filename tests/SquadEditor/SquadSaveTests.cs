using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SquadEditor;
using Xunit;

namespace Tests.SquadEditor
{
    // The squad editor's jobs through the form's own handlers, on hand-made 2010 PC option files.
    public class SquadSaveTests : IClassFixture<MainFormTests.Folder>
    {
        // Two players whose every byte carries a value (names and feet as the game writes them).
        private static byte[] Record(int id, string name)
        {
            byte[] record = new byte[220];
            for (int i = 0; i < 220; i++) record[i] = (byte)(i * 37 + id);
            Array.Clear(record, 4, 108);
            BitConverter.GetBytes(id).CopyTo(record, 0);
            Encoding.UTF8.GetBytes("CALL").CopyTo(record, 4);
            Encoding.UTF8.GetBytes(name).CopyTo(record, 50);
            Encoding.UTF8.GetBytes("NOVAK").CopyTo(record, 96);
            record[144] &= 0x7F; // injury tolerance C..A
            record[145] &= 0x7F; // favoured side 0..2
            return record;
        }

        private static byte[] OptionFile(params byte[][] records)
        {
            byte[] file = new byte[1521856];
            for (int i = 0; i < records.Length; i++) Buffer.BlockCopy(records[i], 0, file, 32 + i * 220, 220);
            return file;
        }

        private static string Write(byte[] file, string suffix = "")
        {
            string path = Path.Combine(Path.GetTempPath(), "squad_" + Guid.NewGuid().ToString("N") + "_2010_EDIT01.bin" + suffix);
            File.WriteAllBytes(path, file);
            return path;
        }

        private static object Call(MainForm form, string method, params object[] args)
        {
            return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        private static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(form);
        }

        private static MainForm Open(string path)
        {
            MainForm form = new MainForm();
            form.SetStatusText(path);
            Call(form, "OpenOptionFileClick", form, EventArgs.Empty);
            return form;
        }

        // Runs a job whose message boxes are answered Yes and whose file dialog gets the file
        // typed in and Open clicked (once the dialog has filled its view, as Mono needs).
        private static void Answer(Action job, string file = null)
        {
            Timer timer = new Timer { Interval = 50 };
            DateTime start = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().Name == "DialogForm" && DateTime.Now - start > TimeSpan.FromMilliseconds(1500) && file != null)
                    {
                        object owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).PerformClick();
                        file = null;
                    }
                    else if (f.Modal && f.GetType().Name != "DialogForm") f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            job();
            timer.Stop();
        }

        private static void AssertSameBesidesCrc(byte[] expected, byte[] actual)
        {
            for (int i = 0; i < expected.Length; i++)
                if (i < 0x108 || i >= 0x10C) Assert.True(expected[i] == actual[i], "byte " + i + ": " + expected[i] + " became " + actual[i]);
        }

        [Fact]
        public void SaveWithNoEditKeepsEveryPlayerByte()
        {
            byte[] file = OptionFile(Record(1001, "Jan Novak"), Record(1002, "Petr Cech"));
            string path = Write(file);
            using (MainForm form = Open(path))
                Answer(() => Field<ToolStripMenuItem>(form, "saveAsMenuItem").PerformClick());
            AssertSameBesidesCrc(file, File.ReadAllBytes(path));
            File.Delete(path);
        }

        [Fact]
        public void RenameFixedShirtNameAndRandomizedBootsKeepEveryOtherFieldAfterSaveAndSecondOpen()
        {
            byte[] file = OptionFile(Record(1001, "Jan Novak"), Record(1002, "Petr Cech"));
            Array.Clear(file, 32 + 96, 16);
            Encoding.UTF8.GetBytes("nedvěd").CopyTo(file, 32 + 96);
            string path = Write(file);
            int[] boots;
            using (MainForm form = Open(path))
            {
                MainForm.Players[0].Name = "Pavel Nedved";
                Answer(() => Field<ToolStripMenuItem>(form, "toolStripMenuItem5").PerformClick());
                Answer(() => Field<ToolStripMenuItem>(form, "toolStripMenuItem4").PerformClick());
                boots = MainForm.Players.Select(p => p.Boots).ToArray();
                Answer(() => Field<ToolStripMenuItem>(form, "saveAsMenuItem").PerformClick());
            }
            using (MainForm form = Open(path))
            {
                Assert.Equal("Pavel Nedved", MainForm.Players[0].Name);
                Assert.Equal("NEDVED", MainForm.Players[0].ShirtName);
                Assert.Equal(boots, MainForm.Players.Select(p => p.Boots).ToArray());
            }
            byte[] saved = File.ReadAllBytes(path);
            Array.Clear(file, 32 + 50, 46);
            Encoding.UTF8.GetBytes("Pavel Nedved").CopyTo(file, 32 + 50);
            Array.Clear(file, 32 + 96, 16);
            Encoding.UTF8.GetBytes("NEDVED").CopyTo(file, 32 + 96);
            for (int i = 0; i < 6678; i++)
            {
                int at = 32 + i * 220 + 200;
                file[at] = (byte)((file[at] & 0x1F) | (boots[i] & 7) << 5);
                file[at + 1] = (byte)((file[at + 1] & 0xFE) | boots[i] >> 3);
            }
            AssertSameBesidesCrc(file, saved);
            File.Delete(path);
        }

        // A zlib stream (RFC 1950) of the plain data, as the game packs its database.
        private static byte[] Pack(byte[] plain)
        {
            MemoryStream packed = new MemoryStream();
            packed.WriteByte(0x78); packed.WriteByte(0x9C);
            using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true)) deflate.Write(plain, 0, plain.Length);
            uint a = 1, b = 0;
            foreach (byte x in plain) { a = (a + x) % 65521; b = (b + a) % 65521; }
            byte[] adler = BitConverter.GetBytes((b << 16) | a);
            Array.Reverse(adler);
            packed.Write(adler, 0, 4);
            return packed.ToArray();
        }

        [Fact]
        public void DatabaseRoundTripKeepsPositionsAndSpecialAbilitiesAndSavesThroughItsOwnItem()
        {
            byte[] plain = OptionFile(Record(1001, "Jan Novak"));
            string path = Write(Pack(plain));
            using (MainForm form = new MainForm())
            {
                form.SetStatusText(path);
                Answer(() => Field<ToolStripMenuItem>(form, "startMenuItem").PerformClick(), path);
                Assert.Equal("Jan Novak", MainForm.Players[0].Name);
                ToolStripMenuItem save = Field<ToolStripMenuItem>(form, "saveMenuItem");
                Assert.True(save.Enabled);
                Assert.Equal("Save data&base", save.Text);
                Assert.False(Field<ToolStripMenuItem>(form, "saveAsMenuItem").Enabled);
                Answer(() => save.PerformClick());
                Assert.Equal("DB saved successfully", form.StatusBox.Text);
                byte[] written = File.ReadAllBytes(path + ".bck");
                AssertSameBesidesCrc(plain, written);
                Assert.Equal(written, Field<byte[]>(form, "DecompressedDatabase"));
            }
            foreach (string file in new[] { path, path + ".unzlib", path + ".bck" }) File.Delete(file);
        }

        private static void ShowCategory(MainForm form, string category)
        {
            Field<ComboBox>(form, "CategoryComboBox").Text = category;
            Call(form, "RebuildPlayerList", form, EventArgs.Empty);
        }

        private static string[] Listed(MainForm form)
        {
            return Field<ListView>(form, "playerList2").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void FreeAgentsFreeNationalAndDuplicatedListTheirPlayers()
        {
            byte[] twin = Record(1003, "Jan Novak");
            twin[212] = Record(1001, "")[212]; twin[213] = Record(1001, "")[213];
            string path = Write(OptionFile(Record(1001, "Jan Novak"), Record(51000, "Mlady Hrac"), twin));
            using (MainForm form = Open(path))
            {
                ShowCategory(form, "Free Agents");
                Assert.Equal(6677, Listed(form).Length);
                Assert.DoesNotContain("Mlady Hrac", Listed(form));
                ShowCategory(form, "Free Players (with national)");
                Assert.Empty(Listed(form));
                ShowCategory(form, "Duplicated?");
                Assert.Equal(new[] { "Jan Novak", "Jan Novak" }, Listed(form));
            }
            File.Delete(path);
        }

        [Fact]
        public void DuplicatedByAbilitiesListsOnlyThePlayersWhoseAbilitiesAreEqual()
        {
            byte[] twin = Record(1003, "Karel Novy");
            Array.Copy(Record(1001, ""), 117, twin, 117, 29); // registered position, abilities, positions, condition
            string path = Write(OptionFile(Record(1001, "Jan Novak"), Record(1002, "Petr Cech"), twin));
            using (MainForm form = Open(path))
            {
                ShowCategory(form, "Duplicated? (by abilities)");
                Assert.Equal(new[] { "Jan Novak", "Karel Novy" }, Listed(form));
            }
            File.Delete(path);
        }

        // Bulk edit tab: the attribute, then its value, then Apply (all teams, all leagues).
        private static void BulkEdit(MainForm form, string attribute, string value)
        {
            ComboBox attributes = Field<ComboBox>(form, "AttributeComboBox"), values = Field<ComboBox>(form, "ValueComboBox");
            attributes.SelectedIndex = attributes.Items.IndexOf(attribute);
            values.SelectedIndex = values.Items.IndexOf(value);
            Answer(() => Field<Button>(form, "ApplyButton").PerformClick());
        }

        [Fact]
        public void BulkEditOfBootsAndDribbleStyleOverAllPlayersSurvivesSaveAndOpen()
        {
            string path = Write(OptionFile(Record(1001, "Jan Novak"), Record(1002, "Petr Cech")));
            int[] boots, styles;
            using (MainForm form = Open(path))
            {
                form.Show();
                Field<TabControl>(form, "mainTabs").SelectedTab = Field<TabPage>(form, "tabPage2");
                int[] before = MainForm.Players.Select(p => p.BootsData).ToArray();
                BulkEdit(form, "Boots", "Random");
                boots = MainForm.Players.Select(p => p.BootsData).ToArray();
                Assert.NotEqual(before, boots);
                BulkEdit(form, "Dribble Style", "Random");
                styles = MainForm.Players.Select(p => p.DribbleStyle).ToArray();
                Assert.All(styles, s => Assert.InRange(s, 1, 4)); // the styles the value list offers
                Answer(() => Field<ToolStripMenuItem>(form, "saveAsMenuItem").PerformClick());
            }
            using (MainForm form = Open(path))
            {
                Assert.Equal(boots, MainForm.Players.Select(p => p.BootsData).ToArray());
                Assert.Equal(styles, MainForm.Players.Select(p => p.DribbleStyle).ToArray());
            }
            File.Delete(path);
        }

        // The callname id 1 is the entry "1;Player" of docs\commentary.csv: the player box shows it.
        [Fact]
        public void ExportCommentaryAndLinkedFacesWriteTheOpenedPlayers()
        {
            byte[] record = Record(1001, "Jan Novak");
            record[159] = 0x10;
            record[112] = 1; record[113] = 0;
            string path = Write(OptionFile(record));
            using (MainForm form = Open(path))
            {
                ListView list = Field<ListView>(form, "playerList2");
                form.Show();
                list.FocusedItem = list.Items[0];
                Call(form, "OnPlayerSelectionChanged", list, EventArgs.Empty);
                Assert.Equal("Player", Field<TextBox>(form, "ThirdInputBox").Text);
                Field<TextBox>(form, "SeparatorBox").Text = ";";
                Field<TextBox>(form, "ExportNameBox").Text = "csv";
                string output = Path.Combine(Application.StartupPath, "output");
                File.Delete(Path.Combine(output, "commentary.csv"));
                Field<ToolStripMenuItem>(form, "toolStripMenuItem15").PerformClick();
                Field<ToolStripMenuItem>(form, "toolStripMenuItem18").PerformClick();
                Assert.Contains("1001;Jan Novak;Player;", File.ReadAllText(Path.Combine(output, "commentary.csv")));
                Assert.Contains("1001;Jan Novak;" + MainForm.Players[0].FaceId + ";none", File.ReadAllText(Path.Combine(output, "LinkedFacesAndHairs.csv")));
            }
            File.Delete(path);
        }

        // Growth value 255 is the last of cfg\growth_types.cfg's LateLasting values.
        [Fact]
        public void ExportGrowthTypesNamesTheGrowthOfEachPlayer()
        {
            byte[] record = Record(1001, "Jan Novak");
            record[149] = 0x41; record[150] = 255;
            string path = Write(OptionFile(record));
            string export = Path.Combine(Application.StartupPath, "output", "PlayerGrowthTypes.csv");
            File.Delete(export);
            using (MainForm form = Open(path))
                Field<ToolStripMenuItem>(form, "toolStripMenuItem16").PerformClick();
            string text = File.ReadAllText(export);
            Assert.Contains("1001;LateLasting;255;", text);
            Assert.Contains(";[41];Jan Novak [", text);
            File.Delete(path);
        }

        [Fact]
        public void DetailsOnTheTeamListShowsThePlayerItsRowNames()
        {
            string path = Write(OptionFile(Record(1001, "Jan Novak"), Record(1002, "Petr Cech")));
            using (MainForm form = Open(path))
            {
                ListView club = Field<ListView>(form, "ClubList");
                form.Show();
                Field<TabControl>(form, "mainTabs").SelectedTab = Field<TabPage>(form, "tabTeams");
                club.Items.Add(new ListViewItem(new[] { "Petr Cech", "1002", "1", "GK", "1" }));
                club.FocusedItem = club.Items[0];
                ToolStripItem details = club.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "&Details");
                typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(details, new object[] { EventArgs.Empty });
                Assert.Equal(1002, MainForm.Players[MainForm.SelectedIndex2].Id);
            }
            File.Delete(path);
        }
    }
}
