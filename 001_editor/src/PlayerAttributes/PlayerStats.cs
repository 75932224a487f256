/*
 * Reads and writes a player's ratings as small integers inside the inherited SaveBytes buffer,
 * with one property per rating. Each property looks up its byte position in the AttributeOffsets
 * table held in offsets, then decodes or encodes that byte on every access, so nothing is cached
 * between calls. The inherited Platform string picks the encoding. On "PC" most ratings hold 0 to
 * 99, either as the byte itself or as the byte with 128 added, and a write keeps whichever form is
 * already stored. On "XBOX" they sit in bits 1 to 7 with bit 0 preserved. A few ratings instead
 * pack small fields into bit ranges of one byte, and Condition shares its byte with WeakFootAcc by
 * using separate bits. Acceleration and ShotTech can be read but throw when written.
 */
namespace PlayerAttributes
{
    using System;
    using System.ComponentModel;
    using k;

    /// <summary>
    /// The two attributes hide the class from editor member lists and property browsers. Every
    /// property goes back to SaveBytes on each get, so a change made to those bytes elsewhere shows
    /// up at the next read without any refresh step.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    internal sealed class PlayerStats : EditorDataBase
    {
        /// <summary>
        /// Each accessor reads its position from this object at the moment it runs, not from a
        /// copy. Replacing the object, or changing one of its fields, moves every later read and
        /// write of that rating to the new byte.
        /// </summary>
        internal AttributeOffsets offsets;

        /// <summary>
        /// Builds the offsets table first, so offsets is set before any rating property can run. It
        /// only becomes null if it is replaced later.
        /// </summary>
        internal PlayerStats()
        {
            // A fresh table per instance means changing one PlayerStats' positions leaves other
            // instances alone.
            this.offsets = new AttributeOffsets();
        }

        /// <summary>
        /// A byte from 0 to 99 holds the rating directly, and any byte above 99 reads as byte minus
        /// 128. Example: 208 reads 80, and bytes 100 to 127 read negative (110 gives -18). This and
        /// the next four ratings use this rule on every platform, without looking at Platform.
        /// </summary>
        public int Attack
        {
            // Reads byte 122 (0x7a), the first of the run of rating bytes. The <= 99 test is made
            // on the stored byte, and that test alone decides between the plain form and the form
            // with 128 added.
            get
            {
                if (SaveBytes[this.offsets.AttackOffset] <= 99)
                    return SaveBytes[this.offsets.AttackOffset];
                else
                    return (SaveBytes[this.offsets.AttackOffset] - 128);
            }
            // The branch is chosen by the byte already stored, not by value, so the stored form
            // survives a write. With 208 stored (reads 80), setting 85 writes 213, which reads
            // back 85. With 40 stored, setting 85 writes 85. Any value from 0 to 99 round-trips in
            // either form.
            set
            {
                if (SaveBytes[this.offsets.AttackOffset] <= 99)
                    SaveBytes[this.offsets.AttackOffset] = (byte)value;
                else
                    SaveBytes[this.offsets.AttackOffset] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Uses byte 0x7b (123), directly after Attack. The ratings up to TopSpeed occupy
        /// consecutive bytes from 0x7a.
        /// </summary>
        public int Defence
        {
            get
            {
                // Example: a stored 227 gives 227 - 128 = 99, and a stored 99 gives 99 directly.
                if (SaveBytes[this.offsets.DefenceOffset] <= 99)
                    return SaveBytes[this.offsets.DefenceOffset];
                else
                    return (SaveBytes[this.offsets.DefenceOffset] - 128);
            }
            set
            {
                // With 150 stored (the high form, reading 22), setting 60 writes 60 + 128 = 188,
                // so the next read returns 60 again.
                if (SaveBytes[this.offsets.DefenceOffset] <= 99)
                    SaveBytes[this.offsets.DefenceOffset] = (byte)value;
                else
                    SaveBytes[this.offsets.DefenceOffset] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Uses byte 0x7c (124). As with Attack, the stored byte, not the new value, picks how a
        /// write is encoded.
        /// </summary>
        public int BodyBalance
        {
            get
            {
                // Example: a stored 128 reads 0, the lowest rating in the high form.
                if (SaveBytes[this.offsets.BodyBalanceOffset] <= 99)
                    return SaveBytes[this.offsets.BodyBalanceOffset];
                else
                    return (SaveBytes[this.offsets.BodyBalanceOffset] - 128);
            }
            set
            {
                // With 0 stored, setting 70 writes 70 unchanged. The plain form stays plain as
                // long as writes stay within 0 to 99.
                if (SaveBytes[this.offsets.BodyBalanceOffset] <= 99)
                    SaveBytes[this.offsets.BodyBalanceOffset] = (byte)value;
                else
                    SaveBytes[this.offsets.BodyBalanceOffset] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Uses byte 0x7d (125).
        /// </summary>
        public int Stamina
        {
            get
            {
                // Example: a stored 192 reads 192 - 128 = 64.
                if (SaveBytes[this.offsets.StaminaOffset] <= 99)
                    return SaveBytes[this.offsets.StaminaOffset];
                else
                    return (SaveBytes[this.offsets.StaminaOffset] - 128);
            }
            set
            {
                // With 192 stored, setting 99 writes 227, the largest byte the high form produces
                // for a 0 to 99 rating.
                if (SaveBytes[this.offsets.StaminaOffset] <= 99)
                    SaveBytes[this.offsets.StaminaOffset] = (byte)value;
                else
                    SaveBytes[this.offsets.StaminaOffset] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Uses byte 0x7e (126), the last of the five ratings that ignore Platform. The next byte,
        /// 0x7f, belongs to both DefenceAwareness and Acceleration.
        /// </summary>
        public int TopSpeed
        {
            get
            {
                if (SaveBytes[this.offsets.TopSpeedOffset] <= 99)
                    return SaveBytes[this.offsets.TopSpeedOffset];
                else
                    return (SaveBytes[this.offsets.TopSpeedOffset] - 128);
            }
            set
            {
                // With 10 stored, setting 95 writes 95, and the byte stays in the plain form.
                if (SaveBytes[this.offsets.TopSpeedOffset] <= 99)
                    SaveBytes[this.offsets.TopSpeedOffset] = (byte)value;
                else
                    SaveBytes[this.offsets.TopSpeedOffset] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Uses byte 0x80 (128). From here on, each rating switches on Platform. "PC" keeps the
        /// 99/128 rule. "XBOX" stores the rating shifted left one bit and keeps bit 0. Any other
        /// Platform string reads 0 and leaves the byte alone on write.
        /// </summary>
        public int Responsiveness
        {
            get
            {
                // A C# switch on a string compares exactly, case included, so "pc" or "Xbox" fall
                // through to the final return.
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ResponsivenessOffset] <= 99)
                            return SaveBytes[this.offsets.ResponsivenessOffset];
                        else
                            return (SaveBytes[this.offsets.ResponsivenessOffset] - 128);

                    case "XBOX":
                        // Integer division drops bit 0, so the rating is the top seven bits.
                        // Stored 161 and stored 160 both read 80. The largest readable rating is
                        // 255 / 2 = 127.
                        return SaveBytes[this.offsets.ResponsivenessOffset] / 2;
                }
                // Reached only when Platform is neither "PC" nor "XBOX".
                return 0;
            }
            set
            {
                // There is no default case, so for any other Platform the setter ends without
                // writing.
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ResponsivenessOffset] <= 99)
                            SaveBytes[this.offsets.ResponsivenessOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ResponsivenessOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // value * 2 moves the rating into bits 1 to 7, and the old byte % 2
                        // carries the stored bit 0 across unchanged. Example: stored 161, value 75
                        // gives 150 + 1 = 151, which reads back 75. Values 0 to 127 round-trip.
                        int num = (value * 2) + (SaveBytes[this.offsets.ResponsivenessOffset] % 2);
                        SaveBytes[this.offsets.ResponsivenessOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x81 (129), with the same PC and XBOX encodings as Responsiveness.
        /// </summary>
        public int ExplosivePower
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // Example on PC: a stored 200 reads 200 - 128 = 72.
                        if (SaveBytes[this.offsets.ExplosivePowerOffset] <= 99)
                            return SaveBytes[this.offsets.ExplosivePowerOffset];
                        else
                            return (SaveBytes[this.offsets.ExplosivePowerOffset] - 128);

                    case "XBOX":
                        // Example on XBOX: a stored 255 reads 127 and a stored 1 reads 0, because
                        // bit 0 never counts toward the rating.
                        return SaveBytes[this.offsets.ExplosivePowerOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ExplosivePowerOffset] <= 99)
                            SaveBytes[this.offsets.ExplosivePowerOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ExplosivePowerOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 0, value 99 gives 198 + 0 = 198. Stored 1, value 99
                        // gives 199. Both read back 99.
                        int num = (value * 2) + (SaveBytes[this.offsets.ExplosivePowerOffset] % 2);
                        SaveBytes[this.offsets.ExplosivePowerOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x82, written as decimal 130 in the offsets table.
        /// </summary>
        public int DribbleAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.DribbleAccOffset] <= 99)
                            return SaveBytes[this.offsets.DribbleAccOffset];
                        else
                            return (SaveBytes[this.offsets.DribbleAccOffset] - 128);

                    case "XBOX":
                        // Example: a stored 171 reads 85, and its bit 0 (1) stays put through
                        // later writes.
                        return SaveBytes[this.offsets.DribbleAccOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.DribbleAccOffset] <= 99)
                            SaveBytes[this.offsets.DribbleAccOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.DribbleAccOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 171, value 90 gives 180 + 1 = 181, which reads 90 and
                        // still has bit 0 set.
                        int num = (value * 2) + (SaveBytes[this.offsets.DribbleAccOffset] % 2);
                        SaveBytes[this.offsets.DribbleAccOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x83 (131).
        /// </summary>
        public int DribbleSpd
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.DribbleSpdOffset] <= 99)
                            return SaveBytes[this.offsets.DribbleSpdOffset];
                        else
                            return (SaveBytes[this.offsets.DribbleSpdOffset] - 128);

                    case "XBOX":
                        // Example: a stored 100 reads 50.
                        return SaveBytes[this.offsets.DribbleSpdOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.DribbleSpdOffset] <= 99)
                            SaveBytes[this.offsets.DribbleSpdOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.DribbleSpdOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 100 (bit 0 clear), value 64 gives 128, which reads 64.
                        int num = (value * 2) + (SaveBytes[this.offsets.DribbleSpdOffset] % 2);
                        SaveBytes[this.offsets.DribbleSpdOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x84 (132).
        /// </summary>
        public int ShortPassAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShortPassAccOffset] <= 99)
                            return SaveBytes[this.offsets.ShortPassAccOffset];
                        else
                            return (SaveBytes[this.offsets.ShortPassAccOffset] - 128);

                    case "XBOX":
                        // Example: a stored 141 reads 70.
                        return SaveBytes[this.offsets.ShortPassAccOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShortPassAccOffset] <= 99)
                            SaveBytes[this.offsets.ShortPassAccOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ShortPassAccOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 141, value 77 gives 154 + 1 = 155.
                        int num = (value * 2) + (SaveBytes[this.offsets.ShortPassAccOffset] % 2);
                        SaveBytes[this.offsets.ShortPassAccOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x85 (133).
        /// </summary>
        public int ShortPassSpd
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // Example on PC: a stored 55 reads 55, because it is at most 99.
                        if (SaveBytes[this.offsets.ShortPassSpdOffset] <= 99)
                            return SaveBytes[this.offsets.ShortPassSpdOffset];
                        else
                            return (SaveBytes[this.offsets.ShortPassSpdOffset] - 128);

                    case "XBOX":
                        return SaveBytes[this.offsets.ShortPassSpdOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShortPassSpdOffset] <= 99)
                            SaveBytes[this.offsets.ShortPassSpdOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ShortPassSpdOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 55 (bit 0 set), value 60 gives 121, which reads 60.
                        int num = (value * 2) + (SaveBytes[this.offsets.ShortPassSpdOffset] % 2);
                        SaveBytes[this.offsets.ShortPassSpdOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x86 (134).
        /// </summary>
        public int LongPassAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.LongPassAccOffset] <= 99)
                            return SaveBytes[this.offsets.LongPassAccOffset];
                        else
                            return (SaveBytes[this.offsets.LongPassAccOffset] - 128);

                    case "XBOX":
                        // Example: a stored 2 reads 1.
                        return SaveBytes[this.offsets.LongPassAccOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.LongPassAccOffset] <= 99)
                            SaveBytes[this.offsets.LongPassAccOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.LongPassAccOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 2, value 50 gives 100 + 0 = 100.
                        int num = (value * 2) + (SaveBytes[this.offsets.LongPassAccOffset] % 2);
                        SaveBytes[this.offsets.LongPassAccOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x87 (135).
        /// </summary>
        public int LongPassSpd
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // Example on PC: a stored 228 reads 100, above the 0 to 99 range a write
                        // produces. The getter returns whatever the byte gives.
                        if (SaveBytes[this.offsets.LongPassSpdOffset] <= 99)
                            return SaveBytes[this.offsets.LongPassSpdOffset];
                        else
                            return (SaveBytes[this.offsets.LongPassSpdOffset] - 128);

                    case "XBOX":
                        return SaveBytes[this.offsets.LongPassSpdOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.LongPassSpdOffset] <= 99)
                            SaveBytes[this.offsets.LongPassSpdOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.LongPassSpdOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 0, value 127 gives 254, the largest even byte.
                        int num = (value * 2) + (SaveBytes[this.offsets.LongPassSpdOffset] % 2);
                        SaveBytes[this.offsets.LongPassSpdOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x88 (136).
        /// </summary>
        public int ShotAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShotAccOffset] <= 99)
                            return SaveBytes[this.offsets.ShotAccOffset];
                        else
                            return (SaveBytes[this.offsets.ShotAccOffset] - 128);

                    case "XBOX":
                        // Example: a stored 180 reads 90.
                        return SaveBytes[this.offsets.ShotAccOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShotAccOffset] <= 99)
                            SaveBytes[this.offsets.ShotAccOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ShotAccOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 181, value 1 gives 3, which reads 1 and keeps bit 0.
                        int num = (value * 2) + (SaveBytes[this.offsets.ShotAccOffset] % 2);
                        SaveBytes[this.offsets.ShotAccOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x89 (137). The next byte, 0x8a, is used by ShotTech, so FKAcc starts at 0x8b.
        /// </summary>
        public int ShotPwr
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShotPwrOffset] <= 99)
                            return SaveBytes[this.offsets.ShotPwrOffset];
                        else
                            return (SaveBytes[this.offsets.ShotPwrOffset] - 128);

                    case "XBOX":
                        // Example: a stored 63 reads 31.
                        return SaveBytes[this.offsets.ShotPwrOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShotPwrOffset] <= 99)
                            SaveBytes[this.offsets.ShotPwrOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.ShotPwrOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 63, value 80 gives 161.
                        int num = (value * 2) + (SaveBytes[this.offsets.ShotPwrOffset] % 2);
                        SaveBytes[this.offsets.ShotPwrOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x8b (139).
        /// </summary>
        public int FKAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.FKAccOffset] <= 99)
                            return SaveBytes[this.offsets.FKAccOffset];
                        else
                            return (SaveBytes[this.offsets.FKAccOffset] - 128);

                    case "XBOX":
                        // Example: a stored 199 reads 99.
                        return SaveBytes[this.offsets.FKAccOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.FKAccOffset] <= 99)
                            SaveBytes[this.offsets.FKAccOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.FKAccOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 198, value 99 gives 198, so the byte is unchanged.
                        int num = (value * 2) + (SaveBytes[this.offsets.FKAccOffset] % 2);
                        SaveBytes[this.offsets.FKAccOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x8c, written as decimal 140 in the offsets table.
        /// </summary>
        public int Swerve
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.SwerveOffset] <= 99)
                            return SaveBytes[this.offsets.SwerveOffset];
                        else
                            return (SaveBytes[this.offsets.SwerveOffset] - 128);

                    case "XBOX":
                        // Example: a stored 97 reads 48.
                        return SaveBytes[this.offsets.SwerveOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.SwerveOffset] <= 99)
                            SaveBytes[this.offsets.SwerveOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.SwerveOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 97, value 10 gives 21.
                        int num = (value * 2) + (SaveBytes[this.offsets.SwerveOffset] % 2);
                        SaveBytes[this.offsets.SwerveOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x8d (141).
        /// </summary>
        public int Heading
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.HeadingOffset] <= 99)
                            return SaveBytes[this.offsets.HeadingOffset];
                        else
                            return (SaveBytes[this.offsets.HeadingOffset] - 128);

                    case "XBOX":
                        // Example: a stored 12 reads 6.
                        return SaveBytes[this.offsets.HeadingOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.HeadingOffset] <= 99)
                            SaveBytes[this.offsets.HeadingOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.HeadingOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 12, value 70 gives 140.
                        int num = (value * 2) + (SaveBytes[this.offsets.HeadingOffset] % 2);
                        SaveBytes[this.offsets.HeadingOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x8e (142).
        /// </summary>
        public int Jump
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.JumpOffset] <= 99)
                            return SaveBytes[this.offsets.JumpOffset];
                        else
                            return (SaveBytes[this.offsets.JumpOffset] - 128);

                    case "XBOX":
                        // Example: a stored 133 reads 66.
                        return SaveBytes[this.offsets.JumpOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.JumpOffset] <= 99)
                            SaveBytes[this.offsets.JumpOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.JumpOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 133, value 66 gives 133, so reading and writing back the
                        // same rating leaves the byte as it was.
                        int num = (value * 2) + (SaveBytes[this.offsets.JumpOffset] % 2);
                        SaveBytes[this.offsets.JumpOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x90 (144). Teamwork, declared later in this class, sits one byte earlier at
        /// 0x8f.
        /// </summary>
        public int BallControl
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.BallControlOffset] <= 99)
                            return SaveBytes[this.offsets.BallControlOffset];
                        else
                            return (SaveBytes[this.offsets.BallControlOffset] - 128);

                    case "XBOX":
                        // Example: a stored 177 reads 88.
                        return SaveBytes[this.offsets.BallControlOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.BallControlOffset] <= 99)
                            SaveBytes[this.offsets.BallControlOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.BallControlOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 177, value 88 gives 177.
                        int num = (value * 2) + (SaveBytes[this.offsets.BallControlOffset] % 2);
                        SaveBytes[this.offsets.BallControlOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x92 (146). The byte before it, 0x91, holds AttackAwareness.
        /// </summary>
        public int Mentality
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.MentalityOffset] <= 99)
                            return SaveBytes[this.offsets.MentalityOffset];
                        else
                            return (SaveBytes[this.offsets.MentalityOffset] - 128);

                    case "XBOX":
                        // Example: a stored 30 reads 15.
                        return SaveBytes[this.offsets.MentalityOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.MentalityOffset] <= 99)
                            SaveBytes[this.offsets.MentalityOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.MentalityOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 30, value 16 gives 32.
                        int num = (value * 2) + (SaveBytes[this.offsets.MentalityOffset] % 2);
                        SaveBytes[this.offsets.MentalityOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x93 (147), the last of the one-rating-per-byte fields before the packed bytes
        /// 0x94 and 0x95.
        /// </summary>
        public int GKSkill
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.GKSkillOffset] <= 99)
                            return SaveBytes[this.offsets.GKSkillOffset];
                        else
                            return (SaveBytes[this.offsets.GKSkillOffset] - 128);

                    case "XBOX":
                        // Example: a stored 255 reads 127, the highest XBOX value.
                        return SaveBytes[this.offsets.GKSkillOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.GKSkillOffset] <= 99)
                            SaveBytes[this.offsets.GKSkillOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.GKSkillOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 255, value 0 gives 1, because bit 0 is carried over.
                        int num = (value * 2) + (SaveBytes[this.offsets.GKSkillOffset] % 2);
                        SaveBytes[this.offsets.GKSkillOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// Uses byte 0x8f (143), between Jump and BallControl.
        /// </summary>
        public int Teamwork
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.TeamworkOffset] <= 99)
                            return SaveBytes[this.offsets.TeamworkOffset];
                        else
                            return (SaveBytes[this.offsets.TeamworkOffset] - 128);

                    case "XBOX":
                        // Example: a stored 40 reads 20.
                        return SaveBytes[this.offsets.TeamworkOffset] / 2;
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.TeamworkOffset] <= 99)
                            SaveBytes[this.offsets.TeamworkOffset] = (byte)value;
                        else
                            SaveBytes[this.offsets.TeamworkOffset] = (byte)(value + 128);
                        return;

                    case "XBOX":
                        // Example: stored 40, value 21 gives 42.
                        int num = (value * 2) + (SaveBytes[this.offsets.TeamworkOffset] % 2);
                        SaveBytes[this.offsets.TeamworkOffset] = (byte)num;
                        break;
                }
            }
        }

        /// <summary>
        /// A packed rating from 1 to 8 in three bits of byte 0x95, which Condition also uses. On PC
        /// it occupies bits 3 to 5, and on XBOX bits 2 to 4. Those bits never overlap Condition's
        /// bits on the same platform, so the two ratings can be written independently.
        /// </summary>
        public int WeakFootAcc
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            // % 0x40 keeps bits 0 to 5, and / 8 then drops bits 0 to 2, leaving
                            // bits 3 to 5 as 0 to 7. Example: byte 149 gives 149 % 64 = 21, then
                            // 21 / 8 = 2, which reads 3.
                            int num3 = SaveBytes[this.offsets.WeakFootAccOffset] % 0x40;
                            return ((num3 / 8) + 1);
                        }
                    case "XBOX":
                        {
                            // % 0x20 keeps bits 0 to 4, and / 4 drops bits 0 to 1, leaving bits 2
                            // to 4. Example: byte 149 gives 21, then 21 / 4 = 5, which reads 6.
                            int num = SaveBytes[this.offsets.WeakFootAccOffset] % 0x20;
                            return ((num / 4) + 1);
                        }
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            int num2 = SaveBytes[this.offsets.WeakFootAccOffset] % 0x40;
                            // Subtracting (num2 / 8) * 8 clears bits 3 to 5 only. Adding (value -
                            // 1) * 8 writes the new field, and bits 0 to 2 and 6 to 7 keep their
                            // values. Example: byte 149, value 5 gives 149 - 16 + 32 = 165, which
                            // reads back 5. Values 1 to 8 fit the three bits.
                            SaveBytes[this.offsets.WeakFootAccOffset] = (byte)((SaveBytes[this.offsets.WeakFootAccOffset] - ((num2 / 8) * 8)) + ((value - 1) * 8));
                            return;
                        }
                    case "XBOX":
                        {
                            int num = SaveBytes[this.offsets.WeakFootAccOffset] % 0x20;
                            // Same steps with a step of 4. Example: byte 149, value 2 gives 149 -
                            // 20 + 4 = 133. Then 133 % 32 = 5 and 5 / 4 = 1, which reads 2. Bits 0
                            // to 1 and 5 to 7 stay as they were.
                            SaveBytes[this.offsets.WeakFootAccOffset] = (byte)((SaveBytes[this.offsets.WeakFootAccOffset] - ((num / 4) * 4)) + ((value - 1) * 4));
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Same bit layout as WeakFootAcc, but on byte 0x94 (148), which no other rating shares.
        /// </summary>
        public int WeakFootFreq
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            // Example: byte 200 gives 200 % 64 = 8, then 8 / 8 = 1, which reads 2.
                            int num3 = SaveBytes[this.offsets.WeakFootFreqOffset] % 0x40;
                            return ((num3 / 8) + 1);
                        }
                    case "XBOX":
                        {
                            // Example: byte 200 gives 200 % 32 = 8, then 8 / 4 = 2, which reads 3.
                            int num = SaveBytes[this.offsets.WeakFootFreqOffset] % 0x20;
                            return ((num / 4) + 1);
                        }
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            int num2 = SaveBytes[this.offsets.WeakFootFreqOffset] % 0x40;
                            // Example: byte 200, value 8 gives 200 - 8 + 56 = 248. Then 248 % 64 =
                            // 56 and 56 / 8 = 7, which reads 8.
                            SaveBytes[this.offsets.WeakFootFreqOffset] = (byte)((SaveBytes[this.offsets.WeakFootFreqOffset] - ((num2 / 8) * 8)) + ((value - 1) * 8));
                            return;
                        }
                    case "XBOX":
                        {
                            int num = SaveBytes[this.offsets.WeakFootFreqOffset] % 0x20;
                            // Example: byte 200, value 1 gives 200 - 8 + 0 = 192, whose bits 2 to
                            // 4 are zero, so it reads 1.
                            SaveBytes[this.offsets.WeakFootFreqOffset] = (byte)((SaveBytes[this.offsets.WeakFootFreqOffset] - ((num / 4) * 4)) + ((value - 1) * 4));
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Shares byte 0x95 with WeakFootAcc. On PC it takes bits 0 to 2, just below WeakFootAcc's
        /// bits 3 to 5. On XBOX it takes bits 5 to 7, just above WeakFootAcc's bits 2 to 4. The
        /// result runs from 1 to 8.
        /// </summary>
        public int Condition
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            int num3 = SaveBytes[this.offsets.ConditionOffset] % 0x40;
                            // Taking % 8 after % 0x40 gives the same result as % 8 alone: bits 0
                            // to 2. Example: byte 149 gives 149 % 8 = 5, which reads 6.
                            num3 %= 8;
                            return (num3 + 1);
                        }
                    case "XBOX":
                        {
                            // Dividing by 0x20 keeps only bits 5 to 7. Example: byte 149 gives 149
                            // / 32 = 4, which reads 5.
                            int num = SaveBytes[this.offsets.ConditionOffset] / 0x20;
                            return (num + 1);
                        }
                }
                return 0;
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        {
                            int num2 = SaveBytes[this.offsets.ConditionOffset] % 0x40;
                            num2 %= 8;
                            // Swaps the low three bits only. Example: byte 149, value 2 gives 149
                            // - 5 + 1 = 145. WeakFootAcc still reads (145 % 64) / 8 + 1 = 3, just
                            // as it did on 149.
                            SaveBytes[this.offsets.ConditionOffset] = (byte)((SaveBytes[this.offsets.ConditionOffset] - num2) + (value - 1));
                            return;
                        }
                    case "XBOX":
                        {
                            int num = SaveBytes[this.offsets.ConditionOffset] % 0x20;
                            // Keeps bits 0 to 4 and rebuilds bits 5 to 7 from value. Example: byte
                            // 149, value 7 gives 21 + 192 = 213, and WeakFootAcc on XBOX still
                            // reads (213 % 32) / 4 + 1 = 6. Value 8 gives at most 31 + 224 = 255,
                            // which still fits.
                            SaveBytes[this.offsets.ConditionOffset] = (byte)(num + ((value - 1) * 0x20));
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// On PC this is the low two bits of byte 0x91 plus one, giving 1 to 4. SpareOffset names
        /// the same byte.
        /// </summary>
        public int AttackAwareness
        {
            get
            {
                int num;
                switch (Platform)
                {
                    case "PC":
                        // Example: byte 78 gives 78 % 4 = 2, which reads 3.
                        num = SaveBytes[this.offsets.AttackAwarenessOffset] % 4;
                        return (num + 1);

                    default:
                        // Any platform other than PC, XBOX included, reads 1 here, not the 0 the
                        // other ratings return.
                        return 1;
                }
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        int num = SaveBytes[this.offsets.AttackAwarenessOffset] % 4;
                        // Clears bits 0 to 1 and adds value - 1, so bits 2 to 7 are kept. Example:
                        // byte 78, value 1 gives 78 - 2 + 0 = 76, which reads 1. Values 1 to 4 fit
                        // the two bits.
                        SaveBytes[this.offsets.AttackAwarenessOffset] = (byte)((SaveBytes[this.offsets.AttackAwarenessOffset] - num) + (value - 1));
                        return;

                    case "XBOX":
                        // On XBOX the setter writes nothing, and other platforms fall out of the
                        // switch with no write either.
                        return;
                }
            }
        }

        /// <summary>
        /// The same two-bit field as AttackAwareness, on byte 0x7f, which AccelerationOffset also
        /// names.
        /// </summary>
        public int DefenceAwareness
        {
            get
            {
                int num;
                switch (Platform)
                {
                    case "PC":
                        // Example: byte 127 gives 127 % 4 = 3, which reads 4.
                        num = SaveBytes[this.offsets.DefenceAwarenessOffset] % 4;
                        return (num + 1);

                    default:
                        // Non-PC platforms always read 1.
                        return 1;
                }
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        int num = SaveBytes[this.offsets.DefenceAwarenessOffset] % 4;
                        // Example: byte 127, value 2 gives 127 - 3 + 1 = 125, which reads 2.
                        SaveBytes[this.offsets.DefenceAwarenessOffset] = (byte)((SaveBytes[this.offsets.DefenceAwarenessOffset] - num) + (value - 1));
                        return;

                    case "XBOX":
                        return;
                }
            }
        }

        /// <summary>
        /// Marked Obsolete so any use is flagged at build time. The getter reads the whole byte
        /// 0x7f, so on PC its result includes the two bits DefenceAwareness keeps there.
        /// </summary>
        [Obsolete("Není v PES2012!")]
        public int Acceleration
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.AccelerationOffset] <= 99)
                            return SaveBytes[this.offsets.AccelerationOffset];
                        else
                            return (SaveBytes[this.offsets.AccelerationOffset] - 128);

                    case "XBOX":
                        // On XBOX it halves the byte like the other ratings, so DefenceAwareness's
                        // bit 1 shows up in bit 0 of the result.
                        return SaveBytes[this.offsets.AccelerationOffset] / 2;
                }
                return 0;
            }
            // Every write throws NotSupportedException, whatever the Platform, so this property
            // can never change byte 0x7f.
            set => throw new NotSupportedException("Acceleraion is not supported by PES2012!");
        }

        /// <summary>
        /// Obsolete like Acceleration, and read with the same PC and XBOX rules from byte 0x8a
        /// (138), between ShotPwr and FKAcc.
        /// </summary>
        [Obsolete("Není v PES2012!")]
        public int ShotTech
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        if (SaveBytes[this.offsets.ShotTechOffset] <= 99)
                            return SaveBytes[this.offsets.ShotTechOffset];
                        else
                            return (SaveBytes[this.offsets.ShotTechOffset] - 128);

                    case "XBOX":
                        return SaveBytes[this.offsets.ShotTechOffset] / 2;
                }
                return 0;
            }
            // Every write throws NotSupportedException, so byte 0x8a is only ever read through
            // this class.
            set => throw new NotSupportedException("ShotTech is not supported by PES2012!");
        }

        /// <summary>
        /// Byte positions of each rating inside SaveBytes. Several ratings share a position
        /// (ConditionOffset, AccelerationOffset, SpareOffset), so a write to one changes the byte
        /// the other reads.
        /// </summary>
        public class AttributeOffsets
        {
            internal int AttackOffset;
            internal int DefenceOffset;
            internal int BodyBalanceOffset;
            internal int StaminaOffset;
            internal int TopSpeedOffset;
            /// <summary>
            /// Same byte as SpareOffset.
            /// </summary>
            internal int AttackAwarenessOffset;
            /// <summary>
            /// Same byte as AccelerationOffset.
            /// </summary>
            internal int DefenceAwarenessOffset;
            internal int ResponsivenessOffset;
            internal int ExplosivePowerOffset;
            internal int DribbleAccOffset;
            internal int DribbleSpdOffset;
            internal int ShortPassAccOffset;
            internal int ShortPassSpdOffset;
            internal int LongPassAccOffset;
            internal int LongPassSpdOffset;
            internal int ShotAccOffset;
            internal int ShotPwrOffset;
            internal int FKAccOffset;
            internal int SwerveOffset;
            internal int HeadingOffset;
            internal int JumpOffset;
            internal int TeamworkOffset;
            internal int BallControlOffset;
            internal int MentalityOffset;
            internal int GKSkillOffset;
            /// <summary>
            /// Same byte as ConditionOffset. The two ratings split it into separate bit ranges.
            /// </summary>
            internal int WeakFootAccOffset;
            internal int WeakFootFreqOffset;
            internal int ConditionOffset;
            internal int AccelerationOffset;
            internal int ShotTechOffset;
            /// <summary>
            /// Not read by any property shown in this class. It points at AttackAwareness's byte.
            /// </summary>
            internal int SpareOffset;

            /// <summary>
            /// Hard-codes all 31 positions, written in a mix of decimal and hex: 122 is 0x7a, 130
            /// is 0x82, 140 is 0x8c. Together they cover every byte from 0x7a to 0x95, which is 28
            /// distinct bytes, because three pairs of fields share a byte.
            /// </summary>
            public AttributeOffsets()
            {
                this.AttackOffset = 122;
                this.DefenceOffset = 0x7b;
                this.BodyBalanceOffset = 0x7c;
                this.StaminaOffset = 0x7d;
                this.TopSpeedOffset = 0x7e;
                this.AttackAwarenessOffset = 0x91;
                this.DefenceAwarenessOffset = 0x7f;
                this.ResponsivenessOffset = 0x80;
                this.ExplosivePowerOffset = 0x81;
                this.DribbleAccOffset = 130;
                this.DribbleSpdOffset = 0x83;
                this.ShortPassAccOffset = 0x84;
                this.ShortPassSpdOffset = 0x85;
                this.LongPassAccOffset = 0x86;
                this.LongPassSpdOffset = 0x87;
                this.ShotAccOffset = 0x88;
                this.ShotPwrOffset = 0x89;
                this.FKAccOffset = 0x8b;
                this.SwerveOffset = 140;
                this.HeadingOffset = 0x8d;
                this.JumpOffset = 0x8e;
                this.TeamworkOffset = 0x8f;
                this.BallControlOffset = 0x90;
                this.MentalityOffset = 0x92;
                this.GKSkillOffset = 0x93;
                // WeakFootAcc is placed after WeakFootFreq (0x94), and the following
                // ConditionOffset repeats 0x95.
                this.WeakFootAccOffset = 0x95;
                this.WeakFootFreqOffset = 0x94;
                this.ConditionOffset = 0x95;
                // Same value as DefenceAwarenessOffset above, so Acceleration's getter reads
                // DefenceAwareness's byte.
                this.AccelerationOffset = 0x7f;
                this.ShotTechOffset = 0x8a;
                this.SpareOffset = 0x91;
            }
        }
    }
}
