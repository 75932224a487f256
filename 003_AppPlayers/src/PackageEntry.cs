/*
 * One package table row: its offset, allocated and derived sizes, optional replacement Data, and a
 * Name built from its index placed between two blob strings.
 */
namespace App.Players
{
    internal sealed class PackageEntry
    {
        public uint Offset;
        public uint AllocatedSize;
        public uint Size;
        public string Name;
        public int Index;
        public byte[] Data;
        public PackageEntry()
        {
        }
        public void SetIndex(int index)
        {
            Index = index;
            Name = string.Concat(StringBlob.ReadBlobString(10), Index, StringBlob.ReadBlobString(27));
        }
    }
}
