using System;
using System.Text;

namespace RawPlayerRecord
{
    /// <summary>
    /// One player's raw record. Every accessor reads or writes Data in place, and the branch on
    /// Configuration.Appearance.pi picks between two byte layouts. In the "XBOX" layout a rating
    /// sits in the upper seven bits with its flag in bit 0. In the other layout the flag is bit 7
    /// and the rating sits in the low bits. Nothing is copied or checked, so a setter that gets an
    /// out-of-range value just wraps the byte when it casts.
    /// </summary>
    internal class PlayerRecord
    {
        /// <summary>
        /// The array length comes from configuration, and every fixed offset below (up to 214) has
        /// to lie inside it.
        /// </summary>
        internal byte[] Data = new byte[Configuration.Appearance.pm];

        public PlayerRecord() {}

        public int GetByte115()
        {
            return Data[115];
        }

        /// <summary>
        /// The parameter is not read. The byte changes only as a side effect of the title and of
        /// the 32-bit field at offset 0.
        /// </summary>
        public void UpdateByte115(int value)
        {
            // A non-empty title with the field at offset 0 at or above 1048576 (0x100000) raises
            // byte 115 from 0 to 2. Any other nonzero value is left alone.
            if (GetTitle() != "" && GetInt32At0() >= 1048576 && Data[115] == 0)
            {
                Data[115] += 2;
            }
            else if (GetTitle() == " " || GetTitle() == "")
            {
                if (GetInt32At0() >= 1048576 && Data[115] >= 2)
                {
                    Data[115] = 0;
                }
            }
        }

        public int GetUInt16At2()
        {
            return BitConverter.ToUInt16(Data, 2);
        }

        public int GetUInt16At0()
        {
            return BitConverter.ToUInt16(Data, 0);
        }

        /// <summary>
        /// The side is stored relative to the preferred foot, not as an absolute value. In both
        /// layouts a code of 0 means the foot's own side, 1 means the other side, 2 means both, and
        /// 3 has no meaning and reads as "N/A".
        /// </summary>
        public string GetDirection()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // Taking % 16 and then % 4 leaves just the low two bits of byte 145.
                int side = Data[145] % 16;
                side = side % 4;

                if (side == 0)
                {
                    // Code 0 means the side matches the foot that GetFacing reports.
                    return GetFacing();
                }
                else if (side == 1)
                {
                    if (GetFacing() == "Right")
                    {
                        return "Left";
                    }
                    else
                    {
                        return "Right";
                    }
                }
                else if (side == 2)
                {
                    return "Both";
                }

                return "N/A";
            }
            else
            {
                int subLevel = 0;
                // In this layout the foot is bit 0 of byte 116, which is the same bit that
                // GetFacing reads.
                subLevel = Data[116] % 32;
                int footBit = 0;
                footBit = subLevel % 2;

                string other, own;
                if (footBit > 0)
                {
                    own = "Left";
                    other = "Right";
                }
                else
                {
                    own = "Right";
                    other = "Left";
                }

                // In this layout the side code is the top two bits of byte 145.
                int side = Data[145] / 64;

                if (side == 0)
                {
                    return own;
                }
                else if (side == 1)
                {
                    return other;
                }
                else if (side == 2)
                {
                    return "Both";
                }

                return "N/A";
            }
        }

        /// <summary>
        /// Stores the side relative to the current foot, so the foot has to be set before the side.
        /// Changing the foot afterwards flips what a stored 0 or 1 means.
        /// </summary>
        public void SetDirection(string value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int side = Data[145] % 16;
                side = side % 4;

                int newSide = 0;
                // "N/A" is written as "Both" (code 2), so reading it back gives "Both".
                if (value == "Both" || value == "N/A")
                {
                    newSide = 2;
                }
                else if (value != GetFacing())
                {
                    newSide = 1;
                }

                // Replaces only the low two bits and leaves bits 2..7 of byte 145 as they are.
                Data[145] = (byte)(Data[145] - side + newSide);
            }
            else
            {
                // subLevel is the low five bits of byte 116. The 0 and 1 branches below apply only
                // when bits 1..4 are clear, so that bit 0 alone gives the foot.
                int subLevel = 0;
                subLevel = Data[116] % 32;

                int side = Data[145] / 64;

                // Foot right, side right: set the top two bits to 0 (own side).
                if (subLevel == 0 & value == "Right")
                {
                    Data[145] = (byte)(Data[145] - side * 64);
                }
                else if (subLevel == 1 & value == "Right")
                {
                    // Foot left, side right: set the top two bits to 1 (other side).
                    Data[145] = (byte)(Data[145] - side * 64 + 64);
                }
                else if (subLevel == 0 & value == "Left")
                {
                    Data[145] = (byte)(Data[145] - side * 64 + 64);
                }
                else if (subLevel == 1 & value == "Left")
                {
                    Data[145] = (byte)(Data[145] - side * 64);
                }
                else if (subLevel > 1 & value != "Both")
                {
                    // When bits 1..4 of byte 116 are set, the foot comes from GetFacing instead.
                    // The top two bits are then moved toward 0 (same side) or 1 (other side) by
                    // adding or subtracting 64 or 128.
                    if (GetFacing() == value)
                    {
                        // A stored "Both" (top bits 2) is changed back to 0 by taking away 128.
                        if (Data[145] >= 128)
                        {
                            Data[145] = (byte)(Data[145] - 128);
                        }
                        else if (Data[145] >= 64 && Data[145] < 128)
                        {
                            Data[145] = (byte)(Data[145] - 64);
                        }
                    }
                    else
                    {
                        // A stored "Both" becomes 1 by taking away 64, and a stored 0 becomes 1 by
                        // adding 64.
                        if (Data[145] >= 128)
                        {
                            Data[145] = (byte)(Data[145] - 64);
                        }
                        else if (Data[145] < 64)
                        {
                            Data[145] = (byte)(Data[145] + 64);
                        }
                    }
                }
                else if (value == "Both")
                {
                    // Sets the top two bits to 2 and keeps the low six.
                    Data[145] = (byte)(Data[145] - side * 64 + 128);
                }
            }
        }

        /// <summary>
        /// Position code: the low nibble of byte 117 on XBOX and the high nibble in the other
        /// layout. Code 1 and codes 13..15 have no name and read as "GK".
        /// </summary>
        public string GetCategoryCode()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int code = Data[117] % 16;
                switch (code)
                {
                    case 0:
                        return "GK";
                    case 2:
                        return "SWP";
                    case 3:
                        return "CB";
                    case 4:
                        return "SB";
                    case 5:
                        return "DMF";
                    case 6:
                        return "WB";
                    case 7:
                        return "CMF";
                    case 8:
                        return "SMF";
                    case 9:
                        return "AMF";
                    case 10:
                        return "WF";
                    case 11:
                        return "SS";
                    case 12:
                        return "CF";
                    default:
                        return "GK";
                }
            }
            else
            {
                switch (Data[117] / 16)
                {
                    case 0:
                        return "GK";
                    case 2:
                        return "SWP";
                    case 3:
                        return "CB";
                    case 4:
                        return "SB";
                    case 5:
                        return "DMF";
                    case 6:
                        return "WB";
                    case 7:
                        return "CMF";
                    case 8:
                        return "SMF";
                    case 9:
                        return "AMF";
                    case 10:
                        return "WF";
                    case 11:
                        return "SS";
                    case 12:
                        return "CF";
                    default:
                        return "GK";
                }
            }
        }

        /// <summary>
        /// Replaces only the position nibble. A string that is not in the list leaves byte 117
        /// unchanged.
        /// </summary>
        public void SetCategoryCode(string value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // XBOX keeps the high nibble and writes the code into the low nibble.
                int high = Data[117] / 16;
                if (value == "GK")
                {
                    Data[117] = (byte)(high * 16 + 0);
                }
                else if (value == "SWP")
                {
                    Data[117] = (byte)(high * 16 + 2);
                }
                else if (value == "CB")
                {
                    Data[117] = (byte)(high * 16 + 3);
                }
                else if (value == "SB")
                {
                    Data[117] = (byte)(high * 16 + 4);
                }
                else if (value == "DMF")
                {
                    Data[117] = (byte)(high * 16 + 5);
                }
                else if (value == "WB")
                {
                    Data[117] = (byte)(high * 16 + 6);
                }
                else if (value == "CMF")
                {
                    Data[117] = (byte)(high * 16 + 7);
                }
                else if (value == "SMF")
                {
                    Data[117] = (byte)(high * 16 + 8);
                }
                else if (value == "AMF")
                {
                    Data[117] = (byte)(high * 16 + 9);
                }
                else if (value == "WF")
                {
                    Data[117] = (byte)(high * 16 + 10);
                }
                else if (value == "SS")
                {
                    Data[117] = (byte)(high * 16 + 11);
                }
                else if (value == "CF")
                {
                    Data[117] = (byte)(high * 16 + 12);
                }
            }
            else
            {
                // The other layout clears the high nibble and adds code * 16 (for example, CB = 3
                // * 16 = 48). The low nibble holds the sub-levels and is left as it is.
                int high = Data[117] / 16;
                if (value == "GK")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 0);
                }
                else if (value == "SWP")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 32);
                }
                else if (value == "CB")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 48);
                }
                else if (value == "SB")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 64);
                }
                else if (value == "DMF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 80);
                }
                else if (value == "WB")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 96);
                }
                else if (value == "CMF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 112);
                }
                else if (value == "SMF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 128);
                }
                else if (value == "AMF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 144);
                }
                else if (value == "WF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 160);
                }
                else if (value == "SS")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 176);
                }
                else if (value == "CF")
                {
                    Data[117] = (byte)(Data[117] - high * 16 + 192);
                }
            }
        }

        /// <summary>
        /// Every GetFlagNNN/SetFlagNNN pair below shares its byte with the GetValueNNN/SetValueNNN
        /// of the same number. XBOX: the flag is bit 0. Other layout: the flag is bit 7, and any
        /// byte above 99 counts as flagged, because the rating it shares the byte with stays within
        /// 0..99.
        /// </summary>
        public bool GetFlag126()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[126] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[126] > 99;
            }
        }

        public void SetFlag126(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                // Dividing by 2 and multiplying by 2 clears bit 0 and keeps the rating in bits
                // 1..7.
                Data[126] = (byte)(Data[126] / 2 * 2 + bit);
            }
            else
            {
                // Adding or taking away 128 here depends on the rating staying at or below 99. A
                // rating of 100..127 with no flag would already read as flagged.
                if (value == true && Data[126] <= 99)
                {
                    Data[126] = (byte)(Data[126] + 128);
                }

                if (value == false && Data[126] > 99)
                {
                    Data[126] = (byte)(Data[126] - 128);
                }
            }
        }

        public bool GetFlag120()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[120] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[120] > 99;
            }
        }

        public void SetFlag120(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[120] = (byte)(Data[120] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[120] <= 99)
                {
                    Data[120] = (byte)(Data[120] + 128);
                }

                if (value == false && Data[120] > 99)
                {
                    Data[120] = (byte)(Data[120] - 128);
                }
            }
        }

        public bool GetFlag129()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[129] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[129] > 99;
            }
        }

        public void SetFlag129(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[129] = (byte)(Data[129] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[129] <= 99)
                {
                    Data[129] = (byte)(Data[129] + 128);
                }

                if (value == false && Data[129] > 99)
                {
                    Data[129] = (byte)(Data[129] - 128);
                }
            }
        }

        public bool GetFlag124()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[124] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[124] > 99;
            }
        }

        public void SetFlag124(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[124] = (byte)(Data[124] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[124] <= 99)
                {
                    Data[124] = (byte)(Data[124] + 128);
                }

                if (value == false && Data[124] > 99)
                {
                    Data[124] = (byte)(Data[124] - 128);
                }
            }
        }

        public bool GetFlag119()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[119] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[119] > 99;
            }
        }

        public void SetFlag119(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[119] = (byte)(Data[119] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[119] <= 99)
                {
                    Data[119] = (byte)(Data[119] + 128);
                }

                if (value == false && Data[119] > 99)
                {
                    Data[119] = (byte)(Data[119] - 128);
                }
            }
        }

        public bool GetFlag122()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[122] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[122] > 99;
            }
        }

        public void SetFlag122(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[122] = (byte)(Data[122] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[122] <= 99)
                {
                    Data[122] = (byte)(Data[122] + 128);
                }

                if (value == false && Data[122] > 99)
                {
                    Data[122] = (byte)(Data[122] - 128);
                }
            }
        }

        public bool GetFlag118()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[118] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[118] > 99;
            }
        }

        public void SetFlag118(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[118] = (byte)(Data[118] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[118] <= 99)
                {
                    Data[118] = (byte)(Data[118] + 128);
                }

                if (value == false && Data[118] > 99)
                {
                    Data[118] = (byte)(Data[118] - 128);
                }
            }
        }

        public bool GetFlag121()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[121] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[121] > 99;
            }
        }

        public void SetFlag121(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[121] = (byte)(Data[121] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[121] <= 99)
                {
                    Data[121] = (byte)(Data[121] + 128);
                }

                if (value == false && Data[121] > 99)
                {
                    Data[121] = (byte)(Data[121] - 128);
                }
            }
        }

        public bool GetFlag125()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[125] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[125] > 99;
            }
        }

        public void SetFlag125(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[125] = (byte)(Data[125] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[125] <= 99)
                {
                    Data[125] = (byte)(Data[125] + 128);
                }

                if (value == false && Data[125] > 99)
                {
                    Data[125] = (byte)(Data[125] - 128);
                }
            }
        }

        public bool GetFlag128()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[128] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[128] > 99;
            }
        }

        public void SetFlag128(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[128] = (byte)(Data[128] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[128] <= 99)
                {
                    Data[128] = (byte)(Data[128] + 128);
                }

                if (value == false && Data[128] > 99)
                {
                    Data[128] = (byte)(Data[128] - 128);
                }
            }
        }

        public bool GetFlag123()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[123] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[123] > 99;
            }
        }

        public void SetFlag123(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[123] = (byte)(Data[123] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[123] <= 99)
                {
                    Data[123] = (byte)(Data[123] + 128);
                }

                if (value == false && Data[123] > 99)
                {
                    Data[123] = (byte)(Data[123] - 128);
                }
            }
        }

        public bool GetFlag127()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[127] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[127] > 99;
            }
        }

        public void SetFlag127(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = 0;
                if (value == true)
                {
                    bit = 1;
                }

                Data[127] = (byte)(Data[127] / 2 * 2 + bit);
            }
            else
            {
                if (value == true && Data[127] <= 99)
                {
                    Data[127] = (byte)(Data[127] + 128);
                }

                if (value == false && Data[127] > 99)
                {
                    Data[127] = (byte)(Data[127] - 128);
                }
            }
        }

        /// <summary>
        /// Every GetValueNNN/SetValueNNN pair below is a rating that shares its byte with a flag.
        /// XBOX: the byte divided by 2, range 0..127. Other layout: the low seven bits, read as
        /// 0..99, with bit 7 being the flag.
        /// </summary>
        public int GetValue123()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[123] / 2;
            }
            else if (Data[123] <= 99)
            {
                return Data[123];
            }
            else
            {
                return Data[123] - 128;
            }
        }

        public void SetValue123(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // XBOX keeps the flag in bit 0. A value above 127 overflows the byte, so value * 2
                // wraps and the high bit is lost.
                int packed = value * 2 + Data[123] % 2;

                Data[123] = (byte)packed;
            }
            else
            {
                // The current flag state decides whether 128 is added back, so calling the flag
                // setter before or after this one keeps both parts.
                if (Data[123] <= 99)
                {
                    Data[123] = (byte)value;
                }
                else
                {
                    Data[123] = (byte)(value + 128);
                }
            }
        }

        public int GetValue141()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[141] / 2;
            }
            else if (Data[141] <= 99)
            {
                return Data[141];
            }
            else
            {
                return Data[141] - 128;
            }
        }

        public void SetValue141(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[141] % 2;

                Data[141] = (byte)packed;
            }
            else
            {
                if (Data[141] <= 99)
                {
                    Data[141] = (byte)value;
                }
                else
                {
                    Data[141] = (byte)(value + 128);
                }
            }
        }

        public int GetValue125()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[125] / 2;
            }
            else if (Data[125] <= 99)
            {
                return Data[125];
            }
            else
            {
                return Data[125] - 128;
            }
        }

        public void SetValue125(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[125] % 2;

                Data[125] = (byte)packed;
            }
            else
            {
                if (Data[125] <= 99)
                {
                    Data[125] = (byte)value;
                }
                else
                {
                    Data[125] = (byte)(value + 128);
                }
            }
        }

        public int GetValue118()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[118] / 2;
            }
            else if (Data[118] <= 99)
            {
                return Data[118];
            }
            else
            {
                return Data[118] - 128;
            }
        }

        public void SetValue118(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[118] % 2;

                Data[118] = (byte)packed;
            }
            else
            {
                if (Data[118] <= 99)
                {
                    Data[118] = (byte)value;
                }
                else
                {
                    Data[118] = (byte)(value + 128);
                }
            }
        }

        public int GetValue120()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[120] / 2;
            }
            else if (Data[120] <= 99)
            {
                return Data[120];
            }
            else
            {
                return Data[120] - 128;
            }
        }

        public void SetValue120(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[120] % 2;

                Data[120] = (byte)packed;
            }
            else
            {
                if (Data[120] <= 99)
                {
                    Data[120] = (byte)value;
                }
                else
                {
                    Data[120] = (byte)(value + 128);
                }
            }
        }

        public int GetValue119()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[119] / 2;
            }
            else if (Data[119] <= 99)
            {
                return Data[119];
            }
            else
            {
                return Data[119] - 128;
            }
        }

        public void SetValue119(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[119] % 2;

                Data[119] = (byte)packed;
            }
            else
            {
                if (Data[119] <= 99)
                {
                    Data[119] = (byte)value;
                }
                else
                {
                    Data[119] = (byte)(value + 128);
                }
            }
        }

        public int GetValue126()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[126] / 2;
            }
            else if (Data[126] <= 99)
            {
                return Data[126];
            }
            else
            {
                return Data[126] - 128;
            }
        }

        public void SetValue126(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[126] % 2;

                Data[126] = (byte)packed;
            }
            else
            {
                if (Data[126] <= 99)
                {
                    Data[126] = (byte)value;
                }
                else
                {
                    Data[126] = (byte)(value + 128);
                }
            }
        }

        public int GetValue127()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[127] / 2;
            }
            else if (Data[127] <= 99)
            {
                return Data[127];
            }
            else
            {
                return Data[127] - 128;
            }
        }

        public void SetValue127(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[127] % 2;

                Data[127] = (byte)packed;
            }
            else
            {
                if (Data[127] <= 99)
                {
                    Data[127] = (byte)value;
                }
                else
                {
                    Data[127] = (byte)(value + 128);
                }
            }
        }

        public int GetValue135()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[135] / 2;
            }
            else if (Data[135] <= 99)
            {
                return Data[135];
            }
            else
            {
                return Data[135] - 128;
            }
        }

        public void SetValue135(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[135] % 2;

                Data[135] = (byte)packed;
            }
            else
            {
                if (Data[135] <= 99)
                {
                    Data[135] = (byte)value;
                }
                else
                {
                    Data[135] = (byte)(value + 128);
                }
            }
        }

        public int GetValue143()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[143] / 2;
            }
            else if (Data[143] <= 99)
            {
                return Data[143];
            }
            else
            {
                return Data[143] - 128;
            }
        }

        public void SetValue143(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[143] % 2;

                Data[143] = (byte)packed;
            }
            else
            {
                if (Data[143] <= 99)
                {
                    Data[143] = (byte)value;
                }
                else
                {
                    Data[143] = (byte)(value + 128);
                }
            }
        }

        public int GetValue137()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[137] / 2;
            }
            else if (Data[137] <= 99)
            {
                return Data[137];
            }
            else
            {
                return Data[137] - 128;
            }
        }

        public void SetValue137(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[137] % 2;

                Data[137] = (byte)packed;
            }
            else
            {
                if (Data[137] <= 99)
                {
                    Data[137] = (byte)value;
                }
                else
                {
                    Data[137] = (byte)(value + 128);
                }
            }
        }

        public int GetValue138()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[138] / 2;
            }
            else if (Data[138] <= 99)
            {
                return Data[138];
            }
            else
            {
                return Data[138] - 128;
            }
        }

        public void SetValue138(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[138] % 2;

                Data[138] = (byte)packed;
            }
            else
            {
                if (Data[138] <= 99)
                {
                    Data[138] = (byte)value;
                }
                else
                {
                    Data[138] = (byte)(value + 128);
                }
            }
        }

        public int GetValue130()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[130] / 2;
            }
            else if (Data[130] <= 99)
            {
                return Data[130];
            }
            else
            {
                return Data[130] - 128;
            }
        }

        public void SetValue130(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[130] % 2;

                Data[130] = (byte)packed;
            }
            else
            {
                if (Data[130] <= 99)
                {
                    Data[130] = (byte)value;
                }
                else
                {
                    Data[130] = (byte)(value + 128);
                }
            }
        }

        public int GetValue131()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[131] / 2;
            }
            else if (Data[131] <= 99)
            {
                return Data[131];
            }
            else
            {
                return Data[131] - 128;
            }
        }

        public void SetValue131(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[131] % 2;

                Data[131] = (byte)packed;
            }
            else
            {
                if (Data[131] <= 99)
                {
                    Data[131] = (byte)value;
                }
                else
                {
                    Data[131] = (byte)(value + 128);
                }
            }
        }

        public int GetValue142()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[142] / 2;
            }
            else if (Data[142] <= 99)
            {
                return Data[142];
            }
            else
            {
                return Data[142] - 128;
            }
        }

        public void SetValue142(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[142] % 2;

                Data[142] = (byte)packed;
            }
            else
            {
                if (Data[142] <= 99)
                {
                    Data[142] = (byte)value;
                }
                else
                {
                    Data[142] = (byte)(value + 128);
                }
            }
        }

        public int GetValue124()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[124] / 2;
            }
            else if (Data[124] <= 99)
            {
                return Data[124];
            }
            else
            {
                return Data[124] - 128;
            }
        }

        public void SetValue124(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[124] % 2;

                Data[124] = (byte)packed;
            }
            else
            {
                if (Data[124] <= 99)
                {
                    Data[124] = (byte)value;
                }
                else
                {
                    Data[124] = (byte)(value + 128);
                }
            }
        }

        public int GetValue132()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[132] / 2;
            }
            else if (Data[132] <= 99)
            {
                return Data[132];
            }
            else
            {
                return Data[132] - 128;
            }
        }

        public void SetValue132(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[132] % 2;

                Data[132] = (byte)packed;
            }
            else
            {
                if (Data[132] <= 99)
                {
                    Data[132] = (byte)value;
                }
                else
                {
                    Data[132] = (byte)(value + 128);
                }
            }
        }

        public int GetValue133()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[133] / 2;
            }
            else if (Data[133] <= 99)
            {
                return Data[133];
            }
            else
            {
                return Data[133] - 128;
            }
        }

        public void SetValue133(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[133] % 2;

                Data[133] = (byte)packed;
            }
            else
            {
                if (Data[133] <= 99)
                {
                    Data[133] = (byte)value;
                }
                else
                {
                    Data[133] = (byte)(value + 128);
                }
            }
        }

        public int GetValue134()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[134] / 2;
            }
            else if (Data[134] <= 99)
            {
                return Data[134];
            }
            else
            {
                return Data[134] - 128;
            }
        }

        public void SetValue134(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[134] % 2;

                Data[134] = (byte)packed;
            }
            else
            {
                if (Data[134] <= 99)
                {
                    Data[134] = (byte)value;
                }
                else
                {
                    Data[134] = (byte)(value + 128);
                }
            }
        }

        public int GetValue128()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[128] / 2;
            }
            else if (Data[128] <= 99)
            {
                return Data[128];
            }
            else
            {
                return Data[128] - 128;
            }
        }

        public void SetValue128(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[128] % 2;

                Data[128] = (byte)packed;
            }
            else
            {
                if (Data[128] <= 99)
                {
                    Data[128] = (byte)value;
                }
                else
                {
                    Data[128] = (byte)(value + 128);
                }
            }
        }

        public int GetValue129()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[129] / 2;
            }
            else if (Data[129] <= 99)
            {
                return Data[129];
            }
            else
            {
                return Data[129] - 128;
            }
        }

        public void SetValue129(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[129] % 2;

                Data[129] = (byte)packed;
            }
            else
            {
                if (Data[129] <= 99)
                {
                    Data[129] = (byte)value;
                }
                else
                {
                    Data[129] = (byte)(value + 128);
                }
            }
        }

        public int GetValue121()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[121] / 2;
            }
            else if (Data[121] <= 99)
            {
                return Data[121];
            }
            else
            {
                return Data[121] - 128;
            }
        }

        public void SetValue121(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[121] % 2;

                Data[121] = (byte)packed;
            }
            else
            {
                if (Data[121] <= 99)
                {
                    Data[121] = (byte)value;
                }
                else
                {
                    Data[121] = (byte)(value + 128);
                }
            }
        }

        public int GetValue136()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[136] / 2;
            }
            else if (Data[136] <= 99)
            {
                return Data[136];
            }
            else
            {
                return Data[136] - 128;
            }
        }

        public void SetValue136(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[136] % 2;

                Data[136] = (byte)packed;
            }
            else
            {
                if (Data[136] <= 99)
                {
                    Data[136] = (byte)value;
                }
                else
                {
                    Data[136] = (byte)(value + 128);
                }
            }
        }

        public int GetValue139()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[139] / 2;
            }
            else if (Data[139] <= 99)
            {
                return Data[139];
            }
            else
            {
                return Data[139] - 128;
            }
        }

        public void SetValue139(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[139] % 2;

                Data[139] = (byte)packed;
            }
            else
            {
                if (Data[139] <= 99)
                {
                    Data[139] = (byte)value;
                }
                else
                {
                    Data[139] = (byte)(value + 128);
                }
            }
        }

        public int GetValue140()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[140] / 2;
            }
            else if (Data[140] <= 99)
            {
                return Data[140];
            }
            else
            {
                return Data[140] - 128;
            }
        }

        public void SetValue140(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[140] % 2;

                Data[140] = (byte)packed;
            }
            else
            {
                if (Data[140] <= 99)
                {
                    Data[140] = (byte)value;
                }
                else
                {
                    Data[140] = (byte)(value + 128);
                }
            }
        }

        public int GetValue122()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[122] / 2;
            }
            else if (Data[122] <= 99)
            {
                return Data[122];
            }
            else
            {
                return Data[122] - 128;
            }
        }

        public void SetValue122(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = value * 2 + Data[122] % 2;

                Data[122] = (byte)packed;
            }
            else
            {
                if (Data[122] <= 99)
                {
                    Data[122] = (byte)value;
                }
                else
                {
                    Data[122] = (byte)(value + 128);
                }
            }
        }

        /// <summary>
        /// Sub slot, 1-based. XBOX uses the top three bits of byte 145 and the other layout uses
        /// the low three, so the range is 1..8 either way.
        /// </summary>
        public int GetSubSlot145()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[145] / 32 + 1;
            }

            int low = 0;
            low = Data[145] % 64;

            int slot = 0;
            slot = low % 8;

            return slot + 1;
        }

        public void SetSubSlot145(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // XBOX keeps the low five bits, which hold the row and the side code.
                int rest = Data[145] % 32;

                Data[145] = (byte)(rest + (value - 1) * 32);
            }
            else
            {
                int low = 0;
                low = Data[145] % 64;
                int slot = 0;
                slot = low % 8;

                // Other layout: replaces bits 0..2 only. The value must be 1..8, or it spills into
                // the row bits.
                Data[145] = (byte)(Data[145] - slot + (value - 1));
            }
        }

        /// <summary>
        /// Row, 1-based and 1..8. XBOX uses bits 2..4 of byte 145 and the other layout uses bits
        /// 3..5. On XBOX the side code sits below the row, in bits 0..1.
        /// </summary>
        public int GetSlotRow145()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int low = Data[145] % 32;
                int row = low / 4;

                return row + 1;
            }

            int bits = 0;
            bits = Data[145] % 64;

            int row8 = 0;
            row8 = bits / 8;
            return row8 + 1;
        }

        public void SetSlotRow145(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int low = Data[145] % 32;
                int row = low / 4;

                // Replaces bits 2..4 only. For example, byte 0x0D (row 4) set to row 2 gives 13 -
                // 12 + 4 = 5.
                Data[145] = (byte)(Data[145] - row * 4 + (value - 1) * 4);
            }
            else
            {
                int low = 0;
                low = Data[145] % 64;

                int row = 0;
                row = low / 8;
                Data[145] = (byte)(Data[145] - row * 8 + (value - 1) * 8);
            }
        }

        /// <summary>
        /// The same row layout as byte 145, applied to byte 144. In the other layout it shares the
        /// byte with the grade in bits 6..7.
        /// </summary>
        public int GetSlotRow144()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int low = Data[144] % 32;
                int row = low / 4;

                return row + 1;
            }

            int bits = 0;
            bits = Data[144] % 64;

            int row8 = 0;
            row8 = bits / 8;
            return row8 + 1;
        }

        public void SetSlotRow144(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int low = Data[144] % 32;
                int row = low / 4;

                Data[144] = (byte)(Data[144] - row * 4 + (value - 1) * 4);
            }
            else
            {
                int low = 0;
                low = Data[144] % 64;

                int row = 0;
                row = low / 8;
                Data[144] = (byte)(Data[144] - row * 8 + (value - 1) * 8);
            }
        }

        public bool GetFlag131()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[131] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[131] > 99;
            }
        }

        /// <summary>
        /// Same as the other flags, but it takes away the old bit and adds the new one instead of
        /// clearing bit 0 and rebuilding. The result is the same.
        /// </summary>
        public void SetFlag131(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[131] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[131] = (byte)(Data[131] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[131] <= 99)
                {
                    Data[131] = (byte)(Data[131] + 128);
                }

                if (value == false && Data[131] > 99)
                {
                    Data[131] = (byte)(Data[131] - 128);
                }
            }
        }

        /// <summary>
        /// Byte 146 holds eight separate flags, and the two layouts number them in mirror order. A
        /// name's "BitN" is the mask position in the non-XBOX layout, and XBOX stores the same flag
        /// at bit 7 - N. Here that is mask 32 in the other layout and mask 4 on XBOX.
        /// </summary>
        public bool GetFlag146Bit5()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // The chain of % operations ends up as % 8, so bits stays within 0..7 and / 4
                // gives bit 2.
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits % 8;
                bits = bits / 4;
                return Convert.ToBoolean(bits);
            }

            int low = 0;
            low = Data[146] % 128;

            int low64 = 0;
            low64 = low % 64;

            int bit = 0;
            bit = low64 / 32;
            return bit > 0;
        }

        public void SetFlag146Bit5(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits % 8;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                int weight = 4;
                bits = bits / weight;

                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int bit = 0;
                bit = low64 / 32;
                // The bit is tested before adding or taking away, so repeated calls with the same
                // value leave the byte unchanged.
                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 32);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 32);
                }
            }
        }

        public bool GetFlag141()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[141] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[141] > 99;
            }
        }

        public void SetFlag141(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[141] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[141] = (byte)(Data[141] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[141] <= 99)
                {
                    Data[141] = (byte)(Data[141] + 128);
                }

                if (value == false && Data[141] > 99)
                {
                    Data[141] = (byte)(Data[141] - 128);
                }
            }
        }

        /// <summary>
        /// Mask 16 in the other layout and mask 8 on XBOX.
        /// </summary>
        public bool GetFlag146Bit4()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits / 8;
                return Convert.ToBoolean(bits);
            }

            int low = 0;
            low = Data[146] % 128;

            int low64 = 0;
            low64 = low % 64;

            int low32 = 0;
            low32 = low64 % 32;

            int bit = 0;
            bit = low32 / 16;
            return bit > 0;
        }

        public void SetFlag146Bit4(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits / 8;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                int weight = 8;
                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;
                int low64 = 0;
                low64 = low % 64;
                int low32 = 0;
                low32 = low64 % 32;

                int bit = 0;
                bit = low32 / 16;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 16);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 16);
                }
            }
        }

        public bool GetFlag132()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[132] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[132] > 99;
            }
        }

        public void SetFlag132(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[132] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[132] = (byte)(Data[132] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[132] <= 99)
                {
                    Data[132] = (byte)(Data[132] + 128);
                }

                if (value == false && Data[132] > 99)
                {
                    Data[132] = (byte)(Data[132] - 128);
                }
            }
        }

        /// <summary>
        /// Byte 148 uses a limit of 71 instead of 99. Its rating stays within 0..71, and anything
        /// above counts as flagged.
        /// </summary>
        public bool GetFlag148()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[148] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[148] > 71;
            }
        }

        public void SetFlag148(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[148] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[148] = (byte)(Data[148] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[148] <= 71)
                {
                    Data[148] = (byte)(Data[148] + 128);
                }

                if (value == false && Data[148] > 71)
                {
                    Data[148] = (byte)(Data[148] - 128);
                }
            }
        }

        /// <summary>
        /// Mask 4 in the other layout and mask 32 on XBOX.
        /// </summary>
        public bool GetFlag146Bit2()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits / 32;

                return Convert.ToBoolean(bits);
            }

            int low = 0;
            low = Data[146] % 128;

            int low64 = 0;
            low64 = low % 64;

            int low32 = 0;
            low32 = low64 % 32;

            int low16 = 0;
            low16 = low32 % 16;

            int low8 = 0;
            low8 = low16 % 8;

            int bit = 0;
            bit = low8 / 4;
            return bit > 0;
        }

        public void SetFlag146Bit2(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int weight = 32;
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits / weight;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }
                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int low32 = 0;
                low32 = low64 % 32;

                int low16 = 0;
                low16 = low32 % 16;

                int low8 = 0;
                low8 = low16 % 8;

                int bit = 0;
                bit = low8 / 4;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 4);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 4);
                }
            }
        }

        public bool GetFlag142()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[142] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[142] > 99;
            }
        }

        public void SetFlag142(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[142] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[142] = (byte)(Data[142] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[142] <= 99)
                {
                    Data[142] = (byte)(Data[142] + 128);
                }

                if (value == false && Data[142] > 99)
                {
                    Data[142] = (byte)(Data[142] - 128);
                }
            }
        }

        /// <summary>
        /// Mask 1 in the other layout and mask 128 on XBOX. The chain of % operations comes down to
        /// % 2.
        /// </summary>
        public bool GetFlag146Bit0()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                if (Data[146] >= 128)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int low32 = 0;
                low32 = low64 % 32;

                int low16 = 0;
                low16 = low32 % 16;

                int low8 = 0;
                low8 = low16 % 8;

                int low4 = 0;
                low4 = low8 % 4;

                int bit = 0;
                bit = low4 % 2;
                return bit > 0;
            }
        }

        public void SetFlag146Bit0(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // Keeps bits 0..6 and then sets or clears bit 7.
                int low = Data[146] % 128;

                if (value == true)
                {
                    Data[146] = (byte)(low + 128);
                }
                else
                {
                    Data[146] = (byte)(low);
                }
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int low32 = 0;
                low32 = low64 % 32;

                int low16 = 0;
                low16 = low32 % 16;

                int low8 = 0;
                low8 = low16 % 8;

                int low4 = 0;
                low4 = low8 % 4;

                int bit = 0;
                bit = low4 % 2;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 1);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 1);
                }
            }
        }

        /// <summary>
        /// Mask 2 in the other layout and mask 64 on XBOX.
        /// </summary>
        public bool GetFlag146Bit1()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits / 64;
                return Convert.ToBoolean(bits);
            }

            int low = 0;
            low = Data[146] % 128;

            int low64 = 0;
            low64 = low % 64;

            int low32 = 0;
            low32 = low64 % 32;

            int low16 = 0;
            low16 = low32 % 16;

            int low8 = 0;
            low8 = low16 % 8;

            int low4 = 0;
            low4 = low8 % 4;

            int bit = 0;
            bit = low4 / 2;
            return bit > 0;
        }

        public void SetFlag146Bit1(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                int weight = 64;
                int bits = Data[146] % 128;
                bits = bits / weight;

                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int low32 = 0;
                low32 = low64 % 32;

                int low16 = 0;
                low16 = low32 % 16;

                int low8 = 0;
                low8 = low16 % 8;

                int low4 = 0;
                low4 = low8 % 4;

                int bit = 0;
                bit = low4 / 2;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 2);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 2);
                }
            }
        }

        public bool GetFlag137()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[137] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[137] > 99;
            }
        }

        public void SetFlag137(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[137] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[137] = (byte)(Data[137] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[137] <= 99)
                {
                    Data[137] = (byte)(Data[137] + 128);
                }

                if (value == false && Data[137] > 99)
                {
                    Data[137] = (byte)(Data[137] - 128);
                }
            }
        }

        public bool GetFlag130()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[130] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[130] > 99;
            }
        }

        public void SetFlag130(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[130] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[130] = (byte)(Data[130] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[130] <= 99)
                {
                    Data[130] = (byte)(Data[130] + 128);
                }

                if (value == false && Data[130] > 99)
                {
                    Data[130] = (byte)(Data[130] - 128);
                }
            }
        }

        /// <summary>
        /// Mask 64 in the other layout and mask 2 on XBOX.
        /// </summary>
        public bool GetFlag146Bit6()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits % 8;
                bits = bits % 4;
                bits = bits / 2;
                return Convert.ToBoolean(bits);
            }

            int low = 0;
            low = Data[146] % 128;

            int bit = 0;
            bit = low / 64;

            return bit > 0;
        }

        public void SetFlag146Bit6(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int weight = 2;
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits % 16;
                bits = bits % 8;
                bits = bits % 4;
                bits = bits / 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int bit = 0;
                bit = low / 64;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 64);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 64);
                }
            }
        }

        public bool GetFlag136()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[136] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[136] > 99;
            }
        }

        public void SetFlag136(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[136] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[136] = (byte)(Data[136] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[136] <= 99)
                {
                    Data[136] = (byte)(Data[136] + 128);
                }

                if (value == false && Data[136] > 99)
                {
                    Data[136] = (byte)(Data[136] - 128);
                }
            }
        }

        public bool GetFlag134()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[134] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[134] > 99;
            }
        }

        public void SetFlag134(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[134] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[134] = (byte)(Data[134] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[134] <= 99)
                {
                    Data[134] = (byte)(Data[134] + 128);
                }

                if (value == false && Data[134] > 99)
                {
                    Data[134] = (byte)(Data[134] - 128);
                }
            }
        }

        public bool GetFlag140()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[140] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[140] > 99;
            }
        }

        public void SetFlag140(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[140] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[140] = (byte)(Data[140] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[140] <= 99)
                {
                    Data[140] = (byte)(Data[140] + 128);
                }

                if (value == false && Data[140] > 99)
                {
                    Data[140] = (byte)(Data[140] - 128);
                }
            }
        }

        public bool GetFlag135()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[135] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[135] > 99;
            }
        }

        public void SetFlag135(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[135] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[135] = (byte)(Data[135] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[135] <= 99)
                {
                    Data[135] = (byte)(Data[135] + 128);
                }

                if (value == false && Data[135] > 99)
                {
                    Data[135] = (byte)(Data[135] - 128);
                }
            }
        }

        public bool GetFlag138()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[138] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[138] > 99;
            }
        }

        public void SetFlag138(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[138] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[138] = (byte)(Data[138] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[138] <= 99)
                {
                    Data[138] = (byte)(Data[138] + 128);
                }

                if (value == false && Data[138] > 99)
                {
                    Data[138] = (byte)(Data[138] - 128);
                }
            }
        }

        public bool GetFlag139()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[139] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[139] > 99;
            }
        }

        public void SetFlag139(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[139] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[139] = (byte)(Data[139] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[139] <= 99)
                {
                    Data[139] = (byte)(Data[139] + 128);
                }

                if (value == false && Data[139] > 99)
                {
                    Data[139] = (byte)(Data[139] - 128);
                }
            }
        }

        public bool GetFlag143()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[143] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[143] > 99;
            }
        }

        public void SetFlag143(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[143] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[143] = (byte)(Data[143] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[143] <= 99)
                {
                    Data[143] = (byte)(Data[143] + 128);
                }

                if (value == false && Data[143] > 99)
                {
                    Data[143] = (byte)(Data[143] - 128);
                }
            }
        }

        /// <summary>
        /// Mask 8 in the other layout and mask 16 on XBOX.
        /// </summary>
        public bool GetFlag146Bit3()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits / 16;

                return Convert.ToBoolean(bits);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;
                int low64 = 0;
                low64 = low % 64;
                int low32 = 0;
                low32 = low64 % 32;
                int low16 = 0;
                low16 = low32 % 16;
                int bit = 0;
                bit = low16 / 8;

                return bit > 0;
            }
        }

        public void SetFlag146Bit3(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int weight = 16;
                int bits = Data[146] % 128;
                bits = bits % 64;
                bits = bits % 32;
                bits = bits / weight;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[146] = (byte)(Data[146] - bits * weight + newBit * weight);
            }
            else
            {
                int low = 0;
                low = Data[146] % 128;

                int low64 = 0;
                low64 = low % 64;

                int low32 = 0;
                low32 = low64 % 32;

                int low16 = 0;
                low16 = low32 % 16;

                int bit = 0;
                bit = low16 / 8;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 8);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 8);
                }
            }
        }

        /// <summary>
        /// Mask 128 in the other layout and mask 1 on XBOX.
        /// </summary>
        public bool GetFlag146Bit7()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[146] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                int bit = Data[146] / 128;
                return bit > 0;
            }
        }

        public void SetFlag146Bit7(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[146] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[146] = (byte)(Data[146] - oldBit + newBit);
            }
            else
            {
                int bit = Data[146] / 128;

                if (value == true && bit < 1)
                {
                    Data[146] = (byte)(Data[146] + 128);
                }
                if (value == false && bit > 0)
                {
                    Data[146] = (byte)(Data[146] - 128);
                }
            }
        }

        public bool GetFlag133()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int bit = Data[133] % 2;
                return Convert.ToBoolean(bit);
            }
            else
            {
                return Data[133] > 99;
            }
        }

        public void SetFlag133(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int oldBit = Data[133] % 2;
                int newBit = 0;
                if (value == true)
                {
                    newBit++;
                }

                Data[133] = (byte)(Data[133] - oldBit + newBit);
            }
            else
            {
                if (value == true && Data[133] <= 99)
                {
                    Data[133] = (byte)(Data[133] + 128);
                }

                if (value == false && Data[133] > 99)
                {
                    Data[133] = (byte)(Data[133] - 128);
                }
            }
        }

        /// <summary>
        /// Stored with an offset of 15. XBOX keeps it in the top five bits (15..46). The other
        /// layout uses the whole byte (15..270).
        /// </summary>
        public int GetValue214()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[214] / 8 + 15;
            }
            return Data[214] + 15;
        }

        public void SetValue214(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // XBOX keeps the low three bits. The value must be at least 15, or the result goes
                // negative and the cast wraps it.
                int low = Data[214] % 8;

                Data[214] = (byte)((value - 15) * 8 + low);
            }
            else
            {
                Data[214] = (byte)(value - 15);
            }
        }

        /// <summary>
        /// Returns -1 only when byte 115 is exactly 8, and 0 for every other value.
        /// </summary>
        public int GetResetIndicator()
        {
            if (Data[115] == 8)
            {
                return -1;
            }
            return 0;
        }

        public int GetInt16At112()
        {
            return BitConverter.ToInt16(Data, 112);
        }

        /// <summary>
        /// GetBytes(int) gives four little-endian bytes, and only the first two are copied, so the
        /// value is cut to 16 bits.
        /// </summary>
        public void SetInt16At112(int value)
        {
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Data, 112, 2);
        }

        /// <summary>
        /// The XBOX layout has nothing at byte 150. Reads return 0 and writes do nothing.
        /// </summary>
        public int GetByte150()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 0;
            }
            return Data[150];
        }

        public void SetByte150(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            Data[150] = (byte)value;
        }

        /// <summary>
        /// Stored with an offset of 148. XBOX: the byte divided by 4. Other layout: up to 57 means
        /// no flag, and above that bit 6 is set and is taken away. For example, 10 reads as 158 and
        /// 74 reads as 74 + 148 - 64 = 158.
        /// </summary>
        public int GetValue156()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int high = Data[156] / 4;
                return high + 148;
            }
            if (Data[156] <= 57)
            {
                return Data[156] + 148;
            }
            return Data[156] + 148 - 64;
        }

        public void SetValue156(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // Bits 0 and 1 of the old byte survive, and the value goes in from bit 2 upward.
                int low = Data[156] % 4;

                Data[156] = (byte)((value - 148) * 4 + low);
            }
            else
            {
                // The current bit 6 decides whether 64 is added back, so the stored value must be
                // 148..205.
                if (Data[156] <= 57)
                {
                    Data[156] = (byte)(value - 148);
                }
                else
                {
                    Data[156] = (byte)(value - 148 + 64);
                }
            }
        }

        /// <summary>
        /// Grade: the low two bits on XBOX and the top two bits in the other layout. The unused
        /// code 3 reads as "C".
        /// </summary>
        public string GetGrade144()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int grade = Data[144] % 4;
                switch (grade)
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
            }
            else
            {
                switch (Data[144] / 64)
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
            }
        }

        public void SetGrade144(string value)
        {
            // An unknown string leaves the byte unchanged.
            if (Configuration.Appearance.pi == "XBOX")
            {
                int grade = Data[144] % 4;

                if (value == "C")
                {
                    Data[144] = (byte)(Data[144] - grade);
                }
                else if (value == "B")
                {
                    Data[144] = (byte)(Data[144] - grade + 1);
                }
                else if (value == "A")
                {
                    Data[144] = (byte)(Data[144] - grade + 2);
                }
            }
            else
            {
                int grade = Data[144] / 64;
                if (value == "C")
                {
                    Data[144] = (byte)(Data[144] - grade * 64);
                }
                else if (value == "B")
                {
                    Data[144] = (byte)(Data[144] - grade * 64 + 64);
                }
                else if (value == "A")
                {
                    Data[144] = (byte)(Data[144] - grade * 64 + 128);
                }
            }
        }

        /// <summary>
        /// A 13-bit value spread over bytes 212 and 213. XBOX: byte 212 holds the high eight bits
        /// and the top five bits of byte 213 hold the low five. For example, 212 = 3 and 213 = 40
        /// give 40 / 8 + 3 * 32 = 5 + 96 = 101.
        /// </summary>
        public int GetPackedValue212()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                byte[] swapped = new byte[2];

                // The bytes are swapped here, so swapped[0] is byte 213 and swapped[1] is byte
                // 212.
                Buffer.BlockCopy(Data, 212, swapped, 1, 1);
                Buffer.BlockCopy(Data, 213, swapped, 0, 1);

                int high = 0;
                // Shifting byte 213 right by three drops its low three bits, which belong to
                // another field.
                high = swapped[0] / 8;
                byte[] highBytes = BitConverter.GetBytes(high);
                swapped[0] = highBytes[0];

                int low = 0;
                low = swapped[1];

                int result = 0;
                result = BitConverter.ToInt16(highBytes, 0);
                result += low * 32;

                return result;
            }
            else
            {
                // Other layout: a little-endian 16-bit value, masked to 13 bits. For example, 212
                // = 0x10 and 213 = 0x25 give 0x05 * 256 + 0x10 = 1296, and the top three bits of
                // 213 are ignored.
                byte[] raw = new byte[2];
                Buffer.BlockCopy(Data, 212, raw, 0, 2);

                int low5 = 0;
                // Only the low five bits of byte 213 belong to this value; the top three belong to
                // something else.
                low5 = raw[1] % 32;

                byte[] lowBytes = BitConverter.GetBytes(low5);
                raw[1] = lowBytes[0];

                int result = 0;
                result = BitConverter.ToInt16(raw, 0);

                return result;
            }
        }

        /// <summary>
        /// The inverse of GetPackedValue212. The value must fit in 13 bits (0..8191), or its high
        /// bits run into the neighbouring field.
        /// </summary>
        public void SetPackedValue212(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int keep = 0;
                // The low three bits of byte 213 are kept as they are.
                keep = Data[213] % 8;

                byte[] valueBytes = BitConverter.GetBytes(value);
                int first = 0;
                // The low byte is split: its top three bits go into byte 212 and its low five bits
                // into the top of byte 213. With 101: top = 3 and rest = 5, so 212 = 0 * 8 + 3 = 3
                // and 213 = 5 * 8 + keep, which reads back as 101.
                first = valueBytes[0];
                int top = 0;
                top = first / 32;

                int rest = 0;
                rest = first % 32;

                Data[212] = (byte)(valueBytes[1] * 8 + top);
                Data[213] = (byte)(rest * 8 + keep);
            }
            else
            {
                byte[] raw = new byte[2];
                Buffer.BlockCopy(Data, 212, raw, 0, 2);

                int highBits = 0;
                // The top three bits of byte 213 are saved so they can be put back after the
                // two-byte write below.
                highBits = raw[1] / 32;

                // This branch splits the saved upper bits into bit 6 (top) and a count of 0x20
                // steps. It then adds both back on top of the new high byte.
                if (raw[1] >= 0x40)
                {
                    int count = 0;
                    while (raw[1] >= 0x60)
                    {
                        raw[1] -= 0x20;
                        count++;
                    }
                    int top = 0;
                    top = raw[1] / 0x40;

                    // Both bytes are overwritten first. The preserved upper bits of byte 213 are
                    // then added back, so the value's own high byte must stay below 0x20.
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Data, 212, 2);
                    int combined = 0;
                    combined = Convert.ToInt16(Data[213]);
                    combined += top * 0x40 + count * 0x20;
                    byte[] combinedBytes = BitConverter.GetBytes(combined);
                    Buffer.BlockCopy(combinedBytes, 0, Data, 213, 1);
                }
                else
                {
                    // The same order as above: write the two bytes, then add back bits 5..7 of the
                    // old byte 213.
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Data, 212, 2);
                    int combined = 0;
                    combined = Convert.ToInt16(Data[213]);
                    combined += highBits * 0x20;
                    byte[] combinedBytes = BitConverter.GetBytes(combined);
                    Buffer.BlockCopy(combinedBytes, 0, Data, 213, 1);
                }
            }
        }

        /// <summary>
        /// XBOX stores this field big-endian, so the four bytes are reversed before BitConverter
        /// reads them on a little-endian host.
        /// </summary>
        public int GetInt32At0()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                byte[] swapped = new byte[4];
                Buffer.BlockCopy(Data, 0, swapped, 3, 1);
                Buffer.BlockCopy(Data, 1, swapped, 2, 1);
                Buffer.BlockCopy(Data, 2, swapped, 1, 1);
                Buffer.BlockCopy(Data, 3, swapped, 0, 1);

                int result = 0;
                result = BitConverter.ToInt32(swapped, 0);

                return result;
            }
            else
            {
                int result = 0;
                result = BitConverter.ToInt32(Data, 0);

                return result;
            }
        }

        /// <summary>
        /// XBOX reverses the four bytes to match GetInt32At0. The other layout writes in host
        /// byte order.
        /// </summary>
        public void SetInt32At0(int value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (Configuration.Appearance.pi == "XBOX")
            {
                Array.Reverse(bytes);
            }
            Buffer.BlockCopy(bytes, 0, Data, 0, 4);
        }

        /// <summary>
        /// The title is a fixed 46-byte UTF-8 field at 50..95, ended by the first NUL. A title that
        /// fills the field has no NUL.
        /// </summary>
        public string GetTitle()
        {
            Encoding encoding = new UTF8Encoding();

            string text = encoding.GetString(Data, 50, 0x2e);
            // new char[1] holds the '\0' character, so the split cuts at the first NUL.
            char[] separators = new char[1];
            return text.Split(separators)[0];
        }

        /// <summary>
        /// Clears the whole field first so that bytes left from a longer old title do not remain
        /// after the new one's end. The value is cut until its encoded length fits in 46 bytes.
        /// </summary>
        public void SetTitle(string value)
        {
            int index;
            for (index = 0x32; index <= 0x5f; index++)
            {
                Data[index] = 0;
            }
            while (Encoding.UTF8.GetByteCount(value) > 0x2e) value = value.Substring(0, value.Length - 1);

            Encoding.UTF8.GetBytes(value, 0, value.Length, Data, 0x32);
        }

        /// <summary>
        /// The name is a fixed 16-byte UTF-8 field at 0x60..0x6f. It is cut at the first NUL and
        /// then trimmed of spaces, so a name padded with spaces reads back without them.
        /// </summary>
        public string GetName()
        {
            Encoding encoding = new UTF8Encoding();

            string text = encoding.GetString(Data, 0x60, 0x10);
            string firstPart;
            char[] separators = new char[1];
            firstPart = text.Split(separators)[0];
            string name = firstPart;
            char[] trimChars = new char[1];
            trimChars[0] = ' ';

            return name.Trim(trimChars);
        }

        /// <summary>
        /// Clears the field and then writes the new name, cut until its encoded bytes fit in 16.
        /// </summary>
        public void SetName(string value)
        {
            int index;
            for (index = 0x60; index <= 0x6f; index++)
            {
                Data[index] = 0;
            }
            while (Encoding.UTF8.GetByteCount(value) > 0x10) value = value.Substring(0, value.Length - 1);

            Encoding.UTF8.GetBytes(value, 0, value.Length, Data, 0x60);
        }

        /// <summary>
        /// XBOX has no such byte and always reports 3. The other layout stores the count minus one.
        /// </summary>
        public int GetCount114()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 3;
            }
            return Data[114] + 1;
        }

        public void SetCount114(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            Data[114] = (byte)(value - 1);
        }

        /// <summary>
        /// Preferred foot: bit 7 of byte 116 on XBOX and bit 0 in the other layout. GetDirection
        /// and SetDirection depend on it.
        /// </summary>
        public string GetFacing()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                if (Data[116] < 128)
                {
                    return "Right";
                }
                else
                {
                    return "Left";
                }
            }
            else
            {
                int subLevel = 0;
                subLevel = Data[116] % 32;

                int footBit = 0;
                footBit = subLevel % 2;

                if (footBit > 0)
                {
                    return "Left";
                }
                else
                {
                    return "Right";
                }
            }
        }

        public void SetFacing(string value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                // Clears bit 7 first so that setting "Left" twice cannot add 128 twice.
                if (Data[116] >= 128)
                {
                    Data[116] -= 128;
                }

                if (value == "Left")
                {
                    Data[116] += 128;
                }
            }
            else
            {
                int subLevel = 0;
                subLevel = Data[116] % 32;

                int footBit = 0;
                footBit = subLevel % 2;

                // Any value other than "Right" is treated as "Left".
                if (value == "Right")
                {
                    if (footBit > 0)
                    {
                        Data[116] = (byte)(Data[116] - 1);
                    }
                }
                else if (footBit <= 0)
                {
                    Data[116] = (byte)(Data[116] + 1);
                }
            }
        }

        /// <summary>
        /// Like the other ratings, except that in the other layout the limit is 127 and not 99, so
        /// the rating uses all seven low bits.
        /// </summary>
        public int GetValue157()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return Data[157] / 2;
            }
            else if (Data[157] <= 127)
            {
                return Data[157];
            }
            else
            {
                return Data[157] - 128;
            }
        }

        public void SetValue157(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                int packed = Data[157] % 2;
                packed += value * 2;

                Data[157] = (byte)packed;
            }
            else
            {
                if (Data[157] <= 127)
                {
                    Data[157] = (byte)value;
                }
                else
                {
                    Data[157] = (byte)(value + 128);
                }
            }
        }

        /// <summary>
        /// The first sub-level, in bits 0..1 of byte 117 (1..4). XBOX reports a fixed 1.
        /// </summary>
        public int GetSubLevel117()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }

            int low = 0;
            low = Data[117] % 16;

            int level = 0;
            level = low % 4;

            return level + 1;
        }

        /// <summary>
        /// On XBOX the low nibble holds the position code, so this setter does nothing there.
        /// </summary>
        public void SetSubLevel117(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int low = 0;
            low = Data[117] % 16;

            int level = 0;
            level = low % 4;

            Data[117] = (byte)(Data[117] - level + (value - 1));
        }

        /// <summary>
        /// The second sub-level, in bits 2..3 of byte 117 (1..4), returned as text.
        /// </summary>
        public string GetSubLevelText()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return "1";
            }

            int low = 0;
            low = Data[117] % 16;

            int level = 0;
            level = low / 4;
            return Convert.ToString(level + 1);
        }

        public void SetSubLevelText(string value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int low = 0;
            low = Data[117] % 16;

            int level = 0;
            level = low / 4;
            Data[117] = (byte)Math.Round((double)(Data[117] -
                level * 4 + (Convert.ToDouble(value) - 1) * 4));
        }

        /// <summary>
        /// Bits 1..4 of byte 116 (1..16). Bit 0 is the foot and bits 5..7 are the page.
        /// </summary>
        public int GetSubLevel116()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }

            int low = 0;
            low = Data[116] % 32;

            int level = 0;
            level = low / 2;

            return level + 1;
        }

        /// <summary>
        /// Replaces bits 1..4 and leaves the foot bit and the page as they are. The value must be
        /// 1..16.
        /// </summary>
        public void SetSubLevel116(int value)
        {
            int low = 0;
            low = Data[116] % 32;

            int level = 0;
            level = low / 2;

            Data[116] = (byte)(Data[116] - level * 2 + (value - 1) * 2);
        }

        /// <summary>
        /// A rating with the flag in bit 7 and the limit at 71. Byte 148 shares this scheme with
        /// GetFlag148.
        /// </summary>
        public int GetValue147()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }
            if (Data[147] <= 71)
            {
                return Data[147];
            }
            return Data[147] - 128;
        }

        /// <summary>
        /// Not gated by layout, unlike the getter.
        /// </summary>
        public void SetValue147(int value)
        {
            if (Data[147] <= 71)
            {
                Data[147] = (byte)value;
            }
            else
            {
                Data[147] = (byte)(value + 128);
            }
        }

        public int GetValue148()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }
            if (Data[148] <= 71)
            {
                return Data[148];
            }
            return Data[148] - 128;
        }

        public void SetValue148(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            if (Data[148] <= 71)
            {
                Data[148] = (byte)value;
            }
            else
            {
                Data[148] = (byte)(value + 128);
            }
        }

        /// <summary>
        /// Bits 5..7 of byte 116, 1-based (1..8).
        /// </summary>
        public int GetPage116()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }
            int page = Data[116] / 32;
            return page + 1;
        }

        public void SetPage116(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int page = Data[116] / 32;
            Data[116] = (byte)(Data[116] - page * 32 + (value - 1) * 32);
        }

        /// <summary>
        /// The flags in bytes 149, 151 and 152 exist only in the other layout. XBOX reads them as
        /// false.
        /// </summary>
        public bool GetFlag151Bit6()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[151] / 64;
            return bit > 0;
        }

        public void SetFlag151Bit6(bool value)
        {
            // This setter has no XBOX guard, unlike its neighbours.
            int bit = Data[151] / 64;

            if (value == true && bit < 1)
            {
                Data[151] = (byte)(Data[151] + 64);
            }
            if (value == false && bit > 0)
            {
                Data[151] = (byte)(Data[151] - 64);
            }
        }

        public bool GetFlag149Bit6()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[149] / 64;
            return bit > 0;
        }

        public void SetFlag149Bit6(bool value)
        {
            int bit = Data[149] / 64;

            if (value == true && bit < 1)
            {
                Data[149] = (byte)(Data[149] + 64);
            }
            if (value == false && bit > 0)
            {
                Data[149] = (byte)(Data[149] - 64);
            }
        }

        public bool GetFlag151Bit2()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[151] % 8;
            bit = bit / 4;
            return bit > 0;
        }

        public void SetFlag151Bit2(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[151] % 8;
            bit = bit / 4;

            if (value == true && bit < 1)
            {
                Data[151] = (byte)(Data[151] + 4);
            }
            if (value == false && bit > 0)
            {
                Data[151] = (byte)(Data[151] - 4);
            }
        }

        public bool GetFlag151Bit3()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[151] % 16;
            bit = bit / 8;
            return bit > 0;
        }

        public void SetFlag151Bit3(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[151] % 16;
            bit = bit / 8;

            if (value == true && bit < 1)
            {
                Data[151] = (byte)(Data[151] + 8);
            }
            if (value == false && bit > 0)
            {
                Data[151] = (byte)(Data[151] - 8);
            }
        }

        public bool GetFlag149Bit5()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[149] % 64;
            bit = bit / 32;
            return bit > 0;
        }

        public void SetFlag149Bit5(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[149] % 64;
            bit = bit / 32;

            if (value == true && bit < 1)
            {
                Data[149] = (byte)(Data[149] + 32);
            }
            if (value == false && bit > 0)
            {
                Data[149] = (byte)(Data[149] - 32);
            }
        }

        public bool GetFlag152Bit1()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[152] % 4;
            bit = bit / 2;
            return bit > 0;
        }

        public void SetFlag152Bit1(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[152] % 4;
            bit = bit / 2;

            if (value == true && bit < 1)
            {
                Data[152] = (byte)(Data[152] + 2);
            }
            if (value == false && bit > 0)
            {
                Data[152] = (byte)(Data[152] - 2);
            }
        }

        public bool GetFlag151Bit1()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[151] % 4;
            bit = bit / 2;
            return bit > 0;
        }

        public void SetFlag151Bit1(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[151] % 4;
            bit = bit / 2;

            if (value == true && bit < 1)
            {
                Data[151] = (byte)(Data[151] + 2);
            }
            if (value == false && bit > 0)
            {
                Data[151] = (byte)(Data[151] - 2);
            }
        }

        public bool GetFlag152Bit0()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            int bit = Data[152] % 4;
            bit = bit % 2;
            return bit > 0;
        }

        public void SetFlag152Bit0(bool value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bit = Data[152] % 4;
            bit = bit % 2;

            if (value == true && bit < 1)
            {
                Data[152] = (byte)(Data[152] + 1);
            }
            if (value == false && bit > 0)
            {
                Data[152] = (byte)(Data[152] - 1);
            }
        }

        /// <summary>
        /// The low two bits of byte 149 (0..3). The value must stay within 0..3, or it carries into
        /// bits 2 and up.
        /// </summary>
        public int GetBits149()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 0;
            }
            int bits = Data[149] % 4;
            return bits;
        }

        public void SetBits149(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int bits = Data[149] % 4;

            Data[149] = (byte)(Data[149] - bits + value);
        }

        /// <summary>
        /// The top three bits of byte 208, 1-based (1..8). XBOX reports 1.
        /// </summary>
        public int GetValue208()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 1;
            }
            int high = 0;
            high = Data[208] / 32;
            return high + 1;
        }

        public void SetValue208(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            int packed = Data[208] % 32;

            packed += (value - 1) * 32;
            // Copies just the low byte of packed. The low five bits of the old byte are kept.
            Buffer.BlockCopy(BitConverter.GetBytes(packed), 0, Data, 208, 1);
        }

        /// <summary>
        /// The kind comes from the low six bits of byte 159, with bits 6..7 ignored. That is why
        /// each range repeats every 64. Low bits 17..24 mean "Special" and 33..40 mean "Scan".
        /// Otherwise bit 7 of byte 211 means "Build".
        /// </summary>
        public string GetSlotKind()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return "Default";
            }
            if ((Data[159] >= 17 && Data[159] <= 24) ||
                (Data[159] >= 81 && Data[159] <= 88) ||
                (Data[159] >= 145 && Data[159] <= 152) ||
                (Data[159] >= 209 && Data[159] <= 216))
            {
                return "Special";
            }
            else if ((Data[159] >= 33 && Data[159] <= 40) ||
                (Data[159] >= 97 && Data[159] <= 104) ||
                (Data[159] >= 161 && Data[159] <= 168) ||
                (Data[159] >= 225 && Data[159] <= 232))
            {
                return "Scan";
            }
            else if (Data[211] >= 128)
            {
                return "Build";
            }
            return "Default";
        }

        /// <summary>
        /// An 11-bit index: byte 162 plus the low three bits of byte 163. It is 1-based for "Scan"
        /// slots and starts at 726 for the others. For example, 162 = 5 and 163 = 0x09 give 0x105 +
        /// 1 = 262 for a scan slot.
        /// </summary>
        public int GetScanIndex()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 0;
            }
            if (GetSlotKind() == "Scan")
            {
                byte[] scanBytes = new byte[2];
                scanBytes[0] = Data[162];
                scanBytes[1] = Convert.ToByte(Data[163] % 8);

                return BitConverter.ToUInt16(scanBytes, 0) + 1;
            }
            byte[] indexBytes = new byte[2];
            indexBytes[0] = Data[162];
            indexBytes[1] = Convert.ToByte(Data[163] % 8);

            return BitConverter.ToUInt16(indexBytes, 0) + 726;
        }

        /// <summary>
        /// Read GetSlotKind before this, because the kind picks the offset. The stored difference
        /// must fit in 0..2047, or Convert.ToByte throws once the high byte passes 255.
        /// </summary>
        public void SetScanIndex(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            if (GetSlotKind() == "Scan")
            {
                byte[] scanBytes = BitConverter.GetBytes(value - 1);
                int high = 0;
                high = Data[163] / 8;
                // The top five bits of byte 163 are kept and the index's high three bits go
                // underneath them.
                scanBytes[1] = Convert.ToByte(high * 8 + scanBytes[1]);

                Buffer.BlockCopy(scanBytes, 0, Data, 162, 2);
            }
            else
            {
                byte[] indexBytes = BitConverter.GetBytes(value - 726);

                int high = 0;
                high = Data[163] / 8;
                indexBytes[1] = Convert.ToByte(high * 8 + indexBytes[1]);

                Buffer.BlockCopy(indexBytes, 0, Data, 162, 2);
            }
        }

        /// <summary>
        /// The same 11-bit packing in bytes 160..161, with an offset of 4318.
        /// </summary>
        public int GetEntryIndex()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 0;
            }
            byte[] indexBytes = new byte[2];
            indexBytes[0] = Data[160];
            indexBytes[1] = Convert.ToByte(Data[161] % 8);

            return BitConverter.ToUInt16(indexBytes, 0) + 4318;
        }

        public void SetEntryIndex(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }
            byte[] indexBytes = BitConverter.GetBytes(value - 4318);

            int high = 0;
            high = Data[161] / 8;
            indexBytes[1] = Convert.ToByte(high * 8 + indexBytes[1]);

            Buffer.BlockCopy(indexBytes, 0, Data, 160, 2);
        }

        /// <summary>
        /// True only when the index from GetScanIndex is in 727..2226 and the low six bits of byte
        /// 159 are in 17..24.
        /// </summary>
        public bool IsSpecialSlot()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            if (GetScanIndex() > 726 & GetScanIndex() <= 2226)
            {
                byte kind = Data[159];
                if ((kind >= 17 && kind <= 24) ||
                    (kind >= 81 && kind <= 88) ||
                    (kind >= 145 && kind <= 152) ||
                    (kind >= 209 && kind <= 216))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when the entry index is in 4319..5818 and byte 159 falls in one of the listed
        /// ranges.
        /// </summary>
        public bool IsScanSlot()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return false;
            }
            if (GetEntryIndex() > 4318 & GetEntryIndex() <= 5818)
            {
                byte kind = Data[159];
                if ((kind >= 81 && kind <= 88) ||
                    (kind >= 65 && kind <= 72) ||
                    (kind >= 97 && kind <= 104) ||
                    (kind >= 225 && kind <= 232) ||
                    (kind >= 193 && kind <= 200) ||
                    (kind >= 209 && kind <= 216))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A 4-bit level: bits 5..7 of byte 200 give the low three bits, and bit 0 of byte 201
        /// gives 8. For example, 200 = 0x40 with 201 bit 0 set gives (64 + 256) / 32 = 10.
        /// </summary>
        public int GetPackedLevel200()
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return 0;
            }
            int level = Data[200] / 32;
            int low128 = Data[201] % 128;
            int low64 = low128 % 64;
            int low32 = low64 % 32;
            // Only bit 0 of byte 201 counts as the carry.
            int carry = low32 % 2;
            if (carry == 0)
            {
                return level;
            }
            return (Data[200] + 256) / 32;
        }

        public void SetPackedLevel200(int value)
        {
            if (Configuration.Appearance.pi == "XBOX")
            {
                return;
            }

            int level = Data[200] / 32;
            int low128 = Data[201] % 128;
            int low64 = low128 % 64;
            int low32 = low64 % 32;
            int carry = low32 % 2;
            // For levels 8..15, value * 32 is over 255. The byte cast wraps it to (value - 8) *
            // 32, and value / 8 puts 1 into byte 201.
            if (carry == 0 & value <= 7)
            {
                Data[200] = (byte)(Data[200] - level * 32 + value * 32);
                Data[201] = (byte)(Data[201] - carry + value / 8);
            }
            else if (carry == 1 & value > 7)
            {
                Data[200] = (byte)(Data[200] - (level * 32 + 256) + value * 32);
                Data[201] = (byte)(Data[201] - carry + value / 8);
            }
            else if (carry == 1 & value <= 7)
            {
                Data[200] = (byte)(Data[200] - level * 32 + value * 32);
                Data[201] = (byte)(Data[201] - carry + value / 8);
            }
            else if (carry == 0 & value > 7)
            {
                Data[200] = (byte)(Data[200] - (level * 32 + 256) + value * 32);
                Data[201] = (byte)(Data[201] - carry + value / 8);
            }
        }

        /// <summary>
        /// Reads two bytes as a little-endian unsigned 16-bit value (0..65535) whatever the host
        /// order. startIndex + 1 must be inside the array.
        /// </summary>
        public static int CombineBytes(byte[] bytes, int startIndex)
        {
            int first = bytes[startIndex] & 255;
            int second = bytes[startIndex + 1] & 255;

            return first | (second << 8);
        }
    }
}
