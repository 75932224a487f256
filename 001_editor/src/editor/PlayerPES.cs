/*
 * Holds the editable data of one player: names, basic settings, ability levels, face values and
 * many public flags and byte arrays. Most properties only store and return a backing field. A few
 * validate their input: Age, Weight, Height and Id throw on out-of-range values, PlayerName cuts
 * long names and shows a placeholder when empty, and PlayerType ignores unsupported values after
 * logging them. Setting JawWidth, JawHeight or BrowsDarkness also sets
 * HasBenSavedJawWidthHeightAndBrows. The static GetCsvHeadingLine builds an upper-case CSV header
 * row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using editor.Properties;
using editor.Data;
using System.Text.RegularExpressions;
using System.Diagnostics;
// Datacontainer zu einem spiele
namespace editor {
	public partial class PlayerPES {
		private int attackAwarenessLevel;
		/// <summary>
		/// -1 is below the range the Id setter accepts, so this value can never be stored through
		/// Id.
		/// </summary>
		public const int INVALID_FAKE_ID = -1;
		/// <summary>
		/// Written only through Id, which rejects negatives. The PlayerName getter also reads it,
		/// through Id, to build its placeholder.
		/// </summary>
		private long playerIdValue;
		#region FM definitions!

		/// <summary>
		/// Private delegate behind the public event. Its explicit add and remove accessors combine
		/// and detach handlers with delegate += and -=. Removing a handler that was never added
		/// leaves the list unchanged.
		/// </summary>
		private FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate multiplePositionsHandler;
		public event FmConvertedPlayerCanPlayOnMorePositionsAtSameLevelDelegate FmConvertedPlayerCanPlayOnMorePositionsAtSameLevel {
			add { multiplePositionsHandler += value; }
			remove { multiplePositionsHandler -= value; }
		}
		#endregion FM

		/// <summary>
		/// Browsable(false) hides this field from property browsers. The Obsolete mark flags every
		/// use of it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Obsolete("Pouze pro výzkum")]
		public int tmpComm;
		public bool ResetCommnetary;

		private int ageValue;
		private int spareIntSlotA;
		private string playerNameText;
		private int weightKg;
		private int heightCm;
		private string shirtNameText;
		private string playerTypeText;

		private int commentaryIndexValue;
		private int spacingValue;
		private int nationalityCode;
		private int growthTypeCode;
		private int marketPriceValue;
		private string injuryText;
		private string strongerFootText;
		private int conditionLevel;
		private int weakFootAccuracyLevel;
		private int weakFootFrequencyLevel;
		private int attackLevel;
		private int bodyBalanceLevel;
		private int defenceLevel;
		private int dribbleAccuracyLevel;
		private int dribbleSpeedLevel;
		private int goalKeepingLevel;
		private int headerAccuracyLevel;
		private int jumpLevel;
		private int longPassAccuracyLevel;
		private int longPassSpeedLevel;
		private int responsivenessLevel;
		private int shotAccuracyLevel;
		private int shortPassAccuracyLevel;
		private int shortPassSpeedLevel;
		private int staminaLevel;
		private int swerveLevel;
		private int teamworkLevel;
		private int topSpeedLevel;

		private int reservedIntA, reservedIntB, reservedIntC, reservedIntD, reservedIntE;
		private bool reservedFlag01, reservedFlag02, reservedFlag03, reservedFlag04, reservedFlag05, reservedFlag06, reservedFlag07;
		private bool reservedFlag08, reservedFlag09, reservedFlag10, reservedFlag11, reservedFlag12, reservedFlag13, reservedFlag14;
		private string reservedTextB;
		private int reservedIntF, reservedIntG, reservedIntH, reservedIntI, reservedIntJ;
		private int reservedIntK, reservedIntL, reservedIntM, reservedIntN, reservedIntO;
		private string reservedTextA;
		private int reservedIntP, reservedIntQ;
		private bool reservedFlag15, reservedFlag16, reservedFlag17, reservedFlag18, reservedFlag19, reservedFlag20, reservedFlag21;
		private bool reservedFlag22, reservedFlag23, reservedFlag24, reservedFlag25, reservedFlag26, reservedFlag27, reservedFlag28;
		private bool reservedFlag29, reservedFlag30, reservedFlag31, reservedFlag32, reservedFlag33, reservedFlag34, reservedFlag35;
		private bool reservedFlag36, reservedFlag37, reservedFlag38, reservedFlag39, reservedFlag40, reservedFlag41, reservedFlag42;
		private bool reservedFlag43, reservedFlag44, reservedFlag45, reservedFlag46, reservedFlag47, reservedFlag48, reservedFlag49;
		private bool reservedFlag50, reservedFlag51, reservedFlag52, reservedFlag53, reservedFlag54, reservedFlag55, reservedFlag56;
		private bool reservedFlag57, reservedFlag58, reservedFlag59, reservedFlag60, reservedFlag61, reservedFlag62, reservedFlag63;

		#region Public Properties
		[ProEvolutionSoccerPlayer(AttributeType.PlayerName)]
		public int CommentaryIndex {
			get { return commentaryIndexValue; }
			set { commentaryIndexValue = value; }
		}

		[ProEvolutionSoccerPlayer(AttributeType.PlayerName)]
		public int Spacing {
			get { return spacingValue; }
			set { spacingValue = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.BasicSettings)]
		public int Age {
			get { return ageValue; }
			// The range is inclusive: 15 and 45 are stored, while 14 or 46 throw and leave the old
			// age in place. The message reads PlayerName, so an unnamed player appears as its
			// placeholder.
			set {
				if (value < 15 || value > 45)
					throw new ArgumentOutOfRangeException(String.Format("Age of '{0}' must be set between {1} and {2} cm!", PlayerName, 15, 45));
				ageValue = value;
			}
		}
		[ProEvolutionSoccerPlayer(AttributeType.BasicSettings)]
		public int Nationality {
			get { return nationalityCode; }
			set { nationalityCode = value; }
		}

		[ProEvolutionSoccerPlayer(AttributeType.BasicSettings)]
		public int GrowthType {
			get { return growthTypeCode; }
			set { growthTypeCode = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.BasicSettings)]
		public int MarketPrice {
			get { return marketPriceValue; }
			set { marketPriceValue = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.PlayerName)]
		public string PlayerName {
			// When the stored name is null or empty, the getter returns a placeholder built from
			// Id without storing it. For example, Id 42 gives "<unnamed_42>".
			get {
				if (String.IsNullOrEmpty(playerNameText)) {
					return String.Format("<unnamed_{0}>", Id);
				}
				return playerNameText;
			}
			// Keeps at most the first 22 characters: a 30-character name is stored as its first
			// 22. A null value throws NullReferenceException at value.Length.
			set {
				if (value.Length > 22)
					playerNameText = value.Substring(0, 22); // max
				else
					playerNameText = value;
			}
		}

		[ProEvolutionSoccerPlayer(AttributeType.PlayerName)]
		public string JapanesePlayerName {
			get { return japaneseNameText; }
			set { japaneseNameText = value; }
		}

		[ProEvolutionSoccerPlayer(AttributeType.PlayerName)]
		public string ShirtName {
			get { return shirtNameText; }
			set { shirtNameText = value; }
		}
		public string Injury {
			get { return injuryText; }
			set { injuryText = value; }
		}

		public string StrongerFoot {
			get { return strongerFootText; }
			set { strongerFootText = value; }
		}
		public int Weight {
			get { return weightKg; }
			set {
				// Inclusive range 30 to 129. Any other value throws before the field changes.
				if (value < 30 || value > 129)
					throw new ArgumentOutOfRangeException(String.Format("Weight of '{0}' must be set between {1} and {2} cm!", PlayerName, 30, 129));
				weightKg = value;
			}
		}
		public int Height {
			get { return heightCm; }
			set {
				// Inclusive range 148 to 220. For example, 147 throws and 220 is stored.
				if (value < 148 || value > 220)
					throw new ArgumentOutOfRangeException(String.Format("Height of '{0}' must be set between {1} and {2} cm!", PlayerName, 148, 220));
				heightCm = value;
			}
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Condition {
			get { return conditionLevel; }
			// This setter and every ability setter below store any int unchecked, including
			// negatives.
			set {
				conditionLevel = value;
			}
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int WeakFootAccuracy {
			get { return weakFootAccuracyLevel; }
			set {
				weakFootAccuracyLevel = value;
			}
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int WeakFootFrequency {
			get { return weakFootFrequencyLevel; }
			set {
				weakFootFrequencyLevel = value;
			}
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Attack {
			get { return attackLevel; }
			set { attackLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int BodyBalance {
			get { return bodyBalanceLevel; }
			set { bodyBalanceLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Defence {
			get { return defenceLevel; }
			set { defenceLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int DribbleAccuracy {
			get { return dribbleAccuracyLevel; }
			set { dribbleAccuracyLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int DribbleSpeed {
			get { return dribbleSpeedLevel; }
			set { dribbleSpeedLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int GoalKeepingSkill {
			get { return goalKeepingLevel; }
			set { goalKeepingLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int HeaderAccuracy {
			get { return headerAccuracyLevel; }
			set { headerAccuracyLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Jump {
			get { return jumpLevel; }
			set { jumpLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int LongPassAccuracy {
			get { return longPassAccuracyLevel; }
			set { longPassAccuracyLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int LongPassSpeed {
			get { return longPassSpeedLevel; }
			set { longPassSpeedLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Responsiveness {
			get { return responsivenessLevel; }
			set { responsivenessLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int ShotAccuracy {
			get { return shotAccuracyLevel; }
			set { shotAccuracyLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int ShortPassAccuracy {
			get { return shortPassAccuracyLevel; }
			set { shortPassAccuracyLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int ShortPassSpeed {
			get { return shortPassSpeedLevel; }
			set { shortPassSpeedLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Stamina {
			get { return staminaLevel; }
			set { staminaLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Swerve {
			get { return swerveLevel; }
			set { swerveLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int Teamwork {
			get { return teamworkLevel; }
			set { teamworkLevel = value; }
		}
		[ProEvolutionSoccerPlayer(AttributeType.Abilities)]
		public int TopSpeed {
			get { return topSpeedLevel; }
			set { topSpeedLevel = value; }
		}
		#endregion

		/// <summary>
		/// Backing field for JapanesePlayerName. Unlike PlayerName, it has no length limit and no
		/// placeholder.
		/// </summary>
		private string japaneseNameText;
		#region CSV
		/// <summary>
		/// Joins all labels with the given separator, turned into a string by + "". The whole line
		/// is then upper-cased, so ';' yields "INDEX;NAME;SHIRTNAME;...". Column order is exactly
		/// the argument order. The position labels carry numbers 0 to 13, such as "GK 0" and "CF
		/// 13". ToUpper runs after joining, so a letter used as the separator is upper-cased too.
		/// </summary>
		public static string GetCsvHeadingLine(char oddelovac) {
			return string.Join(oddelovac + "", "INDEX", "Name", "Shirtname", "Japanese Player Name", "Spacing", "Commentary", "Age", "Nationality", "Foot", "Weight", "Height", "Form", "Weak Foot Accuracy", "Weak Foot Frequency", "Injury Tolerance", "Growth Type", "Market Price",
				  "GK" + " " + 0, "SW" + " " + 1, "CB" + " " + 2, "LB" + " " + 3, "RB" + " " + 4, "DMF" + " " + 5, "CMF" + " " + 6, "LMF" + " " + 7, "RMF" + " " + 8, "AMF" + " " + 9, "LWF" + " " + 10, "RWF" + " " + 11, "SS" + " " + 12, "CF" + " " + 13,
				  "Position", "Attack", "Defence", "Header Accuracy", "Dribble Accuracy", "Short Pass Accuracy", "Short Pass Speed",
				  "Long Pass Accuracy", "Long Pass Speed", "Shot Accuracy", "Place Kicking", "Swerve", "Ball Controll", "Goal Keeping Skills",
				  "Response", "Explosive Power", "Dribble Speed", "Top Speed", "Body Balance", "Stamina", "Kicking Power", "Jump", "Tenacity",
				  "Teamwork", "S01 1-touch Play", "S02 Outside curve", "S03 Long Throw", "S04 Super-Sub", "S05 Speed Merchant", "S06 Long Range Drive",
				  "S07 Shoulder Feint Skills", "S08 Turning Skills", "S09 Roulette Skills", "S10 Flip Flap Skills", "S11 Flicking Skills",
				  "S12 Scissors Skills", "S13 Step On Skills", "S14 Deft Touch Skills", "S15 Knuckle Shot", "S16 Jumping Volley", "S17 Scissor Kick",
				  "S18 Heel Flick", "S19 Weighted Pass", "S20 Double Touch", "S21 Run Around", "S22 Sombrero", "S23 180 Drag", "S24 Lunging Tackle",
				  "S25 Diving Header", "S26 GK Long Throw", "P01 Classic No.10", "P02 Anchor Man", "P03 Trickster", "P04 Darting Run", "P05 Mazing Run",
				  "P06 Pinpoint Pass", "P07 Early Cross", "P08 Box to Box", "P09 Incisive Run", "P10 Long Ranger", "P11 Enforcer", "P12 Goal Poacher",
				  "P13 Dummy Runner", "P14 Free Roaming", "P15 Talisman", "P16 Fox in the Box", "P17 Offensive Sideback", "P18 Track Back",
				  "Attack Awareness", "Defence Awareness", "Skin Color", "Skin Texture", "Face Mode", "Linked Face", "Face Slot", "Linked Hair", "Hair Slot", "Boots",
				  "Untucked Shirt", "Tight Kit", "Gloves", "Dribble Style", "Free Kick Style", "Penalty Kick Style", "Drop Kick Style", "Goal Celebration Style #1",
				  "Goal Celebration Style #2", "CLUB TEAM", "NUMBER", "NATIONAL TEAM").ToUpper();
		}

		#endregion

		// Vraci nazev valstvi hrace
		public string NationalityName {
			// Uses the Nationality code directly as an index into MainWindow._ListOfNationalities
			// and returns that entry's nazevStatu.
			get { return MainWindow._ListOfNationalities[Nationality].nazevStatu; }
		}

		public string ShirtNameInSpecialFormat {
			// Passes ShirtName through ApplyNameFormat on every read. Nothing is cached.
			get { return ApplyNameFormat(ShirtName); }
		}

		public void FixPlayerName_RemoveUnnamed() {
			// Reads the raw field, not the getter, and deletes every match of "<word_digits>",
			// such as "<unnamed_42>". It writes the result back through the PlayerName setter, so
			// the 22-character cut applies. A name that was only such a tag becomes "", and the
			// getter then shows the placeholder again. A null stored name makes Regex.Replace
			// throw ArgumentNullException.
			PlayerName = Regex.Replace(playerNameText, "<\\w*_\\d*>", "");
		}

		public string PlayerType {
			get { return playerTypeText; }
			// An unsupported value does not throw. It leaves the previous type in place, and only
			// a debug log entry records the attempt.
			set {
				if (IsSupportedPlayerType(value)) playerTypeText = value;
			}
		}

		private bool IsSupportedPlayerType(string type) {
			// "Default", "Edit", "ML Default", "Team staff", "Unusable" and "ML Youth" must match
			// exactly, case included. Only "extended" is compared after ToLower, so "Extended" and
			// "EXTENDED" also pass. A null type throws NullReferenceException at the first Equals.
			if (type.Equals("Default") || type.ToLower().Equals("extended") || type.Equals("Edit") || type.Equals("ML Default") || type.Equals("Team staff") || type.Equals("Unusable") || type.Equals("ML Youth"))
				return true;
			LOG.Debug(String.Format("Pokus o nastavení nepodporovaného typu hráče - type: {0}, player: {1}", type, PlayerName));
			return false;
		}

		public int AttackAwareness { get => attackAwarenessLevel; set => attackAwarenessLevel = value; }

		public int BrowsDarkness {
			get { return browsDarknessLevel; }
			// Each of these three face setters sets the saved flag to true, even when the new
			// value equals the old one. The flag goes back to false only by assigning
			// HasBenSavedJawWidthHeightAndBrows directly.
			set { browsDarknessLevel = value; HasBenSavedJawWidthHeightAndBrows = true; }
		}
		public int JawHeight {
			get { return jawHeightValue; }
			set { jawHeightValue = value; HasBenSavedJawWidthHeightAndBrows = true; }
		}
		public int JawWidth {
			get { return jawWidthValue; }
			set { jawWidthValue = value; HasBenSavedJawWidthHeightAndBrows = true; }
		}
		[System.ComponentModel.Browsable(false)]
		public long Id {
			get { return playerIdValue; }
			// Zero is accepted. Any negative value, INVALID_FAKE_ID included, throws
			// ArgumentException and keeps the previous Id.
			set {
				if (value < 0) throw new ArgumentException("Hodnota player ID je menší než 0!");
				playerIdValue = value;
			}
		}

		/// <summary>
		/// Exposes jawBrowsSaved. The jaw and brows setters set it, and callers may set or clear it
		/// freely.
		/// </summary>
		public bool HasBenSavedJawWidthHeightAndBrows {
			get { return jawBrowsSaved; }
			set { jawBrowsSaved = value; }
		}

		#region FM 2014 attributes

		public bool fm_aktualizovat;
		public bool hackID;
		public string fm_nalezene_indexy;
		public bool editovanyHrac;

		/// <summary>
		/// Backing fields for JawWidth, JawHeight and BrowsDarkness, plus the flag they set. They
		/// are declared here, after the properties that use them.
		/// </summary>
		int jawWidthValue;
		int jawHeightValue;
		int browsDarknessLevel;
		bool jawBrowsSaved;
		public bool hiddenDribling;
		public bool hiddenTacticDrible;
		public bool hiddenPositioning;
		public bool hiddenPlaymaking;
		public bool hiddenScoring;
		public bool hiddenPostPlayer;
		public bool hiddenLines;
		public bool hiddenMidleShoot;
		public bool hiddenSide;
		public bool hiddenCentre;
		public bool hiddenSpecialCurlingShot;
		[System.Obsolete("Není v PES2012!")]
		public string favoriteside;
		public byte[] hodnotaByte;
		public bool duplikatni;
		public bool moznyError;
		public bool autoSortovany;
		public int prefferedShirtNumberInClub;
		public int prefferedShirtNumberInNationalTeam;
		public bool ulozenyDoMapu;
		public byte[] celyHracBajty;
		public bool pouzitByte;
		public int AktivovanyEditPlayer;

		#endregion
	}
}
