/*
 * Shows face and hair slot rows read from a semicolon-separated file and lists, for each row, the
 * players whose face or hair id points at it. The constructor builds the controls, applies the
 * configured opacity and calls LoadList, which fills the rows and then walks every player to fill
 * the two linked columns. The two filter checkboxes narrow the list to rows whose linked columns
 * still read "-", reloading first when a filter is being switched off. Relink or a double-click
 * copies the hidden index of the focused row into SelectedIndex and closes the form with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FaceHairUI;

public class FaceHairListForm : Form
{
	/// <summary>
	/// Zero-based line number of the chosen row in the CSV file, taken from the hidden index
	/// column; it stays 0 unless Relink succeeds.
	/// </summary>
	public int SelectedIndex;

	private IContainer components;

	public ColumnHeader NameColumn;

	public ColumnHeader FaceSlotColumn;

	public ColumnHeader HairSlotColumn;

	public ColumnHeader IndexColumn;

	/// <summary>
	/// Subitem positions are fixed and used by number throughout: 0 name, 1 face slot, 2 hair slot,
	/// 3 hidden index, 4 face-linked players, 5 hair-linked players.
	/// </summary>
	public ListView FaceHairList;

	private Button RelinkButton;

	private Button CloseButton;

	private ToolTip HintToolTip;

	private ColumnHeader LinkedFacesColumn;

	private ColumnHeader LinkedHairsColumn;

	private GroupBox ModeGroupBox;

	public RadioButton RelinkBothRadio;

	public RadioButton RelinkOnlyHairRadio;

	public RadioButton RelinkOnlyFaceRadio;

	private GroupBox FilterGroupBox;

	public CheckBox FreeFacesCheckBox;

	public CheckBox FreeHairsCheckBox;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public FaceHairListForm()
	{
		InitializeComponent();
		base.Opacity = Configuration.Appearance.FormOpacity;
		// Must follow InitializeComponent, because LoadList writes into FaceHairList.
		LoadList();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RelinkButton_Click(object sender, EventArgs e)
	{
		// With no focused row, the click does nothing and the form stays open.
		if (FaceHairList.FocusedItem == null)
		{
			return;
		}
		// The form closes only after this handler returns, so SelectedIndex is set before
		// ShowDialog hands back the result.
		base.DialogResult = DialogResult.OK;
		// Column 3 holds the file row number, so the index stays correct even after a filter has
		// removed rows above it.
		SelectedIndex = int.Parse(FaceHairList.FocusedItem.SubItems[3].Text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FaceHairList_DoubleClick(object sender, EventArgs e)
	{
		RelinkButton_Click(sender, e);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private bool LoadList()
	{
		try
		{
			FaceHairList.Items.Clear();
			int num = 0;
			// The path is relative to the startup folder; a missing file, or a line with fewer
			// than three fields, throws and ends up in the catch.
			using (StreamReader streamReader = new StreamReader(Application.StartupPath + "\\docs\\face_and_hair.csv"))
			{
				while (!streamReader.EndOfStream)
				{
					string text = streamReader.ReadLine();
					string[] array = text.Split(';');
					string s = Configuration.Appearance.NormalizeName(array[0]);
					FaceHairList.Items.Add(Regex.Replace(s.ToLower(), "\\w+", Configuration.Appearance.CapitalizeWord));
					FaceHairList.Items[FaceHairList.Items.Count - 1].SubItems.Add(array[1]);
					FaceHairList.Items[FaceHairList.Items.Count - 1].SubItems.Add(array[2]);
					// The running counter is stored before any filtering, which is what lets
					// RelinkButton_Click map a row back to its file line.
					FaceHairList.Items[FaceHairList.Items.Count - 1].SubItems.Add(num.ToString());
					// "-" marks a slot with no linked player; the filters compare against this
					// exact text.
					FaceHairList.Items[FaceHairList.Items.Count - 1].SubItems.Add("-");
					FaceHairList.Items[FaceHairList.Items.Count - 1].SubItems.Add("-");
					num++;
				}
			}
			for (int i = 0; i < Configuration.Appearance.Players.Count; i++)
			{
				if (Configuration.Appearance.Players[i].IsFaceSet)
				{
					// FaceId minus 258 gives the row: FaceId 258 is row 0 and 260 is row 2. An id
					// outside the loaded rows throws and is caught below.
					if (FaceHairList.Items[Configuration.Appearance.Players[i].FaceId - 258].SubItems[4].Text == "-")
					{
						FaceHairList.Items[Configuration.Appearance.Players[i].FaceId - 258].SubItems[4].Text = Configuration.Appearance.Players[i].Name;
					}
					else
					{
						// A second player on the same face is appended, giving "A, B".
						ListViewItem.ListViewSubItem listViewSubItem = FaceHairList.Items[Configuration.Appearance.Players[i].FaceId - 258].SubItems[4];
						listViewSubItem.Text = listViewSubItem.Text + ", " + Configuration.Appearance.Players[i].Name;
					}
				}
				if (Configuration.Appearance.Players[i].IsHairSet)
				{
					// Hair rows use the same scheme with offset 3832: HairId 3835 is row 3.
					if (FaceHairList.Items[Configuration.Appearance.Players[i].HairId - 3832].SubItems[5].Text == "-")
					{
						FaceHairList.Items[Configuration.Appearance.Players[i].HairId - 3832].SubItems[5].Text = Configuration.Appearance.Players[i].Name;
					}
					else
					{
						ListViewItem.ListViewSubItem listViewSubItem2 = FaceHairList.Items[Configuration.Appearance.Players[i].HairId - 3832].SubItems[5];
						listViewSubItem2.Text = listViewSubItem2.Text + ", " + Configuration.Appearance.Players[i].Name;
					}
				}
			}
			return true;
		}
		catch (Exception ex)
		{
			// Any failure shows the message and returns false; rows added before the failure stay
			// in the list.
			MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			return false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FreeFacesCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		// Both filters off: reloading restores every row.
		if (!FreeFacesCheckBox.Checked && !FreeHairsCheckBox.Checked)
		{
			LoadList();
			return;
		}
		if (!FreeFacesCheckBox.Checked && FreeHairsCheckBox.Checked)
		{
			// The list may be narrowed to free faces, so it is reloaded before filtering by hair,
			// since filtering can only remove rows.
			LoadList();
			int num = 0;
			ListView listView = new ListView();
			for (int i = 0; i < FaceHairList.Items.Count; i++)
			{
				if (FaceHairList.Items[i].SubItems[5].Text == "-")
				{
					num++;
					// A ListViewItem can belong to only one ListView, so items are cloned into the
					// temporary list and cloned again when copied back.
					listView.Items.Add((ListViewItem)FaceHairList.Items[i].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int j = 0; j < listView.Items.Count; j++)
			{
				FaceHairList.Items.Add((ListViewItem)listView.Items[j].Clone());
			}
		}
		else if (FreeFacesCheckBox.Checked && !FreeHairsCheckBox.Checked)
		{
			// The hair filter is off, so the list already holds every row and needs no reload.
			int num2 = 0;
			ListView listView2 = new ListView();
			for (int k = 0; k < FaceHairList.Items.Count; k++)
			{
				if (FaceHairList.Items[k].SubItems[4].Text == "-")
				{
					num2++;
					listView2.Items.Add((ListViewItem)FaceHairList.Items[k].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int l = 0; l < listView2.Items.Count; l++)
			{
				FaceHairList.Items.Add((ListViewItem)listView2.Items[l].Clone());
			}
		}
		else
		{
			// Both filters on: the list is already narrowed by the other filter and keeps only
			// rows free in both columns.
			int num3 = 0;
			ListView listView3 = new ListView();
			for (int m = 0; m < FaceHairList.Items.Count; m++)
			{
				if (FaceHairList.Items[m].SubItems[4].Text == "-" && FaceHairList.Items[m].SubItems[5].Text == "-")
				{
					num3++;
					listView3.Items.Add((ListViewItem)FaceHairList.Items[m].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int n = 0; n < listView3.Items.Count; n++)
			{
				FaceHairList.Items.Add((ListViewItem)listView3.Items[n].Clone());
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void FreeHairsCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (!FreeFacesCheckBox.Checked && !FreeHairsCheckBox.Checked)
		{
			LoadList();
			return;
		}
		if (!FreeFacesCheckBox.Checked && FreeHairsCheckBox.Checked)
		{
			// Mirrors the face handler; the face filter is off, so the current list is already
			// complete.
			int num = 0;
			ListView listView = new ListView();
			for (int i = 0; i < FaceHairList.Items.Count; i++)
			{
				if (FaceHairList.Items[i].SubItems[5].Text == "-")
				{
					num++;
					listView.Items.Add((ListViewItem)FaceHairList.Items[i].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int j = 0; j < listView.Items.Count; j++)
			{
				FaceHairList.Items.Add((ListViewItem)listView.Items[j].Clone());
			}
		}
		else if (FreeFacesCheckBox.Checked && !FreeHairsCheckBox.Checked)
		{
			// The list is currently narrowed to free hairs, so it is reloaded before filtering by
			// face.
			LoadList();
			int num2 = 0;
			ListView listView2 = new ListView();
			for (int k = 0; k < FaceHairList.Items.Count; k++)
			{
				if (FaceHairList.Items[k].SubItems[4].Text == "-")
				{
					num2++;
					listView2.Items.Add((ListViewItem)FaceHairList.Items[k].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int l = 0; l < listView2.Items.Count; l++)
			{
				FaceHairList.Items.Add((ListViewItem)listView2.Items[l].Clone());
			}
		}
		else
		{
			int num3 = 0;
			ListView listView3 = new ListView();
			for (int m = 0; m < FaceHairList.Items.Count; m++)
			{
				if (FaceHairList.Items[m].SubItems[4].Text == "-" && FaceHairList.Items[m].SubItems[5].Text == "-")
				{
					num3++;
					listView3.Items.Add((ListViewItem)FaceHairList.Items[m].Clone());
				}
			}
			FaceHairList.Items.Clear();
			for (int n = 0; n < listView3.Items.Count; n++)
			{
				FaceHairList.Items.Add((ListViewItem)listView3.Items[n].Clone());
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// IndexColumn has width 0 so the row index is hidden; CloseButton is the CancelButton and
	/// returns DialogResult.Cancel.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		FaceHairList = new ListView();
		NameColumn = new ColumnHeader();
		FaceSlotColumn = new ColumnHeader();
		HairSlotColumn = new ColumnHeader();
		IndexColumn = new ColumnHeader();
		LinkedFacesColumn = new ColumnHeader();
		LinkedHairsColumn = new ColumnHeader();
		RelinkButton = new Button();
		CloseButton = new Button();
		HintToolTip = new ToolTip(components);
		FreeFacesCheckBox = new CheckBox();
		FreeHairsCheckBox = new CheckBox();
		ModeGroupBox = new GroupBox();
		RelinkBothRadio = new RadioButton();
		RelinkOnlyHairRadio = new RadioButton();
		RelinkOnlyFaceRadio = new RadioButton();
		FilterGroupBox = new GroupBox();
		ModeGroupBox.SuspendLayout();
		FilterGroupBox.SuspendLayout();
		SuspendLayout();
		FaceHairList.Columns.AddRange(new ColumnHeader[6] { NameColumn, FaceSlotColumn, HairSlotColumn, IndexColumn, LinkedFacesColumn, LinkedHairsColumn });
		FaceHairList.FullRowSelect = true;
		FaceHairList.GridLines = true;
		FaceHairList.Location = new Point(12, 59);
		FaceHairList.MultiSelect = false;
		FaceHairList.Name = "listViewFaceAndHairSlot";
		FaceHairList.Size = new Size(673, 469);
		FaceHairList.TabIndex = 0;
		HintToolTip.SetToolTip(FaceHairList, "Tip:\r\n1) You can type player name here for search.\r\n2) You can use double-click.");
		FaceHairList.UseCompatibleStateImageBehavior = false;
		FaceHairList.View = View.Details;
		FaceHairList.DoubleClick += FaceHairList_DoubleClick;
		NameColumn.Text = "Name";
		NameColumn.Width = 121;
		FaceSlotColumn.Text = "faceslot";
		FaceSlotColumn.TextAlign = HorizontalAlignment.Center;
		FaceSlotColumn.Width = 65;
		HairSlotColumn.Text = "hairslot";
		HairSlotColumn.TextAlign = HorizontalAlignment.Center;
		HairSlotColumn.Width = 65;
		IndexColumn.Text = "index";
		IndexColumn.Width = 0;
		LinkedFacesColumn.Text = "faces - linked players";
		LinkedFacesColumn.TextAlign = HorizontalAlignment.Center;
		LinkedFacesColumn.Width = 200;
		LinkedHairsColumn.Text = "hairs - linked players";
		LinkedHairsColumn.TextAlign = HorizontalAlignment.Center;
		LinkedHairsColumn.Width = 200;
		RelinkButton.Location = new Point(27, 18);
		RelinkButton.Name = "buttonUseFaceAndHair";
		RelinkButton.Size = new Size(75, 23);
		RelinkButton.TabIndex = 1;
		RelinkButton.Text = "&Relink";
		RelinkButton.UseVisualStyleBackColor = true;
		RelinkButton.Click += RelinkButton_Click;
		CloseButton.DialogResult = DialogResult.Cancel;
		CloseButton.Location = new Point(108, 18);
		CloseButton.Name = "buttonClose";
		CloseButton.Size = new Size(75, 23);
		CloseButton.TabIndex = 2;
		CloseButton.Text = "&Close";
		CloseButton.UseVisualStyleBackColor = true;
		FreeFacesCheckBox.AutoSize = true;
		FreeFacesCheckBox.Location = new Point(21, 20);
		FreeFacesCheckBox.Name = "checkBox_FreeFaces";
		FreeFacesCheckBox.Size = new Size(79, 17);
		FreeFacesCheckBox.TabIndex = 3;
		FreeFacesCheckBox.Text = "Free Faces";
		FreeFacesCheckBox.UseVisualStyleBackColor = true;
		FreeFacesCheckBox.CheckedChanged += FreeFacesCheckBox_CheckedChanged;
		FreeHairsCheckBox.AutoSize = true;
		FreeHairsCheckBox.Location = new Point(118, 20);
		FreeHairsCheckBox.Name = "checkBox_FreeHairs";
		FreeHairsCheckBox.Size = new Size(74, 17);
		FreeHairsCheckBox.TabIndex = 4;
		FreeHairsCheckBox.Text = "Free Hairs";
		FreeHairsCheckBox.UseVisualStyleBackColor = true;
		FreeHairsCheckBox.CheckedChanged += FreeHairsCheckBox_CheckedChanged;
		ModeGroupBox.Controls.Add(RelinkBothRadio);
		ModeGroupBox.Controls.Add(RelinkOnlyHairRadio);
		ModeGroupBox.Controls.Add(RelinkOnlyFaceRadio);
		ModeGroupBox.Location = new Point(437, 3);
		ModeGroupBox.Name = "groupBox_Mode";
		ModeGroupBox.Size = new Size(248, 50);
		ModeGroupBox.TabIndex = 5;
		ModeGroupBox.TabStop = false;
		ModeGroupBox.Text = "Relink mode";
		RelinkBothRadio.AutoSize = true;
		RelinkBothRadio.Checked = true;
		RelinkBothRadio.Location = new Point(183, 20);
		RelinkBothRadio.Name = "radioButton_RelinkBoth";
		RelinkBothRadio.Size = new Size(47, 17);
		RelinkBothRadio.TabIndex = 2;
		RelinkBothRadio.TabStop = true;
		RelinkBothRadio.Text = "Both";
		RelinkBothRadio.UseVisualStyleBackColor = true;
		RelinkOnlyHairRadio.AutoSize = true;
		RelinkOnlyHairRadio.Location = new Point(103, 20);
		RelinkOnlyHairRadio.Name = "radioButton_RelinkOnlyHair";
		RelinkOnlyHairRadio.Size = new Size(66, 17);
		RelinkOnlyHairRadio.TabIndex = 1;
		RelinkOnlyHairRadio.Text = "Only hair";
		RelinkOnlyHairRadio.UseVisualStyleBackColor = true;
		RelinkOnlyFaceRadio.AutoSize = true;
		RelinkOnlyFaceRadio.Location = new Point(19, 20);
		RelinkOnlyFaceRadio.Name = "radioButton_RelinkOnlyFace";
		RelinkOnlyFaceRadio.Size = new Size(70, 17);
		RelinkOnlyFaceRadio.TabIndex = 0;
		RelinkOnlyFaceRadio.Text = "Only face";
		RelinkOnlyFaceRadio.UseVisualStyleBackColor = true;
		FilterGroupBox.Controls.Add(FreeFacesCheckBox);
		FilterGroupBox.Controls.Add(FreeHairsCheckBox);
		FilterGroupBox.Location = new Point(218, 3);
		FilterGroupBox.Name = "groupBox1";
		FilterGroupBox.Size = new Size(213, 50);
		FilterGroupBox.TabIndex = 6;
		FilterGroupBox.TabStop = false;
		FilterGroupBox.Text = "Filter";
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = CloseButton;
		base.ClientSize = new Size(697, 538);
		base.Controls.Add(FilterGroupBox);
		base.Controls.Add(ModeGroupBox);
		base.Controls.Add(CloseButton);
		base.Controls.Add(RelinkButton);
		base.Controls.Add(FaceHairList);
		base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		base.MaximizeBox = false;
		MaximumSize = new Size(703, 562);
		MinimumSize = new Size(303, 562);
		base.Name = "face_a_hair_list";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "Face and Hair Slots";
		ModeGroupBox.ResumeLayout(false);
		ModeGroupBox.PerformLayout();
		FilterGroupBox.ResumeLayout(false);
		FilterGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
