using editor.controls;

namespace FormationEditor {
    internal partial class LineupEditorForm {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager a = new System.ComponentModel.ComponentResourceManager(typeof(LineupEditorForm));
            this.playerList = new System.Windows.Forms.ListView();
            this.columnPlayer = new System.Windows.Forms.ColumnHeader();
            this.columnPosition = new System.Windows.Forms.ColumnHeader();
            this.columnShirt = new System.Windows.Forms.ColumnHeader();
            this.columnRating = new System.Windows.Forms.ColumnHeader();
            this.columnCardIndex = new System.Windows.Forms.ColumnHeader();
            this.columnSlot = new System.Windows.Forms.ColumnHeader();
            this.columnExtra = new System.Windows.Forms.ColumnHeader();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.saveButton = new System.Windows.Forms.Button();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.closeButton = new System.Windows.Forms.Button();
            this.lineupGroupA = new System.Windows.Forms.GroupBox();
            this.firstHeaderCombo = new System.Windows.Forms.ComboBox();
            this.captainCombo = new System.Windows.Forms.ComboBox();
            this.formationFilterCombo2 = new System.Windows.Forms.ComboBox();
            this.formationFilterCombo3 = new System.Windows.Forms.ComboBox();
            this.lineupComboA2 = new System.Windows.Forms.ComboBox();
            this.leadScorerCombo = new System.Windows.Forms.ComboBox();
            this.resetButton = new System.Windows.Forms.Button();
            this.lineupComboA4 = new System.Windows.Forms.ComboBox();
            this.lineupComboA5 = new System.Windows.Forms.ComboBox();
            this.fk2Combo = new System.Windows.Forms.ComboBox();
            this.freeKickCombo = new System.Windows.Forms.ComboBox();
            this.infoLabel1 = new System.Windows.Forms.Label();
            this.infoLabel2 = new System.Windows.Forms.Label();
            this.formationFilterLabel = new System.Windows.Forms.Label();
            this.lineupLabelA7 = new System.Windows.Forms.Label();
            this.lineupLabelA2 = new System.Windows.Forms.Label();
            this.lineupLabelA3 = new System.Windows.Forms.Label();
            this.lineupLabelA4 = new System.Windows.Forms.Label();
            this.lineupLabelA5 = new System.Windows.Forms.Label();
            this.lineupLabelA6 = new System.Windows.Forms.Label();
            this.shortFkLabel = new System.Windows.Forms.Label();
            this.positionCombo = new System.Windows.Forms.ComboBox();
            this.lineupLabelA8 = new System.Windows.Forms.Label();
            this.lineupGroupB = new System.Windows.Forms.GroupBox();
            this.cbOverlapCombo = new System.Windows.Forms.ComboBox();
            this.formaceCombo0 = new System.Windows.Forms.ComboBox();
            this.formaceCombo2 = new System.Windows.Forms.ComboBox();
            this.formaceCombo3 = new System.Windows.Forms.ComboBox();
            this.formaceCombo1 = new System.Windows.Forms.ComboBox();
            this.styleLabel1 = new System.Windows.Forms.Label();
            this.lineupLabelB1 = new System.Windows.Forms.Label();
            this.lineupLabelB2 = new System.Windows.Forms.Label();
            this.lineupLabelB3 = new System.Windows.Forms.Label();
            this.lineupLabelB4 = new System.Windows.Forms.Label();
            this.formationNameCombo = new System.Windows.Forms.ComboBox();
            this.copyButton = new System.Windows.Forms.Button();
            this.formationListCombo = new System.Windows.Forms.ComboBox();
            this.formationCombo = new System.Windows.Forms.ComboBox();
            this.infoLabel3 = new System.Windows.Forms.Label();
            this.styleLabel3 = new System.Windows.Forms.Label();
            this.styleLabel2 = new System.Windows.Forms.Label();
            this.styleGroup = new System.Windows.Forms.GroupBox();
            this.opponentLabel = new System.Windows.Forms.Label();
            this.opponentCombo = new System.Windows.Forms.ComboBox();
            this.confirmedLabel = new System.Windows.Forms.Label();
            this.helpLabel1 = new System.Windows.Forms.Label();
            this.styleGroupPanel = new System.Windows.Forms.Panel();
            this.panelStyle3 = new System.Windows.Forms.Panel();
            this.panelStyle4 = new System.Windows.Forms.Panel();
            this.panelStyle5 = new System.Windows.Forms.Panel();
            this.panelBit1 = new System.Windows.Forms.Panel();
            this.panelBit16 = new System.Windows.Forms.Panel();
            this.panelBit64 = new System.Windows.Forms.Panel();
            this.panelBit4 = new System.Windows.Forms.Panel();
            this.panelBit128 = new System.Windows.Forms.Panel();
            this.panelBit2 = new System.Windows.Forms.Panel();
            this.panelBit32 = new System.Windows.Forms.Panel();
            this.panelBit8 = new System.Windows.Forms.Panel();
            this.fieldPanel = new System.Windows.Forms.Panel();
            this.toolTipLabel = new System.Windows.Forms.Label();
            this.playerPanel10 = new System.Windows.Forms.Panel();
            this.slotLabel10 = new System.Windows.Forms.Label();
            this.locationXLabel = new System.Windows.Forms.Label();
            this.playerPanel9 = new System.Windows.Forms.Panel();
            this.slotLabel9 = new System.Windows.Forms.Label();
            this.locationYLabel = new System.Windows.Forms.Label();
            this.playerPanel8 = new System.Windows.Forms.Panel();
            this.slotLabel8 = new System.Windows.Forms.Label();
            this.playerPanel7 = new System.Windows.Forms.Panel();
            this.slotLabel7 = new System.Windows.Forms.Label();
            this.playerPanel6 = new System.Windows.Forms.Panel();
            this.slotLabel6 = new System.Windows.Forms.Label();
            this.playerPanel5 = new System.Windows.Forms.Panel();
            this.slotLabel5 = new System.Windows.Forms.Label();
            this.playerPanel4 = new System.Windows.Forms.Panel();
            this.slotLabel4 = new System.Windows.Forms.Label();
            this.playerPanel3 = new System.Windows.Forms.Panel();
            this.slotLabel3 = new System.Windows.Forms.Label();
            this.playerPanel2 = new System.Windows.Forms.Panel();
            this.slotLabel2 = new System.Windows.Forms.Label();
            this.playerPanel1 = new System.Windows.Forms.Panel();
            this.slotLabel1 = new System.Windows.Forms.Label();
            this.playerPanel0 = new System.Windows.Forms.Panel();
            this.slotLabel0 = new System.Windows.Forms.Label();
            this.infoGroup = new System.Windows.Forms.GroupBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.opponentButton = new System.Windows.Forms.Button();
            this.columnContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.columnMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.columnMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.styleGroup2 = new System.Windows.Forms.GroupBox();
            this.countLabel5 = new System.Windows.Forms.Label();
            this.countLabel6 = new System.Windows.Forms.Label();
            this.countLabel7 = new System.Windows.Forms.Label();
            this.countLabel8 = new System.Windows.Forms.Label();
            this.countLabel2 = new System.Windows.Forms.Label();
            this.countLabel3 = new System.Windows.Forms.Label();
            this.countLabel4 = new System.Windows.Forms.Label();
            this.countLabel1 = new System.Windows.Forms.Label();
            this.strategyLabel = new System.Windows.Forms.Label();
            this.strategyHintLabel = new System.Windows.Forms.Label();
            this.defensiveStrategyBar = new editor.controls.TrackBarEdit();
            this.trackBarLabel3 = new System.Windows.Forms.Label();
            this.trackBarLabel4 = new System.Windows.Forms.Label();
            this.compactnessBar = new editor.controls.TrackBarEdit();
            this.trackBarLabel5 = new System.Windows.Forms.Label();
            this.trackBarLabel6 = new System.Windows.Forms.Label();
            this.defenseSlider = new editor.controls.TrackBarEdit();
            this.trackBarLabel7 = new System.Windows.Forms.Label();
            this.trackBarLabel8 = new System.Windows.Forms.Label();
            this.depthSlider = new editor.controls.TrackBarEdit();
            this.trackBarLabel9 = new System.Windows.Forms.Label();
            this.trackBarLabel10 = new System.Windows.Forms.Label();
            this.attackSlider = new editor.controls.TrackBarEdit();
            this.trackBarLabel11 = new System.Windows.Forms.Label();
            this.trackBarLabel12 = new System.Windows.Forms.Label();
            this.positionSwitchBar = new editor.controls.TrackBarEdit();
            this.trackBarLabel13 = new System.Windows.Forms.Label();
            this.trackBarLabel14 = new System.Windows.Forms.Label();
            this.supportRangeBar = new editor.controls.TrackBarEdit();
            this.trackBarLabel15 = new System.Windows.Forms.Label();
            this.trackBarLabel16 = new System.Windows.Forms.Label();
            this.playerSupportBar = new editor.controls.TrackBarEdit();
            this.formationsGroup = new System.Windows.Forms.GroupBox();
            this.actionGroup = new System.Windows.Forms.GroupBox();
            this.actionButton1 = new System.Windows.Forms.Button();
            this.actionButton2 = new System.Windows.Forms.Button();
            this.actionButton3 = new System.Windows.Forms.Button();
            this.actionButton4 = new System.Windows.Forms.Button();
            this.actionButton5 = new System.Windows.Forms.Button();
            this.numericCount = new System.Windows.Forms.NumericUpDown();
            this.splitButton = new editor.Controls.SplitButton();
            this.contextMenu.SuspendLayout();
            this.lineupGroupA.SuspendLayout();
            this.lineupGroupB.SuspendLayout();
            this.styleGroup.SuspendLayout();
            this.styleGroupPanel.SuspendLayout();
            this.fieldPanel.SuspendLayout();
            this.playerPanel10.SuspendLayout();
            this.playerPanel9.SuspendLayout();
            this.playerPanel8.SuspendLayout();
            this.playerPanel7.SuspendLayout();
            this.playerPanel6.SuspendLayout();
            this.playerPanel5.SuspendLayout();
            this.playerPanel4.SuspendLayout();
            this.playerPanel3.SuspendLayout();
            this.playerPanel2.SuspendLayout();
            this.playerPanel1.SuspendLayout();
            this.playerPanel0.SuspendLayout();
            this.infoGroup.SuspendLayout();
            this.columnContextMenu.SuspendLayout();
            this.styleGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defensiveStrategyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactnessBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defenseSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionSwitchBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportRangeBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerSupportBar)).BeginInit();
            this.formationsGroup.SuspendLayout();
            this.actionGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).BeginInit();
            this.SuspendLayout();
            // 
            // playerList
            // 
            this.playerList.AllowDrop = true;
            this.playerList.AutoArrange = false;
            this.playerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnPlayer, this.columnPosition, this.columnShirt, this.columnRating, this.columnCardIndex, this.columnSlot, this.columnExtra });
            this.playerList.ContextMenuStrip = this.contextMenu;
            this.playerList.FullRowSelect = true;
            this.playerList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.playerList.HideSelection = false;
            this.playerList.Location = new System.Drawing.Point(12, 12);
            this.playerList.MultiSelect = false;
            this.playerList.Name = "listView_seznamHracu";
            this.playerList.ShowGroups = false;
            this.playerList.Size = new System.Drawing.Size(213, 588);
            this.playerList.TabIndex = 0;
            this.toolTip.SetToolTip(this.playerList, "Use drag & drop or right click ...");
            this.playerList.UseCompatibleStateImageBehavior = false;
            this.playerList.View = System.Windows.Forms.View.Details;
            this.playerList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.OnPlayerListItemDrag);
            this.playerList.SelectedIndexChanged += new System.EventHandler(this.OnPlayerSelected);
            this.playerList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPlayerDragDrop);
            this.playerList.DragOver += new System.Windows.Forms.DragEventHandler(this.OnPlayerDragOver);
            this.playerList.DoubleClick += new System.EventHandler(this.EditSelectedPlayer);
            this.playerList.Leave += new System.EventHandler(this.OnPlayerListChanged);
            this.playerList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSortClick);
            // 
            // columnPlayer
            // 
            this.columnPlayer.Text = "Name";
            this.columnPlayer.Width = 129;
            // 
            // columnPosition
            // 
            this.columnPosition.Text = "LongID";
            this.columnPosition.Width = 0;
            // 
            // columnShirt
            // 
            this.columnShirt.Text = "Nr.";
            this.columnShirt.Width = 30;
            // 
            // columnRating
            // 
            this.columnRating.Text = "Position";
            this.columnRating.Width = 50;
            // 
            // columnCardIndex
            // 
            this.columnCardIndex.Text = "Poradi v OF";
            this.columnCardIndex.Width = 0;
            // 
            // columnSlot
            // 
            this.columnSlot.Text = "Poradi v tymu";
            this.columnSlot.Width = 0;
            // 
            // columnExtra
            // 
            this.columnExtra.Text = "pomocnySort";
            this.columnExtra.Width = 0;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.contextMenuItem1, this.contextMenuItem2, this.menuItemHelp });
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.Size = new System.Drawing.Size(239, 70);
            // 
            // contextMenuItem1
            // 
            this.contextMenuItem1.Name = "autosortWholeTeamToolStripMenuItem";
            this.contextMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.contextMenuItem1.Text = "Autosort";
            this.contextMenuItem1.Click += new System.EventHandler(this.AutoAssignPositionsClick);
            // 
            // contextMenuItem2
            // 
            this.contextMenuItem2.Name = "sortBenchOnlyToolStripMenuItem";
            this.contextMenuItem2.Size = new System.Drawing.Size(238, 22);
            this.contextMenuItem2.Text = "Sort bench only ( by abilities )";
            this.contextMenuItem2.Click += new System.EventHandler(this.RefreshLineupAndStats);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Name = "sortBenchOnlyByPositionsToolStripMenuItem";
            this.menuItemHelp.Size = new System.Drawing.Size(238, 22);
            this.menuItemHelp.Text = "Sort bench only ( by positions )";
            this.menuItemHelp.Click += new System.EventHandler(this.ResetAndRefreshLineup);
            // 
            // saveButton
            // 
            this.saveButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.saveButton.ImageIndex = 1;
            this.saveButton.ImageList = this.iconList;
            this.saveButton.Location = new System.Drawing.Point(414, 567);
            this.saveButton.Name = "Cancel";
            this.saveButton.Size = new System.Drawing.Size(133, 33);
            this.saveButton.TabIndex = 17;
            this.saveButton.Text = " &Cancel";
            this.saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // iconList
            // 
            this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(a.GetObject("imageListIkony.ImageStream")));
            this.iconList.TransparentColor = System.Drawing.Color.Magenta;
            this.iconList.Images.SetKeyName(0, "saveHS.png");
            this.iconList.Images.SetKeyName(1, "delete.png");
            this.iconList.Images.SetKeyName(2, "editor_logo.png");
            this.iconList.Images.SetKeyName(3, "task24_probiha.gif");
            this.iconList.Images.SetKeyName(4, "task24_odlozeno.gif");
            this.iconList.Images.SetKeyName(5, "ZoomHS.png");
            this.iconList.Images.SetKeyName(6, "search4doc.ico");
            this.iconList.Images.SetKeyName(7, "tree.ico");
            // 
            // closeButton
            // 
            this.closeButton.ImageIndex = 0;
            this.closeButton.ImageList = this.iconList;
            this.closeButton.Location = new System.Drawing.Point(267, 567);
            this.closeButton.Name = "buttonAccept";
            this.closeButton.Size = new System.Drawing.Size(133, 33);
            this.closeButton.TabIndex = 16;
            this.closeButton.Text = " &Accept";
            this.closeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.SaveLineupClick);
            // 
            // lineupGroupA
            // 
            this.lineupGroupA.Controls.Add(this.firstHeaderCombo);
            this.lineupGroupA.Controls.Add(this.captainCombo);
            this.lineupGroupA.Controls.Add(this.formationFilterCombo2);
            this.lineupGroupA.Controls.Add(this.formationFilterCombo3);
            this.lineupGroupA.Controls.Add(this.lineupComboA2);
            this.lineupGroupA.Controls.Add(this.leadScorerCombo);
            this.lineupGroupA.Controls.Add(this.resetButton);
            this.lineupGroupA.Controls.Add(this.lineupComboA4);
            this.lineupGroupA.Controls.Add(this.lineupComboA5);
            this.lineupGroupA.Controls.Add(this.fk2Combo);
            this.lineupGroupA.Controls.Add(this.freeKickCombo);
            this.lineupGroupA.Controls.Add(this.infoLabel1);
            this.lineupGroupA.Controls.Add(this.infoLabel2);
            this.lineupGroupA.Controls.Add(this.formationFilterLabel);
            this.lineupGroupA.Controls.Add(this.lineupLabelA7);
            this.lineupGroupA.Controls.Add(this.lineupLabelA2);
            this.lineupGroupA.Controls.Add(this.lineupLabelA3);
            this.lineupGroupA.Controls.Add(this.lineupLabelA4);
            this.lineupGroupA.Controls.Add(this.lineupLabelA5);
            this.lineupGroupA.Controls.Add(this.lineupLabelA6);
            this.lineupGroupA.Controls.Add(this.shortFkLabel);
            this.lineupGroupA.Location = new System.Drawing.Point(231, 12);
            this.lineupGroupA.Name = "groupBoxRoles";
            this.lineupGroupA.Size = new System.Drawing.Size(191, 258);
            this.lineupGroupA.TabIndex = 26;
            this.lineupGroupA.TabStop = false;
            this.lineupGroupA.Text = "Roles / Executors";
            // 
            // firstHeaderCombo
            // 
            this.firstHeaderCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstHeaderCombo.FormattingEnabled = true;
            this.firstHeaderCombo.Location = new System.Drawing.Point(60, 163);
            this.firstHeaderCombo.MaxDropDownItems = 12;
            this.firstHeaderCombo.Name = "comboBoxGoUpPlayer1";
            this.firstHeaderCombo.Size = new System.Drawing.Size(122, 21);
            this.firstHeaderCombo.TabIndex = 34;
            // 
            // captainCombo
            // 
            this.captainCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.captainCombo.FormattingEnabled = true;
            this.captainCombo.Location = new System.Drawing.Point(60, 16);
            this.captainCombo.MaxDropDownItems = 11;
            this.captainCombo.Name = "comboBoxKapitan";
            this.captainCombo.Size = new System.Drawing.Size(122, 21);
            this.captainCombo.TabIndex = 34;
            this.captainCombo.SelectedIndexChanged += new System.EventHandler(this.OnLayoutRequested);
            // 
            // formationFilterCombo2
            // 
            this.formationFilterCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formationFilterCombo2.FormattingEnabled = true;
            this.formationFilterCombo2.Location = new System.Drawing.Point(60, 205);
            this.formationFilterCombo2.MaxDropDownItems = 12;
            this.formationFilterCombo2.Name = "comboBoxGoUpPlayer3";
            this.formationFilterCombo2.Size = new System.Drawing.Size(122, 21);
            this.formationFilterCombo2.TabIndex = 32;
            // 
            // formationFilterCombo3
            // 
            this.formationFilterCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formationFilterCombo3.FormattingEnabled = true;
            this.formationFilterCombo3.Location = new System.Drawing.Point(60, 184);
            this.formationFilterCombo3.MaxDropDownItems = 12;
            this.formationFilterCombo3.Name = "comboBoxGoUpPlayer2";
            this.formationFilterCombo3.Size = new System.Drawing.Size(122, 21);
            this.formationFilterCombo3.TabIndex = 22;
            // 
            // lineupComboA2
            // 
            this.lineupComboA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineupComboA2.FormattingEnabled = true;
            this.lineupComboA2.Location = new System.Drawing.Point(60, 58);
            this.lineupComboA2.MaxDropDownItems = 11;
            this.lineupComboA2.Name = "comboBoxLongFK";
            this.lineupComboA2.Size = new System.Drawing.Size(122, 21);
            this.lineupComboA2.TabIndex = 32;
            // 
            // leadScorerCombo
            // 
            this.leadScorerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leadScorerCombo.FormattingEnabled = true;
            this.leadScorerCombo.Location = new System.Drawing.Point(60, 142);
            this.leadScorerCombo.MaxDropDownItems = 11;
            this.leadScorerCombo.Name = "comboBoxPenalties";
            this.leadScorerCombo.Size = new System.Drawing.Size(122, 21);
            this.leadScorerCombo.TabIndex = 30;
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(60, 229);
            this.resetButton.Name = "button_vyberExekutryAtd";
            this.resetButton.Size = new System.Drawing.Size(122, 23);
            this.resetButton.TabIndex = 48;
            this.resetButton.Text = "Auto";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.AutoAssignSetPieceTakers);
            // 
            // lineupComboA4
            // 
            this.lineupComboA4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineupComboA4.FormattingEnabled = true;
            this.lineupComboA4.Location = new System.Drawing.Point(60, 121);
            this.lineupComboA4.MaxDropDownItems = 11;
            this.lineupComboA4.Name = "comboBoxCornerRight";
            this.lineupComboA4.Size = new System.Drawing.Size(122, 21);
            this.lineupComboA4.TabIndex = 28;
            // 
            // lineupComboA5
            // 
            this.lineupComboA5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineupComboA5.FormattingEnabled = true;
            this.lineupComboA5.Location = new System.Drawing.Point(60, 100);
            this.lineupComboA5.MaxDropDownItems = 11;
            this.lineupComboA5.Name = "comboBoxCornerLeft";
            this.lineupComboA5.Size = new System.Drawing.Size(122, 21);
            this.lineupComboA5.TabIndex = 26;
            // 
            // fk2Combo
            // 
            this.fk2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fk2Combo.FormattingEnabled = true;
            this.fk2Combo.Location = new System.Drawing.Point(60, 79);
            this.fk2Combo.MaxDropDownItems = 11;
            this.fk2Combo.Name = "comboBoxFK2";
            this.fk2Combo.Size = new System.Drawing.Size(122, 21);
            this.fk2Combo.TabIndex = 24;
            // 
            // freeKickCombo
            // 
            this.freeKickCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.freeKickCombo.FormattingEnabled = true;
            this.freeKickCombo.Location = new System.Drawing.Point(60, 37);
            this.freeKickCombo.MaxDropDownItems = 11;
            this.freeKickCombo.Name = "comboBoxShortFK";
            this.freeKickCombo.Size = new System.Drawing.Size(122, 21);
            this.freeKickCombo.TabIndex = 22;
            // 
            // infoLabel1
            // 
            this.infoLabel1.AutoSize = true;
            this.infoLabel1.Location = new System.Drawing.Point(8, 208);
            this.infoLabel1.Name = "label34";
            this.infoLabel1.Size = new System.Drawing.Size(50, 13);
            this.infoLabel1.TabIndex = 50;
            this.infoLabel1.Text = "Go Up 3:";
            // 
            // infoLabel2
            // 
            this.infoLabel2.AutoSize = true;
            this.infoLabel2.Location = new System.Drawing.Point(8, 187);
            this.infoLabel2.Name = "label33";
            this.infoLabel2.Size = new System.Drawing.Size(50, 13);
            this.infoLabel2.TabIndex = 49;
            this.infoLabel2.Text = "Go Up 2:";
            // 
            // formationFilterLabel
            // 
            this.formationFilterLabel.AutoSize = true;
            this.formationFilterLabel.Location = new System.Drawing.Point(8, 166);
            this.formationFilterLabel.Name = "label30";
            this.formationFilterLabel.Size = new System.Drawing.Size(50, 13);
            this.formationFilterLabel.TabIndex = 33;
            this.formationFilterLabel.Text = "Go Up 1:";
            // 
            // lineupLabelA7
            // 
            this.lineupLabelA7.AutoSize = true;
            this.lineupLabelA7.Location = new System.Drawing.Point(12, 19);
            this.lineupLabelA7.Name = "label18";
            this.lineupLabelA7.Size = new System.Drawing.Size(46, 13);
            this.lineupLabelA7.TabIndex = 33;
            this.lineupLabelA7.Text = "Captain:";
            // 
            // lineupLabelA2
            // 
            this.lineupLabelA2.AutoSize = true;
            this.lineupLabelA2.Location = new System.Drawing.Point(29, 82);
            this.lineupLabelA2.Name = "label17";
            this.lineupLabelA2.Size = new System.Drawing.Size(29, 13);
            this.lineupLabelA2.TabIndex = 31;
            this.lineupLabelA2.Text = "FK2:";
            // 
            // lineupLabelA3
            // 
            this.lineupLabelA3.AutoSize = true;
            this.lineupLabelA3.Location = new System.Drawing.Point(5, 145);
            this.lineupLabelA3.Name = "label16";
            this.lineupLabelA3.Size = new System.Drawing.Size(53, 13);
            this.lineupLabelA3.TabIndex = 29;
            this.lineupLabelA3.Text = "Penalties:";
            // 
            // lineupLabelA4
            // 
            this.lineupLabelA4.AutoSize = true;
            this.lineupLabelA4.Location = new System.Drawing.Point(6, 124);
            this.lineupLabelA4.Name = "label15";
            this.lineupLabelA4.Size = new System.Drawing.Size(52, 13);
            this.lineupLabelA4.TabIndex = 27;
            this.lineupLabelA4.Text = "Corner R:";
            // 
            // lineupLabelA5
            // 
            this.lineupLabelA5.AutoSize = true;
            this.lineupLabelA5.Location = new System.Drawing.Point(8, 103);
            this.lineupLabelA5.Name = "label14";
            this.lineupLabelA5.Size = new System.Drawing.Size(50, 13);
            this.lineupLabelA5.TabIndex = 25;
            this.lineupLabelA5.Text = "Corner L:";
            // 
            // lineupLabelA6
            // 
            this.lineupLabelA6.AutoSize = true;
            this.lineupLabelA6.Location = new System.Drawing.Point(8, 61);
            this.lineupLabelA6.Name = "label13";
            this.lineupLabelA6.Size = new System.Drawing.Size(50, 13);
            this.lineupLabelA6.TabIndex = 23;
            this.lineupLabelA6.Text = "Long FK:";
            // 
            // shortFkLabel
            // 
            this.shortFkLabel.AutoSize = true;
            this.shortFkLabel.Location = new System.Drawing.Point(7, 40);
            this.shortFkLabel.Name = "labelShortFK";
            this.shortFkLabel.Size = new System.Drawing.Size(51, 13);
            this.shortFkLabel.TabIndex = 21;
            this.shortFkLabel.Text = "Short FK:";
            // 
            // positionCombo
            // 
            this.positionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.positionCombo.Enabled = false;
            this.positionCombo.FormattingEnabled = true;
            this.positionCombo.Items.AddRange(new object[] { "GK", "SWP", "CB", "SB(R)", "SB(L)", "WB(R)", "WB(L)", "DMF", "CMF", "SMF(R)", "SMF(L)", "AMF", "WF(R)", "WF(L)", "SS", "CF" });
            this.positionCombo.Location = new System.Drawing.Point(19, 176);
            this.positionCombo.MaxDropDownItems = 16;
            this.positionCombo.Name = "comboBoxPosition";
            this.positionCombo.Size = new System.Drawing.Size(113, 21);
            this.positionCombo.TabIndex = 36;
            this.positionCombo.SelectedValueChanged += new System.EventHandler(this.ApplyRoleChoice);
            // 
            // lineupLabelA8
            // 
            this.lineupLabelA8.AutoSize = true;
            this.lineupLabelA8.Location = new System.Drawing.Point(16, 160);
            this.lineupLabelA8.Name = "label12";
            this.lineupLabelA8.Size = new System.Drawing.Size(47, 13);
            this.lineupLabelA8.TabIndex = 35;
            this.lineupLabelA8.Text = "Position:";
            // 
            // lineupGroupB
            // 
            this.lineupGroupB.Controls.Add(this.cbOverlapCombo);
            this.lineupGroupB.Controls.Add(this.formaceCombo0);
            this.lineupGroupB.Controls.Add(this.formaceCombo2);
            this.lineupGroupB.Controls.Add(this.formaceCombo3);
            this.lineupGroupB.Controls.Add(this.formaceCombo1);
            this.lineupGroupB.Controls.Add(this.styleLabel1);
            this.lineupGroupB.Controls.Add(this.lineupLabelB1);
            this.lineupGroupB.Controls.Add(this.lineupLabelB2);
            this.lineupGroupB.Controls.Add(this.lineupLabelB3);
            this.lineupGroupB.Controls.Add(this.lineupLabelB4);
            this.lineupGroupB.Location = new System.Drawing.Point(583, 12);
            this.lineupGroupB.Name = "groupBoxStrategy";
            this.lineupGroupB.Size = new System.Drawing.Size(163, 221);
            this.lineupGroupB.TabIndex = 37;
            this.lineupGroupB.TabStop = false;
            this.lineupGroupB.Text = "Strategy";
            // 
            // cbOverlapCombo
            // 
            this.cbOverlapCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOverlapCombo.Enabled = false;
            this.cbOverlapCombo.FormattingEnabled = true;
            this.cbOverlapCombo.Location = new System.Drawing.Point(6, 188);
            this.cbOverlapCombo.MaxDropDownItems = 10;
            this.cbOverlapCombo.Name = "comboBoxFormaceCBoverlap";
            this.cbOverlapCombo.Size = new System.Drawing.Size(124, 21);
            this.cbOverlapCombo.TabIndex = 43;
            // 
            // formaceCombo0
            // 
            this.formaceCombo0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formaceCombo0.FormattingEnabled = true;
            this.formaceCombo0.Items.AddRange(new object[] {
            "No Strategy",
            "Long Ball",
            "Quick Counter",
            "Possession Game (OFF)",
            "Possession Game (DEF)",
            "All out Attack",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap",
            "Custom Setting A",
            "Custom Setting B"});
            this.formaceCombo0.Location = new System.Drawing.Point(6, 28);
            this.formaceCombo0.MaxDropDownItems = 12;
            this.formaceCombo0.Name = "comboBoxStrategieKolecko";
            this.formaceCombo0.Size = new System.Drawing.Size(151, 21);
            this.formaceCombo0.TabIndex = 42;
            this.formaceCombo0.SelectedIndexChanged += new System.EventHandler(this.UpdateCbOverlapEnabled);
            // 
            // formaceCombo2
            // 
            this.formaceCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formaceCombo2.FormattingEnabled = true;
            this.formaceCombo2.Items.AddRange(new object[] {
            "No Strategy",
            "Long Ball",
            "Quick Counter",
            "Possession Game (OFF)",
            "Possession Game (DEF)",
            "All out Attack",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap",
            "Custom Setting A",
            "Custom Setting B"});
            this.formaceCombo2.Location = new System.Drawing.Point(6, 106);
            this.formaceCombo2.MaxDropDownItems = 12;
            this.formaceCombo2.Name = "comboBoxStrategieTrojuhelnik";
            this.formaceCombo2.Size = new System.Drawing.Size(151, 21);
            this.formaceCombo2.TabIndex = 40;
            this.formaceCombo2.SelectedIndexChanged += new System.EventHandler(this.UpdateCbOverlapEnabled);
            // 
            // formaceCombo3
            // 
            this.formaceCombo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formaceCombo3.FormattingEnabled = true;
            this.formaceCombo3.Items.AddRange(new object[] {
            "No Strategy",
            "Long Ball",
            "Quick Counter",
            "Possession Game (OFF)",
            "Possession Game (DEF)",
            "All out Attack",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap",
            "Custom Setting A",
            "Custom Setting B"});
            this.formaceCombo3.Location = new System.Drawing.Point(6, 145);
            this.formaceCombo3.MaxDropDownItems = 12;
            this.formaceCombo3.Name = "comboBoxStrategieCtverec";
            this.formaceCombo3.Size = new System.Drawing.Size(151, 21);
            this.formaceCombo3.TabIndex = 38;
            this.formaceCombo3.SelectedIndexChanged += new System.EventHandler(this.UpdateCbOverlapEnabled);
            // 
            // formaceCombo1
            // 
            this.formaceCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formaceCombo1.FormattingEnabled = true;
            this.formaceCombo1.Items.AddRange(new object[] {
            "No Strategy",
            "Long Ball",
            "Quick Counter",
            "Possession Game (OFF)",
            "Possession Game (DEF)",
            "All out Attack",
            "CB Overlap",
            "Swap Wings",
            "Offside Trap",
            "Custom Setting A",
            "Custom Setting B"});
            this.formaceCombo1.Location = new System.Drawing.Point(6, 67);
            this.formaceCombo1.MaxDropDownItems = 12;
            this.formaceCombo1.Name = "comboBoxStrategieKriz";
            this.formaceCombo1.Size = new System.Drawing.Size(151, 21);
            this.formaceCombo1.TabIndex = 36;
            this.formaceCombo1.SelectedIndexChanged += new System.EventHandler(this.UpdateCbOverlapEnabled);
            // 
            // styleLabel1
            // 
            this.styleLabel1.AutoSize = true;
            this.styleLabel1.Location = new System.Drawing.Point(13, 172);
            this.styleLabel1.Name = "label23";
            this.styleLabel1.Size = new System.Drawing.Size(64, 13);
            this.styleLabel1.TabIndex = 44;
            this.styleLabel1.Text = "Overlap CB:";
            // 
            // lineupLabelB1
            // 
            this.lineupLabelB1.AutoSize = true;
            this.lineupLabelB1.Location = new System.Drawing.Point(13, 15);
            this.lineupLabelB1.Name = "label19";
            this.lineupLabelB1.Size = new System.Drawing.Size(14, 13);
            this.lineupLabelB1.TabIndex = 41;
            this.lineupLabelB1.Text = "B";
            // 
            // lineupLabelB2
            // 
            this.lineupLabelB2.AutoSize = true;
            this.lineupLabelB2.Location = new System.Drawing.Point(13, 132);
            this.lineupLabelB2.Name = "label20";
            this.lineupLabelB2.Size = new System.Drawing.Size(14, 13);
            this.lineupLabelB2.TabIndex = 39;
            this.lineupLabelB2.Text = "X";
            // 
            // lineupLabelB3
            // 
            this.lineupLabelB3.AutoSize = true;
            this.lineupLabelB3.Location = new System.Drawing.Point(13, 93);
            this.lineupLabelB3.Name = "label21";
            this.lineupLabelB3.Size = new System.Drawing.Size(14, 13);
            this.lineupLabelB3.TabIndex = 37;
            this.lineupLabelB3.Text = "Y";
            // 
            // lineupLabelB4
            // 
            this.lineupLabelB4.AutoSize = true;
            this.lineupLabelB4.Location = new System.Drawing.Point(13, 54);
            this.lineupLabelB4.Name = "label22";
            this.lineupLabelB4.Size = new System.Drawing.Size(14, 13);
            this.lineupLabelB4.TabIndex = 35;
            this.lineupLabelB4.Text = "A";
            // 
            // formationNameCombo
            // 
            this.formationNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formationNameCombo.Enabled = false;
            this.formationNameCombo.FormattingEnabled = true;
            this.formationNameCombo.Items.AddRange(new object[] {
            "4-5-1 (A-1)"});
            this.formationNameCombo.Location = new System.Drawing.Point(6, 121);
            this.formationNameCombo.MaxDropDownItems = 20;
            this.formationNameCombo.Name = "comboBoxFormaceTyp";
            this.formationNameCombo.Size = new System.Drawing.Size(151, 21);
            this.formationNameCombo.TabIndex = 49;
            this.formationNameCombo.SelectedIndexChanged += new System.EventHandler(this.HandleFormationChanged);
            this.formationNameCombo.EnabledChanged += new System.EventHandler(this.HandleTeamSourceChanged);
            // 
            // copyButton
            // 
            this.copyButton.Location = new System.Drawing.Point(24, 154);
            this.copyButton.Name = "buttonSaveFormation";
            this.copyButton.Size = new System.Drawing.Size(115, 26);
            this.copyButton.TabIndex = 49;
            this.copyButton.Text = "Save formation";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.SaveFormation);
            // 
            // formationListCombo
            // 
            this.formationListCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formationListCombo.Enabled = false;
            this.formationListCombo.FormattingEnabled = true;
            this.formationListCombo.Items.AddRange(new object[] {
            "4-5-1 (A-1)"});
            this.formationListCombo.Location = new System.Drawing.Point(6, 79);
            this.formationListCombo.MaxDropDownItems = 20;
            this.formationListCombo.Name = "comboBoxFormace";
            this.formationListCombo.Size = new System.Drawing.Size(151, 21);
            this.formationListCombo.TabIndex = 47;
            this.formationListCombo.SelectedIndexChanged += new System.EventHandler(this.UpdatePlayerFilter);
            // 
            // formationCombo
            // 
            this.formationCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formationCombo.FormattingEnabled = true;
            this.formationCombo.Items.AddRange(new object[] {
            "Default",
            "Formation A",
            "Formation B"});
            this.formationCombo.Location = new System.Drawing.Point(6, 37);
            this.formationCombo.Name = "comboBoxPlanFormace";
            this.formationCombo.Size = new System.Drawing.Size(151, 21);
            this.formationCombo.TabIndex = 45;
            this.formationCombo.SelectedIndexChanged += new System.EventHandler(this.OnFormationChanged);
            this.formationCombo.Click += new System.EventHandler(this.OnFormationSelectionChanged);
            this.formationCombo.Enter += new System.EventHandler(this.OnFormationComboChanged);
            this.formationCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormationKeyDown);
            // 
            // infoLabel3
            // 
            this.infoLabel3.AutoSize = true;
            this.infoLabel3.Location = new System.Drawing.Point(13, 105);
            this.infoLabel3.Name = "label35";
            this.infoLabel3.Size = new System.Drawing.Size(79, 13);
            this.infoLabel3.TabIndex = 50;
            this.infoLabel3.Text = "Formation type:";
            // 
            // styleLabel3
            // 
            this.styleLabel3.AutoSize = true;
            this.styleLabel3.Location = new System.Drawing.Point(13, 63);
            this.styleLabel3.Name = "label29";
            this.styleLabel3.Size = new System.Drawing.Size(56, 13);
            this.styleLabel3.TabIndex = 48;
            this.styleLabel3.Text = "Formation:";
            // 
            // styleLabel2
            // 
            this.styleLabel2.AutoSize = true;
            this.styleLabel2.Location = new System.Drawing.Point(13, 21);
            this.styleLabel2.Name = "label28";
            this.styleLabel2.Size = new System.Drawing.Size(31, 13);
            this.styleLabel2.TabIndex = 46;
            this.styleLabel2.Text = "Plan:";
            // 
            // styleGroup
            // 
            this.styleGroup.Controls.Add(this.opponentLabel);
            this.styleGroup.Controls.Add(this.opponentCombo);
            this.styleGroup.Controls.Add(this.confirmedLabel);
            this.styleGroup.Controls.Add(this.helpLabel1);
            this.styleGroup.Controls.Add(this.positionCombo);
            this.styleGroup.Controls.Add(this.styleGroupPanel);
            this.styleGroup.Controls.Add(this.lineupLabelA8);
            this.styleGroup.Location = new System.Drawing.Point(428, 12);
            this.styleGroup.Name = "groupBoxPlayerSettings";
            this.styleGroup.Size = new System.Drawing.Size(148, 258);
            this.styleGroup.TabIndex = 38;
            this.styleGroup.TabStop = false;
            this.styleGroup.Text = "Player settings";
            // 
            // opponentLabel
            // 
            this.opponentLabel.AutoSize = true;
            this.opponentLabel.Location = new System.Drawing.Point(16, 211);
            this.opponentLabel.Name = "label25";
            this.opponentLabel.Size = new System.Drawing.Size(90, 13);
            this.opponentLabel.TabIndex = 47;
            this.opponentLabel.Text = "Attack level card:";
            // 
            // opponentCombo
            // 
            this.opponentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.opponentCombo.Enabled = false;
            this.opponentCombo.FormattingEnabled = true;
            this.opponentCombo.Items.AddRange(new object[] {
            "S/OFF",
            "OFF",
            "BAL",
            "DEF",
            "S/DEF"});
            this.opponentCombo.Location = new System.Drawing.Point(19, 227);
            this.opponentCombo.Name = "cbAttackDefenceAwarenessC01";
            this.opponentCombo.Size = new System.Drawing.Size(113, 21);
            this.opponentCombo.TabIndex = 46;
            this.opponentCombo.SelectedValueChanged += new System.EventHandler(this.SavePlayerChoice);
            // 
            // confirmedLabel
            // 
            this.confirmedLabel.AutoSize = true;
            this.confirmedLabel.Location = new System.Drawing.Point(63, 28);
            this.confirmedLabel.Name = "labelPovolenaZmenaPozice";
            this.confirmedLabel.Size = new System.Drawing.Size(25, 13);
            this.confirmedLabel.TabIndex = 45;
            this.confirmedLabel.Text = "ano";
            this.confirmedLabel.Visible = false;
            // 
            // helpLabel1
            // 
            this.helpLabel1.AutoSize = true;
            this.helpLabel1.Location = new System.Drawing.Point(6, 24);
            this.helpLabel1.Name = "labelPlayerIndex";
            this.helpLabel1.Size = new System.Drawing.Size(19, 13);
            this.helpLabel1.TabIndex = 44;
            this.helpLabel1.Text = "99";
            this.helpLabel1.Visible = false;
            // 
            // styleGroupPanel
            // 
            this.styleGroupPanel.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.styleGroupPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.styleGroupPanel.Controls.Add(this.panelStyle3);
            this.styleGroupPanel.Controls.Add(this.panelStyle4);
            this.styleGroupPanel.Controls.Add(this.panelStyle5);
            this.styleGroupPanel.Controls.Add(this.panelBit1);
            this.styleGroupPanel.Controls.Add(this.panelBit16);
            this.styleGroupPanel.Controls.Add(this.panelBit64);
            this.styleGroupPanel.Controls.Add(this.panelBit4);
            this.styleGroupPanel.Controls.Add(this.panelBit128);
            this.styleGroupPanel.Controls.Add(this.panelBit2);
            this.styleGroupPanel.Controls.Add(this.panelBit32);
            this.styleGroupPanel.Controls.Add(this.panelBit8);
            this.styleGroupPanel.Location = new System.Drawing.Point(24, 42);
            this.styleGroupPanel.Margin = new System.Windows.Forms.Padding(0);
            this.styleGroupPanel.Name = "panel12";
            this.styleGroupPanel.Size = new System.Drawing.Size(100, 100);
            this.styleGroupPanel.TabIndex = 37;
            // 
            // panelStyle3
            // 
            this.panelStyle3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle3.Location = new System.Drawing.Point(52, 64);
            this.panelStyle3.Name = "panelDEFsipka2";
            this.panelStyle3.Size = new System.Drawing.Size(13, 13);
            this.panelStyle3.TabIndex = 10;
            this.panelStyle3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleRightRedPanel);
            // 
            // panelStyle4
            // 
            this.panelStyle4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStyle4.Location = new System.Drawing.Point(34, 64);
            this.panelStyle4.Name = "panelDEFsipka1";
            this.panelStyle4.Size = new System.Drawing.Size(13, 13);
            this.panelStyle4.TabIndex = 9;
            this.panelStyle4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleLeftRedPanel);
            // 
            // panelStyle5
            // 
            this.panelStyle5.BackgroundImage = global::editor.Properties.Resources.dres;
            this.panelStyle5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelStyle5.Location = new System.Drawing.Point(34, 24);
            this.panelStyle5.Name = "panel21";
            this.panelStyle5.Size = new System.Drawing.Size(31, 34);
            this.panelStyle5.TabIndex = 8;
            // 
            // panelBit1
            // 
            this.panelBit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit1.Location = new System.Drawing.Point(42, 83);
            this.panelBit1.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit1.Name = "panelATTsipka1";
            this.panelBit1.Size = new System.Drawing.Size(15, 15);
            this.panelBit1.TabIndex = 7;
            this.panelBit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit16
            // 
            this.panelBit16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit16.Location = new System.Drawing.Point(42, 0);
            this.panelBit16.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit16.Name = "panelATTsipka16";
            this.panelBit16.Size = new System.Drawing.Size(15, 15);
            this.panelBit16.TabIndex = 6;
            this.panelBit16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit64
            // 
            this.panelBit64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit64.Location = new System.Drawing.Point(83, 42);
            this.panelBit64.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit64.Name = "panelATTsipka64";
            this.panelBit64.Size = new System.Drawing.Size(15, 15);
            this.panelBit64.TabIndex = 5;
            this.panelBit64.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit4
            // 
            this.panelBit4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit4.Location = new System.Drawing.Point(0, 42);
            this.panelBit4.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit4.Name = "panelATTsipka4";
            this.panelBit4.Size = new System.Drawing.Size(15, 15);
            this.panelBit4.TabIndex = 4;
            this.panelBit4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit128
            // 
            this.panelBit128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit128.Location = new System.Drawing.Point(83, 83);
            this.panelBit128.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit128.Name = "panelATTsipka128";
            this.panelBit128.Size = new System.Drawing.Size(15, 15);
            this.panelBit128.TabIndex = 3;
            this.panelBit128.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit2
            // 
            this.panelBit2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit2.Location = new System.Drawing.Point(0, 83);
            this.panelBit2.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit2.Name = "panelATTsipka2";
            this.panelBit2.Size = new System.Drawing.Size(15, 15);
            this.panelBit2.TabIndex = 2;
            this.panelBit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit32
            // 
            this.panelBit32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit32.Location = new System.Drawing.Point(83, 0);
            this.panelBit32.Margin = new System.Windows.Forms.Padding(0);
            this.panelBit32.Name = "panelATTsipka32";
            this.panelBit32.Size = new System.Drawing.Size(15, 15);
            this.panelBit32.TabIndex = 1;
            this.panelBit32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // panelBit8
            // 
            this.panelBit8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBit8.Location = new System.Drawing.Point(0, 0);
            this.panelBit8.Name = "panelATTsipka8";
            this.panelBit8.Size = new System.Drawing.Size(15, 15);
            this.panelBit8.TabIndex = 0;
            this.panelBit8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToggleBitPanel);
            // 
            // fieldPanel
            // 
            this.fieldPanel.BackgroundImage = global::editor.Properties.Resources.plocha;
            this.fieldPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.fieldPanel.Controls.Add(this.toolTipLabel);
            this.fieldPanel.Controls.Add(this.playerPanel10);
            this.fieldPanel.Controls.Add(this.locationXLabel);
            this.fieldPanel.Controls.Add(this.playerPanel9);
            this.fieldPanel.Controls.Add(this.locationYLabel);
            this.fieldPanel.Controls.Add(this.playerPanel8);
            this.fieldPanel.Controls.Add(this.playerPanel7);
            this.fieldPanel.Controls.Add(this.playerPanel6);
            this.fieldPanel.Controls.Add(this.playerPanel5);
            this.fieldPanel.Controls.Add(this.playerPanel4);
            this.fieldPanel.Controls.Add(this.playerPanel3);
            this.fieldPanel.Controls.Add(this.playerPanel2);
            this.fieldPanel.Controls.Add(this.playerPanel1);
            this.fieldPanel.Controls.Add(this.playerPanel0);
            this.fieldPanel.Location = new System.Drawing.Point(14, 20);
            this.fieldPanel.Name = "panelPlocha";
            this.fieldPanel.Size = new System.Drawing.Size(316, 251);
            this.fieldPanel.TabIndex = 19;
            // 
            // toolTipLabel
            // 
            this.toolTipLabel.AutoSize = true;
            this.toolTipLabel.BackColor = System.Drawing.Color.Transparent;
            this.toolTipLabel.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolTipLabel.ForeColor = System.Drawing.Color.White;
            this.toolTipLabel.Location = new System.Drawing.Point(3, 3);
            this.toolTipLabel.Name = "label_Teams_FormaceInfo";
            this.toolTipLabel.Size = new System.Drawing.Size(0, 16);
            this.toolTipLabel.TabIndex = 50;
            // 
            // playerPanel10
            // 
            this.playerPanel10.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel10.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel11.BackgroundImage")));
            this.playerPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel10.Controls.Add(this.slotLabel10);
            this.playerPanel10.Location = new System.Drawing.Point(117, 3);
            this.playerPanel10.Name = "panel11";
            this.playerPanel10.Size = new System.Drawing.Size(40, 40);
            this.playerPanel10.TabIndex = 15;
            this.playerPanel10.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel10
            // 
            this.slotLabel10.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel10.AutoSize = true;
            this.slotLabel10.Enabled = false;
            this.slotLabel10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel10.ForeColor = System.Drawing.Color.Red;
            this.slotLabel10.Location = new System.Drawing.Point(4, 9);
            this.slotLabel10.Name = "label11";
            this.slotLabel10.Size = new System.Drawing.Size(32, 22);
            this.slotLabel10.TabIndex = 0;
            this.slotLabel10.Text = "11";
            // 
            // locationXLabel
            // 
            this.locationXLabel.AutoSize = true;
            this.locationXLabel.Location = new System.Drawing.Point(194, 224);
            this.locationXLabel.Name = "labelX";
            this.locationXLabel.Size = new System.Drawing.Size(36, 13);
            this.locationXLabel.TabIndex = 19;
            this.locationXLabel.Text = "labelX";
            this.locationXLabel.Visible = false;
            // 
            // playerPanel9
            // 
            this.playerPanel9.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel9.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel10.BackgroundImage")));
            this.playerPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel9.Controls.Add(this.slotLabel9);
            this.playerPanel9.Location = new System.Drawing.Point(183, 33);
            this.playerPanel9.Name = "panel10";
            this.playerPanel9.Size = new System.Drawing.Size(40, 40);
            this.playerPanel9.TabIndex = 14;
            this.playerPanel9.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel9
            // 
            this.slotLabel9.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel9.AutoSize = true;
            this.slotLabel9.Enabled = false;
            this.slotLabel9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel9.ForeColor = System.Drawing.Color.Red;
            this.slotLabel9.Location = new System.Drawing.Point(4, 9);
            this.slotLabel9.Name = "label10";
            this.slotLabel9.Size = new System.Drawing.Size(32, 22);
            this.slotLabel9.TabIndex = 0;
            this.slotLabel9.Text = "10";
            // 
            // locationYLabel
            // 
            this.locationYLabel.AutoSize = true;
            this.locationYLabel.Location = new System.Drawing.Point(194, 237);
            this.locationYLabel.Name = "labelY";
            this.locationYLabel.Size = new System.Drawing.Size(36, 13);
            this.locationYLabel.TabIndex = 20;
            this.locationYLabel.Text = "labelY";
            this.locationYLabel.Visible = false;
            // 
            // playerPanel8
            // 
            this.playerPanel8.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel8.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel9.BackgroundImage")));
            this.playerPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel8.Controls.Add(this.slotLabel8);
            this.playerPanel8.Location = new System.Drawing.Point(34, 54);
            this.playerPanel8.Name = "panel9";
            this.playerPanel8.Size = new System.Drawing.Size(40, 40);
            this.playerPanel8.TabIndex = 13;
            this.playerPanel8.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel8
            // 
            this.slotLabel8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel8.AutoSize = true;
            this.slotLabel8.Enabled = false;
            this.slotLabel8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel8.ForeColor = System.Drawing.Color.Red;
            this.slotLabel8.Location = new System.Drawing.Point(10, 9);
            this.slotLabel8.Name = "label9";
            this.slotLabel8.Size = new System.Drawing.Size(21, 22);
            this.slotLabel8.TabIndex = 0;
            this.slotLabel8.Text = "9";
            // 
            // playerPanel7
            // 
            this.playerPanel7.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel7.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel8.BackgroundImage")));
            this.playerPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel7.Controls.Add(this.slotLabel7);
            this.playerPanel7.Location = new System.Drawing.Point(97, 111);
            this.playerPanel7.Name = "panel8";
            this.playerPanel7.Size = new System.Drawing.Size(40, 40);
            this.playerPanel7.TabIndex = 12;
            this.playerPanel7.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel7
            // 
            this.slotLabel7.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel7.AutoSize = true;
            this.slotLabel7.Enabled = false;
            this.slotLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel7.ForeColor = System.Drawing.Color.Red;
            this.slotLabel7.Location = new System.Drawing.Point(10, 9);
            this.slotLabel7.Name = "label8";
            this.slotLabel7.Size = new System.Drawing.Size(21, 22);
            this.slotLabel7.TabIndex = 0;
            this.slotLabel7.Text = "8";
            // 
            // playerPanel6
            // 
            this.playerPanel6.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel6.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel7.BackgroundImage")));
            this.playerPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel6.Controls.Add(this.slotLabel6);
            this.playerPanel6.Location = new System.Drawing.Point(169, 102);
            this.playerPanel6.Name = "panel7";
            this.playerPanel6.Size = new System.Drawing.Size(40, 40);
            this.playerPanel6.TabIndex = 11;
            this.playerPanel6.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel6
            // 
            this.slotLabel6.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel6.AutoSize = true;
            this.slotLabel6.Enabled = false;
            this.slotLabel6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel6.ForeColor = System.Drawing.Color.Red;
            this.slotLabel6.Location = new System.Drawing.Point(10, 9);
            this.slotLabel6.Name = "label7";
            this.slotLabel6.Size = new System.Drawing.Size(21, 22);
            this.slotLabel6.TabIndex = 0;
            this.slotLabel6.Text = "7";
            // 
            // playerPanel5
            // 
            this.playerPanel5.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel5.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel6.BackgroundImage")));
            this.playerPanel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel5.Controls.Add(this.slotLabel5);
            this.playerPanel5.Location = new System.Drawing.Point(260, 63);
            this.playerPanel5.Name = "panel6";
            this.playerPanel5.Size = new System.Drawing.Size(40, 40);
            this.playerPanel5.TabIndex = 10;
            this.playerPanel5.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel5
            // 
            this.slotLabel5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel5.AutoSize = true;
            this.slotLabel5.Enabled = false;
            this.slotLabel5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel5.ForeColor = System.Drawing.Color.Red;
            this.slotLabel5.Location = new System.Drawing.Point(10, 9);
            this.slotLabel5.Name = "label6";
            this.slotLabel5.Size = new System.Drawing.Size(21, 22);
            this.slotLabel5.TabIndex = 0;
            this.slotLabel5.Text = "6";
            // 
            // playerPanel4
            // 
            this.playerPanel4.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel4.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel5.BackgroundImage")));
            this.playerPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel4.Controls.Add(this.slotLabel4);
            this.playerPanel4.Location = new System.Drawing.Point(25, 153);
            this.playerPanel4.Name = "panel5";
            this.playerPanel4.Size = new System.Drawing.Size(40, 40);
            this.playerPanel4.TabIndex = 9;
            this.playerPanel4.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel4
            // 
            this.slotLabel4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel4.AutoSize = true;
            this.slotLabel4.Enabled = false;
            this.slotLabel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel4.ForeColor = System.Drawing.Color.Red;
            this.slotLabel4.Location = new System.Drawing.Point(10, 9);
            this.slotLabel4.Name = "label5";
            this.slotLabel4.Size = new System.Drawing.Size(21, 22);
            this.slotLabel4.TabIndex = 0;
            this.slotLabel4.Text = "5";
            // 
            // playerPanel3
            // 
            this.playerPanel3.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel3.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel4.BackgroundImage")));
            this.playerPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel3.Controls.Add(this.slotLabel3);
            this.playerPanel3.Location = new System.Drawing.Point(243, 153);
            this.playerPanel3.Name = "panel4";
            this.playerPanel3.Size = new System.Drawing.Size(40, 40);
            this.playerPanel3.TabIndex = 8;
            this.playerPanel3.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel3
            // 
            this.slotLabel3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel3.AutoSize = true;
            this.slotLabel3.Enabled = false;
            this.slotLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel3.ForeColor = System.Drawing.Color.Red;
            this.slotLabel3.Location = new System.Drawing.Point(10, 9);
            this.slotLabel3.Name = "label4";
            this.slotLabel3.Size = new System.Drawing.Size(21, 22);
            this.slotLabel3.TabIndex = 0;
            this.slotLabel3.Text = "4";
            // 
            // playerPanel2
            // 
            this.playerPanel2.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel2.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel3.BackgroundImage")));
            this.playerPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel2.Controls.Add(this.slotLabel2);
            this.playerPanel2.Location = new System.Drawing.Point(106, 162);
            this.playerPanel2.Name = "panel3";
            this.playerPanel2.Size = new System.Drawing.Size(40, 40);
            this.playerPanel2.TabIndex = 7;
            this.playerPanel2.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel2
            // 
            this.slotLabel2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel2.AutoSize = true;
            this.slotLabel2.Enabled = false;
            this.slotLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel2.ForeColor = System.Drawing.Color.Red;
            this.slotLabel2.Location = new System.Drawing.Point(10, 9);
            this.slotLabel2.Name = "label3";
            this.slotLabel2.Size = new System.Drawing.Size(21, 22);
            this.slotLabel2.TabIndex = 0;
            this.slotLabel2.Text = "3";
            // 
            // playerPanel1
            // 
            this.playerPanel1.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel1.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel2.BackgroundImage")));
            this.playerPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel1.Controls.Add(this.slotLabel1);
            this.playerPanel1.Location = new System.Drawing.Point(168, 162);
            this.playerPanel1.Name = "panel2";
            this.playerPanel1.Size = new System.Drawing.Size(40, 40);
            this.playerPanel1.TabIndex = 6;
            this.playerPanel1.LocationChanged += new System.EventHandler(this.UpdateCoordinateLabels);
            this.playerPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            this.playerPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseMove);
            this.playerPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseUp);
            // 
            // slotLabel1
            // 
            this.slotLabel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel1.AutoSize = true;
            this.slotLabel1.Enabled = false;
            this.slotLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel1.ForeColor = System.Drawing.Color.Red;
            this.slotLabel1.Location = new System.Drawing.Point(10, 9);
            this.slotLabel1.Name = "label2";
            this.slotLabel1.Size = new System.Drawing.Size(21, 22);
            this.slotLabel1.TabIndex = 0;
            this.slotLabel1.Text = "2";
            // 
            // playerPanel0
            // 
            this.playerPanel0.BackColor = System.Drawing.Color.Transparent;
            this.playerPanel0.BackgroundImage = ((System.Drawing.Image) (a.GetObject("panel1.BackgroundImage")));
            this.playerPanel0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.playerPanel0.Controls.Add(this.slotLabel0);
            this.playerPanel0.Location = new System.Drawing.Point(137, 210);
            this.playerPanel0.Name = "panel1";
            this.playerPanel0.Size = new System.Drawing.Size(40, 40);
            this.playerPanel0.TabIndex = 5;
            this.playerPanel0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPlayerPanelMouseDown);
            // 
            // slotLabel0
            // 
            this.slotLabel0.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.slotLabel0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.slotLabel0.AutoSize = true;
            this.slotLabel0.Enabled = false;
            this.slotLabel0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slotLabel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.slotLabel0.ForeColor = System.Drawing.Color.Red;
            this.slotLabel0.Location = new System.Drawing.Point(10, 9);
            this.slotLabel0.Name = "label1";
            this.slotLabel0.Size = new System.Drawing.Size(21, 22);
            this.slotLabel0.TabIndex = 0;
            this.slotLabel0.Text = "1";
            // 
            // infoGroup
            // 
            this.infoGroup.Controls.Add(this.fieldPanel);
            this.infoGroup.Location = new System.Drawing.Point(231, 276);
            this.infoGroup.Name = "groupBox1";
            this.infoGroup.Size = new System.Drawing.Size(345, 285);
            this.infoGroup.TabIndex = 48;
            this.infoGroup.TabStop = false;
            this.infoGroup.Text = "Team formation";
            // 
            // applyButton
            // 
            this.applyButton.Enabled = false;
            this.applyButton.Location = new System.Drawing.Point(681, 567);
            this.applyButton.Name = "button_ImportFormaceOF2";
            this.applyButton.Size = new System.Drawing.Size(115, 33);
            this.applyButton.TabIndex = 50;
            this.applyButton.Text = "&OF2 import";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.ImportOf2Formation);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 4000;
            this.toolTip.InitialDelay = 1500;
            this.toolTip.ReshowDelay = 2000;
            // 
            // opponentButton
            // 
            this.opponentButton.Enabled = false;
            this.opponentButton.Location = new System.Drawing.Point(802, 567);
            this.opponentButton.Name = "button_ImportFormaceCSV";
            this.opponentButton.Size = new System.Drawing.Size(115, 33);
            this.opponentButton.TabIndex = 53;
            this.opponentButton.Text = "CS&V import";
            this.toolTip.SetToolTip(this.opponentButton, "Not ready yet");
            this.opponentButton.UseVisualStyleBackColor = true;
            this.opponentButton.Visible = false;
            this.opponentButton.Click += new System.EventHandler(this.OnIgnoredClick);
            // 
            // columnContextMenu
            // 
            this.columnContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.columnMenuItem1, this.menuItemAbout, this.columnMenuItem2 });
            this.columnContextMenu.Name = "contextMenuStrip1";
            this.columnContextMenu.Size = new System.Drawing.Size(239, 70);
            // 
            // columnMenuItem1
            // 
            this.columnMenuItem1.Name = "toolStripMenuItem2";
            this.columnMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.columnMenuItem1.Text = "Sort bench only ( by abilities )";
            this.columnMenuItem1.Click += new System.EventHandler(this.RefreshLineupAndStats);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Name = "SortBenchOnlyByPositionsToolStripMenuItem2";
            this.menuItemAbout.Size = new System.Drawing.Size(238, 22);
            this.menuItemAbout.Text = "Sort bench only ( by positions )";
            this.menuItemAbout.Click += new System.EventHandler(this.ResetAndRefreshLineup);
            // 
            // columnMenuItem2
            // 
            this.columnMenuItem2.Name = "setPieceTakersToolStripMenuItem";
            this.columnMenuItem2.Size = new System.Drawing.Size(238, 22);
            this.columnMenuItem2.Text = "Set piece takers";
            this.columnMenuItem2.Click += new System.EventHandler(this.AutoAssignSetPieceTakers);
            // 
            // styleGroup2
            // 
            this.styleGroup2.Controls.Add(this.countLabel5);
            this.styleGroup2.Controls.Add(this.countLabel6);
            this.styleGroup2.Controls.Add(this.countLabel7);
            this.styleGroup2.Controls.Add(this.countLabel8);
            this.styleGroup2.Controls.Add(this.countLabel2);
            this.styleGroup2.Controls.Add(this.countLabel3);
            this.styleGroup2.Controls.Add(this.countLabel4);
            this.styleGroup2.Controls.Add(this.countLabel1);
            this.styleGroup2.Controls.Add(this.strategyLabel);
            this.styleGroup2.Controls.Add(this.strategyHintLabel);
            this.styleGroup2.Controls.Add(this.defensiveStrategyBar);
            this.styleGroup2.Controls.Add(this.trackBarLabel3);
            this.styleGroup2.Controls.Add(this.trackBarLabel4);
            this.styleGroup2.Controls.Add(this.compactnessBar);
            this.styleGroup2.Controls.Add(this.trackBarLabel5);
            this.styleGroup2.Controls.Add(this.trackBarLabel6);
            this.styleGroup2.Controls.Add(this.defenseSlider);
            this.styleGroup2.Controls.Add(this.trackBarLabel7);
            this.styleGroup2.Controls.Add(this.trackBarLabel8);
            this.styleGroup2.Controls.Add(this.depthSlider);
            this.styleGroup2.Controls.Add(this.trackBarLabel9);
            this.styleGroup2.Controls.Add(this.trackBarLabel10);
            this.styleGroup2.Controls.Add(this.attackSlider);
            this.styleGroup2.Controls.Add(this.trackBarLabel11);
            this.styleGroup2.Controls.Add(this.trackBarLabel12);
            this.styleGroup2.Controls.Add(this.positionSwitchBar);
            this.styleGroup2.Controls.Add(this.trackBarLabel13);
            this.styleGroup2.Controls.Add(this.trackBarLabel14);
            this.styleGroup2.Controls.Add(this.supportRangeBar);
            this.styleGroup2.Controls.Add(this.trackBarLabel15);
            this.styleGroup2.Controls.Add(this.trackBarLabel16);
            this.styleGroup2.Controls.Add(this.playerSupportBar);
            this.styleGroup2.Enabled = false;
            this.styleGroup2.Location = new System.Drawing.Point(752, 12);
            this.styleGroup2.Name = "groupBox3";
            this.styleGroup2.Size = new System.Drawing.Size(200, 549);
            this.styleGroup2.TabIndex = 51;
            this.styleGroup2.TabStop = false;
            this.styleGroup2.Text = "Team style";
            // 
            // countLabel5
            // 
            this.countLabel5.AutoSize = true;
            this.countLabel5.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel5.Location = new System.Drawing.Point(90, 477);
            this.countLabel5.Name = "label41";
            this.countLabel5.Size = new System.Drawing.Size(49, 13);
            this.countLabel5.TabIndex = 61;
            this.countLabel5.Text = "Covering";
            // 
            // countLabel6
            // 
            this.countLabel6.AutoSize = true;
            this.countLabel6.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel6.Location = new System.Drawing.Point(90, 414);
            this.countLabel6.Name = "label32";
            this.countLabel6.Size = new System.Drawing.Size(13, 13);
            this.countLabel6.TabIndex = 60;
            this.countLabel6.Text = "_";
            // 
            // countLabel7
            // 
            this.countLabel7.AutoSize = true;
            this.countLabel7.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel7.Location = new System.Drawing.Point(90, 351);
            this.countLabel7.Name = "label36";
            this.countLabel7.Size = new System.Drawing.Size(33, 13);
            this.countLabel7.TabIndex = 59;
            this.countLabel7.Text = "Deep";
            // 
            // countLabel8
            // 
            this.countLabel8.AutoSize = true;
            this.countLabel8.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel8.Location = new System.Drawing.Point(90, 288);
            this.countLabel8.Name = "label39";
            this.countLabel8.Size = new System.Drawing.Size(36, 13);
            this.countLabel8.TabIndex = 58;
            this.countLabel8.Text = "Loose";
            // 
            // countLabel2
            // 
            this.countLabel2.AutoSize = true;
            this.countLabel2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel2.Location = new System.Drawing.Point(90, 224);
            this.countLabel2.Name = "label31";
            this.countLabel2.Size = new System.Drawing.Size(44, 13);
            this.countLabel2.TabIndex = 57;
            this.countLabel2.Text = "Medium";
            // 
            // countLabel3
            // 
            this.countLabel3.AutoSize = true;
            this.countLabel3.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel3.Location = new System.Drawing.Point(90, 161);
            this.countLabel3.Name = "label27";
            this.countLabel3.Size = new System.Drawing.Size(60, 13);
            this.countLabel3.TabIndex = 56;
            this.countLabel3.Text = "Occasional";
            // 
            // countLabel4
            // 
            this.countLabel4.AutoSize = true;
            this.countLabel4.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel4.Location = new System.Drawing.Point(90, 98);
            this.countLabel4.Name = "label26";
            this.countLabel4.Size = new System.Drawing.Size(32, 13);
            this.countLabel4.TabIndex = 55;
            this.countLabel4.Text = "Wide";
            // 
            // countLabel1
            // 
            this.countLabel1.AutoSize = true;
            this.countLabel1.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.countLabel1.Location = new System.Drawing.Point(90, 35);
            this.countLabel1.Name = "label24";
            this.countLabel1.Size = new System.Drawing.Size(52, 13);
            this.countLabel1.TabIndex = 54;
            this.countLabel1.Text = "Offensive";
            // 
            // strategyLabel
            // 
            this.strategyLabel.AutoSize = true;
            this.strategyLabel.Location = new System.Drawing.Point(6, 477);
            this.strategyLabel.Name = "label50";
            this.strategyLabel.Size = new System.Drawing.Size(69, 13);
            this.strategyLabel.TabIndex = 53;
            this.strategyLabel.Text = "Def. Strategy";
            // 
            // strategyHintLabel
            // 
            this.strategyHintLabel.AutoSize = true;
            this.strategyHintLabel.Location = new System.Drawing.Point(164, 477);
            this.strategyHintLabel.Name = "lblDefensiveStrategy";
            this.strategyHintLabel.Size = new System.Drawing.Size(13, 13);
            this.strategyHintLabel.TabIndex = 52;
            this.strategyHintLabel.Text = "1";
            // 
            // defensiveStrategyBar
            // 
            this.defensiveStrategyBar.AccessibleName = "";
            this.defensiveStrategyBar.Location = new System.Drawing.Point(5, 488);
            this.defensiveStrategyBar.Margin = new System.Windows.Forms.Padding(2);
            this.defensiveStrategyBar.Maximum = 1;
            this.defensiveStrategyBar.Name = "tbDefensiveStrategy";
            this.defensiveStrategyBar.Size = new System.Drawing.Size(190, 45);
            this.defensiveStrategyBar.TabIndex = 51;
            this.defensiveStrategyBar.Tag = "";
            this.defensiveStrategyBar.TargetControl = this.strategyHintLabel;
            this.defensiveStrategyBar.Text1 = "Normal";
            this.defensiveStrategyBar.Text2 = "-";
            this.defensiveStrategyBar.Text3 = "Covering";
            this.defensiveStrategyBar.TextControl = this.countLabel5;
            this.defensiveStrategyBar.Value = 1;
            // 
            // trackBarLabel3
            // 
            this.trackBarLabel3.AutoSize = true;
            this.trackBarLabel3.Location = new System.Drawing.Point(6, 414);
            this.trackBarLabel3.Name = "label48";
            this.trackBarLabel3.Size = new System.Drawing.Size(71, 13);
            this.trackBarLabel3.TabIndex = 50;
            this.trackBarLabel3.Text = "Compactness";
            // 
            // trackBarLabel4
            // 
            this.trackBarLabel4.AutoSize = true;
            this.trackBarLabel4.Location = new System.Drawing.Point(164, 414);
            this.trackBarLabel4.Name = "lblCompactness";
            this.trackBarLabel4.Size = new System.Drawing.Size(25, 13);
            this.trackBarLabel4.TabIndex = 49;
            this.trackBarLabel4.Text = "100";
            // 
            // compactnessBar
            // 
            this.compactnessBar.AccessibleName = "";
            this.compactnessBar.Location = new System.Drawing.Point(5, 425);
            this.compactnessBar.Margin = new System.Windows.Forms.Padding(2);
            this.compactnessBar.Maximum = 100;
            this.compactnessBar.Name = "tbCompactness";
            this.compactnessBar.Size = new System.Drawing.Size(190, 45);
            this.compactnessBar.TabIndex = 48;
            this.compactnessBar.Tag = "";
            this.compactnessBar.TargetControl = this.trackBarLabel4;
            this.compactnessBar.Text1 = "Narrow";
            this.compactnessBar.Text2 = "Standard";
            this.compactnessBar.Text3 = "Wide";
            this.compactnessBar.TextControl = this.countLabel6;
            this.compactnessBar.TickFrequency = 4;
            // 
            // trackBarLabel5
            // 
            this.trackBarLabel5.AutoSize = true;
            this.trackBarLabel5.Location = new System.Drawing.Point(6, 351);
            this.trackBarLabel5.Name = "label46";
            this.trackBarLabel5.Size = new System.Drawing.Size(78, 13);
            this.trackBarLabel5.TabIndex = 47;
            this.trackBarLabel5.Text = "Defensive Line";
            // 
            // trackBarLabel6
            // 
            this.trackBarLabel6.AutoSize = true;
            this.trackBarLabel6.Location = new System.Drawing.Point(164, 351);
            this.trackBarLabel6.Name = "lblDefensiveLine";
            this.trackBarLabel6.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel6.TabIndex = 46;
            this.trackBarLabel6.Text = "15";
            // 
            // defenseSlider
            // 
            this.defenseSlider.AccessibleName = "";
            this.defenseSlider.Location = new System.Drawing.Point(5, 362);
            this.defenseSlider.Margin = new System.Windows.Forms.Padding(2);
            this.defenseSlider.Maximum = 100;
            this.defenseSlider.Name = "tbDefensiveLine";
            this.defenseSlider.Size = new System.Drawing.Size(190, 45);
            this.defenseSlider.TabIndex = 45;
            this.defenseSlider.Tag = "";
            this.defenseSlider.TargetControl = this.trackBarLabel6;
            this.defenseSlider.Text1 = "Deep";
            this.defenseSlider.Text2 = "Standard";
            this.defenseSlider.Text3 = "High";
            this.defenseSlider.TextControl = this.countLabel7;
            this.defenseSlider.TickFrequency = 4;
            this.defenseSlider.Value = 15;
            // 
            // trackBarLabel7
            // 
            this.trackBarLabel7.AutoSize = true;
            this.trackBarLabel7.Location = new System.Drawing.Point(6, 288);
            this.trackBarLabel7.Name = "label44";
            this.trackBarLabel7.Size = new System.Drawing.Size(47, 13);
            this.trackBarLabel7.TabIndex = 44;
            this.trackBarLabel7.Text = "Pressing";
            // 
            // trackBarLabel8
            // 
            this.trackBarLabel8.AutoSize = true;
            this.trackBarLabel8.Location = new System.Drawing.Point(164, 288);
            this.trackBarLabel8.Name = "lblPressing";
            this.trackBarLabel8.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel8.TabIndex = 43;
            this.trackBarLabel8.Text = "30";
            // 
            // depthSlider
            // 
            this.depthSlider.AccessibleName = "";
            this.depthSlider.Location = new System.Drawing.Point(5, 299);
            this.depthSlider.Margin = new System.Windows.Forms.Padding(2);
            this.depthSlider.Maximum = 100;
            this.depthSlider.Name = "tbPressing";
            this.depthSlider.Size = new System.Drawing.Size(190, 45);
            this.depthSlider.TabIndex = 42;
            this.depthSlider.Tag = "";
            this.depthSlider.TargetControl = this.trackBarLabel8;
            this.depthSlider.Text1 = "Loose";
            this.depthSlider.Text2 = "Medium";
            this.depthSlider.Text3 = "Tight";
            this.depthSlider.TextControl = this.countLabel8;
            this.depthSlider.TickFrequency = 4;
            this.depthSlider.Value = 30;
            // 
            // trackBarLabel9
            // 
            this.trackBarLabel9.AutoSize = true;
            this.trackBarLabel9.Location = new System.Drawing.Point(6, 225);
            this.trackBarLabel9.Name = "label99";
            this.trackBarLabel9.Size = new System.Drawing.Size(78, 13);
            this.trackBarLabel9.TabIndex = 41;
            this.trackBarLabel9.Text = "Attacking Style";
            // 
            // trackBarLabel10
            // 
            this.trackBarLabel10.AutoSize = true;
            this.trackBarLabel10.Location = new System.Drawing.Point(164, 225);
            this.trackBarLabel10.Name = "lblAttackingStyle";
            this.trackBarLabel10.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel10.TabIndex = 40;
            this.trackBarLabel10.Text = "45";
            // 
            // attackSlider
            // 
            this.attackSlider.AccessibleName = "";
            this.attackSlider.Location = new System.Drawing.Point(5, 236);
            this.attackSlider.Margin = new System.Windows.Forms.Padding(2);
            this.attackSlider.Maximum = 100;
            this.attackSlider.Name = "tbAttackingStyle";
            this.attackSlider.Size = new System.Drawing.Size(190, 45);
            this.attackSlider.TabIndex = 39;
            this.attackSlider.Tag = "";
            this.attackSlider.TargetControl = this.trackBarLabel10;
            this.attackSlider.Text1 = "Out wide";
            this.attackSlider.Text2 = "Medium";
            this.attackSlider.Text3 = "Down middle";
            this.attackSlider.TextControl = this.countLabel2;
            this.attackSlider.TickFrequency = 4;
            this.attackSlider.Value = 45;
            // 
            // trackBarLabel11
            // 
            this.trackBarLabel11.AutoSize = true;
            this.trackBarLabel11.Location = new System.Drawing.Point(6, 162);
            this.trackBarLabel11.Name = "label40";
            this.trackBarLabel11.Size = new System.Drawing.Size(79, 13);
            this.trackBarLabel11.TabIndex = 38;
            this.trackBarLabel11.Text = "Position Switch";
            // 
            // trackBarLabel12
            // 
            this.trackBarLabel12.AutoSize = true;
            this.trackBarLabel12.Location = new System.Drawing.Point(164, 162);
            this.trackBarLabel12.Name = "lblPositionSwitch";
            this.trackBarLabel12.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel12.TabIndex = 37;
            this.trackBarLabel12.Text = "60";
            // 
            // positionSwitchBar
            // 
            this.positionSwitchBar.AccessibleName = "";
            this.positionSwitchBar.Location = new System.Drawing.Point(5, 173);
            this.positionSwitchBar.Margin = new System.Windows.Forms.Padding(2);
            this.positionSwitchBar.Maximum = 100;
            this.positionSwitchBar.Name = "tbPositionSwitch";
            this.positionSwitchBar.Size = new System.Drawing.Size(190, 45);
            this.positionSwitchBar.TabIndex = 36;
            this.positionSwitchBar.Tag = "";
            this.positionSwitchBar.TargetControl = this.trackBarLabel12;
            this.positionSwitchBar.Text1 = "Never";
            this.positionSwitchBar.Text2 = "Occasional";
            this.positionSwitchBar.Text3 = "Frequent";
            this.positionSwitchBar.TextControl = this.countLabel3;
            this.positionSwitchBar.TickFrequency = 4;
            this.positionSwitchBar.Value = 60;
            // 
            // trackBarLabel13
            // 
            this.trackBarLabel13.AutoSize = true;
            this.trackBarLabel13.Location = new System.Drawing.Point(6, 99);
            this.trackBarLabel13.Name = "label38";
            this.trackBarLabel13.Size = new System.Drawing.Size(79, 13);
            this.trackBarLabel13.TabIndex = 35;
            this.trackBarLabel13.Text = "Support Range";
            // 
            // trackBarLabel14
            // 
            this.trackBarLabel14.AutoSize = true;
            this.trackBarLabel14.Location = new System.Drawing.Point(164, 99);
            this.trackBarLabel14.Name = "lblSupportRange";
            this.trackBarLabel14.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel14.TabIndex = 34;
            this.trackBarLabel14.Text = "75";
            // 
            // supportRangeBar
            // 
            this.supportRangeBar.AccessibleName = "";
            this.supportRangeBar.Location = new System.Drawing.Point(5, 110);
            this.supportRangeBar.Margin = new System.Windows.Forms.Padding(2);
            this.supportRangeBar.Maximum = 100;
            this.supportRangeBar.Name = "tbSupportRange";
            this.supportRangeBar.Size = new System.Drawing.Size(190, 45);
            this.supportRangeBar.TabIndex = 33;
            this.supportRangeBar.Tag = "";
            this.supportRangeBar.TargetControl = this.trackBarLabel14;
            this.supportRangeBar.Text1 = "Narrow";
            this.supportRangeBar.Text2 = "Medium";
            this.supportRangeBar.Text3 = "Wide";
            this.supportRangeBar.TextControl = this.countLabel4;
            this.supportRangeBar.TickFrequency = 4;
            this.supportRangeBar.Value = 75;
            // 
            // trackBarLabel15
            // 
            this.trackBarLabel15.AutoSize = true;
            this.trackBarLabel15.Location = new System.Drawing.Point(6, 36);
            this.trackBarLabel15.Name = "label37";
            this.trackBarLabel15.Size = new System.Drawing.Size(76, 13);
            this.trackBarLabel15.TabIndex = 32;
            this.trackBarLabel15.Text = "Player Support";
            // 
            // trackBarLabel16
            // 
            this.trackBarLabel16.AutoSize = true;
            this.trackBarLabel16.Location = new System.Drawing.Point(164, 36);
            this.trackBarLabel16.Name = "lblPlayerSupport";
            this.trackBarLabel16.Size = new System.Drawing.Size(19, 13);
            this.trackBarLabel16.TabIndex = 31;
            this.trackBarLabel16.Text = "90";
            // 
            // playerSupportBar
            // 
            this.playerSupportBar.AccessibleName = "";
            this.playerSupportBar.Location = new System.Drawing.Point(5, 47);
            this.playerSupportBar.Margin = new System.Windows.Forms.Padding(2);
            this.playerSupportBar.Maximum = 100;
            this.playerSupportBar.Name = "tbPlayerSupport";
            this.playerSupportBar.Size = new System.Drawing.Size(190, 45);
            this.playerSupportBar.TabIndex = 30;
            this.playerSupportBar.Tag = "";
            this.playerSupportBar.TargetControl = this.trackBarLabel16;
            this.playerSupportBar.Text1 = "Defensive";
            this.playerSupportBar.Text2 = "Balanced";
            this.playerSupportBar.Text3 = "Offensive";
            this.playerSupportBar.TextControl = this.countLabel1;
            this.playerSupportBar.TickFrequency = 4;
            this.playerSupportBar.Value = 90;
            // 
            // formationsGroup
            // 
            this.formationsGroup.Controls.Add(this.styleLabel2);
            this.formationsGroup.Controls.Add(this.formationNameCombo);
            this.formationsGroup.Controls.Add(this.styleLabel3);
            this.formationsGroup.Controls.Add(this.copyButton);
            this.formationsGroup.Controls.Add(this.infoLabel3);
            this.formationsGroup.Controls.Add(this.formationListCombo);
            this.formationsGroup.Controls.Add(this.formationCombo);
            this.formationsGroup.Location = new System.Drawing.Point(583, 239);
            this.formationsGroup.Name = "groupBox4";
            this.formationsGroup.Size = new System.Drawing.Size(163, 192);
            this.formationsGroup.TabIndex = 52;
            this.formationsGroup.TabStop = false;
            this.formationsGroup.Text = "Formations";
            // 
            // actionGroup
            // 
            this.actionGroup.Controls.Add(this.actionButton1);
            this.actionGroup.Controls.Add(this.actionButton2);
            this.actionGroup.Controls.Add(this.actionButton3);
            this.actionGroup.Controls.Add(this.actionButton4);
            this.actionGroup.Controls.Add(this.actionButton5);
            this.actionGroup.Controls.Add(this.numericCount);
            this.actionGroup.Location = new System.Drawing.Point(583, 435);
            this.actionGroup.Margin = new System.Windows.Forms.Padding(1);
            this.actionGroup.Name = "groupBoxAdjust";
            this.actionGroup.Size = new System.Drawing.Size(163, 126);
            this.actionGroup.TabIndex = 54;
            this.actionGroup.TabStop = false;
            this.actionGroup.Text = "Team style adjust";
            // 
            // actionButton1
            // 
            this.actionButton1.Location = new System.Drawing.Point(39, 93);
            this.actionButton1.Margin = new System.Windows.Forms.Padding(1);
            this.actionButton1.Name = "buttonRovno";
            this.actionButton1.Size = new System.Drawing.Size(84, 25);
            this.actionButton1.TabIndex = 5;
            this.actionButton1.Text = "=";
            this.actionButton1.UseVisualStyleBackColor = true;
            this.actionButton1.Click += new System.EventHandler(this.AdjustTeamStyle);
            // 
            // actionButton2
            // 
            this.actionButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.actionButton2.Location = new System.Drawing.Point(82, 68);
            this.actionButton2.Margin = new System.Windows.Forms.Padding(1);
            this.actionButton2.Name = "buttonMinusProcenta";
            this.actionButton2.Size = new System.Drawing.Size(41, 25);
            this.actionButton2.TabIndex = 4;
            this.actionButton2.Text = "-%";
            this.actionButton2.UseVisualStyleBackColor = true;
            this.actionButton2.Click += new System.EventHandler(this.AdjustTeamStyle);
            // 
            // actionButton3
            // 
            this.actionButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.actionButton3.Location = new System.Drawing.Point(39, 68);
            this.actionButton3.Margin = new System.Windows.Forms.Padding(1);
            this.actionButton3.Name = "buttonPlusProcenta";
            this.actionButton3.Size = new System.Drawing.Size(41, 25);
            this.actionButton3.TabIndex = 3;
            this.actionButton3.Text = "+%";
            this.actionButton3.UseVisualStyleBackColor = true;
            this.actionButton3.Click += new System.EventHandler(this.AdjustTeamStyle);
            // 
            // actionButton4
            // 
            this.actionButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            this.actionButton4.Location = new System.Drawing.Point(82, 43);
            this.actionButton4.Margin = new System.Windows.Forms.Padding(1);
            this.actionButton4.Name = "buttonMinus";
            this.actionButton4.Size = new System.Drawing.Size(41, 25);
            this.actionButton4.TabIndex = 2;
            this.actionButton4.Text = "-";
            this.actionButton4.UseVisualStyleBackColor = true;
            this.actionButton4.Click += new System.EventHandler(this.AdjustTeamStyle);
            // 
            // actionButton5
            // 
            this.actionButton5.Location = new System.Drawing.Point(39, 43);
            this.actionButton5.Margin = new System.Windows.Forms.Padding(1);
            this.actionButton5.Name = "buttonPlus";
            this.actionButton5.Size = new System.Drawing.Size(41, 25);
            this.actionButton5.TabIndex = 1;
            this.actionButton5.Text = "+";
            this.actionButton5.UseVisualStyleBackColor = true;
            this.actionButton5.Click += new System.EventHandler(this.AdjustTeamStyle);
            // 
            // numericCount
            // 
            this.numericCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericCount.Location = new System.Drawing.Point(39, 21);
            this.numericCount.Margin = new System.Windows.Forms.Padding(1);
            this.numericCount.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCount.Name = "numericUpDownAdjustValue";
            this.numericCount.Size = new System.Drawing.Size(84, 20);
            this.numericCount.TabIndex = 0;
            this.numericCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // splitButton
            // 
            this.splitButton.AutoSize = true;
            this.splitButton.ContextMenuStrip = this.columnContextMenu;
            this.splitButton.ImageIndex = 7;
            this.splitButton.ImageList = this.iconList;
            this.splitButton.Location = new System.Drawing.Point(560, 567);
            this.splitButton.Name = "buttonAutosort";
            this.splitButton.Size = new System.Drawing.Size(115, 33);
            this.splitButton.TabIndex = 44;
            this.splitButton.Text = " Auto&sort";
            this.splitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.splitButton.UseVisualStyleBackColor = true;
            this.splitButton.Click += new System.EventHandler(this.AutoAssignPositions);
            // 
            // editace_tymu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 607);
            this.Controls.Add(this.actionGroup);
            this.Controls.Add(this.opponentButton);
            this.Controls.Add(this.applyButton);
            this.Controls.Add(this.formationsGroup);
            this.Controls.Add(this.lineupGroupA);
            this.Controls.Add(this.infoGroup);
            this.Controls.Add(this.playerList);
            this.Controls.Add(this.lineupGroupB);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.styleGroup);
            this.Controls.Add(this.styleGroup2);
            this.Controls.Add(this.splitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon) (a.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(649, 542);
            this.Name = "editace_tymu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit formation:";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.contextMenu.ResumeLayout(false);
            this.lineupGroupA.ResumeLayout(false);
            this.lineupGroupA.PerformLayout();
            this.lineupGroupB.ResumeLayout(false);
            this.lineupGroupB.PerformLayout();
            this.styleGroup.ResumeLayout(false);
            this.styleGroup.PerformLayout();
            this.styleGroupPanel.ResumeLayout(false);
            this.fieldPanel.ResumeLayout(false);
            this.fieldPanel.PerformLayout();
            this.playerPanel10.ResumeLayout(false);
            this.playerPanel10.PerformLayout();
            this.playerPanel9.ResumeLayout(false);
            this.playerPanel9.PerformLayout();
            this.playerPanel8.ResumeLayout(false);
            this.playerPanel8.PerformLayout();
            this.playerPanel7.ResumeLayout(false);
            this.playerPanel7.PerformLayout();
            this.playerPanel6.ResumeLayout(false);
            this.playerPanel6.PerformLayout();
            this.playerPanel5.ResumeLayout(false);
            this.playerPanel5.PerformLayout();
            this.playerPanel4.ResumeLayout(false);
            this.playerPanel4.PerformLayout();
            this.playerPanel3.ResumeLayout(false);
            this.playerPanel3.PerformLayout();
            this.playerPanel2.ResumeLayout(false);
            this.playerPanel2.PerformLayout();
            this.playerPanel1.ResumeLayout(false);
            this.playerPanel1.PerformLayout();
            this.playerPanel0.ResumeLayout(false);
            this.playerPanel0.PerformLayout();
            this.infoGroup.ResumeLayout(false);
            this.columnContextMenu.ResumeLayout(false);
            this.styleGroup2.ResumeLayout(false);
            this.styleGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defensiveStrategyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compactnessBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defenseSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attackSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionSwitchBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportRangeBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playerSupportBar)).EndInit();
            this.formationsGroup.ResumeLayout(false);
            this.formationsGroup.PerformLayout();
            this.actionGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
