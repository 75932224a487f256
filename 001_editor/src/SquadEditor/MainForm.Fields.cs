/*
 * Holds the editor's shared state as static fields on the main form, so every form instance and
 * every static method reads and writes the same lists, flags, paths and numeric constants. All
 * fields are set by their initializers, which run in the order written. Some initializers depend
 * on fields declared above them, so that order must be kept. The only method releases the form's
 * components when it is disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace SquadEditor
{
	internal partial class MainForm : Form
	{
		/// <summary>
		/// Static, so one list is shared process-wide rather than one per window. Players and
		/// OriginalPlayers start as two separate empty lists.
		/// </summary>
		public static List<PlayerRecord> Players = new List<PlayerRecord>();
		public static List<PlayerRecord> OriginalPlayers = new List<PlayerRecord>();
		public static List<TeamRecord> OptionEntries = new List<TeamRecord>();
        public static List<TeamRecord> FormationOptions = new List<TeamRecord>();
		public static List<PlayerRecord> PlayerSelection = new List<PlayerRecord>();
		public static List<TeamRecord> KitOptions = new List<TeamRecord>();
		public static List<StadiumRecord> Stadiums = new List<StadiumRecord>();
		public static List<StadiumRecord> Fixtures = new List<StadiumRecord>();
		public static List<LeagueRecord> Leagues = new List<LeagueRecord>();
		public static List<LeagueRecord> CompetitionSeasons = new List<LeagueRecord>();
		public static List<FmPlayer> Players2 = new List<FmPlayer>();
		public static List<NationalityEntry> Nationalities = new List<NationalityEntry>();
		public static List<ChantEntry> Sponsors = new List<ChantEntry>();
		public static List<FlagEntry> Managers = new List<FlagEntry>();
		public static List<PositionEntry> Referees = new List<PositionEntry>();
		public static List<ClubData> Clubs = new List<ClubData>();
		/// <summary>
		/// Starts with room for one byte; a larger buffer has to be a new array.
		/// </summary>
		public static byte[] ScratchBuffer = new byte[1];
		/// <summary>
		/// Every path and message string starts empty rather than null.
		/// </summary>
		public static string InstallDir = "", MapFilePath = "", LastFilePath = "", StatusText = "", ErrorText = "", NoticeText = "";
		/// <summary>
		/// These lists are untyped, so the element type is fixed only by what callers add and cast.
		/// </summary>
		public static ArrayList ChangeLog = new ArrayList();
		public static ArrayList PendingChanges = new ArrayList();
		public static ArrayList UndoHistory = new ArrayList();
		public static ArrayList EventQueue = new ArrayList();
		public static int SelectedIndex = 0, RoundNumber = 0;
		public static string AllPlayersLabel = " All players ...";
		public static int DayCounter = 0;
		public static int WeekCounter = 0;
		public static string DefaultPlayerName = "Giggs";
		public static double RestoredOpacity = 1.0;
		/// <summary>
		/// Both start as the same text, so the two values only differ once one of them is
		/// reassigned.
		/// </summary>
		public static string LastChangeState = "NoChanges", SavedChangeState = "NoChanges";
		public static bool IsLoaded = false;
		public static bool AllowEditing = true;
		public static bool ShowTooltips = true;
		public static bool EnableSounds = true;
		public static bool AutoSave = true;
		public static int MaxRetries = 5;
		public static bool IsDirty = false;
		public static bool UseCache = true;
		public static bool MatchByLeague = true;
		public static bool IsPaused = false;
		public static bool IsEnabled = true;
		public static bool IsHighlighted = false;
		public static bool IsMatchDay = false;
		public static bool IsRunning = false;
		public static bool AutoLoadEnabled = false;
		public static int SelectedIndex2 = -1;
		public static double MinimumBudget = 1200.0;
		public static double MaximumBudget = 2300.0;
		/// <summary>
		/// MinAge and MaxAge both start at 23, so the range they form holds a single value until
		/// one is changed.
		/// </summary>
		public static int MinAge = 23;
		public static int MaxAge = 23;
		public static bool IsPromoted = false;
		public static bool HasPendingTransfer = false;
		public static bool CancelRequested = false;
		public static bool IsKeeperInjured = false;
		/// <summary>
		/// DateTime.Now is read when the class's static fields are initialized, not when a form is
		/// created, so StartedAt and LastSavedAt begin nearly equal.
		/// </summary>
		private static DateTime StartedAt = System.DateTime.Now;
		private static bool IsInitialized = false;
		private static string CurrentScreen = "", CurrentUser = "";
		private static DateTime LastSavedAt = System.DateTime.Now;
		private static int FirstFreeAgentIndex = -1;
		public static bool IsFullscreen = false;
		public static bool IsMuted = false;
		public static int ScreenHeight = 695;
		public static string Platform = "PC";
		private static long ExpectedFileSize2 = 1521856L;
		public static int PlayerDataOffset = 32;
		public static int ExpectedFileSize = 220;
		private static int TrainingCostBase = 1568504;
		private static int ExportAttempts = 576;
		private static int TicketPriceBase = 1717110;
		private static int SponsorBonusUnit = 156;
		private static int KitCostBase = 1438848;
		private static int MerchUnit = 128;
		private static int WageBase = 1474816;
		private static int BonusUnit = 32;
		private static int TransferFeeBase = 1483896;
		private static int LoanFeeBase = 1483814;
		private static int SalaryCapBase = 3741138;
		private static int SalaryCapStep = 20;
		/// <summary>
		/// ExportAttempts is declared above, so it already holds 576 here: 1713080 - 25*576 =
		/// 1713080 - 14400 = 1698680. If that field were moved below this line, it would still read
		/// 0 and the result would be 1713080.
		/// </summary>
		private static int ScoutFeeBase = 1713080 - 25 * ExportAttempts;
		/// <summary>
		/// The same pattern applies with SponsorBonusUnit 156: 1756266 - 3900 = 1752366.
		/// </summary>
		private static int SponsorFeeBase = 1756266 - 25 * SponsorBonusUnit;
		/// <summary>
		/// With MerchUnit 128: 1470976 - 3200 = 1467776.
		/// </summary>
		private static int MerchFeeBase = 1470976 - 25 * MerchUnit;
		/// <summary>
		/// With BonusUnit 32: 1482048 - 800 = 1482048 - 0 + 0, that is 1482848 - 800 = 1482048.
		/// </summary>
		private static int WageCapBase = 1482848 - 25 * BonusUnit;
		private static int AwayListCount = 0, TrainingFeeBase = 1759542, FacilityCostBase = 1472128, StaffCostBase = 1483136;
		private static int FooterOffset = 0;
		private static int PlayerCount = 6678;
		private static int SpareCount = 0, DefaultSquadSize = 0;
		private static int DefaultRosterSize = 0;
		private static int ReserveFeeBase = 1767875;
		private static int RowHeight = 194;
		private static int ContractFeeBase = 1771734;
		private static int FontSize = 153;
		public static int ButtonWidth = 67;
		private static int ButtonHeight = 60;
		public static int PanelWidth = 218;
		private static int EditIdThreshold = 6499;
		private static long AutoSaveIntervalMs = 50000L, TimerIntervalMs = 52475L, DefaultRangeStart = 9700L, DefaultRangeEnd = 9709L, SecondDefaultRangeStart = 1858L, EndYear = 1879L;
		/// <summary>
		/// DefaultSquadSize and DefaultRosterSize are still 0 when these initializers run, so all
		/// three arrays have length 0. Any later size needs a new array.
		/// </summary>
		public static string[] SquadNames = new string[DefaultSquadSize];
		public static int[] SquadNumbers = new int[DefaultSquadSize];
		public static string[] SquadPositions = new string[DefaultRosterSize];
		/// <summary>
		/// The two strings have the same length, 70 characters, and line up by position. For
		/// example, index 0 pairs 'á' with 'a' and the last index pairs 'æ' with 'a'. Adding a
		/// character to one string without adding one to the other at the same place breaks every
		/// pairing after it.
		/// </summary>
		private static string AccentedLetters = "áàäãčćçďěéíľĺłňńñóřŕšśťúůýžÁÄÃČĆÇĎĚÉÍĽĹŁŇŃÑÓŘŔŠŚŤÚŮÝŽöÖüÜØøÒòÈÌÏÙèìïùæ", AsciiFallbackLetters = "aaaacccdeeilllnnnorrsstuuyzAAACCCDEEILLLNNNORRSSTUUYZoOuUOoOoEIIUeiiua";

		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call. The null check skips the
			// container when no components were ever created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base Form still has to release its window handle, so this call runs whether or
			// not the container was disposed.
			base.Dispose(disposing);
		}
	}
}
