/*
 * Reads and writes single player attributes packed into the Data byte buffer inherited from
 * TeamDataCore, picking a byte layout from the inherited Platform string. Every property checks
 * Platform on each access. For "PC" it reads positions from the nested PlayerOffsets, and for
 * "XBOX" it mixes those positions with fixed indices 212 to 214. Most fields share a byte with
 * other data, so setters read the current byte, clear only their own bits and add the new value.
 * Any other Platform value makes getters return defaults and setters do nothing.
 */
namespace PlayerAttributes {
    
    
    /// <summary>
    /// Hides the class from designer property grids and from IntelliSense member lists.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class PlayerRecord : PesTeamData.Core.TeamDataCore {
        
        /// <summary>
        /// Holds the byte positions used by the PC branches and by the XBOX foot and injury fields;
        /// each record gets its own instance from the constructor.
        /// </summary>
        internal PlayerOffsets Offsets;
        
        internal PlayerRecord() {
            this.Offsets = new PlayerOffsets();
        }
        
        public int Age {
            get {
                string platform = Platform;
                // PC keeps age minus 15 in the low five bits, since b - (b/32)*32 is b mod 32;
                // byte 71 gives 7 + 15 = 22, and its top three bits (64) belong to other data.
                if ((platform == "PC")) {
                    return (((int)(Data[this.Offsets.AgeOffset]))
                        + (15 - ((((int)(Data[this.Offsets.AgeOffset])) / 32) * 32)));
                }
                else {
                    if ((platform == "XBOX")) {
                        // XBOX keeps age minus 15 in the upper five bits of byte 214; byte 88
                        // gives 88/8 = 11, so the age is 26.
                        return (15 + (((int)(Data[214])) / 8));
                    }
                }
                return 0;
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    // Keeps the top three bits and replaces the low five with value - 15, so
                    // setting 25 on byte 71 gives 10 + 64 = 74; the five bits hold ages 15 to 46.
                    Data[this.Offsets.AgeOffset] = ((byte)(((value - 15) 
                                    + ((((int)(Data[this.Offsets.AgeOffset])) / 32) * 32))));
                }
                else {
                    if ((platform == "XBOX")) {
                        int lowBits;
                        // The low three bits of byte 214 belong to another field and are carried
                        // over unchanged.
                        lowBits = (((int)(Data[214])) % 8);
                        Data[214] = ((byte)((((value - 15) * 8) + lowBits)));
                    }
                }
            }
        }
        
        public int GrowthType {
            get {
                string platform = Platform;
                // PC stores growth type as the whole byte; XBOX has no position for it, so it
                // reads as 0 and the setter ignores it.
                if ((platform == "PC")) {
                    return Data[this.Offsets.GrowthTypeOffset];
                }
                else {
                    if ((platform == "XBOX")) {
                        return 0;
                    }
                }
                return 0;
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    Data[this.Offsets.GrowthTypeOffset] = ((byte)(value));
                }
            }
        }
        
        public int MarketPrice {
            get {
                string platform = Platform;
                if ((platform == "PC")) {
                    int priceByte;
                    priceByte = ((int)(Data[this.Offsets.MarketPriceOffset]));
                    // Market price is the low three bits (0 to 7); byte 93 reads as 5.
                    return (priceByte % 8);
                }
                else {
                    if ((platform == "XBOX")) {
                        return 0;
                    }
                }
                return 0;
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    int priceByte;
                    priceByte = ((int)(Data[this.Offsets.MarketPriceOffset]));
                    // Clears the low three bits and adds value, so setting 2 on byte 93 gives 88 +
                    // 2 = 90; value must stay within 0 to 7 to leave the upper five bits intact.
                    Data[this.Offsets.MarketPriceOffset] = ((byte)((((priceByte - (priceByte % 8)) 
                                    + value))));
                }
            }
        }
        
        public string StrongerFoot {
            get {
                string platform = Platform;
                if ((platform == "PC")) {
                    int footBit;
                    footBit = ((int)(Data[this.Offsets.StrongerFootOffset]));
                    // PC marks a left foot with the lowest bit of the byte.
                    if (((footBit % 2) 
                                > 0)) {
                        return "Left";
                    }
                    return "Right";
                }
                else {
                    if ((platform == "XBOX")) {
                        // XBOX marks a left foot with the top bit instead.
                        if ((Data[this.Offsets.StrongerFootOffset] >= 128)) {
                            return "Left";
                        }
                        return "Right";
                    }
                }
                return "Right";
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    int footBit;
                    footBit = (((int)(Data[this.Offsets.StrongerFootOffset])) % 2);
                    // Only "Right" clears the bit, and any other string sets it. The bit is
                    // changed by adding or subtracting 1, so the other seven bits stay as they
                    // are.
                    if ((value == "Right")) {
                        if ((footBit > 0)) {
                            Data[this.Offsets.StrongerFootOffset] = ((byte)((Data[this.Offsets.StrongerFootOffset] - 1)));
                        }
                    }
                    else {
                        if ((footBit == 0)) {
                            Data[this.Offsets.StrongerFootOffset] = ((byte)((Data[this.Offsets.StrongerFootOffset] + 1)));
                        }
                    }
                }
                else {
                    if ((platform == "XBOX")) {
                        // The top bit is cleared first and set again only for "Left", so on XBOX
                        // any string other than "Left" gives a right foot.
                        if ((Data[this.Offsets.StrongerFootOffset] >= 128)) {
                            Data[this.Offsets.StrongerFootOffset] = ((byte)((Data[this.Offsets.StrongerFootOffset] - 128)));
                        }
                        if ((value == "Left")) {
                            Data[this.Offsets.StrongerFootOffset] = ((byte)((Data[this.Offsets.StrongerFootOffset] + 128)));
                        }
                    }
                }
            }
        }
        
        public string Injury {
            get {
                string platform = Platform;
                if ((platform == "PC")) {
                    // PC keeps injury tolerance in the top two bits (0 is C, 1 is B, 2 is A); the
                    // unused code 3, from a byte of 192 or more, also reads as C.
                    switch ((((int)(Data[this.Offsets.InjuryOffset])) / 64)) {
                        case 0:
                            return "C";
                        case 1:
                            return "B";
                        case 2:
                            return "A";
                    }
                    return "C";
                }
                else {
                    if ((platform == "XBOX")) {
                        // XBOX uses the low two bits with the same codes.
                        switch ((((int)(Data[this.Offsets.InjuryOffset])) % 4)) {
                            case 0:
                                return "C";
                            case 1:
                                return "B";
                            case 2:
                                return "A";
                        }
                        return "C";
                    }
                }
                return "C";
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    int injuryLevel;
                    // Subtracting injuryLevel*64 clears the two-bit code before the new code (0,
                    // 64 or 128) is added; strings other than C, B or A leave the byte unchanged.
                    injuryLevel = (((int)(Data[this.Offsets.InjuryOffset])) / 64);
                    if ((value == "C")) {
                        Data[this.Offsets.InjuryOffset] = ((byte)((Data[this.Offsets.InjuryOffset] 
                                        - (injuryLevel * 64))));
                    }
                    else {
                        if ((value == "B")) {
                            Data[this.Offsets.InjuryOffset] = ((byte)(((Data[this.Offsets.InjuryOffset] 
                                            - (injuryLevel * 64)) 
                                            + 64)));
                        }
                        else {
                            if ((value == "A")) {
                                Data[this.Offsets.InjuryOffset] = ((byte)(((Data[this.Offsets.InjuryOffset] 
                                                - (injuryLevel * 64)) 
                                                + 128)));
                            }
                        }
                    }
                }
                else {
                    if ((platform == "XBOX")) {
                        int injuryByte;
                        injuryByte = ((int)(Data[this.Offsets.InjuryOffset]));
                        if ((value == "C")) {
                            // Clears the low two bits; B and A then add 1 or 2 to the same cleared
                            // byte.
                            Data[this.Offsets.InjuryOffset] = ((byte)((injuryByte - (injuryByte % 4))));
                        }
                        else {
                            if ((value == "B")) {
                                Data[this.Offsets.InjuryOffset] = ((byte)(((((int)(Data[this.Offsets.InjuryOffset])) 
                                                - (injuryByte % 4)) + 1)));
                            }
                            else {
                                if ((value == "A")) {
                                    Data[this.Offsets.InjuryOffset] = ((byte)(((((int)(Data[this.Offsets.InjuryOffset])) 
                                                    - (injuryByte % 4)) + 2)));
                                }
                            }
                        }
                    }
                }
            }
        }
        
        public int Nationality {
            get {
                string platform = Platform;
                if ((platform == "PC")) {
                    // PC nationality is 12 bits: the whole low byte plus the low nibble of the
                    // next byte, whose high nibble is masked off. Bytes 0x2A and 0x53 give 0x032A
                    // = 810. BitConverter reads in machine order, which puts the low byte first on
                    // little-endian hosts.
                    byte[] nationalityBytes = new byte[2];
                    System.Buffer.BlockCopy(Data, this.Offsets.NationalityLowOffset, nationalityBytes, 0, 2);
                    nationalityBytes[1] = ((byte)((nationalityBytes[1] % 16)));
                    return System.BitConverter.ToInt16(nationalityBytes, 0);
                }
                else {
                    if ((platform == "XBOX")) {
                        int lowPart;
                        byte[] packedBytes = new byte[2];
                        // The two XBOX bytes are copied swapped, so packedBytes[1] holds byte 212
                        // and packedBytes[0] holds byte 213.
                        System.Buffer.BlockCopy(Data, 212, packedBytes, 1, 1);
                        System.Buffer.BlockCopy(Data, 213, packedBytes, 0, 1);
                        lowPart = (packedBytes[0] / 8);
                        byte[] lowPartBytes;
                        lowPartBytes = System.BitConverter.GetBytes(lowPart);
                        int highPart;
                        int nationality;
                        highPart = ((int)(packedBytes[1]));
                        nationality = System.BitConverter.ToInt16(lowPartBytes, 0);
                        // Nationality is byte 212 times 32 plus the upper five bits of byte 213;
                        // bytes 25 and 75 give 25*32 + 75/8 = 809. The GetBytes/ToInt16 round trip
                        // leaves lowPart unchanged, since it lies between 0 and 31.
                        nationality = (nationality + (highPart * 32));
                        return nationality;
                    }
                }
                return 0;
            }
            set {
                string platform = Platform;
                if ((platform == "PC")) {
                    byte[] valueBytes;
                    valueBytes = System.BitConverter.GetBytes(value);
                    // Nothing is written when both stored bytes already equal the new value's low
                    // two bytes.
                    if (((valueBytes[0] != Data[this.Offsets.NationalityLowOffset]) 
                                || (valueBytes[1] != Data[this.Offsets.NationalityHighOffset]))) {
                        // A stored raw 16-bit value outside 0 to 2000 means the high byte may
                        // carry bits above its low nibble, so those top four bits are added back
                        // into the new high byte. Inside that range the high byte is at most 7,
                        // its top nibble is already zero, and a plain copy keeps it zero for
                        // values below 4096.
                        if (((System.BitConverter.ToInt16(Data, this.Offsets.NationalityLowOffset) > 2000) 
                                    || (System.BitConverter.ToInt16(Data, this.Offsets.NationalityLowOffset) < 0))) {
                            valueBytes[1] = ((byte)((valueBytes[1] + ((Data[this.Offsets.NationalityHighOffset] / 16) 
                                            * 16))));
                            // Only the first two of the four bytes from GetBytes are copied back.
                            System.Buffer.BlockCopy(valueBytes, 0, Data, this.Offsets.NationalityLowOffset, 2);
                        }
                        else {
                            System.Buffer.BlockCopy(valueBytes, 0, Data, this.Offsets.NationalityLowOffset, 2);
                        }
                    }
                }
                else {
                    if ((platform == "XBOX")) {
                        int keptLowBits;
                        // The low three bits of byte 213 belong to another field and are kept.
                        keptLowBits = (Data[213] % 8);
                        int lowByte;
                        int highBits;
                        byte[] valueBytes;
                        valueBytes = System.BitConverter.GetBytes(value);
                        lowByte = valueBytes[0];
                        // Reverses the getter: byte 212 receives value/32 and the top of byte 213
                        // receives the low five bits. For 809 (bytes 41 and 3), highBits is 1 and
                        // lowByte is 9, so byte 212 = 3*8 + 1 = 25 and byte 213 = 72 plus the kept
                        // bits. Values from 0 to 8191 fit.
                        highBits = (lowByte / 32);
                        lowByte = (lowByte % 32);
                        Data[212] = ((byte)(((valueBytes[1] * 8) + highBits)));
                        Data[213] = ((byte)(((lowByte * 8) + keptLowBits)));
                    }
                }
            }
        }
        
        /// <summary>
        /// Gives byte positions within Data; the XBOX branches use StrongerFootOffset and
        /// InjuryOffset but fixed indices 212 to 214 for age and nationality.
        /// </summary>
        public class PlayerOffsets {
            
            internal int AgeOffset;
            
            internal int GrowthTypeOffset;
            
            internal int MarketPriceOffset;
            
            internal int StrongerFootOffset;
            
            internal int InjuryOffset;
            
            internal int NationalityLowOffset;
            
            internal int NationalityHighOffset;
            
            public PlayerOffsets() {
                this.AgeOffset = 218;
                this.GrowthTypeOffset = 154;
                this.MarketPriceOffset = 153;
                this.StrongerFootOffset = 120;
                this.InjuryOffset = 148;
                // NationalityHighOffset must stay NationalityLowOffset + 1, because the
                // nationality getter and setter copy two bytes starting at the low position.
                this.NationalityLowOffset = 216;
                this.NationalityHighOffset = 217;
            }
        }
    }
}
