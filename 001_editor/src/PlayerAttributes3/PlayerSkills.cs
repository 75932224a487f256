/*
 * Reads and writes a player's skill ratings as bytes inside the inherited SaveBytes buffer,
 * choosing an encoding by the inherited Platform string. A SkillOffsets instance, created in the
 * constructor, maps each skill to its byte index, and every accessor looks that index up on each
 * call, so reassigning an offset field redirects the matching property at once. Most skills hold a
 * whole-byte rating: on "PC" a byte above 99 is read with 128 subtracted and that 128 is kept on
 * write, while on "XBOX" the rating is stored doubled with the lowest bit kept. WeakFootAcc,
 * WeakFootFreq and Condition read three-bit fields instead, and WeakFootAcc and Condition share
 * one byte. Any other Platform value reads as 0 and ignores writes.
 */
namespace PlayerAttributes3 {
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;

	/// <summary>
	/// These two attributes hide the class from IntelliSense member lists and designer property
	/// grids; they do not change how it runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	sealed class PlayerSkills : PES2011.Main {
		/// <summary>
		/// Index table read by every getter and setter; because it is a mutable instance, each
		/// lookup sees whatever values it holds at the moment of the call.
		/// </summary>
		internal SkillOffsets Offsets;
		/// <summary>
		/// The accessors also read SaveBytes and Platform from the base class, so both must be
		/// ready before any skill is read or written.
		/// </summary>
		internal PlayerSkills() { Offsets = new SkillOffsets(); }

		/// <summary>
		/// Keeps the byte indices in one place so the skill properties do not hard-code them; each
		/// field is a plain int that can be reassigned per instance.
		/// </summary>
		public class SkillOffsets {
			/// <summary>
			/// Each field is an index into SaveBytes; nothing here bounds-checks them against the
			/// buffer's length.
			/// </summary>
			internal int AttackOffset, DefenceOffset, BalanceOffset, StaminaOffset, TopSpeedOffset, AccelerationOffset, ResponseOffset, AgilityOffset, DribbleAccOffset, DribbleSpdOffset, ShortPassAccOffset, ShortPassSpdOffset, LongPassAccOffset, LongPassSpdOffset, ShotAccOffset, ShotPwrOffset, ShotTechOffset, FKAccOffset, SwerveOffset, HeadingOffset, JumpOffset, TechniqueOffset, AggressionOffset, MentalityOffset, GKSkillOffset, TeamworkOffset, WeakFootFreqOffset, WeakFootAccOffset, ConditionOffset;

			/// <summary>
			/// Indices run from 122 to 149 in assignment order except TeamworkOffset, which takes
			/// 143 between Jump (142) and Technique (144); WeakFootAccOffset and ConditionOffset
			/// both take 149, which works because their properties touch separate bits of that
			/// byte.
			/// </summary>
			public SkillOffsets() { AttackOffset = 122; DefenceOffset = 123; BalanceOffset = 124; StaminaOffset = 125; TopSpeedOffset = 126; AccelerationOffset = 127; ResponseOffset = 128; AgilityOffset = 129; DribbleAccOffset = 130; DribbleSpdOffset = 131; ShortPassAccOffset = 132; ShortPassSpdOffset = 133; LongPassAccOffset = 134; LongPassSpdOffset = 135; ShotAccOffset = 136; ShotPwrOffset = 137; ShotTechOffset = 138; FKAccOffset = 139; SwerveOffset = 140; HeadingOffset = 141; JumpOffset = 142; TechniqueOffset = 144; AggressionOffset = 145; MentalityOffset = 146; GKSkillOffset = 147; TeamworkOffset = 143; WeakFootFreqOffset = 148; WeakFootAccOffset = 149; ConditionOffset = 149; }
		}

		/// <summary>
		/// Attack and every property after it up to Teamwork use this same pair of encodings; only
		/// the offset field differs.
		/// </summary>
		public int Attack {
			get { switch (Platform) {
			// On PC a byte of 0 to 99 is the rating itself; a larger byte carries an extra 128, so
			// byte 200 reads as 72.
			case "PC": if (SaveBytes[Offsets.AttackOffset] <= 99) return SaveBytes[Offsets.AttackOffset]; return SaveBytes[Offsets.AttackOffset] - 128;
			// On Xbox the rating sits above the lowest bit: byte 151 reads as 75, and that bit is
			// ignored.
			case "XBOX": return SaveBytes[Offsets.AttackOffset] / 2; }
			// Reached for any Platform other than exactly "PC" or "XBOX", since string switch
			// cases match ordinally and case-sensitively.
			return 0; }
			// The PC branch looks at the byte already stored, not at the new value, to decide
			// whether to add 128: current byte 200 and value 80 store 208.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.AttackOffset] <= 99) SaveBytes[Offsets.AttackOffset] = (byte)value; else SaveBytes[Offsets.AttackOffset] = (byte)(value + 128);break;
			case "XBOX":
				// The old lowest bit is added back so a write leaves it unchanged: old byte 151
				// and value 80 give 160 + 1 = 161; the (byte) cast keeps only the low eight bits,
				// so values above 127 wrap.
				int doubled = value * 2 + SaveBytes[Offsets.AttackOffset] % 2; SaveBytes[Offsets.AttackOffset] = (byte)doubled;break; } }
		}

		public int Defence {
			get { switch (Platform) {
			// Byte 99 is the largest returned unchanged; byte 128 reads as 0 and byte 227 as 99.
			case "PC": if (SaveBytes[Offsets.DefenceOffset] <= 99) return SaveBytes[Offsets.DefenceOffset]; return SaveBytes[Offsets.DefenceOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.DefenceOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.DefenceOffset] <= 99) SaveBytes[Offsets.DefenceOffset] = (byte)value; else SaveBytes[Offsets.DefenceOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Over an even byte such as 120, setting 50 stores exactly 100; over an odd byte
				// it stores 101.
				int doubled = value * 2 + SaveBytes[Offsets.DefenceOffset] % 2; SaveBytes[Offsets.DefenceOffset] = (byte)doubled;break; } }
		}

		public int Balance {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.BalanceOffset] <= 99) return SaveBytes[Offsets.BalanceOffset]; return SaveBytes[Offsets.BalanceOffset] - 128;
			// Integer division drops the lowest bit, so bytes 170 and 171 both read as 85.
			case "XBOX": return SaveBytes[Offsets.BalanceOffset] / 2; }
			return 0; }
			// With a current byte of 40, setting 65 stores 65 as is, because there is no extra 128
			// to keep.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.BalanceOffset] <= 99) SaveBytes[Offsets.BalanceOffset] = (byte)value; else SaveBytes[Offsets.BalanceOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.BalanceOffset] % 2; SaveBytes[Offsets.BalanceOffset] = (byte)doubled;break; } }
		}

		public int Stamina {
			get { switch (Platform) {
			// Byte 180 at the default index 125 is above 99, so it reads as 52.
			case "PC": if (SaveBytes[Offsets.StaminaOffset] <= 99) return SaveBytes[Offsets.StaminaOffset]; return SaveBytes[Offsets.StaminaOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.StaminaOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.StaminaOffset] <= 99) SaveBytes[Offsets.StaminaOffset] = (byte)value; else SaveBytes[Offsets.StaminaOffset] = (byte)(value + 128);break;
			case "XBOX":
				// For value 0 only the old lowest bit survives, so the byte becomes 0 or 1.
				int doubled = value * 2 + SaveBytes[Offsets.StaminaOffset] % 2; SaveBytes[Offsets.StaminaOffset] = (byte)doubled;break; } }
		}

		public int TopSpeed {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.TopSpeedOffset] <= 99) return SaveBytes[Offsets.TopSpeedOffset]; return SaveBytes[Offsets.TopSpeedOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.TopSpeedOffset] / 2; }
			return 0; }
			// (byte)value keeps the low eight bits, so a value of 300 is stored as 44.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.TopSpeedOffset] <= 99) SaveBytes[Offsets.TopSpeedOffset] = (byte)value; else SaveBytes[Offsets.TopSpeedOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.TopSpeedOffset] % 2; SaveBytes[Offsets.TopSpeedOffset] = (byte)doubled;break; } }
		}

		public int Acceleration {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.AccelerationOffset] <= 99) return SaveBytes[Offsets.AccelerationOffset]; return SaveBytes[Offsets.AccelerationOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.AccelerationOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.AccelerationOffset] <= 99) SaveBytes[Offsets.AccelerationOffset] = (byte)value; else SaveBytes[Offsets.AccelerationOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Value 64 doubles to 128, plus an old lowest bit of 1 gives 129, which reads back
				// as 64.
				int doubled = value * 2 + SaveBytes[Offsets.AccelerationOffset] % 2; SaveBytes[Offsets.AccelerationOffset] = (byte)doubled;break; } }
		}

		public int Response {
			get { switch (Platform) {
			// Byte 157 at the default index 128 reads as 29.
			case "PC": if (SaveBytes[Offsets.ResponseOffset] <= 99) return SaveBytes[Offsets.ResponseOffset]; return SaveBytes[Offsets.ResponseOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ResponseOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ResponseOffset] <= 99) SaveBytes[Offsets.ResponseOffset] = (byte)value; else SaveBytes[Offsets.ResponseOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.ResponseOffset] % 2; SaveBytes[Offsets.ResponseOffset] = (byte)doubled;break; } }
		}

		public int Agility {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.AgilityOffset] <= 99) return SaveBytes[Offsets.AgilityOffset]; return SaveBytes[Offsets.AgilityOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.AgilityOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.AgilityOffset] <= 99) SaveBytes[Offsets.AgilityOffset] = (byte)value; else SaveBytes[Offsets.AgilityOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Setting 33 over byte 0 stores 66; over byte 7 it stores 67.
				int doubled = value * 2 + SaveBytes[Offsets.AgilityOffset] % 2; SaveBytes[Offsets.AgilityOffset] = (byte)doubled;break; } }
		}

		public int DribbleAcc {
			get { switch (Platform) {
			// Byte 210 at the default index 130 reads as 82.
			case "PC": if (SaveBytes[Offsets.DribbleAccOffset] <= 99) return SaveBytes[Offsets.DribbleAccOffset]; return SaveBytes[Offsets.DribbleAccOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.DribbleAccOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.DribbleAccOffset] <= 99) SaveBytes[Offsets.DribbleAccOffset] = (byte)value; else SaveBytes[Offsets.DribbleAccOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.DribbleAccOffset] % 2; SaveBytes[Offsets.DribbleAccOffset] = (byte)doubled;break; } }
		}

		public int DribbleSpd {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.DribbleSpdOffset] <= 99) return SaveBytes[Offsets.DribbleSpdOffset]; return SaveBytes[Offsets.DribbleSpdOffset] - 128;
			// Byte 133 at the default index 131 reads as 66.
			case "XBOX": return SaveBytes[Offsets.DribbleSpdOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.DribbleSpdOffset] <= 99) SaveBytes[Offsets.DribbleSpdOffset] = (byte)value; else SaveBytes[Offsets.DribbleSpdOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.DribbleSpdOffset] % 2; SaveBytes[Offsets.DribbleSpdOffset] = (byte)doubled;break; } }
		}

		public int ShortPassAcc {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.ShortPassAccOffset] <= 99) return SaveBytes[Offsets.ShortPassAccOffset]; return SaveBytes[Offsets.ShortPassAccOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ShortPassAccOffset] / 2; }
			return 0; }
			// Current byte 150 and value 70 store 198, which reads back as 70.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ShortPassAccOffset] <= 99) SaveBytes[Offsets.ShortPassAccOffset] = (byte)value; else SaveBytes[Offsets.ShortPassAccOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.ShortPassAccOffset] % 2; SaveBytes[Offsets.ShortPassAccOffset] = (byte)doubled;break; } }
		}

		public int ShortPassSpd {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.ShortPassSpdOffset] <= 99) return SaveBytes[Offsets.ShortPassSpdOffset]; return SaveBytes[Offsets.ShortPassSpdOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ShortPassSpdOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ShortPassSpdOffset] <= 99) SaveBytes[Offsets.ShortPassSpdOffset] = (byte)value; else SaveBytes[Offsets.ShortPassSpdOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Value 45 over byte 80 stores 90, since 80 is even.
				int doubled = value * 2 + SaveBytes[Offsets.ShortPassSpdOffset] % 2; SaveBytes[Offsets.ShortPassSpdOffset] = (byte)doubled;break; } }
		}

		public int LongPassAcc {
			get { switch (Platform) {
			// Byte 75 at the default index 134 is 99 or less, so it reads as 75.
			case "PC": if (SaveBytes[Offsets.LongPassAccOffset] <= 99) return SaveBytes[Offsets.LongPassAccOffset]; return SaveBytes[Offsets.LongPassAccOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.LongPassAccOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.LongPassAccOffset] <= 99) SaveBytes[Offsets.LongPassAccOffset] = (byte)value; else SaveBytes[Offsets.LongPassAccOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.LongPassAccOffset] % 2; SaveBytes[Offsets.LongPassAccOffset] = (byte)doubled;break; } }
		}

		public int LongPassSpd {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.LongPassSpdOffset] <= 99) return SaveBytes[Offsets.LongPassSpdOffset]; return SaveBytes[Offsets.LongPassSpdOffset] - 128;
			// Byte 198 at the default index 135 reads as 99.
			case "XBOX": return SaveBytes[Offsets.LongPassSpdOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.LongPassSpdOffset] <= 99) SaveBytes[Offsets.LongPassSpdOffset] = (byte)value; else SaveBytes[Offsets.LongPassSpdOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.LongPassSpdOffset] % 2; SaveBytes[Offsets.LongPassSpdOffset] = (byte)doubled;break; } }
		}

		public int ShotAcc {
			get { switch (Platform) {
			// Byte 227 at the default index 136 reads as 99, the top of the 128-shifted range.
			case "PC": if (SaveBytes[Offsets.ShotAccOffset] <= 99) return SaveBytes[Offsets.ShotAccOffset]; return SaveBytes[Offsets.ShotAccOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ShotAccOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ShotAccOffset] <= 99) SaveBytes[Offsets.ShotAccOffset] = (byte)value; else SaveBytes[Offsets.ShotAccOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.ShotAccOffset] % 2; SaveBytes[Offsets.ShotAccOffset] = (byte)doubled;break; } }
		}

		public int ShotPwr {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.ShotPwrOffset] <= 99) return SaveBytes[Offsets.ShotPwrOffset]; return SaveBytes[Offsets.ShotPwrOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ShotPwrOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ShotPwrOffset] <= 99) SaveBytes[Offsets.ShotPwrOffset] = (byte)value; else SaveBytes[Offsets.ShotPwrOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Value 99 over an odd byte stores 198 + 1 = 199.
				int doubled = value * 2 + SaveBytes[Offsets.ShotPwrOffset] % 2; SaveBytes[Offsets.ShotPwrOffset] = (byte)doubled;break; } }
		}

		public int ShotTech {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.ShotTechOffset] <= 99) return SaveBytes[Offsets.ShotTechOffset]; return SaveBytes[Offsets.ShotTechOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.ShotTechOffset] / 2; }
			return 0; }
			// Current byte 60 and value 88 store 88, as no 128 is present.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.ShotTechOffset] <= 99) SaveBytes[Offsets.ShotTechOffset] = (byte)value; else SaveBytes[Offsets.ShotTechOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.ShotTechOffset] % 2; SaveBytes[Offsets.ShotTechOffset] = (byte)doubled;break; } }
		}

		public int FKAcc {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.FKAccOffset] <= 99) return SaveBytes[Offsets.FKAccOffset]; return SaveBytes[Offsets.FKAccOffset] - 128;
			// Byte 1 at the default index 139 reads as 0, because the lowest bit is not part of
			// the rating.
			case "XBOX": return SaveBytes[Offsets.FKAccOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.FKAccOffset] <= 99) SaveBytes[Offsets.FKAccOffset] = (byte)value; else SaveBytes[Offsets.FKAccOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.FKAccOffset] % 2; SaveBytes[Offsets.FKAccOffset] = (byte)doubled;break; } }
		}

		public int Swerve {
			get { switch (Platform) {
			// Byte 128 at the default index 140 reads as 0.
			case "PC": if (SaveBytes[Offsets.SwerveOffset] <= 99) return SaveBytes[Offsets.SwerveOffset]; return SaveBytes[Offsets.SwerveOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.SwerveOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.SwerveOffset] <= 99) SaveBytes[Offsets.SwerveOffset] = (byte)value; else SaveBytes[Offsets.SwerveOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.SwerveOffset] % 2; SaveBytes[Offsets.SwerveOffset] = (byte)doubled;break; } }
		}

		public int Heading {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.HeadingOffset] <= 99) return SaveBytes[Offsets.HeadingOffset]; return SaveBytes[Offsets.HeadingOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.HeadingOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.HeadingOffset] <= 99) SaveBytes[Offsets.HeadingOffset] = (byte)value; else SaveBytes[Offsets.HeadingOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Value 10 over byte 201 keeps its lowest bit and stores 21.
				int doubled = value * 2 + SaveBytes[Offsets.HeadingOffset] % 2; SaveBytes[Offsets.HeadingOffset] = (byte)doubled;break; } }
		}

		public int Jump {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.JumpOffset] <= 99) return SaveBytes[Offsets.JumpOffset]; return SaveBytes[Offsets.JumpOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.JumpOffset] / 2; }
			return 0; }
			// A current byte of exactly 99 counts as unshifted, so value 99 is written back as 99.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.JumpOffset] <= 99) SaveBytes[Offsets.JumpOffset] = (byte)value; else SaveBytes[Offsets.JumpOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.JumpOffset] % 2; SaveBytes[Offsets.JumpOffset] = (byte)doubled;break; } }
		}

		public int Technique {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.TechniqueOffset] <= 99) return SaveBytes[Offsets.TechniqueOffset]; return SaveBytes[Offsets.TechniqueOffset] - 128;
			// Technique uses index 144, one past Teamwork's 143; byte 150 reads as 75.
			case "XBOX": return SaveBytes[Offsets.TechniqueOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.TechniqueOffset] <= 99) SaveBytes[Offsets.TechniqueOffset] = (byte)value; else SaveBytes[Offsets.TechniqueOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.TechniqueOffset] % 2; SaveBytes[Offsets.TechniqueOffset] = (byte)doubled;break; } }
		}

		public int Aggression {
			get { switch (Platform) {
			// Byte 133 at the default index 145 reads as 5.
			case "PC": if (SaveBytes[Offsets.AggressionOffset] <= 99) return SaveBytes[Offsets.AggressionOffset]; return SaveBytes[Offsets.AggressionOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.AggressionOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.AggressionOffset] <= 99) SaveBytes[Offsets.AggressionOffset] = (byte)value; else SaveBytes[Offsets.AggressionOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.AggressionOffset] % 2; SaveBytes[Offsets.AggressionOffset] = (byte)doubled;break; } }
		}

		public int Mentality {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.MentalityOffset] <= 99) return SaveBytes[Offsets.MentalityOffset]; return SaveBytes[Offsets.MentalityOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.MentalityOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.MentalityOffset] <= 99) SaveBytes[Offsets.MentalityOffset] = (byte)value; else SaveBytes[Offsets.MentalityOffset] = (byte)(value + 128);break;
			case "XBOX":
				// Value 70 over byte 0 stores 140.
				int doubled = value * 2 + SaveBytes[Offsets.MentalityOffset] % 2; SaveBytes[Offsets.MentalityOffset] = (byte)doubled;break; } }
		}

		public int GKSkill {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.GKSkillOffset] <= 99) return SaveBytes[Offsets.GKSkillOffset]; return SaveBytes[Offsets.GKSkillOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.GKSkillOffset] / 2; }
			return 0; }
			// Current byte 230 and value 40 store 168, keeping the extra 128.
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.GKSkillOffset] <= 99) SaveBytes[Offsets.GKSkillOffset] = (byte)value; else SaveBytes[Offsets.GKSkillOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.GKSkillOffset] % 2; SaveBytes[Offsets.GKSkillOffset] = (byte)doubled;break; } }
		}

		/// <summary>
		/// Teamwork reads index 143, which sits between JumpOffset and TechniqueOffset rather than
		/// after GKSkillOffset.
		/// </summary>
		public int Teamwork {
			get { switch (Platform) {
			case "PC": if (SaveBytes[Offsets.TeamworkOffset] <= 99) return SaveBytes[Offsets.TeamworkOffset]; return SaveBytes[Offsets.TeamworkOffset] - 128;
			case "XBOX": return SaveBytes[Offsets.TeamworkOffset] / 2; }
			return 0; }
			set { switch (Platform) { case "PC":
			if (SaveBytes[Offsets.TeamworkOffset] <= 99) SaveBytes[Offsets.TeamworkOffset] = (byte)value; else SaveBytes[Offsets.TeamworkOffset] = (byte)(value + 128);break;
			case "XBOX":
				int doubled = value * 2 + SaveBytes[Offsets.TeamworkOffset] % 2; SaveBytes[Offsets.TeamworkOffset] = (byte)doubled;break; } }
		}

		/// <summary>
		/// Reads a 1-to-8 value from three bits of the byte at WeakFootAccOffset, which Condition
		/// also reads and writes; for values 1 to 8 each setter leaves the other's bits in place.
		/// </summary>
		public int WeakFootAcc {
			get { switch (Platform) {
			// On PC, % 64 drops bits 6 and 7 and / 8 keeps bits 3 to 5: byte 91 gives 27, then 3,
			// so the result is 4.
			case "PC": int byteNum_PC = SaveBytes[Offsets.WeakFootAccOffset] % 64; return byteNum_PC / 8 + 1;
			// On Xbox, % 32 drops bits 5 to 7 and / 4 keeps bits 2 to 4: byte 182 gives 22, then
			// 5, so the result is 6.
			case "XBOX": int byteNum_XBOX = SaveBytes[Offsets.WeakFootAccOffset] % 32; return byteNum_XBOX / 4 + 1; }
			return 0; }
			set { switch (Platform) { case "PC":
			int byteNum = SaveBytes[Offsets.WeakFootAccOffset] % 64;
			// Subtracting the old field times 8 clears bits 3 to 5 before (value - 1) * 8 is
			// added, so other bits stay: byte 91 with value 6 becomes 91 - 24 + 40 = 107.
			SaveBytes[Offsets.WeakFootAccOffset] = (byte)(SaveBytes[Offsets.WeakFootAccOffset] - (byteNum / 8) * 8 + (value - 1) * 8);break;
			case "XBOX":
				int byteNum_XBOX = SaveBytes[Offsets.WeakFootAccOffset] % 32;
				// Same clear-then-add on bits 2 to 4: byte 182 with value 3 becomes 182 - 20 + 8 =
				// 170; a value outside 1 to 8 spills into neighbouring bits or wraps through the
				// (byte) cast.
				SaveBytes[Offsets.WeakFootAccOffset] = (byte)(SaveBytes[Offsets.WeakFootAccOffset] - (byteNum_XBOX / 4) * 4 + (value - 1) * 4);break; } }
		}

		/// <summary>
		/// Same bit layout as WeakFootAcc, but at WeakFootFreqOffset (148), a byte no other
		/// property here uses.
		/// </summary>
		public int WeakFootFreq {
			get { switch (Platform) {
			// Byte 56 gives 56 % 64 = 56, then 56 / 8 = 7, so the result is 8, the largest this
			// field can hold.
			case "PC": int byteNum_PC = SaveBytes[Offsets.WeakFootFreqOffset] % 64; return byteNum_PC / 8 + 1;
			case "XBOX": int byteNum_XBOX = SaveBytes[Offsets.WeakFootFreqOffset] % 32; return byteNum_XBOX / 4 + 1; }
			return 0; }
			set { switch (Platform) { case "PC":
			int byteNum = SaveBytes[Offsets.WeakFootFreqOffset] % 64;
			// Value 1 clears the field to zero: byte 56 becomes 56 - 56 + 0 = 0.
			SaveBytes[Offsets.WeakFootFreqOffset] = (byte)(SaveBytes[Offsets.WeakFootFreqOffset] - (byteNum / 8) * 8 + (value - 1) * 8);break;
			case "XBOX":
				int byteNum_XBOX = SaveBytes[Offsets.WeakFootFreqOffset] % 32;
				// Byte 31 holds field 7 in bits 2 to 4; setting 2 gives 31 - 28 + 4 = 7, which
				// reads back as 2.
				SaveBytes[Offsets.WeakFootFreqOffset] = (byte)(SaveBytes[Offsets.WeakFootFreqOffset] - (byteNum_XBOX / 4) * 4 + (value - 1) * 4);break; } }
		}

		/// <summary>
		/// Shares byte 149 with WeakFootAcc; on PC it uses bits 0 to 2 below WeakFootAcc's bits 3
		/// to 5, and on Xbox bits 5 to 7 above its bits 2 to 4.
		/// </summary>
		public int Condition {
			get { switch (Platform) {
			// % 64 followed by % 8 leaves only bits 0 to 2: byte 107 gives 43, then 3, so
			// Condition reads 4.
			case "PC": int byteNum = SaveBytes[Offsets.ConditionOffset] % 64; byteNum %= 8; return byteNum + 1;
			// Xbox keeps Condition in the top three bits: byte 182 / 32 is 5, so it reads 6.
			case "XBOX": return SaveBytes[Offsets.ConditionOffset] / 32 + 1; }
			return 0; }
			set { switch (Platform) { case "PC":
			int byteNum = SaveBytes[Offsets.ConditionOffset] % 64; byteNum %= 8;
			// Only bits 0 to 2 change: byte 107 with value 2 becomes 107 - 3 + 1 = 105, whose
			// WeakFootAcc bits still read 6.
			SaveBytes[Offsets.ConditionOffset] = (byte)(SaveBytes[Offsets.ConditionOffset] - byteNum + (value - 1));break;
			case "XBOX":
				int byteNum_XBOX = SaveBytes[Offsets.ConditionOffset] % 32;
				// The byte is rebuilt from its low five bits plus the new top field, so
				// WeakFootAcc survives: byte 182 with value 3 becomes 22 + 64 = 86, whose
				// WeakFootAcc still reads 6.
				SaveBytes[Offsets.ConditionOffset] = (byte)(byteNum_XBOX + (value - 1) * 32);break; } }
		}
	}
}
