namespace App.Forms
{
	internal partial class PlayerEditorForm: System.Windows.Forms.Form
    {
        #region InicializujKomponenty
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(App.Forms.PlayerEditorForm));
            toolbarPanel = new System.Windows.Forms.Panel();
            summaryGroupBox = new System.Windows.Forms.GroupBox();
            summaryLabel1 = new System.Windows.Forms.Label();
            summaryLabel2 = new System.Windows.Forms.Label();
            summaryLabel3 = new System.Windows.Forms.Label();
            specialCardsGroupBox = new System.Windows.Forms.GroupBox();
            advancedLabel = new System.Windows.Forms.Label();
            inputGroup = new System.Windows.Forms.GroupBox();
            submitButton = new System.Windows.Forms.Button();
            modeLabel = new System.Windows.Forms.Label();
            modeHintLabel = new System.Windows.Forms.Label();
            languageComboBox = new System.Windows.Forms.ComboBox();
            themeComboBox = new System.Windows.Forms.ComboBox();
            previewLabel = new System.Windows.Forms.Label();
            commentTextBox = new System.Windows.Forms.TextBox();
            depthBox = new System.Windows.Forms.MaskedTextBox();
            widthBox = new System.Windows.Forms.MaskedTextBox();
            lengthBox = new System.Windows.Forms.MaskedTextBox();
            unitLabel = new System.Windows.Forms.Label();
            unitComboBox = new System.Windows.Forms.ComboBox();
            scaleLabel = new System.Windows.Forms.Label();
            offsetLabel = new System.Windows.Forms.Label();
            sideLabel = new System.Windows.Forms.Label();
            rotationComboBox = new System.Windows.Forms.ComboBox();
            anchorLabel = new System.Windows.Forms.Label();
            anchorComboBox = new System.Windows.Forms.ComboBox();
            paddingLabel = new System.Windows.Forms.Label();
            marginLabel = new System.Windows.Forms.Label();
            marginComboBox = new System.Windows.Forms.ComboBox();
            notesLabel = new System.Windows.Forms.Label();
            playerNameTextBox = new System.Windows.Forms.TextBox();
            logRichTextBox = new System.Windows.Forms.RichTextBox();
            pathLabel = new System.Windows.Forms.Label();
            sizeLabel = new System.Windows.Forms.Label();
            countLabel = new System.Windows.Forms.Label();
            versionLabel = new System.Windows.Forms.Label();
            footerLabel = new System.Windows.Forms.Label();
            timeLabel = new System.Windows.Forms.Label();
            flagsGroupBox = new System.Windows.Forms.GroupBox();
            resultsPanel = new System.Windows.Forms.Panel();
            AttackingMidfielder = new System.Windows.Forms.CheckBox();
            DefensiveMidfielder = new System.Windows.Forms.CheckBox();
            CentreForward = new System.Windows.Forms.CheckBox();
            SideMidfielder = new System.Windows.Forms.CheckBox();
            SideBack = new System.Windows.Forms.CheckBox();
            captionLabel = new System.Windows.Forms.Label();
            positionBox = new System.Windows.Forms.ComboBox();
            SecondStriker = new System.Windows.Forms.CheckBox();
            CentralMidfielder = new System.Windows.Forms.CheckBox();
            CentreBack = new System.Windows.Forms.CheckBox();
            WingForward = new System.Windows.Forms.CheckBox();
            WingBack = new System.Windows.Forms.CheckBox();
            Sweeper = new System.Windows.Forms.CheckBox();
            Goalkeeper = new System.Windows.Forms.CheckBox();
            optionsGroupBox = new System.Windows.Forms.GroupBox();
            labelMaster = new System.Windows.Forms.Label();
            labelSeven = new System.Windows.Forms.Label();
            labelEight = new System.Windows.Forms.Label();
            labelTwo = new System.Windows.Forms.Label();
            labelZero = new System.Windows.Forms.Label();
            labelThree = new System.Windows.Forms.Label();
            labelSix = new System.Windows.Forms.Label();
            labelTen = new System.Windows.Forms.Label();
            labelNine = new System.Windows.Forms.Label();
            labelEleven = new System.Windows.Forms.Label();
            labelSpecial = new System.Windows.Forms.Label();
            labelTwelve = new System.Windows.Forms.Label();
            labelFour = new System.Windows.Forms.Label();
            labelFive = new System.Windows.Forms.Label();
            labelFourteen = new System.Windows.Forms.Label();
            labelFifteen = new System.Windows.Forms.Label();
            labelSixteen = new System.Windows.Forms.Label();
            labelSeventeen = new System.Windows.Forms.Label();
            labelOne = new System.Windows.Forms.Label();
            dimensionLabel1 = new System.Windows.Forms.Label();
            labelFifth = new System.Windows.Forms.Label();
            labelBase = new System.Windows.Forms.Label();
            dimensionLabel2 = new System.Windows.Forms.Label();
            labelNineteen = new System.Windows.Forms.Label();
            dimensionLabel3 = new System.Windows.Forms.Label();
            labelTwenty = new System.Windows.Forms.Label();
            labelEighteen = new System.Windows.Forms.Label();
            dimensionLabel4 = new System.Windows.Forms.Label();
            labelSixteenth = new System.Windows.Forms.Label();
            dimensionLabel5 = new System.Windows.Forms.Label();
            labelFourth = new System.Windows.Forms.Label();
            dimensionLabel6 = new System.Windows.Forms.Label();
            dimensionLabel7 = new System.Windows.Forms.Label();
            dimensionLabel8 = new System.Windows.Forms.Label();
            dimensionLabel9 = new System.Windows.Forms.Label();
            dimensionLabel10 = new System.Windows.Forms.Label();
            dimensionLabel11 = new System.Windows.Forms.Label();
            dimensionLabel12 = new System.Windows.Forms.Label();
            dimensionLabel13 = new System.Windows.Forms.Label();
            dimensionLabel14 = new System.Windows.Forms.Label();
            dimensionLabel15 = new System.Windows.Forms.Label();
            dimensionLabel16 = new System.Windows.Forms.Label();
            dimensionLabel17 = new System.Windows.Forms.Label();
            dimensionLabel18 = new System.Windows.Forms.Label();
            dimensionLabel19 = new System.Windows.Forms.Label();
            dimensionLabel20 = new System.Windows.Forms.Label();
            dimensionLabel21 = new System.Windows.Forms.Label();
            dimensionLabel22 = new System.Windows.Forms.Label();
            dimensionLabel23 = new System.Windows.Forms.Label();
            dimensionLabel24 = new System.Windows.Forms.Label();
            dimensionLabel25 = new System.Windows.Forms.Label();
            dimensionLabel26 = new System.Windows.Forms.Label();
            cancelButton = new System.Windows.Forms.Button();
            iconImageList = new System.Windows.Forms.ImageList(components);
            saveButton = new System.Windows.Forms.Button();
            nameBox = new System.Windows.Forms.TextBox();
            searchButton = new System.Windows.Forms.Button();
            headerLabel = new System.Windows.Forms.Label();
            sourceLabel = new System.Windows.Forms.Label();
            targetLabel = new System.Windows.Forms.Label();
            clubBox = new System.Windows.Forms.ComboBox();
            nationalityBox = new System.Windows.Forms.ComboBox();
            PlayerList = new System.Windows.Forms.ListView();
            nameColumn = new System.Windows.Forms.ColumnHeader();
            valueColumn = new System.Windows.Forms.ColumnHeader();
            typeColumn = new System.Windows.Forms.ColumnHeader();
            sizeColumn = new System.Windows.Forms.ColumnHeader();
            dateColumn = new System.Windows.Forms.ColumnHeader();
            logoPictureBox = new System.Windows.Forms.PictureBox();
            nameTypeGroupBox = new System.Windows.Forms.GroupBox();
            fastRadioButton = new System.Windows.Forms.RadioButton();
            normalRadioButton = new System.Windows.Forms.RadioButton();
            slowRadioButton = new System.Windows.Forms.RadioButton();
            manualRadioButton = new System.Windows.Forms.RadioButton();
            autoRadioButton = new System.Windows.Forms.RadioButton();
            customRadioButton = new System.Windows.Forms.RadioButton();
            helpToolTip = new System.Windows.Forms.ToolTip(components);
            toolbarPanel.SuspendLayout();
            summaryGroupBox.SuspendLayout();
            specialCardsGroupBox.SuspendLayout();
            inputGroup.SuspendLayout();
            flagsGroupBox.SuspendLayout();
            optionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).BeginInit();
            nameTypeGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            toolbarPanel.Controls.Add(summaryGroupBox);
            toolbarPanel.Controls.Add(specialCardsGroupBox);
            toolbarPanel.Controls.Add(inputGroup);
            toolbarPanel.Controls.Add(logRichTextBox);
            toolbarPanel.Controls.Add(pathLabel);
            toolbarPanel.Controls.Add(sizeLabel);
            toolbarPanel.Controls.Add(countLabel);
            toolbarPanel.Controls.Add(versionLabel);
            toolbarPanel.Controls.Add(footerLabel);
            toolbarPanel.Controls.Add(timeLabel);
            toolbarPanel.Controls.Add(flagsGroupBox);
            toolbarPanel.Controls.Add(optionsGroupBox);
            toolbarPanel.Controls.Add(cancelButton);
            toolbarPanel.Controls.Add(saveButton);
            toolbarPanel.Controls.Add(nameBox);
            toolbarPanel.Controls.Add(searchButton);
            toolbarPanel.Controls.Add(headerLabel);
            toolbarPanel.Controls.Add(sourceLabel);
            toolbarPanel.Controls.Add(targetLabel);
            toolbarPanel.Controls.Add(clubBox);
            toolbarPanel.Controls.Add(nationalityBox);
            toolbarPanel.Controls.Add(PlayerList);
            toolbarPanel.Controls.Add(logoPictureBox);
            toolbarPanel.Controls.Add(nameTypeGroupBox);
            toolbarPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            toolbarPanel.Location = new System.Drawing.Point(0, 0);
            toolbarPanel.Name = "panel1";
            toolbarPanel.Size = new System.Drawing.Size(687, 643);
            toolbarPanel.TabIndex = 0;
            // 
            // groupBox2
            // 
            summaryGroupBox.Controls.Add(summaryLabel1);
            summaryGroupBox.Controls.Add(summaryLabel2);
            summaryGroupBox.Controls.Add(summaryLabel3);
            summaryGroupBox.Location = new System.Drawing.Point(408, 53);
            summaryGroupBox.Name = "groupBox2";
            summaryGroupBox.Size = new System.Drawing.Size(115, 84);
            summaryGroupBox.TabIndex = 196;
            summaryGroupBox.TabStop = false;
            summaryGroupBox.Text = "Def/Att Awareness";
            // 
            // label76
            // 
            summaryLabel1.AutoSize = true;
            summaryLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            summaryLabel1.ForeColor = System.Drawing.Color.DarkGray;
            summaryLabel1.Location = new System.Drawing.Point(36, 39);
            summaryLabel1.Name = "label76";
            summaryLabel1.Size = new System.Drawing.Size(43, 12);
            summaryLabel1.TabIndex = 166;
            summaryLabel1.Text = "Balanced";
            // 
            // label77
            // 
            summaryLabel2.AutoSize = true;
            summaryLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            summaryLabel2.ForeColor = System.Drawing.Color.DarkGray;
            summaryLabel2.Location = new System.Drawing.Point(24, 25);
            summaryLabel2.Name = "label77";
            summaryLabel2.Size = new System.Drawing.Size(66, 12);
            summaryLabel2.TabIndex = 165;
            summaryLabel2.Text = "Attack Minded";
            // 
            // label78
            // 
            summaryLabel3.AutoSize = true;
            summaryLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            summaryLabel3.ForeColor = System.Drawing.Color.DarkGray;
            summaryLabel3.Location = new System.Drawing.Point(21, 53);
            summaryLabel3.Name = "label78";
            summaryLabel3.Size = new System.Drawing.Size(73, 12);
            summaryLabel3.TabIndex = 164;
            summaryLabel3.Text = "Defence Minded";
            // 
            // groupBox1
            // 
            specialCardsGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            specialCardsGroupBox.Controls.Add(advancedLabel);
            specialCardsGroupBox.Location = new System.Drawing.Point(408, 143);
            specialCardsGroupBox.Name = "groupBox1";
            specialCardsGroupBox.Size = new System.Drawing.Size(115, 291);
            specialCardsGroupBox.TabIndex = 195;
            specialCardsGroupBox.TabStop = false;
            specialCardsGroupBox.Text = "Special Cards";
            // 
            // txtSpecialCards
            // 
            advancedLabel.AutoSize = true;
            advancedLabel.Location = new System.Drawing.Point(13, 26);
            advancedLabel.Name = "txtSpecialCards";
            advancedLabel.Size = new System.Drawing.Size(10, 13);
            advancedLabel.TabIndex = 113;
            advancedLabel.Text = "-";
            // 
            // groupBox_Basic
            // 
            inputGroup.Anchor = System.Windows.Forms.AnchorStyles.Top;
            inputGroup.Controls.Add(submitButton);
            inputGroup.Controls.Add(modeLabel);
            inputGroup.Controls.Add(modeHintLabel);
            inputGroup.Controls.Add(languageComboBox);
            inputGroup.Controls.Add(themeComboBox);
            inputGroup.Controls.Add(previewLabel);
            inputGroup.Controls.Add(commentTextBox);
            inputGroup.Controls.Add(depthBox);
            inputGroup.Controls.Add(widthBox);
            inputGroup.Controls.Add(lengthBox);
            inputGroup.Controls.Add(unitLabel);
            inputGroup.Controls.Add(unitComboBox);
            inputGroup.Controls.Add(scaleLabel);
            inputGroup.Controls.Add(offsetLabel);
            inputGroup.Controls.Add(sideLabel);
            inputGroup.Controls.Add(rotationComboBox);
            inputGroup.Controls.Add(anchorLabel);
            inputGroup.Controls.Add(anchorComboBox);
            inputGroup.Controls.Add(paddingLabel);
            inputGroup.Controls.Add(marginLabel);
            inputGroup.Controls.Add(marginComboBox);
            inputGroup.Controls.Add(notesLabel);
            inputGroup.Controls.Add(playerNameTextBox);
            inputGroup.Location = new System.Drawing.Point(10, 53);
            inputGroup.Name = "groupBox_Basic";
            inputGroup.Size = new System.Drawing.Size(245, 246);
            inputGroup.TabIndex = 19;
            inputGroup.TabStop = false;
            inputGroup.Text = "Options";
            // 
            // button_vypocitejNoveHodnotyProVahuVysku
            // 
            submitButton.Location = new System.Drawing.Point(161, 169);
            submitButton.Name = "button_vypocitejNoveHodnotyProVahuVysku";
            submitButton.Size = new System.Drawing.Size(72, 38);
            submitButton.TabIndex = 71;
            submitButton.Text = "recalc";
            submitButton.UseVisualStyleBackColor = true;
            submitButton.Click += new System.EventHandler(OnSubmitClicked);
            // 
            // labelWeakFootFreq
            // 
            modeLabel.AutoSize = true;
            modeLabel.Location = new System.Drawing.Point(6, 221);
            modeLabel.Name = "labelWeakFootFreq";
            modeLabel.Size = new System.Drawing.Size(84, 13);
            modeLabel.TabIndex = 70;
            modeLabel.Text = "Weak Foot Freq";
            // 
            // labelWeakFootAcc
            // 
            modeHintLabel.AutoSize = true;
            modeHintLabel.Location = new System.Drawing.Point(6, 200);
            modeHintLabel.Name = "labelWeakFootAcc";
            modeHintLabel.Size = new System.Drawing.Size(82, 13);
            modeHintLabel.TabIndex = 69;
            modeHintLabel.Text = "Weak Foot Acc";
            // 
            // comboBoxWeakFootFreq
            // 
            languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            languageComboBox.FormattingEnabled = true;
            languageComboBox.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            languageComboBox.Location = new System.Drawing.Point(94, 218);
            languageComboBox.Name = "comboBoxWeakFootFreq";
            languageComboBox.Size = new System.Drawing.Size(56, 21);
            languageComboBox.TabIndex = 11;
            languageComboBox.SelectedIndexChanged += new System.EventHandler(UpdateUnitBackColor);
            // 
            // comboBoxWeakFootAcc
            // 
            themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            themeComboBox.FormattingEnabled = true;
            themeComboBox.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            themeComboBox.Location = new System.Drawing.Point(94, 197);
            themeComboBox.Name = "comboBoxWeakFootAcc";
            themeComboBox.Size = new System.Drawing.Size(56, 21);
            themeComboBox.TabIndex = 10;
            themeComboBox.SelectedIndexChanged += new System.EventHandler(UpdateUnitBackColor);
            // 
            // label7
            // 
            previewLabel.AutoSize = true;
            previewLabel.Location = new System.Drawing.Point(30, 36);
            previewLabel.Name = "label7";
            previewLabel.Size = new System.Drawing.Size(59, 13);
            previewLabel.TabIndex = 66;
            previewLabel.Text = "Shirt Name";
            // 
            // textBoxPlayerShirtName
            // 
            commentTextBox.Location = new System.Drawing.Point(94, 33);
            commentTextBox.MaxLength = 15;
            commentTextBox.Name = "textBoxPlayerShirtName";
            commentTextBox.Size = new System.Drawing.Size(145, 20);
            commentTextBox.TabIndex = 2;
            // 
            // textBoxAge
            // 
            depthBox.Location = new System.Drawing.Point(94, 53);
            depthBox.Mask = "00";
            depthBox.Name = "textBoxAge";
            depthBox.PromptChar = ' ';
            depthBox.Size = new System.Drawing.Size(145, 20);
            depthBox.TabIndex = 3;
            depthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(HandleArrowKeys);
            // 
            // textBoxWeight
            // 
            widthBox.Location = new System.Drawing.Point(94, 156);
            widthBox.Mask = "000";
            widthBox.Name = "textBoxWeight";
            widthBox.PromptChar = ' ';
            widthBox.Size = new System.Drawing.Size(56, 20);
            widthBox.TabIndex = 8;
            widthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(HandleArrowKeys);
            widthBox.Enter += new System.EventHandler(SelectAllOnEnter);
            widthBox.MouseDown += new System.Windows.Forms.MouseEventHandler(SelectAllOnClick);
            widthBox.TextChanged += new System.EventHandler(ResetForeColor);
            // 
            // textBoxHeight
            // 
            lengthBox.Location = new System.Drawing.Point(94, 136);
            lengthBox.Mask = "000";
            lengthBox.Name = "textBoxHeight";
            lengthBox.PromptChar = ' ';
            lengthBox.Size = new System.Drawing.Size(56, 20);
            lengthBox.TabIndex = 7;
            lengthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(HandleArrowKeys);
            lengthBox.Enter += new System.EventHandler(SelectAllOnEnter);
            lengthBox.MouseDown += new System.Windows.Forms.MouseEventHandler(SelectAllOnClick);
            lengthBox.TextChanged += new System.EventHandler(ResetForeColor);
            // 
            // labelCondition
            // 
            unitLabel.AutoSize = true;
            unitLabel.Location = new System.Drawing.Point(58, 179);
            unitLabel.Name = "labelCondition";
            unitLabel.Size = new System.Drawing.Size(30, 13);
            unitLabel.TabIndex = 64;
            unitLabel.Text = "Form";
            // 
            // comboBoxCondition
            // 
            unitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            unitComboBox.FormattingEnabled = true;
            unitComboBox.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            unitComboBox.Location = new System.Drawing.Point(94, 176);
            unitComboBox.Name = "comboBoxCondition";
            unitComboBox.Size = new System.Drawing.Size(56, 21);
            unitComboBox.TabIndex = 9;
            unitComboBox.SelectedIndexChanged += new System.EventHandler(UpdateUnitBackColor);
            // 
            // labelWeight
            // 
            scaleLabel.AutoSize = true;
            scaleLabel.Location = new System.Drawing.Point(47, 159);
            scaleLabel.Name = "labelWeight";
            scaleLabel.Size = new System.Drawing.Size(41, 13);
            scaleLabel.TabIndex = 61;
            scaleLabel.Text = "Weight";
            // 
            // labelHeight
            // 
            offsetLabel.AutoSize = true;
            offsetLabel.Location = new System.Drawing.Point(50, 139);
            offsetLabel.Name = "labelHeight";
            offsetLabel.Size = new System.Drawing.Size(38, 13);
            offsetLabel.TabIndex = 60;
            offsetLabel.Text = "Height";
            // 
            // labelSide
            // 
            sideLabel.AutoSize = true;
            sideLabel.Location = new System.Drawing.Point(60, 118);
            sideLabel.Name = "labelSide";
            sideLabel.Size = new System.Drawing.Size(28, 13);
            sideLabel.TabIndex = 59;
            sideLabel.Text = "Side";
            // 
            // comboBoxFavSide
            // 
            rotationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            rotationComboBox.FormattingEnabled = true;
            rotationComboBox.Items.AddRange(new object[] { "Right", "Left", "Both", "N/A" });
            rotationComboBox.Location = new System.Drawing.Point(94, 115);
            rotationComboBox.Name = "comboBoxFavSide";
            rotationComboBox.Size = new System.Drawing.Size(145, 21);
            rotationComboBox.TabIndex = 6;
            // 
            // labelNationality
            // 
            anchorLabel.AutoSize = true;
            anchorLabel.Location = new System.Drawing.Point(32, 76);
            anchorLabel.Name = "labelNationality";
            anchorLabel.Size = new System.Drawing.Size(56, 13);
            anchorLabel.TabIndex = 57;
            anchorLabel.Text = "Nationality";
            // 
            // comboBoxNarodnost
            // 
            anchorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            anchorComboBox.FormattingEnabled = true;
            anchorComboBox.Location = new System.Drawing.Point(94, 73);
            anchorComboBox.Name = "comboBoxNarodnost";
            anchorComboBox.Size = new System.Drawing.Size(145, 21);
            anchorComboBox.TabIndex = 4;
            // 
            // labelFoot
            // 
            paddingLabel.AutoSize = true;
            paddingLabel.Location = new System.Drawing.Point(17, 97);
            paddingLabel.Name = "labelFoot";
            paddingLabel.Size = new System.Drawing.Size(71, 13);
            paddingLabel.TabIndex = 58;
            paddingLabel.Text = "Stronger Foot";
            // 
            // labelAge
            // 
            marginLabel.AutoSize = true;
            marginLabel.Location = new System.Drawing.Point(62, 56);
            marginLabel.Name = "labelAge";
            marginLabel.Size = new System.Drawing.Size(26, 13);
            marginLabel.TabIndex = 56;
            marginLabel.Text = "Age";
            // 
            // comboBoxFoot
            // 
            marginComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            marginComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            marginComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            marginComboBox.FormattingEnabled = true;
            marginComboBox.Items.AddRange(new object[] { "Right", "Left" });
            marginComboBox.Location = new System.Drawing.Point(94, 94);
            marginComboBox.Name = "comboBoxFoot";
            marginComboBox.Size = new System.Drawing.Size(145, 21);
            marginComboBox.TabIndex = 5;
            // 
            // label8
            // 
            notesLabel.AutoSize = true;
            notesLabel.Location = new System.Drawing.Point(53, 16);
            notesLabel.Name = "label8";
            notesLabel.Size = new System.Drawing.Size(35, 13);
            notesLabel.TabIndex = 49;
            notesLabel.Text = "Name";
            // 
            // textBoxPlayerName
            // 
            playerNameTextBox.Location = new System.Drawing.Point(94, 13);
            playerNameTextBox.MaxLength = 22;
            playerNameTextBox.Name = "textBoxPlayerName";
            playerNameTextBox.Size = new System.Drawing.Size(145, 20);
            playerNameTextBox.TabIndex = 1;
            // 
            // richTextBox_FMStats
            // 
            logRichTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            logRichTextBox.Location = new System.Drawing.Point(529, 59);
            logRichTextBox.Name = "richTextBox_FMStats";
            logRichTextBox.ReadOnly = true;
            logRichTextBox.Size = new System.Drawing.Size(146, 375);
            logRichTextBox.TabIndex = 145;
            logRichTextBox.Text = "";
            // 
            // labelFStest
            // 
            pathLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            pathLabel.AutoSize = true;
            pathLabel.Location = new System.Drawing.Point(95, 226);
            pathLabel.Name = "labelFStest";
            pathLabel.Size = new System.Drawing.Size(19, 13);
            pathLabel.TabIndex = 144;
            pathLabel.Text = "__";
            // 
            // labelTStest
            // 
            sizeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            sizeLabel.AutoSize = true;
            sizeLabel.Location = new System.Drawing.Point(95, 198);
            sizeLabel.Name = "labelTStest";
            sizeLabel.Size = new System.Drawing.Size(19, 13);
            sizeLabel.TabIndex = 143;
            sizeLabel.Text = "__";
            // 
            // labelGKtest
            // 
            countLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            countLabel.AutoSize = true;
            countLabel.Location = new System.Drawing.Point(95, 170);
            countLabel.Name = "labelGKtest";
            countLabel.Size = new System.Drawing.Size(19, 13);
            countLabel.TabIndex = 142;
            countLabel.Text = "__";
            // 
            // labelFSRatingFM
            // 
            versionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            versionLabel.AutoSize = true;
            versionLabel.Location = new System.Drawing.Point(32, 226);
            versionLabel.Name = "labelFSRatingFM";
            versionLabel.Size = new System.Drawing.Size(57, 13);
            versionLabel.TabIndex = 141;
            versionLabel.Text = "FS Rating:";
            // 
            // labelTSRatingFM
            // 
            footerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            footerLabel.AutoSize = true;
            footerLabel.Location = new System.Drawing.Point(31, 198);
            footerLabel.Name = "labelTSRatingFM";
            footerLabel.Size = new System.Drawing.Size(58, 13);
            footerLabel.TabIndex = 140;
            footerLabel.Text = "TS Rating:";
            // 
            // labelGKSkillFM
            // 
            timeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            timeLabel.AutoSize = true;
            timeLabel.Location = new System.Drawing.Point(30, 170);
            timeLabel.Name = "labelGKSkillFM";
            timeLabel.Size = new System.Drawing.Size(59, 13);
            timeLabel.TabIndex = 139;
            timeLabel.Text = "GK Rating:";
            // 
            // groupBoxposition
            // 
            flagsGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            flagsGroupBox.Controls.Add(resultsPanel);
            flagsGroupBox.Controls.Add(AttackingMidfielder);
            flagsGroupBox.Controls.Add(DefensiveMidfielder);
            flagsGroupBox.Controls.Add(CentreForward);
            flagsGroupBox.Controls.Add(SideMidfielder);
            flagsGroupBox.Controls.Add(SideBack);
            flagsGroupBox.Controls.Add(captionLabel);
            flagsGroupBox.Controls.Add(positionBox);
            flagsGroupBox.Controls.Add(SecondStriker);
            flagsGroupBox.Controls.Add(CentralMidfielder);
            flagsGroupBox.Controls.Add(CentreBack);
            flagsGroupBox.Controls.Add(WingForward);
            flagsGroupBox.Controls.Add(WingBack);
            flagsGroupBox.Controls.Add(Sweeper);
            flagsGroupBox.Controls.Add(Goalkeeper);
            flagsGroupBox.Location = new System.Drawing.Point(10, 300);
            flagsGroupBox.Margin = new System.Windows.Forms.Padding(1);
            flagsGroupBox.Name = "groupBoxposition";
            flagsGroupBox.Size = new System.Drawing.Size(245, 134);
            flagsGroupBox.TabIndex = 20;
            flagsGroupBox.TabStop = false;
            flagsGroupBox.Text = "Positions";
            // 
            // panel_IndikatorVicePozic
            // 
            resultsPanel.BackColor = System.Drawing.Color.Transparent;
            resultsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resultsPanel.Location = new System.Drawing.Point(174, 110);
            resultsPanel.Name = "panel_IndikatorVicePozic";
            resultsPanel.Size = new System.Drawing.Size(10, 10);
            resultsPanel.TabIndex = 30;
            // 
            // checkBoxPosAM
            // 
            AttackingMidfielder.AutoSize = true;
            AttackingMidfielder.Location = new System.Drawing.Point(170, 60);
            AttackingMidfielder.Name = "checkBoxPosAM";
            AttackingMidfielder.Size = new System.Drawing.Size(48, 17);
            AttackingMidfielder.TabIndex = 26;
            AttackingMidfielder.Text = "AMF";
            AttackingMidfielder.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosDM
            // 
            DefensiveMidfielder.AutoSize = true;
            DefensiveMidfielder.Location = new System.Drawing.Point(170, 39);
            DefensiveMidfielder.Name = "checkBoxPosDM";
            DefensiveMidfielder.Size = new System.Drawing.Size(49, 17);
            DefensiveMidfielder.TabIndex = 23;
            DefensiveMidfielder.Text = "DMF";
            DefensiveMidfielder.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCF
            // 
            CentreForward.AutoSize = true;
            CentreForward.Location = new System.Drawing.Point(170, 81);
            CentreForward.Name = "checkBoxPosCF";
            CentreForward.Size = new System.Drawing.Size(39, 17);
            CentreForward.TabIndex = 29;
            CentreForward.Text = "CF";
            CentreForward.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosSM
            // 
            SideMidfielder.AutoSize = true;
            SideMidfielder.Location = new System.Drawing.Point(104, 60);
            SideMidfielder.Name = "checkBoxPosSM";
            SideMidfielder.Size = new System.Drawing.Size(48, 17);
            SideMidfielder.TabIndex = 25;
            SideMidfielder.Text = "SMF";
            SideMidfielder.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosSB
            // 
            SideBack.AutoSize = true;
            SideBack.Location = new System.Drawing.Point(38, 39);
            SideBack.Name = "checkBoxPosSB";
            SideBack.Size = new System.Drawing.Size(40, 17);
            SideBack.TabIndex = 21;
            SideBack.Text = "SB";
            SideBack.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            captionLabel.AutoSize = true;
            captionLabel.Location = new System.Drawing.Point(49, 108);
            captionLabel.Name = "label6";
            captionLabel.Size = new System.Drawing.Size(58, 13);
            captionLabel.TabIndex = 9;
            captionLabel.Text = "Registered";
            // 
            // comboBoxRegPosition
            // 
            positionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            positionBox.FormattingEnabled = true;
            positionBox.Items.AddRange(new object[] { "GK", "SWP", "CB", "SB", "WB", "DMF", "CMF", "SMF", "AMF", "WF", "SS", "CF" });
            positionBox.Location = new System.Drawing.Point(112, 104);
            positionBox.Name = "comboBoxRegPosition";
            positionBox.Size = new System.Drawing.Size(51, 21);
            positionBox.TabIndex = 30;
            positionBox.SelectedIndexChanged += new System.EventHandler(OnPositionBoxChanged);
            // 
            // checkBoxPosSS
            // 
            SecondStriker.AutoSize = true;
            SecondStriker.Location = new System.Drawing.Point(104, 81);
            SecondStriker.Name = "checkBoxPosSS";
            SecondStriker.Size = new System.Drawing.Size(40, 17);
            SecondStriker.TabIndex = 28;
            SecondStriker.Text = "SS";
            SecondStriker.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCM
            // 
            CentralMidfielder.AutoSize = true;
            CentralMidfielder.Location = new System.Drawing.Point(38, 60);
            CentralMidfielder.Name = "checkBoxPosCM";
            CentralMidfielder.Size = new System.Drawing.Size(48, 17);
            CentralMidfielder.TabIndex = 24;
            CentralMidfielder.Text = "CMF";
            CentralMidfielder.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosCB
            // 
            CentreBack.AutoSize = true;
            CentreBack.Location = new System.Drawing.Point(170, 18);
            CentreBack.Name = "checkBoxPosCB";
            CentreBack.Size = new System.Drawing.Size(40, 17);
            CentreBack.TabIndex = 20;
            CentreBack.Text = "CB";
            CentreBack.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosWF
            // 
            WingForward.AutoSize = true;
            WingForward.Location = new System.Drawing.Point(38, 81);
            WingForward.Name = "checkBoxPosWF";
            WingForward.Size = new System.Drawing.Size(43, 17);
            WingForward.TabIndex = 27;
            WingForward.Text = "WF";
            WingForward.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosWB
            // 
            WingBack.AutoSize = true;
            WingBack.Location = new System.Drawing.Point(104, 39);
            WingBack.Name = "checkBoxPosWB";
            WingBack.Size = new System.Drawing.Size(44, 17);
            WingBack.TabIndex = 22;
            WingBack.Text = "WB";
            WingBack.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosSW
            // 
            Sweeper.AutoSize = true;
            Sweeper.Location = new System.Drawing.Point(104, 18);
            Sweeper.Name = "checkBoxPosSW";
            Sweeper.Size = new System.Drawing.Size(51, 17);
            Sweeper.TabIndex = 19;
            Sweeper.Text = "SWP";
            Sweeper.UseVisualStyleBackColor = true;
            // 
            // checkBoxPosGK
            // 
            Goalkeeper.AutoSize = true;
            Goalkeeper.Location = new System.Drawing.Point(38, 18);
            Goalkeeper.Name = "checkBoxPosGK";
            Goalkeeper.Size = new System.Drawing.Size(41, 17);
            Goalkeeper.TabIndex = 18;
            Goalkeeper.Text = "GK";
            Goalkeeper.UseVisualStyleBackColor = true;
            // 
            // groupBox_Transfery_PlayerInfo
            // 
            optionsGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            optionsGroupBox.Controls.Add(labelMaster);
            optionsGroupBox.Controls.Add(labelSeven);
            optionsGroupBox.Controls.Add(labelEight);
            optionsGroupBox.Controls.Add(labelTwo);
            optionsGroupBox.Controls.Add(labelZero);
            optionsGroupBox.Controls.Add(labelThree);
            optionsGroupBox.Controls.Add(labelSix);
            optionsGroupBox.Controls.Add(labelTen);
            optionsGroupBox.Controls.Add(labelNine);
            optionsGroupBox.Controls.Add(labelEleven);
            optionsGroupBox.Controls.Add(labelSpecial);
            optionsGroupBox.Controls.Add(labelTwelve);
            optionsGroupBox.Controls.Add(labelFour);
            optionsGroupBox.Controls.Add(labelFive);
            optionsGroupBox.Controls.Add(labelFourteen);
            optionsGroupBox.Controls.Add(labelFifteen);
            optionsGroupBox.Controls.Add(labelSixteen);
            optionsGroupBox.Controls.Add(labelSeventeen);
            optionsGroupBox.Controls.Add(labelOne);
            optionsGroupBox.Controls.Add(dimensionLabel1);
            optionsGroupBox.Controls.Add(labelFifth);
            optionsGroupBox.Controls.Add(labelBase);
            optionsGroupBox.Controls.Add(dimensionLabel2);
            optionsGroupBox.Controls.Add(labelNineteen);
            optionsGroupBox.Controls.Add(dimensionLabel3);
            optionsGroupBox.Controls.Add(labelTwenty);
            optionsGroupBox.Controls.Add(labelEighteen);
            optionsGroupBox.Controls.Add(dimensionLabel4);
            optionsGroupBox.Controls.Add(labelSixteenth);
            optionsGroupBox.Controls.Add(dimensionLabel5);
            optionsGroupBox.Controls.Add(labelFourth);
            optionsGroupBox.Controls.Add(dimensionLabel6);
            optionsGroupBox.Controls.Add(dimensionLabel7);
            optionsGroupBox.Controls.Add(dimensionLabel8);
            optionsGroupBox.Controls.Add(dimensionLabel9);
            optionsGroupBox.Controls.Add(dimensionLabel10);
            optionsGroupBox.Controls.Add(dimensionLabel11);
            optionsGroupBox.Controls.Add(dimensionLabel12);
            optionsGroupBox.Controls.Add(dimensionLabel13);
            optionsGroupBox.Controls.Add(dimensionLabel14);
            optionsGroupBox.Controls.Add(dimensionLabel15);
            optionsGroupBox.Controls.Add(dimensionLabel16);
            optionsGroupBox.Controls.Add(dimensionLabel17);
            optionsGroupBox.Controls.Add(dimensionLabel18);
            optionsGroupBox.Controls.Add(dimensionLabel19);
            optionsGroupBox.Controls.Add(dimensionLabel20);
            optionsGroupBox.Controls.Add(dimensionLabel21);
            optionsGroupBox.Controls.Add(dimensionLabel22);
            optionsGroupBox.Controls.Add(dimensionLabel23);
            optionsGroupBox.Controls.Add(dimensionLabel24);
            optionsGroupBox.Controls.Add(dimensionLabel25);
            optionsGroupBox.Controls.Add(dimensionLabel26);
            optionsGroupBox.Location = new System.Drawing.Point(261, 53);
            optionsGroupBox.Name = "groupBox_Transfery_PlayerInfo";
            optionsGroupBox.Size = new System.Drawing.Size(141, 381);
            optionsGroupBox.TabIndex = 18;
            optionsGroupBox.TabStop = false;
            optionsGroupBox.Text = "Player Info [ PES stats ]";
            // 
            // label_Transfery_TeamWorkNR
            // 
            labelMaster.AutoSize = true;
            labelMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelMaster.ForeColor = System.Drawing.SystemColors.ControlText;
            labelMaster.Location = new System.Drawing.Point(114, 351);
            labelMaster.Name = "label_Transfery_TeamWorkNR";
            labelMaster.Size = new System.Drawing.Size(9, 12);
            labelMaster.TabIndex = 103;
            labelMaster.Text = "-";
            // 
            // label_Transfery_GKSkillNR
            // 
            labelSeven.AutoSize = true;
            labelSeven.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSeven.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSeven.Location = new System.Drawing.Point(114, 338);
            labelSeven.Name = "label_Transfery_GKSkillNR";
            labelSeven.Size = new System.Drawing.Size(9, 12);
            labelSeven.TabIndex = 102;
            labelSeven.Text = "-";
            // 
            // label_Transfery_MentalityNR
            // 
            labelEight.AutoSize = true;
            labelEight.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelEight.ForeColor = System.Drawing.SystemColors.ControlText;
            labelEight.Location = new System.Drawing.Point(114, 325);
            labelEight.Name = "label_Transfery_MentalityNR";
            labelEight.Size = new System.Drawing.Size(9, 12);
            labelEight.TabIndex = 101;
            labelEight.Text = "-";
            // 
            // label_Transfery_AgressionNR
            // 
            labelTwo.AutoSize = true;
            labelTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelTwo.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTwo.Location = new System.Drawing.Point(114, 312);
            labelTwo.Name = "label_Transfery_AgressionNR";
            labelTwo.Size = new System.Drawing.Size(9, 12);
            labelTwo.TabIndex = 100;
            labelTwo.Text = "-";
            // 
            // label_Transfery_TechniqueNR
            // 
            labelZero.AutoSize = true;
            labelZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelZero.ForeColor = System.Drawing.SystemColors.ControlText;
            labelZero.Location = new System.Drawing.Point(114, 299);
            labelZero.Name = "label_Transfery_TechniqueNR";
            labelZero.Size = new System.Drawing.Size(9, 12);
            labelZero.TabIndex = 99;
            labelZero.Text = "-";
            // 
            // label_Transfery_JumpNR
            // 
            labelThree.AutoSize = true;
            labelThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelThree.ForeColor = System.Drawing.SystemColors.ControlText;
            labelThree.Location = new System.Drawing.Point(114, 286);
            labelThree.Name = "label_Transfery_JumpNR";
            labelThree.Size = new System.Drawing.Size(9, 12);
            labelThree.TabIndex = 98;
            labelThree.Text = "-";
            // 
            // label_Transfery_HeadingNR
            // 
            labelSix.AutoSize = true;
            labelSix.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSix.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSix.Location = new System.Drawing.Point(114, 273);
            labelSix.Name = "label_Transfery_HeadingNR";
            labelSix.Size = new System.Drawing.Size(9, 12);
            labelSix.TabIndex = 97;
            labelSix.Text = "-";
            // 
            // label_Transfery_CurvingNR
            // 
            labelTen.AutoSize = true;
            labelTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelTen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTen.Location = new System.Drawing.Point(114, 260);
            labelTen.Name = "label_Transfery_CurvingNR";
            labelTen.Size = new System.Drawing.Size(9, 12);
            labelTen.TabIndex = 96;
            labelTen.Text = "-";
            // 
            // label_Transfery_FKAccNR
            // 
            labelNine.AutoSize = true;
            labelNine.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelNine.ForeColor = System.Drawing.SystemColors.ControlText;
            labelNine.Location = new System.Drawing.Point(114, 247);
            labelNine.Name = "label_Transfery_FKAccNR";
            labelNine.Size = new System.Drawing.Size(9, 12);
            labelNine.TabIndex = 95;
            labelNine.Text = "-";
            // 
            // label_Transfery_ShotTechniqueNR
            // 
            labelEleven.AutoSize = true;
            labelEleven.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelEleven.ForeColor = System.Drawing.SystemColors.ControlText;
            labelEleven.Location = new System.Drawing.Point(114, 234);
            labelEleven.Name = "label_Transfery_ShotTechniqueNR";
            labelEleven.Size = new System.Drawing.Size(9, 12);
            labelEleven.TabIndex = 94;
            labelEleven.Text = "-";
            // 
            // label_Transfery_ShotPwrNR
            // 
            labelSpecial.AutoSize = true;
            labelSpecial.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSpecial.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSpecial.Location = new System.Drawing.Point(114, 221);
            labelSpecial.Name = "label_Transfery_ShotPwrNR";
            labelSpecial.Size = new System.Drawing.Size(9, 12);
            labelSpecial.TabIndex = 93;
            labelSpecial.Text = "-";
            // 
            // label_Transfery_ShotAccNR
            // 
            labelTwelve.AutoSize = true;
            labelTwelve.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelTwelve.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTwelve.Location = new System.Drawing.Point(114, 208);
            labelTwelve.Name = "label_Transfery_ShotAccNR";
            labelTwelve.Size = new System.Drawing.Size(9, 12);
            labelTwelve.TabIndex = 92;
            labelTwelve.Text = "-";
            // 
            // label_Transfery_LongPassSpdNR
            // 
            labelFour.AutoSize = true;
            labelFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFour.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFour.Location = new System.Drawing.Point(114, 195);
            labelFour.Name = "label_Transfery_LongPassSpdNR";
            labelFour.Size = new System.Drawing.Size(9, 12);
            labelFour.TabIndex = 91;
            labelFour.Text = "-";
            // 
            // label_Transfery_LongPassAccNR
            // 
            labelFive.AutoSize = true;
            labelFive.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFive.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFive.Location = new System.Drawing.Point(114, 182);
            labelFive.Name = "label_Transfery_LongPassAccNR";
            labelFive.Size = new System.Drawing.Size(9, 12);
            labelFive.TabIndex = 90;
            labelFive.Text = "-";
            // 
            // label_Transfery_ShortPassSpdNR
            // 
            labelFourteen.AutoSize = true;
            labelFourteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFourteen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFourteen.Location = new System.Drawing.Point(114, 169);
            labelFourteen.Name = "label_Transfery_ShortPassSpdNR";
            labelFourteen.Size = new System.Drawing.Size(9, 12);
            labelFourteen.TabIndex = 89;
            labelFourteen.Text = "-";
            // 
            // label_Transfery_ShortPassAccNR
            // 
            labelFifteen.AutoSize = true;
            labelFifteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFifteen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFifteen.Location = new System.Drawing.Point(114, 156);
            labelFifteen.Name = "label_Transfery_ShortPassAccNR";
            labelFifteen.Size = new System.Drawing.Size(9, 12);
            labelFifteen.TabIndex = 88;
            labelFifteen.Text = "-";
            // 
            // label_Transfery_DribleSpdNR
            // 
            labelSixteen.AutoSize = true;
            labelSixteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSixteen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSixteen.Location = new System.Drawing.Point(114, 143);
            labelSixteen.Name = "label_Transfery_DribleSpdNR";
            labelSixteen.Size = new System.Drawing.Size(9, 12);
            labelSixteen.TabIndex = 87;
            labelSixteen.Text = "-";
            // 
            // label_Transfery_DribleAccNR
            // 
            labelSeventeen.AutoSize = true;
            labelSeventeen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSeventeen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSeventeen.Location = new System.Drawing.Point(114, 130);
            labelSeventeen.Name = "label_Transfery_DribleAccNR";
            labelSeventeen.Size = new System.Drawing.Size(9, 12);
            labelSeventeen.TabIndex = 86;
            labelSeventeen.Text = "-";
            // 
            // label_Transfery_AgilityNR
            // 
            labelOne.AutoSize = true;
            labelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelOne.ForeColor = System.Drawing.SystemColors.ControlText;
            labelOne.Location = new System.Drawing.Point(114, 117);
            labelOne.Name = "label_Transfery_AgilityNR";
            labelOne.Size = new System.Drawing.Size(9, 12);
            labelOne.TabIndex = 85;
            labelOne.Text = "-";
            // 
            // label_Transfery_TeamWork
            // 
            dimensionLabel1.AutoSize = true;
            dimensionLabel1.Location = new System.Drawing.Point(54, 351);
            dimensionLabel1.Name = "label_Transfery_TeamWork";
            dimensionLabel1.Size = new System.Drawing.Size(57, 13);
            dimensionLabel1.TabIndex = 77;
            dimensionLabel1.Text = "Teamwork";
            // 
            // label_Transfery_ResponseNR
            // 
            labelFifth.AutoSize = true;
            labelFifth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFifth.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFifth.Location = new System.Drawing.Point(114, 104);
            labelFifth.Name = "label_Transfery_ResponseNR";
            labelFifth.Size = new System.Drawing.Size(9, 12);
            labelFifth.TabIndex = 84;
            labelFifth.Text = "-";
            // 
            // label_Transfery_AccelerationNR
            // 
            labelBase.AutoSize = true;
            labelBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelBase.ForeColor = System.Drawing.SystemColors.ControlText;
            labelBase.Location = new System.Drawing.Point(114, 91);
            labelBase.Name = "label_Transfery_AccelerationNR";
            labelBase.Size = new System.Drawing.Size(9, 12);
            labelBase.TabIndex = 83;
            labelBase.Text = "-";
            // 
            // label_Transfery_GKSkill
            // 
            dimensionLabel2.AutoSize = true;
            dimensionLabel2.Location = new System.Drawing.Point(22, 338);
            dimensionLabel2.Name = "label_Transfery_GKSkill";
            dimensionLabel2.Size = new System.Drawing.Size(89, 13);
            dimensionLabel2.TabIndex = 76;
            dimensionLabel2.Text = "Goalkeeper Skills";
            // 
            // label_Transfery_SpeedNR
            // 
            labelNineteen.AutoSize = true;
            labelNineteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelNineteen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelNineteen.Location = new System.Drawing.Point(114, 78);
            labelNineteen.Name = "label_Transfery_SpeedNR";
            labelNineteen.Size = new System.Drawing.Size(9, 12);
            labelNineteen.TabIndex = 82;
            labelNineteen.Text = "-";
            // 
            // label_Transfery_Mentality
            // 
            dimensionLabel3.AutoSize = true;
            dimensionLabel3.Location = new System.Drawing.Point(63, 325);
            dimensionLabel3.Name = "label_Transfery_Mentality";
            dimensionLabel3.Size = new System.Drawing.Size(48, 13);
            dimensionLabel3.TabIndex = 75;
            dimensionLabel3.Text = "Tenacity";
            // 
            // label_Transfery_StaminaNR
            // 
            labelTwenty.AutoSize = true;
            labelTwenty.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelTwenty.ForeColor = System.Drawing.SystemColors.ControlText;
            labelTwenty.Location = new System.Drawing.Point(114, 65);
            labelTwenty.Name = "label_Transfery_StaminaNR";
            labelTwenty.Size = new System.Drawing.Size(9, 12);
            labelTwenty.TabIndex = 81;
            labelTwenty.Text = "-";
            // 
            // label_Transfery_BalanceNR
            // 
            labelEighteen.AutoSize = true;
            labelEighteen.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelEighteen.ForeColor = System.Drawing.SystemColors.ControlText;
            labelEighteen.Location = new System.Drawing.Point(114, 52);
            labelEighteen.Name = "label_Transfery_BalanceNR";
            labelEighteen.Size = new System.Drawing.Size(9, 12);
            labelEighteen.TabIndex = 80;
            labelEighteen.Text = "-";
            // 
            // label_Transfery_Agression
            // 
            dimensionLabel4.AutoSize = true;
            dimensionLabel4.Location = new System.Drawing.Point(52, 312);
            dimensionLabel4.Name = "label_Transfery_Agression";
            dimensionLabel4.Size = new System.Drawing.Size(59, 13);
            dimensionLabel4.TabIndex = 74;
            dimensionLabel4.Text = "Aggression";
            // 
            // label_Transfery_DefenceNR
            // 
            labelSixteenth.AutoSize = true;
            labelSixteenth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelSixteenth.ForeColor = System.Drawing.SystemColors.ControlText;
            labelSixteenth.Location = new System.Drawing.Point(114, 39);
            labelSixteenth.Name = "label_Transfery_DefenceNR";
            labelSixteenth.Size = new System.Drawing.Size(9, 12);
            labelSixteenth.TabIndex = 79;
            labelSixteenth.Text = "-";
            // 
            // label_Transfery_Technique
            // 
            dimensionLabel5.AutoSize = true;
            dimensionLabel5.Location = new System.Drawing.Point(53, 299);
            dimensionLabel5.Name = "label_Transfery_Technique";
            dimensionLabel5.Size = new System.Drawing.Size(58, 13);
            dimensionLabel5.TabIndex = 73;
            dimensionLabel5.Text = "Technique";
            // 
            // label_Transfery_AttackNR
            // 
            labelFourth.AutoSize = true;
            labelFourth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelFourth.ForeColor = System.Drawing.SystemColors.ControlText;
            labelFourth.Location = new System.Drawing.Point(114, 26);
            labelFourth.Name = "label_Transfery_AttackNR";
            labelFourth.Size = new System.Drawing.Size(9, 12);
            labelFourth.TabIndex = 78;
            labelFourth.Text = "-";
            // 
            // label_Transfery_Jump
            // 
            dimensionLabel6.AutoSize = true;
            dimensionLabel6.Location = new System.Drawing.Point(79, 286);
            dimensionLabel6.Name = "label_Transfery_Jump";
            dimensionLabel6.Size = new System.Drawing.Size(32, 13);
            dimensionLabel6.TabIndex = 72;
            dimensionLabel6.Text = "Jump";
            // 
            // label_Transfery_Heading
            // 
            dimensionLabel7.AutoSize = true;
            dimensionLabel7.Location = new System.Drawing.Point(69, 273);
            dimensionLabel7.Name = "label_Transfery_Heading";
            dimensionLabel7.Size = new System.Drawing.Size(42, 13);
            dimensionLabel7.TabIndex = 71;
            dimensionLabel7.Text = "Header";
            // 
            // label_Transfery_Curving
            // 
            dimensionLabel8.AutoSize = true;
            dimensionLabel8.Location = new System.Drawing.Point(21, 260);
            dimensionLabel8.Name = "label_Transfery_Curving";
            dimensionLabel8.Size = new System.Drawing.Size(90, 13);
            dimensionLabel8.TabIndex = 70;
            dimensionLabel8.Text = "Curving / Swerve";
            // 
            // label_Transfery_FKAcc
            // 
            dimensionLabel9.AutoSize = true;
            dimensionLabel9.Location = new System.Drawing.Point(11, 247);
            dimensionLabel9.Name = "label_Transfery_FKAcc";
            dimensionLabel9.Size = new System.Drawing.Size(100, 13);
            dimensionLabel9.TabIndex = 69;
            dimensionLabel9.Text = "Free Kick Accuracy";
            // 
            // label_Transfery_ShotTechnique
            // 
            dimensionLabel10.AutoSize = true;
            dimensionLabel10.Location = new System.Drawing.Point(28, 234);
            dimensionLabel10.Name = "label_Transfery_ShotTechnique";
            dimensionLabel10.Size = new System.Drawing.Size(83, 13);
            dimensionLabel10.TabIndex = 68;
            dimensionLabel10.Text = "Shot Technique";
            // 
            // label_Transfery_ShotPwr
            // 
            dimensionLabel11.AutoSize = true;
            dimensionLabel11.Location = new System.Drawing.Point(49, 221);
            dimensionLabel11.Name = "label_Transfery_ShotPwr";
            dimensionLabel11.Size = new System.Drawing.Size(62, 13);
            dimensionLabel11.TabIndex = 67;
            dimensionLabel11.Text = "Shot Power";
            // 
            // label_Transfery_ShotAcc
            // 
            dimensionLabel12.AutoSize = true;
            dimensionLabel12.Location = new System.Drawing.Point(34, 208);
            dimensionLabel12.Name = "label_Transfery_ShotAcc";
            dimensionLabel12.Size = new System.Drawing.Size(77, 13);
            dimensionLabel12.TabIndex = 66;
            dimensionLabel12.Text = "Shot Accuracy";
            // 
            // label_Transfery_LongPassSpd
            // 
            dimensionLabel13.AutoSize = true;
            dimensionLabel13.Location = new System.Drawing.Point(20, 195);
            dimensionLabel13.Name = "label_Transfery_LongPassSpd";
            dimensionLabel13.Size = new System.Drawing.Size(91, 13);
            dimensionLabel13.TabIndex = 65;
            dimensionLabel13.Text = "Long Pass Speed";
            // 
            // label_Transfery_LongPassAcc
            // 
            dimensionLabel14.AutoSize = true;
            dimensionLabel14.Location = new System.Drawing.Point(6, 182);
            dimensionLabel14.Name = "label_Transfery_LongPassAcc";
            dimensionLabel14.Size = new System.Drawing.Size(105, 13);
            dimensionLabel14.TabIndex = 64;
            dimensionLabel14.Text = "Long Pass Accuracy";
            // 
            // label_Transfery_ShortPassSpd
            // 
            dimensionLabel15.AutoSize = true;
            dimensionLabel15.Location = new System.Drawing.Point(19, 169);
            dimensionLabel15.Name = "label_Transfery_ShortPassSpd";
            dimensionLabel15.Size = new System.Drawing.Size(92, 13);
            dimensionLabel15.TabIndex = 63;
            dimensionLabel15.Text = "Short Pass Speed";
            // 
            // label_Transfery_ShortPassAcc
            // 
            dimensionLabel16.AutoSize = true;
            dimensionLabel16.Location = new System.Drawing.Point(5, 156);
            dimensionLabel16.Name = "label_Transfery_ShortPassAcc";
            dimensionLabel16.Size = new System.Drawing.Size(106, 13);
            dimensionLabel16.TabIndex = 62;
            dimensionLabel16.Text = "Short Pass Accuracy";
            // 
            // label_Transfery_DribleSpd
            // 
            dimensionLabel17.AutoSize = true;
            dimensionLabel17.Location = new System.Drawing.Point(37, 143);
            dimensionLabel17.Name = "label_Transfery_DribleSpd";
            dimensionLabel17.Size = new System.Drawing.Size(74, 13);
            dimensionLabel17.TabIndex = 61;
            dimensionLabel17.Text = "Dribble Speed";
            // 
            // label_Transfery_DribleAcc
            // 
            dimensionLabel18.AutoSize = true;
            dimensionLabel18.Location = new System.Drawing.Point(23, 130);
            dimensionLabel18.Name = "label_Transfery_DribleAcc";
            dimensionLabel18.Size = new System.Drawing.Size(88, 13);
            dimensionLabel18.TabIndex = 60;
            dimensionLabel18.Text = "Dribble Accuracy";
            // 
            // label_Transfery_Agility
            // 
            dimensionLabel19.AutoSize = true;
            dimensionLabel19.Location = new System.Drawing.Point(77, 117);
            dimensionLabel19.Name = "label_Transfery_Agility";
            dimensionLabel19.Size = new System.Drawing.Size(34, 13);
            dimensionLabel19.TabIndex = 59;
            dimensionLabel19.Text = "Agility";
            // 
            // label_Transfery_Response
            // 
            dimensionLabel20.AutoSize = true;
            dimensionLabel20.Location = new System.Drawing.Point(56, 104);
            dimensionLabel20.Name = "label_Transfery_Response";
            dimensionLabel20.Size = new System.Drawing.Size(55, 13);
            dimensionLabel20.TabIndex = 58;
            dimensionLabel20.Text = "Response";
            // 
            // label_Transfery_Acceleration
            // 
            dimensionLabel21.AutoSize = true;
            dimensionLabel21.Location = new System.Drawing.Point(45, 91);
            dimensionLabel21.Name = "label_Transfery_Acceleration";
            dimensionLabel21.Size = new System.Drawing.Size(66, 13);
            dimensionLabel21.TabIndex = 57;
            dimensionLabel21.Text = "Acceleration";
            // 
            // label_Transfery_Speed
            // 
            dimensionLabel22.AutoSize = true;
            dimensionLabel22.Location = new System.Drawing.Point(73, 78);
            dimensionLabel22.Name = "label_Transfery_Speed";
            dimensionLabel22.Size = new System.Drawing.Size(38, 13);
            dimensionLabel22.TabIndex = 56;
            dimensionLabel22.Text = "Speed";
            // 
            // label_Transfery_Stamina
            // 
            dimensionLabel23.AutoSize = true;
            dimensionLabel23.Location = new System.Drawing.Point(66, 65);
            dimensionLabel23.Name = "label_Transfery_Stamina";
            dimensionLabel23.Size = new System.Drawing.Size(45, 13);
            dimensionLabel23.TabIndex = 55;
            dimensionLabel23.Text = "Stamina";
            // 
            // label_Transfery_Balance
            // 
            dimensionLabel24.AutoSize = true;
            dimensionLabel24.Location = new System.Drawing.Point(65, 52);
            dimensionLabel24.Name = "label_Transfery_Balance";
            dimensionLabel24.Size = new System.Drawing.Size(46, 13);
            dimensionLabel24.TabIndex = 54;
            dimensionLabel24.Text = "Balance";
            // 
            // label_Transfery_Defence
            // 
            dimensionLabel25.AutoSize = true;
            dimensionLabel25.Location = new System.Drawing.Point(63, 39);
            dimensionLabel25.Name = "label_Transfery_Defence";
            dimensionLabel25.Size = new System.Drawing.Size(48, 13);
            dimensionLabel25.TabIndex = 53;
            dimensionLabel25.Text = "Defence";
            // 
            // label_Transfery_Attack
            // 
            dimensionLabel26.AutoSize = true;
            dimensionLabel26.Location = new System.Drawing.Point(73, 26);
            dimensionLabel26.Name = "label_Transfery_Attack";
            dimensionLabel26.Size = new System.Drawing.Size(38, 13);
            dimensionLabel26.TabIndex = 52;
            dimensionLabel26.Text = "Attack";
            // 
            // buttonCancel
            // 
            cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            cancelButton.ImageIndex = 1;
            cancelButton.ImageList = iconImageList;
            cancelButton.Location = new System.Drawing.Point(346, 604);
            cancelButton.Name = "buttonCancel";
            cancelButton.Size = new System.Drawing.Size(122, 33);
            cancelButton.TabIndex = 194;
            cancelButton.Text = " &Cancel";
            cancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(CloseForm);
            // 
            // imageListIkony
            // 
            iconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            iconImageList.TransparentColor = System.Drawing.Color.Magenta;
            iconImageList.Images.SetKeyName(0, "saveHS.png");
            iconImageList.Images.SetKeyName(1, "delete.png");
            iconImageList.Images.SetKeyName(2, "editor_logo.png");
            iconImageList.Images.SetKeyName(3, "task24_probiha.gif");
            iconImageList.Images.SetKeyName(4, "task24_odlozeno.gif");
            iconImageList.Images.SetKeyName(5, "Edit_UndoHS.png");
            iconImageList.Images.SetKeyName(6, "Edit_RedoHS.png");
            iconImageList.Images.SetKeyName(7, "delete.bmp");
            // 
            // buttonOK
            // 
            saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            saveButton.BackColor = System.Drawing.SystemColors.Control;
            saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            saveButton.ImageIndex = 0;
            saveButton.ImageList = iconImageList;
            saveButton.Location = new System.Drawing.Point(218, 604);
            saveButton.Name = "buttonOK";
            saveButton.Size = new System.Drawing.Size(122, 33);
            saveButton.TabIndex = 193;
            saveButton.Text = " &Save";
            saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            saveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            saveButton.UseVisualStyleBackColor = true;
            saveButton.Click += new System.EventHandler(SubmitForm);
            // 
            // textBoxJmeno
            // 
            nameBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nameBox.Location = new System.Drawing.Point(10, 456);
            nameBox.Name = "textBoxJmeno";
            nameBox.Size = new System.Drawing.Size(242, 20);
            nameBox.TabIndex = 0;
            nameBox.Text = " All players ...";
            helpToolTip.SetToolTip(nameBox, "1/ Use doubleclick for refresh\r\n2/ You can use only part of name");
            nameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(OnNameBoxKeyDown);
            nameBox.MouseDown += new System.Windows.Forms.MouseEventHandler(OnNameBoxMouseDown);
            // 
            // buttonSearch
            // 
            searchButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            searchButton.Location = new System.Drawing.Point(590, 455);
            searchButton.Name = "buttonSearch";
            searchButton.Size = new System.Drawing.Size(85, 23);
            searchButton.TabIndex = 3;
            searchButton.Text = "search";
            searchButton.UseVisualStyleBackColor = true;
            searchButton.Click += new System.EventHandler(RefreshPlayerList);
            // 
            // label3
            // 
            headerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            headerLabel.AutoSize = true;
            headerLabel.Location = new System.Drawing.Point(426, 440);
            headerLabel.Name = "label3";
            headerLabel.Size = new System.Drawing.Size(31, 13);
            headerLabel.TabIndex = 5;
            headerLabel.Text = "Club:";
            // 
            // label2
            // 
            sourceLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            sourceLabel.AutoSize = true;
            sourceLabel.Location = new System.Drawing.Point(260, 440);
            sourceLabel.Name = "label2";
            sourceLabel.Size = new System.Drawing.Size(59, 13);
            sourceLabel.TabIndex = 4;
            sourceLabel.Text = "Nationality:";
            // 
            // label1
            // 
            targetLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            targetLabel.AutoSize = true;
            targetLabel.Location = new System.Drawing.Point(12, 440);
            targetLabel.Name = "label1";
            targetLabel.Size = new System.Drawing.Size(38, 13);
            targetLabel.TabIndex = 3;
            targetLabel.Text = "Name:";
            // 
            // comboBoxClub
            // 
            clubBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            clubBox.FormattingEnabled = true;
            clubBox.Location = new System.Drawing.Point(424, 456);
            clubBox.MaxDropDownItems = 25;
            clubBox.Name = "comboBoxClub";
            clubBox.Size = new System.Drawing.Size(160, 21);
            clubBox.TabIndex = 2;
            clubBox.KeyDown += new System.Windows.Forms.KeyEventHandler(OnNameBoxKeyDown);
            // 
            // comboBoxNationality
            // 
            nationalityBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nationalityBox.FormattingEnabled = true;
            nationalityBox.Location = new System.Drawing.Point(258, 456);
            nationalityBox.MaxDropDownItems = 25;
            nationalityBox.Name = "comboBoxNationality";
            nationalityBox.Size = new System.Drawing.Size(160, 21);
            nationalityBox.TabIndex = 1;
            nationalityBox.KeyDown += new System.Windows.Forms.KeyEventHandler(OnNameBoxKeyDown);
            // 
            // listViewSeznamHracuFM
            // 
            PlayerList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            PlayerList.AutoArrange = false;
            PlayerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { nameColumn, valueColumn, typeColumn, sizeColumn, dateColumn });
            PlayerList.FullRowSelect = true;
            PlayerList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            PlayerList.HideSelection = false;
            PlayerList.Location = new System.Drawing.Point(10, 482);
            PlayerList.MultiSelect = false;
            PlayerList.Name = "listViewSeznamHracuFM";
            PlayerList.ShowGroups = false;
            PlayerList.Size = new System.Drawing.Size(665, 116);
            PlayerList.TabIndex = 192;
            PlayerList.UseCompatibleStateImageBehavior = false;
            PlayerList.View = System.Windows.Forms.View.Details;
            PlayerList.SelectedIndexChanged += new System.EventHandler(RefreshPlayerRatings);
            // 
            // columnHeader1
            // 
            nameColumn.Text = "Name";
            nameColumn.Width = 160;
            // 
            // columnHeader2
            // 
            valueColumn.Text = "Index";
            valueColumn.Width = 65;
            // 
            // columnHeader3
            // 
            typeColumn.Text = "Nationality";
            typeColumn.Width = 144;
            // 
            // columnHeader4
            // 
            sizeColumn.Text = "Club";
            sizeColumn.Width = 131;
            // 
            // columnHeader5
            // 
            dateColumn.Text = "Position";
            dateColumn.Width = 74;
            // 
            // pictureBox1
            // 
            logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            logoPictureBox.Image = global::editor.Properties.Resources.PlayerPicture;
            logoPictureBox.Location = new System.Drawing.Point(10, 98);
            logoPictureBox.Name = "pictureBox1";
            logoPictureBox.Size = new System.Drawing.Size(191, 312);
            logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            logoPictureBox.TabIndex = 138;
            logoPictureBox.TabStop = false;
            logoPictureBox.Visible = false;
            // 
            // groupBox29
            // 
            nameTypeGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nameTypeGroupBox.Controls.Add(fastRadioButton);
            nameTypeGroupBox.Controls.Add(normalRadioButton);
            nameTypeGroupBox.Controls.Add(slowRadioButton);
            nameTypeGroupBox.Controls.Add(manualRadioButton);
            nameTypeGroupBox.Controls.Add(autoRadioButton);
            nameTypeGroupBox.Controls.Add(customRadioButton);
            nameTypeGroupBox.Location = new System.Drawing.Point(10, 6);
            nameTypeGroupBox.Name = "groupBox29";
            nameTypeGroupBox.Size = new System.Drawing.Size(665, 44);
            nameTypeGroupBox.TabIndex = 192;
            nameTypeGroupBox.TabStop = false;
            nameTypeGroupBox.Text = "Player name type";
            // 
            // radioButton_Import_ImportOptions_GIGGSRyan
            // 
            fastRadioButton.AutoSize = true;
            fastRadioButton.Location = new System.Drawing.Point(438, 18);
            fastRadioButton.Name = "radioButton_Import_ImportOptions_GIGGSRyan";
            fastRadioButton.Size = new System.Drawing.Size(87, 17);
            fastRadioButton.TabIndex = 44;
            fastRadioButton.TabStop = true;
            fastRadioButton.Text = "GIGGS Ryan";
            fastRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_Import_ImportOptions_RyanGIGGS
            // 
            normalRadioButton.AutoSize = true;
            normalRadioButton.Location = new System.Drawing.Point(340, 18);
            normalRadioButton.Name = "radioButton_Import_ImportOptions_RyanGIGGS";
            normalRadioButton.Size = new System.Drawing.Size(87, 17);
            normalRadioButton.TabIndex = 43;
            normalRadioButton.TabStop = true;
            normalRadioButton.Text = "Ryan GIGGS";
            normalRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_Import_PridejIPrvniZnakKrestnihoJmenaAleZaPrijmenim
            // 
            slowRadioButton.AutoSize = true;
            slowRadioButton.Location = new System.Drawing.Point(256, 18);
            slowRadioButton.Name = "radioButton_Import_PridejIPrvniZnakKrestnihoJmenaAleZaPrijmenim";
            slowRadioButton.Size = new System.Drawing.Size(69, 17);
            slowRadioButton.TabIndex = 42;
            slowRadioButton.Text = "Gyggs R.";
            slowRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_Import_JenPrijmeni
            // 
            manualRadioButton.AutoSize = true;
            manualRadioButton.Checked = true;
            manualRadioButton.Location = new System.Drawing.Point(536, 18);
            manualRadioButton.Name = "radioButton_Import_JenPrijmeni";
            manualRadioButton.Size = new System.Drawing.Size(52, 17);
            manualRadioButton.TabIndex = 45;
            manualRadioButton.TabStop = true;
            manualRadioButton.Text = "Giggs";
            manualRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_Import_PridejIPrvniZnakKrestnihoJmena
            // 
            autoRadioButton.AutoSize = true;
            autoRadioButton.Location = new System.Drawing.Point(172, 18);
            autoRadioButton.Name = "radioButton_Import_PridejIPrvniZnakKrestnihoJmena";
            autoRadioButton.Size = new System.Drawing.Size(69, 17);
            autoRadioButton.TabIndex = 41;
            autoRadioButton.Text = "R. Gyggs";
            autoRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_Import_PridejIKrestniJmeno
            // 
            customRadioButton.AutoSize = true;
            customRadioButton.Location = new System.Drawing.Point(79, 18);
            customRadioButton.Name = "radioButton_Import_PridejIKrestniJmeno";
            customRadioButton.Size = new System.Drawing.Size(80, 17);
            customRadioButton.TabIndex = 40;
            customRadioButton.Text = "Ryan Giggs";
            customRadioButton.UseVisualStyleBackColor = true;
            // 
            // FM_konverter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(687, 643);
            Controls.Add(toolbarPanel);
            MaximumSize = new System.Drawing.Size(695, 1152);
            MinimumSize = new System.Drawing.Size(695, 670);
            Name = "FM_konverter";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "FM to PES stats converter";
            Load += new System.EventHandler(LoadFilters);
            toolbarPanel.ResumeLayout(false);
            toolbarPanel.PerformLayout();
            summaryGroupBox.ResumeLayout(false);
            summaryGroupBox.PerformLayout();
            specialCardsGroupBox.ResumeLayout(false);
            specialCardsGroupBox.PerformLayout();
            inputGroup.ResumeLayout(false);
            inputGroup.PerformLayout();
            flagsGroupBox.ResumeLayout(false);
            flagsGroupBox.PerformLayout();
            optionsGroupBox.ResumeLayout(false);
            optionsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(logoPictureBox)).EndInit();
            nameTypeGroupBox.ResumeLayout(false);
            nameTypeGroupBox.PerformLayout();
            ResumeLayout(false);
        }

#endregion

    }
}
