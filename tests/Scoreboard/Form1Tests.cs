using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PES2010_ScoreboardEditor;
using Xunit;

namespace Tests.Scoreboard
{
    // Drives Form1 through its own wiring: clicks go through the handlers that the WithEvents properties hook up. Form1_Load
    // reads Positions.xml beside the test host, out of reach, so the offsets are set here, 4 bytes apart; the .BIN goes in
    // through Pfad, past the Open dialog.
    public class Form1Tests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly Form1 form = new Form1();
        readonly string bin = Path.GetTempFileName();

        public Form1Tests()
        {
            // Each string field starting with O gets its own multiple of 4, in the order
            // reflection lists them; the tests look offsets up by name rather than assuming
            // values.
            int n = 0;
            foreach (FieldInfo f in typeof(Form1).GetFields(Any))
                if (f.FieldType == typeof(string) && f.Name.StartsWith("O"))
                    f.SetValue(form, (4 * n++).ToString());
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(bin);
            File.Delete(Path.ChangeExtension(bin, ".png"));
        }

        /// <summary>
        /// Controls hooked with WithEvents are properties; everything else is read as a field.
        /// </summary>
        T Get<T>(string name) => (T)(typeof(Form1).GetProperty(name, Any)?.GetValue(form) ?? typeof(Form1).GetField(name, Any).GetValue(form));
        string Text(string name) => Get<Control>(name).Text;
        int Offset(string name) => int.Parse(Get<string>(name));
        void Click(string name)
        {
            object item = Get<object>(name);
            // OnClick is protected; invoking it runs the wired handlers just as a real click does.
            item.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }
        void MouseDown(int x, int y) => typeof(Control).GetMethod("OnMouseDown", Any)
            .Invoke(Get<PictureBox>("PictureBox1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        void Open(byte[] data)
        {
            File.WriteAllBytes(bin, data);
            typeof(Form1).GetField("Pfad", Any).SetValue(form, bin);
            typeof(Form1).GetMethod("ReadBin", Any).Invoke(form, null);
        }

        [Fact]
        public void OpenShowsTheValuesStoredAtTheOffsets()
        {
            byte[] data = new byte[4096];
            // The PointA boxes show the stored value divided by 8: 100 gives 12.5 and 12 gives
            // 1.5.
            BitConverter.GetBytes((ushort)100).CopyTo(data, Offset("OPointA"));
            BitConverter.GetBytes((ushort)12).CopyTo(data, Offset("OPointA") + 2);
            BitConverter.GetBytes((ushort)513).CopyTo(data, Offset("OXMain"));
            BitConverter.GetBytes((ushort)20).CopyTo(data, Offset("OXLPointD"));
            // Position boxes show the raw unsigned value, so 65535 stays 65535, not -1.
            BitConverter.GetBytes((ushort)65535).CopyTo(data, Offset("OYLoss"));
            Open(data);
            Assert.Equal(12.5, double.Parse(Text("PointA")));
            Assert.Equal(1.5, double.Parse(Text("PointA2")));
            Assert.Equal(513m, Get<NumericUpDown>("XMain").Value);
            Assert.Equal(2.5, double.Parse(Text("XLPointD")));
            Assert.Equal(65535m, Get<NumericUpDown>("YLoss").Value);
            Assert.Equal(bin, Text("Label149"));
            Assert.True(Get<Button>("Button1").Enabled && Get<ToolStripMenuItem>("SaveToolStripMenuItem").Enabled);
        }

        [Fact]
        public void SaveWritesTheChangedValuesAndNothingElse()
        {
            byte[] data = new byte[4096];
            // A varying byte pattern, so any byte Save touches by mistake shows in the comparison.
            for (int i = 0; i < data.Length; i++)
                data[i] = (byte)(i * 7 + 3);
            Open(data);
            Get<TextBox>("PointB2").Text = "12.5";
            Get<NumericUpDown>("XTV").Value = 513;
            Get<TextBox>("YLPointC").Text = "1";
            // 12.5 × 8 = 100 goes into the second half of OPointB, 513 is written little-endian as
            // 1, 2, and 1 × 8 = 8 goes to OYLPointC.
            new byte[] { 100, 0 }.CopyTo(data, Offset("OPointB") + 2);
            new byte[] { 1, 2 }.CopyTo(data, Offset("OXTV"));
            new byte[] { 8, 0 }.CopyTo(data, Offset("OYLPointC"));
            // Save ends with a modal success box; close it as soon as it is up.
            Timer timer = new Timer { Interval = 50 };
            // ToArray is needed because closing a form changes Application.OpenForms while it is
            // being walked.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Close(); };
            timer.Start();
            Click("SaveToolStripMenuItem");
            timer.Stop();
            // Only the three edited values may differ from the pattern written before Open.
            Assert.Equal(data, File.ReadAllBytes(bin));
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Click("ExitToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void OpenPictureShowsItAtItsSizeAndLetsThePointsBePicked()
        {
            string png = Path.ChangeExtension(bin, ".png");
            new Bitmap(40, 30).Save(png);
            typeof(Form1).GetMethod("LoadPicture", Any).Invoke(form, new object[] { png });
            Assert.Equal(new Size(40, 30), Get<PictureBox>("PictureBox1").Image.Size);
            Assert.Equal(png, Text("Label7"));
            Assert.True(Get<Button>("StartUV").Enabled && Get<Button>("Button3").Enabled && Get<Button>("Button9").Enabled);
        }

        [Fact]
        public void StartThenFourClicksPickPointsAToD()
        {
            Click("StartUV");
            Assert.Equal("Click on Point A", Text("Label8"));
            Assert.True(Get<PictureBox>("PictureBox1").Enabled && Get<Button>("Reset").Enabled);
            // Four clicks fill A to D in turn; after the fourth, picking ends and the prompt
            // clears.
            for (int i = 0; i < 4; i++)
                MouseDown(10 + i, 20 + i);
            Assert.Equal(new[] { "10", "20", "11", "21", "12", "22", "13", "23" },
                new[] { "PointA", "PointA2", "PointB", "PointB2", "PointC", "PointC2", "PointD", "PointD2" }.Select(Text));
            Assert.False(Get<PictureBox>("PictureBox1").Enabled);
            Assert.Equal("", Text("Label8"));
        }

        [Fact]
        public void ResetStopsPicking()
        {
            Click("StartUV");
            MouseDown(5, 6);
            Assert.Equal("Click on Point B", Text("Label8"));
            Click("Reset");
            Assert.False(Get<PictureBox>("PictureBox1").Enabled || Get<Button>("Reset").Enabled);
            Assert.Equal("", Text("Label8"));
            // Reset keeps the point already picked.
            Assert.Equal("5", Text("PointA"));
        }

        [Fact]
        public void TvLogoAndLosstimePickIntoTheirOwnBoxes()
        {
            Click("Button3");
            MouseDown(5, 6);
            Assert.Equal(new[] { "5", "6", "Click on Point B" }, new[] { "PointATV", "PointATV2", "Label15" }.Select(Text));
            Click("Button2");
            Assert.False(Get<PictureBox>("PictureBox1").Enabled || Get<Button>("Button2").Enabled);
            Click("Button9");
            MouseDown(7, 8);
            Assert.Equal(new[] { "7", "8", "Click on Point B" }, new[] { "XLPointA", "YLPointA", "Label139" }.Select(Text));
            Click("Button8");
            Assert.False(Get<PictureBox>("PictureBox1").Enabled || Get<Button>("Button8").Enabled);
            Assert.Equal("", Text("Label139"));
        }

        [Fact]
        public void StepOptionsSetTheStepOfThePositionBoxes()
        {
            // Option 1 comes last to show that the step can drop back to 1.
            foreach (var step in new[] { (2, 100m), (3, 250m), (4, 500m), (1, 1m) })
            {
                Get<RadioButton>("RadioButton" + step.Item1).Checked = true;
                // The X and Y boxes take the same step.
                Assert.Equal(step.Item2, Get<NumericUpDown>("XMain").Increment);
                Assert.Equal(step.Item2, Get<NumericUpDown>("YDoppel").Increment);
            }
        }
    }
}
