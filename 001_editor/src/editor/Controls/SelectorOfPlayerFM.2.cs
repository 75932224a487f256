#region Imports

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace editor.Controls {

    /// <summary>
    /// Used that it will easily edit FM players. Use the appropriate arguments to filter specific players.
    /// For example, players from Spain, etc ... Or use the solid space to search for a FM player.
    /// </summary>
    public class SelectorOfPlayerFM : UserControl {
        #region Designer stuff

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxVyberHracFM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxFilterPosition;
        private System.Windows.Forms.TextBox textBoxFilterJmeno;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFilterClub;
        private System.Windows.Forms.ComboBox comboBoxFilterNationality;
        public System.Windows.Forms.ListView listViewSeznamHracuFM;
        private System.Windows.Forms.ColumnHeader jméno;
        private System.Windows.Forms.ColumnHeader index;
        private System.Windows.Forms.ColumnHeader národnost;
        private System.Windows.Forms.ColumnHeader clubColumn;
        private System.Windows.Forms.ColumnHeader position;
        private System.Windows.Forms.ImageList imageListIkony;
        private Label label_Warning;
        #endregion Designer stuff

        //event handlers
        public delegate void SelectedPlayerChangedDelegate(PlayerFM player, SelectedFMPlayerChangedEventArgs e);
        private SelectedPlayerChangedDelegate SelectedPlayerChangedEvent;


        #region Events

        /// <summary>
        /// Event that occurs when the selection changes.
        /// </summary>
        public event SelectedPlayerChangedDelegate SelectedPlayerChanged {
            add {
                SelectedPlayerChangedDelegate event2;
                SelectedPlayerChangedDelegate event1 = SelectedPlayerChangedEvent;
                do {
                    event2 = event1;
                    SelectedPlayerChangedDelegate value2 = (SelectedPlayerChangedDelegate)Delegate.Combine(event2, value);
                    event1 = System.Threading.Interlocked.CompareExchange(ref SelectedPlayerChangedEvent, value2, event2);
                }
                while ((event1 != event2));
            }
            remove {
                SelectedPlayerChangedDelegate event2;
                SelectedPlayerChangedDelegate event1 = SelectedPlayerChangedEvent;
                do {
                    event2 = event1;
                    SelectedPlayerChangedDelegate value2 = (SelectedPlayerChangedDelegate)Delegate.Remove(event2, value);
                    event1 = System.Threading.Interlocked.CompareExchange(ref SelectedPlayerChangedEvent, value2, event2);
                }
                while ((event1 != event2));
            }
        }
        #endregion Events

        #region Constructors

        /// <summary>
        /// Constructor: will create the component and call InitializeComponent.
        /// </summary>
        public SelectorOfPlayerFM() {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Clean up of used resources.
        /// </summary>
        /// <param name="disposing">dispose (true ¦ false)</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Method required for component design support.
        /// Do not edit the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectorOfPlayerFM));
            this.groupBoxVyberHracFM = new System.Windows.Forms.GroupBox();
            this.label_Warning = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxFilterPosition = new System.Windows.Forms.ComboBox();
            this.textBoxFilterJmeno = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.imageListIkony = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFilterClub = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterNationality = new System.Windows.Forms.ComboBox();
            this.listViewSeznamHracuFM = new System.Windows.Forms.ListView();
            this.jméno = new System.Windows.Forms.ColumnHeader();
            this.index = new System.Windows.Forms.ColumnHeader();
            this.národnost = new System.Windows.Forms.ColumnHeader();
            this.clubColumn = new System.Windows.Forms.ColumnHeader();
            this.position = new System.Windows.Forms.ColumnHeader();
            this.groupBoxVyberHracFM.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxVyberHracFM
            // 
            this.groupBoxVyberHracFM.Controls.Add(this.label_Warning);
            this.groupBoxVyberHracFM.Controls.Add(this.label4);
            this.groupBoxVyberHracFM.Controls.Add(this.comboBoxFilterPosition);
            this.groupBoxVyberHracFM.Controls.Add(this.textBoxFilterJmeno);
            this.groupBoxVyberHracFM.Controls.Add(this.buttonSearch);
            this.groupBoxVyberHracFM.Controls.Add(this.label3);
            this.groupBoxVyberHracFM.Controls.Add(this.label2);
            this.groupBoxVyberHracFM.Controls.Add(this.label1);
            this.groupBoxVyberHracFM.Controls.Add(this.comboBoxFilterClub);
            this.groupBoxVyberHracFM.Controls.Add(this.comboBoxFilterNationality);
            this.groupBoxVyberHracFM.Controls.Add(this.listViewSeznamHracuFM);
            this.groupBoxVyberHracFM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxVyberHracFM.Location = new System.Drawing.Point(0, 0);
            this.groupBoxVyberHracFM.Name = "groupBox1";
            this.groupBoxVyberHracFM.Size = new System.Drawing.Size(644, 188);
            this.groupBoxVyberHracFM.TabIndex = 0;
            this.groupBoxVyberHracFM.TabStop = false;
            this.groupBoxVyberHracFM.Text = "Select FM Player";
            // 
            // label_Warning
            // 
            this.label_Warning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Warning.AutoSize = true;
            this.label_Warning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Warning.ForeColor = System.Drawing.Color.White;
            this.label_Warning.Location = new System.Drawing.Point(136, 119);
            this.label_Warning.Name = "label_Warning";
            this.label_Warning.Size = new System.Drawing.Size(372, 13);
            this.label_Warning.TabIndex = 209;
            this.label_Warning.Text = "To use this control go to the main form of the application and press CTRL + F.";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(447, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 208;
            this.label4.Text = "Position:";
            // 
            // comboBoxFilterPosition
            // 
            this.comboBoxFilterPosition.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxFilterPosition.FormattingEnabled = true;
            this.comboBoxFilterPosition.Location = new System.Drawing.Point(445, 38);
            this.comboBoxFilterPosition.MaxDropDownItems = 25;
            this.comboBoxFilterPosition.Name = "comboBoxFilterPosition";
            this.comboBoxFilterPosition.Size = new System.Drawing.Size(101, 21);
            this.comboBoxFilterPosition.TabIndex = 3;
            this.comboBoxFilterPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enterKeyDown);
            this.comboBoxFilterPosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.doubleClickMouseDown);
            // 
            // textBoxFilterJmeno
            // 
            this.textBoxFilterJmeno.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.textBoxFilterJmeno.Location = new System.Drawing.Point(7, 38);
            this.textBoxFilterJmeno.Name = "textBoxFilterJmeno";
            this.textBoxFilterJmeno.Size = new System.Drawing.Size(140, 20);
            this.textBoxFilterJmeno.TabIndex = 0;
            this.textBoxFilterJmeno.Text = " All players ...";
            this.textBoxFilterJmeno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enterKeyDown);
            this.textBoxFilterJmeno.MouseDown += new System.Windows.Forms.MouseEventHandler(this.doubleClickMouseDown);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSearch.ImageIndex = 8;
            this.buttonSearch.ImageList = this.imageListIkony;
            this.buttonSearch.Location = new System.Drawing.Point(552, 23);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(85, 36);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = " &Filter";
            this.buttonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // imageListIkony
            // 
            this.imageListIkony.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIkony.ImageStream")));
            this.imageListIkony.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListIkony.Images.SetKeyName(0, "saveHS.png");
            this.imageListIkony.Images.SetKeyName(1, "delete.png");
            this.imageListIkony.Images.SetKeyName(2, "editor_logo.png");
            this.imageListIkony.Images.SetKeyName(3, "task24_probiha.gif");
            this.imageListIkony.Images.SetKeyName(4, "task24_odlozeno.gif");
            this.imageListIkony.Images.SetKeyName(5, "Edit_UndoHS.png");
            this.imageListIkony.Images.SetKeyName(6, "Edit_RedoHS.png");
            this.imageListIkony.Images.SetKeyName(7, "delete.bmp");
            this.imageListIkony.Images.SetKeyName(8, "SearchFolderHS.png");
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(301, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Club:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 204;
            this.label2.Text = "Nationality:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 202;
            this.label1.Text = "Name:";
            // 
            // comboBoxFilterClub
            // 
            this.comboBoxFilterClub.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxFilterClub.FormattingEnabled = true;
            this.comboBoxFilterClub.Location = new System.Drawing.Point(299, 38);
            this.comboBoxFilterClub.MaxDropDownItems = 25;
            this.comboBoxFilterClub.Name = "comboBoxFilterClub";
            this.comboBoxFilterClub.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFilterClub.TabIndex = 2;
            this.comboBoxFilterClub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enterKeyDown);
            this.comboBoxFilterClub.MouseDown += new System.Windows.Forms.MouseEventHandler(this.doubleClickMouseDown);
            // 
            // comboBoxFilterNationality
            // 
            this.comboBoxFilterNationality.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxFilterNationality.FormattingEnabled = true;
            this.comboBoxFilterNationality.Location = new System.Drawing.Point(153, 38);
            this.comboBoxFilterNationality.MaxDropDownItems = 25;
            this.comboBoxFilterNationality.Name = "comboBoxFilterNationality";
            this.comboBoxFilterNationality.Size = new System.Drawing.Size(140, 21);
            this.comboBoxFilterNationality.TabIndex = 1;
            this.comboBoxFilterNationality.KeyDown += new System.Windows.Forms.KeyEventHandler(this.enterKeyDown);
            this.comboBoxFilterNationality.MouseDown += new System.Windows.Forms.MouseEventHandler(this.doubleClickMouseDown);
            // 
            // listViewSeznamHracuFM
            // 
            this.listViewSeznamHracuFM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSeznamHracuFM.AutoArrange = false;
            this.listViewSeznamHracuFM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.jméno,
            this.index,
            this.národnost,
            this.clubColumn,
            this.position});
            this.listViewSeznamHracuFM.FullRowSelect = true;
            this.listViewSeznamHracuFM.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewSeznamHracuFM.HideSelection = false;
            this.listViewSeznamHracuFM.Location = new System.Drawing.Point(7, 64);
            this.listViewSeznamHracuFM.MultiSelect = false;
            this.listViewSeznamHracuFM.Name = "listViewSeznamHracuFM";
            this.listViewSeznamHracuFM.ShowGroups = false;
            this.listViewSeznamHracuFM.Size = new System.Drawing.Size(630, 116);
            this.listViewSeznamHracuFM.TabIndex = 5;
            this.listViewSeznamHracuFM.UseCompatibleStateImageBehavior = false;
            this.listViewSeznamHracuFM.View = System.Windows.Forms.View.Details;
            this.listViewSeznamHracuFM.SelectedIndexChanged += new System.EventHandler(this.onSelectedIndexChanged);
            // 
            // jméno
            // 
            this.jméno.Text = "Name";
            this.jméno.Width = 160;
            // 
            // index
            // 
            this.index.Text = "Index";
            this.index.Width = 65;
            // 
            // národnost
            // 
            this.národnost.Text = "Nationality";
            this.národnost.Width = 144;
            // 
            // clubColumn
            // 
            this.clubColumn.Text = "Club";
            this.clubColumn.Width = 131;
            // 
            // position
            // 
            this.position.Text = "Position";
            this.position.Width = 74;
            // 
            // SelectorOfPlayerFM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxVyberHracFM);
            this.Name = "SelectorOfPlayerFM";
            this.Size = new System.Drawing.Size(644, 188);
            this.groupBoxVyberHracFM.ResumeLayout(false);
            this.groupBoxVyberHracFM.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Handles the Load event of this instance.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instancem which contains the event data.</param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            //enable/disable the control by the state of the players list
            this.Enabled = MainWindow._ListOfFMPlayers.Count > 0;
            label_Warning.Visible = !this.Enabled;

            comboBoxFilterNationality.Items.Clear();
            comboBoxFilterClub.Items.Clear();
            comboBoxFilterPosition.Items.Clear();

            comboBoxFilterClub.Items.Add("All clubs");
            comboBoxFilterNationality.Items.Add("All nationalities");
            comboBoxFilterPosition.Items.Add("All positions");

            for (int i = 0; i < MainWindow.fmNarodnosti.Count; i++)
                comboBoxFilterNationality.Items.Add(MainWindow.fmNarodnosti[i]);

            for (int i = 0; i < MainWindow.fmClub.Count; i++)
                comboBoxFilterClub.Items.Add(MainWindow.fmClub[i]);

            for (int i = 0; i < MainWindow.fmPozice.Count; i++)
                comboBoxFilterPosition.Items.Add(MainWindow.fmPozice[i]);

            comboBoxFilterNationality.SelectedIndex = 0;

            if (MainWindow._FM_vybranyTymIndex < comboBoxFilterClub.Items.Count)
                comboBoxFilterClub.SelectedIndex = MainWindow._FM_vybranyTymIndex;
            else
                comboBoxFilterClub.SelectedIndex = 0;

            comboBoxFilterPosition.Text = MainWindow._FM_zadanaPoziceHrace;

            if (MainWindow._FM_vybranaNarodnostIndex < comboBoxFilterNationality.Items.Count)
                comboBoxFilterNationality.SelectedIndex = MainWindow._FM_vybranaNarodnostIndex;
            else
                comboBoxFilterNationality.SelectedIndex = 0;

            if (MainWindow._FM_zadaneJmenoHrace != " All players ...")
                textBoxFilterJmeno.Text = MainWindow._FM_zadaneJmenoHrace;

            if (MainWindow._FM_odpovidajiciZaznamy != null && MainWindow._FM_odpovidajiciZaznamy.Length > 0)
                this.listViewSeznamHracuFM.Items.AddRange(MainWindow._FM_odpovidajiciZaznamy);

            this.textBoxFilterJmeno.Focus();
            this.textBoxFilterJmeno.SelectAll();
            this.Disposed += new EventHandler(SelectorFM_Disposed);
        }

        /// <summary>
        /// Focus and Select the player's name.
        /// </summary>
        public void FocusAndSelectPlayerName() {
            this.textBoxFilterJmeno.Focus();
            this.textBoxFilterJmeno.SelectAll();
        }

        /// <summary>
        /// Remember (or not) filter settings, set by (dis)the option 'Rember last search' in the 'Settings' window.
        /// </summary>
        public void RememberData() {
            if (Nastaveni._CFG_rememberTeamInFM) {
                MainWindow._FM_vybranyTymIndex = comboBoxFilterClub.SelectedIndex;
                MainWindow._FM_odpovidajiciZaznamy = new ListViewItem[listViewSeznamHracuFM.Items.Count];
                for (int i = 0; i < listViewSeznamHracuFM.Items.Count; i++) {
                    MainWindow._FM_odpovidajiciZaznamy[i] = listViewSeznamHracuFM.Items[i];
                }
                MainWindow._FM_zadaneJmenoHrace = textBoxFilterJmeno.Text;
                MainWindow._FM_vybranaNarodnostIndex = comboBoxFilterNationality.SelectedIndex;
                MainWindow._FM_zadanaPoziceHrace = comboBoxFilterPosition.Text;
            }
        }

        /// <summary>
        /// Handles the disposed event of the SelectorFM instance.
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SelectorFM_Disposed(object sender, EventArgs e) {
            this.Disposed -= new EventHandler(SelectorFM_Disposed);
        }

        /// <summary>
        /// Searches for a FM player.
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonSearch_Click(object sender, EventArgs e) {
            //into the every of the four fields we add a text.
            //with this arrangement it's will be almost impossible to leave some field empty

            if (String.IsNullOrEmpty(this.textBoxFilterJmeno.Text.Trim()))
                this.textBoxFilterJmeno.Text = " All players ...";

            if (String.IsNullOrEmpty(this.comboBoxFilterClub.Text.Trim()))
                this.comboBoxFilterClub.Text = "All clubs";

            if (String.IsNullOrEmpty(this.comboBoxFilterNationality.Text.Trim()))
                this.comboBoxFilterNationality.Text = "All nationalities";

            if (String.IsNullOrEmpty(this.comboBoxFilterPosition.Text.Trim()))
                this.comboBoxFilterPosition.Text = "All positions";

            //to prevent repetition
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;
            this.buttonSearch.Enabled = false;

            //open loading window
            nahravani nahravaniFMHraců = new nahravani(this.ParentForm);
            nahravaniFMHraců.Owner = this.ParentForm;
            nahravaniFMHraců.Show();
            //somehow this will do it work ... the window come to front
            System.Windows.Forms.Application.DoEvents();
            nahravaniFMHraců.labelLoadInfo.Text = "     Loading players ...";
            nahravaniFMHraců.Refresh();

            //now we take it easy
            //and clear items in the list
            this.listViewSeznamHracuFM.Items.Clear();
            //this prevent from repetitive updating the list showing new items
            this.listViewSeznamHracuFM.BeginUpdate();

            //indexes of the matching players
            IList<Int32> seznamIndexuHracu = new List<Int32>();

            int i;
            PlayerFM hrac;
            Boolean filtruj;

            //search in the file for every player ...
            for (i = 0; i < hlavniOknoPlayerCount(); i++) {
                hrac = MainWindow._ListOfFMPlayers[i];
                filtruj = true;

                //this will allow the program to perform other scheded processes.
                //it's can prevent the UI from freeze
                //but it slower down this loop :)
                System.Windows.Forms.Application.DoEvents();

                //which player is searching ...
                if (this.textBoxFilterJmeno.Text != " All players ...") {
                    if (filtruj)
                        filtruj = MainWindow.OdstranHacky(MainWindow._ListOfFMPlayers[i].PlayerName.ToLower()).Contains(MainWindow.OdstranHacky(this.textBoxFilterJmeno.Text.Trim().ToLower()));
                }

                //club
                //different aproach was chosen for search a club
                //not using ('search') method 'Contains' but 'StartsWith' because there was a issue
                //new---, new--- B (not using method 'Contains', it's not properly worked)
                if (this.comboBoxFilterClub.Text != "All clubs") {
                    if (filtruj) filtruj = MainWindow._ListOfFMPlayers[i].Club.StartsWith(comboBoxFilterClub.Text);
                }

                //nationality
                if (this.comboBoxFilterNationality.Text != "All nationalities") {
                    if (filtruj) filtruj = MainWindow._ListOfFMPlayers[i].Nationality.Contains(this.comboBoxFilterNationality.Text);
                }

                //position
                if (this.comboBoxFilterPosition.Text != "All positions") {
                    //heavy filtering ...
                    //first player position contain the expression from the textbox
                    //second the expression from the textbox contain the player position value
                    if (filtruj) filtruj = hrac.Position.Contains(this.comboBoxFilterPosition.Text) || this.comboBoxFilterPosition.Text.Contains(hrac.Position);
                }

                if (filtruj) seznamIndexuHracu.Add(i);
            }

            //empty
            ListViewItem[] polozkyList = new ListViewItem[seznamIndexuHracu.Count];

            //now add a players
            for (int j = 0; j < seznamIndexuHracu.Count; j++) {
                PlayerFM actualPlayer = MainWindow._ListOfFMPlayers[seznamIndexuHracu[j]];
                polozkyList[j] = new ListViewItem(new String[] {
                    actualPlayer.PlayerName,
                    actualPlayer.Index.ToString(),
                    actualPlayer.Nationality,
                    actualPlayer.Club,
                    actualPlayer.Position
                });
            }

            //add items to list ...
            this.listViewSeznamHracuFM.Items.AddRange(polozkyList);
            //and end with that updating
            this.listViewSeznamHracuFM.EndUpdate();

            //to prevent repetition
            this.buttonSearch.Enabled = true;
            this.Enabled = true;
            nahravaniFMHraců.Close();
            this.Cursor = Cursors.Default;
            this.Focus();
        }

        private static int hlavniOknoPlayerCount() {
            return MainWindow._ListOfFMPlayers.Count;
        }


        /// <summary>
        /// Called when [selected index changed].
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void onSelectedIndexChanged(object sender, EventArgs e) {
            if ((SelectedPlayerChangedEvent != null) && (this.SelectedPlayer != null)) SelectedPlayerChangedEvent.Invoke(this.SelectedPlayer, new SelectedFMPlayerChangedEventArgs());
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Gets the selected player.
        /// </summary>
        /// <value>The selected player.</value>
        public PlayerFM SelectedPlayer {
            get {
                if (this.listViewSeznamHracuFM.FocusedItem != null)
                    return MainWindow._ListOfFMPlayers[Convert.ToInt32(this.listViewSeznamHracuFM.FocusedItem.SubItems[1].Text)];
                return null;
            }
        }
        #endregion Properties


        #region Event handlers

        /// <summary>
        /// Handles the MouseDown event for a TextBoxBase.
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
        private void doubleClickMouseDown(object sender, MouseEventArgs e) {
            if ((e.Button == MouseButtons.Left) && (e.Clicks == 2)) {
                if (sender == this.textBoxFilterJmeno)
                    ((TextBoxBase)sender).Text = " All players ...";
                else if (sender == this.comboBoxFilterClub)
                    ((ComboBox)sender).Text = "All clubs";
                else if (sender == this.comboBoxFilterNationality)
                    ((ComboBox)sender).Text = "All nationalities";
                else if (sender == this.comboBoxFilterPosition)
                    ((ComboBox)sender).Text = "All positions";
            }
        }

        /// <summary>
        /// Handles the KeyDown event for a TextBoxBase.
        /// </summary>
        /// <param name="sender">The instance containing the event data.</param>
        /// <param name="e">A <see cref="KeyEventArgs"/> that contains the event data.</param>
        private void enterKeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                this.buttonSearch_Click(sender, e);
            }
        }
        #endregion Event handlers

    }

    public class SelectedFMPlayerChangedEventArgs : EventArgs {
        public SelectedFMPlayerChangedEventArgs() {
        }
    }
}
