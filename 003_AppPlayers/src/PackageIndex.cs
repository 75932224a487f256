/*
 * Parses a package whose entry count sits at byte 4, followed by a table of offset and
 * allocated-size pairs from byte 8, and writes it back. The constructor derives each Size from the
 * gap to the next offset and clamps allocations to it. Save lays the entries out contiguously and
 * rewrites the table.
 */
namespace App.Players
{
    internal sealed class PackageIndex
    {
        public int EntryCount;
        public bool Truncated;
        public bool IsEncrypted;
        public System.Collections.Generic.List<PackageEntry> Entries = new System.Collections.Generic.List<PackageEntry>();
        public string FilePath = "";
        public PackageIndex(System.IO.BinaryReader reader, string filePath)
        {
            FilePath = filePath;
            Entries.Clear();
            reader.BaseStream.Seek(4L, System.IO.SeekOrigin.Begin);
            EntryCount = reader.ReadInt32();
            // Each table row takes 8 bytes after the 8-byte header, so a 40-byte file allows at
            // most 4 entries; this bounds EntryCount before the read loop.
            long maxEntries = ((reader.BaseStream.Length - 8L) / 8L);
            if (((EntryCount < 0) || (EntryCount > maxEntries)))
            {
                throw new System.IO.InvalidDataException("Invalid package entry count.");
            }
            for (int i = 0; (i < EntryCount); i++)
            {
                PackageEntry entry = new PackageEntry();
                entry.Offset = reader.ReadUInt32();
                entry.AllocatedSize = reader.ReadUInt32();
                entry.SetIndex(i);
                Entries.Add(entry);
                // Entry i-1's size is known only once entry i's offset is read: offsets 100 and
                // 150 give Size 50, and an AllocatedSize of 60 is cut to 50, setting Truncated.
                if ((i != 0))
                {
                    Entries[(i - 1)].Size = (Entries[i].Offset - Entries[(i - 1)].Offset);
                    if ((Entries[(i - 1)].AllocatedSize > Entries[(i - 1)].Size))
                    {
                        Entries[(i - 1)].AllocatedSize = Entries[(i - 1)].Size;
                        Truncated = true;
                    }
                }
            }

            // The last entry has no successor, so it runs to the end of the stream.
            if ((EntryCount > 0))
            {
                Entries[(EntryCount - 1)].Size = ((uint)(reader.BaseStream.Length - Entries[(EntryCount - 1)].Offset));
            }
        }

        /// <summary>
        /// Writes the package back to FilePath. The bytes before the first entry stay as they
        /// were, the table gets each entry's new offset and allocation, and the entries follow
        /// one after another; an entry without Data keeps the bytes it had in the file.
        /// </summary>
        public void Save()
        {
            byte[] file = System.IO.File.ReadAllBytes(FilePath);
            // Every byte before the first entry's offset, header and table included, is copied
            // unchanged; with no entries the prefix is just the 8 header bytes.
            uint position = ((EntryCount > 0) ? Entries[0].Offset : ((uint)(8 + (EntryCount * 8))));
            System.IO.MemoryStream output = new System.IO.MemoryStream();
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(output);
            writer.Write(file, 0, (int)position);
            for (int i = 0; (i < EntryCount); i++)
            {
                PackageEntry entry = Entries[i];
                byte[] data = entry.Data;
                if ((data == null))
                {
                    data = new byte[entry.Size];
                    System.Array.Copy(file, entry.Offset, data, 0, entry.Size);
                }
                // Entries are updated in place, so after Save their offsets and sizes match the
                // written file.
                entry.Offset = position;
                entry.Size = entry.AllocatedSize = ((uint)(data.Length));
                writer.Write(data);
                position = (position + entry.Size);
            }
            // Seeking back overwrites the copied count and table with the new offsets and
            // allocations; the rest of the prefix stays as read.
            writer.Seek(4, System.IO.SeekOrigin.Begin);
            writer.Write(EntryCount);
            for (int i = 0; (i < EntryCount); i++)
            {
                writer.Write(Entries[i].Offset);
                writer.Write(Entries[i].AllocatedSize);
            }
            System.IO.File.WriteAllBytes(FilePath, output.ToArray());
        }
    }
}
