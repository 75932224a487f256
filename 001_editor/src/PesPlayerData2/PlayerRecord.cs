/*
 * Exposes one player's skill ratings as integer properties, each of which reads or writes a single
 * byte of the shared TeamDataCore.Data buffer. Each property looks up its byte position in the
 * nested AttributeOffsets table held by the Offsets field. It then decodes or encodes that byte
 * according to the static TeamDataCore.Platform string: on "PC" most ratings fill a whole byte,
 * and on "XBOX" they sit in the upper seven bits. A few values are small bit fields packed several
 * to a byte, so their setters read the current byte first and rewrite only their own bits. Data
 * and Platform are reached through the base type, not the instance, so two records with equal
 * offsets read and write the same bytes.
 */
using System;
using System.ComponentModel;
using PesTeamData.Core;

namespace PesPlayerData2
{
    /// <summary>
    /// These two attributes keep the type out of IntelliSense member lists and out of designer
    /// property grids.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    internal sealed class PlayerRecord : TeamDataCore
    {
        /// <summary>
        /// Each accessor reads this table on every call, so changing one of its index fields
        /// immediately sends that property to a different byte of Data.
        /// </summary>
        internal PlayerRecord.AttributeOffsets Offsets;

        /// <summary>
        /// Every record starts with the default offsets, from byte 122 through 149.
        /// </summary>
        internal PlayerRecord()
        {
            // Each instance gets its own table, so changing one record's offsets leaves every
            // other record's offsets alone.
            this.Offsets = new PlayerRecord.AttributeOffsets();
        }

        /// <summary>
        /// Whole-byte rating at index 122 by default. Every property from here down to Teamwork,
        /// plus the getters of Acceleration and ShotTech, uses exactly this decode and encode
        /// pattern and differs only in the offset field it reads.
        /// </summary>
        public int Attack
        {
            get
            {
                // The switch compares the string exactly and case-sensitively. A null Platform, or
                // any value other than "PC" and "XBOX", falls to the default branch.
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // On PC, a byte from 0 to 99 is the rating itself, so a stored 75 reads as
                        // 75.
                        if (TeamDataCore.Data[this.Offsets.AttackIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.AttackIndex];
                        // Otherwise 128 is subtracted, so a stored 203 (bit 7 set, 75 in the low
                        // bits) also reads as 75.
                        return (int) TeamDataCore.Data[this.Offsets.AttackIndex] - 128;
                    case "XBOX":
                        // XBOX keeps the rating in bits 1–7, so a stored 151 reads as 75 and
                        // integer division drops bit 0.
                        return (int) TeamDataCore.Data[this.Offsets.AttackIndex] / 2;
                    default:
                        // Unknown or null platforms read as 0 rather than throwing.
                        return 0;
                }
            }
            set
            {
                // There is no default case, so on any other platform the write is silently
                // ignored. The value is not range-checked before it is encoded.
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // The encoding is chosen by the byte already stored, not by the new value.
                        // A byte of 203 stays in the 128-plus form (writing 80 stores 208), while
                        // a byte of 75 gets the plain form (writing 80 stores 80).
                        if (TeamDataCore.Data[this.Offsets.AttackIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.AttackIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.AttackIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        // Doubling moves the rating into bits 1–7, and the old byte modulo 2
                        // carries bit 0 over. For example, an old byte of 151 with value 80 gives
                        // 160 + 1 = 161, which reads back as 80.
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.AttackIndex] % 2;
                        // A value above 127 makes num exceed 255, and in the default unchecked
                        // context the byte cast keeps only the low eight bits.
                        TeamDataCore.Data[this.Offsets.AttackIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 123 by default, decoded like Attack. On PC a stored 90 reads as 90 and writing 85
        /// stores 85, while a stored 218 reads as 90 and writing 85 then stores 213.
        /// </summary>
        public int Defence
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DefenceIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.DefenceIndex];
                        return (int) TeamDataCore.Data[this.Offsets.DefenceIndex] - 128;
                    case "XBOX":
                        // For example, a stored 180 reads as 90, and a later write of 91 stores
                        // 182 because bit 0 was 0.
                        return (int) TeamDataCore.Data[this.Offsets.DefenceIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DefenceIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.DefenceIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.DefenceIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.DefenceIndex] % 2;
                        TeamDataCore.Data[this.Offsets.DefenceIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 124 by default. On XBOX a stored 120 reads as 60, and writing 61 keeps bit 0 at 0
        /// and stores 122.
        /// </summary>
        public int BodyBalance
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.BodyBalanceIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.BodyBalanceIndex];
                        return (int) TeamDataCore.Data[this.Offsets.BodyBalanceIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.BodyBalanceIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // Writing 0 to a byte already in the 128-plus form stores 128, which reads
                        // back as 0.
                        if (TeamDataCore.Data[this.Offsets.BodyBalanceIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.BodyBalanceIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.BodyBalanceIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.BodyBalanceIndex] % 2;
                        TeamDataCore.Data[this.Offsets.BodyBalanceIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 125 by default. On PC a stored 227 reads as 99, and writing 70 over it stores 198,
        /// keeping bit 7 set.
        /// </summary>
        public int Stamina
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.StaminaIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.StaminaIndex];
                        return (int) TeamDataCore.Data[this.Offsets.StaminaIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.StaminaIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.StaminaIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.StaminaIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.StaminaIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.StaminaIndex] % 2;
                        TeamDataCore.Data[this.Offsets.StaminaIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 126 by default. On XBOX a stored 177 reads as 88, and writing 90 stores 181 because
        /// bit 0 of 177 is 1.
        /// </summary>
        public int TopSpeed
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.TopSpeedIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.TopSpeedIndex];
                        return (int) TeamDataCore.Data[this.Offsets.TopSpeedIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.TopSpeedIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.TopSpeedIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.TopSpeedIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.TopSpeedIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.TopSpeedIndex] % 2;
                        TeamDataCore.Data[this.Offsets.TopSpeedIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 128 by default. Byte 127, between TopSpeed and this one, belongs to the
        /// DefenceAwareness bit field, not a whole-byte rating.
        /// </summary>
        public int Responsiveness
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // A stored 64 reads as 64, while a stored 192 reads as 64 as well.
                        if (TeamDataCore.Data[this.Offsets.ResponsivenessIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ResponsivenessIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ResponsivenessIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ResponsivenessIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ResponsivenessIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ResponsivenessIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ResponsivenessIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ResponsivenessIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ResponsivenessIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 129 by default. On XBOX, writing 50 to a byte of 0 stores 100, and writing it to a
        /// byte of 1 stores 101.
        /// </summary>
        public int ExplosivePower
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ExplosivePowerIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ExplosivePowerIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 130 by default. On PC a stored 145 reads as 17, and writing 40 stores 168 so that
        /// bit 7 stays set.
        /// </summary>
        public int DribbleAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DribbleAccIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.DribbleAccIndex];
                        return (int) TeamDataCore.Data[this.Offsets.DribbleAccIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.DribbleAccIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DribbleAccIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.DribbleAccIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.DribbleAccIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.DribbleAccIndex] % 2;
                        TeamDataCore.Data[this.Offsets.DribbleAccIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 131 by default, same two encodings as Attack.
        /// </summary>
        public int DribbleSpd
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DribbleSpdIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.DribbleSpdIndex];
                        return (int) TeamDataCore.Data[this.Offsets.DribbleSpdIndex] - 128;
                    case "XBOX":
                        // For example, a stored 199 reads as 99, the largest value whose doubled
                        // form plus bit 0 fits in a byte.
                        return (int) TeamDataCore.Data[this.Offsets.DribbleSpdIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.DribbleSpdIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.DribbleSpdIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.DribbleSpdIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.DribbleSpdIndex] % 2;
                        TeamDataCore.Data[this.Offsets.DribbleSpdIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 132 by default. On PC a stored 99 is the highest value still read directly, and a
        /// stored 100 would take the subtract-128 branch.
        /// </summary>
        public int ShortPassAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShortPassAccIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ShortPassAccIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ShortPassAccIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ShortPassAccIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShortPassAccIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ShortPassAccIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ShortPassAccIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ShortPassAccIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ShortPassAccIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 133 by default, same scheme as Attack.
        /// </summary>
        public int ShortPassSpd
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ShortPassSpdIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        // For example, value 33 over an old byte of 64 gives 66 + 0 = 66.
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ShortPassSpdIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 134 by default. On PC, writing 60 to a byte of 200 stores 188, and writing it to a
        /// byte of 12 stores 60.
        /// </summary>
        public int LongPassAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.LongPassAccIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.LongPassAccIndex];
                        return (int) TeamDataCore.Data[this.Offsets.LongPassAccIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.LongPassAccIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.LongPassAccIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.LongPassAccIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.LongPassAccIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.LongPassAccIndex] % 2;
                        TeamDataCore.Data[this.Offsets.LongPassAccIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 135 by default, same scheme as Attack.
        /// </summary>
        public int LongPassSpd
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // A stored 0 reads as 0 and a stored 128 reads as 0 too, so both forms can
                        // represent the minimum.
                        if (TeamDataCore.Data[this.Offsets.LongPassSpdIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.LongPassSpdIndex];
                        return (int) TeamDataCore.Data[this.Offsets.LongPassSpdIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.LongPassSpdIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.LongPassSpdIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.LongPassSpdIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.LongPassSpdIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.LongPassSpdIndex] % 2;
                        TeamDataCore.Data[this.Offsets.LongPassSpdIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 136 by default. On XBOX a stored 171 reads as 85, and writing 85 back reproduces
        /// 171 because bit 0 is kept.
        /// </summary>
        public int ShotAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShotAccIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ShotAccIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ShotAccIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ShotAccIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShotAccIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ShotAccIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ShotAccIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ShotAccIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ShotAccIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 137 by default. Byte 138, just after it, is read only by the ShotTech getter.
        /// </summary>
        public int ShotPwr
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShotPwrIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ShotPwrIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ShotPwrIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ShotPwrIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShotPwrIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.ShotPwrIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.ShotPwrIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.ShotPwrIndex] % 2;
                        TeamDataCore.Data[this.Offsets.ShotPwrIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 139 by default, same scheme as Attack. On PC a stored 211 reads as 83.
        /// </summary>
        public int FKAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.FKAccIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.FKAccIndex];
                        return (int) TeamDataCore.Data[this.Offsets.FKAccIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.FKAccIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.FKAccIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.FKAccIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.FKAccIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.FKAccIndex] % 2;
                        TeamDataCore.Data[this.Offsets.FKAccIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 140 by default. On XBOX, writing 70 over a stored 3 stores 141, which reads back as
        /// 70.
        /// </summary>
        public int Swerve
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.SwerveIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.SwerveIndex];
                        return (int) TeamDataCore.Data[this.Offsets.SwerveIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.SwerveIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.SwerveIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.SwerveIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.SwerveIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.SwerveIndex] % 2;
                        TeamDataCore.Data[this.Offsets.SwerveIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 141 by default, same scheme as Attack.
        /// </summary>
        public int Heading
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.HeadingIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.HeadingIndex];
                        return (int) TeamDataCore.Data[this.Offsets.HeadingIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.HeadingIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // The form check happens on every write, so a byte never switches between
                        // the plain and 128-plus forms through this setter.
                        if (TeamDataCore.Data[this.Offsets.HeadingIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.HeadingIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.HeadingIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.HeadingIndex] % 2;
                        TeamDataCore.Data[this.Offsets.HeadingIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 142 by default. On PC a stored 130 reads as 2, and writing 99 stores 227.
        /// </summary>
        public int Jump
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.JumpIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.JumpIndex];
                        return (int) TeamDataCore.Data[this.Offsets.JumpIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.JumpIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.JumpIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.JumpIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.JumpIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.JumpIndex] % 2;
                        TeamDataCore.Data[this.Offsets.JumpIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 144 by default, same scheme as Attack. Teamwork, declared later, occupies byte 143
        /// just before it.
        /// </summary>
        public int BallControl
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.BallControlIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.BallControlIndex];
                        return (int) TeamDataCore.Data[this.Offsets.BallControlIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.BallControlIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.BallControlIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.BallControlIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.BallControlIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.BallControlIndex] % 2;
                        TeamDataCore.Data[this.Offsets.BallControlIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 146 by default. Byte 145, just before it, holds the AttackAwareness bit field.
        /// </summary>
        public int Mentality
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.MentalityIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.MentalityIndex];
                        return (int) TeamDataCore.Data[this.Offsets.MentalityIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.MentalityIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.MentalityIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.MentalityIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.MentalityIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.MentalityIndex] % 2;
                        TeamDataCore.Data[this.Offsets.MentalityIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 147 by default, same scheme as Attack. On XBOX a stored 2 reads as 1.
        /// </summary>
        public int GKSkill
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.GKSkillIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.GKSkillIndex];
                        return (int) TeamDataCore.Data[this.Offsets.GKSkillIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.GKSkillIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.GKSkillIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.GKSkillIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.GKSkillIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.GKSkillIndex] % 2;
                        TeamDataCore.Data[this.Offsets.GKSkillIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Byte 143 by default, the last whole-byte rating that uses the shared pattern.
        /// </summary>
        public int Teamwork
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.TeamworkIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.TeamworkIndex];
                        return (int) TeamDataCore.Data[this.Offsets.TeamworkIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.TeamworkIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.TeamworkIndex] <= 99)
                            TeamDataCore.Data[this.Offsets.TeamworkIndex] = (byte) value;
                        else
                            TeamDataCore.Data[this.Offsets.TeamworkIndex] = (byte) (value + 128);
                        break;
                    case "XBOX":
                        int num = value * 2 + (int) TeamDataCore.Data[this.Offsets.TeamworkIndex] % 2;
                        TeamDataCore.Data[this.Offsets.TeamworkIndex] = (byte) num;
                        break;
                }
            }
        }

        /// <summary>
        /// Packed field in byte 149, which it shares with Condition. On PC it stores value − 1 in
        /// bits 3–5 and on XBOX in bits 2–4, so valid values run from 1 to 8.
        /// </summary>
        public int WeakFootAcc
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // Modulo 64 drops bits 6–7 and dividing by 8 drops bits 0–2. For example,
                        // a stored 213 gives 21, then 2, so 3 is returned.
                        return (int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] % 64 / 8 + 1;
                    case "XBOX":
                        // Modulo 32 followed by division by 4 isolates bits 2–4. For example, a
                        // stored 213 gives 21, then 5, so 6 is returned.
                        return (int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] % 32 / 4 + 1;
                    default:
                        // Unknown platforms read as 0, which is outside the 1–8 range the other
                        // branches return.
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // num is bits 0–5 of the byte. num / 8 * 8 is exactly the old bits 3–5 in
                        // place, and subtracting it clears them while leaving Condition's bits 0–2
                        // and bits 6–7 intact.
                        int num = (int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] % 64;
                        // For example, a stored 213 with value 5 gives 213 − 16 + 32 = 229, which
                        // reads back as 5. A value of 9 would add 64 and so change bit 6.
                        TeamDataCore.Data[this.Offsets.WeakFootAccIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] - num / 8 * 8 + (value - 1) * 8);
                        break;
                    case "XBOX":
                        // Here num1 is bits 0–4, and num1 / 4 * 4 is the old bits 2–4 that are
                        // about to be replaced.
                        int num1 = (int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] % 32;
                        // For example, a stored 213 with value 2 gives 213 − 20 + 4 = 197, keeping
                        // bits 0–1 and Condition's bits 5–7.
                        TeamDataCore.Data[this.Offsets.WeakFootAccIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.WeakFootAccIndex] - num1 / 4 * 4 + (value - 1) * 4);
                        break;
                }
            }
        }

        /// <summary>
        /// Same bit layout and 1–8 range as WeakFootAcc, but in byte 148 by default. The rest of
        /// that byte is not decoded by any property here.
        /// </summary>
        public int WeakFootFreq
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // For example, a stored 100 gives 36 after modulo 64, then 4, so 5 is
                        // returned.
                        return (int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] % 64 / 8 + 1;
                    case "XBOX":
                        // For example, a stored 100 gives 4 after modulo 32, then 1, so 2 is
                        // returned.
                        return (int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] % 32 / 4 + 1;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // For example, a stored 100 with value 2 gives 100 − 32 + 8 = 76, which
                        // reads back as 2 because 76 % 64 = 12 and 12 / 8 = 1.
                        int num = (int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] % 64;
                        TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] - num / 8 * 8 + (value - 1) * 8);
                        break;
                    case "XBOX":
                        // For example, a stored 100 with value 8 gives 100 − 4 + 28 = 124, which
                        // reads back as 8 because 124 % 32 = 28 and 28 / 4 = 7.
                        int num1 = (int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] % 32;
                        TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.WeakFootFreqIndex] - num1 / 4 * 4 + (value - 1) * 4);
                        break;
                }
            }
        }

        /// <summary>
        /// Shares byte 149 with WeakFootAcc. PC keeps value − 1 in bits 0–2 and XBOX keeps it in
        /// bits 5–7, so on either platform the two fields never touch each other's bits.
        /// </summary>
        public int Condition
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        int num = (int) TeamDataCore.Data[this.Offsets.ConditionIndex] % 64;
                        // Only the low three bits reach the result. For example, a stored 213
                        // gives 21, then 5, so 6 is returned.
                        return num % 8 + 1;
                    case "XBOX":
                        // Dividing by 32 leaves only bits 5–7, so a stored 213 reads as 6 + 1 = 7.
                        return (int) TeamDataCore.Data[this.Offsets.ConditionIndex] / 32 + 1;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // num is the current bits 0–2. Subtracting it and adding value − 1
                        // rewrites only those bits, so 213 with value 3 becomes 213 − 5 + 2 = 210.
                        int num = (int) TeamDataCore.Data[this.Offsets.ConditionIndex] % 64 % 8;
                        TeamDataCore.Data[this.Offsets.ConditionIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.ConditionIndex] - num + (value - 1));
                        break;
                    case "XBOX":
                        // Unlike the PC branch, the new byte is built from scratch: it keeps the
                        // low five bits (WeakFootAcc's bits 2–4 and bits 0–1) and replaces bits
                        // 5–7.
                        int num1 = (int) TeamDataCore.Data[this.Offsets.ConditionIndex] % 32;
                        // For example, a stored 213 with value 2 gives 21 + 32 = 53. A value of 9
                        // would push the sum past 255 and wrap on the byte cast.
                        TeamDataCore.Data[this.Offsets.ConditionIndex] = (byte) (num1 + (value - 1) * 32);
                        break;
                }
            }
        }

        /// <summary>
        /// Two-bit field in byte 145 with values from 1 to 4, handled only on PC.
        /// </summary>
        public int AttackAwareness
        {
            get
            {
                string platform = TeamDataCore.Platform;
                // Null, "XBOX" and any other platform all read as 1. On PC, for example, a stored
                // 6 gives 6 % 4 = 2, so 3 is returned.
                return (platform == null || !(platform == "PC") ? 1 : (int) TeamDataCore.Data[this.Offsets.AttackAwarenessIndex] % 4 + 1);
            }
            set
            {
                // Bits 0–1 are cleared and value − 1 is added, keeping bits 2–7. For example, a
                // stored 6 with value 4 gives 6 − 2 + 3 = 7. Off PC the write is dropped, so a
                // later read still gives 1.
                if (TeamDataCore.Platform == "PC")
                    TeamDataCore.Data[this.Offsets.AttackAwarenessIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.AttackAwarenessIndex] - (int) TeamDataCore.Data[this.Offsets.AttackAwarenessIndex] % 4 + value - 1);
            }
        }

        /// <summary>
        /// Same two-bit scheme as AttackAwareness, but at byte 127, which is also the default
        /// AccelerationIndex.
        /// </summary>
        public int DefenceAwareness
        {
            get
            {
                string platform = TeamDataCore.Platform;
                // For example, a stored 201 on PC gives 201 % 4 = 1, so 2 is returned.
                return (platform == null || !(platform == "PC") ? 1 : (int) TeamDataCore.Data[this.Offsets.DefenceAwarenessIndex] % 4 + 1);
            }
            set
            {
                // For example, a stored 201 with value 1 gives 201 − 1 + 0 = 200, leaving bits 2–7
                // as they were.
                if (TeamDataCore.Platform == "PC")
                    TeamDataCore.Data[this.Offsets.DefenceAwarenessIndex] = (byte) ((int) TeamDataCore.Data[this.Offsets.DefenceAwarenessIndex] - (int) TeamDataCore.Data[this.Offsets.DefenceAwarenessIndex] % 4 + value - 1);
            }
        }

        /// <summary>
        /// The Obsolete attribute makes the compiler warn wherever this property is used. The
        /// getter still decodes byte 127 as a whole-byte rating, even though DefenceAwareness edits
        /// the low two bits of that same byte.
        /// </summary>
        [Obsolete("Není v PES2012!")]
        public int Acceleration
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.AccelerationIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.AccelerationIndex];
                        return (int) TeamDataCore.Data[this.Offsets.AccelerationIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.AccelerationIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                // Every assignment throws NotSupportedException, on every platform and even when
                // the value is unchanged.
                throw new NotSupportedException("Acceleraion is not supported by PES2012!");
            }
        }

        /// <summary>
        /// Obsolete like Acceleration. Its getter reads byte 138, between ShotPwr and FKAcc, using
        /// the same whole-byte scheme as Attack.
        /// </summary>
        [Obsolete("Není v PES2012!")]
        public int ShotTech
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        if (TeamDataCore.Data[this.Offsets.ShotTechIndex] <= 99)
                            return (int) TeamDataCore.Data[this.Offsets.ShotTechIndex];
                        return (int) TeamDataCore.Data[this.Offsets.ShotTechIndex] - 128;
                    case "XBOX":
                        return (int) TeamDataCore.Data[this.Offsets.ShotTechIndex] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                // Every assignment throws NotSupportedException regardless of platform, so this
                // rating can only be read through this class.
                throw new NotSupportedException("ShotTech is not supported by PES2012!");
            }
        }

        /// <summary>
        /// Table of absolute byte positions within TeamDataCore.Data, one field per rating. The
        /// fields are internal and writable, so code in the assembly can point any property at
        /// another byte.
        /// </summary>
        public class AttributeOffsets
        {
            internal int AttackIndex;
            internal int DefenceIndex;
            internal int BodyBalanceIndex;
            internal int StaminaIndex;
            internal int TopSpeedIndex;
            /// <summary>
            /// Defaults to the same byte as SpareIndex.
            /// </summary>
            internal int AttackAwarenessIndex;
            internal int DefenceAwarenessIndex;
            internal int ResponsivenessIndex;
            internal int ExplosivePowerIndex;
            internal int DribbleAccIndex;
            internal int DribbleSpdIndex;
            internal int ShortPassAccIndex;
            internal int ShortPassSpdIndex;
            internal int LongPassAccIndex;
            internal int LongPassSpdIndex;
            internal int ShotAccIndex;
            internal int ShotPwrIndex;
            internal int FKAccIndex;
            internal int SwerveIndex;
            internal int HeadingIndex;
            internal int JumpIndex;
            internal int TeamworkIndex;
            internal int BallControlIndex;
            internal int MentalityIndex;
            internal int GKSkillIndex;
            /// <summary>
            /// WeakFootFreq is the only packed field that has its byte to itself by default.
            /// </summary>
            internal int WeakFootFreqIndex;
            /// <summary>
            /// The next two fields default to one shared byte and depend on their setters touching
            /// disjoint bit ranges.
            /// </summary>
            internal int WeakFootAccIndex;
            internal int ConditionIndex;
            /// <summary>
            /// Defaults to the same byte as DefenceAwarenessIndex.
            /// </summary>
            internal int AccelerationIndex;
            internal int ShotTechIndex;
            internal int SpareIndex;

            /// <summary>
            /// Together the defaults cover every byte from 122 through 149, and bytes 127, 145 and
            /// 149 are each named by two fields.
            /// </summary>
            public AttributeOffsets()
            {
                this.AttackIndex = 122;
                this.DefenceIndex = 123;
                this.BodyBalanceIndex = 124;
                this.StaminaIndex = 125;
                this.TopSpeedIndex = 126;
                // Byte 145 lies inside the run of whole-byte ratings, but it is read here as a
                // two-bit field.
                this.AttackAwarenessIndex = 145;
                this.DefenceAwarenessIndex = 127;
                this.ResponsivenessIndex = 128;
                this.ExplosivePowerIndex = 129;
                this.DribbleAccIndex = 130;
                this.DribbleSpdIndex = 131;
                this.ShortPassAccIndex = 132;
                this.ShortPassSpdIndex = 133;
                this.LongPassAccIndex = 134;
                this.LongPassSpdIndex = 135;
                this.ShotAccIndex = 136;
                this.ShotPwrIndex = 137;
                // 139, because byte 138 is assigned to ShotTechIndex further down.
                this.FKAccIndex = 139;
                this.SwerveIndex = 140;
                this.HeadingIndex = 141;
                this.JumpIndex = 142;
                this.TeamworkIndex = 143;
                this.BallControlIndex = 144;
                // 146 follows 144 because byte 145 went to AttackAwarenessIndex above.
                this.MentalityIndex = 146;
                this.GKSkillIndex = 147;
                this.WeakFootFreqIndex = 148;
                this.WeakFootAccIndex = 149;
                // Same byte as WeakFootAccIndex. Condition uses bits 0–2 on PC and 5–7 on XBOX,
                // while WeakFootAcc uses bits 3–5 and 2–4 respectively.
                this.ConditionIndex = 149;
                // Same byte as DefenceAwarenessIndex, so the Acceleration getter sees the
                // awareness bits as part of its rating.
                this.AccelerationIndex = 127;
                // Fills byte 138, which lies between ShotPwrIndex and FKAccIndex.
                this.ShotTechIndex = 138;
                this.SpareIndex = 145;
            }
        }
    }
}
