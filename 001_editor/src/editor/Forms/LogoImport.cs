/*
 * Shows a dialog that previews one emblem slot from the shared MainWindow._ListOfEmblems list,
 * flanked by up to three neighbouring slots on each side in panels that shrink toward the edges.
 * SelectedLogoIndex is the only navigation state: the constructor seeds it, the arrow handlers
 * move it by one, and every handler that changes a slot or the index then calls UpdateUi to redraw
 * the previews. Import scales a picture file to 128 by 128, converts each pixel through Grafika
 * into three bytes and replaces the slot's Bytes. Delete replaces those bytes with a zeroed array,
 * and Export writes the slot's Bitmap to a file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using editor.Data;
using System.Drawing.Imaging;
namespace editor.Forms
{
	public class LogoImport : Form
	{
		private IContainer components;

		private ImageList imageListIcons;

		private Button btnExport;

		private Button btnClose;

		private Button btnImport;

		private Button btnDelete;

		public Panel panel_EmblemPreview;

		public Panel panel_PreviousEmblemPreview;

		public Panel panel_NextEmblemPreview;

		private Button buttonPrev;

		private Button buttonNext;

		public Panel panel_Previous2xEmblemPreview;

		public Panel panel_Next3xEmblemPreview;

		public Panel panel_Next2xEmblemPreview;

		public Panel panel_Previous3xEmblemPreview;

		/// <summary>
		/// Zero-based index into MainWindow._ListOfEmblems. The title shows it plus one. It is
		/// public, so code outside the form can read or set it.
		/// </summary>
		public int SelectedLogoIndex;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			// NOTE: The following procedure is required by the Windows Form Designer
			// It can be modified using the Windows Form Designer.  
			// Do not modify it using the code editor.
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LogoImport));
			panel_EmblemPreview = new Panel();
			imageListIcons = new ImageList(components);
			btnExport = new Button();
			btnClose = new Button();
			btnImport = new Button();
			btnDelete = new Button();
			panel_PreviousEmblemPreview = new Panel();
			panel_NextEmblemPreview = new Panel();
			buttonPrev = new Button();
			buttonNext = new Button();
			panel_Previous2xEmblemPreview = new Panel();
			panel_Next3xEmblemPreview = new Panel();
			panel_Next2xEmblemPreview = new Panel();
			panel_Previous3xEmblemPreview = new Panel();
			SuspendLayout();
			// 
			// panel_EmblemPreview
			// 
			panel_EmblemPreview.Anchor = AnchorStyles.None;
			panel_EmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_EmblemPreview.BorderStyle = BorderStyle.FixedSingle;
			panel_EmblemPreview.Location = new Point(197, 9);
			panel_EmblemPreview.Name = "panel_EmblemPreview";
			panel_EmblemPreview.Size = new Size(102, 102);
			panel_EmblemPreview.TabIndex = 3;
			// 
			// imageListIcons
			// 
			imageListIcons.ImageStream = (ImageListStreamer)resources.GetObject("imageListIkony.ImageStream");
			imageListIcons.TransparentColor = Color.Magenta;
			imageListIcons.Images.SetKeyName(0, "saveHS.png");
			imageListIcons.Images.SetKeyName(1, "delete.png");
			imageListIcons.Images.SetKeyName(2, "OpenSelectedItemHS.png");
			imageListIcons.Images.SetKeyName(3, "Delete_h.png");
			imageListIcons.Images.SetKeyName(4, "NavBack.png");
			imageListIcons.Images.SetKeyName(5, "NavForward.png");
			imageListIcons.Images.SetKeyName(6, "pw_reject.png");
			imageListIcons.Images.SetKeyName(7, "cross.png");
			imageListIcons.Images.SetKeyName(8, "Critical.gif");
			imageListIcons.Images.SetKeyName(9, "stop32.png");
			imageListIcons.Images.SetKeyName(10, "TaskToTask.png");
			imageListIcons.Images.SetKeyName(11, "Duplicate.png");
			imageListIcons.Images.SetKeyName(12, "Edit_UndoHS.png");
			imageListIcons.Images.SetKeyName(13, "Duplicate.png");
			imageListIcons.Images.SetKeyName(14, "FillDownHS.png");
			imageListIcons.Images.SetKeyName(15, "FillUpHS.png");
			// 
			// btnExport
			// 
			btnExport.Anchor = AnchorStyles.Bottom;
			btnExport.ImageIndex = 0;
			btnExport.ImageList = imageListIcons;
			btnExport.Location = new Point(251, 118);
			btnExport.Name = "btnExport";
			btnExport.Size = new Size(109, 33);
			btnExport.TabIndex = 8;
			btnExport.Text = " &Export (PNG)";
			btnExport.TextAlign = ContentAlignment.MiddleRight;
			btnExport.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnExport.UseVisualStyleBackColor = true;
			btnExport.Click += new EventHandler(btnExport_Click);
			// 
			// btnClose
			// 
			btnClose.Anchor = AnchorStyles.Bottom;
			btnClose.DialogResult = DialogResult.Cancel;
			btnClose.ImageIndex = 1;
			btnClose.ImageList = imageListIcons;
			btnClose.Location = new Point(366, 118);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(109, 33);
			btnClose.TabIndex = 0;
			btnClose.Text = " &Close";
			btnClose.TextAlign = ContentAlignment.MiddleRight;
			btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnClose.UseVisualStyleBackColor = true;
			// 
			// btnImport
			// 
			btnImport.Anchor = AnchorStyles.Bottom;
			btnImport.ImageIndex = 2;
			btnImport.ImageList = imageListIcons;
			btnImport.Location = new Point(136, 118);
			btnImport.Name = "btnImport";
			btnImport.Size = new Size(109, 33);
			btnImport.TabIndex = 7;
			btnImport.Text = " &Import";
			btnImport.TextAlign = ContentAlignment.MiddleRight;
			btnImport.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnImport.UseVisualStyleBackColor = true;
			btnImport.Click += new EventHandler(btnImport_Click);
			// 
			// btnDelete
			// 
			btnDelete.Anchor = AnchorStyles.Bottom;
			btnDelete.ImageIndex = 3;
			btnDelete.ImageList = imageListIcons;
			btnDelete.Location = new Point(21, 118);
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new Size(109, 33);
			btnDelete.TabIndex = 6;
			btnDelete.Text = " &Delete";
			btnDelete.TextAlign = ContentAlignment.MiddleRight;
			btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnDelete.UseVisualStyleBackColor = true;
			btnDelete.Click += new EventHandler(btnDelete_Click);
			// 
			// panel_PreviousEmblemPreview
			// 
			panel_PreviousEmblemPreview.Anchor = AnchorStyles.None;
			panel_PreviousEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_PreviousEmblemPreview.Location = new Point(127, 28);
			panel_PreviousEmblemPreview.Name = "panel_PreviousEmblemPreview";
			panel_PreviousEmblemPreview.Size = new Size(64, 64);
			panel_PreviousEmblemPreview.TabIndex = 2;
			// 
			// panel_NextEmblemPreview
			// 
			panel_NextEmblemPreview.Anchor = AnchorStyles.None;
			panel_NextEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_NextEmblemPreview.Location = new Point(305, 28);
			panel_NextEmblemPreview.Name = "panel_NextEmblemPreview";
			panel_NextEmblemPreview.Size = new Size(64, 64);
			panel_NextEmblemPreview.TabIndex = 4;
			// 
			// buttonPrev
			// 
			buttonPrev.Anchor = AnchorStyles.None;
			buttonPrev.ImageIndex = 4;
			buttonPrev.ImageList = imageListIcons;
			buttonPrev.Location = new Point(12, 48);
			buttonPrev.Name = "buttonPrev";
			buttonPrev.Size = new Size(25, 25);
			buttonPrev.TabIndex = 1;
			buttonPrev.UseVisualStyleBackColor = true;
			buttonPrev.Click += new EventHandler(buttonPrev_Click);
			// 
			// buttonNext
			// 
			buttonNext.Anchor = AnchorStyles.None;
			buttonNext.ImageIndex = 5;
			buttonNext.ImageList = imageListIcons;
			buttonNext.Location = new Point(459, 48);
			buttonNext.Name = "buttonNext";
			buttonNext.Size = new Size(25, 25);
			buttonNext.TabIndex = 5;
			buttonNext.UseVisualStyleBackColor = true;
			buttonNext.Click += new EventHandler(buttonNext_Click);
			// 
			// panel_Previous2xEmblemPreview
			// 
			panel_Previous2xEmblemPreview.Anchor = AnchorStyles.None;
			panel_Previous2xEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_Previous2xEmblemPreview.Location = new Point(81, 38);
			panel_Previous2xEmblemPreview.Name = "panel_Previous2xEmblemPreview";
			panel_Previous2xEmblemPreview.Size = new Size(44, 44);
			panel_Previous2xEmblemPreview.TabIndex = 9;
			// 
			// panel_Next3xEmblemPreview
			// 
			panel_Next3xEmblemPreview.Anchor = AnchorStyles.None;
			panel_Next3xEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_Next3xEmblemPreview.Location = new Point(417, 46);
			panel_Next3xEmblemPreview.Name = "panel_Next3xEmblemPreview";
			panel_Next3xEmblemPreview.Size = new Size(28, 28);
			panel_Next3xEmblemPreview.TabIndex = 10;
			// 
			// panel_Next2xEmblemPreview
			// 
			panel_Next2xEmblemPreview.Anchor = AnchorStyles.None;
			panel_Next2xEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_Next2xEmblemPreview.Location = new Point(371, 38);
			panel_Next2xEmblemPreview.Name = "panel_Next2xEmblemPreview";
			panel_Next2xEmblemPreview.Size = new Size(44, 44);
			panel_Next2xEmblemPreview.TabIndex = 11;
			// 
			// panel_Previous3xEmblemPreview
			// 
			panel_Previous3xEmblemPreview.Anchor = AnchorStyles.None;
			panel_Previous3xEmblemPreview.BackgroundImageLayout = ImageLayout.Stretch;
			panel_Previous3xEmblemPreview.Location = new Point(51, 46);
			panel_Previous3xEmblemPreview.Name = "panel_Previous3xEmblemPreview";
			panel_Previous3xEmblemPreview.Size = new Size(28, 28);
			panel_Previous3xEmblemPreview.TabIndex = 12;
			// 
			// LogoImport
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(497, 163);
			Controls.Add(panel_Previous3xEmblemPreview);
			Controls.Add(panel_Next2xEmblemPreview);
			Controls.Add(panel_Next3xEmblemPreview);
			Controls.Add(panel_Previous2xEmblemPreview);
			Controls.Add(buttonNext);
			Controls.Add(buttonPrev);
			Controls.Add(panel_NextEmblemPreview);
			Controls.Add(panel_PreviousEmblemPreview);
			Controls.Add(btnImport);
			Controls.Add(btnDelete);
			Controls.Add(btnExport);
			Controls.Add(btnClose);
			Controls.Add(panel_EmblemPreview);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "LogoImport";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Emblem";
			ResumeLayout(false);
		}

		/// <summary>
		/// Only stores the starting slot. Previews are not drawn until OnShown, so the index must
		/// point into the list by the time the form is shown.
		/// </summary>
		public LogoImport(int SelectedIndex)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			SelectedLogoIndex = SelectedIndex;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Redraws once the form is on screen, so the panels match the slot passed to the
			// constructor.
			UpdateUi();

		}

		/// <summary>
		/// Picks one of seven layouts from how close SelectedLogoIndex is to either end, testing
		/// the near-start cases before the near-end ones. Each panel shows the entry at the index
		/// plus its offset, from -3 to +3, and panels whose offset would fall outside the list are
		/// hidden. For example, index 1 takes the second branch: it shows slot 0 on the left and
		/// hides the two outer left panels. With 20 emblems, index 18 takes the Count-2 branch: it
		/// shows slot 19 on the right and hides the two outer right panels.
		/// </summary>
		public void UpdateUi()
		{
			// Index 0 gives the title "Emblem - slot 1".
			Text = string.Format("Emblem - slot {0}", SelectedLogoIndex+1);
			if (SelectedLogoIndex <= 0)
			{
				panel_PreviousEmblemPreview.Visible = false;                
				panel_Previous2xEmblemPreview.Visible = false;
				panel_Previous3xEmblemPreview.Visible = false;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
				panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
				panel_Next2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 2].Bitmap;
				panel_Next3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 3].Bitmap;

			}
			else if (SelectedLogoIndex <= 1)
			{
				panel_PreviousEmblemPreview.Visible = true;
				panel_Previous2xEmblemPreview.Visible = false;
				panel_Previous3xEmblemPreview.Visible = false;
				panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
				panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
				panel_Next2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 2].Bitmap;
				panel_Next3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 3].Bitmap;

			}
			else if (SelectedLogoIndex <= 2)
			{
				panel_PreviousEmblemPreview.Visible = true;
                panel_Previous2xEmblemPreview.Visible = true;
				panel_Previous3xEmblemPreview.Visible = false;
				panel_Previous2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 2].Bitmap;
                panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
                panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
                panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
                panel_Next2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 2].Bitmap;
				panel_Next3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 3].Bitmap;

			}
			else if (SelectedLogoIndex >= MainWindow._ListOfEmblems.Count - 1)
			{
				panel_NextEmblemPreview.Visible = false;
				panel_Next2xEmblemPreview.Visible = false;
				panel_Next3xEmblemPreview.Visible = false;
				panel_Previous3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 3].Bitmap;
				panel_Previous2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 2].Bitmap;
				panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;

			}
			else if (SelectedLogoIndex >= MainWindow._ListOfEmblems.Count - 2)
			{
				panel_NextEmblemPreview.Visible = true;
				panel_Next2xEmblemPreview.Visible = false;
				panel_Next3xEmblemPreview.Visible = false;
				panel_Previous3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 3].Bitmap;
				panel_Previous2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 2].Bitmap;
				panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
				panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
			}
			else if (SelectedLogoIndex >= MainWindow._ListOfEmblems.Count - 3)
			{
				panel_NextEmblemPreview.Visible = true;
				panel_Next2xEmblemPreview.Visible = true;
				panel_Next3xEmblemPreview.Visible = false;
				panel_Previous3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 3].Bitmap;
				panel_Previous2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 2].Bitmap;
				panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
				panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
				panel_Next2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 2].Bitmap;
			}
			else
			{
				// Interior index: all six neighbours exist, so every panel is made visible again
				// after an edge branch may have hidden some.
				panel_NextEmblemPreview.Visible = true;                
                panel_Next2xEmblemPreview.Visible = true;
				panel_Next3xEmblemPreview.Visible = true;
				panel_PreviousEmblemPreview.Visible = true;
                panel_Previous2xEmblemPreview.Visible = true;
				panel_Previous3xEmblemPreview.Visible = true;
				panel_Previous3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 3].Bitmap;
				panel_Previous2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 2].Bitmap;
				panel_PreviousEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex - 1].Bitmap;
				panel_EmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap;
				panel_NextEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 1].Bitmap;
				panel_Next2xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 2].Bitmap;
				panel_Next3xEmblemPreview.BackgroundImage = MainWindow._ListOfEmblems[SelectedLogoIndex + 3].Bitmap;
			}
		}


		private void buttonNext_Click(object sender, EventArgs e)
		{
			// Stops at the last slot with no wraparound.
			if (SelectedLogoIndex < MainWindow._ListOfEmblems.Count - 1)
			{
				SelectedLogoIndex++;
				UpdateUi();
			}
		}

		private void buttonPrev_Click(object sender, EventArgs e)
		{
			// Stops at slot 0 with no wraparound.
			if (SelectedLogoIndex > 0)
			{
				SelectedLogoIndex--;
				UpdateUi();
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Replaces the slot's data with a new, all-zero array of MainWindow._velikostLOG
			// bytes. The redraw follows so the centre preview shows the result.
			MainWindow._ListOfEmblems[SelectedLogoIndex].Bytes = new byte[MainWindow._velikostLOG];
            UpdateUi();
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{				
				saveFileDialog.AutoUpgradeEnabled = false;
				saveFileDialog.Title = "Save emblem to file ...";
				saveFileDialog.Filter = "PNG files|*.png|All files (*.*)|*.*";
				// The default name uses the two-digit, one-based slot number, so index 4 gives
				// "emblem05".
				saveFileDialog.FileName = string.Format("emblem{0}",(SelectedLogoIndex + 1).ToString("00"));
						if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
			try {
				// Any exception from the save is caught below and reported with its message and
				// inner exception.
				MainWindow._ListOfEmblems[SelectedLogoIndex].Bitmap.Save(saveFileDialog.FileName);
				MessageBox.Show("Emblem saved successfully", "Emblem saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			} catch (Exception ex) {
					MessageBox.Show(string.Format("Error!{0}{0}{1}{0}{2}", Environment.NewLine, ex.Message, ex.InnerException), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
				}
			}
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.AutoUpgradeEnabled = false;
				openFileDialog.Title = "Create a new emblem from file ...";
				openFileDialog.Filter = "PNG files|*.png|GIF files|*.gif|Graphics files|*.gif, *.gfa, *.jpeg, *.jpg, *.jfif, *.jpe, *.bmp, *.rle, *.dib, *.bmz, *.png, *.tiff, *.emf, *.wmf|All files (*.*)|*.*";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					try {
						// Accepts any file that Bitmap can load, whatever filter is chosen. Load
						// failures land in the catch and leave the slot unchanged.
						Image imgToResize = new Bitmap(openFileDialog.FileName);
						// Always 128 by 128, so a non-square source is stretched and its aspect
						// ratio is not kept.
						Bitmap resImage = ResizeImage(imgToResize, new Size(128,128));

                        // The loop writes three bytes per pixel starting at offset 0, so 128 × 128
                        // pixels fill 49,152 bytes of this buffer.
                        byte[] bytes = new byte[MainWindow._velikostLOG];

						for (int y = 0; y < resImage.Height; y++)
						{
							for (int x = 0; x < resImage.Width; x++)
							{
								Color color = resImage.GetPixel(x, y);
								Grafika.PesColor pesColor = Grafika.NormalColorToPesColor(color);

								// Row-major offset. Because the image is square, Height equals the
								// row width. Pixel x=2, y=1 lands at (1*128+2)*3 = 390.
								Buffer.BlockCopy(pesColor.ToThreeBytes(), 0, bytes, (y* resImage.Height + x)*3, 3);

							}
						}
						// The slot is replaced only after every pixel has converted. An exception
						// earlier in the loop leaves the old bytes in place.
						MainWindow._ListOfEmblems[SelectedLogoIndex].Bytes = bytes;
			UpdateUi();
                        MessageBox.Show("Emblem imported successfully", "Emblem imported", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } catch (Exception ex) {
							MessageBox.Show(string.Format("Error!{0}{0}{1}{0}{2}", Environment.NewLine, ex.Message, ex.InnerException), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			
		}

		public static bool ThumbnailCallback()
		{
			return false;
		}
		/// <summary>
		/// Draws the whole source image, stretched, into a new bitmap of the requested size using
		/// high-quality bicubic interpolation. The source is not disposed here, and the returned
		/// bitmap belongs to the caller.
		/// </summary>
		public static Bitmap ResizeImage(Image imgToResize, Size size)
		{
            int destWidth = size.Width;
            int destHeight = size.Height;

			Bitmap b = new Bitmap(destWidth, destHeight);
			Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();

			return b;
		}
	}
}
