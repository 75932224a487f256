using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

using editor;
using editor.Data;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        #region ControllForm GUI events

        /// <summary>
        /// Hlídá, aby maximum nebylo menší než minimum, a obarví pole podle hodnoty
        /// </summary>
        private void OnMinRatingChanged(Object sender, EventArgs e)
        {
            if (AgeMaxInput.Value <= AgeMinInput.Value)
                AgeMaxInput.Value = AgeMinInput.Value;

            // The cast to int drops any fraction, so 34.7 falls into the band of 34. The bands
            // are: below 30 white, 30 to 34 green-yellow, 35 to 39 yellow, 40 to 44 orange, 45 to
            // 49 red. A value of 50 or more matches no branch and keeps the previous colour.
            int x = (int)AgeMinInput.Value;
            if (x < 30)
                AgeMinInput.BackColor = Color.White;
            else if (x >= 30 && x < 35)
                AgeMinInput.BackColor = Color.GreenYellow;
            else if (x >= 35 && x < 40)
                AgeMinInput.BackColor = Color.Yellow;
            else if (x >= 40 && x < 45)
                AgeMinInput.BackColor = Color.Orange;
            else if (x >= 45 && x < 50)
                AgeMinInput.BackColor = Color.Red;
        }

        /// <summary>
        /// Mirrors OnMinRatingChanged. Raising the maximum changes nothing else, but lowering it to
        /// or below the minimum pulls the minimum down to it, so the minimum never ends up above
        /// the maximum.
        /// </summary>
        private void OnMaxRatingChanged(Object sender, EventArgs e)
        {
            if (AgeMinInput.Value >= AgeMaxInput.Value)
                AgeMinInput.Value = AgeMaxInput.Value;

            // Same bands and the same handling of 50 or more as the minimum field.
            int x = (int)AgeMaxInput.Value;
            if (x < 30)
                AgeMaxInput.BackColor = Color.White;
            else if (x >= 30 && x < 35)
                AgeMaxInput.BackColor = Color.GreenYellow;
            else if (x >= 35 && x < 40)
                AgeMaxInput.BackColor = Color.Yellow;
            else if (x >= 40 && x < 45)
                AgeMaxInput.BackColor = Color.Orange;
            else if (x >= 45 && x < 50)
                AgeMaxInput.BackColor = Color.Red;
        }

        /// <summary>
        /// Same clamping as the age pair, applied to the sum fields: the maximum is raised to match
        /// the minimum.
        /// </summary>
        private void OnMinRatingBChanged(Object sender, EventArgs e)
        {
            if (SumMaxInput.Value <= SumMinInput.Value)
                SumMaxInput.Value = SumMinInput.Value;

            // The bands are fractions of _TMP_RozsahHraceSumMAX, not fixed numbers. With 1000
            // there, below 840 is white, 840 up to 880 green-yellow, 880 up to 920 yellow, 920 up
            // to 960 orange, and 960 or more red.
            if ((double)SumMinInput.Value < _TMP_RozsahHraceSumMAX * 0.84)
                SumMinInput.BackColor = Color.White;
            else if ((double)SumMinInput.Value >= _TMP_RozsahHraceSumMAX * 0.84 && (double)SumMinInput.Value < _TMP_RozsahHraceSumMAX * 0.88)
                SumMinInput.BackColor = Color.GreenYellow;
            else if ((double)SumMinInput.Value >= _TMP_RozsahHraceSumMAX * 0.88 && (double)SumMinInput.Value < _TMP_RozsahHraceSumMAX * 0.92)
                SumMinInput.BackColor = Color.Yellow;
            else if ((double)SumMinInput.Value >= _TMP_RozsahHraceSumMAX * 0.92 && (double)SumMinInput.Value < _TMP_RozsahHraceSumMAX * 0.96)
                SumMinInput.BackColor = Color.Orange;
            else if ((double)SumMinInput.Value >= _TMP_RozsahHraceSumMAX * 0.96 && SumMinInput.Value <= SumMinInput.Maximum)
                SumMinInput.BackColor = Color.Red;
        }

        /// <summary>
        /// Mirrors OnMinRatingBChanged for the maximum sum field; lowering it pulls the minimum
        /// down with it.
        /// </summary>
        private void OnMaxRatingBChanged(Object sender, EventArgs e)
        {
            if (SumMinInput.Value >= SumMaxInput.Value)
                SumMinInput.Value = SumMaxInput.Value;

            if ((double)SumMaxInput.Value < _TMP_RozsahHraceSumMAX * 0.84)
                SumMaxInput.BackColor = Color.White;
            else if ((double)SumMaxInput.Value >= _TMP_RozsahHraceSumMAX * 0.84 && (double)SumMaxInput.Value < _TMP_RozsahHraceSumMAX * 0.88)
                SumMaxInput.BackColor = Color.GreenYellow;
            else if ((double)SumMaxInput.Value >= _TMP_RozsahHraceSumMAX * 0.88 && (double)SumMaxInput.Value < _TMP_RozsahHraceSumMAX * 0.92)
                SumMaxInput.BackColor = Color.Yellow;
            else if ((double)SumMaxInput.Value >= _TMP_RozsahHraceSumMAX * 0.92 && (double)SumMaxInput.Value < _TMP_RozsahHraceSumMAX * 0.96)
                SumMaxInput.BackColor = Color.Orange;
            else if ((double)SumMaxInput.Value >= _TMP_RozsahHraceSumMAX * 0.96 && SumMaxInput.Value <= SumMaxInput.Maximum)
                SumMaxInput.BackColor = Color.Red;
        }
        #endregion

        /// <summary>
        /// Export týmů do CSV souboru
        /// </summary>
        private void ExportTeamsToCsv(Object sender, EventArgs e)
        {
            // The dialog opens on the last path used. Cesta_k_CSV is updated only when the user
            // confirms.
            csvSaveDialog.FileName = Cesta_k_CSV;

            csvSaveDialog.Title = "Enter name of CSV file ...";
            csvSaveDialog.Filter = edition + " CSV file|*.csv|All files (*.*)|*.*";

            if (csvSaveDialog.ShowDialog() == DialogResult.OK)
            {
                Cesta_k_CSV = csvSaveDialog.FileName;

                // The progress window is shown, and DoEvents lets it paint before the export loop
                // occupies the UI thread.
                this.Cursor = Cursors.WaitCursor;
                nahravani nah = new nahravani(this);
                nah.Owner = this;
                nah.Show();
                Application.DoEvents();

                // The separator is the first character of the combo box text, so that text must
                // not be empty or indexing throws.
                char D = this.comboBox_Setting_CSVoddelovac.Text[0]; 

                // Row 0 is the header, and the team rows follow in _ListOfTeams order.
                ArrayList radky = new ArrayList();

                //Hlavičky

                
                radky.Add(
                              "TEAMNAME"+D+
                              "SHORTNAME"+D+
                              "STADIUM" + D +
                              "CHANTS SLOT" + D +
                              "FLAG SLOT" + D
                              );

                // With no teams, no file is written at all, not even a header, and the info label
                // is not updated; the progress window is still closed below.
                if (_ListOfTeams.Count > 0)
                {
                    // The header's player pairs use the first team's cislaNaDresech length, while
                    // each row uses that team's poradiHracu length. Header and rows line up only
                    // when these lengths are equal for every team.
                    for (int i = 0; i < _ListOfTeams[0].cislaNaDresech.Length; i++)
                    {
                        radky[0] += (
                            "PL.NAME " + (i + 1).ToString() + D +
                            "NR " + (i + 1).ToString() + D
                            );
                    }


                    radky[0] += (
                                 "LONG FK" + D +
                                 "SHORT FK" + D +
                                 "FK2" + D +
                                 "CORNER L" + D +
                                 "CORNER R" + D +
                                 "PENALTY" + D +
                                 "CAPTAIN" + D +
                                 "FORM A" + D +
                                 "FORM B" + D +
                                 "FORM X" + D +
                                 "FORM Y" + D +
                                 "CB OVERLAP" + D +
                              "GO UP 1" + D +
                              "GO UP 2" + D +
                              "GO UP 3" + D);

                    //Normální formace
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("F0 PL" + (i + 1).ToString() + " X/Y" + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("F0 ROLE PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("F0 ATTACK PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("F0 DEFENCE PL" + (i + 1).ToString() + D);

                    //Formace A
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FA PL" + (i + 1).ToString() + " X/Y" + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FA ROLE PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FA ATTACK PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FA DEFENCE PL" + (i + 1).ToString() + D);

                    //Formace B
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FB PL" + (i + 1).ToString() + " X/Y" + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FB ROLE PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FB ATTACK PL" + (i + 1).ToString() + D);
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FB DEFENCE PL" + (i + 1).ToString() + D);

                    //Pořadí na lavice
                    for (int i = 0; i < _ListOfTeams[0].poradiHracu.Length; i++)
                        radky[0] += ("ORD " + (i + 1).ToString() + D);

                    //Pravidla na hřišti v normální formaci
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("F0 AD CARD" + (i + 1).ToString() + D);
                        

                    // The eight team-style headers here, and those for A and B, must stay in the
                    // order the rows write them: player support, support range, position switch,
                    // attacking style, pressing, defensive line, compactness, defensive strategy.
                    radky[0] += "F0 TS PLAYER SUPP" + D;
                    radky[0] += "F0 TS SUPP RANGE" + D;
                    radky[0] += "F0 TS POS SWITCH" + D;
                    radky[0] += "F0 TS ATT STYLE" + D;
                    radky[0] += "F0 TS PRESSING" + D;
                    radky[0] += "F0 TS DEF LINE" + D;
                    radky[0] += "F0 TS COMPACTNESS" + D;
                    radky[0] += "F0 TS DEF STRATEGY" + D;

                    //Pravidla na hřišti formace A
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FA AD CARD" + (i + 1).ToString() + D);

                    radky[0] += "FA TS PLAYER SUPP" + D;
                    radky[0] += "FA TS SUPP RANGE" + D;
                    radky[0] += "FA TS POS SWITCH" + D;
                    radky[0] += "FA TS ATT STYLE" + D;
                    radky[0] += "FA TS PRESSING" + D;
                    radky[0] += "FA TS DEF LINE" + D;
                    radky[0] += "FA TS COMPACTNESS" + D;
                    radky[0] += "FA TS DEF STRATEGY" + D;

                    //Pravidla na hřišti formace B
                    for (int i = 0; i < 11; i++)
                        radky[0] += ("FB AD CARD" + (i + 1).ToString() + D);

                    radky[0] += "FB TS PLAYER SUPP" + D;
                    radky[0] += "FB TS SUPP RANGE" + D;
                    radky[0] += "FB TS POS SWITCH" + D;
                    radky[0] += "FB TS ATT STYLE" + D;
                    radky[0] += "FB TS PRESSING" + D;
                    radky[0] += "FB TS DEF LINE" + D;
                    radky[0] += "FB TS COMPACTNESS" + D;
                    // The last header has no trailing separator, like the last value of each row.
                    radky[0] += "FB TS DEF STRATEGY";

                    radky[0] = radky[0].ToString().TrimEnd(D);

                    #region radky
                    // Every fragment built below ends with the separator, except the ones trimmed
                    // further down. Those get one separator back when the row is joined, so no
                    // empty column appears between blocks.
                    foreach (TeamPES team in _ListOfTeams)
                    {
                        String zapis = "";

                        // The loop runs over poradiHracu but indexes seznamHracuArray2 and
                        // cislaNaDresech, so both must be at least as long as poradiHracu.
                        for (int i = 0; i < team.poradiHracu.Length; i++)
                        {
                            zapis += (vyhledejHraceDleIDaVratJmenoNaDresu(team.seznamHracuArray2[i]) + D +
                                        team.cislaNaDresech[i].ToString() + D);
                        }

                        // The first X/Y column of each formation is always "-". The loop below
                        // fills the other ten from indices 0 to 9, which gives the 11 columns the
                        // header names. Each pair is written as X, "x", Y, for example 12x40.
                        string souradniceNormalni = "-"+D;
                        string souradniceFormaceA = "-"+D;
                        string souradniceFormaceB = "-"+D;

                        string sipkyAttack = "";
                        string sipkyDeffence = "";
                        string hristePozice = "";

                        string sipkyAttack_A = "";
                        string sipkyDeffence_A = "";
                        string hristePozice_A = "";

                        string sipkyAttack_B = "";
                        string sipkyDeffence_B = "";
                        string hristePozice_B = "";

                        for (int i = 0; i < 10; i++)
                        {
                            souradniceNormalni += (
                                team.fNormal_souradnice[i, 0] + "x" + team.fNormal_souradnice[i, 1] + D);

                            souradniceFormaceA += (
                                team.fFormaceA_souradnice[i, 0] + "x" + team.fFormaceA_souradnice[i, 1] + D);

                            souradniceFormaceB += (
                                team.fFormaceB_souradnice[i, 0] + "x" + team.fFormaceB_souradnice[i, 1] + D);
                        }

                        // The role and arrow arrays of all three formations are read at indices 0
                        // to 10, so each must hold at least 11 entries.
                        for (int i = 0; i < 11; i++)
                        {
                            sipkyAttack += (team.fNormal_sipkyAttack[i].ToString() + D);
                            sipkyDeffence += (team.fNormal_sipkyDeffence[i].ToString() + D);
                            hristePozice += (team.fNormal_roleNaHristi[i].ToString() + D);

                            sipkyAttack_A += (team.fFormaceA_sipkyAttack[i].ToString() + D);
                            sipkyDeffence_A += (team.fFormaceA_sipkyDeffence[i].ToString() + D);
                            hristePozice_A += (team.fFormaceA_roleNaHristi[i].ToString() + D);

                            sipkyAttack_B += (team.fFormaceB_sipkyAttack[i].ToString() + D);
                            sipkyDeffence_B += (team.fFormaceB_sipkyDeffence[i].ToString() + D);
                            hristePozice_B += (team.fFormaceB_roleNaHristi[i].ToString() + D);
                        }

                        //Pořadí na lavicích
                        String poradiPozice = "";
                        for (int i = 0; i < team.poradiHracu.Length; i++)
                            poradiPozice += (team.poradiHracu[i].ToString() + D);

                        //Pravidla
                        String normal_prisnostPravidel = "";
                        String formaceA_prisnostPravidel = "";
                        String formaceB_prisnostPravidel = "";
                        // The A and B card arrays are read up to the length of fNormal_IndexKarty,
                        // so they must be at least as long. The header assumes 11 cards per
                        // formation.
                        for (int i = 0; i < team.fNormal_IndexKarty.Length; i++)
                        {
                            normal_prisnostPravidel += (team.fNormal_IndexKarty[i].ToString() + D);
                            formaceA_prisnostPravidel += (team.fFormaceA_IndexKarty[i].ToString() + D);
                            formaceB_prisnostPravidel += (team.fFormaceB_IndexKarty[i].ToString() + D);
                        }


                        poradiPozice = poradiPozice.TrimEnd(D);
                        normal_prisnostPravidel = normal_prisnostPravidel.TrimEnd(D);
                        formaceA_prisnostPravidel = formaceA_prisnostPravidel.TrimEnd(D);
                        formaceB_prisnostPravidel = formaceB_prisnostPravidel.TrimEnd(D);

                        radky.Add(
                                   team.Names[Nastaveni._CFG_zvolenyJazyk] + D +
                                   team.Shortname + D +

                                   team.HomeStadiumID + D +
                                   team.ChantsID + D +
                                   team.FlagID + D +

                                   zapis +

                                   team.longFK + D +
                                   team.shortFK + D +
                                   team.fk2 + D +
                                   team.rohLevy + D +
                                   team.rohPravy + D +
                                   team.penalty + D +
                                   team.kapitan + D +
                                   team.formaceABXY[0] + D +
                                   team.formaceABXY[1] + D +
                                   team.formaceABXY[2] + D +
                                   team.formaceABXY[3] + D +
                                   team.cbOverlap + D +
                                   team.goUpPlayers[0] + D +
                                   team.goUpPlayers[1] + D +
                                   team.goUpPlayers[2] + D +

                                   souradniceNormalni + hristePozice + sipkyAttack + sipkyDeffence +
                                   souradniceFormaceA + hristePozice_A + sipkyAttack_A + sipkyDeffence_A +
                                   souradniceFormaceB + hristePozice_B + sipkyAttack_B + sipkyDeffence_B +

                                   poradiPozice + D +

                                   normal_prisnostPravidel + D +

                                   team.fNormal_TeamStyle_PlayerSupport + D +
                                   team.fNormal_TeamStyle_SupportRange + D +
                                   team.fNormal_TeamStyle_PositionSwitch + D +
                                   team.fNormal_TeamStyle_AttackingStyle + D +
                                   team.fNormal_TeamStyle_Pressing + D +
                                   team.fNormal_TeamStyle_DefensiveLine + D +
                                   team.fNormal_TeamStyle_Compactness + D +
                                   team.fNormal_TeamStyle_DefensiveStrategy + D +

                                   formaceA_prisnostPravidel + D +

                                   team.fFormaceA_TeamStyle_PlayerSupport + D +
                                   team.fFormaceA_TeamStyle_SupportRange + D +
                                   team.fFormaceA_TeamStyle_PositionSwitch + D +
                                   team.fFormaceA_TeamStyle_AttackingStyle + D +
                                   team.fFormaceA_TeamStyle_Pressing + D +
                                   team.fFormaceA_TeamStyle_DefensiveLine + D +
                                   team.fFormaceA_TeamStyle_Compactness + D +
                                   team.fFormaceA_TeamStyle_DefensiveStrategy + D +

                                   formaceB_prisnostPravidel + D +

                                   team.fFormaceB_TeamStyle_PlayerSupport + D +
                                   team.fFormaceB_TeamStyle_SupportRange + D +
                                   team.fFormaceB_TeamStyle_PositionSwitch + D +
                                   team.fFormaceB_TeamStyle_AttackingStyle + D +
                                   team.fFormaceB_TeamStyle_Pressing + D +
                                   team.fFormaceB_TeamStyle_DefensiveLine + D +
                                   team.fFormaceB_TeamStyle_Compactness + D +
                                   team.fFormaceB_TeamStyle_DefensiveStrategy
                                   );

                    }
                    #endregion

                    // WriteAllLines takes strings, so the ArrayList rows are copied into an array
                    // first.
                    String[] txtradky = new String[radky.Count];

                    for (int i = 0; i < radky.Count; i++)
                        txtradky[i] = radky[i].ToString();

                    try
                    {
                        // The encoding comes from Nastaveni.kodovaniSouboru, so the file reads
                        // back correctly only with that same encoding.
                        File.WriteAllLines(csvSaveDialog.FileName, txtradky, Nastaveni.kodovaniSouboru);
                        // One is subtracted for the header row.
                        textBox_InfoLabelVMenu.Text = (radky.Count - 1)+" team(s) saved ...";
                    }
                    catch (Exception ex)
                    {
                        // Only the write is guarded. A write failure is logged and shown, and the
                        // info label keeps its old text.
                        LOG.Exception(ex, MethodInfo.GetCurrentMethod().Name);
                        MessageBox.Show(ex.Message);
                    }
                }

                nah.Close();
                this.Cursor = Cursors.Default;
            }
        }

        #region ImportModule

        /// <summary>
        /// Přepíše hráče daty importovaných hráčů
        /// </summary>
        private void ImportPlayers(Object sender, EventArgs e)
        {
            // Players are paired by list position, not by ID, and x is the smaller of the two
            // counts. For example, 5000 editor players and 4000 imported players overwrite only
            // the first 4000.
            int x = 0;

            if (_ListOfPlayers.Count > _ListOfPES6Players.Count)
                x = _ListOfPES6Players.Count;
            else
                x = _ListOfPlayers.Count;

            for (int i = 0; i < x; i++)
            {
                _ListOfPlayers[i].WritePlayerStats(_ListOfPES6Players[i], editor.Data.PlayerImportType.CsvVse);
            }

            // The player list and both team views are refreshed once, after all players have been
            // written, so each shows the imported data.
            RefreshPlayerList(this.NationalTeamCombo, e);
            s_listbox_Tymy_SelectedIndexChanged(this.FirstTeamComboBox, e);
            s_listbox_Tymy_SelectedIndexChanged(this.teamComboBox, e);
            MessageBox.Show(x + " players sucesfully imported.", "Import complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

    }
}
