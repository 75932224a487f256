/*
 * Filters the FM player list held in static fields of MainWindow and lets the user pick one player
 * from the matches. OnLoad fills the filter combos from MainWindow's nationality, club and
 * position lists and restores any filter state and result rows that RememberData saved earlier.
 * ButtonSearchClick walks every player, tests it against the filters joined by AND or OR, and
 * fills the list view. Picking a row raises SelectedPlayerChanged with the player found through
 * the row's Index column. Each text filter has a placeholder text meaning "no filter", which blank
 * fields, double-clicks and the search itself fall back to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// Selects a player from the loaded list of FM players.
    /// </summary>
    public partial class SelectorOfPlayerFM : LorroRoorControlBase
    {
        #region Delegates

        /// <summary>
        /// Zpracuje událost výběru hráče.
        /// </summary>
        /// <param name="player">Vybraný hráč / nebo null.</param>
        public delegate void SelectedPlayerChangedDelegate( PlayerFM player, SelectedFMPlayerChangedEventArgs e );
        /// <summary>
        /// Handles the player selection event.
        /// </summary>
        /// <param name="player">the selected player / or null.</param>
        public event SelectedPlayerChangedDelegate SelectedPlayerChanged;

        #endregion

        #region Logické

        /// <summary>
        /// Operator pro podmínky vyhledávání hráčů ve FM
        /// </summary>
        public enum SearchConditionsOperator
        {
            And,
            Or
        }

        /// <summary>
        /// Maps the AND/OR combo to the enum, and back again when saved state is restored.
        /// </summary>
        private SearchConditionsOperator SearchOperator
        {
            set 
            {
                // Writes the enum member's name as the combo text.
                this.ComboBoxSearchConditions.Text = value.ToString();
            }
            get
            {
                // Only index 0 counts as And; every other index, including -1 when nothing is
                // selected, reads as Or.
                if (ComboBoxSearchConditions.SelectedIndex != 0)
                    return SearchConditionsOperator.Or;
                else return SearchConditionsOperator.And; 
            }
        }

        #endregion

        #region Inicializace

        /// <summary>
        /// Inicializuje novou instanci třídy <see cref="SelectorOfPlayerFM"/>.
        /// </summary>
        public SelectorOfPlayerFM()
        {
            InitializeComponent();
        }

        #endregion

        #region Udalosti

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The whole control stays disabled, and the warning label shows, while no FM players
            // are loaded.
            this.Enabled = (MainWindow._ListOfFMPlayers.Count > 0);
            label_Warning.Visible = !this.Enabled;
            ComboBoxFilterNationality.Items.Clear();
            ComboBoxFilterClub.Items.Clear();
            ComboBoxFilterPosition.Items.Clear();
            // Each "All ..." entry is added first so that it sits at index 0, which is the default
            // selection below.
            ComboBoxFilterClub.Items.Add("All clubs");
            ComboBoxFilterNationality.Items.Add("All nationalities");
            ComboBoxFilterPosition.Items.Add("All positions");

            for (int i = 0; i < MainWindow.fmNarodnosti.Count; i++) ComboBoxFilterNationality.Items.Add(MainWindow.fmNarodnosti[i]);
            for (int i = 0; i < MainWindow.fmClub.Count; i++) ComboBoxFilterClub.Items.Add(MainWindow.fmClub[i]);
            for (int i = 0; i < MainWindow.fmPozice.Count; i++) ComboBoxFilterPosition.Items.Add(MainWindow.fmPozice[i]);

            ComboBoxFilterNationality.SelectedIndex = 0;
            // Saved indexes are checked against the item count, since the club or nationality
            // lists may have changed since they were stored; out-of-range indexes fall back to 0.
            if (MainWindow._FM_vybranyTymIndex < ComboBoxFilterClub.Items.Count) ComboBoxFilterClub.SelectedIndex = MainWindow._FM_vybranyTymIndex;
            else ComboBoxFilterClub.SelectedIndex = 0;

            // Position is restored by text, not by index, so a typed value that is not in the list
            // also comes back.
            ComboBoxFilterPosition.Text = MainWindow._FM_zadanaPoziceHrace;
            if (MainWindow._FM_vybranaNarodnostIndex < ComboBoxFilterNationality.Items.Count) ComboBoxFilterNationality.SelectedIndex = MainWindow._FM_vybranaNarodnostIndex;
            else
                ComboBoxFilterNationality.SelectedIndex = 0;
            // The designer already puts the placeholder in the name box, so only a real remembered
            // name is copied in.
            if (MainWindow._FM_zadaneJmenoHrace != " All players ...") TextBoxFilterName.Text = MainWindow._FM_zadaneJmenoHrace;
            // Re-adds the rows saved by RememberData, so earlier results show without searching
            // again.
            if( MainWindow._FM_odpovidajiciZaznamy != null && MainWindow._FM_odpovidajiciZaznamy.Length > 0 ) listViewSeznamHracuFM.Items.AddRange( MainWindow._FM_odpovidajiciZaznamy );

            // These values must lie between each control's Minimum and Maximum, because
            // NumericUpDown.Value throws on anything outside that range.
            NumericUpDownAgeFrom.Value = MainWindow.fmAgeFrom;
            NumericUpDownAgeTo.Value = MainWindow.fmAgeTo;
            NumericUpDownHeightFrom.Value = MainWindow.fmHeightFrom;
            NumericUpDownHeightTo.Value = MainWindow.fmHeightTo;
            SearchOperator = MainWindow._FM_SearchCondition;
            this.TextBoxFilterName.Focus(); this.TextBoxFilterName.SelectAll();
            // Subscribes a handler whose only job is to detach itself when the control is
            // disposed.
            this.Disposed += new EventHandler(this.selektorFM_Uvolnen);
        }

        private void selektorFM_Uvolnen(Object sender, EventArgs e)
        {
            this.Disposed -= new EventHandler(this.selektorFM_Uvolnen);
        }

        private void ButtonSearchClick(object sender, EventArgs e)
        {
            // Blank fields are turned back into their placeholders, so the loop below treats them
            // as "no filter" rather than matching on empty text.
            if( string.IsNullOrEmpty( this.TextBoxFilterName.Text.Trim() ) ) this.TextBoxFilterName.Text = " All players ...";
            if( string.IsNullOrEmpty( this.ComboBoxFilterClub.Text.Trim() ) ) this.ComboBoxFilterClub.Text = "All clubs";
            if( string.IsNullOrEmpty( this.ComboBoxFilterNationality.Text.Trim() ) ) this.ComboBoxFilterNationality.Text = "All nationalities";
            if( string.IsNullOrEmpty( this.ComboBoxFilterPosition.Text.Trim() ) ) this.ComboBoxFilterPosition.Text = "All positions";
			this.Cursor = Cursors.WaitCursor;
            // The control and its button are disabled during the search, because the DoEvents
            // calls below let clicks and key presses through while the loop runs.
            this.Enabled = false;
            ButtonSearch.Enabled = false;
			// Shows a separate loading window and pumps messages once so that it paints before the
			// long loop starts.
			nahravani nasledne_vyhledani = new nahravani( this.ParentForm );
            nasledne_vyhledani.Owner = this.ParentForm;
			nasledne_vyhledani.Show();
            Application.DoEvents();
			nasledne_vyhledani.labelLoadInfo.Text = "     Loading players ...";
            nasledne_vyhledani.Refresh();
            listViewSeznamHracuFM.Items.Clear();
            // Rows are gathered first and added with one AddRange inside BeginUpdate/EndUpdate,
            // which keeps the list from redrawing for every match.
            listViewSeznamHracuFM.BeginUpdate();
            IList<int> indexPasujicichHracu = new List<int>();
            int i;
            PlayerFM ZprFM1;
            bool pridat = true;
            for( i = 0; i < MainWindow._ListOfFMPlayers.Count; i++ )
			{
                // Pumps messages once for each player, so the UI keeps painting while a large list
                // is scanned.
                Application.DoEvents();
                ZprFM1 = MainWindow._ListOfFMPlayers[i];
                pridat = true;
                switch (SearchOperator)
                {
                    // In AND mode pridat starts true, and each active filter can only keep it true
                    // or turn it false; each later test runs only while it is still true.
                    case SearchConditionsOperator.And:
                        //Filtr jména hráče
                        if( this.TextBoxFilterName.Text != " All players ..." )
                        {
                            // Both names are lowercased and passed through OdstranHacky, then
                            // matched as a substring, so typing "nova" matches any name that
                            // contains it.
                            if( pridat ) pridat = (MainWindow.OdstranHacky( MainWindow._ListOfFMPlayers[i].PlayerName.ToLower() )).Contains( MainWindow.OdstranHacky( this.TextBoxFilterName.Text.Trim().ToLower() ) );
                        }
                        //Filtr klubu
                        if( ComboBoxFilterClub.Text != "All clubs" )
                        {
                            // Club must begin with the combo text, and the comparison is
                            // case-sensitive.
                            if( pridat ) pridat = MainWindow._ListOfFMPlayers[i].Club.StartsWith( ComboBoxFilterClub.Text );
                        }
                        //Filtr národností
                        if( ComboBoxFilterNationality.Text != "All nationalities" )
                        {
                            if( pridat ) pridat = MainWindow._ListOfFMPlayers[i].Nationality.Contains( ComboBoxFilterNationality.Text );
                        }
                        //Filtr pozice
                        if( ComboBoxFilterPosition.Text != "All positions" )
                        {
                            // Matches either way round: filter "D" hits a player whose position is
                            // "D C", and filter "AM RLC" hits a player whose position is "AM".
                            if( pridat ) pridat = ZprFM1.Position.Contains( ComboBoxFilterPosition.Text ) || ComboBoxFilterPosition.Text.Contains( ZprFM1.Position );
                        }
                        //Filtr věkového rozmezí hráče
                        if( pridat ) pridat = (ZprFM1.Age >= Convert.ToInt32( NumericUpDownAgeFrom.Value )) && (ZprFM1.Age <= Convert.ToInt32( NumericUpDownAgeTo.Value ));
                        //Filtr výšky hráče
                        if( pridat ) pridat = (ZprFM1.Height >= Convert.ToInt32( NumericUpDownHeightFrom.Value )) && (ZprFM1.Height <= Convert.ToInt32( NumericUpDownHeightTo.Value ));
                        break;
                    // OR mode starts from false, and a player is added only if at least one active
                    // filter matches.
                    case SearchConditionsOperator.Or:
                        // If no filter is active, pridat stays false and the search returns no
                        // players at all.
                        pridat = false;
                        // jednotlive podminky OR - pri splneni jakekilov podminky vracim true
                        // podminky se testuji v poradi pokud jsou splneny je vracena true
                        // pokud neni podminka splenena vratime false a testujem nasledujici podminku
                        // Filtr jména hráče
                        if( this.TextBoxFilterName.Text != " All players ..." )
                        {
                            pridat = (MainWindow.OdstranHacky( MainWindow._ListOfFMPlayers[i].PlayerName.ToLower() )).Contains( MainWindow.OdstranHacky( this.TextBoxFilterName.Text.Trim().ToLower() ) );
                            // This break leaves the switch, not the for loop, so the first
                            // matching filter accepts the player and the remaining filters are
                            // skipped.
                            if( pridat ) break;
                        }
                        // Filtr klubu
                        if( ComboBoxFilterClub.Text != "All clubs" )
                        {
                            pridat = MainWindow._ListOfFMPlayers[i].Club.StartsWith( ComboBoxFilterClub.Text );
                            if( pridat ) break;
                        }
                        //Filtr národností
                        if( ComboBoxFilterNationality.Text != "All nationalities" )
                        {
                            pridat = MainWindow._ListOfFMPlayers[i].Nationality.Contains( ComboBoxFilterNationality.Text );
                            if( pridat ) break;
                        }
                        //Filtr pozice
                        if( ComboBoxFilterPosition.Text != "All positions" )
                        {
                            pridat = ZprFM1.Position.Contains( ComboBoxFilterPosition.Text ) || ComboBoxFilterPosition.Text.Contains( ZprFM1.Position );
                            if( pridat ) break;
                        }
                        //Filtr věkového rozmezí hráče
                        if( this.NumericUpDownAgeFrom.Value > this.NumericUpDownAgeFrom.Minimum || NumericUpDownAgeTo.Value < NumericUpDownAgeTo.Maximum )
                        {
                            pridat = (ZprFM1.Age >= Convert.ToInt32( NumericUpDownAgeFrom.Value )) && (ZprFM1.Age <= Convert.ToInt32( NumericUpDownAgeTo.Value ));
                            if( pridat ) break;
                        }
                        //Filtr výšky hráče
                        if( this.NumericUpDownHeightFrom.Value > this.NumericUpDownHeightFrom.Minimum || NumericUpDownHeightTo.Value < NumericUpDownHeightTo.Maximum )
                        {
                            // A failed test overwrites an earlier false with false and never
                            // undoes a match, because a match has already left the switch.
                            pridat = (ZprFM1.Height >= Convert.ToInt32( NumericUpDownHeightFrom.Value )) && (ZprFM1.Height <= Convert.ToInt32( NumericUpDownHeightTo.Value ));
                            if( pridat ) break;
                        }
                        break;
                    default:
                        // Reached only if the enum gains a member this switch does not handle.
                        throw new NotSupportedException( "Nepodporovaný typ operátoru pro vyhledávání" );
                }
                if( pridat ) indexPasujicichHracu.Add( i );
            }

            ListViewItem[] itemsx = new ListViewItem[indexPasujicichHracu.Count];
            for( int h = 0; h < indexPasujicichHracu.Count; h++ )
            {
                PlayerFM zprFM = MainWindow._ListOfFMPlayers[indexPasujicichHracu[h]];
                // Column order must follow the designer headers: Name, Index, Nationality, Club,
                // Position. SelectedPlayer reads the second column back.
                itemsx[h] = new ListViewItem( new String[] {zprFM.PlayerName, zprFM.Index.ToString(), zprFM.Nationality, zprFM.Club, zprFM.Position} );
            }
            listViewSeznamHracuFM.Items.AddRange( itemsx );
            listViewSeznamHracuFM.EndUpdate();

            // The control is re-enabled and the loading window closed only when the search
            // finishes, so an exception inside the loop leaves the control disabled.
            ButtonSearch.Enabled = true;
            this.Enabled = true;
			nasledne_vyhledani.Close();
			this.Cursor = Cursors.Default;
            this.Focus();
        }

        /// <summary>
        /// Vrací vybraného hráče ze seznamu nebo null.
        /// </summary>
        public PlayerFM SelectedPlayer
        {
            get
            {
                // Uses the focused row, not the selection collection, and turns its Index text
                // into a position in _ListOfFMPlayers. This relies on each player's Index being
                // equal to its place in that list.
                if (listViewSeznamHracuFM.FocusedItem != null) 
                    return MainWindow._ListOfFMPlayers[Convert.ToInt32(listViewSeznamHracuFM.FocusedItem.SubItems[1].Text)];
                else
                    return null;
            }
        }

        private void ListViewSeznamHracuFMSelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires only when a row is focused, so deselecting a row raises no event with null.
            if (SelectedPlayerChanged != null && SelectedPlayer != null)
                SelectedPlayerChanged(SelectedPlayer, new SelectedFMPlayerChangedEventArgs());
        }

        #endregion

        #region Metody

        /// <summary>
        /// Zaměří pole jména hráče ve skupině výběru hráče a označí jeho obsah.
        /// </summary>
        public void FocusAndSelectPlayerName() 
        {
            // Lets the owner put the cursor back in the name box with its text selected, ready to
            // be overtyped.
            TextBoxFilterName.Focus();
            TextBoxFilterName.SelectAll();
        }

        #endregion


        #region Nove funkce na filtrovani
        /// <summary>
        /// Pokud je zaçškrtnuta možnost ukládat informace např. o filtrování pak se uloží
        /// </summary>
        public void RememberData()
        {
            // Filter state is copied into MainWindow only when the remember-team setting is on;
            // otherwise the next OnLoad restores whatever was stored before.
            if (Nastaveni._CFG_rememberTeamInFM)
            {
                MainWindow._FM_vybranyTymIndex = ComboBoxFilterClub.SelectedIndex;
                // Copies the current ListViewItem objects into a new array, so OnLoad can add them
                // back later.
                MainWindow._FM_odpovidajiciZaznamy = new ListViewItem[listViewSeznamHracuFM.Items.Count];
                for( int i = 0; i < listViewSeznamHracuFM.Items.Count; i++ ) MainWindow._FM_odpovidajiciZaznamy[i] = listViewSeznamHracuFM.Items[i];
                MainWindow._FM_zadaneJmenoHrace = TextBoxFilterName.Text;
                MainWindow._FM_vybranaNarodnostIndex = ComboBoxFilterNationality.SelectedIndex;
                MainWindow._FM_zadanaPoziceHrace = ComboBoxFilterPosition.Text;
                MainWindow.fmAgeFrom = NumericUpDownAgeFrom.Value;
                MainWindow.fmAgeTo = NumericUpDownAgeTo.Value;
                MainWindow.fmHeightFrom = NumericUpDownHeightFrom.Value;
                MainWindow.fmHeightTo = NumericUpDownHeightTo.Value;
                MainWindow._FM_SearchCondition = SearchOperator;
            }
        }

        private void ButtonClearFilterClick(object sender, EventArgs e)
        {
            // Clearing only empties the fields; the list keeps its rows until the next search.
            ClearFilterControls();
        }

        private void ClearFilterControls()
        {
            // Empty text is later turned into each field's placeholder by ButtonSearchClick, so a
            // cleared field means "all".
            foreach (Control c in TableLayoutPanel1.Controls)
            {
                // ComboBoxSearchConditions sits in this panel too, but it is left as it is.
                // The operator getter reads any index other than 0 as Or.
                if ((c is TextBox || c is ComboBox) && c != ComboBoxSearchConditions)
                    c.Text = string.Empty;
                else
                    if (c is NumericUpDown)
                    {
                        // Relies on the designer Name values: numericUpDownAgeFrom and
                        // numericUpDownHeightFrom drop to Minimum, while the two "To" boxes rise
                        // to Maximum, which resets every range to its widest.
                        if (c.Name.Contains("From"))
                            //numeric min
                            ((NumericUpDown)c).Value = ((NumericUpDown)c).Minimum;
                        else
                            //numeric max
                            ((NumericUpDown)c).Value = ((NumericUpDown)c).Maximum;
                    }
            }
        }

        /// <summary>
        /// Wired to the name box, the three filter combos and the four numeric boxes, so Enter in
        /// any of them runs the search; the AND/OR combo is not wired.
        /// </summary>
        private void TextBoxFilterJmenoKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ButtonSearchClick(sender, e);
        }

        /// <summary>
        /// A left double-click resets just the clicked field to its "no filter" value: its
        /// placeholder text, or its range limit.
        /// </summary>
        private void TextBoxFilterJmenoMouseDown(object sender, MouseEventArgs e)
        {
            // if left button is pressed and double click is perfomed
            // then set default value
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
            {
                // The AND/OR combo has no double-click handler, and it would fall through every
                // sender check here.
                if ( sender is ComboBox || sender is TextBox )
                {
                    if( sender == TextBoxFilterName )
                        ((TextBox)sender).Text = " All players ...";
                    else if( sender == ComboBoxFilterClub )
                        ((ComboBox)sender).Text = "All clubs";
                    else if( sender == ComboBoxFilterNationality )
                       ((ComboBox)sender).Text = "All nationalities";
                    else if( sender == ComboBoxFilterPosition )
                       ((ComboBox)sender).Text = "All positions";
                }
                else if (sender is NumericUpDown)
                {
                    // "From" boxes go to Minimum and "To" boxes to Maximum, as ClearFilterControls
                    // does for all of them at once.
                    if( sender == NumericUpDownAgeFrom || sender == NumericUpDownHeightFrom )
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum;
                    else
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum;
                }
            }
        }
        #endregion
    }
}
