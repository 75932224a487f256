/*
 * Shared settings and fixed layout values for the editor, all held as static members of one
 * partial class. They include argument templates for an external command-line tool, byte offsets
 * and team counts for league blocks in a file whose expected size is VELIKOST_OF_PC, the player
 * record layout, and default file names. Only the DecrypterToolPath setter has behaviour: it
 * stores the path and then calls LoadXmlOptions with it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace editor.Data
{ 
	public static partial class Hodnoty
	{
		public const int PocetJazykuVeHre = 18;
		/// <summary>
		/// Each template starts with a space and quotes the path, so it can be appended to an
		/// argument string: string.Format(DecrypterDecryptFormatString, @"C:\a.bin") gives `
		/// /decrypt:"C:\a.bin"`.
		/// </summary>
		public const string DecrypterDecryptFormatString = " /decrypt:\"{0}\"";
		public const string DecrypterEncryptFormatString = " /encrypt:\"{0}\"";
		public const string DecrypterUnzlibFormatString = " /unzlib:\"{0}\"";
		public const string DecrypterZlibFormatString = " /zlib:\"{0}\"";
		public const long VELIKOST_OF_PC = 7776672L;
		public const int LEAGUE_STRUCTURE_EPL_TEAM_COUNT = 20;
		/// <summary>
		/// For EPL, ITA, Portugal and PES, each next offset is this offset plus twice its team
		/// count, e.g. 7728384 + 20 × 2 = 7728424.
		/// </summary>
		public const int LEAGUE_STRUCTURE_EPL_OFFSET = 7728384;
		public const int LEAGUE_STRUCTURE_ITA_TEAM_COUNT = 20;
		public const int LEAGUE_STRUCTURE_ITA_OFFSET = 7728424;
		public const int LEAGUE_STRUCTURE_PORTUGAL_TEAM_COUNT = 16;
		public const int LEAGUE_STRUCTURE_PORTUGAL_OFFSET = 7728464;
		public const int LEAGUE_STRUCTURE_PES_TEAM_COUNT = 18;
		public const int LEAGUE_STRUCTURE_PES_OFFSET = 7728496;
		public const string LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_LEAGUE_NAME = "Other European Teams";
		public const int LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_COUNT = 28;
		public const int LEAGUE_STRUCTURE_OTHER_EUROPA_OFFSET = 7728532;
		public const string LEAGUE_STRUCTURE_OTHER_AMERICA_TEAM_LEAGUE_NAME = "Other Latin American Teams";
		public const int LEAGUE_STRUCTURE_OTHER_AMERICA_TEAM_COUNT = 2;
		public const int LEAGUE_STRUCTURE_OTHER_AMERICA_OFFSET = 7728612;
		public const int LEAGUE_STRUCTURE_D2_TEAM_COUNT = 18;
		public const int LEAGUE_STRUCTURE_D2_OFFSET = 7728632;
		public const int LEAGUE_STRUCTURE_BIT_CHANGES = 7728668;
		/// <summary>
		/// 58 is only the initial capacity, so PocetKopacek is 0 until names are added.
		/// </summary>
		public static List<string> PlayerBootNames = new List<string>(58);
		public static int PocetKopacek
		{
			get
			{
				return PlayerBootNames.Count;
			}
		}
		private static int pocetExtraFacu = 0;
		public static int PocetExtraFacu
		{
			 get { return pocetExtraFacu; }
			 set { pocetExtraFacu = value; }
		}
		public static string DecrypterToolPath 
		{ 
			 get { return decrypterToolPath; }
			 // LoadXmlOptions is a partial method; if no other part of the class implements it,
			 // the compiler drops this call.
			 set { decrypterToolPath = value; LoadXmlOptions(value); }
		}
		static partial void LoadXmlOptions(string toolPath);
		/// <summary>
		/// Resolves to decrypt.exe in the application's startup folder, with a hard-coded backslash
		/// separator.
		/// </summary>
		private static string decrypterToolPath = string.Format(@"{0}\decrypt.exe", Application.StartupPath);
		public static int NARODNOST_INDEX_CZE = 51;
		public static int NARODNOST_INDEX_SVK = 202;
		public static int VERZE_OF_OFFSET = 788;
		public static int VERZE_HRY_OFFSET = 800;
		/// <summary>
		/// Because this is a double, dividing a stored integer by it keeps the fraction, e.g. 110 /
		/// 100.0 = 1.1.
		/// </summary>
		public static double VERZE_DELITEL = 100.0;
		/// <summary>
		/// The player table is 12160 records of 228 bytes from offset 808, so it spans 2,772,480
		/// bytes and ends at 2,773,288.
		/// </summary>
		public static int _offsetStartHRACI = 808;
		public static int _velikostHRAC = 228;
		public static int _pocetHRACU = 12160;
		public static int FirstIngameStadium = 30;
		public static string _DefaultniNazevOF = "EDIT.bin";
		public static string _DefaultiniPriponaPlayerSouboru = "PES12_Player";
		public static string _DefaultiniPriponaTeamSouboru = "PES12_Team";
		public static string _DefaultiniPriponaKitSouboru = "PES12_Kit";
		public static string _DefaultniNazevDB = "_4";
		public static string _TMP_DownloadURL = "http://www.pes-fansite.example/editor.aspx";
		public static string _TMP_EditorInfoURL = "http://downloads.pes-fansite.example/editor/editor_info_pes2012.xml";
		public static int _velikostLIGA = 196;
		/// <summary>
		/// The two invalid markers differ: INVALID_ID is -1, which SelectRow in prehled_dresu
		/// ignores, while INVALID_PLAYER_ID is 0.
		/// </summary>
		public static int INVALID_ID = -1;
        public static int INVALID_PLAYER_ID = 0;
    }
}
