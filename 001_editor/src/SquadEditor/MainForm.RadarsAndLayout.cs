/*
 * Draws a hexagonal player radar and a budget gauge directly onto RadarPanel, and also holds a
 * separator-delimited commentary export and several list layout handlers. DrawPlayerRadars turns
 * six weighted groups of a player's attributes into polygon vertices and paints a fixed ring
 * background. It can overlay a second player's polygon in another color. The gauge places one
 * player value between MinimumBudget and MaximumBudget. ExportCommentary builds the whole text in
 * memory and passes it to SaveTextFile, while the resize and toggle handlers copy list widths and
 * the compact-view checkbox state into column widths, scrolling and header style.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace SquadEditor
{
	internal partial class MainForm : Form
	{
		/// <summary>
		/// Drawing uses CreateGraphics rather than a Paint handler, so anything that repaints
		/// RadarPanel wipes it until this runs again. With AutoLoadEnabled set and selectedIndex at
		/// 0 or more, it draws the background, the white polygon and the gauge bar. Otherwise it
		/// draws only the empty background and the gauge scale. The compareIndex overlay is drawn
		/// last, so it lies on top, and a compareIndex of 0 or less skips it.
		/// </summary>
		private void DrawPlayerRadars(int selectedIndex, int compareIndex)
		{
			if (((SquadEditor.MainForm.AutoLoadEnabled) && (selectedIndex > -1)))
			{
				Graphics tgt = RadarPanel.CreateGraphics();
				// The player is read from SelectedIndex2; the selectedIndex argument is only
				// tested in the condition above.
				PlayerRecord gg = Players[SquadEditor.MainForm.SelectedIndex2];
				float xpos_walk = (float)RadarBox.Location.X;
				float ypos_walk = (float)(RadarBox.Location.Y + 30);
				float width = (float)RadarBox.Size.Width;
				// The center works out to RadarBox's X plus half its width, and its Y plus half
				// its height minus 70 (30 added, then half of the 200 removed).
				float height = (float)(RadarBox.Size.Height - 200);
				Pen pen = new Pen(Color.White, 4);
				Pen penn = new Pen(Color.Gray, 0.5f);
				Pen penn1 = new Pen(Color.White, 1.5f);
				Pen penR = new Pen(Color.Red, 0.5f);
				Pen penO = new Pen(Color.Orange, 0.5f);
				Pen penY = new Pen(Color.Yellow, 0.5f);
				Pen penG = new Pen(Color.Green, 0.5f);
				Pen penGr = new Pen(Color.WhiteSmoke, 12);
				Font fontb = new Font("Microsoft Sans Serif", 7);
				double importance = 0.101;
				double scaleG = 1;
				// Each weighted mix has weights summing to 1, so its result stays in the range of
				// its inputs; w2 and w3 take a single field each.
				float w0 = (float)(0.8 * gg.Attack + 0.2 * gg.ShotAccuracy);
				float w1 = (float)(0.4 * gg.Technique + 0.2 * gg.DribbleAccuracy + 0.1 * gg.ShortPassAccuracy + 0.1 * gg.LongPassAccuracy + 0.1 * gg.FreeKickAccuracy + 0.1 * gg.Swerve);
				float w2 = gg.uZ3xK9kbx;
				float w3 = gg.myZXeHC2a;
				float w4 = (float)(0.7 * gg.Balance + 0.2 * gg.ShotPower + 0.1 * gg.Jump);
				float w5 = (float)(0.15 * gg.TopSpeed + 0.35 * gg.DribbleSpeed + 0.35 * gg.Acceleration + 0.15 * gg.Response);
				// Scaling by 0.101 and squaring turns a value into a pixel radius that grows
				// faster near the top. A value of 99 gives 9.999 squared, about 100, which reaches
				// the white circle. 95 gives about 92 (red ring), 90 about 82.6 (orange), 80 about
				// 65.3 (yellow) and 75 about 57.4 (green).
				w0 = (float)(w0 * importance);
				w0 *= w0;
				w1 = (float)(w1 * importance);
				w1 *= w1;
				w2 = (float)(w2 * importance);
				w2 *= w2;
				w3 = (float)(w3 * importance);
				w3 *= w3;
				w4 = (float)(w4 * importance);
				w4 *= w4;
				w5 = (float)(w5 * importance);
				w5 *= w5;
				double offs = 30;
				float centerX = xpos_walk + width / 2;
				float centerY = ypos_walk + height / 2;
				PointF[] polyg = new PointF[7];
				polyg = new PointF[7];
				// Vertices go clockwise at 60-degree steps: top, then 30 degrees above and below
				// the right side, bottom, then 30 degrees below and above the left side. Screen y
				// grows downward, hence the minus for upper points. polyg[6] repeats polyg[0] so
				// AddLines closes the outline.
				polyg[0] = new PointF(centerX, centerY - w0);
				double b = (Math.Cos((offs / 180) * 3.141592653589793)) * w1;
				double a = (Math.Sin((offs / 180) * 3.141592653589793)) * w1;
				polyg[1] = new PointF(centerX + (float)b, centerY - (float)a);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w2;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w2;
				polyg[2] = new PointF(centerX + (float)b, centerY + (float)a);
				polyg[3] = new PointF(centerX, centerY + w3);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w4;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w4;
				polyg[4] = new PointF(centerX - (float)b, centerY + (float)a);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w5;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w5;
				polyg[5] = new PointF(centerX - (float)b, centerY - (float)a);
				polyg[6] = new PointF(centerX, centerY - w0);
				var graphicsPath = new GraphicsPath();
				graphicsPath.AddLines(polyg);
				float r = (float)(110 * scaleG);
				// Order matters: black disc, gray spokes, colored rings and the white 100-pixel
				// circle come first, and the polygon is drawn last so it sits over them. The disc
				// radius of 103 reaches just past that white circle.
				tgt.FillEllipse(Brushes.Black, centerX - (float)(103 * scaleG), centerY - (float)(103 * scaleG), (float)(206 * scaleG), (float)(206 * scaleG));
				tgt.DrawLine(penn, new PointF(centerX, centerY - r), new PointF(centerX, centerY + r));
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * r;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * r;
				tgt.DrawLine(penn, new PointF(centerX - (float)b, centerY - (float)a), new PointF(centerX + (float)b, centerY + (float)a));
				tgt.DrawLine(penn, new PointF(centerX, centerY - (float)(100 * scaleG)), new PointF(centerX, centerY + (float)(100 * scaleG)));
				tgt.DrawLine(penn, new PointF(centerX - (float)b, centerY + (float)a), new PointF(centerX + (float)b, centerY - (float)a));
				Pen op = penR;
				float oa = 92;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penO;
				oa = 82;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penY;
				oa = 65;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penG;
				oa = 57;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				tgt.DrawEllipse(penn1, centerX - (float)(100 * scaleG), centerY - (float)(100 * scaleG), (float)(200 * scaleG), (float)(200 * scaleG));
				tgt.DrawPath(pen, graphicsPath);
				Font fonte = new Font("Microsoft Sans Serif", 10);
				// Labels use fixed panel coordinates, not the computed center, so they do not
				// follow RadarBox if it moves. Each sits by its axis vertex: ATT top, TEC upper
				// right, STA lower right, DEF bottom, POW lower left, SPD upper left.
				tgt.DrawString("ATT", fonte, Brushes.Black, new Point(143, 157));
				tgt.DrawString("DEF", fonte, Brushes.Black, new Point(143, 390));
				tgt.DrawString("TEC", fonte, Brushes.Black, new Point(234, 208));
				tgt.DrawString("STA", fonte, Brushes.Black, new Point(234, 339));
				tgt.DrawString("SPD", fonte, Brushes.Black, new Point(14, 208));
				tgt.DrawString("POW", fonte, Brushes.Black, new Point(14, 339));
				// The gauge frame is a 60 by 140 gray box centered under RadarBox at a fixed y of
				// 413. The scale axis drawn next sits 10 pixels left of that center and spans y
				// 423 to 543.
				xpos_walk = RadarBox.Location.X + RadarBox.Size.Width / 2 - 30;
				ypos_walk = 413;
				width = 60;
				height = 140;
				penn1.Color = Color.Black;
				tgt.FillRectangle(Brushes.Gainsboro, xpos_walk, ypos_walk, width, height);
				tgt.DrawRectangle(penn1, xpos_walk, ypos_walk, width, height);
				xpos_walk = RadarBox.Location.X + RadarBox.Size.Width / 2 - 40;
				ypos_walk = 423;
				width = 60;
				height = 120;
				tgt.DrawLine(penn1, new PointF(xpos_walk + width / 2, ypos_walk), new PointF(xpos_walk + width / 2, ypos_walk + height));
				float currency = gg.uLsBmRV17;
				double Me = 2574;
				double frac = currency / Me;
				var maxValue = MaximumBudget;
				var minValue = MinimumBudget;
				// Eleven ticks, for i from 0 to 10, step down from MaximumBudget at the top to
				// MinimumBudget at the bottom. With 1000 and 0, the labels read 1000, 0900 and so
				// on down to 0000, because the format pads to four digits.
				for (int i = 0; i <= 10; i++)
				{
					double value = maxValue - i * ((maxValue - minValue) / 10);
					tgt.DrawLine(penn1, new PointF(10 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height)), new PointF(-10 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height)));
					fonte = new Font("Verdana", 6.0F);
					tgt.DrawString(value.ToString("0000"), fonte, Brushes.Black, new PointF(13 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height - 4)));
				}
				var isCH = false;
				var isCL = false;
				// A value above MaximumBudget or below MinimumBudget is clamped and flagged, and a
				// flagged value gets a limit notice instead of a bar.
				if ((currency > maxValue))
				{
					currency = (float)maxValue;
					isCH = true;
				}
				else if ((currency < minValue))
				{
					currency = (float)minValue;
					isCL = true;
				}
				// frac is the position within the range: 0 at MinimumBudget and 1 at
				// MaximumBudget. With a range of 0 to 1000 and a value of 250, it is 0.25, which
				// gives a bar 30 of the 120 pixels tall.
				frac = ((currency - minValue) / (maxValue - minValue));
				// Thresholds are fractions of MaximumBudget alone, not of the span from
				// MinimumBudget. With a maximum of 1000, a value of 950 falls in the 920-to-960
				// band and turns orange. Below 84 percent, the pen keeps the WhiteSmoke color it
				// was created with.
				if ((currency >= maxValue * 0.96))
				{
					penGr.Color = Color.FromArgb(175, 255, 0, 0);
				}
				else if (((currency >= maxValue * 0.92) && (currency < maxValue * 0.96)))
				{
					penGr.Color = Color.FromArgb(175, 255, 128, 0);
				}
				else if (((currency >= maxValue * 0.88) && (currency < maxValue * 0.92)))
				{
					penGr.Color = Color.FromArgb(175, 255, 255, 0);
				}
				else if (((currency >= maxValue * 0.84) && (currency < maxValue * 0.88)))
				{
					penGr.Color = Color.FromArgb(175, 128, 255, 0);
				}
				fonte = new Font("Microsoft Sans Serif", 10);
				// A gray box at fixed coordinates (x 112, y 420, 58 by 131) is painted first, then
				// the notice text over it. In either limit case no bar is drawn.
				if (isCH)
				{
					ypos_walk = 420;
					height = 130;
					xpos_walk = 112;
					width = 58;
					height += 1;
					tgt.FillRectangle(Brushes.Gainsboro, xpos_walk, ypos_walk, width, height);
					tgt.DrawString("Hi limit", fonte, Brushes.Red, xpos_walk + 5, ypos_walk + 47);
				}
				else if (isCL)
				{
					ypos_walk = 420;
					height = 130;
					xpos_walk = 112;
					width = 58;
					height += 1;
					tgt.FillRectangle(Brushes.Gainsboro, xpos_walk, ypos_walk, width, height);
					tgt.DrawString("Lo limit", fonte, Brushes.DarkGreen, xpos_walk + 5, ypos_walk + 47);
				}
				else
				{
					// The 12-pixel-wide bar starts at the axis bottom, y 543, and rises frac times
					// 120 pixels, using the axis geometry set just before the tick loop.
					tgt.DrawLine(penGr, new PointF(xpos_walk + width / 2, ypos_walk + height), new PointF(xpos_walk + width / 2, ypos_walk + height - (float)(frac * height)));
				}
				tgt.Dispose();
			}
			else
			{
				// With no player shown, the same rings and gauge scale are drawn, with no polygon,
				// axis labels or bar.
				Graphics tgt = RadarPanel.CreateGraphics();
				float xpos_walk = (float)RadarBox.Location.X;
				float ypos_walk = (float)(RadarBox.Location.Y + 30);
				float width = (float)RadarBox.Size.Width;
				float height = (float)(RadarBox.Size.Height - 200);
				Pen pen = new Pen(Color.White, 4);
				Pen penn = new Pen(Color.Gray, 0.5f);
				Pen penn1 = new Pen(Color.White, 1.5f);
				Pen penR = new Pen(Color.Red, 0.5f);
				Pen penO = new Pen(Color.Orange, 0.5f);
				Pen penY = new Pen(Color.Yellow, 0.5f);
				Pen penG = new Pen(Color.Green, 0.5f);
				Pen penGr = new Pen(Color.WhiteSmoke, 12);
				Font fontb = new Font("Microsoft Sans Serif", 7);
				double scaleG = 1;
				double offs = 30;
				float centerX = xpos_walk + width / 2;
				float centerY = ypos_walk + height / 2;
				float r = (float)(110 * scaleG);
				tgt.FillEllipse(Brushes.Black, centerX - (float)(103 * scaleG), centerY - (float)(103 * scaleG), (float)(206 * scaleG), (float)(206 * scaleG));
				tgt.DrawLine(penn, new PointF(centerX, centerY - r), new PointF(centerX, centerY + r));
				var b = (Math.Cos((offs / 180) * 3.141592653589793)) * r;
				var a = (Math.Sin((offs / 180) * 3.141592653589793)) * r;
				tgt.DrawLine(penn, new PointF(centerX - (float)b, centerY - (float)a), new PointF(centerX + (float)b, centerY + (float)a));
				tgt.DrawLine(penn, new PointF(centerX, centerY - (float)(100 * scaleG)), new PointF(centerX, centerY + (float)(100 * scaleG)));
				tgt.DrawLine(penn, new PointF(centerX - (float)b, centerY + (float)a), new PointF(centerX + (float)b, centerY - (float)a));
				Pen op = penR;
				float oa = 92;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penO;
				oa = 82;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penY;
				oa = 65;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				op = penG;
				oa = 57;
				tgt.DrawEllipse(op, centerX - (float)(oa * scaleG), centerY - (float)(oa * scaleG), (float)(oa * 2 * scaleG), (float)(oa * 2 * scaleG));
				tgt.DrawEllipse(penn1, centerX - (float)(100 * scaleG), centerY - (float)(100 * scaleG), (float)(200 * scaleG), (float)(200 * scaleG));
				xpos_walk = RadarBox.Location.X + RadarBox.Size.Width / 2 - 30;
				ypos_walk = 413;
				width = 60;
				height = 140;
				penn1.Color = Color.Black;
				tgt.FillRectangle(Brushes.Gainsboro, xpos_walk, ypos_walk, width, height);
				tgt.DrawRectangle(penn1, xpos_walk, ypos_walk, width, height);
				xpos_walk = RadarBox.Location.X + RadarBox.Size.Width / 2 - 40;
				ypos_walk = 423;
				width = 60;
				height = 120;
				tgt.DrawLine(penn1, new PointF(xpos_walk + width / 2, ypos_walk), new PointF(xpos_walk + width / 2, ypos_walk + height));
				var maxValue = MaximumBudget;
				var minValue = MinimumBudget;
				for (int i = 0; i <= 10; i++)
				{
					double value = maxValue - i * ((maxValue - minValue) / 10);
					tgt.DrawLine(penn1, new PointF(10 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height)), new PointF(-10 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height)));
					var fonte = new Font("Verdana", 6.0F);
					tgt.DrawString(value.ToString("0000"), fonte, Brushes.Black, new PointF(13 + xpos_walk + width / 2, (float)(ypos_walk + (double)i / 10 * height - 4)));
				}
				tgt.Dispose();
			}
			// The comparison polygon uses the same weights and scaling as the main one but is
			// drawn in yellow-green with no background, over whatever was drawn above.
			// compareIndex indexes Players directly.
			if (compareIndex > 0)
			{
				Graphics tgt = RadarPanel.CreateGraphics();
				PlayerRecord gg = Players[compareIndex];
				float xpos_walk = (float)RadarBox.Location.X;
				float ypos_walk = (float)(RadarBox.Location.Y + 30);
				float width = (float)RadarBox.Size.Width;
				float height = (float)(RadarBox.Size.Height - 200);
				Pen pen = new Pen(Color.YellowGreen, 4);
				double importance = 0.101;
				double scaleG = 1;
				float w0 = (float)(0.8 * gg.Attack + 0.2 * gg.ShotAccuracy);
				float w1 = (float)(0.4 * gg.Technique + 0.2 * gg.DribbleAccuracy + 0.1 * gg.ShortPassAccuracy + 0.1 * gg.LongPassAccuracy + 0.1 * gg.FreeKickAccuracy + 0.1 * gg.Swerve);
				float w2 = gg.uZ3xK9kbx;
				float w3 = gg.myZXeHC2a;
				float w4 = (float)(0.7 * gg.Balance + 0.2 * gg.ShotPower + 0.1 * gg.Jump);
				float w5 = (float)(0.15 * gg.TopSpeed + 0.35 * gg.DribbleSpeed + 0.35 * gg.Acceleration + 0.15 * gg.Response);
				w0 = (float)(w0 * importance);
				w0 *= w0;
				w1 = (float)(w1 * importance);
				w1 *= w1;
				w2 = (float)(w2 * importance);
				w2 *= w2;
				w3 = (float)(w3 * importance);
				w3 *= w3;
				w4 = (float)(w4 * importance);
				w4 *= w4;
				w5 = (float)(w5 * importance);
				w5 *= w5;
				double offs = 30;
				float centerX = xpos_walk + width / 2;
				float centerY = ypos_walk + height / 2;
				PointF[] polyg = new PointF[7];
				polyg = new PointF[7];
				polyg[0] = new PointF(centerX, centerY - w0);
				double b = (Math.Cos((offs / 180) * 3.141592653589793)) * w1;
				double a = (Math.Sin((offs / 180) * 3.141592653589793)) * w1;
				polyg[1] = new PointF(centerX + (float)b, centerY - (float)a);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w2;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w2;
				polyg[2] = new PointF(centerX + (float)b, centerY + (float)a);
				polyg[3] = new PointF(centerX, centerY + w3);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w4;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w4;
				polyg[4] = new PointF(centerX - (float)b, centerY + (float)a);
				b = (Math.Cos((offs / 180) * 3.141592653589793)) * w5;
				a = (Math.Sin((offs / 180) * 3.141592653589793)) * w5;
				polyg[5] = new PointF(centerX - (float)b, centerY - (float)a);
				polyg[6] = new PointF(centerX, centerY - w0);
				var graphicsPath = new GraphicsPath();
				graphicsPath.AddLines(polyg);
				tgt.DrawPath(pen, graphicsPath);
				tgt.Dispose();
			}
		}
		/// <summary>
		/// Writes a header row, then one row per player whose ClubIndex is above zero. ClubIndex is used as an
		/// index into Clubs to get the commentary text.
		/// </summary>
		private void ExportCommentary(object sender, EventArgs e)
		{
			// The separator is whatever SeparatorBox holds, inserted as it is between fields, and
			// each row ends with CRLF.
			string rfmode = SeparatorBox.Text;
			string htm_table = ("ID" + rfmode + "Name" + rfmode + "Commentary" + rfmode + "Club" + rfmode + "National team\r\n");
			int player_a = 0;
			for (player_a = 0; player_a < Players.Count; player_a++)
			{
				PlayerRecord ax = Players[player_a];
				if (ax.ClubIndex > 0)
				{
					// Each row writes five values in the same order as the five header names.
					htm_table = (htm_table + ax.n0ZbAgHaR + rfmode + ax.Name + rfmode + Clubs[ax.ClubIndex].Description + rfmode + ax.lr + rfmode + ax.f7cbscx1ow + "\r\n");
				}
			}
			// The file goes to an output folder under the application start path. Its name is
			// "commentary." followed by the ExportNameBox text, so that box supplies the
			// extension. The text is written as UTF-8.
			SaveTextFile((Application.StartupPath + "\\output\\commentary." + ExportNameBox.Text), htm_table, Encoding.UTF8);
		}
		private void ResizeTopColumns(object sender, EventArgs e)
		{
			// The chained assignment gives both ClubList columns the same width, 3 pixels less
			// than the list.
			ClubColumn.Width = CommentaryColumn.Width = ClubList.Width - 3;
			// RH3hmEGDE2 is sized from playerList2's width minus 23.
			RH3hmEGDE2.Width = playerList2.Width - 23;
		}
		private void RefreshLayout(object sender, EventArgs e)
		{
			// Passes the same sender and event args straight through to ResizeTopColumns.
			ResizeTopColumns(sender, e);
		}
		private void ResizeSquadColumns(object sender, EventArgs e)
		{
			// Both squad columns get the same width, SquadList's width minus 7, so each one alone
			// nearly fills the list.
			SquadColumnSecond.Width = SquadColumnFirst.Width = SquadList.Width - 7;
		}
		private void ToggleCompactView(object sender, EventArgs e)
		{
			// Checking compact view makes BenchList and ClubList scrollable and shows clickable
			// headers on all three lists. Unchecking it turns scrolling off for those two lists
			// and hides the headers. playerList2's scrolling is never changed here.
			BenchList.Scrollable = ClubList.Scrollable = CompactViewCheck.Checked;
			if (CompactViewCheck.Checked)
			{
				ClubList.HeaderStyle = BenchList.HeaderStyle = playerList2.HeaderStyle = ColumnHeaderStyle.Clickable;
			}
			else
			{
				ClubList.HeaderStyle = BenchList.HeaderStyle = playerList2.HeaderStyle = ColumnHeaderStyle.None;
			}
		}
	}	
}
