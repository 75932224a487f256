/*
 * Converts colors between 15-bit packed values, WPF colors and hex strings using static level
 * tables, stamps a CRC-32 into a stream, and loads fixed-stride records from streams into two
 * id-keyed dictionaries. The Read methods share EntriesById and ObjectsByKey. ReadKeyedRecords is
 * the only one that creates TeamData objects; ReadDirectRecords, ReadLinkedRecords and
 * ReadNamedRecords only update objects already present, so keyed records must be loaded first.
 * ReadLinkedRecords also tags blocks in EntriesById, so ReadPlainRecords must run before it.
 * BuildEntries turns archive entries into lists of 16-bit values, and WriteEntries writes those
 * lists back into the same archive slots.
 */
namespace App.Players
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Media;

    public class PaletteCodec
    {
        public bool IsReady;
        /// <summary>
        /// Cells built by BuildEntries; WriteEntries reads MaxValue as the archive index and
        /// MinValue as the entry index within that archive.
        /// </summary>
        public List<CellIndex> Entries;
        /// <summary>
        /// In the Read methods, X is passed on as a base offset, Y is the record stride in bytes
        /// and Z caps the record count.
        /// </summary>
        public IntVector3 SourceLayout;
        public IntVector3 FileLayout;
        public IntVector3 IndexLayout;
        public IntVector3 RecordLayout;
        public IntVector3 DataLayout;
        public IntVector3 HeaderLayout;
        public IntVector3 ParentLayout;
        /// <summary>
        /// Its Y times Z is added to every record offset in ReadKeyedRecords, which places the id
        /// field after a region of that size.
        /// </summary>
        public static IntVector3 ActiveLayout;
        public string Title;
        public string Description = "";
        public string Notes = "";
        /// <summary>
        /// Indexed by 5-bit channel values, so it needs at least 32 entries; Pack15BitColor's
        /// bracketing search also assumes it is ascending.
        /// </summary>
        public static byte[] ChannelLevels;
        /// <summary>
        /// Must be sorted ascending for the Array.BinarySearch in FindNearestLevel.
        /// </summary>
        public static byte[] SortedLevels;
        public readonly static uint[] Crc32Table = Crc32.crcTable;
        public static ShapeData[] Sections;
        protected int ItemCount;
        protected bool UseExclusions;
        public readonly static Dictionary<short, string>[] NameTables;
        public readonly static byte[] DefaultPayload;
        /// <summary>
        /// Only consulted when UseExclusions is true.
        /// </summary>
        public static int[] ExcludedIds;
        /// <summary>
        /// Every Read method calls it without a null check, so it must be assigned before any of
        /// them runs.
        /// </summary>
        protected ProgressReporter Progress;
        public Dictionary<int, DataBlock> EntriesById = new Dictionary<int, DataBlock>();
        public static byte[] ScratchBuffer;
        public static int HeaderSize;
        public static int RecordSize;
        public static int PageCountLimit;
        public static int OffsetBase;
        public static int VersionTag;
        public static int FlagsMask;
        public static int TimeoutMs;
        public static int BufferSize;
        public static int ChecksumSeed;
        public static int RetryLimit;
        public static int StartIndex;
        public static int EndIndex;
        public static int CursorPosition;
        public static int StepCount;
        public static int[] Offsets;
        public Dictionary<short, TeamData> ObjectsByKey = new Dictionary<short, TeamData>();

        public PaletteCodec()
        {
        }

        /// <summary>
        /// Table-driven reflected CRC-32: each byte is xored into the low byte of the running
        /// value, that result indexes the table, and the value is shifted right by 8. It starts at
        /// all ones and is inverted at the end. The result is returned low byte first. An empty
        /// array gives 0xFFFFFFFF ^ 0xFFFFFFFF = 0, so four zero bytes.
        /// </summary>
        public static byte[] ComputeCrc32(byte[] data)
        {
            uint crc = uint.MaxValue;
            int index;
            for (index = 0; index < data.Length; index++)
            {
                crc = (crc >> 8) ^ Crc32Table[(int)(crc & 255u ^ data[index])];
            }
            crc = crc ^ uint.MaxValue;
            return new byte[]
            {
                (byte) crc,
                (byte) (crc >> 8),
                (byte) (crc >> 0x10),
                (byte) (crc >> 0x18)
            };
        }

        /// <summary>
        /// Checksums everything from offset 384 to the end of the stream and stores the result at
        /// 392, inside the checksummed region. The stream must be readable and seekable, and at
        /// least 396 bytes long, or setting buffer[11] throws. The writer is left positioned just
        /// after the four checksum bytes.
        /// </summary>
        public static void WriteChecksum(BinaryWriter writer)
        {
            long start = 384L;
            long position = writer.BaseStream.Seek(start, SeekOrigin.Begin);
            byte[] buffer = new byte[((int)writer.BaseStream.Length) - ((int)start)];
            int bytesRead = writer.BaseStream.Read(buffer, 0, ((int)writer.BaseStream.Length) - ((int)start));
            // Zeroes the stored checksum field in the copy so that the old value does not feed
            // into the new one.
            buffer[8] = 0;
            buffer[9] = 0;
            buffer[10] = 0;
            buffer[11] = 0;
            byte[] checksum = ComputeCrc32(buffer);
            var checksumPosition = writer.BaseStream.Seek(start + 8L, SeekOrigin.Begin);
            writer.BaseStream.Write(checksum, 0, 4);
        }

        /// <summary>
        /// Returns the text before the first null character, so "AB\0C" gives "AB". A null at index
        /// 0 makes IndexOf return 0, which skips the first branch, and the second branch then
        /// returns "".
        /// </summary>
        public static string TrimAtNull(string text)
        {
            if (text.IndexOf('\0') > 0)
            {
                return text.Substring(0, text.IndexOf('\0'));
            }

            if (text.Length == 0 || text[0] == 0)
            {
                return "";
            }

            return text;
        }

        /// <summary>
        /// Bits 0-4 hold red, bits 5-9 green and bits 10-14 blue; bit 15 is ignored. For 0x7C00,
        /// blue is 31 and red and green are 0, so the result is ChannelLevels[0], ChannelLevels[0],
        /// ChannelLevels[31].
        /// </summary>
        public static Color Unpack15BitColor(ushort value)
        {
            byte blue = (byte)((value >> 10) & 31);
            byte green = (byte)((value >> 5) & 31);
            byte red = (byte)(value & 31);
            return Color.FromRgb(ChannelLevels[(int)red], ChannelLevels[(int)green], ChannelLevels[(int)blue]);
        }

        public static ushort Pack15BitColor(Color color)
        {
            // Pure white is encoded as 0xFFFF, with every bit set, rather than through the level
            // search.
            if (Color.FromRgb(255, 255, 255) == color)
            {
                return 65535;
            }

            byte[] indices = new byte[3];
            byte[] channels = new byte[3]
            {
                color.R,
                color.G,
                color.B
            };
            // Scans the levels for each channel until it finds an exact match, or until the value
            // lies between levels i-1 and i. In the second case it keeps whichever is nearer, and
            // a tie goes to the higher index. For example, if neighbouring levels were 8 and 16,
            // an input of 12 picks 16's index and 11 picks 8's.
            for (int channel = 0; channel < 3; channel++)
            {
                indices[channel] = 0;
                while (indices[channel] < ChannelLevels.Length)
                {
                    if (ChannelLevels[(int)indices[channel]] == channels[channel])
                    {
                        break;
                    }

                    if (indices[channel] > 0 && ChannelLevels[indices[channel] - 1] < channels[channel] && ChannelLevels[(int)indices[channel]] > channels[channel])
                    {
                        indices[channel] = Math.Abs(channels[channel] - ChannelLevels[(int)indices[channel]]) > Math.Abs(channels[channel] - ChannelLevels[indices[channel] - 1]) ? (byte)(indices[channel] - 1) : indices[channel];
                        break;
                    }

                    indices[channel]++;
                }
            }

            // Sets bit 15 and places red, green and blue in the same bit positions that
            // Unpack15BitColor reads.
            return (ushort)(0x8000 | indices[0] | (indices[1] << 5) | (indices[2] << 10));
        }

        /// <summary>
        /// Maps a byte to the index of the nearest value in SortedLevels. 0 and 255 are fixed to
        /// the first index and to 63.
        /// </summary>
        public static int FindNearestLevel(byte value)
        {
            if (value == 0)
            {
                return 0;
            }

            if (value == 255)
            {
                return 63;
            }

            int index = Array.BinarySearch(SortedLevels, value);
            if (index >= 0)
            {
                return index;
            }

            // A miss returns the bitwise complement of the insertion point, so this yields the
            // lower neighbour. A tie goes to the upper one: with neighbours 10 and 20, an input of
            // 15 returns the upper index and 14 returns the lower.
            index = ~index - 1;
            if (value - SortedLevels[index] >= SortedLevels[index + 1] - value)
            {
                return index + 1;
            }
            return index;
        }

        /// <summary>
        /// Strips one leading '#' and reads the first six characters as RR, GG and BB in hex,
        /// ignoring any further characters, so "#11223344" yields 11, 22, 33. Non-hex digits make
        /// byte.Parse throw.
        /// </summary>
        public static Color ParseHexColor(string text)
        {
            if (text.StartsWith("#"))
            {
                text = text.Substring(1);
            }

            if (text.Length < 6)
            {
                throw new Exception("Invalid color string");
            }

            return Color.FromRgb(byte.Parse(text.Substring(0, 2), NumberStyles.HexNumber), byte.Parse(text.Substring(2, 2), NumberStyles.HexNumber), byte.Parse(text.Substring(4, 2), NumberStyles.HexNumber));
        }

        /// <summary>
        /// Writes uppercase two-digit hex without alpha, which ParseHexColor reads back to the same
        /// RGB.
        /// </summary>
        public static string FormatHexColor(Color color)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        /// <summary>
        /// Archive index 0 or 2 starts a new list, and any other index appends to the current one,
        /// so one of those two must come first or Entries.Last() fails. It returns early when the
        /// last cell already belongs to this archive, which stops the same archive being appended
        /// twice in a row.
        /// </summary>
        public void BuildEntries(PesArchive archive, int archiveIndex)
        {
            if (archiveIndex == 0 || archiveIndex == 2)
            {
                Entries = new List<CellIndex>();
            }
            else if (Entries.Last().MaxValue == archiveIndex)
            {
                return;
            }

            for (int entryIndex = 0; entryIndex < archive.Entries.Count; entryIndex++)
            {
                CellIndex cell = new CellIndex(entryIndex, archiveIndex);
                // Reads each entry's data as consecutive 16-bit values in BitConverter byte order;
                // odd-length data makes the final ToInt16 call throw.
                for (int offset = 0; offset < archive.Entries[entryIndex].Data.Length; offset += 2)
                {
                    short value = BitConverter.ToInt16(archive.Entries[entryIndex].Data, offset);
                    cell.Items.Add(value);
                }
                Entries.Add(cell);
            }
        }

        public virtual void OnLoading()
        {
        }

        public virtual void OnItemLoaded(string name, short id)
        {
        }

        /// <summary>
        /// Reads count = min(Z, stream length / Y) records, e.g. Z = 5000, Y = 100 and 250,000
        /// bytes gives 2500. Blocks with id 0 are dropped. A new id is added unless exclusions are
        /// on and it is listed. On pass 0 the first block with a given id wins; on later passes a
        /// known id is replaced by the newer block. Disposing the reader also closes the caller's
        /// stream.
        /// </summary>
        public void ReadPlainRecords(Stream stream, IntVector3 layout, int pass)
        {
            Progress.SetMessage("SPR");
            int count = Math.Min(layout.Z, (int)(stream.Length / layout.Y));
            Progress.SetStep(count);
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Progress.SetProgress(index);
                    DataBlock block = new DataBlock(reader, layout.X, index, pass);
                    if (block.id != 0)
                    {
                        if (!EntriesById.ContainsKey(block.id)
                            && !(UseExclusions && ExcludedIds.Contains(block.id)))
                        {
                            EntriesById.Add(block.id, block);
                        }
                        else if (pass > 0 && EntriesById.ContainsKey(block.id))
                        {
                            EntriesById[block.id] = block;
                        }

                        // Yields the rest of the time slice once per stored record.
                        Thread.Sleep(0);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }

        public void ReadKeyedRecords(Stream stream, IntVector3 layout, int pass)
        {
            Progress.SetMessage("SPR");
            int count = Math.Min(layout.Z, (int)(stream.Length / layout.Y));
            Progress.SetStep(count);
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Progress.SetProgress(index);
                    // Seeks to the id field, 16 bytes past the region sized by ActiveLayout, then
                    // reads the id.
                    long position = reader.BaseStream.Seek(layout.X + (index * layout.Y) + (ActiveLayout.Y * ActiveLayout.Z) + 4 + 12, SeekOrigin.Begin);
                    short id = reader.ReadInt16();
                    // Ids of zero or below are skipped. A new id gets a TeamData that shares the
                    // static DefaultPayload array as its trailer; later records with the same id
                    // are read into the existing object.
                    if (id > 0)
                    {
                        if (!ObjectsByKey.ContainsKey(id))
                        {
                            TeamData team = new TeamData();
                            team.trailer = DefaultPayload;
                            team.TeamId = id;
                            team.ReadPlayerEntries(reader, layout.X, index, this, pass);
                            ObjectsByKey.Add(id, team);
                        }
                        else
                        {
                            ObjectsByKey[id].ReadPlayerEntries(reader, layout.X, index, this, pass);
                        }

                        Thread.Sleep(0);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }

        /// <summary>
        /// Unlike the two methods above, this one sets no progress message, so whatever message was
        /// shown last stays on screen.
        /// </summary>
        public void ReadDirectRecords(Stream stream, IntVector3 layout, int pass)
        {
            int count = Math.Min(layout.Z, (int)(stream.Length / layout.Y));
            Progress.SetStep(count);
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Progress.SetProgress(index);
                    long position = reader.BaseStream.Seek(layout.X + (index * layout.Y), SeekOrigin.Begin);
                    short id = reader.ReadInt16();
                    if (id > 0)
                    {
                        // Ids without a TeamData created by ReadKeyedRecords are skipped.
                        if (ObjectsByKey.ContainsKey(id))
                        {
                            ObjectsByKey[id].ReadKitsData(reader, layout.X, index, this, pass);
                        }

                        Thread.Sleep(0);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }

        public void ReadLinkedRecords(Stream stream, IntVector3 layout, int pass)
        {
            int count = Math.Min(layout.Z, (int)(stream.Length / layout.Y));
            Progress.SetStep(count);
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Progress.SetProgress(index);
                    long position = reader.BaseStream.Seek(layout.X + (index * layout.Y), SeekOrigin.Begin);
                    short id = reader.ReadInt16();
                    if (id > 0)
                    {
                        if (ObjectsByKey.ContainsKey(id))
                        {
                            ObjectsByKey[id].ReadPrimaryHeader(reader, layout.X, index, this, pass);
                            // Walks the team's section ids up to firstFreeSlot, stopping early at
                            // a zero, and adds this team's id to the Tags of each matching block
                            // in EntriesById.
                            for (int slot = 0; slot < ObjectsByKey[id].firstFreeSlot && ObjectsByKey[id].sectionFlags[slot] != 0; slot++)
                            {
                                if (EntriesById.ContainsKey(ObjectsByKey[id].sectionFlags[slot]))
                                {
                                    EntriesById[ObjectsByKey[id].sectionFlags[slot]].Tags.Add(id);
                                }
                            }
                        }

                        Thread.Sleep(0);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }

        public void ReadNamedRecords(Stream stream, IntVector3 layout, int pass)
        {
            int count = Math.Min(layout.Z, (int)(stream.Length / layout.Y));
            Progress.SetStep(count);
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                for (int index = 0; index < count; index++)
                {
                    Progress.SetProgress(index);
                    long position = reader.BaseStream.Seek(layout.X + (index * layout.Y), SeekOrigin.Begin);
                    short id = reader.ReadInt16();
                    if (id > 0)
                    {
                        if (ObjectsByKey.ContainsKey(id))
                        {
                            ObjectsByKey[id].ReadPositions(reader, layout.X, index, this, pass);
                        }

                        Thread.Sleep(0);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    ((IDisposable)reader).Dispose();
                }
            }
        }

        /// <summary>
        /// Writes each cell's values back over the data of the archive entry it came from. Cells
        /// with a negative archive index, or whose archive is null, are skipped.
        /// </summary>
        public void WriteEntries(ref PesArchive[] archives)
        {
            if (Entries == null)
            {
                return;
            }

            for (int cellIndex = 0; cellIndex < Entries.Count; cellIndex++)
            {
                if (Entries[cellIndex].MaxValue >= 0 && archives[Entries[cellIndex].MaxValue] != null)
                {
                    MemoryStream stream = new MemoryStream();
                    try
                    {
                        BinaryWriter writer = new BinaryWriter(stream);
                        try
                        {
                            // The offset counts bytes, so offset / 2 indexes the items, the
                            // reverse of the read in BuildEntries.
                            for (int offset = 0; offset < Entries[cellIndex].Items.Count() * 2; offset += 2)
                            {
                                writer.Write(BitConverter.GetBytes(Entries[cellIndex].Items[offset / 2]));
                            }
                        }
                        finally
                        {
                            if (writer != null)
                            {
                                ((IDisposable)writer).Dispose();
                            }
                        }

                        // Disposing the writer has closed the MemoryStream, but ToArray still
                        // returns its contents.
                        archives[Entries[cellIndex].MaxValue].Entries[Entries[cellIndex].MinValue].Data = stream.ToArray();
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            ((IDisposable)stream).Dispose();
                        }
                    }
                }
            }
        }
    }
}
