/*
 * Reads and writes single fields of a save image that sits in shared byte arrays on
 * SaveStorage.Buffers, and converts between raw bytes and the ints, strings and arrays an editor
 * works with. Every accessor finds its data through the Offsets and Sizes instances held here, so
 * changing one of their fields moves every method that uses it. Most fields live in SaveBytes or
 * BackupBytes, word tables live in WordBytes, two-byte blocks live in ShortBytes, and one index
 * lives in SlotValues; a few writes touch two arrays at once. Many regions appear three times,
 * reached by adding SecondBankOffset or ThirdBankOffset to a base offset. The buffers must already
 * be filled before any call, and each write changes them in place.
 */
using System;

using System.Runtime.CompilerServices;

namespace SaveFile
{
    /// <summary>
    /// Holds no state beyond the two layout objects below. The attributes hide the type from editor
    /// completion and from property-grid browsing.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.ComponentModel.Browsable(false)]
    internal sealed class SaveAccessor
    {
        /// <summary>
        /// Byte positions for every field. Methods read these on each call, so a value changed
        /// after construction takes effect on the next read or write.
        /// </summary>
        internal SaveOffsets Offsets = new SaveOffsets();

        /// <summary>
        /// Counts and lengths that bound the loops and copy sizes, such as 16 name slots of 70
        /// bytes each.
        /// </summary>
        internal SaveSizes Sizes = new SaveSizes();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SaveAccessor()
        {
        }

        #region 辅助方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string[] ReadNames()
        {
            // Decodes NameCount fixed-width slots laid end to end. Slot i starts at
            // NameTableOffset + i * NameLength, so slot 2 begins 140 bytes past the table start.
            var driveNames = new string[Sizes.NameCount];
            for (int i = 0; i < Sizes.NameCount; i++)
            {
                // Each slot is decoded as UTF-8 over its full 70 bytes and cut at the first NUL,
                // so the bytes 'A','B',0,0,... give "AB". A slot with no NUL keeps every decoded
                // character, and an all-NUL slot gives an empty string.
                driveNames[i] = new System.Text.UTF8Encoding().GetString(SaveStorage.Buffers.SaveBytes, Offsets.NameTableOffset + i * Sizes.NameLength, Sizes.NameLength).Split(new char[] { '\0' })[0];
            }
            return driveNames;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteNames(string[] driveNames)
        {
            // One slot is written per array element, so the array length, not NameCount, decides
            // how many slots change. Padding with NUL to NameLength makes the encoded array at
            // least NameLength bytes long, which the fixed-size BlockCopy needs. Only the first 70
            // bytes are copied, so a longer name, or one whose multibyte characters push the
            // encoding past 70 bytes, is cut at a byte boundary.
            for (int i = 0; i < driveNames.Length; i++)
            {
                // 将名称字符串转换为固定长度的字节数组并写入存档字节数组
                Buffer.BlockCopy(new System.Text.UTF8Encoding().GetBytes(driveNames[i].PadRight(Sizes.NameLength, '\0')), 0, SaveStorage.Buffers.SaveBytes, Offsets.NameTableOffset + i * Sizes.NameLength, Sizes.NameLength);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadShortName()
        {
            // Reads exactly three bytes from SaveBytes and decodes them as UTF-8.
            byte[] buffer = new byte[3];

            Buffer.BlockCopy(SaveStorage.Buffers.SaveBytes, Offsets.ShortNameOffset, buffer, 0, buffer.Length);
            string name = new System.Text.UTF8Encoding().GetString(buffer);
            // A name of three spaces in SaveBytes falls back to BackupBytes. The fallback reads
            // three bytes starting two past ShortNameOffset, which is 1122 with the default
            // offset. That result is returned as is, even if it is also blank.
            if (name == "   ")
            {
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.ShortNameOffset + 2, buffer, 0, buffer.Length);
                name = new System.Text.UTF8Encoding().GetString(buffer);

            }
            return name;
        }

        /// <summary>
        /// Writes one byte per character, and characters above 255 become a space. A name shorter
        /// than three characters leaves the remaining bytes zero. A longer name keeps its first
        /// three characters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteShortName(string name)
        {
            byte[] buffer = new byte[3];
            for (int i = 0; i < name.Length && i < buffer.Length; i++)
            {
                if (name[i] > 255)
                {
                    buffer[i] = (byte)' ';
                }
                else
                {
                    buffer[i] = Convert.ToByte(name[i]);
                }
            }
            // Only SaveBytes is updated. The BackupBytes bytes that ReadShortName falls back to
            // are left as they were.
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.SaveBytes, Offsets.ShortNameOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadMaskedWord()
        {
            byte[] buffer = new byte[2];

            // Always reads the first two bytes of BackupBytes; this position is fixed at index 0
            // rather than taken from Offsets.
            Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, 0, buffer, 0, 2);

            // Taking buffer[1] modulo 32 keeps only its low five bits. On a little-endian machine
            // that byte is the high byte of the 16-bit value, so the result stays within 0..8191
            // and is never negative, even though ToInt16 is signed.
            int subaddr = buffer[1] % 32;

            byte[] buffer21 = BitConverter.GetBytes(subaddr);

            // On a little-endian machine GetBytes puts the low byte of the int first, so element 0
            // is the reduced value, which is known to fit in one byte.
            buffer[1] = buffer21[0];


            // Worked example: bytes 0x34, 0xE5. 0xE5 is 229, 229 % 32 is 5, and the word read back
            // is 0x0534, which is 1332.
            int value = BitConverter.ToInt16(buffer, 0);

            return value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadPartyCount()
        {
            // The stored byte is one more than the count for counts below 18 and two more from 18
            // upward, matching WritePartyCount. Stored 5 reads as 4. Stored 20 becomes 19 and then
            // 18. A stored 19 also reads as 18, and a stored 0 reads as -1.
            int sEL = (SaveStorage.Buffers.SaveBytes[Offsets.PartyCountOffset] - 1);
            if (sEL > 18)
            {
                sEL = sEL - 1;
            }
            return sEL;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WritePartyCount(int slot)
        {
            // Writing never produces the byte 19: slot 17 stores 18, and slot 18 stores 20, which
            // ReadPartyCount maps back to 18. The byte cast keeps only the low eight bits, so slot
            // 254 stores 256, which becomes 0.
            if (slot < 18)
            {
                SaveStorage.Buffers.SaveBytes[Offsets.PartyCountOffset] = (byte)(slot + 1);
            }
            else
            {
                SaveStorage.Buffers.SaveBytes[Offsets.PartyCountOffset] = (byte)(slot + 2);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadSlotValue()
        {
            // Returns the raw byte at SlotIndexOffset in SlotValues. The top bit that
            // WriteSlotValue mirrors into FlagByteOffset is not used here.
            int subind = ((SaveStorage.Buffers.SlotValues[Offsets.SlotIndexOffset]));
            return subind;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteSlotValue(int subind)
        {
            // Sets or clears the top bit of the SaveBytes flag byte according to whether the value
            // is 128 or more, keeping its low seven bits, and stores the value itself in
            // SlotValues. Example: flag 133 with value 5 becomes flag 5. Flag 5 with value 200
            // becomes 133, and SlotValues gets 200. A value above 255 is cut to its low byte in
            // SlotValues but still sets the flag bit.
            if (subind < 128)
            {
                SaveStorage.Buffers.SaveBytes[Offsets.FlagByteOffset] = (byte)(SaveStorage.Buffers.SaveBytes[Offsets.FlagByteOffset] % 128);
                SaveStorage.Buffers.SlotValues[Offsets.SlotIndexOffset] = (byte)subind;
            }
            else
            {
                SaveStorage.Buffers.SaveBytes[Offsets.FlagByteOffset] = (byte)((SaveStorage.Buffers.SaveBytes[Offsets.FlagByteOffset] % 128) + 128);
                SaveStorage.Buffers.SlotValues[Offsets.SlotIndexOffset] = (byte)subind;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint ReadCoins()
        {
            // Reads two bytes as an unsigned 16-bit value, so the result lies in 0..65535 even
            // though the return type is uint.
            return BitConverter.ToUInt16(SaveStorage.Buffers.SaveBytes, Offsets.CoinsOffset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCoins(uint value)
        {

            // GetBytes of a uint yields four bytes, and only the first two are copied. On a
            // little-endian machine this stores the value modulo 65536, so 70000 is written as
            // 4464.
            Buffer.BlockCopy(BitConverter.GetBytes(value), 0, SaveStorage.Buffers.SaveBytes, Offsets.CoinsOffset, 2);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long[] ReadLongValues()
        {
            // Decodes WordEntryCount (32) four-byte entries from WordBytes. Entry i starts at
            // LongTableOffset + 4i, and ReadWordValue converts each one.
            long[] words = new long[Sizes.WordEntryCount];
            for (int i = 0; i < Sizes.WordEntryCount; i++)
            {
                byte[] word = new byte[4];
                Buffer.BlockCopy(SaveStorage.Buffers.WordBytes, Offsets.LongTableOffset + (i * word.Length), word, 0, word.Length);
                words[i] = SaveStorage.Buffers.ReadWordValue(word, 0);
            }

            return words;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteLongValues(long[] words)
        {


            // 128 bytes holds exactly 32 four-byte entries. More than 32 input words would index
            // past the buffer and throw before anything is copied. Fewer words leave the trailing
            // bytes zero, and those zeros are still written out.
            byte[] words2 = new byte[128];
            for (int i = 0; i < words.Length; i++)
            {

                byte[] num = new byte[4];

                // Each word is encoded by a linear search of the Appearance mappings for an entry
                // whose Code equals it. The first match wins because of the break, and a word with
                // no match is written as four zero bytes.
                foreach (var data in Configuration.Appearance.Mappings)
                {
                    if (data.Code == words[i])
                    {
                        // The mapped byte array must hold at least four elements, because all four
                        // are read below.
                        num = data.Bytes;
                        break;
                    }
                }
                words2[0 + (4 * i)] = num[0];
                words2[1 + (4 * i)] = num[1];
                words2[2 + (4 * i)] = num[2];
                words2[3 + (4 * i)] = num[3];
            }


            // The same 128 bytes go to WordBytes and to BackupBytes at BlockRegionC. With the
            // default offsets that second copy spans 1160 up to 1288, where BlockRegionD begins.
            Buffer.BlockCopy(words2, 0, SaveStorage.Buffers.WordBytes, Offsets.LongTableOffset, words2.Length);
            Buffer.BlockCopy(words2, 0, SaveStorage.Buffers.BackupBytes, Offsets.BlockRegionC, words2.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadWordBlock()
        {
            // Reads WordEntryCount values from WordBytes at WordBlockOffset (128) through the
            // shared ReadValues helper, which takes the array by ref.
            return SaveStorage.Buffers.ReadValues(Offsets.WordBlockOffset, Sizes.WordEntryCount, ref SaveStorage.Buffers.WordBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteWordBlock(int[] values)
        {
            // The number of values written is the caller's array length, not WordEntryCount.
            SaveStorage.Buffers.WriteValues(Offsets.WordBlockOffset, values.Length, values, ref SaveStorage.Buffers.WordBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockB()
        {
            // Same as ReadWordBlock, but reads from BackupBytes at BlockRegionB (1128).
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionB, Sizes.WordEntryCount, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockB(int[] values)
        {
            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionB, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadMoveCodes()
        {
            // Reads four stored codes from BackupBytes at BlockRegionD and maps them in place to
            // indices 0..9 with the table below. WriteMoveCodes applies the reverse table.
            int[] weather = SaveStorage.Buffers.ReadValues(Offsets.BlockRegionD, 4, ref SaveStorage.Buffers.BackupBytes);
            for (int i = 0; i < weather.Length; i++)
            {
                switch (weather[i])
                {
                    // Stored 0 to 5 pass through unchanged, so stored 1 and stored 8 both read as
                    // 1. A stored 7, a negative value or anything above 15 matches no case and is
                    // returned unchanged.
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        continue;
                    // Example: a stored 12 reads as 2, and writing 2 through WriteMoveCodes stores
                    // 12 again.
                    case 8:
                        weather[i] = 1;
                        continue;
                    case 12:
                        weather[i] = 2;
                        continue;
                    case 13:
                        weather[i] = 3;
                        continue;
                    case 14:
                        weather[i] = 4;
                        continue;
                    case 15:
                        weather[i] = 5;
                        continue;
                    case 9:
                        weather[i] = 6;
                        continue;
                    case 6:
                        weather[i] = 7;
                        continue;
                    case 10:
                        weather[i] = 8;
                        continue;
                    case 11:
                        weather[i] = 9;
                        continue;
                }
            }
            return weather;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteMoveCodes(int[] values)
        {
            // Works on a copy, so the caller's array keeps its index values after the call.
            int[] weather = new int[values.Length];
            values.CopyTo(weather, 0);
            for (int i = 0; i < weather.Length; i++)
            {
                switch (weather[i])
                {
                    
                    // Index 0 stays 0, and indices 1..9 map to stored codes 8, 12, 13, 14, 15, 9,
                    // 6, 10, 11. Any other value is written unchanged. Codes 1..5 are never
                    // produced here, so a value read as stored 3 is written back as 13.
                    case 0:
                        continue;
                    case 1:
                        weather[i] = 8;
                        continue;
                    case 2:
                        weather[i] = 12;
                        continue;
                    case 3:
                        weather[i] = 13;
                        continue;
                    case 4:
                        weather[i] = 14;
                        continue;
                    case 5:
                        weather[i] = 15;
                        continue;
                    case 6:
                        weather[i] = 9;
                        continue;
                    case 7:
                        weather[i] = 6;
                        continue;
                    case 8:
                        weather[i] = 10;
                        continue;
                    case 9:
                        weather[i] = 11;
                        continue;


                }
            }
            // The count written is the input length, which need not match the four values that
            // ReadMoveCodes reads.
            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionD, weather.Length, weather, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter01()
        {
            // Counter01 is the single byte at 1292 in BackupBytes, right after the four
            // BlockRegionD values. Counters 02 to 08 use the bytes from 1300 to 1306.
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter01Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter01(int rule)
        {
            // No range check is made; the cast keeps only the low eight bits, so 260 is stored as
            // 4 and -1 as 255. The same applies to every counter writer below except the Counter16
            // ones.
            SaveStorage.Buffers.BackupBytes[Offsets.Counter01Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter02()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter02Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter02(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter02Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter03()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter03Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter03(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter03Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter04()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter04Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter04(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter04Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter05()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter05Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter05(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter05Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter06()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter06Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter06(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter06Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter07()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter07Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter07(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter07Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter08()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter08Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter08(int rule)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter08Offset] = (byte)rule;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadSmallBlock()
        {
            // Three values at SmallBlockRegion (1293), which lies between Counter01 at 1292 and
            // Counter05 at 1300.
            return SaveStorage.Buffers.ReadValues(Offsets.SmallBlockRegion, 3, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteSmallBlock(int[] values)
        {

            // Writes as many values as the caller supplies, starting at 1293.
            SaveStorage.Buffers.WriteValues(Offsets.SmallBlockRegion, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockE()
        {
            // BlockE through BlockH each read BlockLength (11) values from regions F, G, H and I,
            // which start 11 apart at 1332, 1343, 1354 and 1365. BlockI through BlockP use the
            // same bases plus SecondBankOffset or ThirdBankOffset.
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionF, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockE(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionF, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[,] ReadPairsA()
        {
            // The result has BlockLength (11) rows, but only PairRowCount (10) are filled, so row
            // 10 always comes back as 0, 0.
            int[,] names = new int[Sizes.BlockLength, 2];
            for (int i = 0; i < Sizes.PairRowCount; i++)
            {
                byte[] field1 = new byte[1];
                byte[] field2 = new byte[1];

                // Row i takes the bytes at PairRegionA + 2i and PairRegionA + 2i + 1; for i = 3
                // these are 1318 and 1319. Ten two-byte rows end at 1332, where BlockRegionF
                // starts.
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + i * 2, field1, 0, 1);
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + i * 2 + 1, field2, 0, 1);

                names[i, 0] = SaveStorage.Buffers.ReadByteValue(field1, 0);
                names[i, 1] = SaveStorage.Buffers.ReadByteValue(field2, 0);
            }
            return names;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WritePairsA(int[,] names)
        {
            // Packs the first PairRowCount rows into 20 bytes, with row i at positions 2i and 2i +
            // 1. The input needs at least 10 rows, and any rows after those are ignored.
            byte[] buffer = new byte[Sizes.PairRowCount * 2];
            for (int i = 0; i < buffer.Length; i = i + 2)
            {
                // Convert.ToByte throws OverflowException for a value outside 0..255. This happens
                // before the copy below, so a bad value leaves BackupBytes unchanged.
                buffer[i] = Convert.ToByte(names[i / 2, 0]);
                buffer[i + 1] = Convert.ToByte(names[i / 2, 1]);
            }
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockF()
        {
            // BlockF reads the region that starts 11 bytes after BlockE's, at 1343.
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionG, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockF(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionG, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockG()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionH, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockG(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionH, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockH()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionI, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockH(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionI, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockI()
        {
            // Same layout as BlockE shifted by SecondBankOffset, so with the defaults it starts at
            // 1332 + 196 = 1528.
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionF + Offsets.SecondBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockI(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionF + Offsets.SecondBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[,] ReadPairsB()
        {
            int[,] names = new int[Sizes.BlockLength, 2];
            for (int i = 0; i < Sizes.PairRowCount; i++)
            {
                byte[] field1 = new byte[1];
                byte[] field2 = new byte[1];

                // Second-bank pairs start at 1312 + 196 = 1508. Row i uses 1508 + 2i and the byte
                // after it.
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.SecondBankOffset + i * 2, field1, 0, 1);
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.SecondBankOffset + i * 2 + 1, field2, 0, 1);

                names[i, 0] = SaveStorage.Buffers.ReadByteValue(field1, 0);
                names[i, 1] = SaveStorage.Buffers.ReadByteValue(field2, 0);
            }
            return names;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WritePairsB(int[,] names)
        {
            byte[] buffer = new byte[Sizes.PairRowCount * 2];
            for (int i = 0; i < buffer.Length; i = i + 2)
            {
                buffer[i] = Convert.ToByte(names[i / 2, 0]);
                buffer[i + 1] = Convert.ToByte(names[i / 2, 1]);
            }
            // As with WritePairsA, an out-of-range value throws before anything is copied into the
            // second bank.
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.SecondBankOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockJ()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionG + Offsets.SecondBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockJ(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionG + Offsets.SecondBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockK()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionH + Offsets.SecondBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockK(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionH + Offsets.SecondBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockL()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionI + Offsets.SecondBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockL(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionI + Offsets.SecondBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockM()
        {
            // Third-bank copy of BlockE at 1332 + 392 = 1724. The third-bank shift is exactly
            // twice the second-bank shift.
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionF + Offsets.ThirdBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockM(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionF + Offsets.ThirdBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[,] ReadPairsC()
        {
            int[,] names = new int[Sizes.BlockLength, 2];
            for (int i = 0; i < Sizes.PairRowCount; i++)
            {
                byte[] field1 = new byte[1];
                byte[] field2 = new byte[1];

                // Third-bank pairs start at 1312 + 392 = 1704.
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.ThirdBankOffset + i * 2, field1, 0, 1);
                Buffer.BlockCopy(SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.ThirdBankOffset + i * 2 + 1, field2, 0, 1);

                names[i, 0] = SaveStorage.Buffers.ReadByteValue(field1, 0);
                names[i, 1] = SaveStorage.Buffers.ReadByteValue(field2, 0);
            }
            return names;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WritePairsC(int[,] names)
        {
            byte[] buffer = new byte[Sizes.PairRowCount * 2];
            for (int i = 0; i < buffer.Length; i = i + 2)
            {
                buffer[i] = Convert.ToByte(names[i / 2, 0]);
                buffer[i + 1] = Convert.ToByte(names[i / 2, 1]);
            }
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.BackupBytes, Offsets.PairRegionA + Offsets.ThirdBankOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockN()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionG + Offsets.ThirdBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockN(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionG + Offsets.ThirdBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockO()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionH + Offsets.ThirdBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockO(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionH + Offsets.ThirdBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int[] ReadBlockP()
        {
            return SaveStorage.Buffers.ReadValues(Offsets.BlockRegionI + Offsets.ThirdBankOffset, Sizes.BlockLength, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteBlockP(int[] values)
        {

            SaveStorage.Buffers.WriteValues(Offsets.BlockRegionI + Offsets.ThirdBankOffset, values.Length, values, ref SaveStorage.Buffers.BackupBytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadShortBlockC()
        {
            byte[] buffer = new byte[2];
            // Copies exactly two bytes from ShortBytes at ShortBlockCOffset (106). The caller gets
            // a new array, so editing it does not change ShortBytes until WriteShortBlockC is
            // called.
            Buffer.BlockCopy(SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockCOffset, buffer, 0, buffer.Length);
            return buffer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteShortBlockC(byte[] buffer)
        {
            // Copies buffer.Length bytes, not a fixed two, so a longer array also overwrites the
            // bytes that follow the block.
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockCOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadShortBlockD()
        {
            byte[] buffer = new byte[2];
            Buffer.BlockCopy(SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockDOffset, buffer, 0, buffer.Length);
            return buffer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteShortBlockD(byte[] buffer)
        {
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockDOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadShortBlockA()
        {
            byte[] buffer = new byte[2];
            // Blocks A and B sit at 10 and 202, and C and D sit at 106 and 298, so each pair is
            // 192 bytes apart.
            Buffer.BlockCopy(SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockAOffset, buffer, 0, buffer.Length);
            return buffer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteShortBlockA(byte[] buffer)
        {
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockAOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadShortBlockB()
        {
            byte[] buffer = new byte[2];
            Buffer.BlockCopy(SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockBOffset, buffer, 0, buffer.Length);
            return buffer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteShortBlockB(byte[] buffer)
        {
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.ShortBytes, Offsets.ShortBlockBOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] ReadSaveBlock()
        {
            byte[] buffer = new byte[6];
            // Six bytes from SaveBytes at SaveBlockOffset (1128) cover 1128..1133. The coins field
            // at 1126 comes just before, and PartyCountOffset at 1134 comes just after.
            Buffer.BlockCopy(SaveStorage.Buffers.SaveBytes, Offsets.SaveBlockOffset, buffer, 0, buffer.Length);
            return buffer;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteSaveBlock(byte[] buffer)
        {

            // Writes as many bytes as given, so a buffer longer than six reaches 1134 and
            // overwrites the party count byte.
            Buffer.BlockCopy(buffer, 0, SaveStorage.Buffers.SaveBytes, Offsets.SaveBlockOffset, buffer.Length);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter09()
        {
            // Counters 09 to 16 are eight consecutive bytes at 1488..1495 in BackupBytes. The
            // Second and Third variants use the same bytes shifted by 196 and 392.
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter09Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter09(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter09Offset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter10()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter10Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter10(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter10Offset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter11()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter11Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter11(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter11Offset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter12()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter12Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter12(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter12Offset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter13()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter13Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter13(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter13Offset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter14()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter14Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter14(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter14Offset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter15()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter15Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter15(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter15Offset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter16()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, Offsets.Counter16Offset);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter16(int state)
        {
            // Counter16 is clamped to at most 1 before it is stored, so 5 is written as 1.
            // Negative values are not clamped, and the byte cast turns -1 into 255.
            if (state > 1)
            {
                state = 1;
            }
            SaveStorage.Buffers.BackupBytes[Offsets.Counter16Offset] = (byte)state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter09Second()
        {
            // Counter09 in the second bank, at 1488 + 196 = 1684 with the default offsets.
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter09Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter09Second(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter09Offset + Offsets.SecondBankOffset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter10Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter10Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter10Second(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter10Offset + Offsets.SecondBankOffset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter11Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter11Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter11Second(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter11Offset + Offsets.SecondBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter12Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter12Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter12Second(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter12Offset + Offsets.SecondBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter13Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter13Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter13Second(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter13Offset + Offsets.SecondBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter14Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter14Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter14Second(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter14Offset + Offsets.SecondBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter15Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter15Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter15Second(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter15Offset + Offsets.SecondBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter16Second()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter16Offset + Offsets.SecondBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter16Second(int state)
        {
            // Same clamp as WriteCounter16, applied to the second-bank byte at 1495 + 196 = 1691.
            if (state > 1)
            {
                state = 1;
            }
            SaveStorage.Buffers.BackupBytes[Offsets.Counter16Offset + Offsets.SecondBankOffset] = (byte)state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter09Third()
        {
            // Counter09 in the third bank, at 1488 + 392 = 1880.
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter09Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter09Third(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter09Offset + Offsets.ThirdBankOffset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter10Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter10Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter10Third(int status)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter10Offset + Offsets.ThirdBankOffset] = (byte)status;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter11Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter11Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter11Third(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter11Offset + Offsets.ThirdBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter12Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter12Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter12Third(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter12Offset + Offsets.ThirdBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter13Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter13Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter13Third(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter13Offset + Offsets.ThirdBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter14Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter14Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter14Third(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter14Offset + Offsets.ThirdBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter15Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter15Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter15Third(int visibility)
        {
            SaveStorage.Buffers.BackupBytes[Offsets.Counter15Offset + Offsets.ThirdBankOffset] = (byte)visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ReadCounter16Third()
        {
            return SaveStorage.Buffers.ReadByteValue(SaveStorage.Buffers.BackupBytes, (Offsets.Counter16Offset + Offsets.ThirdBankOffset));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteCounter16Third(int state)
        {
            // Same clamp as WriteCounter16, applied to the third-bank byte at 1495 + 392 = 1887.
            if (state > 1)
            {
                state = 1;
            }
            SaveStorage.Buffers.BackupBytes[Offsets.Counter16Offset + Offsets.ThirdBankOffset] = (byte)state;
        }


        #endregion


        #region 基础设施

        /// <summary>
        /// Counts and lengths used by the accessors. These are instance fields, so each
        /// SaveAccessor has its own copy that can be changed without affecting others.
        /// </summary>
        public class SaveSizes
        {
            /// <summary>
            /// Number of four-byte entries in the word tables. 32 entries exactly fill the 128-byte
            /// buffer that WriteLongValues builds.
            /// </summary>
            internal int WordEntryCount = 32;

            internal int WordLength = 4;

            /// <summary>
            /// Values per block region, and the row count of the arrays that ReadPairsA to
            /// ReadPairsC return. The block regions also start this many bytes apart.
            /// </summary>
            internal int BlockLength = 11;

            /// <summary>
            /// Pair rows actually read and written, at two bytes each, which makes 20 bytes per
            /// pair region.
            /// </summary>
            internal int PairRowCount = 10;

            /// <summary>
            /// Fixed byte width of each name slot. Shorter names are padded with NUL, and longer
            /// ones are cut.
            /// </summary>
            internal int NameLength = 70;

            /// <summary>
            /// Number of slots that ReadNames returns.
            /// </summary>
            internal int NameCount = 16;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SaveSizes()
            {
            }
        }

        /// <summary>
        /// Byte positions in the buffers. The method that uses an offset decides which array it
        /// indexes, so equal numbers such as 1128 for BlockRegionB (in BackupBytes) and
        /// SaveBlockOffset (in SaveBytes) refer to different bytes.
        /// </summary>
        public class SaveOffsets
        {
            internal int WordTableOffset;

            internal int NameTableOffset;

            internal int LongTableOffset;

            /// <summary>
            /// Start of the three-byte short name in SaveBytes. ReadShortName's fallback reads
            /// BackupBytes two bytes further on.
            /// </summary>
            internal int ShortNameOffset = 1120;

            internal int BlockRegionB = 1128;

            /// <summary>
            /// Start of the 128-byte copy written by WriteLongValues, which ends where BlockRegionD
            /// begins.
            /// </summary>
            internal int BlockRegionC = 1160;

            internal int BlockRegionD = 1288;

            internal int Counter01Offset = 1292;

            internal int SmallBlockRegion = 1293;

            /// <summary>
            /// Counter offsets do not follow name order: 05, 06, 04, 02, 03, 07 and 08 occupy 1300
            /// to 1306 in that order.
            /// </summary>
            internal int Counter05Offset = 1300;

            internal int Counter06Offset = 1301;

            internal int Counter04Offset = 1302;

            internal int Counter02Offset = 1303;

            internal int Counter03Offset = 1304;

            internal int Counter07Offset = 1305;

            internal int Counter08Offset = 1306;

            /// <summary>
            /// Ten two-byte pairs at 1312..1331, directly before BlockRegionF.
            /// </summary>
            internal int PairRegionA = 1312;

            internal int BlockRegionF = 1332;

            internal int BlockRegionG = 1343;

            internal int BlockRegionH = 1354;

            internal int BlockRegionI = 1365;

            internal int ExtraRegionOffset = 1387;

            internal int WordBlockOffset = 128;

            /// <summary>
            /// Added to a base offset to reach the second bank. ThirdBankOffset is exactly twice
            /// this value.
            /// </summary>
            internal int SecondBankOffset = 196;

            internal int ThirdBankOffset = 392;

            /// <summary>
            /// The ShortBlock offsets index ShortBytes, not SaveBytes.
            /// </summary>
            internal int ShortBlockAOffset = 10;

            internal int ShortBlockBOffset = 202;

            internal int ShortBlockCOffset = 106;

            internal int ShortBlockDOffset = 298;

            internal int SaveBlockOffset = 1128;

            /// <summary>
            /// Comes right after the six-byte save block at 1128..1133.
            /// </summary>
            internal int PartyCountOffset = 1134;

            /// <summary>
            /// Only the top bit of this byte is changed, by WriteSlotValue. Its low seven bits are
            /// preserved.
            /// </summary>
            internal int FlagByteOffset = 1135;

            /// <summary>
            /// Index into SlotValues, not into SaveBytes.
            /// </summary>
            internal int SlotIndexOffset = 2;

            /// <summary>
            /// Two-byte field at 1126..1127, just before the save block. WriteCoins keeps only the
            /// low 16 bits.
            /// </summary>
            internal int CoinsOffset = 1126;

            /// <summary>
            /// First of eight one-byte counters at 1488..1495, which are repeated at +196 and +392.
            /// </summary>
            internal int Counter09Offset = 1488;

            internal int Counter10Offset = 1489;

            internal int Counter11Offset = 1490;

            internal int Counter12Offset = 1491;

            internal int Counter13Offset = 1492;

            internal int Counter14Offset = 1493;

            internal int Counter15Offset = 1494;

            internal int Counter16Offset = 1495;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public SaveOffsets()
            {
            }
        }

        #endregion
    }
}
