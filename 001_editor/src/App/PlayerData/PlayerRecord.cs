using System;
using System.Text;
using System.Windows.Forms;

using editor;

namespace App.PlayerData
{
    /// <summary>
    /// One player record over a fixed-size byte buffer; every property reads or writes packed
    /// fields in rawData directly, and most pick a bit layout by checking MainWindow._MOD_PLATFORMA
    /// against "XBOX" on each access, so switching platform reinterprets the same bytes.
    /// </summary>
    class PlayerRecord
    {
        internal byte[] rawData;

        public PlayerRecord()
        {
            // The buffer length comes from editor.Data.Hodnoty._velikostHRAC; every fixed offset
            // used below (up to 214) must stay inside it, or reads and writes throw
            // IndexOutOfRangeException.
            rawData = new byte[editor.Data.Hodnoty._velikostHRAC];
        }

        /// <summary>
        /// Getter returns byte 115 as-is; the setter ignores value and only adjusts byte 115 from
        /// the current name and PlayerIndex.
        /// </summary>
        public Int32 AktivovanyEdit
        {
            get
            {
                return rawData[115];
            }
            set
            {
                // When byte 115 is 0, a non-empty name with PlayerIndex at least 1048576 adds 2;
                // otherwise, a blank or single-space name with that index and byte 115 of at least
                // 2 resets it to 0.
                switch (rawData[115])
                {
                    case 0:

                        // Single & evaluates both sides, so PlayerName and PlayerIndex are both
                        // always read here.
                        if (((PlayerName != "") & (PlayerIndex >= 1048576)))
                        {
                            rawData[115] += 2;
                        }

                        break;

                    default:

                        if (((PlayerName == " ") | (PlayerName == "")))
                        {

                            if (((PlayerIndex >= 1048576) & (rawData[115] >= 2)))
                            {
                                rawData[115] = 0;
                            }
                        }


                        break;
                }
            }
        }

        /// <summary>
        /// Unsigned 16-bit little-endian read of bytes 2..3, with no platform switch, unlike
        /// PlayerIndex.
        /// </summary>
        public Int32 FakeID
        {
            get
            {
                return BitConverter.ToUInt16(this.rawData, 2);
            }
        }

        /// <summary>
        /// Unsigned 16-bit little-endian read of bytes 0..1, again without the platform byte swap
        /// that PlayerIndex applies.
        /// </summary>
        public Int32 FirstID
        {
            get
            {
                return BitConverter.ToUInt16(this.rawData, 0);
            }
        }

        /// <summary>
        /// Result depends on StrongerFoot: 0 means the stronger foot, 1 the other foot, 2 "Both",
        /// and 3 "N/A".
        /// </summary>
        public string FavSide
        {
            get
            {
                int B = 0;
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    // The two steps reduce to byte 145 % 4, the low two bits; e.g. 0x9D gives 1,
                    // meaning the weaker foot.
                    B = this.rawData[145] % 16;
                    B = B % 4;
                    if (B == 0)
                    {
                        return StrongerFoot;
                    }
                    else if (B == 1)
                    {
                        return (StrongerFoot == "Right") ? "Left" : "Right";
                    }
                    else if (B == 2)
                    {
                        return "Both";
                    }
                    else
                        return "N/A";

                }
                int A = 0;

                string narp;
                string znarp;

                // Only bit 0 of A is used below; it is the same stronger-foot bit that
                // StrongerFoot reads on this layout.
                A = this.rawData[116] % 32;

                int Y = 0;
                Y = A % 2;
                if (Y > 0)
                {
                    znarp = "Left";
                    narp = "Right";
                }
                else
                {
                    znarp = "Right";
                    narp = "Left";
                }
                // Top two bits of byte 145; e.g. 0x80 / 64 = 2, which gives "Both".
                B = this.rawData[145] / 64;
                if (B == 0)
                {
                    return znarp;
                }
                else if (B == 1)
                {
                    return narp;
                }
                else if (B == 2)
                {
                    return "Both";
                }
                else
                    return "N/A";
            }
            // Writes the same codes the getter decodes: 0 for the stronger foot, 1 for the other
            // foot, 2 for "Both", with "N/A" also stored as 2 on XBOX.
            set
            {
                int Odpoved;
                int FF;

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    FF = this.rawData[145] % 16;
                    FF = FF % 4;
                    Odpoved = 0;

                    // The getter compares with StrongerFoot, so StrongerFoot must be set before
                    // FavSide, or the stored 0/1 meaning flips.
                    if ((value == "Both") | (value == "N/A"))
                        Odpoved = 2;
                    else if (value != StrongerFoot)
                        Odpoved = 1;

                    // Replaces only the low two bits: subtract the old code, then add the new one.
                    // Bits 2..7 are untouched, e.g. 0x9D with value 2 gives 0x9E.
                    this.rawData[145] = (Byte)(this.rawData[145] - FF + Odpoved);

                    return;
                }
                // A is byte 116 % 32, so it ranges 0..31; the branches for A == 0 and A == 1 cover
                // only the two lowest values.
                Int32 A = 0;
                A = this.rawData[116] % 32;
                Int32 B = this.rawData[145] / 64;


                if ((A == 0) & (value == "Right"))
                {
                    // Clearing the top two bits stores code 0, which for A == 0 decodes to
                    // "Right".
                    rawData[145] = (Byte)(rawData[145] - (B* 64));
                    return;
                }


                if ((A == 1) & (value == "Right"))
                {
                    // Code 1 selects the non-stronger foot; with A == 1 the stronger foot is Left,
                    // so 1 reads back as "Right".
                    rawData[145] = (Byte)(rawData[145] - (B * 64) + 64);
                    return;
                }

                if ((A == 0) & (value == "Left"))
                {
                    rawData[145] = (Byte)(rawData[145] - (B * 64) + 64);
                    return;
                }
                if ((A == 1) & (value == "Left"))
                {
                    rawData[145] = (Byte)(rawData[145] - (B * 64));
                    return;
                }
                // When A is 2 or more, the code comes from the current byte value and not from the
                // decoded top bits.
                if ((A > 1) & (value != "Both"))
                {


                    if (StrongerFoot == value)
                    {
                        if (rawData[145] >= 128)
                        {
                            rawData[145] = (Byte)(rawData[145] - 128);
                            return;
                        }
                        if ((rawData[145] >= 64) & (rawData[145] < 128))
                        {
                            rawData[145] = (Byte)(rawData[145] - 64);
                            return;
                        }
                        if (rawData[145] >= 64)
                        {
                            return;
                        }
                       
                    }
                    else
                    {
                        if ((rawData[145] >= 128))
                        {
                            rawData[145] = (Byte)(rawData[145] - 64);
                            return;
                        }
                        if ((rawData[145] > 64) & (rawData[145] < 128))
                        {
                            return;
                        }
                        if (rawData[145] >= 64)
                        {
                            return;
                        }
                        else rawData[145] = (Byte)(rawData[145] + 64);
                        return;
                    }
                }

                // Sets the top two bits to 2 (binary 10) regardless of their previous value, e.g.
                // 0x45 becomes 0x85.
                if (value == "Both")
                    rawData[145] = (Byte)(rawData[145] - (B * 64) + 128);


            }
        }

        /// <summary>
        /// Registered position code is 0..12, with 1 never produced. XBOX keeps it in the low
        /// nibble of byte 117; other platforms keep it in the high nibble. Unknown codes read as
        /// "GK".
        /// </summary>
        public string Registered
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 H = 0;
                    H = this.rawData[117] % 16;
                    switch (H)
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
                    Int32 H = 0;
                    // The high nibble holds the position, while the low nibble holds DribbleStyle
                    // and DKStyle, so position writes must keep the low nibble.
                    H = this.rawData[117] / 16;
                    switch (H)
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
            // Any string not listed leaves byte 117 unchanged.
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 G = 0;
                    // G is the high nibble, so the XBOX write keeps bits 4..7 and replaces the low
                    // nibble with the code; e.g. 0x35 set to "CB" gives 0x33.
                    G = this.rawData[117] / 16;
                 
                    switch (value)
                    {
                        case "GK":
                            this.rawData[117] = (Byte)(((G * 16)));
                            break;
                        case "SWP":
                            this.rawData[117] = (Byte)(((G * 16) + 2));
                            break;
                        case "CB":
                            this.rawData[117] = (Byte)(((G * 16) + 3));
                            break;
                        case "SB":
                            this.rawData[117] = (Byte)(((G * 16) + 4));
                            break;
                        case "DMF":
                            this.rawData[117] = (Byte)(((G * 16) + 5));
                            break;
                        case "WB":
                            this.rawData[117] = (Byte)(((G * 16) + 6));
                            break;
                        case "CMF":
                            this.rawData[117] = (Byte)(((G * 16) + 7));
                            break;
                        case "SMF":
                            this.rawData[117] = (Byte)(((G * 16) + 8));
                            break;
                        case "AMF":
                            this.rawData[117] = (Byte)(((G * 16) + 9));
                            break;
                        case "WF":
                            this.rawData[117] = (Byte)(((G * 16) + 10));
                            break;
                        case "SS":
                            this.rawData[117] = (Byte)(((G * 16) + 11));
                            break;
                        case "CF":
                            this.rawData[117] = (Byte)(((G * 16) + 12));
                            break;
                    }
                }
                else
                {
                    // Subtracting G*16 clears the high nibble while keeping the low nibble; then
                    // code*16 is added, e.g. 0x25 set to "CF" gives 0xC5.
                    Int32 G = this.rawData[117] / 16;
                    switch (value)
                    {
                        case "GK":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16))));
                            break;
                        case "SWP":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 32));
                            break;
                        case "CB":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 48));
                            break;
                        case "SB":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 64));
                            break;
                        case "DMF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 80));
                            break;
                        case "WB":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 96));
                            break;
                        case "CMF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 112));
                            break;
                        case "SMF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 128));
                            break;
                        case "AMF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 144));
                            break;
                        case "WF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 160));
                            break;
                        case "SS":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 176));
                            break;
                        case "CF":
                            this.rawData[117] = (Byte)(((this.rawData[117] - (G * 16)) + 192));
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// Positional and special-skill flags share a byte with a rating: on XBOX the flag is bit 0
        /// and the rating is byte/2; otherwise the flag is signalled by the byte exceeding 99, i.e.
        /// rating + 128.
        /// </summary>
        public Boolean AttackingMidfielder
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[126] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[126] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    // Clears bit 0 and sets it from value, keeping the rating bits; e.g. 0x8A with
                    // true gives 0x8B.
                    rawData[126] = (Byte)(rawData[126] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 126;
                // A rating of at most 99 with the flag set still exceeds 99 once 128 is added,
                // which is how the getter tells them apart. Ratings of 100..127 would read as
                // flagged.
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        public Boolean CentreBack
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[120] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[120] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[120] = (Byte)(rawData[120] / 2 * 2 + Odpoved);

                    return;
                }

                Byte Adresa = 120;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        public Boolean CentreForward
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[129] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[129] > 99;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[129] = (Byte)(rawData[129] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 129;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 129;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 129;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean CentralMidfielder
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[124] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[124] > 99;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[124] = (Byte)(rawData[124] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 124;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 124;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 124;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean CentreWingPlayer
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[119] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[119] > 99;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[119] = (Byte)(rawData[119] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 119;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 119;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 119;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean DefensiveMidfielder
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[122] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[122] > 99;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[122] = (Byte)(rawData[122] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 122;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 122;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 122;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean Goalkeeper
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[118] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[118] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[118] = (Byte)(rawData[118] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 118;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 118;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 118;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean SideBack
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[121] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[121] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[121] = (Byte)(rawData[121] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 121;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 121;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 121;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean SideMidfielder
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[125] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[125] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[125] = (Byte)(rawData[125] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 125;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 125;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 125;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean SecondStriker
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[128] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[128] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[128] = (Byte)(rawData[128] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 128;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 128;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 128;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean WingBack
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[123] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[123] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[123] = (Byte)(rawData[123] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 123;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 123;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 123;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }


        public Boolean WingForward
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 O = 0;
                    O = this.rawData[127] % 2;
                    return Convert.ToBoolean(O);
                }
                else
                    return this.rawData[127] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Odpoved = 0;

                    if (value)
                        Odpoved = 1;

                    rawData[127] = (Byte)(rawData[127] / 2 * 2 + Odpoved);

                    return;
                }
                Byte Adresa = 127;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 127;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 127;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }

        /// <summary>
        /// Acceleration shares byte 123 with the WingBack flag: XBOX stores rating*2 plus the flag
        /// in bit 0; other platforms store the rating plus 128 when flagged.
        /// </summary>
        public Int32 Acceleration
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    int Acceleration2 = 0;

                    // e.g. byte 0xB5 (181) gives rating 90, with the WingBack flag in bit 0.
                    Acceleration2 = this.rawData[123]/2;

                    return Acceleration2;
                }
                if (this.rawData[123] <= 99)
                {
                    return this.rawData[123];
                }
                // Flagged byte: e.g. 0xD2 (210) - 128 gives rating 82.
                return (this.rawData[123] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Sotva = 0;

                    Sotva = rawData[123] % 2;
                    // Keeps bit 0 (the flag). A value above 127 overflows the byte cast, because
                    // 128*2 wraps.
                    Sotva = value * 2 + Sotva;

                   
                    rawData[123] = (Byte)(Sotva);
                    return;
                }
                // The check on the current byte preserves the flag: a flagged byte gets value +
                // 128 written back.
                if (this.rawData[123] <= 99)
                {
                    rawData[123] = (Byte)(value);
                }
                else
                {
                    rawData[123] = (Byte)(value + 128);
                }
            }
        }

        /// <summary>
        /// Shares byte 141 with DFPositionning, under the same flag-plus-rating layout.
        /// </summary>
        public Int32 Aggression
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Agression2 = 0;
                    Agression2 = this.rawData[141] / 2;
                    return Agression2;
                }
                if (this.rawData[141] <= 99)
                {
                    return this.rawData[141];
                }
                return (this.rawData[141] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[141] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[141] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[141] <= 99)
                {
                    rawData[141] = (Byte)(value);
                }
                else
                {
                    rawData[141] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 125 with SideMidfielder.
        /// </summary>
        public Int32 Agility
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Agression2 = 0;
                    Agression2 = this.rawData[125] / 2;
                    return Agression2;

                }
                if (this.rawData[125] <= 99)
                {
                    return this.rawData[125];
                }
                return (this.rawData[125] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[125] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[125] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[125] <= 99)
                {
                    rawData[125] = (Byte)(value);
                }
                else
                {
                    rawData[125] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 118 with Goalkeeper.
        /// </summary>
        public Int32 Attack
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Attack2 = 0;
                    Attack2 = this.rawData[118] / 2;
                    return Attack2;
                }

                if (this.rawData[118] <= 99)
                {
                    return this.rawData[118];
                }
                return (this.rawData[118] - 128);
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[118] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[118] = (Byte)(Sotva);
                    return;
                }

                if (this.rawData[118] <= 99)
                {
                    rawData[118] = (Byte)(value);
                }

                else
                {
                    rawData[118] = (Byte)(value + 128);
                }

            }
        }



        /// <summary>
        /// Shares byte 120 with CentreBack.
        /// </summary>
        public int Balance
        {
            get
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    int Balance2 = 0;
                    Balance2 = this.rawData[120] / 2;
                    return Balance2;
                }

                if (this.rawData[120] <= 99)
                {
                    return this.rawData[120];
                }
                return (this.rawData[120] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[120] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[120] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[120] <= 99)
                {
                    rawData[120] = (Byte)(value);
                }
                else
                {
                    rawData[120] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 119 with CentreWingPlayer.
        /// </summary>
        public Int32 Defence
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Defence2 = 0;
                    Defence2 = this.rawData[119] / 2;
                    return Defence2;
                }
                if (this.rawData[119] <= 99)
                {
                    return this.rawData[119];
                }
                return (this.rawData[119] - 128);
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 Sotva = 0;
                    Sotva = this.rawData[119] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[119] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[119] <= 99)
                {
                    rawData[119] = (Byte)(value);
                }
                else
                {
                    rawData[119] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 126 with AttackingMidfielder.
        /// </summary>
        public Int32 DribbleAcc
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 DribbleAcc2 = 0;
                    DribbleAcc2 = this.rawData[126] / 2;
                    return DribbleAcc2;
                }
                if (this.rawData[126] <= 99)
                {
                    return this.rawData[126];
                }
                return (this.rawData[126] - 128);
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[126] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[126] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[126] <= 99)
                {
                    rawData[126] = (Byte)(value);
                }
                else
                {
                    rawData[126] = (Byte)(value + 128);
                }

            }
        }
        /// <summary>
        /// Shares byte 127 with WingForward.
        /// </summary>
        public Int32 DribbleSpeed
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 DribbleSpeed2 = 0;
                    DribbleSpeed2 = this.rawData[127] / 2;
                    return DribbleSpeed2;
                }
                if (this.rawData[127] <= 99)
                {
                    return this.rawData[127];
                }
                return (this.rawData[127] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[127] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[127] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[127] <= 99)
                {
                    rawData[127] = (Byte)(value);
                }
                else
                {
                    rawData[127] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 135 with Reaction.
        /// </summary>
        public Int32 FreeKickAccuracy
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 FKAcc2 = 0;
                    FKAcc2 = this.rawData[135] / 2;
                    return FKAcc2;
                }
                if (this.rawData[135] <= 99)
                {
                    return this.rawData[135];
                }
                return (this.rawData[135] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[135] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[135] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[135] <= 99)
                {
                    rawData[135] = (Byte)(value);
                }
                else
                {
                    rawData[135] = (Byte)(value + 128);
                }

            }
        }
        /// <summary>
        /// Shares byte 143 with Side.
        /// </summary>
        public Int32 GKSkill
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 GKSkill2 = 0;
                    GKSkill2 = this.rawData[143] / 2;
                    return GKSkill2;
                }
                if (this.rawData[143] <= 99)
                {
                    return this.rawData[143];
                }
                return (this.rawData[143] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[143] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[143] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[143] <= 99)
                {
                    rawData[143] = (Byte)(value);
                }
                else
                {
                    rawData[143] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 137 with Passing.
        /// </summary>
        public Int32 Header
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Agression2 = 0;
                    Agression2 = this.rawData[137] / 2;
                    return Agression2;
                }
                if (this.rawData[137] <= 99)
                {
                    return this.rawData[137];
                }
                return (this.rawData[137] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[137] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[137] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[137] <= 99)
                {
                    rawData[137] = (Byte)(value);
                }
                else
                {
                    rawData[137] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 138 with Scoring.
        /// </summary>
        public Int32 Jump
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Jump2 = 0;
                    Jump2 = this.rawData[138] / 2;
                    return Jump2;
                }
                if (this.rawData[138] <= 99)
                {
                    return this.rawData[138];
                }
                return (this.rawData[138] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[138] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[138] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[138] <= 99)
                {
                    rawData[138] = (Byte)(value);
                }
                else
                {
                    rawData[138] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 130 with Penalties.
        /// </summary>
        public Int32 LongPassAcc
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 LongPassAcc2 = 0;
                    LongPassAcc2 = this.rawData[130] / 2;
                    return LongPassAcc2;
                }
                if (this.rawData[130] <= 99)
                {
                    return this.rawData[130];
                }
                return (this.rawData[130] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[130] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[130] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[130] <= 99)
                {
                    rawData[130] = (Byte)(value);
                }
                else
                {
                    rawData[130] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 131 with Centre.
        /// </summary>
        public Int32 LongPassSpeed
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 LongPassSpeed2 = 0;
                    LongPassSpeed2 = this.rawData[131] / 2;
                    return LongPassSpeed2;
                }
                if (this.rawData[131] <= 99)
                {
                    return this.rawData[131];
                }
                return (this.rawData[131] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[131] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[131] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[131] <= 99)
                {
                    rawData[131] = (Byte)(value);
                }
                else
                {
                    rawData[131] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 142 with MiddleShooting.
        /// </summary>
        public Int32 Mentality
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Mentality2 = 0;
                    Mentality2 = this.rawData[142] / 2;
                    return Mentality2;
                }
                if (this.rawData[142] <= 99)
                {
                    return this.rawData[142];
                }
                return (this.rawData[142] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[142] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[142] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[142] <= 99)
                {
                    rawData[142] = (Byte)(value);
                }
                else
                {
                    rawData[142] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 124 with CentralMidfielder.
        /// </summary>
        public Int32 Response
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Response2 = 0;
                    Response2 = this.rawData[124] / 2;
                    return Response2;
                }
                if (this.rawData[124] <= 99)
                {
                    return this.rawData[124];
                }
                return (this.rawData[124] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[124] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[124] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[124] <= 99)
                {
                    rawData[124] = (Byte)(value);
                }
                else
                {
                    rawData[124] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 132 with Dribbling.
        /// </summary>
        public Int32 ShotAccuracy
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 ShotAccuracy2 = 0;
                    ShotAccuracy2 = this.rawData[132] / 2;
                    return ShotAccuracy2;
                }
                if (this.rawData[132] <= 99)
                {
                    return this.rawData[132];
                }
                return (this.rawData[132] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[132] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[132] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[132] <= 99)
                {
                    rawData[132] = (Byte)(value);
                }
                else
                {
                    rawData[132] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 133 with TacticalDribbling.
        /// </summary>
        public Int32 ShotPower
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 ShotPower2 = 0;
                    ShotPower2 = this.rawData[133] / 2;
                    return ShotPower2;
                }
                if (this.rawData[133] <= 99)
                {
                    return this.rawData[133];
                }
                return (this.rawData[133] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[133] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[133] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[133] <= 99)
                {
                    rawData[133] = (Byte)(value);
                }
                else
                {
                    rawData[133] = (Byte)(value + 128);
                }

            }

        }
        /// <summary>
        /// Shares byte 134 with Positionning.
        /// </summary>
        public Int32 ShotTechnique
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 ShotTechnique2 = 0;
                    ShotTechnique2 = this.rawData[134] / 2;
                    return ShotTechnique2;
                }
                if (this.rawData[134] <= 99)
                {
                    return this.rawData[134];
                }
                return (this.rawData[134] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[134] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[134] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[134] <= 99)
                {
                    rawData[134] = (Byte)(value);
                }
                else
                {
                    rawData[134] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 128 with SecondStriker.
        /// </summary>
        public Int32 ShortPassAcc
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 ShortPassAcc2 = 0;
                    ShortPassAcc2 = this.rawData[128] / 2;
                    return ShortPassAcc2;
                }
                if (this.rawData[128] <= 99)
                {
                    return this.rawData[128];
                }
                return (this.rawData[128] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[128] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[128] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[128] <= 99)
                {
                    rawData[128] = (Byte)(value);
                }
                else
                {
                    rawData[128] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 129 with CentreForward.
        /// </summary>
        public Int32 ShortPassSpeed
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 ShortPassSpeed2 = 0;
                    ShortPassSpeed2 = this.rawData[129] / 2;
                    return ShortPassSpeed2;
                }
                if (this.rawData[129] <= 99)
                {
                    return this.rawData[129];
                }
                return (this.rawData[129] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[129] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[129] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[129] <= 99)
                {
                    rawData[129] = (Byte)(value);
                }
                else
                {
                    rawData[129] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 121 with SideBack.
        /// </summary>
        public Int32 Stamina
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Stamina2 = 0;
                    Stamina2 = this.rawData[121] / 2;
                    return Stamina2;
                }
                if (this.rawData[121] <= 99)
                {
                    return this.rawData[121];
                }
                return (this.rawData[121] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[121] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[121] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[121] <= 99)
                {
                    rawData[121] = (Byte)(value);
                }
                else
                {
                    rawData[121] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 136 with Playmaking.
        /// </summary>
        public Int32 Swerve
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Swerve2 = 0;
                    Swerve2 = this.rawData[136] / 2;
                    return Swerve2;
                }
                if (this.rawData[136] <= 99)
                {
                    return this.rawData[136];
                }
                return (this.rawData[136] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[136] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[136] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[136] <= 99)
                {
                    rawData[136] = (Byte)(value);
                }

                else
                {
                    rawData[136] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 139 with OneOnOneScoring.
        /// </summary>
        public Int32 Teamwork
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Teamwork2 = 0;
                    Teamwork2 = this.rawData[139] / 2;
                    return Teamwork2;
                }
                if (this.rawData[139] <= 99)
                {
                    return this.rawData[139];
                }
                return (this.rawData[139] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[139] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[139] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[139] <= 99)
                {
                    rawData[139] = (Byte)(value);
                }
                else
                {
                    rawData[139] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 140 with PostPlayer.
        /// </summary>
        public Int32 Technique
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Technique2 = 0;
                    Technique2 = this.rawData[140] / 2;
                    return Technique2;
                }
                if (this.rawData[140] <= 99)
                {
                    return this.rawData[140];
                }
                return (this.rawData[140] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[140] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[140] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[140] <= 99)
                {
                    rawData[140] = (Byte)(value);
                }
                else
                {
                    rawData[140] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Shares byte 122 with DefensiveMidfielder.
        /// </summary>
        public Int32 TopSpeed
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 TopSpeed2 = 0;
                    TopSpeed2 = this.rawData[122] / 2;
                    return TopSpeed2;
                }
                if (this.rawData[122] <= 99)
                {
                    return this.rawData[122];
                }
                return (this.rawData[122] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[122] % 2;
                    Sotva = value * 2 + Sotva;
                    this.rawData[122] = (Byte)(Sotva);
                    return;
                }
                if (this.rawData[122] <= 99)
                {
                    rawData[122] = (Byte)(value);
                }
                else
                {
                    rawData[122] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Condition is stored minus 1. On XBOX it sits in bits 5..7 of byte 145, so 1..8;
        /// elsewhere it sits in bits 0..2, also 1..8.
        /// </summary>
        public Int32 Condition
        {
            get
            {
                int F = 0;
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    F = this.rawData[145] / 32;
                    // e.g. byte 0x65 (101) / 32 = 3, so Condition 4.
                    return (F+ 1);
                }

                int J = 0;
                J = this.rawData[145] % 64;

                int P = 0;
                P = J % 8;

                return (P + 1);

            }
            set
            {
                int F = 0;
                int J = 0;
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    F = this.rawData[145] % 32;
                    // Keeps bits 0..4 (weak-foot accuracy and foot side) and rewrites bits 5..7.
                    this.rawData[145] = (Byte)((F+ (value- 1) * 32));
                    return;
                }
                J = this.rawData[145] % 64;

                int P = 0;
                P = J % 8;
                // Replaces only the low three bits. A value outside 1..8 spills into the
                // neighbouring weak-foot-accuracy bits.
                this.rawData[145] = (Byte)((this.rawData[145]- P+ (value - 1)));
            }
        }
        /// <summary>
        /// Weak-foot accuracy is stored minus 1 in byte 145: bits 2..4 on XBOX, bits 3..5
        /// elsewhere, so both range 1..8.
        /// </summary>
        public Int32 WeakFootAcc
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 R2 = 0;
                    R2 = this.rawData[145] % 32;
                    // e.g. byte 0x9D: 0x9D % 32 = 29, then 29 / 4 = 7, giving accuracy 8.
                    R2 = R2 / 4;
                    return (R2+ 1);
                }
                Int32 R = 0;
                R = this.rawData[145] % 64;
                R = R / 8;
                return (R+ 1);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 G = 0;
                    G = this.rawData[145] % 32;
                    G = G / 4;
                    this.rawData[145] = (Byte)((this.rawData[145]- G * 4 + (value - 1) * 4));
                    return;
                }
                Int32 R = 0;
                R = this.rawData[145] % 64;
                R = R / 8;
                this.rawData[145] = (Byte)((this.rawData[145]- R* 8 + (value - 1) * 8));
            }
        }


        /// <summary>
        /// Same encoding as WeakFootAcc, but in byte 144, whose other bits hold Injury.
        /// </summary>
        public Int32 WeakFootFreq
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 G = 0;
                    G = this.rawData[144] % 32;
                    G = G / 4;
                    return G + 1;
                }
                Int32 F = 0;
                F = this.rawData[144] % 64;
                F = F / 8;
                return F + 1;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 G = 0;
                    G = this.rawData[144] % 32;
                    G = G / 4;
                    this.rawData[144] = (Byte)((this.rawData[144] - G * 4 + (value - 1) * 4));
                    return;
                }
                Int32 F = 0;
                F = this.rawData[144] % 64;
                F = F / 8;
                this.rawData[144] = (Byte)((this.rawData[144] - F * 8 + (value - 1) * 8));
            }
        }


        /// <summary>
        /// Special-skill flag sharing byte 131 with LongPassSpeed, under the same flag-plus-rating
        /// scheme as the position flags.
        /// </summary>
        public Boolean Centre
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 CT = 0;
                    CT = this.rawData[131] % 2;
                    return Convert.ToBoolean(CT);
                }
                return this.rawData[131] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 CT = 0;
                    CT = this.rawData[131] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    // Subtracting the old bit and adding the new one toggles only bit 0.
                    this.rawData[131] = (Byte)(rawData[131] - CT + Odpoved);

                    return;
                }
                Byte Adresa = 131;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }

        /// <summary>
        /// Byte 146 packs eight skill flags, one per bit. The bit for each skill differs between
        /// XBOX and the other layout, so the same byte decodes to different skills per platform.
        /// </summary>
        public Boolean DFControl
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PG = 0;
                    // The chain of modulos reduces to byte % 8, then /4 selects bit 2 on XBOX.
                    // Elsewhere this skill is bit 5 (value 32).
                    PG = this.rawData[146] % 128;
                    PG = PG % 64;
                    PG = PG % 32;
                    PG = PG % 16;
                    PG = PG % 8;
                    PG = PG / 4;
                    return Convert.ToBoolean(PG);
                }
                Int32 PN = 0;
                PN = this.rawData[146] % 128;
                PN = PN % 64;
                PN = PN / 32;
                return PN > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PG = 0;
                    PG = this.rawData[146] % 128;
                    PG = PG % 64;
                    PG = PG % 32;
                    PG = PG % 16;
                    PG = PG % 8;
                    Int32 LV = 0;
                    if (value)
                        LV++;

                    Int32 CX = 4;
                    PG = PG / CX;
                    // Only the bit weighted CX (4) changes; e.g. 0x81 set true gives 0x85.
                    this.rawData[146] = (Byte)((this.rawData[146]- PG* CX + LV* CX));
                    return;
                }
                Int32 PN = 0;
                PN = this.rawData[146] % 128;
                PN = PN % 64;
                PN = PN / 32;
                // Adds or removes 32 only when the bit actually changes, so repeated writes are
                // idempotent.
                if (value & (PN < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 32));
                }
                else if (((value == false) & (PN > 0)))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 32));
                }
            }
        }
        public Boolean DFPositionning
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PP = 0;
                    PP = this.rawData[141] % 2;
                    return Convert.ToBoolean(PP);
                }
                return this.rawData[141] > 99;
            }

            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PP = 0;
                    PP = this.rawData[141] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[141] = (Byte)(rawData[141] - PP + Odpoved);

                    return;
                }
                byte adresa = 141;
                if (((value == true) & (rawData[adresa] <= 99)))
                {
                    adresa = 141;
                    rawData[adresa] = (Byte)((rawData[adresa]+ 128));
                }
                else if (((value == false) & (rawData[adresa] > 99)))
                {
                    adresa = 141;
                    rawData[adresa] = (Byte)((rawData[adresa]- 128));
                }
            }
        }

        /// <summary>
        /// Bit 3 (value 8) on XBOX; bit 4 (value 16) elsewhere.
        /// </summary>
        public Boolean Covering
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PQ = 0;
                    PQ = this.rawData[146] % 128;
                    PQ = PQ % 64;
                    PQ = PQ % 32;
                    PQ = PQ % 16;
                    PQ = PQ / 8;
                    return Convert.ToBoolean(PQ);
                }
                Int32 PO = 0;
                PO = this.rawData[146] % 128;
                PO = PO % 64;
                PO = PO % 32;
                return PO / 16 > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PQ = 0;
                    PQ = this.rawData[146] % 128;
                    PQ = PQ % 64;
                    PQ = PQ % 32;
                    PQ = PQ % 16;
                    PQ = PQ / 8;
                    Int32 LV = 0;
                    if (value)
                        LV++;

                    this.rawData[146] = (Byte)((this.rawData[146] - PQ * 8 + LV * 8));
                    return;
                }
                Int32 PO = 0;
                PO = this.rawData[146] % 128;
                PO = PO % 64;
                PO = PO % 32;
                PO = PO / 16;
                if (value & (PO < 1))
                {
                    Int32 Adresa = 146;

                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 16));
                }
                else if (((value == false) & (PO > 0)))
                {
                    Int32 Adresa = 146;

                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 16));
                }
            }
        }
        public Boolean Dribbling
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PS = 0;
                    PS = this.rawData[132] % 2;
                    return Convert.ToBoolean(PS);
                }
                return this.rawData[132] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PS = 0;
                    PS = this.rawData[132] % 2;

                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[132] = (Byte)(rawData[132] - PS + Odpoved);

                    return;
                }
                Byte Adresa = 132;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 132;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 132;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        /// <summary>
        /// The other layout uses threshold 71 instead of 99 because byte 148 also holds Goal2,
        /// whose range stays at or below 71; flagged values are Goal2 + 128.
        /// </summary>
        public Boolean LongThrow
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PU = 0;
                    PU = this.rawData[148] % 2;
                    return Convert.ToBoolean(PU);
                }
                return this.rawData[148] > 71;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PU = 0;
                    PU = this.rawData[148] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[148] = (Byte)(rawData[148] - PU + Odpoved);

                    return;
                }
                Byte Adresa = 148;
                if (((value == true) & (rawData[Adresa] <= 71)))
                {
                    Adresa = 148;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 71)))
                {
                    Adresa = 148;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        /// <summary>
        /// Bit 5 (value 32) on XBOX; bit 2 (value 4) elsewhere.
        /// </summary>
        public Boolean Marking
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PW = 0;
                    PW = this.rawData[146] % 128;
                    PW = PW % 64;
                    PW = PW / 32;
                    return Convert.ToBoolean(PW);
                }
                Int32 PV = 0;
                PV = this.rawData[146] % 128;
                PV = PV % 64;
                PV = PV % 32;
                PV = PV % 16;
                PV = PV % 8;
                PV = PV / 4;

                return PV > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Nasobek = 32;

                    Int32 PW = 0;
                    PW = this.rawData[146] % 128;
                    PW = PW % 64;
                    PW = PW / Nasobek;
                    Int32 LV = 0;
                    if (value)
                        LV++;

                    this.rawData[146] = (Byte)((this.rawData[146]- PW* Nasobek + LV* Nasobek));
                    return;
                }
                Int32 PV = 0;
                PV = this.rawData[146] % 128;
                PV = PV % 64;
                PV = PV % 32;
                PV = PV % 16;
                PV = PV % 8;
                PV = PV / 4;

                if (value & (PV < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 4));
                }
                else if (((value == false) & (PV > 0)))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 4));
                }
            }
        }
        public Boolean MiddleShooting
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PX = 0;
                    PX = this.rawData[142] % 2;
                    return Convert.ToBoolean(PX);
                }
                return this.rawData[142] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PX = 0;
                    PX = this.rawData[142] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[142] = (Byte)(rawData[142] - PX + Odpoved);

                    return;
                }
                Byte Foken = 142;
                if (((value == true) & (rawData[Foken] <= 99)))
                {
                    Foken = 142;
                    rawData[Foken] = (Byte)((rawData[Foken]+ 128));
                }
                else if (((value == false) & (rawData[Foken] > 99)))
                {
                    Foken = 142;
                    rawData[Foken] = (Byte)((rawData[Foken]- 128));
                }
            }
        }
        /// <summary>
        /// XBOX uses the top bit (128); elsewhere bit 0. The %128..%2 chain reduces to byte % 2.
        /// </summary>
        public Boolean OneTouchPass
        {
            get
            {
               
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    if (rawData[146] >= 128)
                        return true;
                    else
                        return false;
                }
                Int32 PZ = 0;
                PZ = this.rawData[146] % 128;
                PZ = PZ % 64;
                PZ = PZ % 32;
                PZ = PZ % 16;
                PZ = PZ % 8;
                PZ = PZ % 4;
                PZ = PZ % 2;
                return (PZ) > 0;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 PY = 0;
                    PY = this.rawData[146] % 128;

                    // PY already has bit 7 cleared, so this write sets or clears only the top bit.
                    if (value)
                        rawData[146] = (Byte)((PY+ 128));
                    else
                        rawData[146] = (Byte)(PY);

                    return;
                }
                Int32 QA = 0;
                QA = this.rawData[146] % 128;
                QA = QA % 64;
                QA = QA % 32;
                QA = QA % 16;
                QA = QA % 8;
                QA = QA % 4;
                QA = QA % 2;
                if (value & (QA < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 1));
                }
                else if (((value == false) & (QA > 0)))
                {
                    Int32 Adresa = 146;

                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 1));
                }

            }


        }
        /// <summary>
        /// Bit 6 (value 64) on XBOX; bit 1 (value 2) elsewhere.
        /// </summary>
        public Boolean Outside
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 PR = 0;
                    PR = this.rawData[146] % 128;
                    PR = PR / 64;
                    return Convert.ToBoolean(PR);
                }
                Int32 QB = 0;
                QB = this.rawData[146] % 128;
                QB = QB % 64;
                QB = QB % 32;
                QB = QB % 16;
                QB = QB % 8;
                QB = QB % 4;
                QB = QB / 2;
                return QB > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Odpoved = 0;
                    if (value)
                        Odpoved++;

                    Int32 MFMF = 64;
                    Int32 PR = 0;
                    PR = this.rawData[146] % 128;
                    PR = PR / MFMF;
                    this.rawData[146] = (Byte)((this.rawData[146] - PR * MFMF + Odpoved * MFMF));
                    return;
                }
                Int32 QB = 0;
                QB = this.rawData[146] % 128;
                QB = QB % 64;
                QB = QB % 32;
                QB = QB % 16;
                QB = QB % 8;
                QB = QB % 4;
                QB = QB / 2;
                if (value & (QB < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 2));
                }
                else if (((value == false) & (QB > 0)))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 2));
                }
            }
        }
        public Boolean Passing
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QC = 0;
                    QC = this.rawData[137] % 2;
                    return Convert.ToBoolean(QC);
                }
                return this.rawData[137] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QC = 0;
                    QC = this.rawData[137] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[137] = (Byte)(rawData[137] - QC + Odpoved);

                    return;
                }
                Byte Adresa = 137;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 137;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 137;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        public Boolean Penalties
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QD = 0;
                    QD = this.rawData[130] % 2;
                    return Convert.ToBoolean(QD);
                }
                return this.rawData[130] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QD = 0;
                    QD = this.rawData[130] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[130] = (Byte)(rawData[130] - QD + Odpoved);

                    return;
                }
                Byte Adresa = 130;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 130;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 130;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        /// <summary>
        /// Bit 1 (value 2) on XBOX; bit 6 (value 64) elsewhere.
        /// </summary>
        public Boolean PenaltyStopper
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 QE = 0;
                    QE = this.rawData[146] % 128;
                    QE = QE % 64;
                    QE = QE % 32;
                    QE = QE % 16;
                    QE = QE % 8;
                    QE = QE % 4;
                    QE = QE / 2;
                    return Convert.ToBoolean(QE);
                }
                Int32 QF = 0;
                QF = this.rawData[146] % 128;
                QF = QF / 64;
                return QF > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 FSFS = 2;
                    Int32 QE = 0;
                    QE = this.rawData[146] % 128;
                    QE = QE % 64;
                    QE = QE % 32;
                    QE = QE % 16;
                    QE = QE % 8;
                    QE = QE % 4;
                    QE = QE / 2;
                    Int32 LV = 0;
                    if (value)
                        LV++;

                    this.rawData[146] = (Byte)((this.rawData[146] - QE * FSFS + LV * FSFS));
                    return;
                }
                Int32 QF = 0;
                QF = this.rawData[146] % 128;
                QF = QF / 64;
                if (value & (QF < 1))
                {
                    Int32 Adresa = 146;

                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 64));
                }
                else if (((value == false) & (QF > 0)))
                {
                    Int32 Adresa = 146;

                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 64));
                }
            }
        }
        public Boolean Playmaking
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QG = 0;
                    QG = this.rawData[136] % 2;
                    return Convert.ToBoolean(QG);
                }
                return this.rawData[136] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QG = 0;
                    QG = this.rawData[136] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[136] = (Byte)(rawData[136] - QG + Odpoved);

                    return;
                }
                Byte Adresa = 136;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 136;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 136;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        public Boolean Positionning
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QH = 0;
                    QH = this.rawData[134] % 2;
                    return Convert.ToBoolean(QH);
                }
                return this.rawData[134] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QH = 0;
                    QH = this.rawData[134] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[134] = (Byte)(rawData[134] - QH + Odpoved);

                    return;
                }
                Byte Adresa = 134;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 134;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 134;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }
        public Boolean PostPlayer
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QI = 0;
                    QI = this.rawData[140] % 2;
                    return Convert.ToBoolean(QI);
                }
                return this.rawData[140] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QI = 0;
                    QI = this.rawData[140] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[140] = (Byte)(rawData[140] - QI + Odpoved);

                    return;
                }
                Byte Adresa = 140;
                if (((value == true) & (rawData[Adresa] <= 99)))
                {
                    Adresa = 140;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (rawData[Adresa] > 99)))
                {
                    Adresa = 140;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }

        public Boolean Reaction
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QJ = 0;
                    QJ = this.rawData[135] % 2;
                    return Convert.ToBoolean(QJ);
                }
                return this.rawData[135] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QJ = 0;
                    QJ = this.rawData[135] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[135] = (Byte)(rawData[135] - QJ + Odpoved);

                    return;
                }
                byte adresa = 135;
                if (((value == true) & (rawData[adresa] <= 99)))
                {
                    adresa = 135;
                    rawData[adresa] = (Byte)((rawData[adresa]+ 128));
                }
                else if (((value == false) & (rawData[adresa] > 99)))
                {
                    adresa = 135;
                    rawData[adresa] = (Byte)((rawData[adresa]- 128));
                }
            }
        }
        public Boolean Scoring
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QK = 0;
                    QK = this.rawData[138] % 2;
                    return Convert.ToBoolean(QK);
                }
                return this.rawData[138] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QK = 0;
                    QK = this.rawData[138] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[138] = (Byte)(rawData[138] - QK + Odpoved);

                    return;
                }
                Byte  adresa = 138;
                if (((value == true) & (rawData[adresa] <= 99)))
                {
                    adresa = 138;
                    rawData[adresa] = (Byte)((rawData[adresa]+ 128));
                }
                else if (((value == false) & ((rawData[adresa]) > 99)))
                {
                    adresa = 138;
                    rawData[adresa] = (Byte)((rawData[adresa]- 128));
                }
            }
        }
        public Boolean OneOnOneScoring
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 QL = 0;
                    QL = this.rawData[139] % 2;
                    return Convert.ToBoolean(QL);
                }
                return this.rawData[139] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 QL = 0;
                    QL = this.rawData[139] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[139] = (Byte)(rawData[139] - QL + Odpoved);

                    return;
                }
                Byte adresa = 139;
                if (((value == true) & (rawData[adresa] <= 99)))
                {
                    adresa = 139;
                    rawData[adresa] = (Byte)((rawData[adresa]+ 128));
                }
                else if (((value == false) & (rawData[adresa] > 99)))
                {
                    adresa = 139;
                    rawData[adresa] = (Byte)((rawData[adresa]- 128));
                }
            }
        }
        public Boolean Side
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 QM = 0;
                    QM = this.rawData[143] % 2;
                    return Convert.ToBoolean(QM);
                }
                return this.rawData[143] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 QM = 0;
                    QM = this.rawData[143] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;


                    this.rawData[143] = (Byte)(rawData[143] - QM + Odpoved);

                    return;
                }
                Byte adresa = 143;
                if (((value == true) & (rawData[adresa] <= 99)))
                {
                    adresa = 143;
                    rawData[adresa] = (Byte)((rawData[adresa]+ 128));
                }
                else if (((value == false) & (rawData[adresa] > 99)))
                {
                    adresa = 143;
                    rawData[adresa] = (Byte)((rawData[adresa]- 128));
                }
            }
        }
        /// <summary>
        /// Bit 4 (value 16) on XBOX; bit 3 (value 8) elsewhere.
        /// </summary>
        public Boolean SlidingTackle
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 GBB = 0;
                    GBB = this.rawData[146] % 128;
                    GBB = GBB % 64;
                    GBB = GBB % 32;
                    GBB = GBB / 16;
                    return Convert.ToBoolean(GBB);
                }
                Int32 GA = 0;
                GA = this.rawData[146] % 128;
                GA = GA % 64;
                GA = GA % 32;
                GA = GA % 16;
                GA = GA / 8;
                return GA > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 BlaGrr = 16;
                    Int32 GBB = 0;
                    GBB = this.rawData[146] % 128;
                    GBB = GBB % 64;
                    GBB = GBB % 32;
                    GBB = GBB / BlaGrr;
                    Int32 LV = 0;
                    if (value)
                        LV++;

                    this.rawData[146] = (Byte)((this.rawData[146]- GBB* BlaGrr + LV* BlaGrr));
                    return;
                }
                Int32 GA = 0;
                GA = this.rawData[146] % 128;
                GA = GA % 64;
                GA = GA % 32;
                GA = GA % 16;
                GA = GA / 8;
                if (value & (GA < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 8));
                }
                else if (((value == false) & (GA > 0)))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 8));
                }
            }
        }
        /// <summary>
        /// Bit 0 on XBOX; bit 7 (value 128) elsewhere.
        /// </summary>
        public Boolean OneOnOneStopper
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 GBA = 0;
                    GBA = this.rawData[146] % 2;
                    return Convert.ToBoolean(GBA);
                }
                Int32 GC = 0;
                GC = this.rawData[146] / 128;
                return GC > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 GBA = 0;
                    GBA = this.rawData[146] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[146] = (Byte)(rawData[146] - GBA + Odpoved);

                    return;
                }
                Int32 GC = 0;
                GC = this.rawData[146] / 128;
                if (value & (GC < 1))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]+ 128));
                }
                else if (((value == false) & (GC > 0)))
                {
                    Int32 Adresa = 146;
                    this.rawData[Adresa] = (Byte)((this.rawData[Adresa]- 128));
                }
            }
        }

        public Boolean TacticalDribbling
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 GBC = 0;
                    GBC = this.rawData[133] % 2;
                    return Convert.ToBoolean(GBC);
                }
                return this.rawData[133] > 99;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 GBC = 0;
                    GBC = this.rawData[133] % 2;
                    Int32 Odpoved = 0;

                    if (value)
                        Odpoved++;

                    this.rawData[133] = (Byte)(rawData[133] - GBC + Odpoved);

                    return;
                }
                Byte Adresa = 133;
                if (((value == true) & (this.rawData[Adresa] <= 99)))
                {
                    Adresa = 133;
                    rawData[Adresa] = (Byte)((rawData[Adresa]+ 128));
                }
                else if (((value == false) & (this.rawData[Adresa] > 99)))
                {
                    Adresa = 133;
                    rawData[Adresa] = (Byte)((rawData[Adresa]- 128));
                }
            }
        }

        /// <summary>
        /// Stored as age minus 15. On XBOX it sits in bits 3..7 of byte 214 (ages 15..46), keeping
        /// the low three bits; elsewhere the whole byte is used.
        /// </summary>
        public Int32 Age
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 Age2 = 0;
                    // e.g. byte 0x58 (88) / 8 + 15 = 26.
                    Age2 = this.rawData[214] / 8 + 15;
                    return Age2;
                }
                return this.rawData[214] + 15;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 SF = 0;
                    SF = rawData[214] % 8;
                    this.rawData[214] = (Byte)(((value - 15) * 8 + SF));
                    return;
                }
                this.rawData[214] = (Byte)((value - 15));
            }
        }
     
        /// <summary>
        /// Returns -1 only when byte 115 equals exactly 8; any other value gives 0.
        /// </summary>
        public Int32 ActiveCommentary
        {
            get
            {

                if (rawData[115] == 8)
                    return -1;
                return 0;
            }
        }
        /// <summary>
        /// Signed 16-bit little-endian at 112..113, and the same on every platform.
        /// </summary>
        public Int32 Commentary
        {
            get
            {
                return BitConverter.ToInt16(this.rawData, 112);
            }
            set
            {
                // Only the low two bytes of the Int32 are copied, so values outside the Int16
                // range read back changed.
                Buffer.BlockCopy(BitConverter.GetBytes(value), 0, this.rawData, 112, 2);
            }
        }
        /// <summary>
        /// XBOX records have no growth type: reads give 0 and writes are ignored.
        /// </summary>
        public Int32 GrowthType
        {
            get
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    return 0;
                }
                return this.rawData[150];
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    return;
                }
                this.rawData[150] = (Byte)(value);
            }
        }

        /// <summary>
        /// Height is stored as centimetres minus 148. On XBOX it sits in bits 2..7 of byte 156,
        /// keeping the low two bits; elsewhere the byte holds the offset plus an optional 64 flag.
        /// </summary>
        public int Height
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 BBB = 4;
                    int Height2 = 0;
                    // e.g. byte 0x78 (120) / 4 = 30, giving 178 cm.
                    Height2 = this.rawData[156] / BBB;
                    return Height2+ 148;
                }
                if (this.rawData[156] <= 57)
                {
                    return this.rawData[156] + 148;
                }
                // The 64 flag is assumed set once the byte exceeds 57, so the plain offset range
                // is 0..57 (148..205 cm).
                return this.rawData[156] + 148 - 64;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Sotva = 0;
                    Sotva = this.rawData[156] % 4;
                    this.rawData[156] = (Byte)(((value - 148) * 4 + Sotva));
                }
                else
                {
                    if (this.rawData[156] <= 57)
                    {
                        rawData[156] = (Byte)((value - 148));
                    }
                    else
                    {
                        rawData[156] = (Byte)((value - 148 + 64));
                    }

                }
            }
        }


        /// <summary>
        /// Grade codes: 0 = C, 1 = B, 2 = A, and 3 also reads as C. The code is in bits 0..1 on
        /// XBOX and bits 6..7 elsewhere, next to the weak-foot-frequency bits.
        /// </summary>
        public string Injury
        {
            get
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 BBQ = 4;
                    Int32 GD = 0;
                    GD = this.rawData[144] % BBQ;
                    switch (GD)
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
                    int FFFF = 64;
                    Int32 GD = 0;
                    GD = this.rawData[144] / FFFF;
                    switch (GD)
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
            // Strings other than A, B or C leave the byte unchanged.
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int Bla = 4;
                    int GE = 0;
                    GE = this.rawData[144] % Bla;

                    // 1111 1100
                    switch (value)
                    {
                        case "C":
                            this.rawData[144] = (Byte)((this.rawData[144]- GE));
                            break;
                        case "B":
                            this.rawData[144] = (Byte)(((this.rawData[144]- GE) + 1));
                            break;
                        case "A":
                            this.rawData[144] = (Byte)(((this.rawData[144]- GE) + 2));
                            break;
                    }
                    return;
                }
                int FFFF = 64;
                int GF = 0;
                GF = this.rawData[144] / FFFF;
                switch (value)
                {
                    case "C":
                        this.rawData[144] = (Byte)((this.rawData[144]- GF* 64));
                        break;
                    case "B":
                        this.rawData[144] = (Byte)(((this.rawData[144]- GF* 64) + 64));
                        break;
                    case "A":
                        this.rawData[144] = (Byte)(((this.rawData[144]- GF* 64) + 128));
                        break;
                }
            }
        }

        /// <summary>
        /// Nationality is an 11-bit value split across bytes 212 and 213, with different bit
        /// placement on XBOX and elsewhere.
        /// </summary>
        public Int32 Nationality
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    byte[] kom2 = new byte[2];
                    // The two bytes are swapped into kom2, so kom2[0] is byte 213 and kom2[1] is
                    // byte 212.
                    Buffer.BlockCopy(rawData, 212, kom2, 1, 1);
                    Buffer.BlockCopy(rawData, 213, kom2, 0, 1);

                    Int32 Nat2 = 0;
                    Nat2 = Convert.ToInt32(kom2[0] / 8);
                    byte[] BBCC = BitConverter.GetBytes(Nat2);
                    kom2[0] = BBCC[0];
                    int Nat3 = kom2[1];


                    Int32 k = 0;
                    k = BitConverter.ToInt16(BBCC, 0);
                    // Low five bits come from byte 213 bits 3..7 and the rest from byte 212,
                    // scaled by 32; e.g. 212 = 0x02 and 213 = 0x48 give 9 + 64 = 73.
                    k = k + Nat3 * 32;
                    return k;

                }
                byte[] kom = new byte[2];
                Buffer.BlockCopy(rawData, 212, kom, 0, 2);

                Int32 F = 0;
                // The other layout is little-endian with only the low five bits of byte 213 as the
                // high part; bits 5..7 of byte 213 belong to other fields.
                F = kom[1] % 32;
                byte[] BB = BitConverter.GetBytes(F);
                kom[1] = BB[0];
                return BitConverter.ToInt16(kom, 0);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    int N = 0;
                    N = this.rawData[213] % 8;
                    byte[] BBB = BitConverter.GetBytes(value);
                    int Nat = BBB[0];
                    int Cast = Nat / 32;
                    int Zbytek = Nat % 32;
                    // Byte 212 takes the value's high byte times 8 plus the low byte / 32; byte
                    // 213 takes the low byte % 32 times 8, keeping its own low three bits.
                    rawData[212] = (Byte)((BBB[1] * 8 + Cast));
                    rawData[213] = (Byte)((Zbytek * 8 + N));
                    return;
                }
                Int32 KUK;
                Int32 HFHFHF = 32;
                Int32 NM = 0;
                Int32 LT;
                Int32 HJF;
                byte[] JFJF = new byte[1];

                byte[] k = new byte[2];
                byte[] FKFK = new byte[2];
                // Bits 5..7 of byte 213 are read before the 16-bit write overwrites them, and are
                // restored afterwards.
                Buffer.BlockCopy(rawData, 212, k, 0, 2);
                Int32 FR = 0;
                FR = k[1] / HFHFHF;
                if (k[1] >= 64)
        		{
				    KUK = 0;
				    while (k[1] >= 96) 
				    {
				    	k[1] -= (Byte)32;
				    	KUK++;
				    }
				    NM = k[1] / 64;
		            FKFK = BitConverter.GetBytes(value);
		            // The raw little-endian value overwrites 212..213, so the preserved upper bits
		            // are added back onto byte 213.
		            Buffer.BlockCopy(FKFK, 0, rawData, 212, 2);
		            LT = Convert.ToInt16(rawData[213]);
		            LT = LT + (NM * 64) + (KUK * HFHFHF);
		            JFJF = new byte[1];
		            JFJF = BitConverter.GetBytes(LT);
		            Buffer.BlockCopy(JFJF, 0, rawData, 213, 1);
				}
	            else
		        {
		            byte[] BBC = BitConverter.GetBytes(value);
		            Buffer.BlockCopy(BBC, 0, rawData, 212, 2);
		            HJF = Convert.ToInt16(rawData[213]);
		            HJF = (HJF + (FR * HFHFHF));
		            BBC = new byte[1];
		            BBC = BitConverter.GetBytes(HJF);
		            Buffer.BlockCopy(BBC, 0, rawData, 213, 1);
		        }
		     }
		}


		/// <summary>
		/// XBOX stores the index big-endian, so bytes 0..3 are reversed before decoding and after
		/// encoding.
		/// </summary>
		public Int32 PlayerIndex
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    byte[] bytes = new byte[4];
                    Buffer.BlockCopy(rawData, 0, bytes, 3, 1);
                    Buffer.BlockCopy(rawData, 1, bytes, 2, 1);
                    Buffer.BlockCopy(rawData, 2, bytes, 1, 1);
                    Buffer.BlockCopy(rawData, 3, bytes, 0, 1);
                    return BitConverter.ToInt32(bytes, 0);
                }

                return BitConverter.ToInt32(this.rawData, 0);

            }
            set
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (MainWindow._MOD_PLATFORMA == "XBOX") Array.Reverse(bytes);
                Buffer.BlockCopy(bytes, 0, this.rawData, 0, 4);
            }
        }


        /// <summary>
        /// Name is UTF-8 in bytes 50..95 (46 bytes), ended by the first NUL; an all-zero field
        /// reads as "".
        /// </summary>
        public string PlayerName
        {
            get
            {
            	Char[] znak = new Char[] {'\0'};
                string kom = new UTF8Encoding().GetString(rawData, 50, 46);
                string[] SplitString = kom.Split(znak);

                return SplitString[0];
            }
            set
            {

                Int32 P = 50;
                do
                {
                    // Clears the whole field first, so a shorter name leaves no trailing bytes
                    // from the old one.
                    rawData[P] = 0;
                    P = P + 1;
                } while (P <= 95);
                // The value is cut until its UTF-8 bytes fit the 46-byte field. Multi-byte
                // characters use more than one byte each.
                while (Encoding.UTF8.GetByteCount(value) > 46) value = value.Substring(0, value.Length - 1);
                Encoding.UTF8.GetBytes(value, 0, value.Length, rawData, 50);
            }
        }


        /// <summary>
        /// Shirt name is UTF-8 in bytes 96..111, cut at the first NUL with surrounding spaces
        /// trimmed.
        /// </summary>
        public string ShirtName
        {
            get
            {
                Char[] znak = new Char[] {'\0'};
                 String KOM = new UTF8Encoding().GetString(rawData, 96, 16);
                string Vysledek;
                String[] Rozdeleno = KOM.Split(znak);
    			Vysledek  = Rozdeleno[0].Trim(' ');
                return Vysledek;
            }
            set
            {
                Int32 P = 96;
                do
                {
                    rawData[P] = 0;
                    P = P + 1;
                } while (P <= 111);
                // Cut to 16 encoded bytes, so byte 112 onward, where Commentary lives, stays.
                while (Encoding.UTF8.GetByteCount(value) > 16) value = value.Substring(0, value.Length - 1);
                Encoding.UTF8.GetBytes(value, 0, value.Length, rawData, 96);
            }
        }

        /// <summary>
        /// Stored minus 1 in byte 114. On XBOX reads always give 3 and writes are ignored.
        /// </summary>
        public Int32 Spacing
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                    return 3;
                return this.rawData[114] + 1;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                    return;
                this.rawData[114] = (Byte)((value - 1));
            }
        }
        
        

        /// <summary>
        /// XBOX uses bit 7 of byte 116; elsewhere bit 0 is set for Left. The other bits of byte 116
        /// hold FKStyle and PKStyle.
        /// </summary>
        public string StrongerFoot
        {
            get
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    if (this.rawData[116] < 128)
                    {
                        return "Right";
                    }
                    return "Left";
                }
                Int32 A = 0;
                A = this.rawData[116] % 32;

                Int32 Y = 0;
                Y = A % 2;
                if (Y > 0)
                {
                    return "Left";
                }
                return "Right";
            }

            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    // Clears bit 7, then sets it only for "Left"; any other string counts as
                    // Right.
                    if (this.rawData[116] >= 128)
                        rawData[116] = (Byte)((rawData[116]- 128));


                    if (value == "Left")
                    {
                        rawData[116] = (Byte)((rawData[116]+ 128));
                    }


                    return;
                }
                Int32 A = 0;
                A = this.rawData[116] % 32;

                Int32 Y = 0;
                Y = A % 2;
                if ((value == "Right") & (Y > 0))
                {
                    Int32 Foken = 116;
                    this.rawData[Foken] = (Byte)((this.rawData[Foken]- 1));
                    return;
                }
                // Any value other than "Right" sets the Left bit.
                if (((value != "Right") & (Y < 1)))
                {
                    Int32 Foken = 116;
                    this.rawData[Foken] = (Byte)((this.rawData[Foken]+ 1));
                }
            }
        }

        /// <summary>
        /// XBOX stores weight*2 in byte 157 with bit 0 kept; elsewhere the byte holds the weight,
        /// plus 128 when flagged.
        /// </summary>
        public Int32 Weight
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    Int32 Weight2 = 0;
                    Weight2 = this.rawData[157] / 2;
                    return Weight2;
                }

                if (this.rawData[157] <= 127)
                {
                    return this.rawData[157];
                }

                return (this.rawData[157] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    Int32 kom = 0;
                    kom = rawData[157] % 2;
                    kom += value * 2;
                    this.rawData[157] = (Byte)(kom);

                    return;
                }
                if (this.rawData[157] <= 127)
                {
                    rawData[157] = (Byte)(value);
                }
                else
                {
                    rawData[157] = (Byte)(value + 128);
                }
            }
        }

        /// <summary>
        /// Bits 0..1 of byte 117, stored minus 1, so 1..4. On XBOX reads give 1 and writes do
        /// nothing, since the byte holds Registered in its low nibble there.
        /// </summary>
        public Int32 DribbleStyle
        {
            get
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }
                Int32 WK = 0;
                WK = this.rawData[117] % 16;
                Int32 NNN = 4;
                WK = WK % NNN;

                return WK + 1;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX") return;
                Int32 WK = 0;
                WK = this.rawData[117] % 16;
                Int32 NNN = 4;
                WK = WK % NNN;
                this.rawData[117] = (Byte)((this.rawData[117]- WK + (value - 1)));
            }
        }
        
        
        public string DKStyle
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return "1";
                }
                Int32 WK = 0;
                WK = this.rawData[117] % 16;
                Int32 NNN = 4;
                WK = WK / NNN;

                return Convert.ToString(WK + 1);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX") return;
                Int32 WK = 0;
                WK = this.rawData[117] % 16;
                Int32 NNN = 4;
                WK = WK / NNN;
                this.rawData[117] = (Byte)((Math.Round((this.rawData[117]- WK* 4 + (Convert.ToDouble(value) - 1) * 4))));
            }
        }
        /// <summary>
        /// Bits 1..4 of byte 116, stored minus 1, so 1..16; bit 0 is StrongerFoot on the other
        /// layout.
        /// </summary>
        public Int32 FKStyle
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }
                Int32 WK = 0;
                WK = this.rawData[116] % 32;
                Int32 NNN = 2;
                WK = WK / NNN;

                return WK + 1;
            }
            set
            {
                Int32 WK = 0;
                WK = this.rawData[116] % 32;
                Int32 NNN = 2;
                WK = WK / NNN;
                this.rawData[116] = (Byte)((this.rawData[116]- WK* NNN + (value - 1) * NNN));
            }
        }
        /// <summary>
        /// Uses threshold 71 with an optional 128 flag. Byte 147 has no matching flag property, so
        /// only the value range sets the limit.
        /// </summary>
        public Int32 Goal1
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }
                if (this.rawData[147] <= 71)
                {
                    return this.rawData[147];
                }
                return (this.rawData[147] - 128);
            }
            set
            {
                if (this.rawData[147] <= 71)
                {
                    rawData[147] = (Byte)(value);
                }
                else
                {
                    rawData[147] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Byte 148 is shared with LongThrow, which owns the +128 flag.
        /// </summary>
        public Int32 Goal2
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }
                if (this.rawData[148] <= 71)
                {
                    return this.rawData[148];
                }
                return (this.rawData[148] - 128);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX") return;
                if (this.rawData[148] <= 71)
                {
                    rawData[148] = (Byte)(value);
                }
                else
                {
                    rawData[148] = (Byte)(value + 128);
                }
            }
        }
        /// <summary>
        /// Bits 5..7 of byte 116, stored minus 1, so 1..8.
        /// </summary>
        public Int32 PKStyle
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }

                Int32 WK = 0;
                WK = this.rawData[116] / 32;
                return WK + 1;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX") return;
                Int32 WK = 0;
                WK = this.rawData[116] / 32;
                this.rawData[116] = (Byte)((this.rawData[116]- WK* 32 + (value - 1) * 32));
            }
        }

        /// <summary>
        /// Bit 6 of byte 151. Byte 151 also holds RouletteOneFooted (8), RouletteClassical (4) and
        /// SpecialCurlingShot (2).
        /// </summary>
        public Boolean SignatureFlair
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[151] / 64;
                return (WK) > 0;
            }
            set
            {
                Int32 WK = 0;
                WK = this.rawData[151] / 64;
                if (value & (WK < 1))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]+ 64));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]- 64));
                }
            }
        }
        /// <summary>
        /// Bit 6 of byte 149. The same byte holds CruyffTurn (bit 5) and Reputation (bits 0..1).
        /// </summary>
        public Boolean FlipFlap
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 AFFF = 64;
                Int32 WK = 0;
                WK = rawData[149] / AFFF;
                return (WK) > 0;
            }
            set
            {
                Int32 WK = 0;
                WK = this.rawData[149] / 64;
                if (value & (WK < 1))
                {
                    this.rawData[149] = (Byte)((this.rawData[149]+ 64));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[149] = (Byte)((this.rawData[149]- 64));
                }
            }
        }

        public Boolean RouletteClassical
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[151] % 8;
                WK = WK / 4;

                return WK > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;
                WK = this.rawData[151] % 8;
                WK = WK / 4;
                if (value & (WK < 1))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]+ 4));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]- 4));
                }
            }
        }

        public Boolean RouletteOneFooted
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[151] % 16;
                WK = WK / 8;
                return (WK) > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;
                WK = this.rawData[151] % 16;
                WK = WK / 8;
                if (value & (WK < 1))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]+ 8));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]- 8));
                }
            }
        }
        
        public Boolean CruyffTurn
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[149] % 64;
                WK = WK / 32;
                return (WK) > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;
                WK = this.rawData[149] % 64;
                WK = WK / 32;
                if (value & (WK < 1))
                {
                    this.rawData[149] = (Byte)((this.rawData[149]+ 32));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[149] = (Byte)((this.rawData[149]- 32));
                }
            }
        }

        public Boolean ChipBall
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[152] % 8;
                // Bit 1 of byte 152; SpecialStepOver uses bit 0.
                WK = WK % 4 / 2;
                return (WK) > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;
                WK = this.rawData[152] % 8;
                WK = WK % 4 / 2;
                if (value & (WK < 1))
                {
                    this.rawData[152] = (Byte)((this.rawData[152]+ 2));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[152] = (Byte)((this.rawData[152]- 2));
                }
            }
        }
        public Boolean SpecialCurlingShot
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;

                WK = this.rawData[151] % 4;
                WK = WK / 2;

                return WK > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;

                WK = this.rawData[151] % 4;
                WK = WK / 2;
                if (value & (WK < 1))
                {
                    this.rawData[151] = (Byte)((rawData[151]+ 2));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[151] = (Byte)((this.rawData[151]- 2));
                }
            }
        }
        public Boolean SpecialStepOver
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                Int32 WK = 0;
                WK = this.rawData[152] % 4;
                WK = WK % 2;
                return (WK) > 0;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 WK = 0;
                WK = this.rawData[152] % 4;
                WK = WK % 2;
                if (value & (WK < 1))
                {
                    this.rawData[152] = (Byte)((this.rawData[152]+ 1));
                }
                else if (((value == false) & (WK > 0)))
                {
                    this.rawData[152] = (Byte)((this.rawData[152]- 1));
                }
            }
        }

        public int Reputation
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 0;
                }

                Int32 Reputation = 0;
                Reputation = rawData[149] % 4;
                return Reputation;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                Int32 Reputation = 0;
                Reputation = this.rawData[149] % 4;
                // Value must be 0..3, or it overwrites bits used by other fields.
                this.rawData[149] = (Byte)((this.rawData[149]- Reputation+ value));
            }
        }

        public Int32 skinColor
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 1;
                }

                Int32 WK = 0;
                // Skin colour is the top three bits of byte 208, stored minus 1, so 1..8.
                WK = rawData[208] / 32;
                return WK + 1;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                int WK = 0;
                WK = this.rawData[208] % 32;
                WK = WK + (value - 1) * 32;
                // Only the low byte of WK is copied, so a value above 8 wraps.
                Buffer.BlockCopy(BitConverter.GetBytes(WK), 0, rawData, 208, 1);
            }
        }
        public String FaceMode
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return "Default";
                }

                // Byte 159 ranges match value % 64 in 17..24 for Special and 33..40 for Scan; the
                // two top bits and the bits above 3 are free.
                if (((17 <= this.rawData[159] & this.rawData[159] <= 24) | (81 <= this.rawData[159] & this.rawData[159] <= 88) | (145 <= this.rawData[159] & this.rawData[159] <= 152) | (209 <= this.rawData[159] & this.rawData[159] <= 216)))
                {

                    return "Special";
                }

                if (((33 <= this.rawData[159] & this.rawData[159] <= 40) | (97 <= this.rawData[159] & this.rawData[159] <= 104) | (161 <= this.rawData[159] & this.rawData[159] <= 168) | (225 <= this.rawData[159] & this.rawData[159] <= 232)))
                {

                    return "Scan";
                }
                if (rawData[211] >= 128)
                {
                    return "Build";
                }
                return "Default";
            }

        }
        public Int32 FaceSlot
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 0;
                }

                if ((FaceMode == "Scan"))
                {
                    // The slot is 11 bits: byte 162 plus the low three bits of byte 163. Scan
                    // slots are stored as slot - 1, other slots as slot - 726.
                    return BitConverter.ToUInt16(new byte[]{rawData[162], Convert.ToByte((rawData[163]% 8))}, 0) + 1;
                }


                // This depends on FaceMode, so changing byte 159 changes how the same stored slot
                // number decodes.
                return BitConverter.ToUInt16(new byte[] {rawData[162], Convert.ToByte((rawData[163]% 8))}, 0) + 726;
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return;
                }

                int Nas;
                byte[] BBC;
                if ((this.FaceMode == "Scan"))
                {
                	BBC = new byte[2];
                    BBC = BitConverter.GetBytes(value- 1);
                    Nas = this.rawData[163] / 8;
                    // Keeps bits 3..7 of byte 163. Convert.ToByte throws if the result exceeds
                    // 255, which happens for slot values too large for 11 bits.
                    BBC[1] = Convert.ToByte((Nas* 8 + BBC[1]));

                    Buffer.BlockCopy(BBC, 0, rawData, 162, 2);
                }
                else
                {
                    BBC = new byte[2];
                    BBC = BitConverter.GetBytes(value- 726);
                    Nas = this.rawData[163] / 8;
                    BBC[1] = Convert.ToByte((Nas* 8 + BBC[1]));

                    Buffer.BlockCopy(BBC, 0, rawData, 162, 2);
                }
            }
        }
        public Int32 HairSlot
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 0;
                }

                // Hair slot uses the same 11-bit packing at bytes 160..161, offset by 4318.
                return BitConverter.ToUInt16(new byte[]{rawData[160], Convert.ToByte((rawData[161]% 8))}, 0) + 4318;
            }
            set
            {

                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    return;
                }

                byte[] BBC = new byte[2];
                BBC = BitConverter.GetBytes(value- 4318);
                Int32 CV = 0;
                CV = this.rawData[161] / 8;
                BBC[1] = Convert.ToByte((CV* 8 + BBC[1]));

                Buffer.BlockCopy(BBC, 0, rawData, 160, 2);
            }
        }
        public Boolean HasLinkedFace
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }
                // Requires a Special face and a slot in 727..2226.
                if (((FaceSlot > 726 & FaceSlot <= 2226)))
                {
                    byte faceByte = rawData[159];
                    if ((17 <= faceByte & faceByte <= 24) | (81 <= faceByte & faceByte <= 88) | (145 <= faceByte & faceByte <= 152) | (209 <= faceByte & faceByte <= 216))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public Boolean HasLinkedHair
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return false;
                }

                if (((HairSlot > 4318 & HairSlot <= 5818)))
                {
                    byte faceByte = rawData[159];
                    if ((81 <= faceByte & faceByte <= 88) | (65 <= faceByte & faceByte <= 72) | (97 <= faceByte & faceByte <= 104) | (225 <= faceByte & faceByte <= 232) | (193 <= faceByte & faceByte <= 200) | (209 <= faceByte & faceByte <= 216))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public Int32 Boot
        {
            get
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {
                    return 0;
                }

                Int32 a = 0;
                Int32 b = 0;

                // Boot is 4 bits: bits 5..7 of byte 200 as the low three bits and bit 0 of byte
                // 201 as the fourth.
                a = rawData[200] / 32;
                b = rawData[201] % 128;
                b = b % 64;
                b = b % 32;
                b = b % 2;

                if ((b == 0))
                    return a;
                else
                    return ((rawData[200]+ 256) / 32);
            }
            set
            {
                if (MainWindow._MOD_PLATFORMA == "XBOX")
                {

                    return;
                }

                Int32 a = 0;
                Int32 b = 0;


                a = rawData[200] / 32;
                b = rawData[201] % 128;
                b = b % 64;
                b = b % 32;
                b = b % 2;
                // Value must be 0..15. value / 8 supplies the high bit written to byte 201.
                if ((b == 0) & (value <= 7))
                {
                    rawData[200] = (Byte)((this.rawData[200]- a* 32 + value * 32));
                    rawData[201] = (Byte)((this.rawData[201]- b + value / 8));
                }
                else if (((b == 1) & (value > 7)))
                {
                    // Subtracting 256 beforehand offsets the 256 that value*32 contributes when
                    // value is above 7.
                    rawData[200] = (Byte)(((this.rawData[200]- ((a* 32) + 256)) + value* 32));
                    rawData[201] = (Byte)((rawData[201]- b + value / 8));
                }
                else if (((b == 1) & (value <= 7)))
                {
                    rawData[200] = (Byte)((this.rawData[200]- a* 32 + value * 32));
                    rawData[201] = (Byte)((this.rawData[201]- b + value / 8));
                }
                else if (((b == 0) & (value > 7)))
                {
                    rawData[200] = (Byte)(((this.rawData[200]- ((a* 32) + 256)) + value* 32));
                    rawData[201] = (Byte)((this.rawData[201]- b + value / 8));
                }
            }
        }





        /// <summary>
        /// Returns the little-endian 16-bit value at KK. OR-ing Nm again changes nothing because dm
        /// already contains it, e.g. bytes 0x34, 0x12 give 0x1234.
        /// </summary>
        public static Int32 ReadBytePair(byte[] ll, Int32 KK)
        {
            
            Int32 Nm = ll[KK] & 0xFF;
            Int32 Vm = ll[KK + 1] & 0xFF;
            Int32 dm = (Vm << 8 | Nm);

            return Nm| dm;
        }

    }
}
