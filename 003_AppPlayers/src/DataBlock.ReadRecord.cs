/*
 * Decodes one fixed-size 228-byte record from a binary stream into the fields of this DataBlock.
 * ReadRecord seeks to the record's start from a base offset and an index, then reads forward,
 * skipping unread regions with relative seeks, so each field's position depends on exactly how
 * many bytes were read or skipped before it. Most values are bit fields taken apart with shifts
 * and masks, some stored minus one. Single-bit flags go into the positions, Slots, Preferences and
 * Hidden arrays. Text and hair colour go through PaletteCodec helpers, and body measurements
 * through DecodeSignedNibble.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Media;

namespace App.Players
{
    public sealed partial class DataBlock : ICloneable
    {
        /// <summary>
        /// The positions, Slots, Preferences and Hidden arrays must already exist, with lengths of
        /// at least 14, 29, 23 and 2, because they are written by index. BinaryReader throws
        /// EndOfStreamException if the stream ends inside the record, and fields assigned before
        /// that point keep their new values.
        /// </summary>
        public void ReadRecord(BinaryReader reader, int baseOffset, int index)
        {
            Stream stream = reader.BaseStream;
            // Records are 228 bytes apart, so baseOffset 100 with index 3 starts at 100 + 684 =
            // 784.
            stream.Seek(baseOffset + index * 228, SeekOrigin.Begin);
            id = reader.ReadInt32();
            Index = (short)index;
            // The 46 bytes after the 4-byte id are skipped, so name starts 50 bytes into the
            // record.
            stream.Seek(46L, SeekOrigin.Current);
            // The name takes 46 bytes and shirt_name 16, each decoded as UTF-8 and then passed
            // through PaletteCodec.TrimAtNull; the 8-byte skip after them puts the next byte at
            // record offset 120.
            name = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(reader.ReadBytes(46)));
            shirt_name = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(reader.ReadBytes(16)));
            stream.Seek(8L, SeekOrigin.Current);

            // Bit 0 is stronger_foot. Bits 1-4 plus one give 1..16 for Attribute02, and bits 5-7
            // plus one give 1..8 for Attribute03.
            byte value = reader.ReadByte();
            stronger_foot = (byte)(value & 1);
            Attribute02 = (byte)(value >> 1 & 15);
            Attribute02++;
            Attribute03 = (byte)(value >> 5);
            Attribute03++;

            value = reader.ReadByte();
            // registred_pos is the high nibble (0..15), and Attribute05 and Attribute06 are 2-bit
            // fields plus one (1..4). For example, 0x5B gives 5, 4 and 3.
            registred_pos = (byte)((value & 240) >> 4);
            Attribute05 = (byte)(value & 3);
            Attribute05++;
            Attribute06 = (byte)(value >> 2 & 3);
            Attribute06++;

            // The next 26 bytes share one layout: the low 7 bits hold a rating from 0 to 127, and
            // the top bit is a flag. The flags are spread over positions, Slots and
            // Preferences at indexes fixed per byte. For example, 0xC8 gives a rating of 72 with
            // the flag set.
            value = reader.ReadByte();
            Ability01 = (byte)(value & 127);
            positions[0] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability02 = (byte)(value & 127);
            positions[1] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability03 = (byte)(value & 127);
            positions[2] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability04 = (byte)(value & 127);
            Slots[27] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability05 = (byte)(value & 127);
            positions[5] = value >> 7 == 1;
            value = reader.ReadByte();
            // Unlike its neighbours, Ability06 keeps only the low two bits plus one (1..4), and
            // bits 2 to 6 are not read.
            Ability06 = (byte)((value & 3) + 1);
            Slots[25] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability07 = (byte)(value & 127);
            positions[6] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability08 = (byte)(value & 127);
            Slots[26] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability09 = (byte)(value & 127);
            positions[9] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability10 = (byte)(value & 127);
            Slots[28] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability11 = (byte)(value & 127);
            positions[12] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability12 = (byte)(value & 127);
            positions[13] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability13 = (byte)(value & 127);
            Slots[3] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability14 = (byte)(value & 127);
            positions[3] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability15 = (byte)(value & 127);
            positions[4] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability16 = (byte)(value & 127);
            positions[7] = value >> 7 == 1;
            value = reader.ReadByte();
            positions[8] = value >> 7 == 1;
            Ability17 = (byte)(value & 127);
            value = reader.ReadByte();
            Ability18 = (byte)(value & 127);
            Slots[0] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability19 = (byte)(value & 127);
            positions[10] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability20 = (byte)(value & 127);
            Slots[1] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability21 = (byte)(value & 127);
            positions[11] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability22 = (byte)(value & 127);
            Slots[2] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability23 = (byte)(value & 127);
            Preferences[20] = value >> 7 == 1;
            value = reader.ReadByte();
            // Ability24 uses the same two-bit, plus-one layout as Ability06, so it ranges over
            // 1..4.
            Ability24 = (byte)((value & 3) + 1);
            Preferences[19] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability25 = (byte)(value & 127);
            Preferences[22] = value >> 7 == 1;
            value = reader.ReadByte();
            Ability26 = (byte)(value & 127);
            Preferences[21] = value >> 7 == 1;

            value = reader.ReadByte();
            // Attribute07 is the top two bits with no offset, and Attribute08 is bits 3 to 5 plus
            // one (1..8); bits 0 to 2 of this byte are not read.
            Attribute07 = (byte)(value >> 6);
            Attribute08 = (byte)(1 + ((value & 56) >> 3));
            value = reader.ReadByte();
            // Attribute09 and Attribute10 are 3-bit fields plus one (1..8), and favorite_side is
            // the top two bits (0..3).
            Attribute09 = (byte)(1 + (value & 7));
            Attribute10 = (byte)(1 + ((value & 56) >> 3));
            favorite_side = (byte)(value >> 6 & 3);

            // The bits are read least significant first, so bit i sets Slots[4 + i], covering
            // indexes 4..11.
            value = reader.ReadByte();
            for (int bit = 0; bit < 8; bit++)
            {
                Slots[4 + bit] = (value >> bit & 1) == 1;
            }

            value = reader.ReadByte();
            Ability27 = (byte)(value & 127);
            Slots[22] = (value >> 7 & 1) == 1;
            value = reader.ReadByte();
            Ability28 = (byte)(value & 127);
            Slots[12] = (value >> 7 & 1) == 1;
            value = reader.ReadByte();
            Slots[16] = (value >> 7 & 1) == 1;
            Slots[24] = (value >> 6 & 1) == 1;
            // This byte is read only to keep the following reads aligned with the layout.
            reader.ReadByte();
            // Only bits 1, 2 and 7 of this byte are kept, each as a separate Slots flag.
            value = reader.ReadByte();
            Slots[15] = (value >> 2 & 1) == 1;
            Slots[17] = (value >> 7 & 1) == 1;
            Slots[23] = (value >> 1 & 1) == 1;
            value = reader.ReadByte();
            Slots[18] = (value & 1) == 1;
            Slots[19] = (value >> 1 & 1) == 1;
            value = reader.ReadByte();
            Slots[14] = (value >> 3 & 1) == 1;
            Slots[20] = (value >> 4 & 1) == 1;
            Hidden[0] = (value >> 5 & 1) == 1;
            Hidden[1] = (value >> 6 & 1) == 1;
            Preferences[0] = (value >> 7 & 1) == 1;

            // These two loops fill Preferences[1] to [16], after Preferences[0] from the previous
            // byte, and Preferences[17] and [18] follow two bytes later.
            value = reader.ReadByte();
            for (int bit = 0; bit < 8; bit++)
            {
                Preferences[1 + bit] = (value >> bit & 1) == 1;
            }
            value = reader.ReadByte();
            for (int bit = 0; bit < 8; bit++)
            {
                Preferences[9 + bit] = (value >> bit & 1) == 1;
            }

            // Discarded so that the Preferences[17] and [18] byte is read at its offset.
            reader.ReadByte();
            value = reader.ReadByte();
            Preferences[17] = (value & 1) == 1;
            Preferences[18] = (value >> 1 & 1) == 1;
            value = reader.ReadByte();
            Slots[13] = (value & 1) == 1;
            // Attribute12 is bits 1 to 3 with no offset (0..7), between the Slots[13] flag in bit
            // 0 and Slots[21] in bit 4.
            Attribute12 = (byte)(value >> 1 & 7);
            Slots[21] = (value >> 4 & 1) == 1;

            stream.Seek(1L, SeekOrigin.Current);
            // The value is read little-endian. Bit 15 gives Attribute13, bit 5 gives Attribute14,
            // and bits 7 to 13 give Attribute15. For example, 0x8A20 gives 1, 1 and 20.
            ushort packed = reader.ReadUInt16();
            Attribute13 = (byte)(packed >> 15);
            Attribute14 = (byte)(packed >> 5 & 1);
            Attribute15 = (byte)(packed >> 7 & 127);
            value = reader.ReadByte();
            // The low nibble is Attribute16, and the high nibble is the first of the measurement
            // nibbles passed to DecodeSignedNibble.
            Attribute16 = (byte)(value & 15);
            neck_length = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            // Only bit 6 of this byte is read.
            Option01 = (value & 64) != 0;
            // Two 11-bit codes share one little-endian Int32, at bits 0 to 10 and 16 to 26. For
            // example, 0x00050123 gives Code01 291 and Code02 5.
            int codes = reader.ReadInt32();
            Code01 = (short)(codes & 2047);
            Code02 = (short)(codes >> 16 & 2047);
            value = reader.ReadByte();
            Option02 = value >> 7 == 1;
            value = reader.ReadByte();
            Attribute17 = (byte)(value >> 4 & 7);

            // hair_color is built one channel at a time from three 16-bit values, using a 6-bit
            // index (0..63) into PaletteCodec.SortedLevels taken from bits 7 to 12, then 3 to 8,
            // then 4 to 9. Red must be set before green and blue, because each later step copies
            // the channels already stored.
            ushort colorBits = reader.ReadUInt16();
            hair_color = Color.FromRgb(PaletteCodec.SortedLevels[colorBits >> 7 & 63], 0, 0);
            // Bits 13 to 15 of the same value give Option03 and a 2-bit Attribute18 (0..3).
            Option03 = (colorBits >> 13 & 1) == 1;
            Attribute18 = (byte)(colorBits >> 14);
            stream.Seek(1L, SeekOrigin.Current);
            value = reader.ReadByte();
            Attribute19 = (byte)(value & 7);
            colorBits = reader.ReadUInt16();
            Color color = hair_color;
            hair_color = Color.FromRgb(color.R, PaletteCodec.SortedLevels[colorBits >> 3 & 63], 0);
            colorBits = reader.ReadUInt16();
            color = hair_color;
            hair_color = Color.FromRgb(color.R, color.G, PaletteCodec.SortedLevels[colorBits >> 4 & 63]);

            // Attribute20 is the top three bits (0..7) of the byte after a 5-byte skip.
            stream.Seek(5L, SeekOrigin.Current);
            value = reader.ReadByte();
            Attribute20 = (byte)(value >> 5);
            stream.Seek(5L, SeekOrigin.Current);
            value = reader.ReadByte();
            Attribute21 = (byte)(value >> 2 & 7);
            value = reader.ReadByte();
            Attribute22 = (byte)(value >> 1 & 7);
            stream.Seek(1L, SeekOrigin.Current);
            value = reader.ReadByte();
            Option04 = (value & 1) == 1;
            value = reader.ReadByte();
            Option05 = (value >> 5 & 1) == 1;
            stream.Seek(1L, SeekOrigin.Current);
            value = reader.ReadByte();
            // Attribute23 is the top bit alone, and Option06 is bit 2.
            Attribute23 = (byte)(value >> 7);
            Option06 = (value >> 2 & 1) == 1;
            stream.Seek(1L, SeekOrigin.Current);
            value = reader.ReadByte();
            Attribute24 = (byte)(value >> 5);
            Option07 = (value & 1) == 1;
            stream.Seek(2L, SeekOrigin.Current);
            value = reader.ReadByte();
            Option08 = (value >> 1 & 1) == 1;
            Option09 = (value & 1) == 1;
            // Attribute25 keeps the full byte with no mask or offset.
            Attribute25 = reader.ReadByte();

            value = reader.ReadByte();
            // Only this byte's high nibble is used here, because neck_length came from an earlier
            // byte. The bytes that follow hold two measurements each, low nibble first, and the
            // last one holds only head_depth.
            neck_width = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            shoulder_height = DecodeSignedNibble((byte)(value & 15));
            shoulder_width = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            chest_measurement = DecodeSignedNibble((byte)(value & 15));
            waist_circumference = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            arm_circumference = DecodeSignedNibble((byte)(value & 15));
            leg_circumference = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            calf_circumference = DecodeSignedNibble((byte)(value & 15));
            leg_length = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            head_length = DecodeSignedNibble((byte)(value & 15));
            head_width = DecodeSignedNibble((byte)(value >> 4));
            value = reader.ReadByte();
            head_depth = DecodeSignedNibble((byte)(value & 15));

            value = reader.ReadByte();
            // The test is inverted, so Option10 is true when bit 4 is clear.
            Option10 = (value >> 4 & 1) != 1;
            stream.Seek(2L, SeekOrigin.Current);
            // nationality keeps the low 12 bits of a little-endian Int16 (0..4095).
            nationality = (short)(reader.ReadInt16() & 4095);
            value = reader.ReadByte();
            // Age is the low five bits plus 15 (15..46), and bit 5 is Option11. For example, 0x29
            // gives Age 24 with Option11 true.
            Age = (byte)(15 + (value & 31));
            Option11 = (value & 32) != 0;
            // After this skip the height byte sits at record offset 224, and reading it leaves the
            // stream 225 bytes past the record start. Raw values above 107 wrap when the sum is
            // cast to byte.
            stream.Seek(5L, SeekOrigin.Current);
            // height is stored as an offset from 148. For example, a raw value of 32 gives 180.
            height = (byte)(reader.ReadByte() + 148);
        }
    }
}
