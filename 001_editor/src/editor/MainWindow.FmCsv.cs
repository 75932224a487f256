using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using editor.Data;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// Reads an FM CSV (BrowseFile proposes fm\fm_stats_small.csv) into _ListOfFMPlayers. Its
        /// heading line names the PlayerFM member of each column (PlayerName, Club, Nationality,
        /// Position, StrongerFoot, Age, Height, Weight, the attributes and the position ratings GK
        /// to ST), numbers are written with a dot, columns of other names are skipped; the
        /// separator is the one of the settings. A player's Index is his place in the list. The
        /// clubs, nationalities and positions read fill fmClub, fmNarodnosti and fmPozice and the
        /// club and nationality combos of the FM tab.
        /// </summary>
        private void LoadFmCsv(string cesta)
        {
            _ListOfFMPlayers.Clear();
            fmClub.Clear();
            fmNarodnosti.Clear();
            fmPozice.Clear();
            try
            {
                char oddelovac = comboBox_Setting_CSVoddelovac.Text[0];
                string[] radky = File.ReadAllLines(cesta, Nastaveni.kodovaniSouboru);
                PropertyInfo[] sloupce = Array.ConvertAll(radky[0].Split(oddelovac), nazev => typeof(PlayerFM).GetProperty(nazev.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase));
                for (int r = 1; r < radky.Length; r++)
                {
                    string[] pole = radky[r].Split(oddelovac);
                    if (pole.Length != sloupce.Length) continue;
                    PlayerFM hrac = new PlayerFM { Index = _ListOfFMPlayers.Count };
                    for (int i = 0; i < pole.Length; i++)
                        if (sloupce[i] != null) sloupce[i].SetValue(hrac, Convert.ChangeType(pole[i].Trim(), sloupce[i].PropertyType, CultureInfo.InvariantCulture), null);
                    _ListOfFMPlayers.Add(hrac);
                    if (!fmClub.Contains(hrac.Club)) fmClub.Add(hrac.Club);
                    if (!fmNarodnosti.Contains(hrac.Nationality)) fmNarodnosti.Add(hrac.Nationality);
                    if (!fmPozice.Contains(hrac.Position)) fmPozice.Add(hrac.Position);
                }
            }
            catch (Exception ex)
            {
                LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message);
            }
            fmClub.Sort();
            fmNarodnosti.Sort();
            shirtSleeveComboBox.Items.Clear();
            shirtSleeveComboBox.Items.AddRange(fmClub.ToArray());
            fmNationalityComboBox.Items.Clear();
            fmNationalityComboBox.Items.AddRange(fmNarodnosti.ToArray());
            textBox_InfoLabelVMenu.Text = _ListOfFMPlayers.Count + " FM player(s) loaded ...";
        }

        /// <summary>
        /// OfSelectButton ("team  &lt;&lt;  FM"): each FM player checked in the list is converted by
        /// RecalculatePlayerLine into a player of the team focused in OfListView, the first checked
        /// into the team's first player and so on; the report goes to output\FM_import.csv.
        /// </summary>
        private void ConvertFmPlayersIntoTeam(object sender, EventArgs e)
        {
            if (OfListView.FocusedItem == null)
            {
                MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TeamPES tym = _ListOfTeams[OfListView.FocusedItem.Index];
            string protokol = "[OF] player name;club (international); << == ;[FM] player name;club;position;nationality\n";
            int prevedeno = 0;
            foreach (ListViewItem radek in listViewSeznamHracuFM.CheckedItems)
            {
                if (prevedeno >= tym.seznamHracuArray2.Length || tym.seznamHracuArray2[prevedeno] == 0) break;
                protokol += RecalculatePlayerLine(najdiHraceDleLongIDaVratPoradiOF(tym.seznamHracuArray2[prevedeno]), Convert.ToInt64(radek.SubItems[1].Text), true, false);
                prevedeno++;
            }
            zapisSoubor(Application.StartupPath + @"\output\FM_import.csv", protokol);
            RefreshPlayerList(playerListView, e);
            s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
            textBox_InfoLabelVMenu.Text = prevedeno + " FM player(s) converted into " + tym.Name + " ...";
        }
    }
}
