/*
 * A WinForms user control for editing a team's chant settings, shown as two tabs of chant slot
 * selector rows: 8 generic rows and 9 unique rows. Editing is unlocked only while the linked slot
 * equals DefaultChantSlotID (16). In that state the two count spinners decide how many rows on
 * each tab are enabled. Any other linked slot locks all rows and enables the Activate button,
 * which restores the default. The Global adjust controls push a slot base or an image file into
 * every enabled row of the visible tab. GetChants and SetChants move the whole state to and from a
 * ChantsPES object.
 */
namespace editor.Controls
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using editor.Data;

	public class ChantsSettings : LorroRoorControlBase
	{
		private IContainer components;
		private TableLayoutPanel tableLayoutPanelMain;

		/* Primární sada */
		private ChantSlotFileSelector chantSlotFileSelector2;
		/// <summary>
		/// Primary rows: selectors 2..9 carry TeamChantSlotIndex 0..7 in the same order as their
		/// numbers.
		/// </summary>
		private ChantSlotFileSelector chantSlotFileSelector3;
		private ChantSlotFileSelector chantSlotFileSelector4;
		private ChantSlotFileSelector chantSlotFileSelector5;
		private ChantSlotFileSelector chantSlotFileSelector6;
		private ChantSlotFileSelector chantSlotFileSelector7;
		private ChantSlotFileSelector chantSlotFileSelector8;
		private ChantSlotFileSelector chantSlotFileSelector9;

		private LabelLineWithText labelLineWithText1;
		private NumericUpDown numericUpDownCountOfUsedChantsPrimarySlots; //count
		private NumericUpDown numericUpDownLinkedSlot;
		private LabelLineWithText labelLineWithText3;
		private ImageList imageListIkony;
		private Button buttonResetSlot;

		private LabelLineWithText labelLineWithText4;
		private NumericUpDown numericUpDownGlobalSlotId;
		private ComboBox comboBoxGlobalImgFile;

		private TabControl tabControlSlots;
		private TabPage tabPagePrimarySlots;
		private TableLayoutPanel tableLayoutPanelPrimarySlots;

		private TabPage tabPageAlternateSlots;
		private TableLayoutPanel tableLayoutPanelAlternateSlots;

		/// <summary>
		/// Alternate rows are not numbered in row order: selector1 is index 0, 11 is 1, 18 is 2, 17
		/// is 3 and so on down to 12 at index 8.
		/// </summary>
		private ChantSlotFileSelector chantSlotFileSelector1;
		private ChantSlotFileSelector chantSlotFileSelector11;
		private ChantSlotFileSelector chantSlotFileSelector12;
		private ChantSlotFileSelector chantSlotFileSelector13;
		private ChantSlotFileSelector chantSlotFileSelector14;
		private ChantSlotFileSelector chantSlotFileSelector15;
		private ChantSlotFileSelector chantSlotFileSelector16;
		private ChantSlotFileSelector chantSlotFileSelector17;
		private ChantSlotFileSelector chantSlotFileSelector18;
		/// <summary>
		/// Its Maximum of 9 matches the nine alternate rows, just as the primary spinner's 8
		/// matches eight rows.
		/// </summary>
		private NumericUpDown numericUpDownCountOfUsedChantsAlternateSlots;
		/// <summary>
		/// A linked slot equal to this value is the only state in which the count spinners and slot
		/// rows can be edited.
		/// </summary>
		protected Int32 DefaultChantSlotID;

		/// <summary>
		/// Temp list 
		/// </summary>
		List<KeyValuePair<Int32, String>> tempImgFiles;

		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (this.components != null)) this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ChantsSettings));
			this.tableLayoutPanelMain = new TableLayoutPanel();
			this.buttonResetSlot = new Button();
			this.imageListIkony = new ImageList(this.components);
			this.numericUpDownLinkedSlot = new NumericUpDown();
			this.labelLineWithText1 = new LabelLineWithText();
			this.numericUpDownCountOfUsedChantsPrimarySlots = new NumericUpDown();
			this.labelLineWithText3 = new LabelLineWithText();

			this.labelLineWithText4 = new LabelLineWithText();
			this.numericUpDownGlobalSlotId = new NumericUpDown();
			this.comboBoxGlobalImgFile = new ComboBox();

			this.tabControlSlots = new TabControl();
			this.tabPagePrimarySlots = new TabPage();
			this.tableLayoutPanelPrimarySlots = new TableLayoutPanel();
			this.chantSlotFileSelector2 = new ChantSlotFileSelector();
			this.chantSlotFileSelector3 = new ChantSlotFileSelector();
			this.chantSlotFileSelector9 = new ChantSlotFileSelector();
			this.chantSlotFileSelector8 = new ChantSlotFileSelector();
			this.chantSlotFileSelector7 = new ChantSlotFileSelector();
			this.chantSlotFileSelector6 = new ChantSlotFileSelector();
			this.chantSlotFileSelector5 = new ChantSlotFileSelector();
			this.chantSlotFileSelector4 = new ChantSlotFileSelector();

			this.tabPageAlternateSlots = new TabPage();
			this.tableLayoutPanelAlternateSlots = new TableLayoutPanel();
			this.chantSlotFileSelector1 = new ChantSlotFileSelector();
			this.chantSlotFileSelector11 = new ChantSlotFileSelector();
			this.chantSlotFileSelector12 = new ChantSlotFileSelector();
			this.chantSlotFileSelector13 = new ChantSlotFileSelector();
			this.chantSlotFileSelector14 = new ChantSlotFileSelector();
			this.chantSlotFileSelector15 = new ChantSlotFileSelector();
			this.chantSlotFileSelector16 = new ChantSlotFileSelector();
			this.chantSlotFileSelector17 = new ChantSlotFileSelector();
			this.chantSlotFileSelector18 = new ChantSlotFileSelector();
			this.numericUpDownCountOfUsedChantsAlternateSlots = new NumericUpDown();
			this.tableLayoutPanelMain.SuspendLayout();
			((ISupportInitialize)(this.numericUpDownLinkedSlot)).BeginInit();
			((ISupportInitialize)(this.numericUpDownCountOfUsedChantsPrimarySlots)).BeginInit();
			((ISupportInitialize)(this.numericUpDownGlobalSlotId)).BeginInit();
			this.tabControlSlots.SuspendLayout();
			this.tabPagePrimarySlots.SuspendLayout();
			this.tableLayoutPanelPrimarySlots.SuspendLayout();
			this.tabPageAlternateSlots.SuspendLayout();
			this.tableLayoutPanelAlternateSlots.SuspendLayout();
			((ISupportInitialize)(this.numericUpDownCountOfUsedChantsAlternateSlots)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanelMain
			// 
			this.tableLayoutPanelMain.ColumnCount = 6;
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 29F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelMain.Controls.Add(this.buttonResetSlot, 5, 1);
			this.tableLayoutPanelMain.Controls.Add(this.numericUpDownLinkedSlot, 4, 1);
			this.tableLayoutPanelMain.Controls.Add(this.labelLineWithText1, 0, 0);
			this.tableLayoutPanelMain.Controls.Add(this.numericUpDownCountOfUsedChantsPrimarySlots, 1, 1);
			this.tableLayoutPanelMain.Controls.Add(this.labelLineWithText3, 3, 0);
			this.tableLayoutPanelMain.Controls.Add(this.labelLineWithText4, 0, 12);
			this.tableLayoutPanelMain.Controls.Add(this.numericUpDownGlobalSlotId, 1, 13);
			this.tableLayoutPanelMain.Controls.Add(this.comboBoxGlobalImgFile, 2, 13);
			this.tableLayoutPanelMain.Controls.Add(this.tabControlSlots, 0, 2);
			this.tableLayoutPanelMain.Controls.Add(this.numericUpDownCountOfUsedChantsAlternateSlots, 2, 1);
			this.tableLayoutPanelMain.Dock = DockStyle.Fill;
			this.tableLayoutPanelMain.Location = new Point(0, 0);
			this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
			this.tableLayoutPanelMain.RowCount = 14;
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanelMain.RowStyles.Add(new RowStyle());
			this.tableLayoutPanelMain.Size = new Size(400, 410);
			this.tableLayoutPanelMain.TabIndex = 4;
			// 
			// buttonResetSlot
			// 
			this.buttonResetSlot.Anchor = (AnchorStyles.None);
			this.buttonResetSlot.ImageIndex = 36;
			this.buttonResetSlot.ImageList = this.imageListIkony;
			this.buttonResetSlot.Location = new Point(314, 27);
			this.buttonResetSlot.Margin = new Padding(0, 3, 3, 3);
			this.buttonResetSlot.MinimumSize = new Size(26, 22);
			this.buttonResetSlot.Name = "buttonResetSlot";
			this.buttonResetSlot.Size = new Size(80, 24);
			this.buttonResetSlot.TabIndex = 176;
			this.buttonResetSlot.Text = "&Activate";
			this.buttonResetSlot.TextAlign = ContentAlignment.MiddleRight;
			this.buttonResetSlot.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonResetSlot.UseVisualStyleBackColor = true;
			this.buttonResetSlot.Click += new EventHandler(this.buttonResetSlot_Click);
			// 
			// imageListIkony
			// 
			this.imageListIkony.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
			this.imageListIkony.TransparentColor = Color.Black;
			this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
			this.imageListIkony.Images.SetKeyName(1, "delete.png");
			this.imageListIkony.Images.SetKeyName(2, "editor_logo.png");
			this.imageListIkony.Images.SetKeyName(3, "task24_probiha.gif");
			this.imageListIkony.Images.SetKeyName(4, "task24_odlozeno.gif");
			this.imageListIkony.Images.SetKeyName(5, "Delete_tableHH.bmp");
			this.imageListIkony.Images.SetKeyName(6, "SearchFolderHS.png");
			this.imageListIkony.Images.SetKeyName(7, "SortUpHS.png");
			this.imageListIkony.Images.SetKeyName(8, "SortCancelHS.PNG");
			this.imageListIkony.Images.SetKeyName(9, "EditInformationHS.png");
			this.imageListIkony.Images.SetKeyName(10, "search4doc.ico");
			this.imageListIkony.Images.SetKeyName(11, "PieChart3DHH.bmp");
			this.imageListIkony.Images.SetKeyName(12, "EditCodeHS.png");
			this.imageListIkony.Images.SetKeyName(13, "ZoomHS.png");
			this.imageListIkony.Images.SetKeyName(14, "CopyHH.bmp");
			this.imageListIkony.Images.SetKeyName(15, "search.ico");
			this.imageListIkony.Images.SetKeyName(16, "Help.bmp");
			this.imageListIkony.Images.SetKeyName(17, "search4doc.ico");
			this.imageListIkony.Images.SetKeyName(18, "search.ico");
			this.imageListIkony.Images.SetKeyName(19, "footballer.ico");
			this.imageListIkony.Images.SetKeyName(20, "RepeatHS.png");
			this.imageListIkony.Images.SetKeyName(21, "ActualSizeHS.png");
			this.imageListIkony.Images.SetKeyName(22, "RefreshDocViewHS.png");
			this.imageListIkony.Images.SetKeyName(23, "ChooseColor.bmp");
			this.imageListIkony.Images.SetKeyName(24, "xl-duplicate-remover-excel-ico.gif");
			this.imageListIkony.Images.SetKeyName(25, "spider.png");
			this.imageListIkony.Images.SetKeyName(26, "FullScreenHH.bmp");
			this.imageListIkony.Images.SetKeyName(27, "xl-duplicate-remover-excel-ico2.gif");
			this.imageListIkony.Images.SetKeyName(28, "soccer_4_32.png");
			this.imageListIkony.Images.SetKeyName(29, "repair.ico");
			this.imageListIkony.Images.SetKeyName(30, "add_item.png");
			this.imageListIkony.Images.SetKeyName(31, "Step-Forward-Normal-icon.png");
			this.imageListIkony.Images.SetKeyName(32, "Step-Forward-Normal-Red-icon.png");
			this.imageListIkony.Images.SetKeyName(33, "Stop-Normal-Red-icon.png");
			this.imageListIkony.Images.SetKeyName(34, "iphone-calculator.ico");
			this.imageListIkony.Images.SetKeyName(35, "fea_import.gif");
			this.imageListIkony.Images.SetKeyName(36, "speaker_32.png");
			this.imageListIkony.Images.SetKeyName(37, "loudspeaker.gif");
			this.imageListIkony.Images.SetKeyName(38, "137px-Speaker_Icon_svg.png");
			this.imageListIkony.Images.SetKeyName(39, "127188-simple-black-square-icon-media-loudspeaker1.png");
			this.imageListIkony.Images.SetKeyName(40, "loudspeaker2.gif");
			this.imageListIkony.Images.SetKeyName(41, "sitemap.png");
			this.imageListIkony.Images.SetKeyName(42, "dres.png");
			this.imageListIkony.Images.SetKeyName(43, "pes2011.jpg");
			this.imageListIkony.Images.SetKeyName(44, "PES2011.png");
			this.imageListIkony.Images.SetKeyName(45, "OpenPH.bmp");
			// 
			// numericUpDownLinkedSlot
			// 
			this.numericUpDownLinkedSlot.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.numericUpDownLinkedSlot.Location = new Point(230, 29);
			this.numericUpDownLinkedSlot.Maximum = new Decimal(new Int32[] { 255, 0, 0, 0 });
			this.numericUpDownLinkedSlot.Name = "numericUpDownLinkedSlot";
			this.numericUpDownLinkedSlot.Size = new Size(79, 20);
			this.numericUpDownLinkedSlot.TabIndex = 13;
			this.numericUpDownLinkedSlot.TextAlign = HorizontalAlignment.Center;
			this.numericUpDownLinkedSlot.ValueChanged += new EventHandler(this.numericUpDownLinkedSlot_ValueChanged);
			// 
			// labelLineWithText1
			// 
			this.labelLineWithText1.BackColor = Color.Transparent;
			this.tableLayoutPanelMain.SetColumnSpan(this.labelLineWithText1, 3);
			this.labelLineWithText1.Dock = DockStyle.Fill;
			this.labelLineWithText1.LabelText = "Count of used chants slots";
			this.labelLineWithText1.LabelWidth = 1;
			this.labelLineWithText1.LineColor = Color.Gray;
			this.labelLineWithText1.Location = new Point(0, 0);
			this.labelLineWithText1.Margin = new Padding(0, 0, 4, 0);
			this.labelLineWithText1.Name = "labelLineWithText1";
			this.labelLineWithText1.ShaddowColor = Color.White;
			this.labelLineWithText1.Size = new Size(194, 24);
			this.labelLineWithText1.TabIndex = 10;
			// 
			// numericUpDownCountOfUsedChantsPrimarySlots
			// 
			this.numericUpDownCountOfUsedChantsPrimarySlots.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.numericUpDownCountOfUsedChantsPrimarySlots.Location = new Point(31, 29);
			this.numericUpDownCountOfUsedChantsPrimarySlots.Maximum = new Decimal(new Int32[] { 8, 0, 0, 0 });
			this.numericUpDownCountOfUsedChantsPrimarySlots.Name = "numericUpDownCountOfUsedChantsPrimarySlots";
			this.numericUpDownCountOfUsedChantsPrimarySlots.Size = new Size(79, 20);
			this.numericUpDownCountOfUsedChantsPrimarySlots.TabIndex = 12;
			this.numericUpDownCountOfUsedChantsPrimarySlots.TextAlign = HorizontalAlignment.Center;
			this.numericUpDownCountOfUsedChantsPrimarySlots.ValueChanged += new EventHandler(this.numericUpDownCountOfUsedChants_ValueChanged);
			// 
			// labelLineWithText3
			// 
			this.labelLineWithText3.BackColor = Color.Transparent;
			this.tableLayoutPanelMain.SetColumnSpan(this.labelLineWithText3, 3);
			this.labelLineWithText3.Dock = DockStyle.Fill;
			this.labelLineWithText3.LabelText = "Linked slot ( 16 = default )";
			this.labelLineWithText3.LabelWidth = 1;
			this.labelLineWithText3.LineColor = Color.Gray;
			this.labelLineWithText3.Location = new Point(198, 0);
			this.labelLineWithText3.Margin = new Padding(0, 0, 4, 0);
			this.labelLineWithText3.Name = "labelLineWithText3";
			this.labelLineWithText3.ShaddowColor = Color.White;
			this.labelLineWithText3.Size = new Size(198, 24);
			this.labelLineWithText3.TabIndex = 14;
			// 
			// labelLineWithText4
			// 
			this.labelLineWithText4.BackColor = Color.Transparent;
			this.tableLayoutPanelMain.SetColumnSpan(this.labelLineWithText4, 6);
			this.labelLineWithText4.Dock = DockStyle.Fill;
			this.labelLineWithText4.LabelText = "Global adjust";
			this.labelLineWithText4.LabelWidth = 1;
			this.labelLineWithText4.LineColor = Color.Gray;
			this.labelLineWithText4.Location = new Point(0, 358);
			this.labelLineWithText4.Margin = new Padding(0, 0, 4, 0);
			this.labelLineWithText4.Name = "labelLineWithText4";
			this.labelLineWithText4.ShaddowColor = Color.White;
			this.labelLineWithText4.Size = new Size(396, 24);
			this.labelLineWithText4.TabIndex = 177;
			// 
			// numericUpDownGlobalSlotId
			// 
			this.numericUpDownGlobalSlotId.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.numericUpDownGlobalSlotId.Location = new Point(31, 383);
			this.numericUpDownGlobalSlotId.Margin = new Padding(3, 1, 3, 3);
			this.numericUpDownGlobalSlotId.Maximum = new Decimal(new Int32[] { 1000000, 0, 0, 0 });
			this.numericUpDownGlobalSlotId.Name = "numericUpDown1";
			this.numericUpDownGlobalSlotId.Size = new Size(79, 20);
			this.numericUpDownGlobalSlotId.TabIndex = 178;
			this.numericUpDownGlobalSlotId.TextAlign = HorizontalAlignment.Center;
			// 
			// comboBoxGlobalImgFile
			// 
			this.comboBoxGlobalImgFile.Anchor = (AnchorStyles.Top);
			this.comboBoxGlobalImgFile.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxGlobalImgFile.FormattingEnabled = true;
			this.comboBoxGlobalImgFile.Location = new Point(116, 382);
			this.comboBoxGlobalImgFile.Margin = new Padding(3, 0, 3, 3);
			this.comboBoxGlobalImgFile.Name = "comboBox1";
			this.comboBoxGlobalImgFile.Size = new Size(79, 21);
			this.comboBoxGlobalImgFile.TabIndex = 179;
			// 
			// tabControlSlots
			// 
			this.tableLayoutPanelMain.SetColumnSpan(this.tabControlSlots, 6);
			this.tabControlSlots.Controls.Add(this.tabPagePrimarySlots);
			this.tabControlSlots.Controls.Add(this.tabPageAlternateSlots);
			this.tabControlSlots.Dock = DockStyle.Fill;
			this.tabControlSlots.ImageList = this.imageListIkony;
			this.tabControlSlots.Location = new Point(0, 55);
			this.tabControlSlots.Margin = new Padding(0);
			this.tabControlSlots.Name = "tabControl1";
			this.tabControlSlots.Padding = new Point(0, 0);
			this.tableLayoutPanelMain.SetRowSpan(this.tabControlSlots, 10);
			this.tabControlSlots.SelectedIndex = 0;
			this.tabControlSlots.Size = new Size(400, 303);
			this.tabControlSlots.TabIndex = 180;
			// 
			// tabPagePrimarySlots
			// 
			this.tabPagePrimarySlots.Controls.Add(this.tableLayoutPanelPrimarySlots);
			this.tabPagePrimarySlots.ImageIndex = 36;
			this.tabPagePrimarySlots.Location = new Point(4, 23);
			this.tabPagePrimarySlots.Margin = new Padding(0);
			this.tabPagePrimarySlots.Name = "tabPagePrimarySlots";
			this.tabPagePrimarySlots.Size = new Size(392, 276);
			this.tabPagePrimarySlots.TabIndex = 0;
			this.tabPagePrimarySlots.Text = "Generic chants slots";
			this.tabPagePrimarySlots.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelPrimarySlots
			// 
			this.tableLayoutPanelPrimarySlots.ColumnCount = 1;
			this.tableLayoutPanelPrimarySlots.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector2, 0, 0);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector3, 0, 1);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector9, 0, 7);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector8, 0, 6);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector7, 0, 5);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector6, 0, 4);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector5, 0, 3);
			this.tableLayoutPanelPrimarySlots.Controls.Add(this.chantSlotFileSelector4, 0, 2);
			this.tableLayoutPanelPrimarySlots.Dock = DockStyle.Fill;
			this.tableLayoutPanelPrimarySlots.Location = new Point(0, 0);
			this.tableLayoutPanelPrimarySlots.Name = "tableLayoutPanelPrimarySlots";
			this.tableLayoutPanelPrimarySlots.RowCount = 8;
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Percent, 12.5F));
			this.tableLayoutPanelPrimarySlots.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelPrimarySlots.Size = new Size(392, 276);
			this.tableLayoutPanelPrimarySlots.TabIndex = 0;
			// 
			// chantSlotFileSelector2
			// 
			this.chantSlotFileSelector2.Dock = DockStyle.Fill;
			this.chantSlotFileSelector2.ImgFileID = 0;
			this.chantSlotFileSelector2.Location = new Point(3, 3);
			this.chantSlotFileSelector2.Name = "chantSlotFileSelector2";
			this.chantSlotFileSelector2.Size = new Size(386, 28);
			this.chantSlotFileSelector2.SlotID = 1;
			this.chantSlotFileSelector2.TabIndex = 1;
			this.chantSlotFileSelector2.TeamChantSlotIndex = 0;
			// 
			// chantSlotFileSelector3
			// 
			this.chantSlotFileSelector3.Dock = DockStyle.Fill;
			this.chantSlotFileSelector3.ImgFileID = 0;
			this.chantSlotFileSelector3.Location = new Point(3, 37);
			this.chantSlotFileSelector3.Name = "chantSlotFileSelector3";
			this.chantSlotFileSelector3.Size = new Size(386, 28);
			this.chantSlotFileSelector3.SlotID = 1;
			this.chantSlotFileSelector3.TabIndex = 2;
			this.chantSlotFileSelector3.TeamChantSlotIndex = 1;
			// 
			// chantSlotFileSelector9
			// 
			this.chantSlotFileSelector9.Dock = DockStyle.Top;
			this.chantSlotFileSelector9.ImgFileID = 0;
			this.chantSlotFileSelector9.Location = new Point(3, 241);
			this.chantSlotFileSelector9.Name = "chantSlotFileSelector9";
			this.chantSlotFileSelector9.Size = new Size(386, 28);
			this.chantSlotFileSelector9.SlotID = 1;
			this.chantSlotFileSelector9.TabIndex = 8;
			this.chantSlotFileSelector9.TeamChantSlotIndex = 7;
			// 
			// chantSlotFileSelector8
			// 
			this.chantSlotFileSelector8.Dock = DockStyle.Fill;
			this.chantSlotFileSelector8.ImgFileID = 0;
			this.chantSlotFileSelector8.Location = new Point(3, 207);
			this.chantSlotFileSelector8.Name = "chantSlotFileSelector8";
			this.chantSlotFileSelector8.Size = new Size(386, 28);
			this.chantSlotFileSelector8.SlotID = 1;
			this.chantSlotFileSelector8.TabIndex = 7;
			this.chantSlotFileSelector8.TeamChantSlotIndex = 6;
			// 
			// chantSlotFileSelector7
			// 
			this.chantSlotFileSelector7.Dock = DockStyle.Fill;
			this.chantSlotFileSelector7.ImgFileID = 0;
			this.chantSlotFileSelector7.Location = new Point(3, 173);
			this.chantSlotFileSelector7.Name = "chantSlotFileSelector7";
			this.chantSlotFileSelector7.Size = new Size(386, 28);
			this.chantSlotFileSelector7.SlotID = 1;
			this.chantSlotFileSelector7.TabIndex = 6;
			this.chantSlotFileSelector7.TeamChantSlotIndex = 5;
			// 
			// chantSlotFileSelector6
			// 
			this.chantSlotFileSelector6.Dock = DockStyle.Fill;
			this.chantSlotFileSelector6.ImgFileID = 0;
			this.chantSlotFileSelector6.Location = new Point(3, 139);
			this.chantSlotFileSelector6.Name = "chantSlotFileSelector6";
			this.chantSlotFileSelector6.Size = new Size(386, 28);
			this.chantSlotFileSelector6.SlotID = 1;
			this.chantSlotFileSelector6.TabIndex = 5;
			this.chantSlotFileSelector6.TeamChantSlotIndex = 4;
			// 
			// chantSlotFileSelector5
			// 
			this.chantSlotFileSelector5.Dock = DockStyle.Fill;
			this.chantSlotFileSelector5.ImgFileID = 0;
			this.chantSlotFileSelector5.Location = new Point(3, 105);
			this.chantSlotFileSelector5.Name = "chantSlotFileSelector5";
			this.chantSlotFileSelector5.Size = new Size(386, 28);
			this.chantSlotFileSelector5.SlotID = 1;
			this.chantSlotFileSelector5.TabIndex = 4;
			this.chantSlotFileSelector5.TeamChantSlotIndex = 3;
			// 
			// chantSlotFileSelector4
			// 
			this.chantSlotFileSelector4.Dock = DockStyle.Fill;
			this.chantSlotFileSelector4.ImgFileID = 0;
			this.chantSlotFileSelector4.Location = new Point(3, 71);
			this.chantSlotFileSelector4.Name = "chantSlotFileSelector4";
			this.chantSlotFileSelector4.Size = new Size(386, 28);
			this.chantSlotFileSelector4.SlotID = 1;
			this.chantSlotFileSelector4.TabIndex = 3;
			this.chantSlotFileSelector4.TeamChantSlotIndex = 2;
			// 
			// tabPageAlternateSlots
			// 
			this.tabPageAlternateSlots.Controls.Add(this.tableLayoutPanelAlternateSlots);
			this.tabPageAlternateSlots.Location = new Point(4, 23);
			this.tabPageAlternateSlots.Margin = new Padding(0);
			this.tabPageAlternateSlots.Name = "tabPageAlternateSlots";
			this.tabPageAlternateSlots.Size = new Size(392, 276);
			this.tabPageAlternateSlots.TabIndex = 1;
			this.tabPageAlternateSlots.Text = "Unique chants slots";
			this.tabPageAlternateSlots.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanelAlternateSlots
			// 
			this.tableLayoutPanelAlternateSlots.ColumnCount = 1;
			this.tableLayoutPanelAlternateSlots.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelAlternateSlots.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector1, 0, 0);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector11, 0, 1);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector12, 0, 8);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector13, 0, 7);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector14, 0, 6);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector15, 0, 5);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector16, 0, 4);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector17, 0, 3);
			this.tableLayoutPanelAlternateSlots.Controls.Add(this.chantSlotFileSelector18, 0, 2);
			this.tableLayoutPanelAlternateSlots.Dock = DockStyle.Fill;
			this.tableLayoutPanelAlternateSlots.Location = new Point(0, 0);
			this.tableLayoutPanelAlternateSlots.Margin = new Padding(0);
			this.tableLayoutPanelAlternateSlots.Name = "tableLayoutPanelAlternateSlots";
			this.tableLayoutPanelAlternateSlots.RowCount = 9;
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
			this.tableLayoutPanelAlternateSlots.Size = new Size(392, 276);
			this.tableLayoutPanelAlternateSlots.TabIndex = 1;
			// 
			// chantSlotFileSelector1
			// 
			this.chantSlotFileSelector1.Dock = DockStyle.Fill;
			this.chantSlotFileSelector1.ImgFileID = 0;
			this.chantSlotFileSelector1.Location = new Point(3, 3);
			this.chantSlotFileSelector1.Name = "chantSlotFileSelector1";
			this.chantSlotFileSelector1.Size = new Size(386, 24);
			this.chantSlotFileSelector1.SlotID = 1;
			this.chantSlotFileSelector1.TabIndex = 1;
			this.chantSlotFileSelector1.TeamChantSlotIndex = 0;
			// 
			// chantSlotFileSelector11
			// 
			this.chantSlotFileSelector11.Dock = DockStyle.Fill;
			this.chantSlotFileSelector11.ImgFileID = 0;
			this.chantSlotFileSelector11.Location = new Point(3, 33);
			this.chantSlotFileSelector11.Name = "chantSlotFileSelector11";
			this.chantSlotFileSelector11.Size = new Size(386, 24);
			this.chantSlotFileSelector11.SlotID = 1;
			this.chantSlotFileSelector11.TabIndex = 2;
			this.chantSlotFileSelector11.TeamChantSlotIndex = 1;
			// 
			// chantSlotFileSelector12
			// 
			this.chantSlotFileSelector12.Dock = DockStyle.Top;
			this.chantSlotFileSelector12.ImgFileID = 0;
			this.chantSlotFileSelector12.Location = new Point(3, 243);
			this.chantSlotFileSelector12.Name = "chantSlotFileSelector12";
			this.chantSlotFileSelector12.Size = new Size(386, 24);
			this.chantSlotFileSelector12.SlotID = 1;
			this.chantSlotFileSelector12.TabIndex = 9;
			this.chantSlotFileSelector12.TeamChantSlotIndex = 8;
			// 
			// chantSlotFileSelector13
			// 
			this.chantSlotFileSelector13.Dock = DockStyle.Fill;
			this.chantSlotFileSelector13.ImgFileID = 0;
			this.chantSlotFileSelector13.Location = new Point(3, 213);
			this.chantSlotFileSelector13.Name = "chantSlotFileSelector13";
			this.chantSlotFileSelector13.Size = new Size(386, 24);
			this.chantSlotFileSelector13.SlotID = 1;
			this.chantSlotFileSelector13.TabIndex = 8;
			this.chantSlotFileSelector13.TeamChantSlotIndex = 7;
			// 
			// chantSlotFileSelector14
			// 
			this.chantSlotFileSelector14.Dock = DockStyle.Fill;
			this.chantSlotFileSelector14.ImgFileID = 0;
			this.chantSlotFileSelector14.Location = new Point(3, 183);
			this.chantSlotFileSelector14.Name = "chantSlotFileSelector14";
			this.chantSlotFileSelector14.Size = new Size(386, 24);
			this.chantSlotFileSelector14.SlotID = 1;
			this.chantSlotFileSelector14.TabIndex = 7;
			this.chantSlotFileSelector14.TeamChantSlotIndex = 6;
			// 
			// chantSlotFileSelector15
			// 
			this.chantSlotFileSelector15.Dock = DockStyle.Fill;
			this.chantSlotFileSelector15.ImgFileID = 0;
			this.chantSlotFileSelector15.Location = new Point(3, 153);
			this.chantSlotFileSelector15.Name = "chantSlotFileSelector15";
			this.chantSlotFileSelector15.Size = new Size(386, 24);
			this.chantSlotFileSelector15.SlotID = 1;
			this.chantSlotFileSelector15.TabIndex = 6;
			this.chantSlotFileSelector15.TeamChantSlotIndex = 5;
			// 
			// chantSlotFileSelector16
			// 
			this.chantSlotFileSelector16.Dock = DockStyle.Fill;
			this.chantSlotFileSelector16.ImgFileID = 0;
			this.chantSlotFileSelector16.Location = new Point(3, 123);
			this.chantSlotFileSelector16.Name = "chantSlotFileSelector16";
			this.chantSlotFileSelector16.Size = new Size(386, 24);
			this.chantSlotFileSelector16.SlotID = 1;
			this.chantSlotFileSelector16.TabIndex = 5;
			this.chantSlotFileSelector16.TeamChantSlotIndex = 4;
			// 
			// chantSlotFileSelector17
			// 
			this.chantSlotFileSelector17.Dock = DockStyle.Fill;
			this.chantSlotFileSelector17.ImgFileID = 0;
			this.chantSlotFileSelector17.Location = new Point(3, 93);
			this.chantSlotFileSelector17.Name = "chantSlotFileSelector17";
			this.chantSlotFileSelector17.Size = new Size(386, 24);
			this.chantSlotFileSelector17.SlotID = 1;
			this.chantSlotFileSelector17.TabIndex = 4;
			this.chantSlotFileSelector17.TeamChantSlotIndex = 3;
			// 
			// chantSlotFileSelector18
			// 
			this.chantSlotFileSelector18.Dock = DockStyle.Fill;
			this.chantSlotFileSelector18.ImgFileID = 0;
			this.chantSlotFileSelector18.Location = new Point(3, 63);
			this.chantSlotFileSelector18.Name = "chantSlotFileSelector18";
			this.chantSlotFileSelector18.Size = new Size(386, 24);
			this.chantSlotFileSelector18.SlotID = 1;
			this.chantSlotFileSelector18.TabIndex = 3;
			this.chantSlotFileSelector18.TeamChantSlotIndex = 2;
			// 
			// numericUpDownCountOfUsedChantsAlternateSlots
			// 
			this.numericUpDownCountOfUsedChantsAlternateSlots.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
			this.numericUpDownCountOfUsedChantsAlternateSlots.Location = new Point(116, 29);
			this.numericUpDownCountOfUsedChantsAlternateSlots.Maximum = new Decimal(new Int32[] { 9, 0, 0, 0 });
			this.numericUpDownCountOfUsedChantsAlternateSlots.Name = "numericUpDownCountOfUsedChantsAlternateSlots";
			this.numericUpDownCountOfUsedChantsAlternateSlots.Size = new Size(79, 20);
			this.numericUpDownCountOfUsedChantsAlternateSlots.TabIndex = 181;
			this.numericUpDownCountOfUsedChantsAlternateSlots.TextAlign = HorizontalAlignment.Center;
			this.numericUpDownCountOfUsedChantsAlternateSlots.ValueChanged += new EventHandler(this.numericUpDownCountOfUsedChants_ValueChanged);
			// 
			// ChantsSettings
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanelMain);
			this.Name = "ChantsSettings";
			this.Size = new Size(400, 410);
			this.tableLayoutPanelMain.ResumeLayout(false);
			((ISupportInitialize)(this.numericUpDownLinkedSlot)).EndInit();
			((ISupportInitialize)(this.numericUpDownCountOfUsedChantsPrimarySlots)).EndInit();
			((ISupportInitialize)(this.numericUpDownGlobalSlotId)).EndInit();
			this.tabControlSlots.ResumeLayout(false);
			this.tabPagePrimarySlots.ResumeLayout(false);
			this.tableLayoutPanelPrimarySlots.ResumeLayout(false);
			this.tabPageAlternateSlots.ResumeLayout(false);
			this.tableLayoutPanelAlternateSlots.ResumeLayout(false);
			((ISupportInitialize)(this.numericUpDownCountOfUsedChantsAlternateSlots)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The default is assigned before InitializeComponent, so the linked-slot comparison in the
		/// handlers wired there already sees 16.
		/// </summary>
		public ChantsSettings()
		{
			this.DefaultChantSlotID = 16;
			this.tempImgFiles = new List<KeyValuePair<Int32, String>>();
			this.InitializeComponent();
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		/// <summary>
		/// The linked slot starts at 0, so the initial update disables the counts and rows and
		/// enables the reset button. The global handlers are attached only after the combo box gets
		/// its DataSource, so binding the combo does not overwrite every row's ImgFileID.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.UpdateLinkedSlotState(); //for reset button and init

			this.InitImgFilesComboBox();
			this.comboBoxGlobalImgFile.SelectedValueChanged += new EventHandler(this.comboBoxGlobalImgFile_SelectedValueChanged);
			this.numericUpDownGlobalSlotId.ValueChanged += new EventHandler(this.numericUpDownGlobalSlotId_ValueChanged);
		}

		/// <summary>
		/// Returns the table of the visible tab, so global adjustments never touch rows on the
		/// hidden tab.
		/// </summary>
		private Control SelectedTableLayoutControl
		{
			get
			{
				if (this.tabControlSlots.SelectedTab.Equals(this.tabPagePrimarySlots)) return this.tableLayoutPanelPrimarySlots;
				else return this.tableLayoutPanelAlternateSlots;
			}
		}

		/// <summary>
		/// Each enabled row gets the base plus its own index. For example, a base of 100 with
		/// primary count 3 sets slots 100, 101 and 102. Disabled rows keep their value.
		/// </summary>
		private void numericUpDownGlobalSlotId_ValueChanged(Object sender, EventArgs e)
		{
			foreach (Object item in this.SelectedTableLayoutControl.Controls)
				if ((item is ChantSlotFileSelector) && ((ChantSlotFileSelector)item).Enabled)
					((ChantSlotFileSelector)item).SlotID = Convert.ToInt32(this.numericUpDownGlobalSlotId.Value) + ((ChantSlotFileSelector)item).TeamChantSlotIndex;
		}

		/// <summary>
		/// SelectedValue is the Key of the chosen pair, because ValueMember is "Key".
		/// </summary>
		private void comboBoxGlobalImgFile_SelectedValueChanged(Object sender, EventArgs e)
		{
			foreach (Object item in this.SelectedTableLayoutControl.Controls)
				if ((item is ChantSlotFileSelector) && ((ChantSlotFileSelector)item).Enabled)
					((ChantSlotFileSelector)item).ImgFileID = Convert.ToInt32(this.comboBoxGlobalImgFile.SelectedValue);
		}

		/// <summary>
		/// The list is filled from the first primary row's ImgFiles, so the combo offers the same
		/// choices as the rows. Calling this method again would append duplicates.
		/// </summary>
		private void InitImgFilesComboBox()
		{
			this.comboBoxGlobalImgFile.ValueMember = "Key";
			this.comboBoxGlobalImgFile.DisplayMember = "Value";
			this.tempImgFiles.AddRange(this.chantSlotFileSelector2.ImgFiles);
			this.comboBoxGlobalImgFile.DataSource = this.tempImgFiles;
		}

		private void numericUpDownCountOfUsedChants_ValueChanged(Object sender, EventArgs e)
		{
			this.UpdateSlotSelectorsEnabled();
		}

		private Boolean IsDefaultSlotSet
		{
			get
			{
				return this.GetLinkedSlot() == this.DefaultChantSlotID; //( 16 = default )
			}
		}

		/// <summary>
		/// A row is enabled when its index is below its tab's count and the default slot is set.
		/// For example, a primary count of 3 enables indices 0 to 2 and disables 3 to 7.
		/// </summary>
		private void UpdateSlotSelectorsEnabled()
		{
			foreach (Object item in this.tableLayoutPanelPrimarySlots.Controls)
				if (item is ChantSlotFileSelector)
					((ChantSlotFileSelector)item).Enabled = (((ChantSlotFileSelector)item).TeamChantSlotIndex < this.numericUpDownCountOfUsedChantsPrimarySlots.Value) && this.IsDefaultSlotSet;

			foreach (Object item in this.tableLayoutPanelAlternateSlots.Controls)
				if (item is ChantSlotFileSelector)
					((ChantSlotFileSelector)item).Enabled = (((ChantSlotFileSelector)item).TeamChantSlotIndex < this.numericUpDownCountOfUsedChantsAlternateSlots.Value) && this.IsDefaultSlotSet;
		}

		public Int32 GetLinkedSlot() { return Convert.ToInt32(this.numericUpDownLinkedSlot.Value); }

		/// <summary>
		/// Assigning the value raises ValueChanged, so the enable state refreshes. NumericUpDown
		/// throws on values outside 0..255.
		/// </summary>
		public void SetLinkedSlot(Int32 value) { this.numericUpDownLinkedSlot.Value = value; }

		/// <summary>
		/// Every row up to each spinner's Maximum is exported in index order, not only the used
		/// count. The counts travel separately.
		/// </summary>
		public ChantsPES GetChants()
		{
			ChantsPES cpes = new ChantsPES();
			cpes.CountOfUsedPrimaryChantSlots = Convert.ToInt32(this.numericUpDownCountOfUsedChantsPrimarySlots.Value);
			cpes.CountOfUsedSecondaryChantSlots = Convert.ToInt32(this.numericUpDownCountOfUsedChantsAlternateSlots.Value);
			for (Int32 idx = 0; idx < this.numericUpDownCountOfUsedChantsPrimarySlots.Maximum; idx++)
				foreach (Object item in this.tableLayoutPanelPrimarySlots.Controls)
					if ((item is ChantSlotFileSelector) && (((ChantSlotFileSelector)item).TeamChantSlotIndex == idx))
						cpes.PrimaryChantSlots.Add(((ChantSlotFileSelector)item).GetChantSlotPES());
			for (Int32 idx = 0; idx < this.numericUpDownCountOfUsedChantsAlternateSlots.Maximum; idx++)
				foreach (Object item in this.tableLayoutPanelAlternateSlots.Controls)
					if ((item is ChantSlotFileSelector) && (((ChantSlotFileSelector)item).TeamChantSlotIndex == idx))
						cpes.SecondaryChantSlots.Add(((ChantSlotFileSelector)item).GetChantSlotPES());
			return cpes;
		}

		public void SetChants(ChantsPES value)
		{
			//checks
			if (value == null) throw new NullReferenceException("Trying to set ChantsPES to null ...");
			// Invalid counts are rejected before any control is changed.
			if (value.CountOfUsedPrimaryChantSlots == Hodnoty.INVALID_ID) throw new ArgumentOutOfRangeException("CountOfUsedPrimaryChantSlots is out of range (-1?) ...");
			if (value.CountOfUsedSecondaryChantSlots == Hodnoty.INVALID_ID) throw new ArgumentOutOfRangeException("CountOfUsedSecondaryChantSlots is out of range (-1?) ...");

			// Setting the counts first updates which rows are enabled. A count above the spinner's
			// Maximum makes NumericUpDown throw.
			this.numericUpDownCountOfUsedChantsPrimarySlots.Value = value.CountOfUsedPrimaryChantSlots;
			this.numericUpDownCountOfUsedChantsAlternateSlots.Value = value.CountOfUsedSecondaryChantSlots;
			// List position is matched to TeamChantSlotIndex. Entries beyond the available rows
			// find no selector and are skipped.
			for (Int32 idx = 0; idx < value.PrimaryChantSlots.Count; idx++)
				foreach (Object item in this.tableLayoutPanelPrimarySlots.Controls)
					if ((item is ChantSlotFileSelector) && (((ChantSlotFileSelector)item).TeamChantSlotIndex == idx))
						((ChantSlotFileSelector)item).SetChantSlotPES(value.PrimaryChantSlots[idx]);
			for (Int32 idx = 0; idx < value.SecondaryChantSlots.Count; idx++)
				foreach (Object item in this.tableLayoutPanelAlternateSlots.Controls)
					if ((item is ChantSlotFileSelector) && (((ChantSlotFileSelector)item).TeamChantSlotIndex == idx))
						((ChantSlotFileSelector)item).SetChantSlotPES(value.SecondaryChantSlots[idx]);
		}

		/// <summary>
		/// Restoring the default raises ValueChanged, which unlocks editing and disables this
		/// button again.
		/// </summary>
		private void buttonResetSlot_Click(Object sender, EventArgs e)
		{
			this.SetLinkedSlot(this.DefaultChantSlotID);
		}

		private void numericUpDownLinkedSlot_ValueChanged(Object sender, EventArgs e) { this.UpdateLinkedSlotState(); }

		/// <summary>
		/// All three updates read the same IsDefaultSlotSet value, so the counts, the button and
		/// the rows always agree.
		/// </summary>
		private void UpdateLinkedSlotState()
		{
			this.numericUpDownCountOfUsedChantsPrimarySlots.Enabled = this.numericUpDownCountOfUsedChantsAlternateSlots.Enabled = this.IsDefaultSlotSet;
			this.buttonResetSlot.Enabled = !this.IsDefaultSlotSet;
			this.UpdateSlotSelectorsEnabled();
		}
	}
}
