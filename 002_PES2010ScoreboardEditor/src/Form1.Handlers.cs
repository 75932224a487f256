/*
 * Reads, edits and writes back a scoreboard layout stored in a .BIN file. Form1_Load first reads
 * the byte offset of each value from Positions.xml into the string fields, and both reading and
 * saving look values up at those offsets. Opening a file reads a two-byte little-endian unsigned
 * value at each offset into the form's boxes, and Save writes the boxes back to the same offsets
 * in the same file, changing only those bytes. Point coordinates are stored as eight times the
 * shown number, so they are divided by 8 on read and multiplied by 8 on save. Once a picture is
 * loaded, clicks on it fill the X and Y boxes of points A to D for whichever of three point groups
 * was last started, and radio buttons set the step of eight position boxes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
namespace PES2010_ScoreboardEditor
{
	public partial class Form1 : Form
	{
		// The byte offsets read from Positions.xml, as text.
		private string OPointA, OPointB, OPointC, OPointD, OXScoreboard, OYScoreboard, OXMain, OYMain, OPointATV, OPointBTV, OPointCTV, OPointDTV,
			OXTV, OYTV, OXDoppel, OYDoppel, OXMainScore, OYMainScore, OXScore1, OYScore1, OXScore2, OYScore2, OXScore3, OYScore3, OXScore4, OYScore4,
			OXScore5, OYScore5, OXScore6, OYScore6, OXFlagH, OYFlagH, OXFlagA, OYFlagA, OXTimeNT1, OYTimeNT1, OXTimeNT2, OYTimeNT2, OXTimeNT3,
			OYTimeNT3, OXTimeNT4, OYTimeNT4, OXMainET, OYMainET, OXLPointA, OYLPointA, OXLPointB, OYLPointB, OXLPointC, OYLPointC, OXLPointD,
			OYLPointD, OXLoss, OYLoss;
		// The opened .BIN file, which Save writes to.
		private string Pfad;
		// While points are picked on the picture: the X and Y boxes of points A-D, the next of them and the label that asks for it.
		private TextBox[] UVPoints;
		/// <summary>
		/// Index in UVPoints of the next X box: 0, 2, 4 or 6 while points are being picked, and 8
		/// once point D is done.
		/// </summary>
		private int UVPoint;
		private Label UVLabel;

		/// <summary>
		/// Fills the offset fields from Positions.xml. ReadBin and Save both parse these fields, so
		/// this must run before a file is opened or saved.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			XmlDocument xmlData = new XmlDocument();
			// Positions.xml is looked for in the program's own folder and read only here, so the
			// same offsets apply to every file opened afterwards.
			XmlTextReader xmlReader = new XmlTextReader(Application.StartupPath + "\\Positions.xml");
			// With no resolver, external DTDs or entities referenced by the file are not fetched
			// while it is read.
			xmlReader.XmlResolver = null;
			xmlReader.WhitespaceHandling = WhitespaceHandling.None;
			// Walks the whole document node by node and looks only at element nodes, whatever
			// their nesting, so the tags may sit under any parent element.
			while (xmlReader.Read())
			{
				if (xmlReader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				string baseTag = xmlReader.Name;
				// Names are compared case-sensitively. An element that matches none of the tags is
				// skipped, a tag that appears twice keeps the text of its last occurrence, and a
				// tag that never appears leaves its field null.
				if (Operators.CompareString(baseTag, "UvMappingPointA", false) == 0)
				{
					// ReadString gives the element's text, e.g. "1024" for
					// <UvMappingPointA>1024</UvMappingPointA>. The text is kept as it is and
					// parsed only when a file is read or saved.
					OPointA = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "UvMappingPointB", false) == 0)
				{
					OPointB = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "UvMappingPointC", false) == 0)
				{
					OPointC = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "UvMappingPointD", false) == 0)
				{
					OPointD = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScoreboard", false) == 0)
				{
					OXScoreboard = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScoreboard", false) == 0)
				{
					OYScoreboard = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XMain", false) == 0)
				{
					OXMain = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YMain", false) == 0)
				{
					OYMain = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "PointATV", false) == 0)
				{
					OPointATV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "PointBTV", false) == 0)
				{
					OPointBTV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "PointCTV", false) == 0)
				{
					OPointCTV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "PointDTV", false) == 0)
				{
					OPointDTV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XTV", false) == 0)
				{
					OXTV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YTV", false) == 0)
				{
					OYTV = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XDoppel", false) == 0)
				{
					OXDoppel = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YDoppel", false) == 0)
				{
					OYDoppel = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XMainScore", false) == 0)
				{
					OXMainScore = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YMainScore", false) == 0)
				{
					OYMainScore = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore1", false) == 0)
				{
					OXScore1 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore1", false) == 0)
				{
					OYScore1 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore2", false) == 0)
				{
					OXScore2 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore2", false) == 0)
				{
					OYScore2 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore3", false) == 0)
				{
					OXScore3 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore3", false) == 0)
				{
					OYScore3 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore4", false) == 0)
				{
					OXScore4 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore4", false) == 0)
				{
					OYScore4 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore5", false) == 0)
				{
					OXScore5 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore5", false) == 0)
				{
					OYScore5 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XScore6", false) == 0)
				{
					OXScore6 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YScore6", false) == 0)
				{
					OYScore6 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XFlagH", false) == 0)
				{
					OXFlagH = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YFlagH", false) == 0)
				{
					OYFlagH = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XFlagA", false) == 0)
				{
					OXFlagA = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YFlagA", false) == 0)
				{
					OYFlagA = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XTimeNT1", false) == 0)
				{
					OXTimeNT1 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YTimeNT1", false) == 0)
				{
					OYTimeNT1 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XTimeNT2", false) == 0)
				{
					OXTimeNT2 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YTimeNT2", false) == 0)
				{
					OYTimeNT2 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XTimeNT3", false) == 0)
				{
					OXTimeNT3 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YTimeNT3", false) == 0)
				{
					OYTimeNT3 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XTimeNT4", false) == 0)
				{
					OXTimeNT4 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YTimeNT4", false) == 0)
				{
					OYTimeNT4 = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XMainET", false) == 0)
				{
					OXMainET = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YMainET", false) == 0)
				{
					OYMainET = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XLPointA", false) == 0)
				{
					OXLPointA = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YLPointA", false) == 0)
				{
					OYLPointA = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XLPointB", false) == 0)
				{
					OXLPointB = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YLPointB", false) == 0)
				{
					OYLPointB = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XLPointC", false) == 0)
				{
					OXLPointC = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YLPointC", false) == 0)
				{
					OYLPointC = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XLPointD", false) == 0)
				{
					OXLPointD = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YLPointD", false) == 0)
				{
					OYLPointD = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "XLoss", false) == 0)
				{
					OXLoss = xmlReader.ReadString();
				}
				else if (Operators.CompareString(baseTag, "YLoss", false) == 0)
				{
					OYLoss = xmlReader.ReadString();
				}
			}
			// Nothing reopens Positions.xml after this, so edits to it take effect only on the
			// next start.
			xmlReader.Close();
		}

		/// <summary>
		/// Writes every box into the file opened last (Pfad), each at the offset of the same name,
		/// without asking for a file name.
		/// </summary>
		private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			SaveFileDialog saveFileDialog = saveFileDialog1;
			saveFileDialog.DefaultExt = "";
			saveFileDialog.FileName = "*.BIN";
			saveFileDialog.Filter = "Bin File (*.BIN)|*.BIN";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.OverwritePrompt = false;
			saveFileDialog.Title = "Select the bin file to import";
			saveFileDialog1.FileName = Pfad;
			// FileMode.Open needs the file to exist and keeps its length and all other bytes. Each
			// value overwrites just two bytes at its offset, so the file's layout has to match the
			// offsets from Positions.xml.
			BinaryWriter binWriter = new BinaryWriter(File.Open(Pfad, FileMode.Open));
			// A mapping point is scaled by 8 before it is stored, so a box showing 12.5 gives 100.
			// ToUShort rounds a fraction to a whole number, and it throws on text that isn't a
			// number or on a value outside 0 to 65535.
			string s = Conversions.ToString(Conversions.ToDouble(PointA.Text) * 8.0);
			// The position is set before every write because each Write moves it two bytes on.
			binWriter.BaseStream.Position = Conversions.ToLong(OPointA);
			binWriter.Write(Conversions.ToUShort(s));
			s = Conversions.ToString(Conversions.ToDouble(PointA2.Text) * 8.0);
			// A point's second coordinate sits two bytes after its first. With an offset of 1000,
			// PointA goes to bytes 1000-1001 and PointA2 goes to bytes 1002-1003. The offset text
			// is parsed as a number and rounded to a whole byte position.
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointA) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s));
			string s2 = Conversions.ToString(Conversions.ToDouble(PointB.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointB);
			binWriter.Write(Conversions.ToUShort(s2));
			s2 = Conversions.ToString(Conversions.ToDouble(PointB2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointB) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s2));
			s2 = Conversions.ToString(Conversions.ToDouble(PointC.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointC);
			binWriter.Write(Conversions.ToUShort(s2));
			s2 = Conversions.ToString(Conversions.ToDouble(PointC2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointC) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s2));
			s2 = Conversions.ToString(Conversions.ToDouble(PointD.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointD);
			binWriter.Write(Conversions.ToUShort(s2));
			s2 = Conversions.ToString(Conversions.ToDouble(PointD2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointD) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s2));
			// The TV group's four points are stored the same way: scaled by 8, with each pair at
			// its offset and two bytes on.
			s2 = Conversions.ToString(Conversions.ToDouble(PointATV.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointATV);
			binWriter.Write(Conversions.ToUShort(s2));
			string s3 = Conversions.ToString(Conversions.ToDouble(PointATV2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointATV) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s3));
			string s4 = Conversions.ToString(Conversions.ToDouble(PointBTV.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointBTV);
			binWriter.Write(Conversions.ToUShort(s4));
			s4 = Conversions.ToString(Conversions.ToDouble(PointBTV2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointBTV) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s4));
			s4 = Conversions.ToString(Conversions.ToDouble(PointCTV.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointCTV);
			binWriter.Write(Conversions.ToUShort(s4));
			s4 = Conversions.ToString(Conversions.ToDouble(PointCTV2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointCTV) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s4));
			s4 = Conversions.ToString(Conversions.ToDouble(PointDTV.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OPointDTV);
			binWriter.Write(Conversions.ToUShort(s4));
			s4 = Conversions.ToString(Conversions.ToDouble(PointDTV2.Text) * 8.0);
			binWriter.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(OPointDTV) + 2.0)));
			binWriter.Write(Conversions.ToUShort(s4));
			// Position values are written exactly as the box shows them, with no scaling. Each has
			// its own offset for X and for Y, rather than X plus two.
			binWriter.BaseStream.Position = Conversions.ToLong(OXMain);
			binWriter.Write(Conversions.ToUShort(XMain.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYMain);
			binWriter.Write(Conversions.ToUShort(YMain.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScoreboard);
			binWriter.Write(Conversions.ToUShort(XSBValue.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScoreboard);
			binWriter.Write(Conversions.ToUShort(YSBValue.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXTV);
			binWriter.Write(Conversions.ToUShort(XTV.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYTV);
			binWriter.Write(Conversions.ToUShort(YTV.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXDoppel);
			binWriter.Write(Conversions.ToUShort(XDoppel.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYDoppel);
			binWriter.Write(Conversions.ToUShort(YDoppel.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXMainScore);
			binWriter.Write(Conversions.ToUShort(XMainScore.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYMainScore);
			binWriter.Write(Conversions.ToUShort(YMainScore.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore1);
			binWriter.Write(Conversions.ToUShort(XScore1.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore1);
			binWriter.Write(Conversions.ToUShort(YScore1.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore2);
			binWriter.Write(Conversions.ToUShort(XScore2.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore2);
			binWriter.Write(Conversions.ToUShort(YScore2.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore3);
			binWriter.Write(Conversions.ToUShort(XScore3.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore3);
			binWriter.Write(Conversions.ToUShort(YScore3.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore4);
			binWriter.Write(Conversions.ToUShort(XScore4.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore4);
			binWriter.Write(Conversions.ToUShort(YScore4.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore5);
			binWriter.Write(Conversions.ToUShort(XScore5.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore5);
			binWriter.Write(Conversions.ToUShort(YScore5.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXScore6);
			binWriter.Write(Conversions.ToUShort(XScore6.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYScore6);
			binWriter.Write(Conversions.ToUShort(YScore6.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXFlagH);
			binWriter.Write(Conversions.ToUShort(XFlagH.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYFlagH);
			binWriter.Write(Conversions.ToUShort(YFlagH.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXFlagA);
			binWriter.Write(Conversions.ToUShort(XFlagA.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYFlagA);
			binWriter.Write(Conversions.ToUShort(YFlagA.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXTimeNT1);
			binWriter.Write(Conversions.ToUShort(XTimeNT1.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYTimeNT1);
			binWriter.Write(Conversions.ToUShort(YTimeNT1.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXTimeNT2);
			binWriter.Write(Conversions.ToUShort(XTimeNT2.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYTimeNT2);
			binWriter.Write(Conversions.ToUShort(YTimeNT2.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXTimeNT3);
			binWriter.Write(Conversions.ToUShort(XTimeNT3.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYTimeNT3);
			binWriter.Write(Conversions.ToUShort(YTimeNT3.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXTimeNT4);
			binWriter.Write(Conversions.ToUShort(XTimeNT4.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYTimeNT4);
			binWriter.Write(Conversions.ToUShort(YTimeNT4.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OXMainET);
			binWriter.Write(Conversions.ToUShort(XMainET.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYMainET);
			binWriter.Write(Conversions.ToUShort(YMainET.Text));
			// The L points are scaled by 8 like the mapping points, but their X and Y values have
			// separate offsets.
			string s5 = Conversions.ToString(Conversions.ToDouble(XLPointA.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OXLPointA);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(YLPointA.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OYLPointA);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(XLPointB.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OXLPointB);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(YLPointB.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OYLPointB);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(XLPointC.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OXLPointC);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(YLPointC.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OYLPointC);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(XLPointD.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OXLPointD);
			binWriter.Write(Conversions.ToUShort(s5));
			s5 = Conversions.ToString(Conversions.ToDouble(YLPointD.Text) * 8.0);
			binWriter.BaseStream.Position = Conversions.ToLong(OYLPointD);
			binWriter.Write(Conversions.ToUShort(s5));
			binWriter.BaseStream.Position = Conversions.ToLong(OXLoss);
			binWriter.Write(Conversions.ToUShort(XLoss.Text));
			binWriter.BaseStream.Position = Conversions.ToLong(OYLoss);
			binWriter.Write(Conversions.ToUShort(YLoss.Text));
			// Closing flushes the writer. The success message is reached only if every conversion
			// and write above went through, because an exception leaves the method before this
			// point.
			binWriter.Close();
			MessageBox.Show("Save succesfull! \r\n" + Pfad, "PES2010 ScoreboardEditor by Pitchside Modder", MessageBoxButtons.OK);
			saveFileDialog = null;
		}

		/// <summary>
		/// Picking a file and pressing OK makes it the file Save writes to and loads its values
		/// into the boxes. Cancel leaves the current file and the boxes unchanged.
		/// </summary>
		private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.FileName = "*.BIN";
			openFileDialog1.Filter = "Bin File (*.BIN)|*.BIN";
			openFileDialog1.Title = "Select the bin file to import";
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				Pfad = openFileDialog1.FileName;
				ReadBin();
			}
		}

		/// <summary>
		/// Shows the values stored in the file at Pfad in the boxes that Save writes from, read the
		/// way Save writes them.
		/// </summary>
		private void ReadBin()
		{
			// Uses the same offsets and the same scaling as Save, so saving and then reopening
			// gives back the same boxes, apart from the rounding done on save.
			BinaryReader binReader = new BinaryReader(File.Open(Pfad, FileMode.Open));
			// Stored words for the mapping points are divided by 8 for display: 100 shows as 12.5,
			// and 101 shows as 12.625.
			PointA.Text = Conversions.ToString(ReadAt(binReader, OPointA, 0.0) / 8.0);
			PointA2.Text = Conversions.ToString(ReadAt(binReader, OPointA, 2.0) / 8.0);
			PointB.Text = Conversions.ToString(ReadAt(binReader, OPointB, 0.0) / 8.0);
			PointB2.Text = Conversions.ToString(ReadAt(binReader, OPointB, 2.0) / 8.0);
			PointC.Text = Conversions.ToString(ReadAt(binReader, OPointC, 0.0) / 8.0);
			PointC2.Text = Conversions.ToString(ReadAt(binReader, OPointC, 2.0) / 8.0);
			PointD.Text = Conversions.ToString(ReadAt(binReader, OPointD, 0.0) / 8.0);
			PointD2.Text = Conversions.ToString(ReadAt(binReader, OPointD, 2.0) / 8.0);
			PointATV.Text = Conversions.ToString(ReadAt(binReader, OPointATV, 0.0) / 8.0);
			PointATV2.Text = Conversions.ToString(ReadAt(binReader, OPointATV, 2.0) / 8.0);
			PointBTV.Text = Conversions.ToString(ReadAt(binReader, OPointBTV, 0.0) / 8.0);
			PointBTV2.Text = Conversions.ToString(ReadAt(binReader, OPointBTV, 2.0) / 8.0);
			PointCTV.Text = Conversions.ToString(ReadAt(binReader, OPointCTV, 0.0) / 8.0);
			PointCTV2.Text = Conversions.ToString(ReadAt(binReader, OPointCTV, 2.0) / 8.0);
			PointDTV.Text = Conversions.ToString(ReadAt(binReader, OPointDTV, 0.0) / 8.0);
			PointDTV2.Text = Conversions.ToString(ReadAt(binReader, OPointDTV, 2.0) / 8.0);
			// Position values go into the boxes as the raw stored word, unscaled.
			XMain.Value = ReadAt(binReader, OXMain, 0.0);
			YMain.Value = ReadAt(binReader, OYMain, 0.0);
			XSBValue.Value = ReadAt(binReader, OXScoreboard, 0.0);
			YSBValue.Value = ReadAt(binReader, OYScoreboard, 0.0);
			XTV.Value = ReadAt(binReader, OXTV, 0.0);
			YTV.Value = ReadAt(binReader, OYTV, 0.0);
			XDoppel.Value = ReadAt(binReader, OXDoppel, 0.0);
			YDoppel.Value = ReadAt(binReader, OYDoppel, 0.0);
			XMainScore.Value = ReadAt(binReader, OXMainScore, 0.0);
			YMainScore.Value = ReadAt(binReader, OYMainScore, 0.0);
			XScore1.Value = ReadAt(binReader, OXScore1, 0.0);
			YScore1.Value = ReadAt(binReader, OYScore1, 0.0);
			XScore2.Value = ReadAt(binReader, OXScore2, 0.0);
			YScore2.Value = ReadAt(binReader, OYScore2, 0.0);
			XScore3.Value = ReadAt(binReader, OXScore3, 0.0);
			YScore3.Value = ReadAt(binReader, OYScore3, 0.0);
			XScore4.Value = ReadAt(binReader, OXScore4, 0.0);
			YScore4.Value = ReadAt(binReader, OYScore4, 0.0);
			XScore5.Value = ReadAt(binReader, OXScore5, 0.0);
			YScore5.Value = ReadAt(binReader, OYScore5, 0.0);
			XScore6.Value = ReadAt(binReader, OXScore6, 0.0);
			YScore6.Value = ReadAt(binReader, OYScore6, 0.0);
			XFlagH.Value = ReadAt(binReader, OXFlagH, 0.0);
			YFlagH.Value = ReadAt(binReader, OYFlagH, 0.0);
			XFlagA.Value = ReadAt(binReader, OXFlagA, 0.0);
			YFlagA.Value = ReadAt(binReader, OYFlagA, 0.0);
			XTimeNT1.Value = ReadAt(binReader, OXTimeNT1, 0.0);
			YTimeNT1.Value = ReadAt(binReader, OYTimeNT1, 0.0);
			XTimeNT2.Value = ReadAt(binReader, OXTimeNT2, 0.0);
			YTimeNT2.Value = ReadAt(binReader, OYTimeNT2, 0.0);
			XTimeNT3.Value = ReadAt(binReader, OXTimeNT3, 0.0);
			YTimeNT3.Value = ReadAt(binReader, OYTimeNT3, 0.0);
			XTimeNT4.Value = ReadAt(binReader, OXTimeNT4, 0.0);
			YTimeNT4.Value = ReadAt(binReader, OYTimeNT4, 0.0);
			XMainET.Value = ReadAt(binReader, OXMainET, 0.0);
			YMainET.Value = ReadAt(binReader, OYMainET, 0.0);
			// L points are divided by 8, like the mapping points.
			XLPointA.Text = Conversions.ToString(ReadAt(binReader, OXLPointA, 0.0) / 8.0);
			YLPointA.Text = Conversions.ToString(ReadAt(binReader, OYLPointA, 0.0) / 8.0);
			XLPointB.Text = Conversions.ToString(ReadAt(binReader, OXLPointB, 0.0) / 8.0);
			YLPointB.Text = Conversions.ToString(ReadAt(binReader, OYLPointB, 0.0) / 8.0);
			XLPointC.Text = Conversions.ToString(ReadAt(binReader, OXLPointC, 0.0) / 8.0);
			YLPointC.Text = Conversions.ToString(ReadAt(binReader, OYLPointC, 0.0) / 8.0);
			XLPointD.Text = Conversions.ToString(ReadAt(binReader, OXLPointD, 0.0) / 8.0);
			YLPointD.Text = Conversions.ToString(ReadAt(binReader, OYLPointD, 0.0) / 8.0);
			XLoss.Value = ReadAt(binReader, OXLoss, 0.0);
			YLoss.Value = ReadAt(binReader, OYLoss, 0.0);
			binReader.Close();
			// Only after every value has been read does the path show and do the picture button
			// and Save become enabled. An exception above leaves them as they were.
			Label149.Text = Pfad;
			Button1.Enabled = true;
			SaveToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Reads the little-endian ushort at the offset (plus two for a mapping point's second
		/// coordinate).
		/// </summary>
		private ushort ReadAt(BinaryReader binReader, string offset, double plus)
		{
			// The offset text is parsed as a double, the extra 0 or 2 is added, and the sum is
			// rounded to a whole position, so "1000" with plus 2 reads bytes 1002 and 1003.
			// ReadUInt16 takes the low byte first, so the bytes 0x64 0x00 give 100. It throws if
			// fewer than two bytes remain.
			binReader.BaseStream.Position = checked((long)Math.Round(unchecked(Conversions.ToDouble(offset) + plus)));
			return binReader.ReadUInt16();
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The about box shows whatever the status bar label holds, under the form's caption.
			MessageBox.Show(ToolStripStatusLabel1.Text, Text, MessageBoxButtons.OK);
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Picture (*.png;*.bmp;*.jpg;*.gif)|*.png;*.bmp;*.jpg;*.gif";
			openFileDialog1.Title = "Open youre Scoreboard Graphic";
			// Cancel keeps the picture that is already shown, if there is one.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				LoadPicture(openFileDialog1.FileName);
			}
		}

		/// <summary>
		/// Shows the picture at its own size, so a click on it gives the pixel position, and lets
		/// the points be picked.
		/// </summary>
		private void LoadPicture(string fileName)
		{
			// Image.FromFile keeps the picture's file open for as long as the image is in use.
			PictureBox1.Image = System.Drawing.Image.FromFile(fileName);
			Label7.Text = fileName;
			// The three start buttons, one for each point group, become enabled here, once a
			// picture is shown.
			StartUV.Enabled = true;
			Button3.Enabled = true;
			Button9.Enabled = true;
		}

		/// <summary>
		/// Each click on the picture fills the X and Y boxes of the next point, A to D, with the
		/// pixel position. After point D the picture takes no more clicks.
		/// </summary>
		private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// e.X and e.Y are pixel positions within the picture box, written as whole numbers.
			// Save later multiplies them by 8, so a click at (37, 12) for point A stores 296 and
			// 96.
			UVPoints[UVPoint].Text = Conversions.ToString(e.X);
			UVPoints[checked(UVPoint + 1)].Text = Conversions.ToString(e.Y);
			// After the click for D, UVPoint reaches 8, the array's length. That disables the
			// picture, so the index never runs past the end of the array.
			UVPoint = checked(UVPoint + 2);
			PictureBox1.Enabled = UVPoint < UVPoints.Length;
			// UVPoint / 2 picks the letter of the next point: 2 gives B and 6 gives D. Once all
			// four points are picked, the prompt is cleared.
			UVLabel.Text = PictureBox1.Enabled ? "Click on Point " + "ABCD"[UVPoint / 2] : "";
		}

		/// <summary>
		/// Starts picking points A to D on the picture into the given boxes.
		/// </summary>
		private void StartPicking(TextBox[] points, Label label, Button reset)
		{
			// All three groups share these fields. Starting a group replaces any group still being
			// picked and restarts at A, while boxes already filled keep their values until they
			// are clicked over.
			UVPoints = points;
			UVPoint = 0;
			UVLabel = label;
			UVLabel.Text = "Click on Point A";
			// Enables the group's own cancel button, which stops the picking.
			reset.Enabled = true;
			PictureBox1.Enabled = true;
		}

		private void StartUV_Click(object sender, EventArgs e)
		{
			// Mapping points A to D, as X and Y per point, in the order the clicks fill them.
			StartPicking(new TextBox[] { PointA, PointA2, PointB, PointB2, PointC, PointC2, PointD, PointD2 }, Label8, Reset);
		}

		private void CancelUV_Click(object sender, EventArgs e)
		{
			// Stops the clicks and clears the prompt, but leaves the filled boxes and UVPoint as
			// they are. The next start resets the index.
			PictureBox1.Enabled = false;
			Label8.Text = "";
			Reset.Enabled = false;
		}

		private void Button3_Click_1(object sender, EventArgs e)
		{
			// The TV points, filled in the same X-then-Y order.
			StartPicking(new TextBox[] { PointATV, PointATV2, PointBTV, PointBTV2, PointCTV, PointCTV2, PointDTV, PointDTV2 }, Label15, Button2);
		}

		private void Button2_Click_1(object sender, EventArgs e)
		{
			// Stops TV picking in the same way as CancelUV_Click, leaving the filled boxes as they
			// are.
			PictureBox1.Enabled = false;
			Label15.Text = "";
			Button2.Enabled = false;
		}

		private void Button9_Click(object sender, EventArgs e)
		{
			// The L points, whose X and Y boxes are saved at separate offsets.
			StartPicking(new TextBox[] { XLPointA, YLPointA, XLPointB, YLPointB, XLPointC, YLPointC, XLPointD, YLPointD }, Label139, Button8);
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			// Stops L-point picking and keeps what was already filled.
			PictureBox1.Enabled = false;
			Label139.Text = "";
			Button8.Enabled = false;
		}

		/// <summary>
		/// The step buttons change only the eight main, scoreboard, TV and Doppel position boxes;
		/// the score, flag, time, ET and loss boxes keep their own step. With a step of 1, one
		/// arrow press moves XMain from 1200 to 1201.
		/// </summary>
		private void RadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			XMain.Increment = decimal.One;
			YMain.Increment = decimal.One;
			XSBValue.Increment = decimal.One;
			YSBValue.Increment = decimal.One;
			XTV.Increment = decimal.One;
			YTV.Increment = decimal.One;
			XDoppel.Increment = decimal.One;
			YDoppel.Increment = decimal.One;
		}

		private void RadioButton2_CheckedChanged(object sender, EventArgs e)
		{
			// With a step of 100, one arrow press moves a box from 1200 to 1300.
			XMain.Increment = new decimal(100L);
			YMain.Increment = new decimal(100L);
			XSBValue.Increment = new decimal(100L);
			YSBValue.Increment = new decimal(100L);
			XTV.Increment = new decimal(100L);
			YTV.Increment = new decimal(100L);
			XDoppel.Increment = new decimal(100L);
			YDoppel.Increment = new decimal(100L);
		}

		private void RadioButton3_CheckedChanged(object sender, EventArgs e)
		{
			// With a step of 250, one arrow press moves a box from 1200 to 1450.
			XMain.Increment = new decimal(250L);
			YMain.Increment = new decimal(250L);
			XSBValue.Increment = new decimal(250L);
			YSBValue.Increment = new decimal(250L);
			XTV.Increment = new decimal(250L);
			YTV.Increment = new decimal(250L);
			XDoppel.Increment = new decimal(250L);
			YDoppel.Increment = new decimal(250L);
		}

		private void RadioButton4_CheckedChanged(object sender, EventArgs e)
		{
			// With a step of 500, one arrow press moves a box from 1200 to 1700.
			XMain.Increment = new decimal(500L);
			YMain.Increment = new decimal(500L);
			XSBValue.Increment = new decimal(500L);
			YSBValue.Increment = new decimal(500L);
			XTV.Increment = new decimal(500L);
			YTV.Increment = new decimal(500L);
			XDoppel.Increment = new decimal(500L);
			YDoppel.Increment = new decimal(500L);
		}
	}
}
