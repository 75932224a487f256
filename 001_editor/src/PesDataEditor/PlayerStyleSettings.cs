/*
 * Reads and writes small style codes packed into bytes of the shared PES2011.Main.SaveBytes
 * buffer, at byte positions taken from an OffsetTable that each instance creates. Every property
 * first checks PES2011.Main.Platform. On "PC" it decodes or encodes a bit range of one byte. On
 * "XBOX" the getters return a fixed 1, and on any other value or null they return 0. Setters write
 * only on "PC". Two pairs of properties share a byte, so each setter removes and re-adds only its
 * own bit range and leaves the other bits of that byte as they were.
 */
using System;
namespace PesDataEditor
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PlayerStyleSettings : PES2011.Main
    {
        /// <summary>
        /// Byte positions in SaveBytes that all six properties index; changing an entry moves where
        /// the matching property reads and writes.
        /// </summary>
        internal PlayerStyleSettings.OffsetTable Offsets;

        /// <summary>
        /// Cut-off that Goal1 and Goal2 compare the stored byte against; the constructor sets it to
        /// 86.
        /// </summary>
        internal int Threshold;

        internal PlayerStyleSettings()
        {
            this.Offsets = new PlayerStyleSettings.OffsetTable();
            this.Threshold = 86;
        }

        /// <summary>
        /// On PC this is bits 2–3 of the byte at DirectKickOffset, shown as 1 to 4. For example,
        /// byte 45 gives 45 % 16 = 13 and 13 / 4 = 3, so style 4.
        /// </summary>
        public int DKStyle
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) == null)
                {
                    return 0;
                }

                if (!(b == "PC"))
                {
                    if (!(b == "XBOX"))
                    {
                        return 0;
                    }
                }
                else
                {
                    int a;
                    a = (PES2011.Main.SaveBytes[this.Offsets.DirectKickOffset] % 16);
                    a = a / 4;
                    return a + 1;
                }

                return 1;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (b == "PC")
                    {
                        int a;
                        a = (PES2011.Main.SaveBytes[this.Offsets.DirectKickOffset] % 16);
                        a = a / 4;
                        // Subtracts the old two-bit field (a * 4) and adds the new one ((value -
                        // 1) * 4), so DribbleStyle's bits 0–1 and the high nibble keep their
                        // values. The sum is computed as a double and rounded back to a whole
                        // number. For example, byte 45 set to 2 gives 45 - 12 + 4 = 37, which
                        // reads back as 2 while dribble stays 2. value must be 1 to 4 to stay
                        // inside bits 2–3.
                        PES2011.Main.SaveBytes[this.Offsets.DirectKickOffset] =
                            (byte)Math.Round(unchecked(
                                                                     PES2011.Main.SaveBytes[this.Offsets.DirectKickOffset]
                                                                     - a * 4 + ((Convert.ToDouble(value) - 1.0) * 4.0)));
                    }
                }
            }
        }

        /// <summary>
        /// Bits 0–1 of the same byte DKStyle uses (DribbleOffset and DirectKickOffset are both
        /// 121), shown as 1 to 4.
        /// </summary>
        public int DribbleStyle
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) == null)
                {
                    return 0;
                }

                if (!(b == "PC"))
                {
                    if (!(b == "XBOX"))
                    {
                        return 0;
                    }
                }
                else
                {
                    int a;
                    a = (PES2011.Main.SaveBytes[this.Offsets.DribbleOffset] % 16);
                    a = a % 4;
                    return a + 1;
                }

                return 1;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (b == "PC")
                    {
                        int a;
                        a = (PES2011.Main.SaveBytes[this.Offsets.DribbleOffset] % 16);
                        a = a % 4;
                        // Replaces only bits 0–1 when value is 1 to 4. For example, byte 45 set to
                        // 4 gives 45 - 1 + 3 = 47, and 47 % 16 / 4 is still 3, so DKStyle is
                        // unchanged.
                        PES2011.Main.SaveBytes[this.Offsets.DribbleOffset] = (byte)((PES2011.Main.SaveBytes[this.Offsets.DribbleOffset]
                                                                            - a) + (value - 1));
                    }
                }
            }
        }

        /// <summary>
        /// On PC this is bits 1–4 of the byte at FreeKickOffset, shown as 1 to 16; bits 5–7 of the
        /// same byte belong to PKStyle. For example, byte 77 gives 77 % 32 = 13 and 13 / 2 = 6, so
        /// style 7.
        /// </summary>
        public int FKStyle
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) == null)
                {
                    return 0;
                }

                if (!(b == "PC"))
                {
                    if (!(b == "XBOX"))
                    {
                        return 0;
                    }
                }
                else
                {
                    int a;
                    a = (PES2011.Main.SaveBytes[this.Offsets.FreeKickOffset] % 32);
                    a = a / 2;
                    return a + 1;
                }

                return 1;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (b == "PC")
                    {
                        int a;
                        a = (PES2011.Main.SaveBytes[this.Offsets.FreeKickOffset] % 32);
                        a = a / 2;
                        // Takes the old field out (a * 2) and puts (value - 1) * 2 in; with value
                        // from 1 to 16, bit 0 and PKStyle's bits stay as they were.
                        PES2011.Main.SaveBytes[this.Offsets.FreeKickOffset] = (byte)((PES2011.Main.SaveBytes[this.Offsets.FreeKickOffset]
                                                                            - a * 2)
                                                                           + ((value - 1) * 2));
                    }
                }
            }
        }

        /// <summary>
        /// On PC this returns the stored byte without bit 7. A byte at or below Threshold is
        /// returned as is and a larger one modulo 128. With Threshold at 86 both branches give the
        /// low seven bits, because such bytes have bit 7 clear: 200 reads as 72 and 50 reads as 50.
        /// </summary>
        public int Goal1
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (!(b == "PC"))
                    {
                        if (!(b == "XBOX"))
                        {
                            return 0;
                        }

                        return 1;
                    }

                    if (PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] <= this.Threshold)
                    {
                        return PES2011.Main.SaveBytes[this.Offsets.Goal1Offset];
                    }

                    return PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] % 128;
                }

                return 0;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (!(b == "PC"))
                    {
                        return;
                    }

                    // A byte above Threshold keeps its bit 7 and takes value in the low bits, so
                    // stored 200 set to 50 becomes 50 + 128 = 178. A byte at or below Threshold is
                    // overwritten with value outright.
                    if (PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] <= this.Threshold)
                    {
                        PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] = (byte)value;
                        return;
                    }

                    PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] = (byte)((value + (PES2011.Main.SaveBytes[this.Offsets.Goal1Offset] & 128)));
                }
            }
        }

        /// <summary>
        /// Same decoding and encoding as Goal1, applied to the byte at Goal2Offset.
        /// </summary>
        public int Goal2
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (!(b == "PC"))
                    {
                        if (!(b == "XBOX"))
                        {
                            return 0;
                        }

                        return 1;
                    }

                    if (PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] <= this.Threshold)
                    {
                        return PES2011.Main.SaveBytes[this.Offsets.Goal2Offset];
                    }

                    return PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] % 128;
                }

                return 0;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (!(b == "PC"))
                    {
                        return;
                    }

                    if (PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] <= this.Threshold)
                    {
                        PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] = (byte)value;
                        return;
                    }

                    PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] = (byte)((value + (PES2011.Main.SaveBytes[this.Offsets.Goal2Offset] & 128)));
                }
            }
        }

        /// <summary>
        /// On PC this is the top three bits (5–7) of the byte FKStyle also uses, shown as 1 to 8.
        /// For example, byte 77 gives 77 / 32 = 2, so style 3.
        /// </summary>
        public int PKStyle
        {
            get
            {
                string b;
                if ((b = PES2011.Main.Platform) == null)
                {
                    return 0;
                }

                if (!(b == "PC"))
                {
                    if (!(b == "XBOX"))
                    {
                        return 0;
                    }
                }
                else
                {
                    return PES2011.Main.SaveBytes[this.Offsets.PenaltyKickOffset] / 32 + 1;
                }

                return 1;
            }
            set
            {
                string b;
                if ((b = PES2011.Main.Platform) != null)
                {
                    if (b == "PC")
                    {
                        int a;
                        a = PES2011.Main.SaveBytes[this.Offsets.PenaltyKickOffset] / 32;
                        // Clears the old value (a * 32) and adds (value - 1) * 32, leaving bits
                        // 0–4 for FKStyle; value must be 1 to 8 for the result to fit in a byte.
                        PES2011.Main.SaveBytes[this.Offsets.PenaltyKickOffset] = (byte)((PES2011.Main.SaveBytes[this.Offsets.PenaltyKickOffset]
                                                                            - (a * 32)) + ((value - 1) * 32));
                    }
                }
            }
        }

        /// <summary>
        /// Default byte indices into SaveBytes. Index 120 holds both FreeKick and PenaltyKick and
        /// index 121 holds both DirectKick and Dribble, which is why those setters work on bit
        /// ranges rather than whole bytes.
        /// </summary>
        public class OffsetTable
        {
            internal int DirectKickOffset;

            internal int DribbleOffset;

            internal int FreeKickOffset;

            internal int Goal2Offset;

            internal int PenaltyKickOffset;

            internal int Goal1Offset;

            public OffsetTable()
            {
                this.DirectKickOffset = 121;
                this.DribbleOffset = 121;
                this.FreeKickOffset = 120;
                this.Goal1Offset = 151;
                this.Goal2Offset = 152;
                this.PenaltyKickOffset = 120;
            }
        }
    }
}
