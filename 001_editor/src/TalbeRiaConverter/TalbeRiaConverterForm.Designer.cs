using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalbeRiaConverter
{
    /// <summary>
    /// The view of the FM converter dialog (it had none): the controls that the other parts
    /// declare, placed plainly, and each handler wired to the control its name points at.
    /// </summary>
    internal partial class TalbeRiaConverterForm
    {
        // ColorRatingLabels and OnConfirmClick read these under other names than the ones
        // RefreshPlayerView and LoadFilterOptions write: they are the same controls.
        private Label CwHdbDExph, BIldinYw66, eBWdte0Lk7;
        private ComboBox SwVIGijkit;

        private static T Add<T>(Control parent, T control, string text, int x, int y, int width) where T : Control
        {
            control.Text = text;
            control.Location = new Point(x, y);
            control.Width = width;
            parent.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            helpTip = new ToolTip(components);
            iconImages = new ImageList(components);
            SuspendLayout();
            // search
            searchPanel = Add(this, new Panel(), "", 0, 0, 900);
            searchPanel.Height = 34;
            searchLabel = Add(searchPanel, new Label(), "Name:", 5, 9, 40);
            nameBox = Add(searchPanel, new TextBox(), " All players ...", 45, 6, 150);
            clubLabel = Add(searchPanel, new Label(), "Club:", 200, 9, 35);
            clubCombo = Add(searchPanel, new ComboBox(), "", 235, 6, 150);
            nationalityLabel = Add(searchPanel, new Label(), "Nationality:", 390, 9, 65);
            nationalityBox = Add(searchPanel, new ComboBox(), "", 455, 6, 130);
            formLabel = Add(searchPanel, new Label(), "Position:", 590, 9, 50);
            positionFilterCombo = Add(searchPanel, new ComboBox(), "", 640, 6, 90);
            searchButton = Add(searchPanel, new Button(), "search", 735, 5, 70);
            helpButton = Add(searchPanel, new Button(), "?", 810, 5, 25);
            SwVIGijkit = positionFilterCombo;
            nameBox.KeyDown += new KeyEventHandler(SearchOnEnterKey);
            nameBox.MouseDown += new MouseEventHandler(ClearNameOnDoubleClick);
            clubCombo.KeyDown += new KeyEventHandler(SearchOnEnterKey);
            nationalityBox.KeyDown += new KeyEventHandler(SearchOnEnterKey);
            positionFilterCombo.KeyDown += new KeyEventHandler(SearchOnEnterKey);
            searchButton.Click += new EventHandler(SearchPlayers);
            helpButton.Click += delegate { OnHelpRequested(new HelpEventArgs(Point.Empty)); };
            // matches
            MatchList = Add(this, new ListView(), "", 5, 40, 380);
            MatchList.Height = 330;
            MatchList.View = View.Details;
            MatchList.FullRowSelect = true;
            MatchList.HideSelection = false;
            MatchList.MultiSelect = false;
            nameHeader = new ColumnHeader { Text = "Name", Width = 150 };
            indexHeader = new ColumnHeader { Text = "Index", Width = 45 };
            nationalityHeader = new ColumnHeader { Text = "Nationality", Width = 70 };
            clubHeader = new ColumnHeader { Text = "Club", Width = 70 };
            positionHeader = new ColumnHeader { Text = "Position", Width = 40 };
            MatchList.Columns.AddRange(new ColumnHeader[] { nameHeader, indexHeader, nationalityHeader, clubHeader, positionHeader });
            MatchList.SelectedIndexChanged += new EventHandler(RefreshPlayerView);
            // PES stats
            filterGroup = Add(this, new GroupBox(), "Player Info [ PES stats ]", 390, 40, 300);
            filterGroup.Height = 330;
            statsLabel1 = Add(filterGroup, new Label(), "Teamwork", 5, 18, 110);
            PositionRatingLabel1 = Add(filterGroup, new Label(), "0", 117, 18, 30);
            statsLabel2 = Add(filterGroup, new Label(), "Goalkeeper Skills", 5, 41, 110);
            PositionRatingLabel2 = Add(filterGroup, new Label(), "0", 117, 41, 30);
            statsLabel3 = Add(filterGroup, new Label(), "Tenacity", 5, 64, 110);
            PositionRatingLabel3 = Add(filterGroup, new Label(), "0", 117, 64, 30);
            statsLabel4 = Add(filterGroup, new Label(), "Aggression", 5, 87, 110);
            PositionRatingLabel4 = Add(filterGroup, new Label(), "0", 117, 87, 30);
            statsLabel5 = Add(filterGroup, new Label(), "Technique", 5, 110, 110);
            PositionRatingLabel5 = Add(filterGroup, new Label(), "0", 117, 110, 30);
            statsLabel6 = Add(filterGroup, new Label(), "Jump", 5, 133, 110);
            PositionRatingLabel6 = Add(filterGroup, new Label(), "0", 117, 133, 30);
            statsLabel7 = Add(filterGroup, new Label(), "Header", 5, 156, 110);
            PositionRatingLabel7 = Add(filterGroup, new Label(), "0", 117, 156, 30);
            statsLabel8 = Add(filterGroup, new Label(), "Curving / Swerve", 5, 179, 110);
            PositionRatingLabel8 = Add(filterGroup, new Label(), "0", 117, 179, 30);
            statsLabel9 = Add(filterGroup, new Label(), "Free Kick Accuracy", 5, 202, 110);
            PositionRatingLabel9 = Add(filterGroup, new Label(), "0", 117, 202, 30);
            statsLabel10 = Add(filterGroup, new Label(), "Shot Technique", 5, 225, 110);
            PositionRatingLabel10 = Add(filterGroup, new Label(), "0", 117, 225, 30);
            statsLabel11 = Add(filterGroup, new Label(), "Shot Power", 5, 248, 110);
            PositionRatingLabel11 = Add(filterGroup, new Label(), "0", 117, 248, 30);
            statsLabel12 = Add(filterGroup, new Label(), "Shot Accuracy", 5, 271, 110);
            PositionRatingLabel12 = Add(filterGroup, new Label(), "0", 117, 271, 30);
            statsLabel13 = Add(filterGroup, new Label(), "Long Pass Speed", 5, 294, 110);
            PositionRatingLabel13 = Add(filterGroup, new Label(), "0", 117, 294, 30);
            statsLabel14 = Add(filterGroup, new Label(), "Long Pass Accuracy", 155, 18, 110);
            PositionRatingLabel14 = Add(filterGroup, new Label(), "0", 267, 18, 30);
            statsLabel15 = Add(filterGroup, new Label(), "Short Pass Speed", 155, 41, 110);
            PositionRatingLabel15 = Add(filterGroup, new Label(), "0", 267, 41, 30);
            statsLabel16 = Add(filterGroup, new Label(), "Short Pass Accuracy", 155, 64, 110);
            PositionRatingLabel16 = Add(filterGroup, new Label(), "0", 267, 64, 30);
            statsLabel17 = Add(filterGroup, new Label(), "Dribble Speed", 155, 87, 110);
            PositionRatingLabel17 = Add(filterGroup, new Label(), "0", 267, 87, 30);
            statsLabel18 = Add(filterGroup, new Label(), "Dribble Accuracy", 155, 110, 110);
            PositionRatingLabel18 = Add(filterGroup, new Label(), "0", 267, 110, 30);
            statsLabel19 = Add(filterGroup, new Label(), "Agility", 155, 133, 110);
            PositionRatingLabel19 = Add(filterGroup, new Label(), "0", 267, 133, 30);
            statsLabel20 = Add(filterGroup, new Label(), "Response", 155, 156, 110);
            PositionRatingLabel20 = Add(filterGroup, new Label(), "0", 267, 156, 30);
            statsLabel21 = Add(filterGroup, new Label(), "Acceleration", 155, 179, 110);
            PositionRatingLabel21 = Add(filterGroup, new Label(), "0", 267, 179, 30);
            statsLabel22 = Add(filterGroup, new Label(), "Speed", 155, 202, 110);
            PositionRatingLabel22 = Add(filterGroup, new Label(), "0", 267, 202, 30);
            statsLabel23 = Add(filterGroup, new Label(), "Stamina", 155, 225, 110);
            PositionRatingLabel23 = Add(filterGroup, new Label(), "0", 267, 225, 30);
            statsLabel24 = Add(filterGroup, new Label(), "Balance", 155, 248, 110);
            PositionRatingLabel24 = Add(filterGroup, new Label(), "0", 267, 248, 30);
            statsLabel25 = Add(filterGroup, new Label(), "Defence", 155, 271, 110);
            PositionRatingLabel25 = Add(filterGroup, new Label(), "0", 267, 271, 30);
            statsLabel26 = Add(filterGroup, new Label(), "Attack", 155, 294, 110);
            PositionRatingLabel26 = Add(filterGroup, new Label(), "0", 267, 294, 30);
            CwHdbDExph = PositionRatingLabel12;
            BIldinYw66 = PositionRatingLabel19;
            eBWdte0Lk7 = PositionRatingLabel21;
            // player details
            detailsGroup = Add(this, new GroupBox(), "Options", 695, 40, 200);
            detailsGroup.Height = 330;
            notesLabel = Add(detailsGroup, new Label(), "Name", 5, 20, 60);
            PlayerNameBox = Add(detailsGroup, new TextBox(), "", 70, 17, 120);
            infoLabel = Add(detailsGroup, new Label(), "Shirt Name", 5, 45, 60);
            ShirtNameBox = Add(detailsGroup, new TextBox(), "", 70, 42, 120);
            heightLabel = Add(detailsGroup, new Label(), "Height", 5, 70, 60);
            HeightBox = Add(detailsGroup, new MaskedTextBox("999"), "", 70, 67, 40);
            unitLabel = Add(detailsGroup, new Label(), "Weight", 5, 95, 60);
            WeightBox = Add(detailsGroup, new MaskedTextBox("999"), "", 70, 92, 40);
            ageLabel = Add(detailsGroup, new Label(), "Age", 5, 120, 60);
            AgeBox = Add(detailsGroup, new MaskedTextBox("99"), "", 70, 117, 40);
            contractLabel = Add(detailsGroup, new Label(), "Nationality", 5, 145, 60);
            wageCombo = Add(detailsGroup, new ComboBox(), "", 70, 142, 120);
            valueLabel = Add(detailsGroup, new Label(), "Side", 5, 170, 60);
            valueCombo = Add(detailsGroup, new ComboBox(), "", 70, 167, 70);
            valueCombo.Items.AddRange(new object[] { "N/A", "Right", "Left", "Both" });
            footLabel = Add(detailsGroup, new Label(), "Stronger Foot", 5, 195, 65);
            heightCombo = Add(detailsGroup, new ComboBox(), "", 70, 192, 70);
            heightCombo.Items.AddRange(new object[] { "Right", "Left" });
            ratingLabel = Add(detailsGroup, new Label(), "Form", 5, 220, 60);
            ageCombo = Add(detailsGroup, new ComboBox(), "", 70, 217, 50);
            sortLabel1 = Add(detailsGroup, new Label(), "Weak Foot Acc", 5, 245, 65);
            sortFieldCombo = Add(detailsGroup, new ComboBox(), "", 70, 242, 50);
            sortLabel2 = Add(detailsGroup, new Label(), "Weak Foot Freq", 5, 270, 65);
            sortOrderCombo = Add(detailsGroup, new ComboBox(), "", 70, 267, 50);
            applySortButton = Add(detailsGroup, new Button(), "recalc", 70, 295, 70);
            for (int i = 1; i <= 8; i++)
            {
                ageCombo.Items.Add(i.ToString());
                sortFieldCombo.Items.Add(i.ToString());
                sortOrderCombo.Items.Add(i.ToString());
            }
            foreach (MaskedTextBox box in new MaskedTextBox[] { HeightBox, WeightBox, AgeBox })
            {
                box.PromptChar = ' ';
                box.Enter += new EventHandler(SelectTextOnEnter);
                box.MouseDown += new MouseEventHandler(SelectTextOnMouseDown);
                box.TextChanged += new EventHandler(ClearHighlight);
                box.KeyUp += new KeyEventHandler(AdjustValueOnKey);
            }
            foreach (ComboBox combo in new ComboBox[] { ageCombo, sortFieldCombo, sortOrderCombo })
            {
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.SelectedIndexChanged += new EventHandler(HighlightSelectedValue);
            }
            applySortButton.Click += new EventHandler(FillZeroDefaults);
            // positions
            positionGroup = Add(this, new GroupBox(), "Positions", 5, 375, 380);
            positionGroup.Height = 110;
            photoCaptionLabel = Add(positionGroup, new Label(), "Registered", 5, 20, 60);
            positionCombo = Add(positionGroup, new ComboBox(), "", 70, 17, 60);
            positionCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            positionCombo.Items.AddRange(new object[] { "GK", "SWP", "CB", "SB", "WB", "DMF", "CMF", "SMF", "AMF", "WF", "SS", "CF" });
            positionCombo.SelectedIndexChanged += new EventHandler(ApplyPositionCheckboxes);
            gkCheck = Add(positionGroup, new CheckBox(), "GK", 5, 50, 55);
            gkCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            swpCheck = Add(positionGroup, new CheckBox(), "SWP", 65, 50, 55);
            swpCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            cbCheck = Add(positionGroup, new CheckBox(), "CB", 125, 50, 55);
            cbCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            sbCheck = Add(positionGroup, new CheckBox(), "SB", 185, 50, 55);
            sbCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            wbCheck = Add(positionGroup, new CheckBox(), "WB", 245, 50, 55);
            wbCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            dmfCheck = Add(positionGroup, new CheckBox(), "DMF", 305, 50, 55);
            dmfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            cmfCheck = Add(positionGroup, new CheckBox(), "CMF", 5, 75, 55);
            cmfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            smfCheck = Add(positionGroup, new CheckBox(), "SMF", 65, 75, 55);
            smfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            amfCheck = Add(positionGroup, new CheckBox(), "AMF", 125, 75, 55);
            amfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            wfCheck = Add(positionGroup, new CheckBox(), "WF", 185, 75, 55);
            wfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            ssCheck = Add(positionGroup, new CheckBox(), "SS", 245, 75, 55);
            ssCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            cfCheck = Add(positionGroup, new CheckBox(), "CF", 305, 75, 55);
            cfCheck.CheckedChanged += new EventHandler(CheckMatchingPosition);
            // name mode
            nameModeGroup = Add(this, new GroupBox(), "Name", 390, 375, 300);
            nameModeGroup.Height = 110;
            sortByClubRadio = Add(nameModeGroup, new RadioButton(), "Smith, John", 5, 18, 140);
            sortByPositionRadio = Add(nameModeGroup, new RadioButton(), "John Smith", 150, 18, 140);
            sortByNationRadio = Add(nameModeGroup, new RadioButton(), "J. Smith", 5, 46, 140);
            sortByValueRadio = Add(nameModeGroup, new RadioButton(), "Smith J.", 150, 46, 140);
            sortByNameRadio = Add(nameModeGroup, new RadioButton(), "SMITH John", 5, 74, 140);
            sortByAgeRadio = Add(nameModeGroup, new RadioButton(), "John SMITH", 150, 74, 140);
            sortByClubRadio.Checked = true;
            // FM notes and the rest
            clubGroup = Add(this, new GroupBox(), "FM", 695, 375, 200);
            clubGroup.Height = 200;
            clubInfoLabel = Add(clubGroup, new Label(), "", 5, 18, 190);
            notesBox = Add(clubGroup, new RichTextBox(), "", 5, 40, 190);
            notesBox.Height = 155;
            notesBox.ReadOnly = true;
            contractGroup = Add(this, new GroupBox(), "", 5, 490, 380);
            contractGroup.Height = 85;
            contractLabel1 = Add(contractGroup, new Label(), "", 5, 18, 120);
            contractLabel2 = Add(contractGroup, new Label(), "", 130, 18, 120);
            contractLabel3 = Add(contractGroup, new Label(), "", 255, 18, 120);
            photoPanel = Add(contractGroup, new Panel(), "", 5, 40, 40);
            playerPhoto = Add(photoPanel, new PictureBox(), "", 0, 0, 40);
            photoStatusLabel = Add(contractGroup, new Label(), "", 50, 45, 100);
            clubBadgeLabel = Add(contractGroup, new Label(), "", 155, 45, 70);
            nationalityBadgeLabel = Add(contractGroup, new Label(), "", 230, 45, 70);
            bioLabel = Add(contractGroup, new Label(), "", 5, 65, 180);
            commentLabel = Add(contractGroup, new Label(), "", 190, 65, 180);
            // buttons
            resetButton = Add(this, new Button(), " &Save", 710, 585, 85);
            closeButton = Add(this, new Button(), " &Cancel", 800, 585, 85);
            resetButton.Click += new EventHandler(OnConfirmClick);
            closeButton.Click += new EventHandler(CloseForm);
            AcceptButton = resetButton;
            CancelButton = closeButton;
            ClientSize = new Size(900, 620);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FM to PES stats converter";
            Load += new EventHandler(LoadFilterOptions);
            Load += new EventHandler(LoadPlayerValues);
            ResumeLayout(false);
        }
    }
}
