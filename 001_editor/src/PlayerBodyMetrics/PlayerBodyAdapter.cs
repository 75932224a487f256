/*
 * Exposes a player's height and weight as plain integers by decoding bytes of Buffer, whose layout
 * depends on Game: the "PC" key uses bytes 160 and 161, and the other key uses bytes 156 and 157.
 * Each value shares its byte with bits that the setters carry over. A null or unrecognised Game
 * reads as 0 and ignores writes.
 */
using System;
using editor.Framework;
using System.ComponentModel;
using System.Drawing.Design;
using editor.Forms.Utils;
using editor.Forms;
using editor.Data;
using PES2013;

namespace PlayerBodyMetrics
{
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        sealed class PlayerBodyAdapter : IPlayerRecord
        {
            internal PlayerBodyAdapter()
            {
                
            }
            public int Height
            {
                get
                {
                    switch (Game ?? "")
                    {
                        case "PC":
                            // The 57 threshold splits the byte into two ranges 64 apart: 30 reads
                            // as 178, and 90 reads as 90 + 148 - 64 = 174.
                            if (Buffer[160] <= 57)
                                return Buffer[160] + 148;
                            else
                                return Buffer[160] + 148 - 64;
                        case "XBOX":
                            // Height sits in the upper six bits: 130 / 4 = 32 gives 180, and the
                            // low two bits (here 2) are left for the setter to keep.
                            return Buffer[156] / 4 + 148;
                    }
                    return 0;
                }
                set
                {
                    switch (Game ?? "")
                    {
                        case "PC":
                            // The range is chosen from the byte already stored, not from the new
                            // value, so with 90 stored, setting 180 writes 96 and stays in the
                            // upper range.
                            if (Buffer[160] <= 57)
                                Buffer[160] = (byte)(value - 148);
                            else
                                Buffer[160] = (byte)(value - 148 + 64);
                            break;
                        case "XBOX":
                            // The lower two bits are kept on every write.
                            int outher = Buffer[156] % 4;
                            Buffer[156] = (byte)((value - 148) * 4 + outher);
                            break;
                    }
                }
            }

            public int Weight
            {
                get
                {
                    switch (Game ?? "")
                    {
                        case "PC":
                            // Bit 7 is kept apart from the weight: 200 reads as 72, and writing 75
                            // over 200 gives 203.
                            if (Buffer[161] <= 127)
                                return Buffer[161];
                            else
                                return Buffer[161] - 128;
                        case "XBOX":
                            return Buffer[157] / 2;
                    }
                    return 0;
                }
                set
                {
                    switch (Game ?? "")
                    {
                        case "PC":
                            if (Buffer[161] <= 127)
                                Buffer[161] = (byte)value;
                            else
                                Buffer[161] = (byte)(value + 128);
                            break;
                        case "XBOX":
                            // Bit 0 is kept and the weight fills the upper seven bits: with 151
                            // stored, reading gives 75 and writing 80 gives 161.
                            int outher = Buffer[157] % 2;
                            outher += value * 2;
                            Buffer[157] = (byte)outher;
                            break;
                    }
                }
            }
        }
}
