/*
 * Imports a player from an export file the user picks into an existing slot of Players, then
 * refreshes the views. The bench, free-agent and roster handlers each read a slot index from a
 * sub-item of the focused list row and pass it to ImportPlayer; the three detail handlers pass it
 * to ShowPlayerDetails instead. ImportPlayer checks the slot and the file size and copies the file
 * bytes into the slot's RILbmmy3kp buffer. It then parses that buffer with
 * Encoding2.PlayerBundleReader and copies each value back into PlayerRecord fields. On success the
 * import handlers announce it and refresh the filter combos and the player list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Configuration;

namespace SquadEditor
{
    internal partial class MainForm : Form
    {

        /// <summary>
        /// Returns true only when a file of exactly ExpectedFileSize bytes was read and every field
        /// copied. It returns false when the slot's n0ZbAgHaR is 0, the dialog is not confirmed,
        /// the size differs, or any exception is thrown; exceptions are shown as a message box
        /// instead of propagating.
        /// </summary>
        private Boolean ImportPlayer(Int32 index)
        {
            PlayerRecord player = Players[index];

            // A slot whose n0ZbAgHaR is 0 is refused before any dialog opens, so nothing in it is
            // touched.
            if (player.n0ZbAgHaR == 0)
            {
                MessageBox.Show("Use another player ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            try
            {
                // The filter offers two entries, files ending in FileExtension and all files, so
                // the user can still pick a file of any extension; the size check below then
                // decides.
                ImportDialog.Filter = Game.ToString() + " player export file|*." + FileExtension + "|All files (*.*)|*.*";
                ImportDialog.Title = Game.ToString() + " player import";

                if (ImportDialog.ShowDialog() == DialogResult.OK)
                {

                    byte[] fileBytes = new byte[ExpectedFileSize];

                    System.IO.FileInfo aFileInfo = new System.IO.FileInfo(ImportDialog.FileName);

                    // The length is checked through FileInfo before reading, so a file of the
                    // wrong size is never loaded into the buffer. After the message the method
                    // falls through to return false.
                    if (aFileInfo.Length != ExpectedFileSize)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("This is not " + Game.ToString() + " PC Player file or corrupted file ...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {

                        fileBytes = File.ReadAllBytes(ImportDialog.FileName);
                        // Copies bytes 4 to ExpectedFileSize - 1 of the file into
                        // player.RILbmmy3kp at the same offsets, so the slot keeps its own first
                        // four buffer bytes and the file's first four are ignored. For example,
                        // with ExpectedFileSize 100, 96 bytes are copied. If the buffer is shorter
                        // than ExpectedFileSize, BlockCopy throws and the catch below reports it.
                        Buffer.BlockCopy(fileBytes, 4, player.RILbmmy3kp, 4, ExpectedFileSize - 4);

                        player.qTObBEgIU9 = true;

                        // The reader is built over the buffer just overwritten, so every read
                        // below returns imported values, decoded according to Platform.
                        Encoding2.PlayerBundleReader reader = new Encoding2.PlayerBundleReader(player.RILbmmy3kp, Platform);

                        player.ClubIndex = ToClubIndex(reader.gqWf8Q29B.aGPgrVbA9());
                        // n0ZbAgHaR is overwritten with the value from the file; this new value,
                        // not the slot's old one, is split into bytes further down.
                        player.n0ZbAgHaR = reader.gqWf8Q29B.KiTbqL8qX();

                        // The playerNames app setting picks the name casing. Comparisons are exact
                        // and case-sensitive, and a missing or unknown value keeps the name as
                        // stored. In "FirstUp" the name is lowercased first and each word is then
                        // passed to CapitalizeWord.
                        if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                        {
                            // Because \w+ matches only runs of letters, digits and underscores, a
                            // hyphen or apostrophe splits words. "O'NEIL-SMITH" becomes
                            // "o'neil-smith", and CapitalizeWord then receives "o", "neil" and
                            // "smith" separately.
                            player.Name = System.Text.RegularExpressions.Regex.Replace(
                                reader.gqWf8Q29B.nw().ToLower(), @"\w+", new System.Text.RegularExpressions.MatchEvaluator(CapitalizeWord));
                        }
                        else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                        {
                            player.Name = reader.gqWf8Q29B.nw().ToUpper();
                        }
                        else if (System.Configuration.ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                        {
                            player.Name = reader.gqWf8Q29B.nw().ToLower();
                        }
                        else
                        {
                            player.Name = reader.gqWf8Q29B.nw();
                        }

                        player.DPT9xWNuo = reader.gqWf8Q29B.NXjPgnoDL();
                        player.hdk1mMlKa = reader.gqWf8Q29B.UDR7uyq3F();
                        player.EZGCpMcmD = reader.XyV3QSsK5.KiTbqL8qX();
                        player.sLj5tXo3l = reader.XyV3QSsK5.LEaJuYCgD();
                        player.BfbP8dsN8 = reader.XyV3QSsK5.gqWf8Q29B();
                        player.Nationality = ToNationality(reader.XyV3QSsK5.TviKN34hR());
                        player.cw4Igc9N8 = reader.XyV3QSsK5.OKsi8FF2F();
                        // The ability values all come from the OKsi8FF2F section of the reader;
                        // each one is assigned before the sum below uses it.
                        player.Acceleration = reader.OKsi8FF2F.og();
                        player.Aggression = reader.OKsi8FF2F.HfQbFuIJKB();
                        player.Agility = reader.OKsi8FF2F.bLo9XFWr8();
                        player.Attack = reader.OKsi8FF2F.kZDb4Bhpa();
                        player.Balance = reader.OKsi8FF2F.elJikCjZ4();
                        player.myZXeHC2a = reader.OKsi8FF2F.XS2H83hBK();
                        player.DribbleAccuracy = reader.OKsi8FF2F.eGyprbAYM();
                        player.DribbleSpeed = reader.OKsi8FF2F.oi();
                        player.FreeKickAccuracy = reader.OKsi8FF2F.nAnsAdwho();
                        player.M5Es3isBM = reader.OKsi8FF2F.XGpbPwPbfy();
                        player.boUvfoDBE = reader.OKsi8FF2F.ytTDSEv3V();
                        player.Jump = reader.OKsi8FF2F.L9tz5ARsW();
                        player.LongPassAccuracy = reader.OKsi8FF2F.lkM5Zl93E();
                        player.LongPassSpeed = reader.OKsi8FF2F.oj();
                        player.Mentality = reader.OKsi8FF2F.Fjeb3CAsre();
                        player.Response = reader.OKsi8FF2F.jHuKtN1hq();
                        player.ShortPassAccuracy = reader.OKsi8FF2F.hofWPkhhu();
                        player.ShortPassSpeed = reader.OKsi8FF2F.Fo7yTbKa0();
                        player.ShotAccuracy = reader.OKsi8FF2F.sMx7QyXIe();
                        player.ShotPower = reader.OKsi8FF2F.elSedTr2v();
                        player.ShotTechnique = reader.OKsi8FF2F.C7ZhT5HEg();
                        player.uZ3xK9kbx = reader.OKsi8FF2F.X7cgWi0tg();
                        player.Swerve = reader.OKsi8FF2F.yYn4DcxZ4();
                        player.Teamwork = reader.OKsi8FF2F.om();
                        player.Technique = reader.OKsi8FF2F.bG8bwaliLQ();
                        player.TopSpeed = reader.OKsi8FF2F.of();

                        // uLsBmRV17 is the plain sum of 26 fields read above, so it must stay
                        // after all of those assignments. For example, if all 26 values were 70,
                        // the total would be 1820.
                        player.uLsBmRV17 = player.Attack + player.myZXeHC2a + player.Balance + player.uZ3xK9kbx + player.TopSpeed + player.Acceleration +
                                player.Response + player.Agility + player.DribbleAccuracy + player.DribbleSpeed + player.ShortPassAccuracy +
                                player.ShortPassSpeed + player.LongPassAccuracy + player.LongPassSpeed + player.ShotAccuracy + player.ShotPower + player.ShotTechnique +
                                player.FreeKickAccuracy + player.Swerve + player.boUvfoDBE + player.Jump + player.Technique + player.Aggression + player.Mentality + player.M5Es3isBM + player.Teamwork;

                        // From here the remaining sections are copied one value per field. The
                        // reader section and method determine each field's value, so reordering
                        // these lines does not change the result, but swapping a method does.
                        player.io7g7bErd = reader.aGPgrVbA9.KiTbqL8qX();
                        player.pifE94FIB = reader.aGPgrVbA9.LEaJuYCgD();
                        player.KfMUVjhFS = reader.OKsi8FF2F.xICbN0Kn5l();
                        player.le = reader.OKsi8FF2F.sr5bLlkKbT();
                        player.Condition = reader.OKsi8FF2F.LoybYM3NgJ();
                        player.lf = reader.NXjPgnoDL.LEaJuYCgD();
                        player.V3FD7g7LA = reader.NXjPgnoDL.OKsi8FF2F();
                        player.lg = reader.NXjPgnoDL.gqWf8Q29B();
                        player.pjbVKQLgO = reader.NXjPgnoDL.TviKN34hR();
                        player.lh = reader.NXjPgnoDL.XgeMBjNdg();
                        player.gSOJTyU9l = reader.NXjPgnoDL.VpHHjNyq5();
                        player.KDXrT1AjC = reader.NXjPgnoDL.mCgN6OfgT();
                        player.JmlehK9jG = reader.NXjPgnoDL.aH5CW3IRa();
                        player.Uwd2kZYRV = reader.NXjPgnoDL.z();
                        player.fisp8UJlQ = reader.NXjPgnoDL.ab();
                        player.Kqua0cGx3 = reader.NXjPgnoDL.n1EO0g3ye();
                        player.smO7x7DVL = reader.NXjPgnoDL.W65dQfkZK();
                        player.lj = reader.NXjPgnoDL.KiTbqL8qX();
                        player.li = reader.NXjPgnoDL.eYbkD2kAC();
                        player.llkbiJx02u = reader.F8HZHiJod.KiTbqL8qX();
                        player.lRMb3gravr = reader.F8HZHiJod.LEaJuYCgD();
                        player.dQYb9xkKe6 = reader.F8HZHiJod.OKsi8FF2F();
                        player.nWWb8Rot1N = reader.F8HZHiJod.gqWf8Q29B();
                        player.lm = reader.F8HZHiJod.TviKN34hR();
                        player.gF5bI8Il7s = reader.F8HZHiJod.VpHHjNyq5();
                        player.q7qbgKXHZu = reader.TviKN34hR.kZDb4Bhpa();
                        player.IakbEhGYLb = reader.LoRtWY8j4.HjebwDQ0U5();

                        // rWObSbhXY4 records the slot index itself. ImportFromRoster later writes
                        // this value into the roster row as six digits.
                        player.ln = false;
                        player.rWObSbhXY4 = index;

                        // The new n0ZbAgHaR is widened to Int64 so the division loop below works
                        // on a signed 64-bit copy without changing the field.
                        Int64 number = player.n0ZbAgHaR;

                        // A negative value throws FormatException, which the catch turns into a
                        // message and a false result. The fields assigned above keep their
                        // imported values.
                        if (number < 0)
                        {
                            throw new FormatException("Cannot convert negative number to array of bytes.");
                        }

                        // Splits the number into four bytes, lowest first. For 70000: 70000 % 256
                        // = 112, leaving 273; 273 % 256 = 17, leaving 1; then 1 and 0. That gives
                        // [112, 17, 1, 0]. Any part above four bytes is dropped, and AAabd5Kcsy
                        // must hold at least four entries.
                        for (Int32 i = 0; i < 4; i++)
                        {
                            player.AAabd5Kcsy[i] = (Byte)(number % 256);
                            number = (number - player.AAabd5Kcsy[i]) / 256;
                        }

                        player.LtybHuNyVZ = reader.UDR7uyq3F.kZDb4Bhpa();
                        // VXdbRoUkFP is set to the constant 1 rather than read from the file.
                        player.VXdbRoUkFP = 1;
                        player.sFrbl1fCTd = reader.UDR7uyq3F.XS2H83hBK();
                        // Face and hair ids and their custom flags all come from the UDR7uyq3F
                        // section.
                        player.FaceId = reader.UDR7uyq3F.OAxf7C5HU();
                        player.HairId = reader.UDR7uyq3F.uS0kUoE1M();
                        player.HasCustomFace = reader.UDR7uyq3F.mc();
                        player.HasCustomHair = reader.UDR7uyq3F.fwcmPHS2u();
                        player.lt = reader.TviKN34hR.XS2H83hBK();
                        // The LoRtWY8j4 section supplies the largest block of fields, each copied
                        // directly with no conversion.
                        player.KfF4eXcpb = reader.LoRtWY8j4.cQnbFKh7Fv();
                        player.lk = reader.LoRtWY8j4.td();
                        player.v3WzFt1Gd = reader.LoRtWY8j4.S3EbO6aTvJ();
                        player.DKfbjyLCfa = reader.LoRtWY8j4.oHibJKcxP0();
                        player.lNwbbLdJXG = reader.LoRtWY8j4.te();
                        player.K6ybwbde8C = reader.LoRtWY8j4.USfb24QtI4();
                        player.jxWb1I6Pln = reader.LoRtWY8j4.dmybvLxgm4();
                        player.sp9bC5QoFK = reader.LoRtWY8j4.gWAbNg4gxH();
                        player.ll = reader.LoRtWY8j4.lJJbkCGbgo();
                        player.I7Bb5ecNTv = reader.LoRtWY8j4.tf();
                        player.OnxbeRW3mE = reader.LoRtWY8j4.CQpb7SF68();
                        player.S6Ob2NKllY = reader.LoRtWY8j4.SJ9Sf6ilc();
                        player.lv = reader.LoRtWY8j4.ZtfhfLscs();
                        player.Fpob73cn1r = reader.LoRtWY8j4.OIblCUVUv();
                        player.cIpba3b0D0 = reader.LoRtWY8j4.rlD6s4ssl();
                        player.RkmbQOoNKV = reader.LoRtWY8j4.NjNCaDAxt();
                        player.UBrbnx2tWn = reader.LoRtWY8j4.IoGinHpXh();
                        player.Lhtb4lNJ2p = reader.LoRtWY8j4.g42URLKja();
                        player.YO7btZtaa5 = reader.LoRtWY8j4.tc();
                        player.CWlbzxyQOA = reader.LoRtWY8j4.MjfEMfRRL();
                        player.oMnwj00W05 = reader.LoRtWY8j4.Mpg75DokL();
                        player.pGAwbVs9lW = reader.LoRtWY8j4.Rwps1S1H3();
                        player.M6bwwPP4ow = reader.LoRtWY8j4.fAqQfiuVn();
                        player.rhFw1UL244 = reader.LoRtWY8j4.x5joJMPMw();
                        player.xuIwCcMyOs = reader.LoRtWY8j4.MwwdvULof();
                        player.lS7wG1V69T = reader.LoRtWY8j4.HOcaJKwbA();
                        player.ZhNw5CKNda = reader.LoRtWY8j4.uLDWf7Or3();
                        player.SyJwiHHOfw = reader.LoRtWY8j4.KjCR4bWSc();
                        player.lw = reader.LoRtWY8j4.liyyPsBuo();
                        player.KObw9D3Mbq = reader.LoRtWY8j4.Smq4i1KUx();
                        player.iNJw8pHIn3 = reader.LoRtWY8j4.qWVz7EOii();

                        // This is the only path that reports success.
                        return true;

                    }

                }
                // Reached when the dialog is cancelled or the file size check failed.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The free-agent list stores the slot index in sub-item 4. Convert.ToInt32 parses that
        /// text, so a row whose sub-item is not a number throws here.
        /// </summary>
        private void ShowFreeAgentDetails(object sender, EventArgs e)
        {
            if (ClubList.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }
            Int32 playerIndex = Convert.ToInt32(ClubList.FocusedItem.SubItems[4].Text);
            ShowPlayerDetails(playerIndex);
        }

        /// <summary>
        /// The bench list uses the same column layout as the free-agent list, with the slot index
        /// in sub-item 4.
        /// </summary>
        private void ShowBenchPlayerDetails(object sender, EventArgs e)
        {
            if (BenchList.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }
            Int32 playerIndex = Convert.ToInt32(BenchList.FocusedItem.SubItems[4].Text);
            ShowPlayerDetails(playerIndex);
        }

        /// <summary>
        /// The roster list keeps the slot index in sub-item 2, which ImportFromRoster writes with
        /// the "000000" format. For example, 42 is written as "000042", and Convert.ToInt32 parses
        /// that back to 42.
        /// </summary>
        private void ShowRosterPlayerDetails(object sender, EventArgs e)
        {
            if (playerList2.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }
            Int32 playerIndex = Convert.ToInt32(playerList2.FocusedItem.SubItems[2].Text);
            ShowPlayerDetails(playerIndex);
        }

        private void ImportFromBench(object sender, EventArgs e)
        {
            if (BenchList.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }

            // A row whose text is "..." marks an empty position and is rejected before any import
            // dialog opens.
            if (BenchList.FocusedItem.Text == "...")
            {
                MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Int32 playerIndex = Convert.ToInt32(BenchList.FocusedItem.SubItems[4].Text);

            // The success message reads Players[playerIndex].Name after the import, so it shows
            // the imported name with the configured casing applied.
            if (ImportPlayer(playerIndex))
            {
                MessageBox.Show("Player " + Players[playerIndex].Name + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Both filter combos are refreshed before the list is rebuilt from
                // CategoryComboBox, so the rebuilt list sees the current filter state.
                RefreshIfFilterCombo(FirstFilterCombo, e);
                RefreshIfFilterCombo(FmTeamFilter, e);
                RebuildPlayerList(CategoryComboBox, e);
            }

        }

        private void ImportFromFreeAgents(object sender, EventArgs e)
        {
            if (ClubList.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }

            // Same empty-position guard as the bench handler, applied to the free-agent list.
            if (ClubList.FocusedItem.Text == "...")
            {
                MessageBox.Show("Select player and not free position ...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Int32 playerIndex = Convert.ToInt32(ClubList.FocusedItem.SubItems[4].Text);

            if (ImportPlayer(playerIndex))
            {
                MessageBox.Show("Player " + Players[playerIndex].Name + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshIfFilterCombo(FirstFilterCombo, e);
                RefreshIfFilterCombo(FmTeamFilter, e);
                RebuildPlayerList(CategoryComboBox, e);
            }
        }

        /// <summary>
        /// Unlike the bench and free-agent handlers, this one has no "..." check before importing.
        /// </summary>
        private void ImportFromRoster(object sender, EventArgs e)
        {
            if (playerList2.FocusedItem == null)
            {
                StatusBox.Text = "Select player first!";
                return;
            }

            Int32 playerIndex = Convert.ToInt32(playerList2.FocusedItem.SubItems[2].Text);

            if (ImportPlayer(playerIndex))
            {
                MessageBox.Show("Player " + Players[playerIndex].Name + " imported.", "Import succesfull", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshIfFilterCombo(FirstFilterCombo, e);
                RefreshIfFilterCombo(FmTeamFilter, e);

                // For these four categories the focused row is updated in place: name, n0ZbAgHaR,
                // the six-digit slot index and nationality. Every other category rebuilds the
                // whole list through RebuildPlayerList.
                if (CategoryComboBox.Text == "ALL PLAYERS"
                    || CategoryComboBox.Text == "Free Agents" || CategoryComboBox.Text == "Free Players (with national)" || CategoryComboBox.Text == "ML Young")
                {
                    playerList2.FocusedItem.Text = Players[playerIndex].Name;
                    playerList2.FocusedItem.SubItems[1].Text = Players[playerIndex].n0ZbAgHaR.ToString();
                    // Keeps sub-item 2 in the same six-digit form that ShowRosterPlayerDetails and
                    // the next import parse back with Convert.ToInt32.
                    playerList2.FocusedItem.SubItems[2].Text = Players[playerIndex].rWObSbhXY4.ToString("000000");
                    playerList2.FocusedItem.SubItems[3].Text = Players[playerIndex].Nationality.ToString();
                }
                else
                {
                    RebuildPlayerList(CategoryComboBox, e);
                }
            }
        }
    }
}
