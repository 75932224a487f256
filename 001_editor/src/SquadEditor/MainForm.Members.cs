using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SquadEditor
{
    /// <summary>
    /// The lists, constants and helpers the MainForm parts use and no part declares.
    /// </summary>
    internal partial class MainForm
    {
        /// <summary>
        /// MessageBoxIcon.Error; the same 16 is the red threshold of the rating colours, the
        /// skill-line limit and the WB position number.
        /// </summary>
        private const int ErrorIcon = 16;

        /// <summary>
        /// The club teams of a 2009 option file: 226 records follow each table's base, so every
        /// second-group base (ScoutFeeBase, SponsorFeeBase, MerchFeeBase, WageCapBase) is its
        /// first-group base plus 226 records.
        /// </summary>
        private int ClubTeamCount = 226, AwayListStart = 226, ClubTeamEnd = 226;

        private static int ClubListEnd = 226;

        private int TeamCount { get { return ClubTeamCount + AwayListCount + FooterOffset; } }

        public List<TeamRecord> Teams = new List<TeamRecord>();
        public List<PlayerRecord> Of2Players = new List<PlayerRecord>();
        public static List<PlayerRecord> csvPlayers = new List<PlayerRecord>();
        public static List<PlayerRecord> autoloadCsvPlayers = new List<PlayerRecord>();
        public static List<Hseq1bAPWN9gqvadyS> TynedE9OiM = new List<Hseq1bAPWN9gqvadyS>();

        /// <summary>
        /// The option file as read by Open OF2; OnLoadClick slices its players and teams from it.
        /// </summary>
        private byte[] fileData;

        private static string CapitalizeWord(Match word)
        {
            string text = word.ToString();
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        private string RemoveDiacritics(string text)
        {
            StringBuilder plain = new StringBuilder(text);
            for (int i = 0; i < plain.Length; i++)
            {
                int letter = AccentedLetters.IndexOf(plain[i]);
                if (letter >= 0)
                {
                    plain[i] = AsciiFallbackLetters[letter];
                }
            }
            return plain.ToString();
        }

        private string NormalizeName(string name)
        {
            return RemoveDiacritics(name).Replace("-", " ").Replace("'", "").Trim();
        }

        private string CleanText(string text)
        {
            return RemoveDiacritics(text).Trim().ToUpper();
        }

        private string BuildShirtName(string name)
        {
            string[] words = name.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string shirtName = words.Length == 0 ? "" : words[words.Length - 1];
            return shirtName.Length > 16 ? shirtName.Substring(0, 16) : shirtName;
        }

        private int AdjustValue(int value, int amount)
        {
            return Math.Max(1, Math.Min(99, value + amount));
        }

        private bool IntToFlag(int value)
        {
            return value != 0;
        }

        private bool ToFlag(ushort value)
        {
            return value != 0;
        }

        private int ToByteValue(byte[] bytes, int offset)
        {
            return bytes[offset];
        }

        private int ToInt32Value(byte[] bytes, int offset)
        {
            return BitConverter.ToInt32(bytes, offset);
        }

        private uint ToUInt32Value(byte[] bytes, int offset)
        {
            return BitConverter.ToUInt32(bytes, offset);
        }

        private int DecodeWord(ushort value)
        {
            return value;
        }

        /// <summary>
        /// The team code of a player record is the team's index.
        /// </summary>
        private int ToTeamIndex(int teamCode)
        {
            return teamCode;
        }

        private int ConvertTeamCode(int nationalityCode)
        {
            return (short)nationalityCode;
        }

        /// <summary>
        /// The record keeps the age itself (see Encoding2.PlayerBundleReader.InfoSection).
        /// </summary>
        private int ComputeAge(int birthData)
        {
            return birthData;
        }

        private string DecodeBirthDate(int birthData)
        {
            return birthData == 0 ? "" : birthData.ToString();
        }

        private int EncodeBirthDate(string birthDate)
        {
            return birthDate == "" ? 0 : Convert.ToInt32(birthDate);
        }

        private string FormatAltName(string altName)
        {
            return altName.Trim();
        }

        private int MapProfileCode(int profile)
        {
            return profile;
        }

        private string DecodeLabel(int label)
        {
            return label.ToString();
        }

        private int DecodeBytes(int value)
        {
            return value;
        }

        private int ConvertColors(int colors)
        {
            return colors;
        }

        private int ToClubIndex(int value)
        {
            return value;
        }

        private int ToNationality(int value)
        {
            return value;
        }

        private void SaveTextFile(string path, string text, Encoding encoding)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text, encoding);
        }

        private void WriteTextFile(string path, string text, Encoding encoding)
        {
            SaveTextFile(path, text, encoding);
        }

        private void SaveOutputFile(string path, string text, Encoding encoding)
        {
            SaveTextFile(path, text, encoding);
        }

        private void OpenFile(string path)
        {
            System.Diagnostics.Process.Start(path);
        }

        private int CountPlayers(Predicate<PlayerRecord> match)
        {
            return Players.FindAll(match).Count;
        }

        private int CountYoungPlayers()
        {
            return CountPlayers(p => p.Id >= AutoSaveIntervalMs && p.Id < TimerIntervalMs);
        }

        // The counts size the arrays RebuildPlayerList fills, so each takes its listing's rule.
        private static bool OutsideIdRanges(PlayerRecord p)
        {
            return (p.Id < AutoSaveIntervalMs || p.Id >= TimerIntervalMs) && (p.Id < DefaultRangeStart || p.Id >= DefaultRangeEnd) && (p.Id < SecondDefaultRangeStart || p.Id >= EndYear);
        }

        private int CountFreeAgents()
        {
            return CountPlayers(p => OutsideIdRanges(p) && !p.InNationalTeam && !p.InClub);
        }

        private int CountFreeNationalPlayers()
        {
            return CountPlayers(p => OutsideIdRanges(p) && !p.InClub && p.InNationalTeam);
        }

        private int CountFreePlayersByNationality(int nationality)
        {
            return CountPlayers(p => (p.Id < AutoSaveIntervalMs || p.Id >= TimerIntervalMs) && !p.InNationalTeam && !p.InClub && p.Nationality == nationality);
        }

        private int CountTeamPlayers(int teamIndex)
        {
            int count = 0;
            foreach (long id in Teams[teamIndex].PlayerIds)
            {
                if (id != 0) count++;
            }
            return count;
        }

        /// <summary>
        /// The teams of the restricted league (league index 0) on the clubs' side of the list.
        /// </summary>
        private int CountLeagueTeams()
        {
            int count = 0;
            for (int t = ButtonWidth; t < Teams.Count; t++)
            {
                if (Teams[t].LeagueIndex == 0 && Teams[t].IsLicensed) count++;
            }
            return count;
        }

        private int CountRestrictedLeagueTeams()
        {
            return CountLeagueTeams();
        }

        private bool IsClubPlayer(long playerId)
        {
            for (int t = ButtonWidth; t < Teams.Count; t++)
            {
                if (Array.IndexOf(Teams[t].PlayerIds, playerId) >= 0) return true;
            }
            return false;
        }

        private bool IsNotInNationalTeam(long playerId)
        {
            for (int t = 0; t < ButtonWidth && t < Teams.Count; t++)
            {
                if (Array.IndexOf(Teams[t].PlayerIds, playerId) >= 0) return false;
            }
            return true;
        }

        private string GetPlayerName(long playerId)
        {
            PlayerRecord player = Players.Find(p => p.Id == playerId);
            return player == null ? "" : player.Name;
        }

        /// <summary>
        /// Keeps the raw id bytes of a roster entry so the team can be written back unchanged.
        /// </summary>
        private void RegisterPlayerBytes(long playerId, byte[] idBytes)
        {
            PlayerIdBytes[playerId] = idBytes;
        }

        private void StoreIdBytes(long playerId, byte[] idBytes)
        {
            RegisterPlayerBytes(playerId, idBytes);
        }

        private static Dictionary<long, byte[]> PlayerIdBytes = new Dictionary<long, byte[]>();

        private void SetEditorEnabled(bool enabled)
        {
            FirstInputBox.Enabled = SecondInputBox.Enabled = ThirdInputBox.Enabled = ExtraInputBox.Enabled = enabled;
        }

        private void SetEditorState(bool enabled)
        {
            SetEditorEnabled(enabled);
        }

        private void SetDetailVisible(bool visible)
        {
            detailsPanel.Visible = visible;
        }

        private void TogglePositionLabels(bool visible)
        {
            SetDetailVisible(visible);
        }

        private void ApplyColoredInfo(bool colored)
        {
            RadarBox.BackColor = colored ? Color.LightYellow : SystemColors.Control;
        }

        /// <summary>
        /// Marks the position label of a position number (0 GK ... 11 CF) in red, the rest in black.
        /// </summary>
        private void HighlightPosition(int position)
        {
            Label[] labels = { GkLabel, SwLabel, CbLabel, SbLabel, WbLabel, DmLabel, CmLabel, SmLabel, AmLabel, WfLabel, SsLabel, CfLabel };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].ForeColor = i == position ? Color.Red : Color.Black;
            }
        }

        private void SwapListRows(int first, int second, ListView list)
        {
            ListViewItem a = (ListViewItem)list.Items[first].Clone(), b = (ListViewItem)list.Items[second].Clone();
            list.Items[first] = b;
            list.Items[second] = a;
        }

        private void SwapListItems(int first, int second, ListView list)
        {
            SwapListRows(first, second, list);
        }

        /// <summary>
        /// Stores the list's order (column 4, the player index) as the team's roster.
        /// </summary>
        private void UpdateTeamOrder(int teamIndex, ListView list)
        {
            TeamRecord team = Teams[teamIndex];
            for (int row = 0; row < list.Items.Count && row < team.PlayerIds.Length; row++)
            {
                if (list.Items[row].Text == "...")
                {
                    team.PlayerIds[row] = 0;
                    team.ShirtNumbers[row] = 0;
                }
                else
                {
                    PlayerRecord player = Players[Convert.ToInt32(list.Items[row].SubItems[4].Text)];
                    team.PlayerIds[row] = player.Id;
                    team.ShirtNumbers[row] = Convert.ToInt32(list.Items[row].SubItems[2].Text);
                }
            }
        }

        private void ApplyListOrder(int teamIndex, ListView list)
        {
            UpdateTeamOrder(teamIndex, list);
        }

        /// <summary>
        /// Fills the squad list under a team combo (FirstFilterCombo: BenchList, FmTeamFilter:
        /// ClubList) with the selected team's roster: name, id, shirt number, registered position
        /// and index in Players; an empty slot shows "...".
        /// </summary>
        private void RefreshFilter(object sender, EventArgs e)
        {
            ListView list = sender == FmTeamFilter ? ClubList : BenchList;
            ComboBox combo = (ComboBox)sender;
            list.Items.Clear();
            if (combo.SelectedIndex < 0 || combo.SelectedIndex >= Teams.Count) return;
            TeamRecord team = Teams[combo.SelectedIndex];
            for (int slot = 0; slot < team.PlayerIds.Length; slot++)
            {
                int index = Players.FindIndex(p => p.Id == team.PlayerIds[slot] && p.Id != 0);
                ListViewItem item = new ListViewItem(index < 0 ? "..." : Players[index].Name);
                item.SubItems.Add(team.PlayerIds[slot].ToString());
                item.SubItems.Add(team.ShirtNumbers[slot].ToString());
                item.SubItems.Add(index < 0 ? "" : Players[index].RegisteredPosition.ToString());
                item.SubItems.Add(index.ToString());
                list.Items.Add(item);
            }
        }

        private void RefreshFilterCombo(object sender, EventArgs e)
        {
            RefreshFilter(sender, e);
        }

        private void ApplyFilter(object sender, EventArgs e)
        {
            RefreshFilter(sender, e);
        }

        private void RefreshIfFilterCombo(object sender, EventArgs e)
        {
            if (sender == FirstFilterCombo || sender == FmTeamFilter) RefreshFilter(sender, e);
        }

        private void RefreshTeamList(object sender, EventArgs e)
        {
            RefreshFilter(sender == ClubList ? FmTeamFilter : FirstFilterCombo, e);
        }

        /// <summary>
        /// Moves a player (by id, from the team at fromTeam) into the team chosen in the target
        /// combo: the first free roster slot gets his id and the given shirt number.
        /// </summary>
        private void MovePlayer(ListView source, ComboBox sourceCombo, ListView target, ComboBox targetCombo, long playerId, int fromTeam, int shirtNumber, EventArgs e)
        {
            if (targetCombo.SelectedIndex < 0 || targetCombo.SelectedIndex >= Teams.Count) return;
            TeamRecord team = Teams[targetCombo.SelectedIndex];
            if (Array.IndexOf(team.PlayerIds, playerId) >= 0) return;
            int slot = Array.IndexOf(team.PlayerIds, 0L);
            if (slot < 0)
            {
                StatusBox.Text = "No free slot in " + targetCombo.Text;
                return;
            }
            team.PlayerIds[slot] = playerId;
            team.ShirtNumbers[slot] = shirtNumber;
            RefreshFilter(targetCombo, e);
        }

        /// <summary>
        /// Shows the player focused in the main list (column 2 is his index in Players).
        /// </summary>
        private void UpdatePlayerDetails(ListView list, EventArgs e)
        {
            if (list.FocusedItem == null) return;
            OnPlayerSelectionChanged(list, e);
        }

        private void SelectTeamSide(object sender, EventArgs e)
        {
            PlayerFilterCombo.Text = (sender == SelectHomeButton ? HomeNameCombo : AwayNameCombo).Text;
        }

        private void RefreshFromKitBox()
        {
            RefreshIfFilterCombo(kitBox, EventArgs.Empty);
        }

        private void ShowPlayerDetails(int playerIndex)
        {
            selectedPlayerIndex = playerIndex;
            SelectedIndex2 = playerIndex;
            DrawPlayerRadars(playerIndex, -1);
        }

        /// <summary>
        /// Reads the settings the start needs (the platform of the option files) and lists the
        /// nationalities read from docs\nationality.csv, by which the CSV files name them.
        /// </summary>
        private void LoadSettings()
        {
            string platform = ConfigurationManager.AppSettings["platform"];
            if (!string.IsNullOrEmpty(platform)) Platform = platform;
            platformLabel.Text = Platform;
            foreach (NationalityEntry nationality in Nationalities)
            {
                nationalityBox.Items.Add(nationality.Name.ToUpperInvariant());
            }
        }

        /// <summary>
        /// Keeps the chosen platform in the program's settings, so the next start is no first run.
        /// </summary>
        private void platformButton_Click(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings["platform"] == null) config.AppSettings.Settings.Add("platform", Platform);
            else config.AppSettings.Settings["platform"].Value = Platform;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            platformLabel.Text = Platform;
        }

        /// <summary>
        /// The shared part of the tool buttons: nothing may run before an option file is loaded.
        /// </summary>
        private void ProcessCommonClick(object sender, EventArgs e)
        {
            if (Players.Count == 0)
            {
                StatusBox.Text = "Load an option file first ...";
                return;
            }
            if (sender is ToolStripMenuItem || sender is Button)
            {
                StatusBox.Text = ((sender as ToolStripItem)?.Text ?? ((Control)sender).Text).Replace("&", "") + " ...";
            }
        }

        /// <summary>
        /// Reads FM players into Players2: one player a line, fields separated by ';' in the
        /// order Name;Club;Nationality;Age;Position;Group and the FM position ratings Goalkeeper,
        /// Sweeper, CentreBack, LeftBack, RightBack, LeftWingBack, RightWingBack, DefensiveMid,
        /// LeftMid, RightMid, CentreMid, AttackingMid, LeftWinger, RightWinger, Striker.
        /// </summary>
        private bool LoadFmStats(string path)
        {
            if (!File.Exists(path)) return false;
            Players2.Clear();
            foreach (string line in File.ReadAllLines(path, Encoding.Default))
            {
                string[] f = line.Split(';');
                if (f.Length < 21) continue;
                FmPlayer p = new FmPlayer { Id = Players2.Count, Name = f[0], Club = f[1], Nationality = f[2], Age = Convert.ToInt32(f[3]), Position = Convert.ToInt32(f[4]), Group = Convert.ToInt32(f[5]) };
                double[] r = Array.ConvertAll(f, x => double.TryParse(x, out double v) ? v : 0);
                p.Goalkeeper = r[6]; p.Sweeper = r[7]; p.CentreBack = r[8]; p.LeftBack = r[9]; p.RightBack = r[10]; p.LeftWingBack = r[11]; p.RightWingBack = r[12];
                p.DefensiveMid = r[13]; p.LeftMid = r[14]; p.RightMid = r[15]; p.CentreMid = (int)r[16]; p.AttackingMid = (int)r[17]; p.LeftWinger = (int)r[18]; p.RightWinger = (int)r[19]; p.Striker = (int)r[20];
                Players2.Add(p);
            }
            return Players2.Count > 0;
        }

        /// <summary>
        /// The stats-only FM update: BuildPlayerRecord without the whole record.
        /// </summary>
        private string UpdatePlayerStats(long playerIndex, long fmIndex, bool applyNameFormat, bool keepSurname)
        {
            return BuildPlayerRecord(playerIndex, fmIndex, applyNameFormat, keepSurname, false);
        }
    }
}
