/*
 * Lets the user filter the shared player list editor.MainWindow._ListOfFMPlayers by name, club,
 * nationality and position, and shows the matches in MatchList. LoadFilterOptions fills the filter
 * combos from lists on editor.MainWindow and restores selections and earlier results kept in its
 * _FM_ fields. SearchPlayers then reads those controls, scans every player and adds one row per
 * match. Each filter treats a fixed sentinel text such as " All players ..." or "All clubs" as "no
 * filter", so those strings must match exactly wherever they are set or compared. Choosing a main
 * position ticks its checkbox, and help opens a web address at most once per second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using App.Help;

namespace TalbeRiaConverter
{
    internal partial class TalbeRiaConverterForm : Form, IHelpLinkProvider
    {
        /// <summary>
        /// Set from the constructor's second argument, while the first argument goes to
        /// defaultHeight.
        /// </summary>
        private int defaultWeight;
        /// <summary>
        /// Set from the constructor's first argument.
        /// </summary>
        private int defaultHeight;
        /// <summary>
        /// Backing field for Age; it starts at 0 until a caller sets it.
        /// </summary>
        private int age = 0;
        private string nameText;
        private string shirtText;
        public bool attributeFilter1;
        public bool attributeFilter2;
        public bool attributeFilter3;
        public bool attributeFilter4;
        public bool attributeFilter5;
        public bool attributeFilter6;
        public bool attributeFilter7;
        public bool attributeFilter8;
        public bool attributeFilter9;
        public bool attributeFilter10;
        public bool attributeFilter11;
        public bool attributeFilter12;
        public bool attributeFilter13;
        public bool attributeFilter14;
        public bool attributeFilter15;
        public bool attributeFilter16;
        public bool attributeFilter17;
        public bool attributeFilter18;
        public bool attributeFilter19;
        public bool attributeFilter20;
        public bool attributeFilter21;
        public bool attributeFilter22;
        public bool attributeFilter23;
        public bool attributeFilter24;
        public bool attributeFilter25;
        public bool attributeFilter26;
        public bool attributeFilter27;
        public bool attributeFilter28;
        public bool attributeFilter29;
        public bool attributeFilter30;
        public bool attributeFilter31;
        public bool attributeFilter32;
        public bool attributeFilter33;
        public bool attributeFilter34;
        public bool attributeFilter35;
        public bool attributeFilter36;
        public bool attributeFilter37;
        public bool attributeFilter38;
        public bool attributeFilter39;
        public bool attributeFilter40;
        public bool attributeFilter41;
        public bool attributeFilter42;
        public bool attributeFilter43;
        public bool attributeFilter44;
        public bool attributeFilter45;
        public bool attributeFilter46;
        public bool attributeFilter47;
        public bool attributeFilter48;
        public bool attributeFilter49;
        public bool attributeFilter50;
        public bool attributeFilter51;
        public bool attributeFilter52;
        #region CONTROLS_DECLARATION
        private System.ComponentModel.IContainer components;
        private Panel searchPanel;
        private System.Windows.Forms.ColumnHeader nameHeader;
        private System.Windows.Forms.ColumnHeader indexHeader;
        private System.Windows.Forms.ColumnHeader nationalityHeader;
        private System.Windows.Forms.ColumnHeader clubHeader;
        private System.Windows.Forms.ColumnHeader positionHeader;
        private ComboBox nationalityBox;
        public System.Windows.Forms.ListView MatchList;
        private Label searchLabel;
        private Label clubLabel;
        private Label nationalityLabel;
        private ComboBox clubCombo;
        private Button searchButton;
        private TextBox nameBox;
        private ToolTip helpTip;
        private Button resetButton;
        private Button closeButton;
        private GroupBox filterGroup;
        private Label statsLabel1;
        private Label statsLabel2;
        private Label statsLabel3;
        private Label statsLabel4;
        private Label statsLabel5;
        private Label statsLabel6;
        private Label statsLabel7;
        private Label statsLabel8;
        private Label statsLabel9;
        private Label statsLabel10;
        private Label statsLabel11;
        private Label statsLabel12;
        private Label statsLabel13;
        private Label statsLabel14;
        private Label statsLabel15;
        private Label statsLabel16;
        private Label statsLabel17;
        private Label statsLabel18;
        private Label statsLabel19;
        private Label statsLabel20;
        private Label statsLabel21;
        private Label statsLabel22;
        private Label statsLabel23;
        private Label statsLabel24;
        private Label statsLabel25;
        private Label statsLabel26;
        private GroupBox detailsGroup;
        public System.Windows.Forms.MaskedTextBox WeightBox;
        public System.Windows.Forms.MaskedTextBox HeightBox;
        public System.Windows.Forms.MaskedTextBox AgeBox;
        private Label ratingLabel;
        public System.Windows.Forms.ComboBox ageCombo;
        private Label ageLabel;
        private Label contractLabel;
        private Label valueLabel;
        public System.Windows.Forms.ComboBox valueCombo;
        private Label wageLabel;
        public System.Windows.Forms.ComboBox wageCombo;
        private Label footLabel;
        private Label heightLabel;
        public System.Windows.Forms.ComboBox heightCombo;
        public System.Windows.Forms.TextBox PlayerNameBox;
        private Label unitLabel;
        private GroupBox positionGroup;
        public System.Windows.Forms.CheckBox amfCheck;
        public System.Windows.Forms.CheckBox dmfCheck;
        public System.Windows.Forms.CheckBox cfCheck;
        public System.Windows.Forms.CheckBox smfCheck;
        public System.Windows.Forms.CheckBox sbCheck;
        public System.Windows.Forms.ComboBox positionCombo;
        public System.Windows.Forms.CheckBox ssCheck;
        public System.Windows.Forms.CheckBox cmfCheck;
        public System.Windows.Forms.CheckBox cbCheck;
        public System.Windows.Forms.CheckBox wfCheck;
        public System.Windows.Forms.CheckBox wbCheck;
        public System.Windows.Forms.CheckBox swpCheck;
        public System.Windows.Forms.CheckBox gkCheck;
        public Label PositionRatingLabel1;
        public Label PositionRatingLabel2;
        public Label PositionRatingLabel3;
        public Label PositionRatingLabel4;
        public Label PositionRatingLabel5;
        public Label PositionRatingLabel6;
        public Label PositionRatingLabel7;
        public Label PositionRatingLabel8;
        public Label PositionRatingLabel9;
        public Label PositionRatingLabel10;
        public Label PositionRatingLabel11;
        public Label PositionRatingLabel12;
        public Label PositionRatingLabel13;
        public Label PositionRatingLabel14;
        public Label PositionRatingLabel15;
        public Label PositionRatingLabel16;
        public Label PositionRatingLabel17;
        public Label PositionRatingLabel18;
        public Label PositionRatingLabel19;
        public Label PositionRatingLabel20;
        public Label PositionRatingLabel21;
        public Label PositionRatingLabel22;
        public Label PositionRatingLabel23;
        public Label PositionRatingLabel24;
        public Label PositionRatingLabel25;
        public Label PositionRatingLabel26;
        private Label photoCaptionLabel;
        private PictureBox playerPhoto;
        private Label clubBadgeLabel;
        private Label nationalityBadgeLabel;
        private Label bioLabel;
        private Label notesLabel;
        private Label infoLabel;
        private Label commentLabel;
        private RichTextBox notesBox;
        private Panel photoPanel;
        private Label photoStatusLabel;
        public System.Windows.Forms.TextBox ShirtNameBox;
        private GroupBox nameModeGroup;
        private RadioButton sortByNameRadio;
        private RadioButton sortByAgeRadio;
        private RadioButton sortByValueRadio;
        private RadioButton sortByClubRadio;
        private RadioButton sortByNationRadio;
        private RadioButton sortByPositionRadio;
        private Label sortLabel1;
        private Label sortLabel2;
        public System.Windows.Forms.ComboBox sortOrderCombo;
        public System.Windows.Forms.ComboBox sortFieldCombo;
        private Button applySortButton;
        private System.Windows.Forms.ImageList iconImages;
        private GroupBox clubGroup;
        public Label clubInfoLabel;
        private GroupBox contractGroup;
        private Label contractLabel1;
        private Label contractLabel2;
        private Label contractLabel3;
        private Button helpButton;
        private Label formLabel;
        private ComboBox positionFilterCombo;
        #endregion
        /// <summary>
        /// The first argument is stored as defaultHeight and the second as defaultWeight, so
        /// callers must pass height before weight. InitializeComponent runs first because
        /// helpButton and the other controls exist only after it.
        /// </summary>
        public TalbeRiaConverterForm(int a, int b)
        {
            InitializeComponent();
            defaultWeight = b;
            defaultHeight = a;
            // Help button is shown only when editor.MainWindow.IsTeldarix() returns true.
            helpButton.Visible = editor.MainWindow.IsTeldarix();
        }

        /// <summary>
        /// Starts at construction time, so OnHelpRequested ignores any help request made within the
        /// first second after the form is created.
        /// </summary>
        DateTime lastHelpRequest = DateTime.Now;

        /// <summary>
        /// Satisfies IHelpLinkProvider by returning the editor-wide base help address, so every
        /// help request from this form opens the same page.
        /// </summary>
        public string HelpURL
        {
            get
            {
                return editor.Data.WebHelp.baseURL;
            }
        }

        /// <summary>
        /// Allows at most one launch per second. With the form created at t=0, F1 at t=0.5 s does
        /// nothing. F1 at t=1.2 s opens the URL and resets the timer, so another press at t=1.8 s
        /// does nothing again.
        /// </summary>
        protected override void OnHelpRequested(HelpEventArgs a)
        {
            base.OnHelpRequested(a);

            if (DateTime.Now > lastHelpRequest.AddSeconds(1.0))
            {
                try
                {
                    // Opens the address through the shell. A Win32Exception is caught below rather
                    // than propagated out of the help event.
                    Process.Start(this.HelpURL);
                }
                catch (System.ComponentModel.Win32Exception ne)
                {
                    // Only this one error code shows its message; any other Win32Exception ends
                    // with no message. The timestamp below is updated either way, so a failed
                    // launch still starts the one-second wait.
                    if (ne.ErrorCode == -2147467259)
                        MessageBox.Show(ne.Message);
                }
                lastHelpRequest = DateTime.Now;
            }
        }
        private Random random = new Random();
        /// <summary>
        /// Plain wrapper over age with no range check, so any int, including negatives, is
        /// accepted.
        /// </summary>
        public int Age
        {
            get { return this.age; }
            set { this.age = value; }
        }
        /// <summary>
        /// Declared without new, so it hides Control.Name. Code holding the form as
        /// TalbeRiaConverterForm gets nameText, while code holding it as Form or Control gets the
        /// control's own Name.
        /// </summary>
        public string Name
        {
            get { return this.nameText; }
            set { this.nameText = value; }
        }
        public string ShirtName
        {
            get { return this.shirtText; }
            set { this.shirtText = value; }
        }
        /// <summary>
        /// Maps the main position text to its checkbox by exact, case-sensitive comparison, and at
        /// most one branch can match. It only ever sets Checked to true, so boxes ticked for an
        /// earlier position stay ticked. Text outside the twelve listed codes ticks nothing but
        /// still refreshes the view.
        /// </summary>
        private void ApplyPositionCheckboxes(object a, EventArgs b)
        {
            if (positionCombo.Text == "GK")
            {
                gkCheck.Checked = true;
            }

            if (positionCombo.Text == "SWP")
            {
                swpCheck.Checked = true;
            }

            if (positionCombo.Text == "CB")
            {
                cbCheck.Checked = true;
            }

            if (positionCombo.Text == "SB")
            {
                sbCheck.Checked = true;
            }

            if (positionCombo.Text == "WB")
            {
                wbCheck.Checked = true;
            }

            if (positionCombo.Text == "DMF")
            {
                dmfCheck.Checked = true;
            }

            if (positionCombo.Text == "CMF")
            {
                cmfCheck.Checked = true;
            }

            if (positionCombo.Text == "SMF")
            {
                smfCheck.Checked = true;
            }

            if (positionCombo.Text == "AMF")
            {
                amfCheck.Checked = true;
            }

            if (positionCombo.Text == "WF")
            {
                wfCheck.Checked = true;
            }

            if (positionCombo.Text == "SS")
            {
                ssCheck.Checked = true;
            }

            if (positionCombo.Text == "CF")
            {
                cfCheck.Checked = true;
            }

            // Runs after the checkbox update so the refreshed view sees the new tick; the combo is
            // passed as the sender.
            RefreshPlayerView(positionCombo, b);
        }

        /// <summary>
        /// Handler for position checkboxes: whenever it runs, the box whose caption equals the main
        /// position is set back to checked. Senders that are not a CheckBox are ignored.
        /// </summary>
        private void CheckMatchingPosition(object a, EventArgs b)
        {
            if (a is CheckBox == false)
            {
                return;
            }

            CheckBox check_box = ((CheckBox)(a));

            if (positionCombo.Text == check_box.Text)
            {
                check_box.Checked = true;
            }
        }
        /// <summary>
        /// Builds MatchList from the current filters in two passes. The first pass collects the
        /// indexes of matching players. The second creates all rows and adds them with one AddRange
        /// between BeginUpdate and EndUpdate, so the list does not redraw after each row.
        /// </summary>
        private void SearchPlayers(object a, EventArgs b)
        {
            // Empty or whitespace-only filters are replaced with the sentinel texts. This shows
            // the user that the filter is off and makes the comparisons in the loop skip it.
            if (string.IsNullOrEmpty(nameBox.Text.Trim()) == true)
            {
                nameBox.Text = " All players ...";
            }

            if (string.IsNullOrEmpty(clubCombo.Text.Trim()) == true)
            {
                clubCombo.Text = "All clubs";
            }

            if (string.IsNullOrEmpty(nationalityBox.Text.Trim()) == true)
            {
                nationalityBox.Text = "All nationalities";
            }

            if (string.IsNullOrEmpty(positionFilterCombo.Text.Trim()) == true)
            {
                positionFilterCombo.Text = "All positions";
            }

            // The form is disabled because the loop calls Application.DoEvents, so queued clicks
            // and keys cannot start a second search or change the filters mid-scan.
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            searchButton.Enabled = false;
            photoPanel.BackColor = Color.Empty;

            // Progress window owned by this form; DoEvents and Refresh let it paint before the
            // long scan begins.
            editor.nahravani nahravani = new editor.nahravani(this);
            nahravani.Owner = this;
            nahravani.Show();
            Application.DoEvents();
            nahravani.labelLoadInfo.Text = "     Loading players ...";
            nahravani.Refresh();
            // Old rows are cleared before the scan, so a search with no matches leaves the list
            // empty.
            MatchList.Items.Clear();

            MatchList.BeginUpdate();

            IList<int> INDEXES = new List<int>();

            for (int g = 0; g < editor.MainWindow._ListOfFMPlayers.Count; g++)
            {
                editor.PlayerFM fmp = editor.MainWindow._ListOfFMPlayers[g];
                // p starts true, and each filter below runs only while p is still true. The first
                // failing filter decides the result, and the later ones are skipped.
                bool p = true;
                Application.DoEvents();

                if (nameBox.Text != " All players ...")
                {
                    if (p == true)
                    {
                        // Substring match on lowercased text, with both sides passed through
                        // OdstranHacky and only the typed text trimmed. For example, typing "Mart
                        // " compares "mart" against "martin" for a player named Martin.
                        p = editor.MainWindow.OdstranHacky(editor.MainWindow._ListOfFMPlayers[g].PlayerName.ToLower())
                        .Contains(editor.MainWindow.OdstranHacky(nameBox.Text.Trim().ToLower()));
                    }
                }

                if (clubCombo.Text != "All clubs")
                {
                    if (p == true)
                    {
                        // The club must begin with the chosen text, compared case-sensitively and
                        // untrimmed, so a short prefix can keep several clubs whose names start
                        // the same way.
                        p = editor.MainWindow._ListOfFMPlayers[g].Club.StartsWith(clubCombo.Text);
                    }
                }

                if (nationalityBox.Text != "All nationalities")
                {
                    if (p == true)
                    {
                        // The nationality only needs to contain the chosen text somewhere,
                        // compared case-sensitively.
                        p = editor.MainWindow._ListOfFMPlayers[g].Nationality.Contains(nationalityBox.Text);
                    }
                }

                if (positionFilterCombo.Text != "All positions")
                {
                    if (p == true)
                    {
                        // Matches in either direction. Filter "CB" keeps a player whose Position
                        // contains "CB". Filter "AMF" also keeps a player whose Position is "MF",
                        // because "AMF" contains "MF". A player with an empty Position passes any
                        // position filter, since every string contains the empty string.
                        p = (fmp.Position.Contains(positionFilterCombo.Text) || positionFilterCombo.Text.Contains(fmp.Position));
                    }
                }

                if (p == true)
                {
                    INDEXES.Add(g);
                }
            }

            // Sized from the match count so each row is created once and added in a single call.
            // The subitems of each row are, in order: name, index, nationality, club and position.
            ListViewItem[] tmp__1234567890 = new ListViewItem[INDEXES.Count];

            for (int e = 0; e < INDEXES.Count; e++)
            {
                editor.PlayerFM fmp = editor.MainWindow._ListOfFMPlayers[INDEXES[e]];
                tmp__1234567890[e] = new ListViewItem(new string[] { fmp.PlayerName,
                fmp.Index.ToString(), fmp.Nationality, fmp.Club, fmp.Position });
            }

            MatchList.Items.AddRange(tmp__1234567890);

            MatchList.EndUpdate();
            // Controls are re-enabled and the progress window is closed only after the list is
            // filled.
            searchButton.Enabled = true;
            Enabled = true;
            nahravani.Close();
            Cursor = Cursors.Default;
            Focus();
        }

        /// <summary>
        /// Prepares the filter controls and restores earlier state from editor.MainWindow fields.
        /// Item 0 of each combo is its "All ..." sentinel, so a stored index of 0 means no filter.
        /// </summary>
        private void LoadFilterOptions(object a, EventArgs b)
        {
            // Window opacity comes from the editor's configuration value.
            Opacity = editor.Nastaveni._CFG_pruhlednost;
            // The lists are cleared before refilling, so running this again does not duplicate
            // entries.
            nationalityBox.Items.Clear();
            clubCombo.Items.Clear();
            positionFilterCombo.Items.Clear();
            clubCombo.Items.Add("All clubs");
            nationalityBox.Items.Add("All nationalities");
            positionFilterCombo.Items.Add("All positions");

            for (int i = 0; i < editor.MainWindow.fmNarodnosti.Count; i++)
            {
                nationalityBox.Items.Add(editor.MainWindow.fmNarodnosti[i]);
            }

            for (int i = 0; i < editor.MainWindow.fmClub.Count; i++)
            {
                clubCombo.Items.Add(editor.MainWindow.fmClub[i]);
            }

            for (int i = 0; i < editor.MainWindow.fmPozice.Count; i++)
            {
                positionFilterCombo.Items.Add(editor.MainWindow.fmPozice[i]);
            }

            // Selects the sentinel first; the stored index below may replace it.
            nationalityBox.SelectedIndex = 0;

            // Checks the radio button whose caption equals the stored name mode. If none matches,
            // the radio buttons keep their current state.
            foreach (Control c in nameModeGroup.Controls)
            {
                if (c.Text == editor.MainWindow._FM_vybranyModJmena
                    && c is RadioButton)
                {
                    ((RadioButton)(object)c).Checked = true;
                }
            }

            // A stored index that does not fit the refilled list falls back to 0, the "All clubs"
            // entry. For example, a stored 40 with 30 items selects index 0.
            if (editor.MainWindow._FM_vybranyTymIndex < clubCombo.Items.Count)
            {
                clubCombo.SelectedIndex = editor.MainWindow._FM_vybranyTymIndex;
            }
            else
            {
                clubCombo.SelectedIndex = 0;
            }

            // Set through Text rather than an index, so a stored position that is not among the
            // list items is still shown and used as a filter.
            positionFilterCombo.Text = editor.MainWindow._FM_zadanaPoziceHrace;

            if (editor.MainWindow._FM_vybranaNarodnostIndex < nationalityBox.Items.Count)
            {
                nationalityBox.SelectedIndex = editor.MainWindow._FM_vybranaNarodnostIndex;
            }
            else
            {
                nationalityBox.SelectedIndex = 0;
            }
            
            {
                // The sentinel is not copied back, so nameBox keeps its current text when the
                // stored name is " All players ...".
                if (editor.MainWindow._FM_zadaneJmenoHrace != " All players ...")
                {
                    nameBox.Text = editor.MainWindow._FM_zadaneJmenoHrace;
                }
            }

            // Adds the ListViewItem array stored in _FM_odpovidajiciZaznamy, so the list shows
            // those rows without rescanning. A null or empty array leaves the list empty.
            if (editor.MainWindow._FM_odpovidajiciZaznamy != null)
            {
                if (editor.MainWindow._FM_odpovidajiciZaznamy.Length > 0)
                {
                    MatchList.Items.AddRange(editor.MainWindow._FM_odpovidajiciZaznamy);
                }
            }

            // Focusing the box and selecting all its text lets the user type a new name over the
            // old one at once.
            nameBox.Focus();


            nameBox.SelectAll();
        }

        /// <summary>
        /// A left double click resets the name filter to its sentinel, so the next search ignores
        /// names. The sender must be a TextBox, or the cast throws.
        /// </summary>
        private void ClearNameOnDoubleClick(object a, MouseEventArgs b)
        {
            if (b.Button == MouseButtons.Left && b.Clicks == 2)
            {
                ((TextBox)a).Text = " All players ...";
            }
        }

        /// <summary>
        /// Enter runs the same search as the button; the KeyEventArgs is passed through as the
        /// EventArgs argument.
        /// </summary>
        private void SearchOnEnterKey(object a, KeyEventArgs b)
        {
            if (b.KeyCode == Keys.Enter)
            {
                SearchPlayers(a, b);
            }
        }

        /// <summary>
        /// Uses the standard Form.Close, which raises the FormClosing and FormClosed events.
        /// </summary>
        private void CloseForm(object a, EventArgs b)
        {
            Close();
        }
    }
}
