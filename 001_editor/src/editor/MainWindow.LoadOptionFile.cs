/*
 * Loads one option file into editor lists and, depending on the file type, into the main window's
 * controls. It checks the file size and decrypts the file on disk in place. It reads the whole
 * file into a byte buffer, then walks it section by section: players, teams, stadiums, leagues and
 * emblems. After that it links players to teams and encrypts the file again. A small loader window
 * shows progress while the main window is disabled. A finally block puts the cursor, the enabled
 * state and the file's encryption back on every exit path, including early returns and exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using editor.Data;
using static editor.Data.Grafika;
using editor.Controls;
using EditorContracts;
using PesData;
using PesTeamData.Records;


namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {

        /// <summary>
        /// The player, team and emblem lists are cleared and refilled. The stadium and league lists
        /// are not cleared: their existing entries are updated in place, so they must already hold
        /// the expected objects. typ selects which byte buffer and which controls are used. For
        /// Other, nothing is decrypted or read, and the loops run over whatever KompletniOF already
        /// holds.
        /// </summary>
        private void LoadOptionFile(string path, editor.Data.OptionFileType typ, ref List<PlayerPES> listHraci, ref List<TeamPES> listTymu, ref List<StadiumPES> seznamStadionu, ref List<LeaguePES> ligy, ref List<editor.Data.Grafika.Emblem> listEmblemu)
        {
            int maxHair = -1;
            // Set to true right after DecryptFile succeeds. It is cleared only just before the
            // normal EncryptFile, so the finally block knows whether the file on disk is still
            // left decrypted.
            bool souborDesifrovan = false;

            // The loader window is disposed by the using block even on the early return below. The
            // finally block also closes it on every path.
            using (nahravani zavadec = new nahravani(this))
            {
                try
                {
                    if (_TMP_ZaplySpiderChartNaHlavnimOkne) radioButton_zvolit_chart_Click(kitStyleButtonSeventeen, EventArgs.Empty);

                    FileInfo infoSouboru = new FileInfo(path);
                    // A file of any other length is rejected before any list or control is
                    // cleared, so data already loaded stays intact. The return still passes
                    // through the finally block, which re-enables the window.
                    if (infoSouboru.Length != 7776672L)
                    {
                        Cursor = Cursors.Default;
                        zavadec.Close();
                        textBox_InfoLabelVMenu.Text = "Corrupted or no " + edition + " [" + _MOD_PLATFORMA + "] option file ...";
                        MessageBox.Show("This is not " + edition + " [" + _MOD_PLATFORMA + "] option file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    textBox_InfoLabelVMenu.Text = "Load process started ...";
                    Cursor = Cursors.WaitCursor;
                    // Cleared only after the size check passes. From here on, a failure part way
                    // through leaves these lists partly filled.
                    listHraci.Clear();
                    listTymu.Clear();
                    listEmblemu.Clear();

                    switch (typ)
                    {
                        case editor.Data.OptionFileType.OF1:
                            {
                                // Only an OF1 load resets the main editor controls. An OF2 load
                                // touches just its two import combo boxes, so the OF1 view stays
                                // as it was.
                                cesta_k_OF = path;

                                playerListView.Items.Clear();
                                FirstTeamComboBox.Items.Clear();
                                teamComboBox.Items.Clear();
                                listViewTeams.Items.Clear();

                                OfListView.Items.Clear();
                                TeamIdsList.Items.Clear();

                                // Unbinds the stadium list before reloading. The binding is set
                                // again after the stadium loop, with Name shown and GameValue as
                                // the value.
                                TeamSelectBox.DataSource = null;
                                CompareTeamComboBox.Items.Clear();
                                squadListView.Items.Clear();
                                attributesListView.Items.Clear();

                                TeamIndexCombo.Items.Clear();
                                TeamIndexCombo.Items.Add("All teams");


                                NationalTeamCombo.Text = "ALL PLAYERS";
                                // Paired with the EndUpdate after the player loop. The rows are
                                // collected in an array and added with one AddRange instead of one
                                // by one.
                                playerListView.BeginUpdate();

                                transferDetailTextBox.Text = infoLabelTextBox.Text = "";

                                NahraniBrandu(false);
                                encodingButtonFour.Visible = false;
                                encodingButtonFive.Visible = false;
                                // -1 means "not found yet". The player loop stores in it the first
                                // index above 0 whose player Id is 0.
                                recentFilesCount = -1;
                            }
                            break;

                        case editor.Data.OptionFileType.OF2:
                            {

                                cesta_k_OF2 = path;
                                FirstMenuTeamComboBox.Items.Clear();
                                SecondMenuTeamComboBox.Items.Clear();
                                // The selected import team is reset only when the current import
                                // mode is OF2.
                                if (modImportu == "OF2")
                                    _IMPORT_vybranyTymIndex = 0;
                            }
                            break;
                        case editor.Data.OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    // Disabling the main window stops user input reaching it while the loops call
                    // Application.DoEvents to keep the loader window painted.
                    Enabled = false;

                    zavadec.Show();
                    Application.DoEvents();
                    zavadec.progressBar.Visible = true;

                    zavadec.progressBar.Minimum = 0;
                    zavadec.progressBar.Value = 0;
                    // The progress bar is reused for each stage. Each stage resets Minimum, Value
                    // and Maximum to its own item count.
                    zavadec.progressBar.Maximum = Hodnoty._pocetHRACU;
                    zavadec.labelLoadInfo.Text = "Loading players data ...";
                    zavadec.Refresh();

                    // "F" with the invariant culture always gives two decimals and a dot
                    // separator, whatever the user's locale.
                    string format = "F";
                    System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;

                    switch (typ)
                    {
                        case OptionFileType.OF1:
                            // DecryptFile works on the file on disk, so it must run before
                            // ReadAllBytes. From here until EncryptFile near the end, the file on
                            // disk holds decrypted bytes. If an exception reaches the outer
                            // catch blocks, the finally block encrypts the file again.
                            DecryptFile(path);
                            // Set at once, so a failure in ReadAllBytes or later still gets the
                            // file re-encrypted by the finally block.
                            souborDesifrovan = true;
                            KompletniOF = File.ReadAllBytes(path);
                            // The two bytes are combined low byte first, then divided by
                            // VERZE_DELITEL. Bytes 0x2C and 0x01 give 44 + 1 * 256 = 300 before
                            // the division. The result goes into autoSavePath and lastExportPath,
                            // which the status text later shows as the DLC and EXE values.
                            autoSavePath = ((KompletniOF[Hodnoty.VERZE_OF_OFFSET] + KompletniOF[Hodnoty.VERZE_OF_OFFSET + 1] * 256) / Hodnoty.VERZE_DELITEL).ToString(format, culture);
                            lastExportPath = ((KompletniOF[Hodnoty.VERZE_HRY_OFFSET] + KompletniOF[Hodnoty.VERZE_HRY_OFFSET + 1] * 256) / Hodnoty.VERZE_DELITEL).ToString(format, culture);
                            break;

                        case OptionFileType.OF2:
                            // Same order as for OF1: decrypt on disk, mark the file as decrypted,
                            // then read it into KompletniOF2.
                            DecryptFile(path);
                            souborDesifrovan = true;
                            KompletniOF2 = File.ReadAllBytes(path);
                            lastOpenedPath = ((KompletniOF2[Hodnoty.VERZE_OF_OFFSET] + KompletniOF2[Hodnoty.VERZE_OF_OFFSET + 1] * 256) / Hodnoty.VERZE_DELITEL).ToString(format, culture);
                            lastImportPath = ((KompletniOF2[Hodnoty.VERZE_HRY_OFFSET] + KompletniOF2[Hodnoty.VERZE_HRY_OFFSET + 1] * 256) / Hodnoty.VERZE_DELITEL).ToString(format, culture);
                            break;

                            case OptionFileType.Other:
                            break;
                    }

                    // KompletniSoubor is the one buffer that every section loop below reads from.
                    // It defaults to KompletniOF and switches to KompletniOF2 only for OF2.
                    byte[] KompletniSoubor = KompletniOF;
                    switch (typ)
                    {

                        case OptionFileType.OF1:
                            KompletniSoubor = KompletniOF;
                            break;

                        case OptionFileType.OF2:
                            KompletniSoubor = KompletniOF2;
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    // Counts only players with a non-zero Id and a non-empty name. It feeds the
                    // OF1 status text, while listHraci receives every slot.
                    int Hraci = 0;
                    // Holds one row per player slot, indexed by slot, so row i always matches
                    // listHraci[i].
                    ListViewItem[] polozkyList = new ListViewItem[Hodnoty._pocetHRACU];

                    // Each player record sits at _offsetStartHRACI + index * _velikostHRAC. Player
                    // 3, for example, starts three record sizes after the first.
                    for (int OFIndexHrace = 0; OFIndexHrace < Hodnoty._pocetHRACU; OFIndexHrace++)
                    {
                        try
                        {
                            // Lets the loader repaint between records. Other queued window events
                            // can also run here.
                            Application.DoEvents();

                            byte[] hracScruzky = new byte[Hodnoty._velikostHRAC];
                            Buffer.BlockCopy(KompletniSoubor, Hodnoty._offsetStartHRACI + (OFIndexHrace * Hodnoty._velikostHRAC), hracScruzky, 0, Hodnoty._velikostHRAC);
                            // The platform string is passed so the record is decoded for the
                            // platform the editor is in.
                            PlayerDataRecord p = new PlayerDataRecord(hracScruzky, _MOD_PLATFORMA);


                            polozkyList[OFIndexHrace] = new ListViewItem();

                            PlayerPES hrac = new PlayerPES();
                            // The slot index is passed in, so each PlayerPES knows its position in
                            // the file.
                            hrac.WritePlayerData(p, PlayerPES.WriteType.All, OFIndexHrace);

                            if (hrac.Id != 0 && !string.IsNullOrEmpty(hrac.PlayerName)) Hraci++;

                            // Records the first empty slot after slot 0. If slots 0 to 4 have Ids
                            // and slot 5 has Id 0, recentFilesCount becomes 5. Later empty slots
                            // do not change it.
                            if (hrac.Id == 0 && recentFilesCount == -1 && OFIndexHrace != 0) recentFilesCount = OFIndexHrace;

                            listHraci.Add(hrac);
                            switch (typ)
                            {
                                case OptionFileType.OF1:
                                    polozkyList[OFIndexHrace].Text = hrac.GetPlayerNameByActualConfiguration;
                                    polozkyList[OFIndexHrace].SubItems.Add(p.stats.Index.ToString());
                                    // Zero-padded to six digits, so 42 becomes "000042" and text
                                    // sorting on this column follows the numeric order.
                                    polozkyList[OFIndexHrace].SubItems.Add(OFIndexHrace.ToString("000000"));
                                    // Stores the nationality as an index into the nationality
                                    // combo box, not as the raw value from the file.
                                    polozkyList[OFIndexHrace].SubItems.Add(intNationality2IndexCB(p.skills.Nationality).ToString());
                                    break;

                                case OptionFileType.OF2:
                                    break;

                                case OptionFileType.Other:
                                    break;
                                default:
                                    break;
                            }

                            p = null;
                            zavadec.progressBar.Value += 1;

                            if (!hrac.IsHairLinked && hrac.HairSlot > maxHair) maxHair = hrac.HairSlot;
                        }
                        catch (Exception ex)
                        {
                            // A bad record does not stop the load. The error is logged and shown,
                            // and the loop goes on with the next slot.
                            LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                            MessageBox.Show("Load player's data failed! Player index = " + OFIndexHrace + "\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Fills the gaps so the row array and listHraci stay aligned with slot
                            // indexes. A placeholder player is added only if the exception came
                            // before the Add for this slot.
                            if (polozkyList[OFIndexHrace] == null) polozkyList[OFIndexHrace] = new ListViewItem();
                            if (listHraci.Count == OFIndexHrace) listHraci.Add(new PlayerPES());
                        }
                    }

                    switch (typ)
                    {

                        case OptionFileType.OF1:
                            // Adds all rows at once, then ends the update begun before the loop.
                            playerListView.Items.AddRange(polozkyList);
                            playerListView.EndUpdate();
                            break;

                        case OptionFileType.OF2:
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    switch (typ)
                    {
                        case OptionFileType.OF1:
                            {

                                // Suspends repainting of every team control while they are filled.
                                // Each BeginUpdate is matched by an EndUpdate in the switch after
                                // the fill.
                                listViewTeams.BeginUpdate();
                                FirstTeamComboBox.BeginUpdate();
                                teamComboBox.BeginUpdate();
                                CompareTeamComboBox.BeginUpdate();
                                TeamIndexCombo.BeginUpdate();
                                OfListView.BeginUpdate();
                                TeamIdsList.BeginUpdate();
                            }
                            break;

                        case OptionFileType.OF2:
                            {

                                FirstMenuTeamComboBox.BeginUpdate();
                                SecondMenuTeamComboBox.BeginUpdate();
                            }
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }


                    zavadec.progressBar.Minimum = 0;
                    zavadec.progressBar.Value = 0;
                    zavadec.progressBar.Maximum = PES2012.OptionFileHelper.Team.CountOfTeamsInOptionFile;
                    zavadec.labelLoadInfo.Text = " Loading teams data ...";
                    zavadec.Refresh();

                    // Walks a fixed number of team slots. Each slot gives an index that locates
                    // that team's sections.
                    for (int teamIter = 0; teamIter < PES2012.OptionFileHelper.Team.CountOfTeamsInOptionFile; teamIter++)
                    {
                        TeamPES tym = new TeamPES();
                        Application.DoEvents();

                        byte[] targetTeamIndexBytesZero_125 = new byte[2];
                        // Reads a 2-byte team index from a table whose entries are 2756 bytes
                        // apart. For teamIter 2, it reads at 0x2deef0 + 5512.
                        Buffer.BlockCopy(KompletniSoubor, 0x2deef0 + (teamIter * 2756), targetTeamIndexBytesZero_125, 0, targetTeamIndexBytesZero_125.Length);
                        // BitConverter uses the machine's byte order, which is little-endian on
                        // the platforms .NET Framework WinForms runs on.
                        Int16 targetTeamIndexZero_125 = BitConverter.ToInt16(targetTeamIndexBytesZero_125, 0);

                        byte[] ulozTym = new byte[0x0ac4];
                        byte[] ulozSoupisku = new byte[0xa4];
                        byte[] ulozDresSettings = new byte[0x0136];
                        byte[] ulozNazvyAStadiony = new byte[0x05b4];
                        byte[] ulozChanty = new byte[0x9c];
                        // The preallocated arrays are replaced by the arrays the helper methods
                        // return. Their sizes above show the expected length of each section.
                        ulozTym = PES2012.OptionFileHelper.Team.GetTeamDataBytes(targetTeamIndexZero_125, ref KompletniSoubor);
                        ulozSoupisku = PES2012.OptionFileHelper.Team.GetTeamSquadBytes(targetTeamIndexZero_125, ref KompletniSoubor);
                        ulozDresSettings = PES2012.OptionFileHelper.Team.GetKitsSettingsBytes(targetTeamIndexZero_125, ref KompletniSoubor);
                        ulozNazvyAStadiony = PES2012.OptionFileHelper.Team.GetTeamNamesStadiumsEtcBytes(targetTeamIndexZero_125, ref KompletniSoubor);
                        ulozChanty = PES2012.OptionFileHelper.Team.GetChantsBytes(targetTeamIndexZero_125, ref KompletniSoubor);

                        // Combines the five byte sections into one record. The fields below are
                        // read from it.
                        TeamRecord t = new TeamRecord(ulozTym, ulozSoupisku, ulozDresSettings, ulozNazvyAStadiony, ulozChanty);

                        // Teams whose game ID is 0 are skipped unless the setting
                        // CFG_LoadExtraTeamsWitInGameIdEqaulsToZero is on. Skipped teams do not
                        // advance the progress bar, so it can stop short of its Maximum.
                        if (t.Roster.GameID != 0 || Nastaveni.CFG_LoadExtraTeamsWitInGameIdEqaulsToZero)
                        {
                            // OptionFileIndex is the loop position, not the index read from the
                            // table above.
                            tym.OptionFileIndex = teamIter;
                            tym.arr01_Main = t.GetSection1();
                            tym.arr02_Squad = t.GetSection2();
                            tym.arr03_Settings1 = t.GetSection3();
                            tym.arr04_Settings2 = t.GetSection4();
                            tym.arr05_Chants = t.GetSection5();


                            tym.Names = t.Roster.Teamname;
                            // The custom stadium name is looked up by teamIter, while the sections
                            // above are fetched with the index read from the table.
                            tym.CustomStadiumNameByTeam = PES2012.OptionFileHelper.Team.GetCustomStadiumNameByTeamIndexInOptionFile(teamIter, ref KompletniSoubor);
                            tym.Shortname = t.Roster.Shortname;
                            tym.seznamHracuArray2 = t.Roster.Squad;
                            tym.cislaNaDresech = t.Roster.Numbers;
                            tym.poradiHracu = t.Roster.Order;
                            tym.nationality = intNationality2IndexCB(t.Roster.Nationality);
                            tym.InGameID = t.Roster.GameID;
                            tym.FlagID = ConvertFlagId(t.Roster.Flag);
                            tym.ChantsID = t.Roster.Chants;
                            tym.HomeStadiumID = t.Roster.HomeStadium;
                            ReadFormations(tym, t);


                            ReadKits(tym, t);



                            // Only teams that passed the game ID check are added, so positions in
                            // listTymu need not match file slots.
                            listTymu.Add(tym);

                            zavadec.progressBar.Value += 1;
                        }
                    }

                    switch (typ)
                    {

                        case OptionFileType.OF1:
                            {
                                // The combo boxes and list views are filled from _ListOfTeams
                                // after sorting, so a selected index in any of them is an index
                                // into the sorted _ListOfTeams. They show data loaded above only
                                // when _ListOfTeams is the list passed in as listTymu.
                                _ListOfTeams.Sort(_ListOfTeams_Compare);

                                for (int countTeam = 0; countTeam < _ListOfTeams.Count; countTeam++)
                                {
                                    TeamPES pomTym = _ListOfTeams[countTeam];
                                    FirstTeamComboBox.Items.Add(pomTym.Name);
                                    teamComboBox.Items.Add(pomTym.Name);
                                    CompareTeamComboBox.Items.Add(pomTym.Name);
                                    TeamIndexCombo.Items.Add(pomTym.Name);
                                    listViewTeams.Items.Add(pomTym.Shortname);
                                    listViewTeams.Items[listViewTeams.Items.Count - 1].SubItems.Add(pomTym.Name);
                                    // Each team row gets its short name, its name and TeamIndex as
                                    // the column values.
                                    listViewTeams.Items[listViewTeams.Items.Count - 1].SubItems.Add(pomTym.TeamIndex.ToString());
                                    OfListView.Items.Add(pomTym.Name);
                                    OfListView.Items[OfListView.Items.Count - 1].SubItems.Add(pomTym.Shortname);
                                    OfListView.Items[OfListView.Items.Count - 1].SubItems.Add(pomTym.TeamIndex.ToString());
                                    TeamIdsList.Items.Add(pomTym.Name);
                                }

                            }
                            break;

                        case OptionFileType.OF2:
                            {

                                // The OF2 combo boxes are filled from _ListOfTeamsOF2 in the same
                                // sorted order, so their indexes map into that list.
                                _ListOfTeamsOF2.Sort(_ListOfTeams_Compare);

                                for (int pozice = 0; pozice < _ListOfTeamsOF2.Count; pozice++)
                                {
                                    FirstMenuTeamComboBox.Items.Add(_ListOfTeamsOF2[pozice].Name);
                                    SecondMenuTeamComboBox.Items.Add(_ListOfTeamsOF2[pozice].Name);
                                }
                            }
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    switch (typ)
                    {
                        case OptionFileType.OF1:
                            {

                                // Ends the updates begun before the team loop. Refresh then forces
                                // a repaint with the new items.
                                listViewTeams.EndUpdate();
                                listViewTeams.Refresh();
                                FirstTeamComboBox.EndUpdate();
                                FirstTeamComboBox.Refresh();
                                teamComboBox.EndUpdate();
                                teamComboBox.Refresh();
                                CompareTeamComboBox.EndUpdate();
                                CompareTeamComboBox.Refresh();
                                TeamIndexCombo.EndUpdate();
                                TeamIndexCombo.Refresh();
                                OfListView.EndUpdate();
                                OfListView.Refresh();
                                TeamIdsList.EndUpdate();
                                TeamIdsList.Refresh();
                            }
                            break;

                        case OptionFileType.OF2:
                            {

                                FirstMenuTeamComboBox.EndUpdate();
                                SecondMenuTeamComboBox.EndUpdate();
                            }
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    zavadec.progressBar.Minimum = 0;
                    zavadec.progressBar.Value = 0;
                    // The stadium count comes from the list passed in, which is not read from the
                    // file.
                    zavadec.progressBar.Maximum = seznamStadionu.Count;
                    zavadec.labelLoadInfo.Text = "Loading stadiums data ...";
                    zavadec.Refresh();
                    Application.DoEvents();

                    // Each stadium keeps its position in seznamStadionu. Only its name is read
                    // from the file.
                    for (int stadionCount = 0; stadionCount < seznamStadionu.Count; stadionCount++)
                    {
                        string nazevStadionu = string.Empty;
                        StadiumPES aktualniStadion = seznamStadionu[stadionCount];
                        // Stadiums before FirstIngameStadium are read from the slot given by their
                        // GameValue. Later ones are read by their position after
                        // FirstIngameStadium, from a table whose name field starts 2 bytes into
                        // each record. Stadium number FirstIngameStadium + 1 reads from
                        // cursorCountFour + 2 + 1 * cursorCountThree. No file of the project gives
                        // this game's places (cursorCountOne to Four stay unset): the names are then
                        // kept in memory only, and an empty one shows the default name.
                        if (cursorCountTwo == 0)
                        {
                        }
                        else if (stadionCount < Hodnoty.FirstIngameStadium)
                        {
                            var stadLength = cursorCountOne;
                            var stadStart = cursorCountTwo;
                            // Reads 64 bytes as UTF-8 and keeps the text before the first NUL. An
                            // unused all-zero field gives an empty name.
                            aktualniStadion.Name = new UTF8Encoding().GetString(KompletniSoubor, stadStart + (aktualniStadion.GameValue * stadLength), 64).Split('\0')[0];
                        }
                        else
                        {
                            var stadLength = cursorCountThree;
                            var stadStart = cursorCountFour + 2;
                            // Uses the same 64-byte read, but for stadiums counted from
                            // FirstIngameStadium.
                            aktualniStadion.Name = new UTF8Encoding().GetString(KompletniSoubor, stadStart + ((stadionCount - Hodnoty.FirstIngameStadium) * stadLength), 64).Split('\0')[0];
                        }

                        // An empty name is listed with the default name plus " <default>". For
                        // OF1, the stadium itself is reset to its default name.
                        if (string.IsNullOrEmpty(aktualniStadion.Name))
                        {
                            nazevStadionu = aktualniStadion.DefaultName + " <default>";
                            if (typ == OptionFileType.OF1)
                            {
                                aktualniStadion.ToDefaultName();
                                squadListView.Items.Add(nazevStadionu);
                            }
                        }
                        else
                        {
                            nazevStadionu = aktualniStadion.Name;
                            if (typ == OptionFileType.OF1) squadListView.Items.Add(nazevStadionu);
                        }
                        // Both OF1 branches above add exactly one item, so the last item is the
                        // row for this stadium.
                        if (typ == OptionFileType.OF1) squadListView.Items[squadListView.Items.Count - 1].SubItems.Add(aktualniStadion.Id.ToString());
                        zavadec.progressBar.Value += 1;
                    }

                    if (typ == OptionFileType.OF1)
                    {
                        // Binding after the loop means the box shows the names just read.
                        TeamSelectBox.DataSource = seznamStadionu;
                        TeamSelectBox.DisplayMember = "Name";
                        TeamSelectBox.ValueMember = "GameValue";
                    }
                    zavadec.progressBar.Minimum = 0;
                    zavadec.progressBar.Value = 0;
                    zavadec.progressBar.Maximum = ligy.Count;
                    zavadec.labelLoadInfo.Text = "Loading leagues data ...";
                    zavadec.Refresh();

                    // The league list comes from the caller. Its entries are updated in place.
                    for (int ligaCount = 0; ligaCount < ligy.Count; ligaCount++)
                    {
                        LeaguePES aktualniLiga = ligy[ligaCount];
                        // League ids are their positions in the list. Each league's bytes are
                        // copied into its existing ByteData array, which must already be at least
                        // _velikostLIGA long. While their place is unknown (cursorCountFive unset),
                        // leagues are kept in memory only, named from league.cfg.
                        aktualniLiga.Id = ligaCount;
                        if (string.IsNullOrEmpty(aktualniLiga.Name)) aktualniLiga.ToDefaultName();
                        if (cursorCountFive != 0) Buffer.BlockCopy(KompletniSoubor, cursorCountFive + (ligaCount * Hodnoty._velikostLIGA), aktualniLiga.ByteData, 0, Hodnoty._velikostLIGA);

                        if (typ == OptionFileType.OF1)
                        {
                            // The OF1 league list view shows each league's name with its position
                            // id.
                            attributesListView.Items.Add(aktualniLiga.Name);
                            attributesListView.Items[attributesListView.Items.Count - 1].SubItems.Add(aktualniLiga.Id.ToString());
                        }
                        zavadec.progressBar.Value += 1;
                    }

                    zavadec.progressBar.Minimum = 0;
                    zavadec.progressBar.Value = 0;
                    // cursorCountSix sets how many emblems are read. When it is 0, the loop does
                    // not run and no emblems are added.
                    zavadec.progressBar.Maximum = cursorCountSix;
                    zavadec.labelLoadInfo.Text = "    Loading emblems ...";
                    zavadec.Refresh();

                    byte[] LOGO = new byte[_velikostLOG];

                    for (int logoCounter = 0; logoCounter < cursorCountSix; logoCounter++)
                    {
                        // Emblem i is copied from cursorCountSeven + i * _velikostLOG into LOGO.
                        Buffer.BlockCopy(KompletniSoubor, cursorCountSeven + (logoCounter * _velikostLOG), LOGO, 0, _velikostLOG);

                        Emblem pom = new Emblem();
                        pom.Bytes = LOGO;
                        listEmblemu.Add(pom);

                        if (typ == OptionFileType.OF1)
                        {
                            // For OF1, the emblem is shown on the first PESLogoButton whose
                            // LogoIndex equals the emblem's position. Emblems without a matching
                            // button are kept only in listEmblemu.
                            foreach (Control control in EmblemsGroupBox.Controls)
                            {
                                if (control is PESLogoButton)
                                {
                                    if (((PESLogoButton)control).LogoIndex == logoCounter)
                                    {
                                        ((PESLogoButton)control).BackgroundImage = pom.Bitmap;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    zavadec.progressBar.Visible = false;
                    zavadec.labelLoadInfo.Text = " Sorting loaded data ...";
                    zavadec.Refresh();

                    switch (typ)
                    {
                        case OptionFileType.OF1:
                            {

                                // Relinking runs only after players and teams are both fully
                                // loaded.
                                RelinkPlayersToTeams();

                                // Re-enables the menus and tabs that need a loaded OF1.
                                helpMenu.Enabled = zoomMenuItemTwo.Enabled = openItem.Enabled = mainTabs.Enabled = toolsMenu.Enabled = zoomMenuItemSeven.Enabled = zoomMenuItemEight.Enabled = extrasMenuItem.Enabled = externalToolsMenuItem.Enabled = testerSettingsMenuItem.Enabled = true;

                                testerSettingsMenuItem.Visible = IsTeldarix();
                                // The extra encoding and export menu items are shown only for the
                                // PC platform.
                                if (_MOD_PLATFORMA == "PC")
                                {
                                    encodingMenuItemOne.Visible = encodingMenuItemOne.Enabled = exportMenuItem.Visible = exportMenuItem.Enabled = true;
                                }

                                // Keeps the value inside the control's range. If no empty player
                                // slot was found, the value -1 is replaced by Maximum whenever -1
                                // is below Minimum.
                                if (recentFilesCount < exportCountUpDown.Minimum || recentFilesCount > exportCountUpDown.Maximum) recentFilesCount = (int)exportCountUpDown.Maximum;
                                exportCountUpDown.Value = (decimal)recentFilesCount;

                                // Selects the last item, or leaves the selection alone when the
                                // box is empty.
                                if (teamComboBoxTwo.Items.Count > 0) teamComboBoxTwo.SelectedIndex = teamComboBoxTwo.Items.Count - 1;

                                comboBox_StatsAdjust_PositionEqualOrNot.SelectedIndex = comboBox_StatsAdjust_Position.SelectedIndex = CompareTeamComboBox.SelectedIndex = TeamIndexCombo.SelectedIndex = comboBoxMatchMode.SelectedIndex = AbilityCombo.SelectedIndex = SpecialAbilityCombo.SelectedIndex = OperationCombo.SelectedIndex = 0;

                                // FindIndex returns -1 when no team matches IsInitialTeam, which
                                // leaves both boxes with no selection.
                                FirstTeamComboBox.SelectedIndex =
                                    teamComboBox.SelectedIndex =
                                        _ListOfTeams.FindIndex(IsInitialTeam);

                                TeamStyleAbilityCombo.SelectedIndex =
                                    TeamStyleOperationCombo.SelectedIndex =
                                        OtherAbilityCombo.SelectedIndex =
                                            OtherOperationCombo.SelectedIndex =
                                                OtherMatchModeCombo.SelectedIndex = OtherAbilityCombo.SelectedIndex = 0;

                                zoomMenuItemEight.Enabled = extrasMenuItem.Enabled = encodingMenuItemTwentyThree.Enabled = mainTabs.Visible = true;

                                // Selects the language stored in the settings.
                                teamComboBoxThree.SelectedIndex = Nastaveni._CFG_zvolenyJazyk;

                                zavadec.labelLoadInfo.Text = "Loading configuration ...";
                                zavadec.Refresh();

                                // Loads the per-file configuration after the controls are filled
                                // and selected.
                                LoadConfiguration(path);
                                // Shows the counted players, the team count and the two version
                                // values read earlier.
                                textBox_InfoLabelVMenu.Text = "|| [" + _MOD_PLATFORMA + "] OF succesfully loaded || " + Hraci + " players and " + _ListOfTeams.Count + " teams found || DLC " + autoSavePath + " || EXE " + lastExportPath + " ||";
                                Text = Application.ProductName + " " + Application.ProductVersion + " [" + _MOD_PLATFORMA.ToString() + "] - " + path;
                            }
                            break;

                        case OptionFileType.OF2:
                            {

                                zavadec.labelLoadInfo.Text = " Sorting loaded data ...";
                                zavadec.Refresh();

                                // For each OF2 player, every OF2 team's squad is scanned for the
                                // player's Id. A team with TeamType 0 is checked over its first
                                // _TYM_narodak_pocetHracu slots and sets klubNarodak. Any other
                                // team is checked over 32 slots and sets ClubName2.
                                for (int q = 0; q < _ListOfPlayersOF2.Count; q++)
                                {
                                    Application.DoEvents();
                                    PlayerPES hrac = _ListOfPlayersOF2[q];

                                    for (int w = 0; w < _ListOfTeamsOF2.Count; w++)
                                    {
                                        TeamPES tym = _ListOfTeamsOF2[w];
                                        if (tym.TeamType == 0)
                                        {
                                            for (int e = 0; e < _TYM_narodak_pocetHracu; e++)
                                            {
                                                if (hrac.Id == tym.seznamHracuArray2[e])
                                                {
                                                    // The break leaves only the slot loop. If a player
                                                    // appears in two teams of the same kind, the later
                                                    // team in the sorted list gives the final name.
                                                    hrac.klubNarodak = tym.Names[Nastaveni._CFG_zvolenyJazyk];
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            for (int e = 0; e < 32; e++)
                                            {
                                                if (hrac.Id == tym.seznamHracuArray2[e])
                                                {
                                                    hrac.ClubName2 = tym.Names[Nastaveni._CFG_zvolenyJazyk];
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Empties of2Kluby, then rebuilds it as a sorted list of distinct,
                                // non-empty club and national team names.
                                of2Kluby.RemoveRange(0, of2Kluby.Count);
                                for (int w = 0; w < _ListOfPlayersOF2.Count; w++)
                                {
                                    // Contains keeps each name once. Null and empty names are
                                    // skipped.
                                    if (!of2Kluby.Contains(_ListOfPlayersOF2[w].ClubName2) && _ListOfPlayersOF2[w].ClubName2 != "" && _ListOfPlayersOF2[w].ClubName2 != null)
                                        of2Kluby.Add(_ListOfPlayersOF2[w].ClubName2);

                                    if (!of2Kluby.Contains(_ListOfPlayersOF2[w].klubNarodak) && _ListOfPlayersOF2[w].klubNarodak != "" && _ListOfPlayersOF2[w].klubNarodak != null)
                                        of2Kluby.Add(_ListOfPlayersOF2[w].klubNarodak);
                                }
                                // Sorts the names with the default string comparer.
                                of2Kluby.Sort();

                                exportLabel.Visible = false;

                                // Turns on the OF2 import controls only after the data is ready.
                                FirstMenuTeamComboBox.Enabled = SecondMenuTeamComboBox.Enabled = menuItemThirteen.Enabled = menuItemTwelve.Enabled = exportGroupOne.Visible = true;

                                // Both boxes start on the team that matches IsInitialTeam, or on
                                // no selection if none matches.
                                FirstMenuTeamComboBox.SelectedIndex = SecondMenuTeamComboBox.SelectedIndex = _ListOfTeamsOF2.FindIndex(IsInitialTeam);

                                zapniTlacitkaOF2Import();
                                // Runs the team-change handler once, so the screens that depend on
                                // the selected team are filled right away.
                                OnFromTeamIndexChanged(null, EventArgs.Empty);

                                // The note shows the OF2 version values together with the path in
                                // csvFileDialog.
                                exportNoteLabel.Text = "|| [" + _MOD_PLATFORMA + "] OF2 || DLC v" + lastOpenedPath + " || EXE v" + lastImportPath + " ||\n|| path: " + csvFileDialog.FileName + " ||";

                                textBox_InfoLabelVMenu.Text = "|| [" + _MOD_PLATFORMA + "] OF2 succesfully loaded || " + _ListOfPlayersOF2.Count + " players and " + _ListOfTeamsOF2.Count + " teams found || DLC " + lastOpenedPath + " || EXE " + lastImportPath + " ||";
                            }
                            break;

                        case OptionFileType.Other:
                            break;
                        default:
                            break;
                    }

                    // Cleared before encrypting. If EncryptFile throws here, the finally block
                    // does not call it a second time.
                    souborDesifrovan = false;
                    // Puts the file on disk back into encrypted form. The loaded data stays in the
                    // byte buffers in memory.
                    EncryptFile(path);
                    zavadec.progressBar.Visible = false;
                    zavadec.labelLoadInfo.Text = " Loading chants relink ...";
                    zavadec.Refresh();

                    // Loads the chants relink file only when auto load is on, after the file has
                    // been encrypted again.
                    if (Nastaveni.IsAutoLoadAndSaveOfChantsRelinkFileActive)
                        loadChantsRelinkFromFile(Nastaveni.AutoLoadAndSaveOfChantsRelinkFilePath);
                }
                catch (ExternalException ex)
                {
                    // ExternalException gets its own message about decryption or encryption. This
                    // catch must stay above the general one, because C# does not allow a catch for
                    // a derived type after a catch for its base type.
                    LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

                    MessageBox.Show("Seems that external action ( decryption / encryption ) was not successfull. Check write access to file you're trying to open\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Any other failure is logged and shown. Lists may then be partly filled.
                    LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

                    MessageBox.Show("Unknown error while loading!\n\n\nException: " + ex.Message + "\r\n" + ex.InnerException, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The file is re-encrypted only if it was decrypted and the normal EncryptFile
                    // was not reached.
                    if (souborDesifrovan)
                    {
                        // Its own try keeps an encryption failure here from replacing the
                        // exception already being handled. The failure is only logged.
                        try { EncryptFile(path); }
                        catch (Exception ex) { LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name); }
                    }
                    Cursor = Cursors.Default;
                    // Runs on every exit, including the size-check return, so the window never
                    // stays disabled.
                    Enabled = true;
                    zavadec.Close();
                }
            }
        }
    }
}
