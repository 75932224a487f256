/*
 * Reads and writes a player's ability ratings as bytes at fixed positions in a buffer inherited
 * from ByteConverter, and decodes them differently for each platform. AttributeOffsets holds the
 * byte position of each rating, and each PlayerProfile builds its own copy in its constructor.
 * Every property looks up its position there, switches on the inherited PlatformCode, and converts
 * between the stored byte and an int. Most ratings fill a whole byte except for one flag bit,
 * while the two weak-foot ratings and condition are small bit fields. Weak-foot accuracy and
 * condition share one byte. Writes change the buffer in place and keep the bits that belong to
 * other fields.
 */
namespace PlayerAttributes2
{
    /// <summary>
    /// Both attributes keep the class out of designer property lists and code-completion listings;
    /// they do not change how it behaves at run time.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PlayerProfile : global::App.ByteUtils.ByteConverter
    {

        /// <summary>
        /// Maps each rating to its byte position in the inherited buffer; every property below
        /// reads its position from here, so changing a number here moves both the read and the
        /// write of that rating. All 29 positions lie between 118 and 145.
        /// </summary>
        public class AttributeOffsets
        {
            internal int AttackIndex;

            internal int DefenceIndex;

            internal int BalanceIndex;

            internal int StaminaIndex;

            internal int TopSpeedIndex;

            internal int AccelerationIndex;

            internal int ResponseIndex;

            internal int AgilityIndex;

            internal int DribbleAccIndex;

            internal int DribbleSpdIndex;

            internal int ShortPassAccIndex;

            internal int ShortPassSpdIndex;

            internal int LongPassAccIndex;

            internal int LongPassSpdIndex;

            internal int ShotAccIndex;

            internal int ShotPwrIndex;

            internal int ShotTechIndex;

            internal int FKAccIndex;

            internal int SwerveIndex;

            internal int HeadingIndex;

            internal int JumpIndex;

            internal int TechniqueIndex;

            internal int AggressionIndex;

            internal int MentalityIndex;

            internal int GKSkillIndex;

            internal int TeamworkIndex;

            internal int WeakFootAccIndex;

            internal int WeakFootFreqIndex;

            internal int ConditionIndex;


            public AttributeOffsets()
            {
                // Attack through Jump take the consecutive bytes 118 to 138, one byte each.
                AttackIndex = 118;
                DefenceIndex = 119;
                BalanceIndex = 120;
                StaminaIndex = 121;
                TopSpeedIndex = 122;
                AccelerationIndex = 123;
                ResponseIndex = 124;
                AgilityIndex = 125;
                DribbleAccIndex = 126;
                DribbleSpdIndex = 127;
                ShortPassAccIndex = 128;
                ShortPassSpdIndex = 129;
                LongPassAccIndex = 130;
                LongPassSpdIndex = 131;
                ShotAccIndex = 132;
                ShotPwrIndex = 133;
                ShotTechIndex = 134;
                FKAccIndex = 135;
                SwerveIndex = 136;
                HeadingIndex = 137;
                JumpIndex = 138;
                TechniqueIndex = 140;
                AggressionIndex = 141;
                MentalityIndex = 142;
                GKSkillIndex = 143;
                // Teamwork sits at 139, ahead of Technique at 140 in byte order even though it is
                // assigned later, so the whole-byte ratings fill 118 to 143 with no gap.
                TeamworkIndex = 139;
                WeakFootAccIndex = 145;
                // Weak-foot frequency takes byte 144, just before weak-foot accuracy at 145.
                WeakFootFreqIndex = 144;
                // Condition uses byte 145, the same byte as weak-foot accuracy; the two properties
                // work on separate bit ranges of it, so writing one leaves the other unchanged on
                // both platforms.
                ConditionIndex = 145;
            }
        }

        /// <summary>
        /// Per-instance position table; every property dereferences it on each access, so it has to
        /// exist before any rating is read or written, and the constructor creates it.
        /// </summary>
        internal PlayerProfile.AttributeOffsets offsets;

        /// <summary>
        /// Only fills the position table; until PlatformCode equals "PC" or "XBOX" exactly, every
        /// getter returns 0 and every setter does nothing.
        /// </summary>
        internal PlayerProfile()
        {
            offsets = new PlayerProfile.AttributeOffsets();
        }

        /// <summary>
        /// Byte 118. On PC a stored byte of 99 or less is the rating itself, and a larger byte is
        /// read as the rating plus 128, so the top bit acts as a flag: 203 reads as 75. The setter
        /// checks the current byte to keep that flag, so writing 80 over 203 stores 208. On XBOX
        /// the rating sits above the lowest bit: 151 reads 151 / 2 = 75, and writing 80 stores 80 *
        /// 2 + 151 % 2 = 161, keeping the low bit; the byte cast keeps only ratings 0 to 127 intact
        /// there.
        /// </summary>
        public int Attack { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AttackIndex] <= 99) return ScratchBuffer1[offsets.AttackIndex]; else return ScratchBuffer1[offsets.AttackIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.AttackIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AttackIndex] <= 99) ScratchBuffer1[offsets.AttackIndex] = (byte)value; else ScratchBuffer1[offsets.AttackIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.AttackIndex] % 2; ScratchBuffer1[offsets.AttackIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Same two encodings as Attack at byte 119; a PC byte of 60 has no flag, reads as 60 and
        /// is overwritten directly.
        /// </summary>
        public int Defence { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DefenceIndex] <= 99) return ScratchBuffer1[offsets.DefenceIndex]; else return ScratchBuffer1[offsets.DefenceIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.DefenceIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DefenceIndex] <= 99) ScratchBuffer1[offsets.DefenceIndex] = (byte)value; else ScratchBuffer1[offsets.DefenceIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.DefenceIndex] % 2; ScratchBuffer1[offsets.DefenceIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 120; on XBOX an even byte such as 140 reads 70, and writes keep it even because the
        /// low bit is copied from the old byte.
        /// </summary>
        public int Balance { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.BalanceIndex] <= 99) return ScratchBuffer1[offsets.BalanceIndex]; else return ScratchBuffer1[offsets.BalanceIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.BalanceIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.BalanceIndex] <= 99) ScratchBuffer1[offsets.BalanceIndex] = (byte)value; else ScratchBuffer1[offsets.BalanceIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.BalanceIndex] % 2; ScratchBuffer1[offsets.BalanceIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 121; a PC byte of 128 is the flagged form of 0, and writing 90 over it stores 218.
        /// </summary>
        public int Stamina { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.StaminaIndex] <= 99) return ScratchBuffer1[offsets.StaminaIndex]; else return ScratchBuffer1[offsets.StaminaIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.StaminaIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.StaminaIndex] <= 99) ScratchBuffer1[offsets.StaminaIndex] = (byte)value; else ScratchBuffer1[offsets.StaminaIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.StaminaIndex] % 2; ScratchBuffer1[offsets.StaminaIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 122; on XBOX the rating is the byte shifted right by one bit, so 199 reads 99 and
        /// keeps its low bit 1 when rewritten.
        /// </summary>
        public int TopSpeed { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TopSpeedIndex] <= 99) return ScratchBuffer1[offsets.TopSpeedIndex]; else return ScratchBuffer1[offsets.TopSpeedIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.TopSpeedIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TopSpeedIndex] <= 99) ScratchBuffer1[offsets.TopSpeedIndex] = (byte)value; else ScratchBuffer1[offsets.TopSpeedIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.TopSpeedIndex] % 2; ScratchBuffer1[offsets.TopSpeedIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 123; the PC branch depends on the byte already stored, not on the new value, so a
        /// write never turns the 128 flag on or off.
        /// </summary>
        public int Acceleration { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AccelerationIndex] <= 99) return ScratchBuffer1[offsets.AccelerationIndex]; else return ScratchBuffer1[offsets.AccelerationIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.AccelerationIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AccelerationIndex] <= 99) ScratchBuffer1[offsets.AccelerationIndex] = (byte)value; else ScratchBuffer1[offsets.AccelerationIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.AccelerationIndex] % 2; ScratchBuffer1[offsets.AccelerationIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 124; for any platform code other than "PC" or "XBOX" the getter falls through to 0
        /// and the setter leaves the byte untouched.
        /// </summary>
        public int Response { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ResponseIndex] <= 99) return ScratchBuffer1[offsets.ResponseIndex]; else return ScratchBuffer1[offsets.ResponseIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ResponseIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ResponseIndex] <= 99) ScratchBuffer1[offsets.ResponseIndex] = (byte)value; else ScratchBuffer1[offsets.ResponseIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ResponseIndex] % 2; ScratchBuffer1[offsets.ResponseIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 125; a PC byte of 227 reads 227 - 128 = 99.
        /// </summary>
        public int Agility { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AgilityIndex] <= 99) return ScratchBuffer1[offsets.AgilityIndex]; else return ScratchBuffer1[offsets.AgilityIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.AgilityIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AgilityIndex] <= 99) ScratchBuffer1[offsets.AgilityIndex] = (byte)value; else ScratchBuffer1[offsets.AgilityIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.AgilityIndex] % 2; ScratchBuffer1[offsets.AgilityIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 126; on XBOX an old byte 85 reads 42, and writing 50 stores 50 * 2 + 1 = 101.
        /// </summary>
        public int DribbleAcc { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DribbleAccIndex] <= 99) return ScratchBuffer1[offsets.DribbleAccIndex]; else return ScratchBuffer1[offsets.DribbleAccIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.DribbleAccIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DribbleAccIndex] <= 99) ScratchBuffer1[offsets.DribbleAccIndex] = (byte)value; else ScratchBuffer1[offsets.DribbleAccIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.DribbleAccIndex] % 2; ScratchBuffer1[offsets.DribbleAccIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 127; a PC byte of 0 reads 0, and writing 45 stores 45 because 0 is below the flag
        /// threshold.
        /// </summary>
        public int DribbleSpd { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DribbleSpdIndex] <= 99) return ScratchBuffer1[offsets.DribbleSpdIndex]; else return ScratchBuffer1[offsets.DribbleSpdIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.DribbleSpdIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.DribbleSpdIndex] <= 99) ScratchBuffer1[offsets.DribbleSpdIndex] = (byte)value; else ScratchBuffer1[offsets.DribbleSpdIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.DribbleSpdIndex] % 2; ScratchBuffer1[offsets.DribbleSpdIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 128; an XBOX byte of 0 reads 0, and writing 64 stores 128.
        /// </summary>
        public int ShortPassAcc { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShortPassAccIndex] <= 99) return ScratchBuffer1[offsets.ShortPassAccIndex]; else return ScratchBuffer1[offsets.ShortPassAccIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ShortPassAccIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShortPassAccIndex] <= 99) ScratchBuffer1[offsets.ShortPassAccIndex] = (byte)value; else ScratchBuffer1[offsets.ShortPassAccIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ShortPassAccIndex] % 2; ScratchBuffer1[offsets.ShortPassAccIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 129; a flagged PC byte of 150 reads 22, and writing 23 stores 151.
        /// </summary>
        public int ShortPassSpd { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShortPassSpdIndex] <= 99) return ScratchBuffer1[offsets.ShortPassSpdIndex]; else return ScratchBuffer1[offsets.ShortPassSpdIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ShortPassSpdIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShortPassSpdIndex] <= 99) ScratchBuffer1[offsets.ShortPassSpdIndex] = (byte)value; else ScratchBuffer1[offsets.ShortPassSpdIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ShortPassSpdIndex] % 2; ScratchBuffer1[offsets.ShortPassSpdIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 130; the string switch is case-sensitive, so a code of "pc" matches neither branch.
        /// </summary>
        public int LongPassAcc { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.LongPassAccIndex] <= 99) return ScratchBuffer1[offsets.LongPassAccIndex]; else return ScratchBuffer1[offsets.LongPassAccIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.LongPassAccIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.LongPassAccIndex] <= 99) ScratchBuffer1[offsets.LongPassAccIndex] = (byte)value; else ScratchBuffer1[offsets.LongPassAccIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.LongPassAccIndex] % 2; ScratchBuffer1[offsets.LongPassAccIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 131; an XBOX byte of 255 reads 127, the largest XBOX rating, and its low bit stays
        /// 1 when rewritten.
        /// </summary>
        public int LongPassSpd { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.LongPassSpdIndex] <= 99) return ScratchBuffer1[offsets.LongPassSpdIndex]; else return ScratchBuffer1[offsets.LongPassSpdIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.LongPassSpdIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.LongPassSpdIndex] <= 99) ScratchBuffer1[offsets.LongPassSpdIndex] = (byte)value; else ScratchBuffer1[offsets.LongPassSpdIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.LongPassSpdIndex] % 2; ScratchBuffer1[offsets.LongPassSpdIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 132; a PC byte of 99 is the largest unflagged value and reads as 99.
        /// </summary>
        public int ShotAcc { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotAccIndex] <= 99) return ScratchBuffer1[offsets.ShotAccIndex]; else return ScratchBuffer1[offsets.ShotAccIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ShotAccIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotAccIndex] <= 99) ScratchBuffer1[offsets.ShotAccIndex] = (byte)value; else ScratchBuffer1[offsets.ShotAccIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ShotAccIndex] % 2; ScratchBuffer1[offsets.ShotAccIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 133; an XBOX byte of 170 reads 85, and writing 86 stores 172.
        /// </summary>
        public int ShotPwr { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotPwrIndex] <= 99) return ScratchBuffer1[offsets.ShotPwrIndex]; else return ScratchBuffer1[offsets.ShotPwrIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ShotPwrIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotPwrIndex] <= 99) ScratchBuffer1[offsets.ShotPwrIndex] = (byte)value; else ScratchBuffer1[offsets.ShotPwrIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ShotPwrIndex] % 2; ScratchBuffer1[offsets.ShotPwrIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 134; a PC byte of 130 reads 2, and writing 5 stores 133.
        /// </summary>
        public int ShotTech { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotTechIndex] <= 99) return ScratchBuffer1[offsets.ShotTechIndex]; else return ScratchBuffer1[offsets.ShotTechIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.ShotTechIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.ShotTechIndex] <= 99) ScratchBuffer1[offsets.ShotTechIndex] = (byte)value; else ScratchBuffer1[offsets.ShotTechIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.ShotTechIndex] % 2; ScratchBuffer1[offsets.ShotTechIndex] = (byte)packed; return; } } }

        /// <summary>
        /// The property name differs from its position field FKAccIndex; it works on byte 135 with
        /// the same encodings as Attack.
        /// </summary>
        public int FreeKickAccuracy { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.FKAccIndex] <= 99) return ScratchBuffer1[offsets.FKAccIndex]; else return ScratchBuffer1[offsets.FKAccIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.FKAccIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.FKAccIndex] <= 99) ScratchBuffer1[offsets.FKAccIndex] = (byte)value; else ScratchBuffer1[offsets.FKAccIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.FKAccIndex] % 2; ScratchBuffer1[offsets.FKAccIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 136; an XBOX byte of 3 reads 1, and writing 0 stores 1 because only the low bit
        /// survives.
        /// </summary>
        public int Swerve { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.SwerveIndex] <= 99) return ScratchBuffer1[offsets.SwerveIndex]; else return ScratchBuffer1[offsets.SwerveIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.SwerveIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.SwerveIndex] <= 99) ScratchBuffer1[offsets.SwerveIndex] = (byte)value; else ScratchBuffer1[offsets.SwerveIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.SwerveIndex] % 2; ScratchBuffer1[offsets.SwerveIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 137; a PC byte of 77 reads 77, and writing 70 stores 70 unchanged.
        /// </summary>
        public int Heading { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.HeadingIndex] <= 99) return ScratchBuffer1[offsets.HeadingIndex]; else return ScratchBuffer1[offsets.HeadingIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.HeadingIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.HeadingIndex] <= 99) ScratchBuffer1[offsets.HeadingIndex] = (byte)value; else ScratchBuffer1[offsets.HeadingIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.HeadingIndex] % 2; ScratchBuffer1[offsets.HeadingIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 138, the end of the consecutive run that starts at 118.
        /// </summary>
        public int Jump { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.JumpIndex] <= 99) return ScratchBuffer1[offsets.JumpIndex]; else return ScratchBuffer1[offsets.JumpIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.JumpIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.JumpIndex] <= 99) ScratchBuffer1[offsets.JumpIndex] = (byte)value; else ScratchBuffer1[offsets.JumpIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.JumpIndex] % 2; ScratchBuffer1[offsets.JumpIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 140, one past Teamwork; a PC byte of 200 reads 72, and writing 73 stores 201.
        /// </summary>
        public int Technique { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TechniqueIndex] <= 99) return ScratchBuffer1[offsets.TechniqueIndex]; else return ScratchBuffer1[offsets.TechniqueIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.TechniqueIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TechniqueIndex] <= 99) ScratchBuffer1[offsets.TechniqueIndex] = (byte)value; else ScratchBuffer1[offsets.TechniqueIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.TechniqueIndex] % 2; ScratchBuffer1[offsets.TechniqueIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 141; an XBOX byte of 98 reads 49.
        /// </summary>
        public int Aggression { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AggressionIndex] <= 99) return ScratchBuffer1[offsets.AggressionIndex]; else return ScratchBuffer1[offsets.AggressionIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.AggressionIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.AggressionIndex] <= 99) ScratchBuffer1[offsets.AggressionIndex] = (byte)value; else ScratchBuffer1[offsets.AggressionIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.AggressionIndex] % 2; ScratchBuffer1[offsets.AggressionIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 142; a PC byte of 180 reads 52.
        /// </summary>
        public int Mentality { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.MentalityIndex] <= 99) return ScratchBuffer1[offsets.MentalityIndex]; else return ScratchBuffer1[offsets.MentalityIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.MentalityIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.MentalityIndex] <= 99) ScratchBuffer1[offsets.MentalityIndex] = (byte)value; else ScratchBuffer1[offsets.MentalityIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.MentalityIndex] % 2; ScratchBuffer1[offsets.MentalityIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Byte 143, the last whole-byte rating before the bit-field bytes 144 and 145.
        /// </summary>
        public int GKSkill { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.GKSkillIndex] <= 99) return ScratchBuffer1[offsets.GKSkillIndex]; else return ScratchBuffer1[offsets.GKSkillIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.GKSkillIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.GKSkillIndex] <= 99) ScratchBuffer1[offsets.GKSkillIndex] = (byte)value; else ScratchBuffer1[offsets.GKSkillIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.GKSkillIndex] % 2; ScratchBuffer1[offsets.GKSkillIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Works on byte 139 even though it comes after GKSkill here; it uses the same encodings as
        /// Attack.
        /// </summary>
        public int Teamwork { get { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TeamworkIndex] <= 99) return ScratchBuffer1[offsets.TeamworkIndex]; else return ScratchBuffer1[offsets.TeamworkIndex] - 128; case "XBOX": return ScratchBuffer1[offsets.TeamworkIndex] / 2; } return 0; } set { switch (PlatformCode) { case "PC": if (ScratchBuffer1[offsets.TeamworkIndex] <= 99) ScratchBuffer1[offsets.TeamworkIndex] = (byte)value; else ScratchBuffer1[offsets.TeamworkIndex] = (byte)(value + 128); return; case "XBOX": int packed = value * 2 + ScratchBuffer1[offsets.TeamworkIndex] % 2; ScratchBuffer1[offsets.TeamworkIndex] = (byte)packed; return; } } }

        /// <summary>
        /// Bit field in byte 145 that holds the rating minus one, so ratings run from 1 to 8. On PC
        /// it is bits 3 to 5: byte 45 gives 45 % 64 = 45, 45 / 8 = 5, rating 6. Writing 3 computes
        /// 45 - 40 + 16 = 21, which clears only those three bits, so Condition's bits 0 to 2 and
        /// the top two bits stay. On XBOX it is bits 2 to 4: byte 150 gives 150 % 32 = 22, 22 / 4 =
        /// 5, rating 6. Writing 3 stores 150 - 20 + 8 = 138 and leaves Condition in bits 5 to 7.
        /// </summary>
        public int WeakFootAcc { get { switch (PlatformCode) { case "PC": int pcBits = ScratchBuffer1[offsets.WeakFootAccIndex] % 64; return pcBits / 8 + 1; case "XBOX": int xboxBits = ScratchBuffer1[offsets.WeakFootAccIndex] % 32; return xboxBits / 4 + 1; } return 0; } set { switch (PlatformCode) { case "PC": int pcBits; pcBits = ScratchBuffer1[offsets.WeakFootAccIndex] % 64; ScratchBuffer1[offsets.WeakFootAccIndex] = (byte)(ScratchBuffer1[offsets.WeakFootAccIndex] - pcBits / 8 * 8 + (value - 1) * 8); return; case "XBOX": int xboxBits; xboxBits = ScratchBuffer1[offsets.WeakFootAccIndex] % 32; ScratchBuffer1[offsets.WeakFootAccIndex] = (byte)(ScratchBuffer1[offsets.WeakFootAccIndex] - xboxBits / 4 * 4 + (value - 1) * 4); return; } } }

        /// <summary>
        /// Same bit layout as WeakFootAcc but in byte 144, which no other property here reads. On
        /// PC a byte of 7 reads 7 % 64 / 8 + 1 = 1, and writing 8 stores 7 - 0 + 56 = 63.
        /// </summary>
        public int WeakFootFreq { get { switch (PlatformCode) { case "PC": int pcBits = ScratchBuffer1[offsets.WeakFootFreqIndex] % 64; return pcBits / 8 + 1; case "XBOX": int xboxBits = ScratchBuffer1[offsets.WeakFootFreqIndex] % 32; return xboxBits / 4 + 1; } return 0; } set { switch (PlatformCode) { case "PC": int pcBits; pcBits = ScratchBuffer1[offsets.WeakFootFreqIndex] % 64; ScratchBuffer1[offsets.WeakFootFreqIndex] = (byte)(ScratchBuffer1[offsets.WeakFootFreqIndex] - pcBits / 8 * 8 + (value - 1) * 8); return; case "XBOX": int xboxBits; xboxBits = ScratchBuffer1[offsets.WeakFootFreqIndex] % 32; ScratchBuffer1[offsets.WeakFootFreqIndex] = (byte)(ScratchBuffer1[offsets.WeakFootFreqIndex] - xboxBits / 4 * 4 + (value - 1) * 4); return; } } }

        /// <summary>
        /// Rating minus one in three bits of byte 145, which it shares with WeakFootAcc, so ratings
        /// run from 1 to 8. On PC it is bits 0 to 2: byte 45 reads 45 % 8 + 1 = 6, and writing 2
        /// stores 45 - 5 + 1 = 41, leaving bits 3 to 7 as they were. On XBOX it is bits 5 to 7:
        /// byte 150 reads 150 / 32 + 1 = 5. Writing 2 keeps the low five bits (22) and adds 32,
        /// giving 54, so the weak-foot bits survive.
        /// </summary>
        public int Condition { get { switch (PlatformCode) { case "PC": int pcBits = ScratchBuffer1[offsets.ConditionIndex] % 64; pcBits = pcBits % 8; return pcBits + 1; case "XBOX": return ScratchBuffer1[offsets.ConditionIndex] / 32 + 1; } return 0; } set { switch (PlatformCode) { case "PC": int pcBits; pcBits = ScratchBuffer1[offsets.ConditionIndex] % 64; pcBits = pcBits % 8; ScratchBuffer1[offsets.ConditionIndex] = (byte)(ScratchBuffer1[offsets.ConditionIndex] - pcBits + (value - 1)); return; case "XBOX": int xboxBits; xboxBits = ScratchBuffer1[offsets.ConditionIndex] % 32; ScratchBuffer1[offsets.ConditionIndex] = (byte)(xboxBits + (value - 1) * 32); return; } } }
    }
}
