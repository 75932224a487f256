using System.IO;
using System.Text;
using App.Players;
using Xunit;

namespace Tests.AppPlayers
{
    public class PackingTests
    {
        static byte[] RoundTrip(byte[] data, ModeFlags mode, ModeFlags read)
        {
            MemoryStream packed = new MemoryStream();
            PayloadPacker.Pack(packed, new MemoryStream(data), mode);
            MemoryStream unpacked = new MemoryStream();
            // True means a packed header was found; an unknown block returns false and is copied
            // as it is.
            Assert.True(PayloadPacker.Unpack(unpacked, new MemoryStream(packed.ToArray()), ref read));
            return unpacked.ToArray();
        }

        [Fact]
        public void PacksAndUnpacksAPlainSection()
        {
            byte[] data = Encoding.ASCII.GetBytes("a plain section body");
            ModeFlags read = new ModeFlags();
            // The first flag does not come back: the header reads as 0, 1, 0.
            Assert.Equal(data, RoundTrip(data, new ModeFlags(true, true, false), read));
            Assert.Equal(new byte[] { 0, 1, 0 }, read.flags);
        }

        [Fact]
        public void PacksAndUnpacksAZlibSection()
        {
            // 3000 repeats compress well; flags[2] of 1 shows the zlib path was taken.
            byte[] data = Encoding.ASCII.GetBytes(new string('z', 3000) + "end");
            ModeFlags read = new ModeFlags();
            Assert.Equal(data, RoundTrip(data, new ModeFlags(true, true, true), read));
            Assert.Equal(1, read.flags[2]);
        }

        [Fact]
        public void ReadsAZlibSectionTwiceFromOneStream()
        {
            byte[] data = Encoding.ASCII.GetBytes(new string('z', 300) + "end");
            MemoryStream packed = new MemoryStream();
            PayloadPacker.Pack(packed, new MemoryStream(data), new ModeFlags(true, true, true));
            // Both passes read this one stream, so Unpack must not depend on where the previous
            // call left its position.
            MemoryStream source = new MemoryStream(packed.ToArray());
            for (int i = 0; i < 2; i++)
            {
                MemoryStream unpacked = new MemoryStream();
                ModeFlags read = new ModeFlags();
                Assert.True(PayloadPacker.Unpack(unpacked, source, ref read));
                Assert.Equal(data, unpacked.ToArray());
            }
        }

        [Fact]
        public void CopiesAnUnknownBlockAsItIs()
        {
            byte[] data = Encoding.ASCII.GetBytes("no header here at all");
            MemoryStream copy = new MemoryStream();
            ModeFlags read = new ModeFlags();
            Assert.False(PayloadPacker.Unpack(copy, new MemoryStream(data), ref read));
            Assert.Equal(data, copy.ToArray());
        }

        // A packed section with an entry table: count, 8, then {offset, length, name offset} each.
        static MemoryStream Section(uint secondLength)
        {
            MemoryStream table = new MemoryStream();
            BinaryWriter w = new BinaryWriter(table);
            w.Write(2); w.Write(8);
            // The table is 8 + 2 × 12 = 32 bytes, so the first entry's data starts right after it.
            w.Write(32u); w.Write(3u); w.Write(53u);
            w.Write(48u); w.Write(secondLength); w.Write(59u);
            // 13 zero bytes pad the 3-byte entry, so the second one starts at 32 + 16 = 48.
            w.Write(Encoding.ASCII.GetBytes("abc")); w.Write(new byte[13]);
            w.Write(Encoding.ASCII.GetBytes("hello"));
            // The names follow the data: "first" at 48 + 5 = 53, "second" at 59; the stream ends
            // at 66.
            w.Write(Encoding.ASCII.GetBytes("first\0second\0"));
            MemoryStream packed = new MemoryStream();
            PayloadPacker.Pack(packed, table, new ModeFlags(true, true, false));
            return packed;
        }

        [Fact]
        public void ReadsTheEntriesOfASection()
        {
            PesArchive archive = new PesArchive(Section(5), 0, -1);
            Assert.True(archive.LoadSucceeded);
            Assert.Equal(2, archive.EntryCount);
            Assert.Equal("first", archive.Entries[0].Name);
            Assert.Equal("second", archive.Entries[1].Name);
            Assert.Equal(Encoding.ASCII.GetBytes("hello"), archive.Entries[1].Data);
        }

        [Fact]
        public void RejectsASectionWhoseEntryRunsPastTheEnd()
        {
            // 48 + 500 = 548 runs past byte 66, so the load fails and keeps no entry.
            PesArchive archive = new PesArchive(Section(500), 0, -1);
            Assert.False(archive.LoadSucceeded);
            Assert.Empty(archive.Entries);
        }
    }
}
