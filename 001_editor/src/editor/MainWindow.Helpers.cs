using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using editor.Data;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        #region Typy

        public enum PlayerComparisonType { PositionInOF, PlayersID, PlayersName }

        public enum GuiStateType { Undefined, Enabled }

        /// <summary>
        /// The names are the "type" attribute of a change element that ImportXmlAndSave reads back.
        /// </summary>
        public enum XmlTweakType { NormalAbility, SpecialAbility, Other, TeamStyle, TeamOther }

        /// <summary>
        /// How the FM converter builds a player's name, e.g. JPrijmeni gives "J. Novak".
        /// </summary>
        public enum NameTypeInFmConverter { JmenoPrijmeni, JPrijmeni, PrijmeniJ, Prijmeni, JmenoPRIJMENI, PRIJMENIJmeno }

        /// <summary>
        /// Sorts list rows by the text of one column (ListView.ListViewItemSorter).
        /// </summary>
        private class ListViewItemComparer : System.Collections.IComparer
        {
            private readonly int sloupec;

            public ListViewItemComparer(int sloupec) { this.sloupec = sloupec; }

            public int Compare(object x, object y)
            {
                return string.Compare(((ListViewItem)x).SubItems[sloupec].Text, ((ListViewItem)y).SubItems[sloupec].Text);
            }
        }

        #endregion

        #region Soubory, procesy, texty

        /// <summary>
        /// Runs an outside tool (decrypt.exe) with the given arguments; with cekat the call returns
        /// only when the tool has ended.
        /// </summary>
        private void ExecuteSystemProcess(string soubor, string argumenty, bool cekat)
        {
            using (Process proces = Process.Start(new ProcessStartInfo(soubor, argumenty) { UseShellExecute = false, CreateNoWindow = true }))
                if (cekat) proces.WaitForExit();
        }

        public void zapisSoubor(string cesta, string obsah)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(cesta));
            File.WriteAllText(cesta, obsah, Nastaveni.kodovaniSouboru);
        }

        /// <summary>
        /// A file named IsTeldarix beside the program turns on the tester menus and checks.
        /// </summary>
        public static bool IsTeldarix()
        {
            return File.Exists(Application.StartupPath + "\\IsTeldarix");
        }

        /// <summary>
        /// Drops the diacritics of every letter, e.g. "Čech" gives "Cech".
        /// </summary>
        public static string OdstranHacky(string text)
        {
            StringBuilder vysledek = new StringBuilder();
            foreach (char c in text.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) vysledek.Append(c);
            return vysledek.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// MatchEvaluator for Regex.Replace: the matched word with its first letter upper-case.
        /// </summary>
        public static string nahradNaPrvniVelke(Match m)
        {
            return m.Value.Length > 0 ? char.ToUpper(m.Value[0]) + m.Value.Substring(1) : m.Value;
        }

        /// <summary>
        /// Splits on spaces and keeps the words that have no dot. Words with a single dot
        /// (initials) are dropped. Words containing ".." are kept with all dots removed. For
        /// example, "J. Smith" gives "Smith", "J.R. Smith" gives "Smith", and "St..Pierre" gives
        /// "StPierre". If every word is dropped, the result is an empty string.
        /// </summary>
        public static string vratPouzePrijmeni(string celeJmeno)
        {
            string prijmeni = "";
            string[] slova = celeJmeno.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < slova.Length; i++)
                if (!slova[i].Contains(".")) prijmeni += slova[i] + " ";
                else if (slova[i].Contains("..")) prijmeni += slova[i].Replace(".", string.Empty) + " ";
            prijmeni = prijmeni.TrimEnd();
            return prijmeni;
        }

        public static string odeberZnak(string text, char znak)
        {
            return text.Replace(znak.ToString(), string.Empty);
        }

        /// <summary>
        /// Takes the column separator from the first line of the CSV file (';', ',' or a tab)
        /// and sets it in the settings combo, which the readers split by.
        /// </summary>
        private void ROCNIK_DECODER_CSV_ComboOddelovacSEM(string cesta, Encoding kodovani, ref char oddelovac)
        {
            string prvniRadek;
            using (StreamReader sr = new StreamReader(cesta, kodovani)) prvniRadek = sr.ReadLine() ?? string.Empty;
            foreach (char c in new char[] { ';', ',', '\t' })
                if (prvniRadek.IndexOf(c) >= 0) { oddelovac = c; break; }
            comboBox_Setting_CSVoddelovac.Text = oddelovac.ToString();
        }

        #endregion

        #region Hraci a tymy

        public static int intNationality2IndexCB(int nationalityInt)
        {
            for (int j = 0; j < _ListOfNationalities.Count; j++)
                if (_ListOfNationalities[j].hodnota == nationalityInt) return _ListOfNationalities[j].index;
            return 251;
        }

        /// <summary>
        /// Reverse of intNationality2IndexCB: the value stored in the option file for the index.
        /// </summary>
        public static int NationalityValueFromIndex(int index)
        {
            for (int j = 0; j < _ListOfNationalities.Count; j++)
                if (_ListOfNationalities[j].index == index) return _ListOfNationalities[j].hodnota;
            return index;
        }

        public static int vratIndexKomentare(int komentarHodnota)
        {
            for (int i = 0; i < _ListOfCommentaries.Count; i++)
                if (_ListOfCommentaries[i].hodnota == komentarHodnota) return _ListOfCommentaries[i].index;
            return 0;
        }

        public static int vratHodnotuKomentareDleIndexu(int indexKomentare)
        {
            if (indexKomentare < _ListOfCommentaries.Count) return _ListOfCommentaries[indexKomentare].hodnota;
            return -1;
        }

        /// <summary>
        /// The id of the flag stored under this value; unknown values get the "unknown" entry
        /// that follows the flags.
        /// </summary>
        private int ConvertFlagId(uint hodnota)
        {
            for (int i = 0; i < _ListOfFlags.Count; i++) if (_ListOfFlags[i].value == hodnota) return _ListOfFlags[i].id;
            return _ListOfFlags.Count;
        }

        private string vyhledejHraceDleIDaVratJmeno(long id)
        {
            PlayerPES hrac = _ListOfPlayers.Find(p => p.Id == id);
            return hrac == null ? string.Empty : hrac.PlayerName;
        }

        private string vyhledejHraceDleIDaVratJmenoNaDresu(long id)
        {
            PlayerPES hrac = _ListOfPlayers.Find(p => p.Id == id);
            return hrac == null ? string.Empty : hrac.ShirtName;
        }

        /// <summary>
        /// Number of players (non-zero ids) in the squad of the team at this index.
        /// </summary>
        private int countPlayers(int indexTymu)
        {
            return countPlayersOfTeam(_ListOfTeams[indexTymu]);
        }

        private int countPlayersOfTeam(TeamPES tym)
        {
            int pocet = 0;
            foreach (long id in tym.seznamHracuArray2) if (id != 0) pocet++;
            return pocet;
        }

        private int aac(int indexTymu) { return countPlayers(indexTymu); }

        /// <summary>
        /// True when no national team lists the player, so a club may take or lose him freely.
        /// </summary>
        private bool IsClubOnlyPlayer(long id)
        {
            foreach (TeamPES tym in _ListOfTeams)
                if (tym.TeamType == TeamType.National && Array.IndexOf(tym.seznamHracuArray2, id) >= 0) return false;
            return true;
        }

        private bool zn(long id) { return IsClubOnlyPlayer(id); }

        /// <summary>
        /// False when a team lists the player; dragItemIndex then holds that team's index.
        /// </summary>
        private bool CanErasePlayer(long id)
        {
            for (int i = 0; i < _ListOfTeams.Count; i++)
                if (Array.IndexOf(_ListOfTeams[i].seznamHracuArray2, id) >= 0) { dragItemIndex = i; return false; }
            return true;
        }

        private int PocetHracuTypu(Predicate<PlayerPES> podminka)
        {
            return _ListOfPlayers.FindAll(podminka).Count;
        }

        private static bool JeVolnyTyp(PlayerPES p)
        {
            return p.PlayerType != "ML Youth" && p.PlayerType != "ML Default" && p.PlayerType != "Team staff";
        }

        // The counts match the filters of RefreshPlayerList, which sizes its arrays by them.
        private int PocetMladychNarodaku() { return PocetHracuTypu(p => p.PlayerType == "ML Youth"); }
        private int PocetTeamStaffs() { return PocetHracuTypu(p => p.PlayerType == "Team staff"); }
        private int PocetVolnychHracu() { return PocetHracuTypu(p => JeVolnyTyp(p) && p.PlayerType != "Unusable" && !p.nalinkovanyTym && p.nalinkovanyNarodak); }
        private int PocetVolnychHracu2() { return PocetHracuTypu(p => JeVolnyTyp(p) && p.PlayerType != "Unusable" && !p.nalinkovanyNarodak && !p.nalinkovanyTym); }
        private int PocetVolnychHracuNarodnosti(int narodnost) { return PocetHracuTypu(p => JeVolnyTyp(p) && !p.nalinkovanyNarodak && !p.nalinkovanyTym && p.Nationality == narodnost); }

        /// <summary>
        /// The first club team; the team combos start on it after a load.
        /// </summary>
        private bool IsInitialTeam(TeamPES tym) { return tym.TeamType == TeamType.Club; }

        private bool IsTeamLogoMatch(TeamPES tym) { return tym.TeamType == TeamType.Classic; }

        private int _ListOfTeams_Compare(TeamPES a, TeamPES b) { return a.OrderIndex.CompareTo(b.OrderIndex); }

        /// <summary>
        /// Puts the player into the first free slot of the destination team with the given shirt
        /// number. Unless the source is the player list or Ctrl is held (puvodniZustane), a club
        /// player leaves his source club when he goes to another club.
        /// </summary>
        private void SwapPlayerBetweenTeams(ListView zdroj, ComboBox zdrojTym, ListView cil, ComboBox cilTym, long id, int narodnost, int cislo, bool puvodniZustane, EventArgs e)
        {
            TeamPES tym = _ListOfTeams[cilTym.SelectedIndex];
            int pocetMist = tym.TeamType == TeamType.National ? _TYM_narodak_pocetHracu : 32;
            if (Array.IndexOf(tym.seznamHracuArray2, id) >= 0) { textBox_InfoLabelVMenu.Text = "Player is already in the team ..."; return; }
            int volne = Array.IndexOf(tym.seznamHracuArray2, 0L);
            if (volne < 0 || volne >= pocetMist) { textBox_InfoLabelVMenu.Text = "Team is full ..."; return; }
            if (zdrojTym != NationalTeamCombo && !puvodniZustane && tym.TeamType == TeamType.Club && _ListOfTeams[zdrojTym.SelectedIndex].TeamType == TeamType.Club)
                RemovePlayerFromSquad(zdroj, zdrojTym, id, e);
            tym.seznamHracuArray2[volne] = id;
            tym.cislaNaDresech[volne] = cislo;
            RelinkPlayersToTeams();
            s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
        }

        #endregion

        #region Obsluha seznamu

        /// <summary>
        /// Fills the squad list of a team combo (FirstTeamComboBox or teamComboBox): one row per
        /// slot with the name ("..." for an empty slot), id, shirt number, nationality and the
        /// player's index in _ListOfPlayers; the position list beside it gets each row's
        /// registered position.
        /// </summary>
        private void s_listbox_Tymy_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            ListView seznam = combo == FirstTeamComboBox ? FirstTeamPlayersList : ClubPlayerList;
            ListView pozice = combo == FirstTeamComboBox ? leagueListView : kitListView;
            if (combo.SelectedIndex < 0 || combo.SelectedIndex >= _ListOfTeams.Count) return;
            TeamPES tym = _ListOfTeams[combo.SelectedIndex];
            int pocetMist = tym.TeamType == TeamType.National ? _TYM_narodak_pocetHracu : 32;
            seznam.BeginUpdate();
            seznam.Items.Clear();
            pozice.Items.Clear();
            for (int i = 0; i < pocetMist; i++)
            {
                int index = _ListOfPlayers.FindIndex(p => p.Id == tym.seznamHracuArray2[i]);
                bool prazdne = tym.seznamHracuArray2[i] == 0 || index < 0;
                ListViewItem radek = new ListViewItem(prazdne ? "..." : _ListOfPlayers[index].PlayerName);
                radek.SubItems.Add(tym.seznamHracuArray2[i].ToString());
                radek.SubItems.Add(tym.cislaNaDresech[i].ToString());
                radek.SubItems.Add(prazdne ? "0" : _ListOfPlayers[index].Nationality.ToString());
                radek.SubItems.Add(prazdne ? "-1" : index.ToString());
                seznam.Items.Add(radek);
                pozice.Items.Add(prazdne ? string.Empty : _ListOfPlayers[index].RegisteredPosition);
            }
            seznam.EndUpdate();
        }

        private void kQPkRaYEo(object sender, EventArgs e) { s_listbox_Tymy_SelectedIndexChanged(sender, e); }

        /// <summary>
        /// Reloads the squad list given as sender from its team combo.
        /// </summary>
        private void RefreshTeamPlayerList(object sender, EventArgs e)
        {
            s_listbox_Tymy_SelectedIndexChanged(sender == FirstTeamPlayersList ? FirstTeamComboBox : teamComboBox, e);
        }

        private void g1tJuelmm(object sender, EventArgs e) { RefreshTeamPlayerList(sender, e); }

        /// <summary>
        /// Rewrites the team names in every team list after a rename or a language change.
        /// </summary>
        private void cb_jazykHracu_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _ListOfTeams.Count; i++)
            {
                string jmeno = _ListOfTeams[i].Name;
                if (i < FirstTeamComboBox.Items.Count) FirstTeamComboBox.Items[i] = jmeno;
                if (i < teamComboBox.Items.Count) teamComboBox.Items[i] = jmeno;
                if (i < CompareTeamComboBox.Items.Count) CompareTeamComboBox.Items[i] = jmeno;
                if (i + 1 < TeamIndexCombo.Items.Count) TeamIndexCombo.Items[i + 1] = jmeno;
                if (i < TeamIdsList.Items.Count) TeamIdsList.Items[i].Text = jmeno;
                if (i < OfListView.Items.Count) OfListView.Items[i].Text = jmeno;
                if (i < listViewTeams.Items.Count) listViewTeams.Items[i].SubItems[1].Text = jmeno;
            }
        }

        /// <summary>
        /// Shows the focused team of the team list: its names, type and nationality.
        /// </summary>
        private void Teams_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewTeams.FocusedItem == null) return;
            TeamPES tym = _ListOfTeams[listViewTeams.FocusedItem.Index];
            TextBox[] jmena = { PlayerNameBox0, PlayerNameBox1, PlayerNameBox2, PlayerNameBox3, PlayerNameBox4, PlayerNameBox5, PlayerNameBox6, PlayerNameBox7, PlayerNameBox8, PlayerNameBox9,
                PlayerNameBox10, PlayerNameBox11, PlayerNameBox12, PlayerNameBox13, PlayerNameBox14, PlayerNameBox15, PlayerNameBox16, PlayerNameBox17, PlayerNameBox18, PlayerNameBox19 };
            for (int i = 0; i < jmena.Length && i < tym.Names.Length; i++) jmena[i].Text = tym.Names[i];
            TeamNameBox.Text = tym.Name;
            comboBox_Teams_Type.Text = tym.TeamType.ToString();
            if (tym.nationality < comboBox_Teams_Nationality.Items.Count) comboBox_Teams_Nationality.SelectedIndex = tym.nationality;
            // The flag combo is emptied first: ApplyCommonKitSlot waits for it, so showing the
            // slot does not write it; then showing the flag writes the same id back.
            shirtFirstComboBox.SelectedIndex = -1;
            comboBoxKitSlot.SelectedIndex = tym.Kits.PlayerHome.SlotId < comboBoxKitSlot.Items.Count ? tym.Kits.PlayerHome.SlotId : -1;
            shirtFirstComboBox.SelectedIndex = tym.FlagID < shirtFirstComboBox.Items.Count ? tym.FlagID : -1;
            primaryColorPanel.SetPESColor(tym.Kits.PlayerHome.ColorShirt);
            secondaryColorPanel.SetPESColor(tym.Kits.PlayerAway.ColorShirt);
            tertiaryColorPanel.SetPESColor(tym.Kits.KeeperHomeAndAway.ColorShirt);
            // The fan colour panels own the byte pairs HandlePanelMouseDown gives them.
            shirtPanelTwo.BackColor = Framework.PESColorUtils.int_2_PEScolor(tym.fanousciBarvy[0] + (tym.fanousciBarvy[1] << 8));
            shirtPanelOne.BackColor = Framework.PESColorUtils.int_2_PEScolor(tym.fanousciBarvy[2] + (tym.fanousciBarvy[3] << 8));
            shirtPanelThree.BackColor = Framework.PESColorUtils.int_2_PEScolor(tym.fanousciBarvy[4] + (tym.fanousciBarvy[5] << 8));
            if (TeamSelectBox.DataSource != null) TeamSelectBox.SelectedValue = tym.HomeStadiumID;
            IPAxfLZWG(!tym.IsNotEditableTeam);
            Invalidate();
        }

        private void dpHDjIP7Q(object sender, EventArgs e) { Teams_List_SelectedIndexChanged(sender, e); }

        /// <summary>
        /// Shows or hides the detailed settings of the team shown.
        /// </summary>
        private void IPAxfLZWG(bool zobrazit) { teamAdjustTabs.Enabled = zobrazit; }

        /// <summary>
        /// Rewrites the stadium names in the stadium list (J84b8RoY0) and the league names in the
        /// league list (mXXgaMFPq) after a name change.
        /// </summary>
        private void J84b8RoY0(object sender, EventArgs e)
        {
            for (int i = 0; i < _ListOfStadiums.Count && i < squadListView.Items.Count; i++)
                squadListView.Items[i].Text = string.IsNullOrEmpty(_ListOfStadiums[i].Name) ? _ListOfStadiums[i].DefaultName + " <default>" : _ListOfStadiums[i].Name;
        }

        private void mXXgaMFPq(object sender, EventArgs e)
        {
            for (int i = 0; i < _ListOfLeagues.Count && i < attributesListView.Items.Count; i++) attributesListView.Items[i].Text = _ListOfLeagues[i].Name;
        }

        /// <summary>
        /// Shows the focused player of the player list again, e.g. after the compare view changed.
        /// </summary>
        private void button_ShowPlayerData_Click(object sender, EventArgs e)
        {
            if (playerListView.FocusedItem != null) listView_Transfery_SelectedIndexChanged(playerListView, e);
        }

        /// <summary>
        /// Enter in the name box writes the name to the player that listView_Transfery_SelectedIndexChanged
        /// selected (selectedPlayerIndex) and to its row of the player list (focusedItemIndex), as family
        /// A's OnPlayerNameKeyDown does with its own names for them.
        /// </summary>
        private void OnPlayerNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && selectedPlayerIndex >= 0 && _ListOfPlayers[(int)selectedPlayerIndex].PlayerName != textBox_Transfery_PlayerName.Text)
            {
                _ListOfPlayers[(int)selectedPlayerIndex].PlayerName = textBox_Transfery_PlayerName.Text;
                playerListView.Items[(int)focusedItemIndex].Text = textBox_Transfery_PlayerName.Text;
            }
        }

        /// <summary>
        /// Enter in the shirt name box stores it without diacritics, upper-cased and trimmed; the box
        /// keeps what was typed.
        /// </summary>
        private void OnShirtNameKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && selectedPlayerIndex >= 0)
                _ListOfPlayers[(int)selectedPlayerIndex].ShirtName = OdstranHacky(textBox_Transfery_PlayerShirtName.Text).ToUpper().Trim();
        }

        private void PlayerInfoControl_OnResetData(object sender, EventArgs e)
        {
            focusedItemIndex = selectedPlayerIndex = -1;
            _TMP_Spider_IndexHrace = -1;
            InvalidateRadarChartControl(-1, -1);
        }

        #endregion

        #region Grafy

        /// <summary>
        /// The player charts of the Players page: the selected player and the one compared with him.
        /// </summary>
        private editor.Controls.SpiderChart playerSpiderChart, comparedSpiderChart;

        private void radioButton_zvolit_chart_Click(object sender, EventArgs e)
        {
            _TMP_ZaplySpiderChartNaHlavnimOkne = !_TMP_ZaplySpiderChartNaHlavnimOkne;
            playerSpiderChart.Visible = _TMP_ZaplySpiderChartNaHlavnimOkne;
            InvalidateRadarChartControl(_TMP_Spider_IndexHrace, -1);
        }

        private void InvalidateRadarChartControl(int indexHrace, int indexHrace2)
        {
            _TMP_Spider_IndexHrace = indexHrace;
            playerSpiderChart.Player = indexHrace > -1 && indexHrace < _ListOfPlayers.Count ? _ListOfPlayers[indexHrace] : null;
            comparedSpiderChart.Player = indexHrace2 > -1 && indexHrace2 < _ListOfPlayers.Count ? _ListOfPlayers[indexHrace2] : null;
            comparedSpiderChart.Visible = _TMP_ZaplySpiderChartNaHlavnimOkne && comparedSpiderChart.Player != null;
        }

        private void Hrac_Porovnani(int indexHrace, int indexHrace2)
        {
            if (_TMP_ZaplySpiderChartNaHlavnimOkne) InvalidateRadarChartControl(indexHrace, indexHrace2);
        }

        /// <summary>
        /// The title of the position list names the focused player of the squad list.
        /// </summary>
        private void UpdateSpiderChartTitle(ListView pozice, ListView seznam)
        {
            if (seznam.FocusedItem != null && pozice.Columns.Count > 0) pozice.Columns[0].Text = seznam.FocusedItem.Text;
        }

        /// <summary>
        /// Marks in the position list the rows of the first eleven, whose players make the chart.
        /// </summary>
        private void HighlightSpiderCategories(ListView pozice, ListView seznam)
        {
            for (int i = 0; i < pozice.Items.Count && i < seznam.Items.Count && i < 11; i++)
                pozice.Items[i].BackColor = seznam.Items[i].Text != "..." ? System.Drawing.Color.LightYellow : System.Drawing.Color.Empty;
        }

        #endregion

        #region Hromadne upravy

        /// <summary>
        /// A player passes when his overall rating, sum of abilities and age lie within the
        /// limits of the adjust panel; the rating, which needs the position, is tested only for a
        /// player whose registered position is known.
        /// </summary>
        private bool PassesStatsFilter(PlayerPES hrac)
        {
            return (string.IsNullOrEmpty(hrac.RegisteredPosition) || hrac.OverallRating >= RangeLowInput.Value && hrac.OverallRating <= RangeHighInput.Value)
                && hrac.SUM >= SumMinInput.Value && hrac.SUM <= SumMaxInput.Value
                && hrac.Age >= AgeMinInput.Value && hrac.Age <= AgeMaxInput.Value;
        }

        private bool yXD46elR7x(PlayerPES hrac) { return PassesStatsFilter(hrac); }

        /// <summary>
        /// The new value of a team style slider: "+" and "-" shift by zmena, "=" sets it; the result
        /// stays within the minimum and maximum of the team style panel.
        /// </summary>
        private int getNewStatValue(int hodnota, int zmena)
        {
            if (TeamStyleOperationCombo.Text == "+") hodnota += zmena;
            else if (TeamStyleOperationCombo.Text == "-") hodnota -= zmena;
            else hodnota = zmena;
            return (int)Math.Max(TeamStyleMinInput.Value, Math.Min(TeamStyleMaxInput.Value, hodnota));
        }

        /// <summary>
        /// Shifts a value up ("+") or down ("-") or sets it ("="), kept within min..max.
        /// </summary>
        private int Qq840mdSIC(int hodnota, int zmena, string operace, int min, int max)
        {
            if (operace == "+") hodnota += zmena;
            else if (operace == "-") hodnota -= zmena;
            else hodnota = zmena;
            return Math.Max(min, Math.Min(max, hodnota));
        }

        /// <summary>
        /// Changes one ability (AbilityCombo) of the chosen players by the operation and value of
        /// the panel, kept within its limits.
        /// </summary>
        private void ApplyNormalAbilityAdjustment(object sender, EventArgs e)
        {
            if (TeamIdsList.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (RecordMacroCheckBox.Checked) RecordMacroStep(XmlTweakType.NormalAbility, true);
            string jmeno = AbilityCombo.Text == "Ball Controll" ? "BallControl" : AbilityCombo.Text == "Goal Keeping Skills" ? "GoalKeepingSkill"
                : AbilityCombo.Text == "Response" ? "Responsiveness" : AbilityCombo.Text == "Form" ? "Condition" : AbilityCombo.Text.Replace(" ", string.Empty);
            PropertyInfo vlastnost = typeof(PlayerPES).GetProperty(jmeno);
            int zmena = Convert.ToInt32(adjustValueUpDown.Value);
            List<long> idecka = new List<long>();
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                foreach (ListViewItem li in TeamIdsList.CheckedItems) idecka.AddRange(_ListOfTeams[li.Index].seznamHracuArray2);
            else if (TeamIndexCombo.SelectedIndex > 0) idecka.AddRange(_ListOfTeams[TeamIndexCombo.SelectedIndex - 1].seznamHracuArray2);
            bool vsichni = !Nastaveni._CFG__StatsAdjust_PouzitViceTymu && TeamIndexCombo.SelectedIndex <= 0;
            foreach (PlayerPES hrac in _ListOfPlayers)
            {
                if (!vsichni && (hrac.Id == 0 || !idecka.Contains(hrac.Id))) continue;
                if (comboBox_StatsAdjust_Position.SelectedIndex > 0 && (comboBox_StatsAdjust_Position.Text == hrac.RegisteredPosition) != (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")) continue;
                if (!PassesStatsFilter(hrac)) continue;
                int hodnota = (int)vlastnost.GetValue(hrac, null);
                if (OperationCombo.Text == "+") hodnota += zmena;
                else if (OperationCombo.Text == "-") hodnota -= zmena;
                else hodnota = zmena;
                vlastnost.SetValue(hrac, (int)Math.Max(MinValueInput.Value, Math.Min(MaxValueInput.Value, hodnota)), null);
            }
            textBox_InfoLabelVMenu.Text = AbilityCombo.Text + " changed by/to " + OperationCombo.Text + zmena + " [min: " + MinValueInput.Value + " | max: " + MaxValueInput.Value + "]";
            if (sender != ApplyButton) MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes one step of the recorded macro in the form ImportXmlAndSave replays: the teams,
        /// the limits and the change with the values of its panel.
        /// </summary>
        private void RecordMacroStep(XmlTweakType typ, bool sTymy)
        {
            if (MacroWriter == null) return;
            if (sTymy)
            {
                string idTymu = string.Empty;
                foreach (ListViewItem li in TeamIdsList.CheckedItems) idTymu += li.Index + ",";
                MacroWriter.WriteStartElement("teams");
                MacroWriter.WriteAttributeString("multiple_mode", Nastaveni._CFG__StatsAdjust_PouzitViceTymu.ToString());
                MacroWriter.WriteAttributeString("team_IDs", idTymu);
                MacroWriter.WriteEndElement();
            }
            MacroWriter.WriteStartElement("limits");
            MacroWriter.WriteAttributeString("range_low", RangeLowInput.Value.ToString());
            MacroWriter.WriteAttributeString("range_high", RangeHighInput.Value.ToString());
            MacroWriter.WriteAttributeString("limit_min", MinValueInput.Value.ToString());
            MacroWriter.WriteAttributeString("limit_max", MaxValueInput.Value.ToString());
            MacroWriter.WriteAttributeString("age_min", AgeMinInput.Value.ToString());
            MacroWriter.WriteAttributeString("age_max", AgeMaxInput.Value.ToString());
            MacroWriter.WriteAttributeString("sum_min", SumMinInput.Value.ToString());
            MacroWriter.WriteAttributeString("sum_max", SumMaxInput.Value.ToString());
            MacroWriter.WriteEndElement();
            MacroWriter.WriteStartElement("change");
            MacroWriter.WriteAttributeString("type", typ.ToString());
            MacroWriter.WriteAttributeString("team_index", TeamIndexCombo.SelectedIndex.ToString());
            if (typ != XmlTweakType.TeamStyle && typ != XmlTweakType.TeamOther)
            {
                MacroWriter.WriteAttributeString("position", comboBox_StatsAdjust_Position.Text);
                MacroWriter.WriteAttributeString("position_equal", comboBox_StatsAdjust_PositionEqualOrNot.Text);
            }
            switch (typ)
            {
                case XmlTweakType.NormalAbility:
                    MacroWriter.WriteAttributeString("ability", AbilityCombo.Text);
                    MacroWriter.WriteAttributeString("operation", OperationCombo.Text);
                    MacroWriter.WriteAttributeString("value", adjustValueUpDown.Value.ToString());
                    break;
                case XmlTweakType.SpecialAbility:
                    MacroWriter.WriteAttributeString("ability", SpecialAbilityCombo.Text);
                    MacroWriter.WriteAttributeString("value", ValueTrueRadio.Checked.ToString());
                    break;
                case XmlTweakType.Other:
                    MacroWriter.WriteAttributeString("ability", OtherAbilityCombo.Text);
                    MacroWriter.WriteAttributeString("operation", OtherOperationCombo.Text);
                    MacroWriter.WriteAttributeString("value", comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
                    break;
                case XmlTweakType.TeamStyle:
                    MacroWriter.WriteAttributeString("ability", TeamStyleAbilityCombo.Text);
                    MacroWriter.WriteAttributeString("operation", TeamStyleOperationCombo.Text);
                    MacroWriter.WriteAttributeString("value", TeamStyleValueInput.Value.ToString());
                    MacroWriter.WriteAttributeString("minimum", TeamStyleMinInput.Value.ToString());
                    MacroWriter.WriteAttributeString("maximum", TeamStyleMaxInput.Value.ToString());
                    break;
                default:
                    MacroWriter.WriteAttributeString("ability", TeamSettingCombo.Text);
                    MacroWriter.WriteAttributeString("operation", comboBoxAdjustProperty.Text);
                    MacroWriter.WriteAttributeString("value", comboBox_TeamAdjust_Value.Text);
                    break;
            }
            MacroWriter.WriteEndElement();
        }

        private void XD84Yb6M3N(XmlTweakType typ, bool sTymy) { RecordMacroStep(typ, sTymy); }

        #endregion

        #region Nastaveni a konfigurace

        private static string SouborNastaveni { get { return Application.StartupPath + "\\settings.cfg"; } }

        /// <summary>
        /// Reads the user settings (settings.cfg beside the program, "name=value" lines of the
        /// Nastaveni fields and the platform) and shows them in their controls.
        /// </summary>
        private void LoadSettings()
        {
            _MOD_PLATFORMA = "PC";
            if (File.Exists(SouborNastaveni))
                foreach (string radek in File.ReadAllLines(SouborNastaveni))
                {
                    string[] cast = radek.Split(new char[] { '=' }, 2);
                    if (cast.Length < 2) continue;
                    if (cast[0] == "_MOD_PLATFORMA") { _MOD_PLATFORMA = cast[1]; continue; }
                    FieldInfo pole = typeof(Nastaveni).GetField(cast[0]);
                    if (pole == null) continue;
                    if (pole.FieldType == typeof(Encoding)) pole.SetValue(null, Encoding.GetEncoding(cast[1]));
                    else if (pole.FieldType.IsEnum) pole.SetValue(null, Enum.Parse(pole.FieldType, cast[1]));
                    else if (pole.FieldType.IsPrimitive || pole.FieldType == typeof(string)) pole.SetValue(null, Convert.ChangeType(cast[1], pole.FieldType, CultureInfo.InvariantCulture));
                }
            settingsFormatComboBox.Text = _MOD_PLATFORMA;
            textBoxRelinkPath.Text = Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath;
            comboBox_Settings_EncodingOfFiles.Text = Nastaveni.kodovaniSouboru.WebName;
            // The box shows the loaded FM minimum position; one it cannot hold (0, from a settings.cfg written before) leaves its 1, and the setting follows the box.
            if (Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM >= numericUpDownMinPosition.Minimum && Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM <= numericUpDownMinPosition.Maximum) numericUpDownMinPosition.Value = Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;
            SaveMinimalPositionValue(this, EventArgs.Empty);
            if (Nastaveni._CFG_pruhlednost > 0) Opacity = Nastaveni._CFG_pruhlednost;
            ApplyLanguage();
        }

        /// <summary>
        /// Settings > PC/XBOX sets the platform of the option files, as the first-run dialog
        /// (platforma) does.
        /// </summary>
        private void settingsFormatComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (settingsFormatComboBox.SelectedIndex >= 0) _MOD_PLATFORMA = settingsFormatComboBox.Text;
        }

        private void zapisNastaveni(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder("_MOD_PLATFORMA=" + _MOD_PLATFORMA + Environment.NewLine);
            foreach (FieldInfo pole in typeof(Nastaveni).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object hodnota = pole.GetValue(null);
                if (hodnota is Encoding) sb.AppendLine(pole.Name + "=" + ((Encoding)hodnota).WebName);
                else if (pole.FieldType.IsEnum || pole.FieldType.IsPrimitive || pole.FieldType == typeof(string)) sb.AppendLine(pole.Name + "=" + Convert.ToString(hodnota, CultureInfo.InvariantCulture));
            }
            File.WriteAllText(SouborNastaveni, sb.ToString());
        }

        /// <summary>
        /// Shows the chosen language of the team names in its combo and in the team lists.
        /// </summary>
        private void ApplyLanguage()
        {
            if (Nastaveni._CFG_zvolenyJazyk >= 0 && Nastaveni._CFG_zvolenyJazyk < zoomComboBoxThree.Items.Count) zoomComboBoxThree.SelectedIndex = Nastaveni._CFG_zvolenyJazyk;
            cb_jazykHracu_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The configuration of one option file (the file's path plus ".cfg"): for each team its
        /// in-game id and the GDB stadium and ball it is linked to.
        /// </summary>
        private void LoadConfiguration(string cesta)
        {
            if (!File.Exists(cesta + ".cfg")) return;
            foreach (string radek in File.ReadAllLines(cesta + ".cfg"))
            {
                string[] cast = radek.Split(';');
                if (cast.Length < 5) continue;
                TeamPES tym = _ListOfTeams.Find(t => t.InGameID.ToString() == cast[0]);
                if (tym == null) continue;
                tym.nalinkovanyStadion = Convert.ToBoolean(cast[1]);
                tym.cestaStadionGDB = cast[2];
                tym.nalinkovanyMic = Convert.ToBoolean(cast[3]);
                tym.cestaMicGDB = cast[4];
            }
        }

        private void zapisDoKonfiguraku(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            foreach (TeamPES tym in _ListOfTeams)
                sb.AppendLine(tym.InGameID + ";" + tym.nalinkovanyStadion + ";" + tym.cestaStadionGDB + ";" + tym.nalinkovanyMic + ";" + tym.cestaMicGDB);
            File.WriteAllText(cesta_k_OF + ".cfg", sb.ToString());
        }

        /// <summary>
        /// Applies the chants relink file (an XML list of ChantsRelinkFileTeamDefinition) to the
        /// teams of the same in-game id.
        /// </summary>
        private void loadChantsRelinkFromFile(string cesta)
        {
            if (!File.Exists(cesta)) return;
            List<ChantsRelinkFileTeamDefinition> definice;
            using (FileStream fs = File.OpenRead(cesta)) definice = (List<ChantsRelinkFileTeamDefinition>)new XmlSerializer(typeof(List<ChantsRelinkFileTeamDefinition>)).Deserialize(fs);
            foreach (ChantsRelinkFileTeamDefinition d in definice)
            {
                TeamPES tym = _ListOfTeams.Find(t => t.InGameID == d.TeamInGameID);
                if (tym == null) continue;
                tym.Chants.CountOfUsedSlots = d.CountOfUsedSlots;
                tym.Chants.ChantSlots = d.ChantSlots;
            }
        }

        /// <summary>
        /// Writes the chants of the teams the relink file defines back to it, in the form
        /// loadChantsRelinkFromFile reads.
        /// </summary>
        private void saveChantsRelinkToFile(string cesta)
        {
            List<ChantsRelinkFileTeamDefinition> definice = new List<ChantsRelinkFileTeamDefinition>();
            foreach (TeamPES tym in _ListOfTeams)
                if (tym.Chants.IsDefinedInRelinkFile)
                    definice.Add(new ChantsRelinkFileTeamDefinition { TeamInGameID = tym.InGameID, CountOfUsedSlots = tym.Chants.CountOfUsedSlots, ChantSlots = tym.Chants.ChantSlots });
            using (FileStream fs = File.Create(cesta)) new XmlSerializer(typeof(List<ChantsRelinkFileTeamDefinition>)).Serialize(fs, definice);
        }

        /// <summary>
        /// Shows (true) or hides the editor's logo picture; it gives way to the lists of a loaded
        /// option file.
        /// </summary>
        private void NahraniBrandu(bool zobrazit) { logoPictureBox.Visible = zobrazit; }

        /// <summary>
        /// Enables the import from the second option file and sets the team range of the import to
        /// the teams both files have.
        /// </summary>
        public void zapniTlacitkaOF2Import()
        {
            exportGroupOne.Visible = exportGroupOne.Enabled = true;
            FromTeamUpDown.Maximum = ToTeamUpDown.Maximum = (_ListOfTeamsOF2.Count <= _ListOfTeams.Count ? (_ListOfTeamsOF2.Count - 1) : (_ListOfTeams.Count - 1));
            ToTeamUpDown.Value = ToTeamUpDown.Maximum;
        }

        #endregion

        #region Soubor: Open a Save

        /// <summary>
        /// File > Open (Ctrl+O): loads the chosen option file as OF1.
        /// </summary>
        private void OpenOptionFileClick(object sender, EventArgs e)
        {
            if (openPesDialog.ShowDialog() == DialogResult.OK)
                LoadOptionFile(openPesDialog.FileName, OptionFileType.OF1, ref _ListOfPlayers, ref _ListOfTeams, ref _ListOfStadiums, ref _ListOfLeagues, ref _ListOfEmblems);
        }

        /// <summary>
        /// Import > Open OF2...: loads the chosen option file as OF2, the source of the imports and
        /// comparisons against a second file (its teams are matched to OF1's, so OF1 is loaded first).
        /// </summary>
        private void OpenOptionFile2Click(object sender, EventArgs e)
        {
            csvFileDialog.Title = "Open OF2 ...";
            csvFileDialog.Filter = "Option file (*.*)|*.*";
            if (csvFileDialog.ShowDialog() == DialogResult.OK)
                LoadOptionFile(csvFileDialog.FileName, OptionFileType.OF2, ref _ListOfPlayersOF2, ref _ListOfTeamsOF2, ref _ListOfStadiumsOF2, ref _ListOfLeaguesOF2, ref _ListOfEmblemsOF2);
        }

        /// <summary>
        /// File > Save: writes the edited data into the loaded file's bytes, writes them to the
        /// file and encrypts it again.
        /// </summary>
        private void SaveOptionFileClick(object sender, EventArgs e)
        {
            if (KompletniOF == null || string.IsNullOrEmpty(cesta_k_OF)) return;
            Cursor = Cursors.WaitCursor;
            Enabled = false;
            nahravani zavadec = new nahravani(this);
            try
            {
                zavadec.Show();
                zavadec.progressBar.Maximum = _ListOfPlayers.Count;
                byte[] data = KompletniOF;
                SaveData(ref zavadec, ref data);
                File.WriteAllBytes(cesta_k_OF, data);
                EncryptFile(cesta_k_OF);
                if (Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive && File.Exists(Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath))
                    saveChantsRelinkToFile(Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath);
                textBox_InfoLabelVMenu.Text = "Option file saved ...";
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show("Saving was not successful!\n\n\nException: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                zavadec.Close();
                Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        #endregion
    }
}
