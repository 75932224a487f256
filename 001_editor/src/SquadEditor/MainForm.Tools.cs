/*
 * Adds tools and event handlers to the main editor form that work on the shared Players and Teams
 * lists. Bulk tools clean shirt names, randomize boots, and copy team names or chant slots from
 * FormationOptions over an index range picked in rangeStartBox and rangeEndBox. Reports and
 * exports are built as one string and passed to SaveOutputFile under the startup path's output
 * folder; ImportChants reads back the format ExportChants writes. The remaining handlers keep the
 * form consistent: rating bounds that push each other, an Enter-key chain through the three input
 * boxes, and controls that are enabled or disabled together. EnableAllControls prepares the range
 * boxes that the two range imports read.
 */
using System;
using System.IO;

using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.CompilerServices;
using System.Media;


namespace SquadEditor
{
    internal partial class MainForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FormatProgress(double done, double total)
        {
            // Returns an empty string when nothing is done yet, which also avoids dividing by a
            // zero percentage below.
            if (done == 0) return "";
            // Projects remaining time from StartedAt: elapsed seconds per percent times the
            // percent still left. For example, done 25 of total 100 after 30 s gives procenta 25,
            // 1.2 s per percent and 1.2 × 75 = 90 s, shown as "25% | remains: 00:01:30".
            double procenta = (done * 100) / total; TimeSpan cas = DateTime.Now - StartedAt; double jedno_procento = ((cas.TotalSeconds / (procenta))); double zbyva = jedno_procento * (100 - procenta); cas = TimeSpan.FromSeconds(zbyva); return procenta.ToString("0") + "% | remains: " + cas.Hours.ToString("00") + ":" + cas.Minutes.ToString("00") + ":" + cas.Seconds.ToString("00");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleDependentControls(object sender, EventArgs e)
        {
            // Unchecking the sender also unchecks and disables both dependent checkboxes and
            // disables the tolerance box. Checking it again re-enables them but leaves them
            // unchecked. The sender must be a CheckBox or the cast throws.
            if (!((CheckBox)sender).Checked) { sameGroupCheck.Checked = ageToleranceCheck.Checked = sameGroupCheck.Enabled = ageToleranceCheck.Enabled = ageToleranceBox.Enabled = false; return; }
            sameGroupCheck.Enabled = ageToleranceCheck.Enabled = ageToleranceBox.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FixShirtNames(object sender, EventArgs e)
        {
            // The form is disabled with a wait cursor for the whole pass and restored before any
            // message box or file save.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.Enabled = false;

            // puv_vstup keeps each name before changes so only players whose name changed are
            // logged. log starts with a fixed header that is compared again after the loop.
            string puv_vstup = ""; string log = "old shirt name\t=>  new shirt name\r\n=====================================\r\n";
            for (int n = 0; n < Players.Count; n++)
            {
                puv_vstup = Players[n].ShirtName;
                // Removes diacritics and uppercases first, then replaces Æ with AE and ß with SS
                // and drops apostrophes, uppercasing again after each replacement.
                Players[n].ShirtName = RemoveDiacritics(Players[n].ShirtName).ToUpper();
                if (Players[n].ShirtName.Contains("Æ")) Players[n].ShirtName = Players[n].ShirtName.Replace("Æ", "AE").ToUpper();
                if (Players[n].ShirtName.Contains("ß")) Players[n].ShirtName = Players[n].ShirtName.Replace("ß", "SS").ToUpper();
                if (Players[n].ShirtName.Contains("'")) Players[n].ShirtName = Players[n].ShirtName.Replace("'", "").ToUpper();
                if (puv_vstup != Players[n].ShirtName)
                {
                    // Names shorter than 8 characters get two tabs instead of one so the arrow
                    // column lines up in the log.
                    if (puv_vstup.Length < 8) log = log + puv_vstup + "\t\t=>\t" + Players[n].ShirtName + "\r\n";
                    else log = log + puv_vstup + "\t=>\t" + Players[n].ShirtName + "\r\n";
                }
            }

            this.Enabled = true; this.Cursor = System.Windows.Forms.Cursors.Default;

            // If the log still equals the header, no name changed: an information box is shown and
            // no file is written.
            if (log == "old shirt name\t=>  new shirt name\r\n=====================================\r\n") { MessageBox.Show("No errors in shirt names found.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            SaveOutputFile(Application.StartupPath + @"\output\shirtnames_changes.txt", log, Encoding.UTF8); return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RandomizeBoots(object sender, EventArgs e)
        {
            // Only a Yes answer changes anything; the boots values are overwritten with no undo.
            if (MessageBox.Show("This function will replace all boots setting for all players!\n\nDo you want to continue?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // One Random instance serves the whole loop, and Next(0, 16) gives each player a
                // value from 0 to 15 inclusive.
                Random r = new Random();
                for (int i = 0; i < Players.Count; i++) { Players[i].Boots = r.Next(0, 16); }
                MessageBox.Show("Boots were randomly assigned.", "No error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Has no body, so any event wired to it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NoOpHandler(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowItemDialog(int mezera)
        {
            // Constructs c.ItemDialog with mezera and shows it modally, so this call returns only
            // when the dialog closes.
            c.ItemDialog ssx = new c.ItemDialog(mezera); ssx.ShowDialog();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportGrowthTypes(object sender, EventArgs e)
        {
            // Writes one semicolon-separated line per player after a header and a dashed separator
            // line.
            string s = "ID;GrowthID;Type;Rep;[byte hex];Name\r\n-------------------------\r\n";

            for (int n = 0; n < Players.Count; n++)
            {
                PlayerRecord pl = Players[n];
                // Players whose Id is 0 or negative are left out of the export.
                if (pl.Id > 0)
                {
                    // GrowthType is used as an index into the combo's items, so it must lie within
                    // that list. RawData[149] (the record as read) is written in hex without padding,
                    // and an empty name is shown as <unnamed>.
                    if (pl.Name == "") s += pl.Id + ";" + growthTypeCombo.Items[pl.GrowthType].ToString() + ";" + pl.GrowthType.ToString("000") + ";" + pl.Reputation.ToString() + ";[" + pl.RawData[149].ToString("X") + "];<unnamed> [ " + pl.FirstStat + "/" + pl.SecondStat + " ]\r\n";
                    else s += pl.Id + ";" + growthTypeCombo.Items[pl.GrowthType].ToString() + ";" + pl.GrowthType.ToString("000") + ";" + pl.Reputation.ToString() + ";[" + pl.RawData[149].ToString("X") + "];" + pl.Name + " [ " + pl.FirstStat + "/" + pl.SecondStat + " ]\r\n";
                }
            }
            // The export is written as UTF-8 through SaveOutputFile.
            SaveOutputFile(Application.StartupPath + @"\output\PlayerGrowthTypes.csv", s, Encoding.UTF8);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportChants(object sender, EventArgs e)
        {
            // Writes one "Id;ChantsId;Name" line per team. The header has no semicolon, so
            // ImportChants skips it.
            string s = "TeamID - ChantsID - Team name\r\n";
            for (int n = 0; n < Teams.Count; n++) s += Teams[n].Id + ";" + Teams[n].ChantsId + ";" + Teams[n].Name + "\r\n";
            // The file name and the system default encoding here match what ImportChants offers
            // and reads.
            SaveOutputFile(Application.StartupPath + @"\output\" + Game.ToString() + "_chants.txt", s, Encoding.Default);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportChants(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog(); ofd.Filter = Game.ToString() + " chants export file|" + Game.ToString() + "_chants.txt|All files (*.*)|*.*"; ofd.Title = Game.ToString() + " player import";
            try
            {
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    // Reads the whole file in the system default encoding, the same encoding
                    // ExportChants uses.
                    string[] soubor = System.IO.File.ReadAllLines(ofd.FileName, Encoding.Default);
                    string[] param;

                    // Scans every line of the file for each team, so the cost is teams × lines. If
                    // an ID appears on several lines, the last matching line wins.
                    for (int n = 0; n < Teams.Count; n++)
                    {

                        for (int r = 0; r < soubor.Length; r++)
                        {
                            // Empty fields are dropped. The header line splits into a single field
                            // and fails the three-field check, so it is skipped.
                            param = soubor[r].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                            if (param.Length >= 3)
                            {
                                // Field 0 must be the team ID and field 1 the chants ID. A
                                // non-numeric value throws, which lands in the catch with a
                                // failure message; teams updated before that line keep their new
                                // ChantsId.
                                if (Convert.ToInt32(param[0]) == Teams[n].Id)
                                {
                                    Teams[n].ChantsId = Convert.ToInt32(param[1]);

                                }
                            }
                        }

                    }

                } MessageBox.Show("Import succesfully finished!", "Import finished ...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception f) { MessageBox.Show("Import failed! " + f.Message, "Import failed!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int CountCzechEntries()
        {
            // Counts players, then teams, whose names match a fixed list of substrings. Each
            // player or team adds at most one, however many substrings match.
            int pocet_ceskych = 0;
            for (int n = 0; n < Players.Count; n++)
            {
                // Matching is by substring on the name after RemoveDiacritics and lowercasing, so
                // accented spellings and longer names that contain a listed substring also match.
                if (RemoveDiacritics(Players[n].Name).ToLower().Contains("dolezal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("slavik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("matula") || RemoveDiacritics(Players[n].Name).ToLower().Contains("horejs") || RemoveDiacritics(Players[n].Name).ToLower().Contains("mezlik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("strasky") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("zlamal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("kostal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("papousek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("brozik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("smejkal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("krbecek") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("lejsal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("coupek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("polach") || RemoveDiacritics(Players[n].Name).ToLower().Contains("postulka") || RemoveDiacritics(Players[n].Name).ToLower().Contains("tichacek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("sevinsky") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("bartalsky") || RemoveDiacritics(Players[n].Name).ToLower().Contains("vozabal") || RemoveDiacritics(Players[n].Name).ToLower().Contains("svancara") || RemoveDiacritics(Players[n].Name).ToLower().Contains("otepka") || RemoveDiacritics(Players[n].Name).ToLower().Contains("rajtoral") || RemoveDiacritics(Players[n].Name).ToLower().Contains("zawada") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("kostolansky") || RemoveDiacritics(Players[n].Name).ToLower().Contains("ciganek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("zacharias") || RemoveDiacritics(Players[n].Name).ToLower().Contains("turtenwald") || RemoveDiacritics(Players[n].Name).ToLower().Contains("zoubek") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("vosahlik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("drobisz") || RemoveDiacritics(Players[n].Name).ToLower().Contains("melinho") || RemoveDiacritics(Players[n].Name).ToLower().Contains("komarek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("baranek") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("korinek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("konecnik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("zabojnik") || RemoveDiacritics(Players[n].Name).ToLower().Contains("loucka") || RemoveDiacritics(Players[n].Name).ToLower().Contains("lafata") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("sedlacek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("reznicek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("polacek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("taborsky") || RemoveDiacritics(Players[n].Name).ToLower().Contains("ludacka") || RemoveDiacritics(Players[n].Name).ToLower().Contains("zelenka") ||
                    RemoveDiacritics(Players[n].Name).ToLower().Contains("svatonsky") || RemoveDiacritics(Players[n].Name).ToLower().Contains("havranek") || RemoveDiacritics(Players[n].Name).ToLower().Contains("ruzicka") || RemoveDiacritics(Players[n].Name).ToLower().Contains("jindrisek")
                    ) pocet_ceskych++;
            }

            for (int n = 0; n < Teams.Count; n++)
            {
                // Team names use the same diacritic-free, lowercase substring test against a
                // separate list, and some entries include a space and a prefix word.
                if (RemoveDiacritics(Teams[n].Name).ToLower().Contains("teplice") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("budejovice") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("liberec") ||
                    RemoveDiacritics(Teams[n].Name).ToLower().Contains("pribram") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("plzen") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("zizkov") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("ostrava") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("kladno") ||
                    RemoveDiacritics(Teams[n].Name).ToLower().Contains("bohemians") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("olomouc") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("jablonec") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("boleslav") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("tescoma zlin") ||
                    RemoveDiacritics(Teams[n].Name).ToLower().Contains("fc brno") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("dukla praha") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("opava") || RemoveDiacritics(Teams[n].Name).ToLower().Contains("slovacko")) { pocet_ceskych++; }
            }
            return pocet_ceskych;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateUpperBoundColor(object sender, EventArgs e)
        {
            // Raises maxRatingBox to minRatingBox when it is not above it, so the upper bound
            // never stays below the lower one.
            if (maxRatingBox.Value <= minRatingBox.Value) maxRatingBox.Value = minRatingBox.Value;
            // Colors minRatingBox by band: under 75 white, 75–79 GreenYellow, 80–89 Yellow, 90–94
            // Orange, 95–99 Red. For example, 92 gives Orange. At 100 or more no branch matches
            // and the color stays as it was.
            if (minRatingBox.Value < 75) minRatingBox.BackColor = Color.White;
            else if (minRatingBox.Value >= 75 && minRatingBox.Value < 80) minRatingBox.BackColor = Color.GreenYellow;
            else if (minRatingBox.Value >= 80 && minRatingBox.Value < 90) minRatingBox.BackColor = Color.Yellow;
            else if (minRatingBox.Value >= 90 && minRatingBox.Value < 95) minRatingBox.BackColor = Color.Orange;
            else if (minRatingBox.Value >= 95 && minRatingBox.Value < 100) minRatingBox.BackColor = Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateLowerBoundColor(object sender, EventArgs e)
        {
            // Mirrors UpdateUpperBoundColor: lowers minRatingBox to maxRatingBox when it is not
            // below it, then colors maxRatingBox with the same bands.
            if (minRatingBox.Value >= maxRatingBox.Value) minRatingBox.Value = maxRatingBox.Value;
            if (maxRatingBox.Value < 75) maxRatingBox.BackColor = Color.White;
            else if (maxRatingBox.Value >= 75 && maxRatingBox.Value < 80) maxRatingBox.BackColor = Color.GreenYellow;
            else if (maxRatingBox.Value >= 80 && maxRatingBox.Value < 90) maxRatingBox.BackColor = Color.Yellow;
            else if (maxRatingBox.Value >= 90 && maxRatingBox.Value < 95) maxRatingBox.BackColor = Color.Orange;
            else if (maxRatingBox.Value >= 95 && maxRatingBox.Value < 100) maxRatingBox.BackColor = Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNameKeyDown(object sender, KeyEventArgs e)
        {

            // Acts only on Enter with a player selected; a negative selectedPlayerIndex means no
            // player is selected.
            if (e.KeyCode == Keys.Enter && selectedPlayerIndex >= 0)
            {
                if (Players[selectedPlayerIndex].Name != FirstInputBox.Text)
                {
                    Players[selectedPlayerIndex].Name = FirstInputBox.Text;

                    if (autoShirtNameCheck.Checked)
                    {
                        // Fills only the shirt-name text box; the player's ShirtName is stored
                        // when Enter is pressed in that box, in OnShirtNameKeyDown.
                        SecondInputBox.Text = BuildShirtName(RemoveDiacritics(FirstInputBox.Text).ToUpper().Trim());
                        // TextBox.MaxLength limits only typed input, not text set from code, so
                        // the built name is cut here. For example, with MaxLength 10 a
                        // 12-character result keeps its first 10 characters.
                        if (SecondInputBox.Text.Length > SecondInputBox.MaxLength) SecondInputBox.Text = SecondInputBox.Text.Substring(0, SecondInputBox.MaxLength);
                    }

                    // A non-negative ListIndexBox value is the row to rename in the list view
                    // named by SourceListLabel. Otherwise the filters run again and the player
                    // list is rebuilt so the new name appears.
                    if (ListIndexBox.Value >= 0)
                    {
                        if (SourceListLabel.Text == "listView_Transfery_Tym1")
                            BenchList.Items[(int)ListIndexBox.Value].Text = FirstInputBox.Text;
                        else if (SourceListLabel.Text == "listView_Transfery_Tym2")
                            ClubList.Items[(int)ListIndexBox.Value].Text = FirstInputBox.Text;
                        else
                            playerList2.Items[(int)ListIndexBox.Value].Text = FirstInputBox.Text;

                    }
                    else
                    {
                        ApplyFilter(FirstFilterCombo, e);
                        ApplyFilter(FmTeamFilter, e);
                        RebuildPlayerList(CategoryComboBox, e);
                    }
                }
                // Focus moves to the shirt-name box on Enter even when the name did not change.
                SecondInputBox.Focus();
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShirtNameKeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter && selectedPlayerIndex >= 0)
            {
                // Stores the shirt name without diacritics, uppercased and trimmed. The text box
                // itself keeps what was typed.
                Players[selectedPlayerIndex].ShirtName = RemoveDiacritics(SecondInputBox.Text).ToUpper().Trim();
                // Enter moves focus on to thirdInputBox, completing the chain that started in
                // OnNameKeyDown.
                thirdInputBox.Focus();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleEqualsButton(object sender, EventArgs e)
        {


            // With the first LeagueBox item selected, the condition is forced to "=" and locked.
            // Any other item unlocks it but keeps whatever text it has.
            if (LeagueBox.SelectedIndex == 0)
            {
                ConditionComboBox.Text = "="; ConditionComboBox.Enabled = false;
                return;
            }
            ConditionComboBox.Enabled = true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTextBoxMouseDown(object sender, MouseEventArgs e)
        {
            // A click selects all text in the box. IsInitialized is set false for the first two
            // boxes and true for thirdInputBox; clicks from other senders change nothing.
            if (sender == FirstInputBox || sender == SecondInputBox) { IsInitialized = false; ((TextBox)sender).SelectAll(); return; }
            if (sender == thirdInputBox) { IsInitialized = true; ((TextBox)sender).SelectAll(); return; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableAllControls()
        {


            toolControl1.Enabled = toolControl2.Enabled = toolControl3.Enabled = importChantSlotsButton.Enabled = toolControl4.Enabled = toolControl5.Enabled = toolControl6.Enabled = toolControl7.Enabled = toolControl8.Enabled = toolControl9.Enabled = importTeamNamesButton.Enabled =
                toolControl10.Enabled = toolControl11.Enabled = toolControl12.Enabled = toolControl13.Enabled = toolControl14.Enabled = toolControl15.Enabled = toolControl16.Enabled = toolControl17.Enabled = toolControl18.Enabled = toolControl19.Enabled = toolControl20.Enabled = true;
            // Maximum is set before Value because NumericUpDown throws when Value is set above
            // Maximum. Count - 1 is the last valid FormationOptions index.
            rangeEndBox.Maximum = rangeStartBox.Maximum = (decimal)(FormationOptions.Count - 1);
            // Defaults the range end to the last entry, so with the start at 0 the whole list is
            // selected.
            rangeEndBox.Value = (decimal)(FormationOptions.Count - 1);
            optionCheck1.Checked = optionCheck2.Checked = optionCheck3.Checked = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportTeamNames(object sender, EventArgs e)
        {

            int a = Convert.ToInt32(rangeStartBox.Value);
            int m, n;

            // Walks the inclusive range from start to end, using the same index in Teams and
            // FormationOptions; both lists need at least end + 1 entries. If start is above end
            // the loop does nothing. For example, start 2 and end 4 copy entries 2, 3 and 4.
            for (m = Convert.ToInt32(rangeEndBox.Value), n = a; n <= m; n++)
            {
                Teams[n].Name = FormationOptions[n].Name;
                Teams[n].ShortName = FormationOptions[n].ShortName;
            }
            // Refreshes the team list so renamed teams show, and disables the button until
            // EnableAllControls enables it again.
            RefreshTeamList(sender, e); importTeamNamesButton.Enabled = false;
            // The status line names the first and last entries of the range taken from
            // FormationOptions.
            StatusBox.Text = "Team names for " + FormationOptions[(int)rangeStartBox.Value].Name + " - " + FormationOptions[(int)rangeEndBox.Value].Name + " were imported ...";

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportChantSlotRange(object sender, EventArgs e)
        {

            // Uses the same inclusive range and index pairing as ImportTeamNames, but copies only
            // ChantsId.
            int a = Convert.ToInt32(rangeStartBox.Value);
            int m, n;
            for (m = Convert.ToInt32(rangeEndBox.Value), n = a; n <= m; n++)
                Teams[n].ChantsId = FormationOptions[n].ChantsId;

            // Unlike the name import, no list refresh is done; only this button is disabled until
            // EnableAllControls runs again.
            importChantSlotsButton.Enabled = false;
            StatusBox.Text = "Chant slots for " + FormationOptions[(int)rangeStartBox.Value].Name + " - " + FormationOptions[(int)rangeEndBox.Value].Name + " were imported ...";


        }
    }
}
