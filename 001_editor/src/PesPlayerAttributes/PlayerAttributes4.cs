/*
 * Exposes player attributes as properties that read and write single bytes of ScratchBuffer1. The
 * byte offsets and bit layout are chosen by the PlatformCode string: "PC" and "XBOX" keep some
 * fields at different offsets and others in different bits of the same byte. For any other code,
 * getters return a default and setters do nothing. Many fields share a byte with other data, so
 * setters read the current byte first and keep the bits they do not own. Setting AktivovanyEdit
 * reads the name and index through a PlayerData.PlayerRecord built over the same buffer.
 */
using System;
using App.ByteUtils;

namespace PesPlayerAttributes
{
    /// <summary>
    /// Easy way to work with player attributes.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PlayerAttributes4 : ByteConverter
    {
        /// <summary>
        /// Initialize player to make more friendly edit.
        /// </summary>
        internal PlayerAttributes4()
            : base()
        { }

        //////////////////////////////////////
        #region Player's base attributes
        //////////////////////////////////////

        /// <summary>
        /// Age - integer
        /// </summary>
        public int Age
        {
            get
                {
                    switch (PlatformCode)
                    {
                        case "PC":
                            // On PC, byte 218 holds age minus 15, so a stored 10 reads as 25.
                            return (int)ScratchBuffer1[218] + 15;

                        case "XBOX":
                            // On XBOX the age sits in the upper five bits of byte 214; dividing by
                            // 8 drops the low three, so 0x55 (85) gives 10 and an age of 25.
                            return ((int)ScratchBuffer1[214] / 8) + 15;

                        default:
                            return 0;

                    }
                }
            set
            {
                switch (PlatformCode)
                {
                    case "PC":
                        // There is no range check: the byte cast keeps only the low eight bits, so
                        // an age of 14 stores 255 and reads back as 270.
                        ScratchBuffer1[218] = (byte)(value - 15) ;
                        break;

                    case "XBOX":
                        // The low three bits of byte 214 belong to other data and are kept, so age
                        // 25 with low bits 5 writes 10*8+5 = 85. Ages 15 to 46 fit the five bits;
                        // larger ones are truncated by the byte cast.
                        int i = ((int)ScratchBuffer1[214] % 8);
                        ScratchBuffer1[214] = (byte)  (((value - 15) * 8) + i);
                        break;
                }

            }

        }

        public int GrowthType
        {
            get
            {
                switch (PlatformCode)
                {
                    case "PC":
                        // On PC the growth type is the whole of byte 150, while the XBOX branches
                        // read 0 and ignore writes.
                        return ScratchBuffer1[150];

                    case "XBOX":
                        return 0;

                    default:
                        return 0;

                }
            }
            
            set {

                switch (PlatformCode)
                {
                    case "PC":
                        ScratchBuffer1[150] = (byte)value;

                        break;

                    case "XBOX":

                        break;
                }

            }

        }

        /// <summary>
        /// Market price - integer
        /// </summary>
        public int MarketPrice
        {
            get
            {
                int i;

                switch (PlatformCode)
                {
                    case "PC":
                        // The price uses the low three bits of byte 149, giving 0 to 7; the upper
                        // five bits are not part of it.
                        i = ScratchBuffer1[149] % 8;

                        return i;

                    case "XBOX":
                        return 0;

                    default:
                        return 0;

                }
            }
            set
            {
                int i;
                

                switch (PlatformCode)
                {
                    case "PC":
                            i = ScratchBuffer1[149] % 8;

                            // Subtracting the old low bits before adding keeps the upper bits:
                            // byte 75 with i = 3 and value 5 becomes 77. Values outside 0 to 7
                            // carry into or borrow from the upper bits.
                            ScratchBuffer1[149] = (byte)(ScratchBuffer1[149] - i + value);

                        break;

                    case "XBOX":

                        break;
                }

            }

        }

        /// <summary>
        /// Stronger foot - string
        /// </summary>
        public string StrongerFoot
        {
            get
            {
                int i;
                switch (PlatformCode)
                {
                    case "PC":
                        // (b % 32) % 2 is just the lowest bit of byte 116, and 1 means Left.
                        i = ((ScratchBuffer1[116] % 32)%2);
                        if (i > 0) return "Left"; 
                        else return "Right"; 

                    case "XBOX":
                        // On XBOX the foot is the top bit (128) of byte 116 instead.
                        if (ScratchBuffer1[116] >= 128)
                            return "Left";
                        else
                            return "Right";

                    default:
                        return "Right";

                }
            }
            set
            {
                int i;
                switch (PlatformCode)
                {
                    case "PC":
                        i = ((ScratchBuffer1[116] % 32) % 2);

                        // Stepping the byte by one flips only bit 0, because the decrement runs
                        // only when the bit is 1 and the increment only when it is 0. Any string
                        // other than "Right" counts as Left here.
                        if (value == "Right")
                        {
                            if (i > 0) ScratchBuffer1[116]--;
                        }
                        else
                        {
                            if (i <= 0) ScratchBuffer1[116]++;
                        }


                        break;

                    case "XBOX":
                        // The top bit is cleared first and set again only for exactly "Left", so
                        // on XBOX any other string means Right, the reverse of the PC default.
                        if (ScratchBuffer1[116] >= 128)
                            ScratchBuffer1[116] -= 128;

                        if (value == "Left")
                            ScratchBuffer1[116] += 128;

                        break;
                }
            }

        }

        /// <summary>
        /// Injury - string (A, B, C)
        /// </summary>
        public string Injury
        { 
            get
            {
                switch (PlatformCode)
                {
                    case "PC":

                        // PC keeps the grade in the top two bits of byte 144: 0 is C, 1 is B, 2 is
                        // A, and the remaining value 3 also reads as C.
                        switch (ScratchBuffer1[144] / 64)
                        {
                            case 0:
                                return "C";

                            case 1:
                                return "B";

                            case 2:
                                return "A";

                            default:
                                return "C";
                        }
                        
                    case "XBOX":

                        // XBOX keeps the grade in the low two bits of the same byte, with the same
                        // 0/1/2 mapping.
                        switch (ScratchBuffer1[144] % 4)
                        {
                            case 0:
                                return "C";

                            case 1:
                                return "B";

                            case 2:
                                return "A";

                            default:
                                return "C";
                        }

                    default:
                        return "C";

                }
            }
            set
            {
                int i;
                switch (PlatformCode)
                {
                    case "PC":
                        i = (ScratchBuffer1[144] / 64);

                        // The old grade times 64 is removed before the new one is added, leaving
                        // the low six bits intact. For example, 0xC5 (197) has i = 3, so "A" gives
                        // 197 - 192 + 128 = 133. Strings other than A, B or C leave the byte
                        // unchanged.
                        if (value == "C")
                            ScratchBuffer1[144] -= (byte)((byte)i * 64);
                        else if (value == "B")
                            ScratchBuffer1[144] = (byte)((ScratchBuffer1[144] - ((byte)i * 64)) + 64);
                        else if (value == "A")
                            ScratchBuffer1[144] = (byte)((ScratchBuffer1[144] - ((byte)i * 64)) + 128);

                        break;

                    case "XBOX":
                        i = (ScratchBuffer1[144] % 4);

                        // Same scheme on the low two bits: subtract i, then add 0, 1 or 2.
                        if (value == "C")
                            ScratchBuffer1[144] = (byte)(ScratchBuffer1[144] - i);
                        else if (value == "B")
                            ScratchBuffer1[144] = (byte)((ScratchBuffer1[144] - i) + 1);
                        else if (value == "A")
                            ScratchBuffer1[144] = (byte)((ScratchBuffer1[144] - i) + 2);

                        break;
                }
            }
        }

        /// <summary>
        /// Nationality - short
        /// </summary>
        public int Nationality
        {   
            get {
                switch (PlatformCode)
                {
                    case "PC":
                        byte[] b = new byte[2];
                        // PC reads bytes 216-217 as a 16-bit integer with byte 217 as the high
                        // byte, cut to its low five bits because its top three bits belong to
                        // other data. Bytes 0x2A, 0x61 give 0x012A = 298.
                        Buffer.BlockCopy(ScratchBuffer1, 216, b, 0, 2);

                        int j = (int)(((int)b[1] % 32));

                        byte[] k = BitConverter.GetBytes(j);
                        b[1] = k[0];

                        int Natio = BitConverter.ToInt16(b, 0);

                        return Natio;

                    case "XBOX":
                        byte[] m = new byte[2];
                        Buffer.BlockCopy(ScratchBuffer1, 212, m, 1, 1);
                        Buffer.BlockCopy(ScratchBuffer1, 213, m, 0, 1);

                        // On XBOX the value is byte213 / 8 + byte212 * 32, so the low three bits
                        // of byte 213 are ignored. Bytes 9 and 0x53 (83) give 10 + 288 = 298.
                        int n = (int)(((int)m[0] / 8));

                        byte[] p = BitConverter.GetBytes(n);
                        m[0] = p[0];

                        int u = (int)m[1];
                        int x = BitConverter.ToInt16(p, 0);
                        
                        x = x + (u * 32);

                        return x;

                    default:
                        return 0;

                }
            
            }
            set {

                switch (PlatformCode)
                {
                    case "PC":
                        byte[] b = new byte[2];
                        Buffer.BlockCopy(ScratchBuffer1, 216, b, 0, 2);

                        // j is the top three bits of byte 217, which the write below must put
                        // back.
                        int j = (int)(((int)b[1] / 32));

                        // Both branches restore the same amount. When b[1] >= 0x40, the loop
                        // subtracts 32 until b[1] falls below 0x60, leaving it in 0x40-0x5F so t
                        // is 1, and 64 + k*32 equals j*32. For 0xE1 (j = 7) the loop runs five
                        // times, giving 64 + 160 = 224.
                        if (b[1] >= 0x40)
                        {
                            int k = 0;
                            while (b[1] >= 0x60)
                            {
                                b[1] -= 32; k++;
                            }

                            int t = (int)(((int)b[1] / 64));

                            // The low two bytes of value overwrite bytes 216-217 whole, so the
                            // value's high byte must stay below 32 to leave room for the restored
                            // top bits. Only the first byte of x is copied back, so any excess is
                            // dropped.
                            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, ScratchBuffer1, 216, 2);

                            int x = Convert.ToInt16(ScratchBuffer1[217]);

                            x += (t * 0x40)+(k*32);

                            byte[] p = new byte[1];
                            p = BitConverter.GetBytes(x);
                            Buffer.BlockCopy(p, 0, ScratchBuffer1, 217, 1);

                            break;
                        }
                        else
                        {
                            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, ScratchBuffer1, 216, 2);

                            int x = Convert.ToInt16(ScratchBuffer1[217]);

                            x += (j * 32);

                            byte[] p = new byte[1];
                            p = BitConverter.GetBytes(x);
                            Buffer.BlockCopy(p, 0, ScratchBuffer1, 217, 1);

                            break;
                        }

                    case "XBOX":
                        // The low three bits of byte 213 are kept, and the value's low byte is
                        // split into its top three bits (q) and low five bits (r), the inverse of
                        // the getter. For 298, the bytes are 42 and 1, giving q = 1, r = 10, byte
                        // 212 = 1*8 + 1 = 9 and byte 213 = 80 + d.
                        int d = (int)(((int)ScratchBuffer1[213] % 8));

                        byte[] l = BitConverter.GetBytes(value);
                        int o = l[0];
                        int q = (int)(((int)o / 32));
                        int r = (int)(((int)o % 32));


                        ScratchBuffer1[212] = (byte)(l[1] * 8  + q);
                        ScratchBuffer1[213] = (byte)(r * 8 + d);

                        break;
                }

            }
        }

        /// <summary>
        /// Is edit active - byte
        /// </summary>
        public int AktivovanyEdit
        {
            // Returns byte 115 exactly as stored.
            get { return ScratchBuffer1[115]; }
            // The new state comes from the record itself, not from the assigned value. The byte
            // goes from 0 to 3 for a named player whose index is at least 0x100000. It goes from 3
            // or more back to 0 when that player's name is empty, a single space, or starts with
            // "<unnamed_" in any case. Indexes below 0x100000 are never changed.
            set {
                
                // The record is built with the "PC" code whatever PlatformCode holds, and is used
                // only to read the name and index.
                PlayerData.PlayerRecord jedna = new PlayerData.PlayerRecord(ScratchBuffer1, "PC");

                // A name of a single space passes this first test, so when the byte is 0 it is set
                // to 3 rather than reset.
                if (jedna.Contract.PlayerName != "" && jedna.Contract.Index >= 0x100000 && ScratchBuffer1[115] == 0)
                {
                    ScratchBuffer1[115] += 3;
                }
                else if (jedna.Contract.PlayerName == " " || jedna.Contract.PlayerName == "" || jedna.Contract.PlayerName.Trim().ToLower().StartsWith("<unnamed_"))
                    if (jedna.Contract.Index >= 0x100000 && ScratchBuffer1[115] >= 3) ScratchBuffer1[115] = 0;
            
            }
        
        }

        #endregion
    }
}
