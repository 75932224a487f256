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
            MantleCatalog.Invoke(Entries);
            Holder001.Invoke(StreamAccessor.Invoke(reader), 4L, System.IO.SeekOrigin.Begin);
            EntryCount = Holder039.Invoke(reader);
            // Each entry is 8 bytes after an 8-byte header, so a 1,000-byte stream allows at most
            // (1000 - 8) / 8 = 124 entries; negative counts are rejected too.
            long maxEntries = ((GableHolder.Invoke(StreamAccessor.Invoke(reader)) - 8L) / 8L);
            if (((EntryCount < 0) || (EntryCount > maxEntries)))
            {
                throw new System.IO.InvalidDataException("Invalid package entry count.");
            }
            for (int i = 0; (i < EntryCount); i++)
            {
                PackageEntry entry = new PackageEntry();
                entry.Offset = InstanceHolder1272.Invoke(reader);
                entry.AllocatedSize = InstanceHolder1272.Invoke(reader);
                entry.SetIndex(i);
                Holder81.Invoke(Entries, entry);
                if ((i != 0))
                {
                    // An entry's size is known only once the next offset is read: offsets 64 and
                    // 200 give 136.
                    Holder104.Invoke(Entries, (i - 1)).Size = (Holder104.Invoke(Entries, i).Offset - Holder104.Invoke(Entries, (i - 1)).Offset);
                    // An allocation reaching past the next entry is clamped, and the index is
                    // flagged.
                    if ((Holder104.Invoke(Entries, (i - 1)).AllocatedSize > Holder104.Invoke(Entries, (i - 1)).Size))
                    {
                        Holder104.Invoke(Entries, (i - 1)).AllocatedSize = Holder104.Invoke(Entries, (i - 1)).Size;
                        Truncated = true;
                    }
                }
            }

            if ((EntryCount > 0))
            {
                // The last entry runs to the end of the stream; its allocation is never checked.
                Holder104.Invoke(Entries, (EntryCount - 1)).Size = ((uint)(GableHolder.Invoke(StreamAccessor.Invoke(reader)) - Holder104.Invoke(Entries, (EntryCount - 1)).Offset));
            }
        }
    }
}
