/*
 * Copies fields from rows in MainForm.autoloadCsvPlayers onto the players of the selected team's
 * squad, writes a semicolon-separated match report, lists players tied to several teams, and
 * rebuilds each player's club (lr) and national-team (f7cbscx1ow) strings from squad slots. The
 * shared state is static on MainForm: Players holds every PlayerRecord, and TynedE9OiM holds teams
 * whose DPT9xWNuo slots carry ids compared with each player's n0ZbAgHaR. RefreshPlayerTeams joins
 * team names with " + " when an id appears in more than one team, and ExportMultiClubErrors
 * searches for that marker, so its output reflects the last refresh. The import report also prints
 * lr and f7cbscx1ow as they stand when it runs. Three small helpers convert between ints, bools
 * and code strings.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        /// <summary>
        /// The focused row's index in OfTeamList is used directly as the index into TynedE9OiM, so
        /// the list and the team collection must keep the same order. For each filled squad slot
        /// the method finds the players with that id and looks for a CSV row with the same
        /// normalized name, equal Nationality and an EZGCpMcmD within one. It copies the first such
        /// row's fields onto the player. The outcome is saved as a report under the output folder,
        /// and the count of updated players is shown in StatusBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportCsvClick(object sender, EventArgs e)
        {
            // Without a focused row there is no team to import into, so the method only shows a
            // notice and changes nothing.
            if (this.OfTeamList.FocusedItem == null)
            {
                MessageBox.Show("Select team first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Hseq1bAPWN9gqvadyS team = MainForm.TynedE9OiM[this.OfTeamList.FocusedItem.Index];
                // The wait cursor and the progress dialog are undone both at the end of the try
                // block below and in its catch.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
                progress.Owner = this;
                progress.progressBar.Visible = true;
                progress.progressBar.Value = (progress.progressBar.Minimum = 0);
                // The bar's range is one step per squad slot of the chosen team.
                progress.progressBar.Maximum = team.DPT9xWNuo.Length;
                progress.messageLabel.Text = "Importing from CSV file ...";
                progress.Show();
                // DoEvents lets the dialog paint before the long, blocking matching loop starts.
                System.Windows.Forms.Application.DoEvents();
                int importedCount = 0;
                // The header names the report's columns: the editor's player and its club
                // (national team) on the left, a marker column, then the matched CSV player and
                // its club (national team). Every later line follows this layout with ';' as
                // separator.
                string report = "[OF] player name;club (international); << == ;[CSV];club (international)\n";
                for (int slot = 0; slot < team.DPT9xWNuo.Length; slot++)
                {
                    // A zero id marks the end of the filled slots, so slots after the first empty
                    // one are never read, even if they hold ids.
                    if (team.DPT9xWNuo[slot] == 0L)
                    {
                        break;
                    }
                    // Every player with this id is handled, not only the first, and each one
                    // starts its own report text.
                    for (int playerIndex = 0; playerIndex < MainForm.Players.Count; playerIndex++)
                    {
                        PlayerRecord player = MainForm.Players[playerIndex];
                        if (player.n0ZbAgHaR == team.DPT9xWNuo[slot])
                        {
                            // Starts this player's report text; it ends with "); << == ;" until a
                            // CSV match appends the right side, which the check after the player
                            // loop relies on. Example: "Name;arsenal (england); << == ;".
                            report = report
                                + player.Name
                                + ";"
                                + player.lr.ToLower()
                                + " (" + player.f7cbscx1ow.ToLower() + "); << == ;";
                            for (int csvIndex = 0; csvIndex < MainForm.autoloadCsvPlayers.Count; csvIndex++)
                            {
                                // A CSV row matches when the names agree after lower-casing and
                                // passing through NormalizeName, Nationality is equal, and EZGCpMcmD
                                // differs by at most one; a row holding 1990 matches a player
                                // holding 1989, 1990 or 1991.
                                if (this.NormalizeName(player.Name.ToLower()) == this.NormalizeName(MainForm.autoloadCsvPlayers[csvIndex].Name.ToLower())
                                    && player.Nationality == MainForm.autoloadCsvPlayers[csvIndex].Nationality
                                    && (player.EZGCpMcmD == MainForm.autoloadCsvPlayers[csvIndex].EZGCpMcmD
                                    || player.EZGCpMcmD == MainForm.autoloadCsvPlayers[csvIndex].EZGCpMcmD - 1
                                    || player.EZGCpMcmD == MainForm.autoloadCsvPlayers[csvIndex].EZGCpMcmD + 1))
                                {
                                    // When MatchByLeague is set and lj differs, the break ends the
                                    // CSV search for this player at this row, so later rows with
                                    // the same name are not tried and the player stays unchanged.
                                    if (MainForm.MatchByLeague && player.lj != MainForm.autoloadCsvPlayers[csvIndex].lj)
                                    {
                                        break;
                                    }
                                    PlayerRecord source = MainForm.autoloadCsvPlayers[csvIndex];
                                    // Every field below is overwritten from the first matching CSV
                                    // row; the player keeps only n0ZbAgHaR, Name, Nationality,
                                    // EZGCpMcmD and the club and national-team strings.
                                    player.DPT9xWNuo = source.DPT9xWNuo.ToUpper();
                                    player.cw4Igc9N8 = source.cw4Igc9N8;
                                    player.li = source.li;
                                    player.io7g7bErd = source.io7g7bErd;
                                    player.pifE94FIB = source.pifE94FIB;
                                    player.KfMUVjhFS = source.KfMUVjhFS;
                                    player.le = source.le;
                                    player.Condition = source.Condition;
                                    player.BfbP8dsN8 = source.BfbP8dsN8;
                                    player.lj = source.lj;
                                    player.lf = source.lf;
                                    player.V3FD7g7LA = source.V3FD7g7LA;
                                    player.lg = source.lg;
                                    player.pjbVKQLgO = source.pjbVKQLgO;
                                    player.lh = source.lh;
                                    player.gSOJTyU9l = source.gSOJTyU9l;
                                    player.KDXrT1AjC = source.KDXrT1AjC;
                                    player.JmlehK9jG = source.JmlehK9jG;
                                    player.Uwd2kZYRV = source.Uwd2kZYRV;
                                    player.fisp8UJlQ = source.fisp8UJlQ;
                                    player.Kqua0cGx3 = source.Kqua0cGx3;
                                    player.smO7x7DVL = source.smO7x7DVL;
                                    player.Acceleration = source.Acceleration;
                                    player.Agility = source.Agility;
                                    player.Aggression = source.Aggression;
                                    player.Attack = source.Attack;
                                    player.Balance = source.Balance;
                                    player.myZXeHC2a = source.myZXeHC2a;
                                    player.DribbleAccuracy = source.DribbleAccuracy;
                                    player.DribbleSpeed = source.DribbleSpeed;
                                    player.FreeKickAccuracy = source.FreeKickAccuracy;
                                    player.M5Es3isBM = source.M5Es3isBM;
                                    player.boUvfoDBE = source.boUvfoDBE;
                                    player.Jump = source.Jump;
                                    player.LongPassAccuracy = source.LongPassAccuracy;
                                    player.LongPassSpeed = source.LongPassSpeed;
                                    player.Mentality = source.Mentality;
                                    player.Response = source.Response;
                                    player.ShortPassAccuracy = source.ShortPassAccuracy;
                                    player.ShortPassSpeed = source.ShortPassSpeed;
                                    player.ShotAccuracy = source.ShotAccuracy;
                                    player.ShotPower = source.ShotPower;
                                    player.ShotTechnique = source.ShotTechnique;
                                    player.TopSpeed = source.TopSpeed;
                                    player.uZ3xK9kbx = source.uZ3xK9kbx;
                                    player.Swerve = source.Swerve;
                                    player.Teamwork = source.Teamwork;
                                    player.Technique = source.Technique;
                                    player.I7Bb5ecNTv = source.I7Bb5ecNTv;
                                    player.KfF4eXcpb = source.KfF4eXcpb;
                                    player.jxWb1I6Pln = source.jxWb1I6Pln;
                                    player.sp9bC5QoFK = source.sp9bC5QoFK;
                                    player.DKfbjyLCfa = source.DKfbjyLCfa;
                                    player.v3WzFt1Gd = source.v3WzFt1Gd;
                                    player.K6ybwbde8C = source.K6ybwbde8C;
                                    player.lNwbbLdJXG = source.lNwbbLdJXG;
                                    player.ll = source.ll;
                                    player.lk = source.lk;
                                    player.OnxbeRW3mE = source.OnxbeRW3mE;
                                    player.S6Ob2NKllY = source.S6Ob2NKllY;
                                    player.lv = source.lv;
                                    player.Fpob73cn1r = source.Fpob73cn1r;
                                    player.cIpba3b0D0 = source.cIpba3b0D0;
                                    player.RkmbQOoNKV = source.RkmbQOoNKV;
                                    player.UBrbnx2tWn = source.UBrbnx2tWn;
                                    player.Lhtb4lNJ2p = source.Lhtb4lNJ2p;
                                    player.YO7btZtaa5 = source.YO7btZtaa5;
                                    player.CWlbzxyQOA = source.CWlbzxyQOA;
                                    player.oMnwj00W05 = source.oMnwj00W05;
                                    player.pGAwbVs9lW = source.pGAwbVs9lW;
                                    player.M6bwwPP4ow = source.M6bwwPP4ow;
                                    player.rhFw1UL244 = source.rhFw1UL244;
                                    player.xuIwCcMyOs = source.xuIwCcMyOs;
                                    player.lS7wG1V69T = source.lS7wG1V69T;
                                    player.ZhNw5CKNda = source.ZhNw5CKNda;
                                    player.SyJwiHHOfw = source.SyJwiHHOfw;
                                    player.lw = source.lw;
                                    player.KObw9D3Mbq = source.KObw9D3Mbq;
                                    player.iNJw8pHIn3 = source.iNJw8pHIn3;
                                    player.WxawPJMg8m = source.WxawPJMg8m;
                                    player.lx = source.lx;
                                    player.E44wEZm252 = source.E44wEZm252;
                                    player.ARHwgvV4aj = source.ARHwgvV4aj;
                                    player.lR2wWRGnwT = source.lR2wWRGnwT;
                                    player.AJ9wkST41W = source.AJ9wkST41W;
                                    player.LvGwSXqSne = source.LvGwSXqSne;
                                    player.IRgwdvWAUk = source.IRgwdvWAUk;
                                    player.pXjw0MNrR8 = source.pXjw0MNrR8;
                                    player.qg4woY2LIc = source.qg4woY2LIc;
                                    player.ly = source.ly;
                                    player.N1SwTJdXAo = source.N1SwTJdXAo;
                                    player.orIwLoAM1v = source.orIwLoAM1v;
                                    player.vmZwf5dWBj = source.vmZwf5dWBj;
                                    player.Nhawser0mV = source.Nhawser0mV;
                                    player.I0HwvBvV9V = source.I0HwvBvV9V;
                                    player.vJywMxYoei = source.vJywMxYoei;
                                    player.xx1wHEmpSc = source.xx1wHEmpSc;
                                    player.SrcwRkOvLI = source.SrcwRkOvLI;
                                    player.tEIwl8hGDh = source.tEIwl8hGDh;
                                    player.aySwFww9gI = source.aySwFww9gI;
                                    // importedCount counts updated players, so one slot id shared
                                    // by two players can add two.
                                    importedCount++;
                                    report = report
                                        + source.Name
                                        + ";"
                                        + source.lr.ToLower()
                                        + " ("
                                        + source.f7cbscx1ow.ToLower()
                                        + ")\n";
                                    // Only the first fitting CSV row is used; the break leaves the
                                    // CSV loop while the player loop carries on.
                                    break;
                                }
                            }
                        }
                    }
                    // Text that still ends in the marker had no CSV row copied, so it is closed
                    // with NOT FOUND. A slot whose id matches no player adds no line at all.
                    if (report.EndsWith("); << == ;"))
                    {
                        report += "NOT FOUND\n";
                    }
                }
                try
                {
                    // A player with an empty national-team string prints " ()"; removing it turns
                    // "arsenal ()" into "arsenal" on every line of the report.
                    report = report.Replace(" ()", "");
                    // The player list and the two filter combos are rebuilt so the copied values
                    // appear on screen.
                    this.RebuildPlayerList(this.playerList2, e);
                    this.RefreshIfFilterCombo(this.FirstFilterCombo, e);
                    this.RefreshIfFilterCombo(this.FmTeamFilter, e);
                    progress.Close();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // The file name is the team name passed through NormalizeName and upper-cased, so
                    // importing the same team again overwrites the earlier report.
                    this.SaveTextFile(System.Windows.Forms.Application.StartupPath
                        + "\\output\\CSV_import_" + this.NormalizeName(team.sLj5tXo3l).ToUpper() + ".csv", report,
                        Encoding.Default);
                    StatusBox.Text = importedCount
                        + " player(s) reckognized and imported ...";
                }
                catch (Exception ex)
                {
                    // The failure path closes the dialog and resets the cursor as on success, then
                    // shows only the exception text; changes already copied onto players are kept.
                    progress.Close();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes errors_OF.txt next to the executable, listing every player whose club or
        /// national-team string contains '+'. RefreshPlayerTeams inserts that sign when a player's
        /// id is found in more than one team of the same kind. Each entry reads "Name, club,
        /// national team" between banner lines, for example "Name, X + Y, England" for a player in
        /// clubs X and Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportMultiClubErrors(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int errorCount = 0;
            ArrayList lines = new ArrayList();
            lines.Add("======================================================================");
            lines.Add("=== MORE CLUBS =======================================================");
            // lr and f7cbscx1ow are read as last built, and nothing here recomputes them.
            for (int i = 0; i < MainForm.Players.Count; i++)
            {
                if (MainForm.Players[i].lr.Contains("+")
                    || MainForm.Players[i].f7cbscx1ow.Contains("+"))
                {
                    errorCount++;
                    ArrayList target = lines;
                    string[] parts = new string[]
                    {
                        MainForm.Players[i].Name,
                        ", ", MainForm.Players[i].lr,
                        ", ", MainForm.Players[i].f7cbscx1ow
                    };
                    target.Add(string.Concat(parts));
                }
            }
            lines.Add("======================================================================");
            // WriteAllLines takes a string array, so the ArrayList entries are copied over in
            // order, banners included.
            string[] output = new string[lines.Count];
            for (int k = 0; k < lines.Count; k++)
            {
                output[k] = lines[k].ToString();
            }
            try
            {
                // The file is overwritten on each run and written as UTF-16 through
                // Encoding.Unicode.
                System.IO.File.WriteAllLines(System.Windows.Forms.Application.StartupPath
                    + "\\errors_OF.txt", output, Encoding.Unicode);
                // errorCount counts players, not '+' signs, so a player with two clubs and two
                // national teams counts once.
                this.StatusBox.Text = errorCount + "possible errors ...";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The cursor is reset after the try/catch so both outcomes restore it.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rebuilds each player's club (lr) and national team (f7cbscx1ow) from the squad slots of
        /// every team in TynedE9OiM. The team list is split into three ranges: national teams
        /// before ButtonWidth, clubs up to ClubListEnd + AwayListCount, then more national teams for
        /// FooterOffset entries, as far as the list holds teams (a 2010 open loads none).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshPlayerTeams()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            for (int i = 0; i < MainForm.Players.Count; i++)
            {
                // DoEvents once per player keeps the window responsive through the nested loops
                // over every team.
                System.Windows.Forms.Application.DoEvents();
                PlayerRecord player = MainForm.Players[i];
                // Clearing both flags and both strings first makes each call rebuild from scratch
                // instead of appending to earlier results.
                player.InNationalTeam = (player.InClub = false);
                player.lr = (player.f7cbscx1ow = "");
                // Players whose id is zero match no team and are left with no club or national
                // team.
                if (player.n0ZbAgHaR != 0L)
                {
                    // The t < Count guard lets each range stop early when the list holds fewer
                    // teams than the range bounds.
                    for (int t = 0; t < MainForm.ButtonWidth && t < MainForm.TynedE9OiM.Count; t++)
                    {
                        Hseq1bAPWN9gqvadyS team = MainForm.TynedE9OiM[t];
                        // National-team squads are scanned over their first MinAge slots and clubs
                        // over 32 slots, so ids in later slots are not found.
                        for (int slot = 0; slot < MainForm.MinAge; slot++)
                        {
                            if (player.n0ZbAgHaR == team.DPT9xWNuo[slot])
                            {
                                // The first team found sets the string and takes aaPbMAippX from
                                // that team's pZ08YAhrT at the same slot; later teams only append
                                // " + name". For example, teams A then B give "A + B", with
                                // aaPbMAippX taken from A's slot.
                                if (player.f7cbscx1ow == "")
                                {
                                    player.f7cbscx1ow = team.sLj5tXo3l;
                                    player.aaPbMAippX = team.pZ08YAhrT[slot];
                                }
                                else
                                {
                                    player.f7cbscx1ow = player.f7cbscx1ow + " + " + team.sLj5tXo3l;
                                }
                                player.InNationalTeam = true;
                                // The break stops at the first matching slot in this team, so an
                                // id listed twice in one team counts once.
                                break;
                            }
                        }
                    }
                    for (int t = MainForm.ButtonWidth; t < MainForm.ClubListEnd + MainForm.AwayListCount && t < MainForm.TynedE9OiM.Count; t++)
                    {
                        Hseq1bAPWN9gqvadyS club = MainForm.TynedE9OiM[t];
                        for (int slot = 0; slot < 32; slot++)
                        {
                            if (player.n0ZbAgHaR == club.DPT9xWNuo[slot])
                            {
                                // Clubs follow the same rule, with YkCbvTcvLM taken from the first
                                // club's slot and later clubs appended with " + ".
                                if (player.lr == "")
                                {
                                    player.lr = club.sLj5tXo3l;
                                    player.YkCbvTcvLM = club.pZ08YAhrT[slot];
                                }
                                else
                                {
                                    player.lr = player.lr + " + " + club.sLj5tXo3l;
                                }
                                player.InClub = true;
                                break;
                            }
                        }
                    }
                    // This third range also writes f7cbscx1ow, so a player found in both national
                    // ranges gets the two names joined with " + ".
                    for (int t = MainForm.ClubListEnd + MainForm.AwayListCount; t < MainForm.ClubListEnd + MainForm.AwayListCount + MainForm.FooterOffset && t < MainForm.TynedE9OiM.Count; t++)
                    {
                        Hseq1bAPWN9gqvadyS team = MainForm.TynedE9OiM[t];
                        for (int slot = 0; slot < MainForm.MinAge; slot++)
                        {
                            if (player.n0ZbAgHaR == team.DPT9xWNuo[slot])
                            {
                                if (player.f7cbscx1ow == "")
                                {
                                    player.f7cbscx1ow = team.sLj5tXo3l;
                                    player.aaPbMAippX = team.pZ08YAhrT[slot];
                                }
                                else
                                {
                                    player.f7cbscx1ow = player.f7cbscx1ow + " + " + team.sLj5tXo3l;
                                }
                                player.InNationalTeam = true;
                                break;
                            }
                        }
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsNonZero(int value)
        {
            if (value == 0)
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int BoolToInt(bool value)
        {
            // Maps true to 1 and false to 0.
            if (value)
            {
                return 1;
            }
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ParseLeagueCode(string code)
        {
            if (code == "GK")
            {
                return 0;
            }
            if (code == "SWP")
            {
                return 2;
            }
            if (code == "CB")
            {
                return 3;
            }
            if (code == "SB")
            {
                return 4;
            }
            if (code == "DMF")
            {
                return 5;
            }
            if (code == "WB")
            {
                return 6;
            }
            if (code == "CMF")
            {
                return 7;
            }
            if (code == "SMF")
            {
                return 8;
            }
            if (code == "AMF")
            {
                return 9;
            }
            if (code == "WF")
            {
                return 10;
            }
            if (code == "SS")
            {
                return 11;
            }
            return 12;
        }

    }
}
