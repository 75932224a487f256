/*
 * A modal dialog that lists face and hair slot rows from a semicolon-separated config file and
 * marks which players in MainWindow._ListOfPlayers link to each slot. It lets the user narrow the
 * list to free slots, jump to free rows, and pick a row to relink. Each row holds six columns:
 * name, face slot, hair slot, a hidden running row number, face-linked players and hair-linked
 * players, where "-" means no link. The filter and search code only compares columns 4 and 5
 * against "-". Relink stores the chosen mode in Nastaveni and the hidden row number in tempInt,
 * and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using editor.Data;
using System.Text.RegularExpressions;
using System.Text;
using System.IO;


namespace editor {
public class face_a_hair_list : Form {
  
    #region Properties
    /// <summary>
    /// Plain accessor for focusIndex; setting it does not move the selection until RestoreFocus
    /// runs in OnShown.
    /// </summary>
    public int FocusIndex {
      get {
        return focusIndex;
      }
      set {
        focusIndex = value;
      }
    }
    #endregion
  
    #region Methods
    /// <summary>
    /// Stores the index and, for any non-negative value, focuses, selects and scrolls to that row;
    /// a value at or past Items.Count makes the Items indexer throw, while -1 is skipped.
    /// </summary>
    private void SetFocusIndex(int index) {
      focusIndex = index;
      if (this.focusIndex >= 0) {
        this.listViewFaceAndHairSlot.Items[this.focusIndex].Focused = true;
        this.listViewFaceAndHairSlot.Items[this.focusIndex].Selected = true;
        this.listViewFaceAndHairSlot.Select();
        this.listViewFaceAndHairSlot.Focus();
        this.listViewFaceAndHairSlot.EnsureVisible(this.focusIndex);
      }
    }
    private void RestoreFocus() {
      this.SetFocusIndex(this.focusIndex);
    }
    /// <summary>
    /// Focus is restored after the base handler so the list is visible; a saved mode matching none
    /// of the three cases leaves the designer default, Both, checked.
    /// </summary>
    protected override void OnShown(EventArgs e) {
      base.OnShown(e);
      this.RestoreFocus();
      switch (editor.Nastaveni.SETTING_FaceRelinkFormMode) {
        case editor.Nastaveni.FaceRelinkFormMode.Both: {
          this.radioButton_RelinkBoth.Checked = true;
          break;
        }
        case editor.Nastaveni.FaceRelinkFormMode.Face: {
          this.radioButton_RelinkOnlyFace.Checked = true;
          break;
        }
        case editor.Nastaveni.FaceRelinkFormMode.Hair: {
          this.radioButton_RelinkOnlyHair.Checked = true;
          break;
        }
      }
    }
    /// <summary>
    /// -1 is set before InitializeComponent so that OnShown selects nothing unless FocusIndex was
    /// set by the caller.
    /// </summary>
    public face_a_hair_list() {
      focusIndex = -1;
      this.InitializeComponent();
      Opacity = Nastaveni._CFG_pruhlednost;
    }
    /// <summary>
    /// Returns without closing when no row is focused, so the saved mode and tempInt are left
    /// unchanged. Any state other than Both or Only face falls through to Hair.
    /// </summary>
    private void buttonUseFaceAndHair_Click(object sender, EventArgs e) {
      if (listViewFaceAndHairSlot.FocusedItem == null) {
        return;
      }
      if (this.radioButton_RelinkBoth.Checked) {
        Nastaveni.SETTING_FaceRelinkFormMode = Nastaveni.FaceRelinkFormMode.Both;
      }
      else if (radioButton_RelinkOnlyFace.Checked) {
        Nastaveni.SETTING_FaceRelinkFormMode = Nastaveni.FaceRelinkFormMode.Face;
      }
      else {
        Nastaveni.SETTING_FaceRelinkFormMode = Nastaveni.FaceRelinkFormMode.Hair;
      }
      // Column 3 is the row's position among the file's non-comment lines, not its ListView index,
      // so it stays correct after a filter has removed rows (the clones keep all subitems).
      base.DialogResult = DialogResult.OK;
      this.tempInt = int.Parse(listViewFaceAndHairSlot.FocusedItem.SubItems[3].Text);
    }
    /// <summary>
    /// Shares the Relink path, including its early return when nothing is focused.
    /// </summary>
    private void listViewFaceAndHairSlot_DoubleClick(object sender, EventArgs e) {
      this.buttonUseFaceAndHair_Click(sender, e);
    }
    /// <summary>
    /// Rebuilds every row from the file, then fills the two linked-player columns from the player
    /// list. Any exception, such as a data line with fewer than three ';' fields or a slot outside
    /// the row range, is shown in a message box and gives false, possibly leaving a partly filled
    /// list.
    /// </summary>
    private bool LoadSlots() {
      try {
        this.listViewFaceAndHairSlot.Items.Clear();
        // Counts only data lines: a file with one '#' line and then two data lines numbers them 0
        // and 1.
        int num = 0;
        using (StreamReader streamReader = new StreamReader(KonfiguracniSoubory.TvarVlasy, Encoding.UTF8)) {
          while (!streamReader.EndOfStream) {
            string text = streamReader.ReadLine();
            if (!text.StartsWith("#")) {
              string[] array = text.Split(';');
              string value = MainWindow.OdstranHacky(array[0]);
              // The name is lowercased and each \w+ run is rewritten by
              // MainWindow.nahradNaPrvniVelke before it becomes the row text.
              this.listViewFaceAndHairSlot.Items.Add(Regex.Replace(value.ToLower(), "\\w+", new MatchEvaluator(MainWindow.nahradNaPrvniVelke)));
              ListView.ListViewItemCollection items = this.listViewFaceAndHairSlot.Items;
              // Each subitem is added to the row just appended, found again as the last item; the
              // order fixes the column indexes 1 to 5 that the rest of the class reads.
              int index = items.Count - 1;
              items[index].SubItems.Add(array[1]);
              items = this.listViewFaceAndHairSlot.Items;
              index = items.Count - 1;
              items[index].SubItems.Add(array[2]);
              items = this.listViewFaceAndHairSlot.Items;
              index = items.Count - 1;
              items[index].SubItems.Add(num.ToString());
              items = this.listViewFaceAndHairSlot.Items;
              index = items.Count - 1;
              items[index].SubItems.Add("-");
              items = this.listViewFaceAndHairSlot.Items;
              index = items.Count - 1;
              items[index].SubItems.Add("-");
              num++;
            }
          }
        }
        // The face row is FaceSlot minus 131 and the hair row is HairSlot minus 3906, so FaceSlot
        // 135 marks row 4. These offsets index the ListView as loaded, so this pass has to run on
        // the full list, before any filter removes rows.
        for (int i = 0; i < MainWindow._ListOfPlayers.Count; i++) {
          if (MainWindow._ListOfPlayers[i].IsFaceLinked) {
            ListViewItem.ListViewSubItem listViewSubItem;
            // The first linked player replaces "-", and later players are appended after ", ",
            // giving for example "A, B".
            if (this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].FaceSlot - 131].SubItems[4].Text == "-") {
              this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].FaceSlot - 131].SubItems[4].Text = MainWindow._ListOfPlayers[i].PlayerName;
            }
            else {
              listViewSubItem = this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].FaceSlot - 131].SubItems[4];
              listViewSubItem.Text = listViewSubItem.Text + ", " + MainWindow._ListOfPlayers[i].PlayerName;
            }
          }
          if (MainWindow._ListOfPlayers[i].IsHairLinked) {
            ListViewItem.ListViewSubItem listViewSubItem;
            if (this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].HairSlot - 3906].SubItems[5].Text == "-") {
              this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].HairSlot - 3906].SubItems[5].Text = MainWindow._ListOfPlayers[i].PlayerName;
            }
            else {
              listViewSubItem = this.listViewFaceAndHairSlot.Items[MainWindow._ListOfPlayers[i].HairSlot - 3906].SubItems[5];
              listViewSubItem.Text = listViewSubItem.Text + ", " + MainWindow._ListOfPlayers[i].PlayerName;
            }
          }
        }
        return true;
      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }
    /// <summary>
    /// Turning a filter on only narrows rows, so the current list is filtered in place. Turning one
    /// off needs LoadSlots first to bring removed rows back; for example, unchecking Free Faces
    /// while Free Hairs stays checked reloads and then keeps rows whose hair column is "-".
    /// </summary>
    private void checkBox_FreeFaces_CheckedChanged(object sender, EventArgs e) {
      if (!this.checkBox_FreeFaces.Checked && !this.checkBox_FreeHairs.Checked) {
        this.LoadSlots();
      }
      else if (!this.checkBox_FreeFaces.Checked && this.checkBox_FreeHairs.Checked) {
        this.LoadSlots();
        // Matching rows are cloned into a scratch ListView and cloned back, because a ListViewItem
        // can belong to only one list at a time.
        ListView listView = new ListView();
        for (int i = 0; i < this.listViewFaceAndHairSlot.Items.Count; i++) {
          if (this.listViewFaceAndHairSlot.Items[i].SubItems[5].Text == "-") {
            listView.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[i].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int j = 0; j < listView.Items.Count; j++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView.Items[j].Clone());
        }
      }
      else if (this.checkBox_FreeFaces.Checked && !this.checkBox_FreeHairs.Checked) {
        // Free Hairs is unchecked, so the list is unfiltered and can be narrowed in place.
        ListView listView2 = new ListView();
        for (int k = 0; k < this.listViewFaceAndHairSlot.Items.Count; k++) {
          if (this.listViewFaceAndHairSlot.Items[k].SubItems[4].Text == "-") {
            listView2.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[k].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int l = 0; l < listView2.Items.Count; l++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView2.Items[l].Clone());
        }
      }
      else {
        // Both boxes are checked, and the list already holds one filter, so filtering it again on
        // both columns gives rows free in both.
        ListView listView3 = new ListView();
        for (int m = 0; m < this.listViewFaceAndHairSlot.Items.Count; m++) {
          if (this.listViewFaceAndHairSlot.Items[m].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[m].SubItems[5].Text == "-") {
            listView3.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[m].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int n = 0; n < listView3.Items.Count; n++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView3.Items[n].Clone());
        }
      }
    }
    /// <summary>
    /// Mirror of the Free Faces handler: the reload happens in the branch where Free Hairs has just
    /// been unchecked while Free Faces stays on.
    /// </summary>
    private void checkBox_FreeHairs_CheckedChanged(object sender, EventArgs e) {
      if (!this.checkBox_FreeFaces.Checked && !this.checkBox_FreeHairs.Checked) {
        this.LoadSlots();
      }
      else if (!this.checkBox_FreeFaces.Checked && this.checkBox_FreeHairs.Checked) {
        // Free Hairs has just been checked over an unfiltered list, so no reload is needed.
        ListView listView = new ListView();
        for (int i = 0; i < this.listViewFaceAndHairSlot.Items.Count; i++) {
          if (this.listViewFaceAndHairSlot.Items[i].SubItems[5].Text == "-") {
            listView.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[i].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int j = 0; j < listView.Items.Count; j++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView.Items[j].Clone());
        }
      }
      else if (this.checkBox_FreeFaces.Checked && !this.checkBox_FreeHairs.Checked) {
        this.LoadSlots();
        ListView listView2 = new ListView();
        for (int k = 0; k < this.listViewFaceAndHairSlot.Items.Count; k++) {
          if (this.listViewFaceAndHairSlot.Items[k].SubItems[4].Text == "-") {
            listView2.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[k].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int l = 0; l < listView2.Items.Count; l++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView2.Items[l].Clone());
        }
      }
      else {
        ListView listView3 = new ListView();
        for (int m = 0; m < this.listViewFaceAndHairSlot.Items.Count; m++) {
          if (this.listViewFaceAndHairSlot.Items[m].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[m].SubItems[5].Text == "-") {
            listView3.Items.Add((ListViewItem)this.listViewFaceAndHairSlot.Items[m].Clone());
          }
        }
        this.listViewFaceAndHairSlot.Items.Clear();
        for (int n = 0; n < listView3.Items.Count; n++) {
          this.listViewFaceAndHairSlot.Items.Add((ListViewItem)listView3.Items[n].Clone());
        }
      }
    }
    /// <summary>
    /// Looks for the next row whose face and hair columns are both "-", starting after the focused
    /// row. It then wraps to a full pass from row 0, so if the focused row is the only free one it
    /// is found again.
    /// </summary>
    private void toolStripButtonFindFree_Click(object sender, EventArgs e) {
      bool flag = false;
      if (this.listViewFaceAndHairSlot.Items.Count == 0) {
        MessageBox.Show("Not found!");
        return;
      }
      if (this.listViewFaceAndHairSlot.FocusedItem == null) {
        // With nothing focused the search starts after row 0, so row 0 is only reached by the
        // wrap-around pass.
        this.listViewFaceAndHairSlot.FocusedItem = this.listViewFaceAndHairSlot.Items[0];
      }
      for (int i = this.listViewFaceAndHairSlot.FocusedItem.Index + 1; i < this.listViewFaceAndHairSlot.Items.Count; i++) {
        if (this.listViewFaceAndHairSlot.Items[i].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[i].SubItems[5].Text == "-") {
          this.SetFocusIndex(i);
          flag = true;
          break;
        }
      }
      if (!flag) {
        for (int j = 0; j < this.listViewFaceAndHairSlot.Items.Count; j++) {
          if (this.listViewFaceAndHairSlot.Items[j].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[j].SubItems[5].Text == "-") {
            this.SetFocusIndex(j);
            flag = true;
            break;
          }
        }
      }
      if (!flag) {
        MessageBox.Show("Not found!");
      }
    }
    /// <summary>
    /// Matches only rows whose face column is free while the hair column is linked; rows free in
    /// both columns are passed over.
    /// </summary>
    private void toolStripButtonFindFreeFaceslot_Click(object sender, EventArgs e) {
      if (this.listViewFaceAndHairSlot.Items.Count == 0) {
        MessageBox.Show("Not found!");
        return;
      }
      // As in the full search, an unfocused list starts after row 0 and reaches it only on the
      // wrap-around pass.
      if (this.listViewFaceAndHairSlot.FocusedItem == null) {
        this.listViewFaceAndHairSlot.FocusedItem = this.listViewFaceAndHairSlot.Items[0];
      }
      bool flag = false;
      for (int i = this.listViewFaceAndHairSlot.FocusedItem.Index + 1; i < this.listViewFaceAndHairSlot.Items.Count; i++) {
        if (this.listViewFaceAndHairSlot.Items[i].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[i].SubItems[5].Text != "-") {
          this.SetFocusIndex(i);
          flag = true;
          break;
        }
      }
      if (!flag) {
        for (int j = 0; j < this.listViewFaceAndHairSlot.Items.Count; j++) {
          if (this.listViewFaceAndHairSlot.Items[j].SubItems[4].Text == "-" && this.listViewFaceAndHairSlot.Items[j].SubItems[5].Text != "-") {
            this.SetFocusIndex(j);
            flag = true;
            break;
          }
        }
      }
      if (!flag) {
        MessageBox.Show("Not found!");
      }
    }
    /// <summary>
    /// Matches only rows whose hair column is free while the face column is linked, with the same
    /// start and wrap-around as the other searches.
    /// </summary>
    private void toolStripButtonFindFreeHairslot_Click(object sender, EventArgs e) {
      if (this.listViewFaceAndHairSlot.Items.Count == 0) {
        MessageBox.Show("Not found!");
        return;
      }
      if (this.listViewFaceAndHairSlot.FocusedItem == null) {
        this.listViewFaceAndHairSlot.FocusedItem = this.listViewFaceAndHairSlot.Items[0];
      }
      bool flag = false;
      for (int i = this.listViewFaceAndHairSlot.FocusedItem.Index + 1; i < this.listViewFaceAndHairSlot.Items.Count; i++) {
        if (this.listViewFaceAndHairSlot.Items[i].SubItems[4].Text != "-" && this.listViewFaceAndHairSlot.Items[i].SubItems[5].Text == "-") {
          this.SetFocusIndex(i);
          flag = true;
          break;
        }
      }
      if (!flag) {
        for (int j = 0; j < this.listViewFaceAndHairSlot.Items.Count; j++) {
          if (this.listViewFaceAndHairSlot.Items[j].SubItems[4].Text != "-" && this.listViewFaceAndHairSlot.Items[j].SubItems[5].Text == "-") {
            this.SetFocusIndex(j);
            flag = true;
            break;
          }
        }
      }
      if (!flag) {
        MessageBox.Show("Not found!");
      }
    }
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Column 3 gets width 0, so the row number stays hidden while still being read by Relink.
    /// Close carries DialogResult.Cancel and is the form's CancelButton, so Esc closes without
    /// touching tempInt. Relink has no DialogResult of its own; its handler sets one.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(face_a_hair_list));
      listViewFaceAndHairSlot = new ListView();
      columnHeaderJmeno = new ColumnHeader();
      columnHeaderFaceSlot = new ColumnHeader();
      columnHeaderHairSlot = new ColumnHeader();
      columnHeaderIndex = new ColumnHeader();
      columnHeaderFacesLinked = new ColumnHeader();
      columnHeaderHairsLinked = new ColumnHeader();
      imageListIkony = new ImageList(components);
      toolTip = new ToolTip(components);
      checkBox_FreeFaces = new CheckBox();
      checkBox_FreeHairs = new CheckBox();
      groupBox_Mode = new GroupBox();
      radioButton_RelinkBoth = new RadioButton();
      radioButton_RelinkOnlyHair = new RadioButton();
      radioButton_RelinkOnlyFace = new RadioButton();
      groupBox1 = new GroupBox();
      tabControl1 = new TabControl();
      tabPage1 = new TabPage();
      tableLayoutPanel1 = new TableLayoutPanel();
      buttonClose = new Button();
      buttonUseFaceAndHair = new Button();
      toolStrip1 = new ToolStrip();
      toolStripButtonFindFree = new ToolStripButton();
      toolStripButtonFindFreeFaceslot = new ToolStripButton();
      toolStripButtonFindFreeHairslot = new ToolStripButton();
      groupBox_Mode.SuspendLayout();
      groupBox1.SuspendLayout();
      tabControl1.SuspendLayout();
      tabPage1.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      toolStrip1.SuspendLayout();
      SuspendLayout();
      listViewFaceAndHairSlot.Columns.AddRange(new ColumnHeader[6]
      {
        columnHeaderJmeno,
        columnHeaderFaceSlot,
        columnHeaderHairSlot,
        columnHeaderIndex,
        columnHeaderFacesLinked,
        columnHeaderHairsLinked
      });
      tableLayoutPanel1.SetColumnSpan(listViewFaceAndHairSlot, 2);
      listViewFaceAndHairSlot.Dock = DockStyle.Fill;
      listViewFaceAndHairSlot.FullRowSelect = true;
      listViewFaceAndHairSlot.GridLines = true;
      listViewFaceAndHairSlot.Location = new Point(3, 53);
      listViewFaceAndHairSlot.MultiSelect = false;
      listViewFaceAndHairSlot.Name = "listViewFaceAndHairSlot";
      listViewFaceAndHairSlot.Size = new Size(722, 363);
      listViewFaceAndHairSlot.TabIndex = 0;
      toolTip.SetToolTip(listViewFaceAndHairSlot, "Tip:\r\n1) You can type player name here for search.\r\n2) You can use double-click.");
      listViewFaceAndHairSlot.UseCompatibleStateImageBehavior = false;
      listViewFaceAndHairSlot.View = View.Details;
      listViewFaceAndHairSlot.DoubleClick += listViewFaceAndHairSlot_DoubleClick;
      columnHeaderJmeno.Text = "Name";
      columnHeaderJmeno.Width = 188;
      columnHeaderFaceSlot.Text = "faceslot";
      columnHeaderFaceSlot.TextAlign = HorizontalAlignment.Center;
      columnHeaderFaceSlot.Width = 65;
      columnHeaderHairSlot.Text = "hairslot";
      columnHeaderHairSlot.TextAlign = HorizontalAlignment.Center;
      columnHeaderHairSlot.Width = 65;
      columnHeaderIndex.Text = "index";
      columnHeaderIndex.Width = 0;
      columnHeaderFacesLinked.Text = "faces - linked players";
      columnHeaderFacesLinked.TextAlign = HorizontalAlignment.Center;
      columnHeaderFacesLinked.Width = 200;
      columnHeaderHairsLinked.Text = "hairs - linked players";
      columnHeaderHairsLinked.TextAlign = HorizontalAlignment.Center;
      columnHeaderHairsLinked.Width = 200;
      imageListIkony.ImageStream = (ImageListStreamer)resources.GetObject("imageListIkony.ImageStream");
      imageListIkony.TransparentColor = Color.Black;
      imageListIkony.Images.SetKeyName(0, "saveHS.png");
      imageListIkony.Images.SetKeyName(1, "delete.png");
      imageListIkony.Images.SetKeyName(2, "RepeatHS.png");
      imageListIkony.Images.SetKeyName(3, "repair.ico");
      imageListIkony.Images.SetKeyName(4, "iphone-calculator.ico");
      imageListIkony.Images.SetKeyName(5, "the_face_16.png");
      checkBox_FreeFaces.Anchor = AnchorStyles.None;
      checkBox_FreeFaces.AutoSize = true;
      checkBox_FreeFaces.Location = new Point(94, 17);
      checkBox_FreeFaces.Name = "checkBox_FreeFaces";
      checkBox_FreeFaces.Size = new Size(79, 17);
      checkBox_FreeFaces.TabIndex = 3;
      checkBox_FreeFaces.Text = "Free Faces";
      checkBox_FreeFaces.UseVisualStyleBackColor = true;
      checkBox_FreeFaces.CheckedChanged += checkBox_FreeFaces_CheckedChanged;
      checkBox_FreeHairs.Anchor = AnchorStyles.None;
      checkBox_FreeHairs.AutoSize = true;
      checkBox_FreeHairs.Location = new Point(191, 17);
      checkBox_FreeHairs.Name = "checkBox_FreeHairs";
      checkBox_FreeHairs.Size = new Size(74, 17);
      checkBox_FreeHairs.TabIndex = 4;
      checkBox_FreeHairs.Text = "Free Hairs";
      checkBox_FreeHairs.UseVisualStyleBackColor = true;
      checkBox_FreeHairs.CheckedChanged += checkBox_FreeHairs_CheckedChanged;
      groupBox_Mode.Controls.Add(radioButton_RelinkBoth);
      groupBox_Mode.Controls.Add(radioButton_RelinkOnlyHair);
      groupBox_Mode.Controls.Add(radioButton_RelinkOnlyFace);
      groupBox_Mode.Dock = DockStyle.Fill;
      groupBox_Mode.Location = new Point(367, 3);
      groupBox_Mode.Name = "groupBox_Mode";
      groupBox_Mode.Size = new Size(358, 44);
      groupBox_Mode.TabIndex = 5;
      groupBox_Mode.TabStop = false;
      groupBox_Mode.Text = "Relink mode";
      radioButton_RelinkBoth.Anchor = AnchorStyles.None;
      radioButton_RelinkBoth.AutoSize = true;
      radioButton_RelinkBoth.Checked = true;
      radioButton_RelinkBoth.Location = new Point(241, 17);
      radioButton_RelinkBoth.Name = "radioButton_RelinkBoth";
      radioButton_RelinkBoth.Size = new Size(47, 17);
      radioButton_RelinkBoth.TabIndex = 2;
      radioButton_RelinkBoth.TabStop = true;
      radioButton_RelinkBoth.Text = "Both";
      radioButton_RelinkBoth.UseVisualStyleBackColor = true;
      radioButton_RelinkOnlyHair.Anchor = AnchorStyles.None;
      radioButton_RelinkOnlyHair.AutoSize = true;
      radioButton_RelinkOnlyHair.Location = new Point(158, 17);
      radioButton_RelinkOnlyHair.Name = "radioButton_RelinkOnlyHair";
      radioButton_RelinkOnlyHair.Size = new Size(66, 17);
      radioButton_RelinkOnlyHair.TabIndex = 1;
      radioButton_RelinkOnlyHair.Text = "Only hair";
      radioButton_RelinkOnlyHair.UseVisualStyleBackColor = true;
      radioButton_RelinkOnlyFace.Anchor = AnchorStyles.None;
      radioButton_RelinkOnlyFace.AutoSize = true;
      radioButton_RelinkOnlyFace.Location = new Point(71, 17);
      radioButton_RelinkOnlyFace.Name = "radioButton_RelinkOnlyFace";
      radioButton_RelinkOnlyFace.Size = new Size(70, 17);
      radioButton_RelinkOnlyFace.TabIndex = 0;
      radioButton_RelinkOnlyFace.Text = "Only face";
      radioButton_RelinkOnlyFace.UseVisualStyleBackColor = true;
      groupBox1.Controls.Add(checkBox_FreeFaces);
      groupBox1.Controls.Add(checkBox_FreeHairs);
      groupBox1.Dock = DockStyle.Fill;
      groupBox1.Location = new Point(3, 3);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new Size(358, 44);
      groupBox1.TabIndex = 6;
      groupBox1.TabStop = false;
      groupBox1.Text = "Filter";
      tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tabControl1.Controls.Add(tabPage1);
      tabControl1.ImageList = imageListIkony;
      tabControl1.Location = new Point(9, 9);
      tabControl1.Margin = new Padding(0);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new Size(742, 477);
      tabControl1.TabIndex = 7;
      tabPage1.Controls.Add(tableLayoutPanel1);
      tabPage1.Controls.Add(toolStrip1);
      tabPage1.ImageIndex = 5;
      tabPage1.Location = new Point(4, 23);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new Padding(3);
      tabPage1.Size = new Size(734, 450);
      tabPage1.TabIndex = 0;
      tabPage1.Text = "Face and hair slots map";
      tabPage1.UseVisualStyleBackColor = true;
      tableLayoutPanel1.ColumnCount = 2;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
      tableLayoutPanel1.Controls.Add(listViewFaceAndHairSlot, 0, 1);
      tableLayoutPanel1.Controls.Add(groupBox_Mode, 1, 0);
      tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new Point(3, 28);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 2;
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      tableLayoutPanel1.Size = new Size(728, 419);
      tableLayoutPanel1.TabIndex = 1;
      buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonClose.DialogResult = DialogResult.Cancel;
      buttonClose.ImageIndex = 1;
      buttonClose.ImageList = imageListIkony;
      buttonClose.Location = new Point(647, 489);
      buttonClose.Name = "buttonClose";
      buttonClose.Size = new Size(101, 33);
      buttonClose.TabIndex = 2;
      buttonClose.Text = " &Close";
      buttonClose.TextAlign = ContentAlignment.MiddleRight;
      buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
      buttonClose.UseVisualStyleBackColor = true;
      buttonUseFaceAndHair.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonUseFaceAndHair.ImageIndex = 4;
      buttonUseFaceAndHair.ImageList = imageListIkony;
      buttonUseFaceAndHair.Location = new Point(540, 489);
      buttonUseFaceAndHair.Name = "buttonUseFaceAndHair";
      buttonUseFaceAndHair.Size = new Size(101, 33);
      buttonUseFaceAndHair.TabIndex = 1;
      buttonUseFaceAndHair.Text = " &Relink";
      buttonUseFaceAndHair.TextAlign = ContentAlignment.MiddleRight;
      buttonUseFaceAndHair.TextImageRelation = TextImageRelation.ImageBeforeText;
      buttonUseFaceAndHair.UseVisualStyleBackColor = true;
      buttonUseFaceAndHair.Click += buttonUseFaceAndHair_Click;
      toolStrip1.Items.AddRange(new ToolStripItem[3]
      {
        toolStripButtonFindFree,
        toolStripButtonFindFreeFaceslot,
        toolStripButtonFindFreeHairslot
      });
      toolStrip1.Location = new Point(3, 3);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Size = new Size(728, 25);
      toolStrip1.TabIndex = 2;
      toolStrip1.Text = "toolStrip1";
      toolStripButtonFindFree.Image = Properties.Resources.find_16;
      toolStripButtonFindFree.ImageTransparentColor = Color.Magenta;
      toolStripButtonFindFree.Name = "toolStripButtonFindFree";
      toolStripButtonFindFree.Size = new Size(159, 22);
      toolStripButtonFindFree.Text = "Find free (face + hairslot)";
      toolStripButtonFindFree.Click += toolStripButtonFindFree_Click;
      toolStripButtonFindFreeFaceslot.Image = (Image)resources.GetObject("toolStripButtonFindFreeFaceslot.Image");
      toolStripButtonFindFreeFaceslot.ImageTransparentColor = Color.Magenta;
      toolStripButtonFindFreeFaceslot.Name = "toolStripButtonFindFreeFaceslot";
      toolStripButtonFindFreeFaceslot.Size = new Size(117, 22);
      toolStripButtonFindFreeFaceslot.Text = "Find free faceslot";
      toolStripButtonFindFreeFaceslot.Click += toolStripButtonFindFreeFaceslot_Click;
      toolStripButtonFindFreeHairslot.Image = (Image)resources.GetObject("toolStripButtonFindFreeHairslot.Image");
      toolStripButtonFindFreeHairslot.ImageTransparentColor = Color.Magenta;
      toolStripButtonFindFreeHairslot.Name = "toolStripButtonFindFreeHairslot";
      toolStripButtonFindFreeHairslot.Size = new Size(115, 22);
      toolStripButtonFindFreeHairslot.Text = "Find free hairslot";
      toolStripButtonFindFreeHairslot.Click += toolStripButtonFindFreeHairslot_Click;
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = buttonClose;
      ClientSize = new Size(760, 534);
      Controls.Add(tabControl1);
      Controls.Add(buttonClose);
      Controls.Add(buttonUseFaceAndHair);
      Icon = (Icon)resources.GetObject("$this.Icon");
      MinimumSize = new Size(303, 562);
      Name = "face_a_hair_list";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "PES Editor - face and hair slots overview";
      groupBox_Mode.ResumeLayout(false);
      groupBox_Mode.PerformLayout();
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      tabControl1.ResumeLayout(false);
      tabPage1.ResumeLayout(false);
      tabPage1.PerformLayout();
      tableLayoutPanel1.ResumeLayout(false);
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      ResumeLayout(false);
    }
    #endregion
  
  
    #region Fields
    /// <summary>
    /// Row number taken from column 3 of the focused row on Relink; it stays at its previous value
    /// when the dialog is cancelled.
    /// </summary>
    public int tempInt;
    /// <summary>
    /// Row to select when the dialog is shown; -1 selects nothing.
    /// </summary>
    private int focusIndex;
    private IContainer components;
    public ColumnHeader columnHeaderJmeno;
    public ColumnHeader columnHeaderFaceSlot;
    public ColumnHeader columnHeaderHairSlot;
    public ColumnHeader columnHeaderIndex;
    public ListView listViewFaceAndHairSlot;
    private Button buttonUseFaceAndHair;
    private Button buttonClose;
    private ToolTip toolTip;
    private ColumnHeader columnHeaderFacesLinked;
    private ColumnHeader columnHeaderHairsLinked;
    private GroupBox groupBox_Mode;
    private GroupBox groupBox1;
    public RadioButton radioButton_RelinkBoth;
    public RadioButton radioButton_RelinkOnlyHair;
    public RadioButton radioButton_RelinkOnlyFace;
    public CheckBox checkBox_FreeFaces;
    public CheckBox checkBox_FreeHairs;
    private ImageList imageListIkony;
    private TableLayoutPanel tableLayoutPanel1;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private ToolStrip toolStrip1;
    private ToolStripButton toolStripButtonFindFree;
    private ToolStripButton toolStripButtonFindFreeFaceslot;
    private ToolStripButton toolStripButtonFindFreeHairslot;
    #endregion
}
}
