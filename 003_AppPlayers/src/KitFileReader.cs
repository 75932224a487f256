/*
 * Loads a binary kit file into fixed-size entry blocks and a team table read from the bytes after
 * them. The constructor runs Parse once and turns a false result into an InvalidDataException.
 * Parse goes over the entries in two passes on one stream: the first creates and counts them, and
 * the second fills their payloads. Every offset comes from the sizes in the PaletteCodec passed
 * in, and Signature must be set before any file is read.
 */
namespace App.Players {
    
    
    public sealed class KitFileReader {
        
        public static byte[] Signature;
        
        public string FileName;
        
        public DataBlock[] Entries;
        
        public TeamData Table;
        
        public int EntryCount;
        
        public short Flags;
        
        public KitFileReader(string fileName, PaletteCodec layout) {
            this.FileName = fileName;
            if (!this.Parse(layout)) {
                throw new global::System.IO.InvalidDataException("Unrecognised kit file signature or version.");
            }
        }
        
        public bool Parse(PaletteCodec layout) {
            global::System.IO.BinaryReader reader = new global::System.IO.BinaryReader(global::System.IO.File.OpenRead(this.FileName));
            // The version byte comes before the signature. Its low seven bits must equal 13 and
            // its top bit must be set, so only the byte value 141 passes both checks below.
            byte version = reader.ReadByte();
            if (!global::System.Linq.Enumerable.SequenceEqual(reader.ReadBytes(
                KitFileReader.Signature.Length), KitFileReader.Signature)) {
                reader.Close();
                return false;
            }
            if (((version & 127) != 13)) {
                reader.Close();
                return false;
            }
            if ((version >> 7 != 1)) {
                reader.Close();
                return false;
            }
            this.Entries = new DataBlock[32];
            this.EntryCount = 0;
            // Each entry starts with a nonzero Int32, and a zero there ends the list. Entry n
            // starts at n * SourceLayout.Y + Signature.Length + 1; with a 4-byte signature and
            // size 64, entry 2 starts at 133.
            while ((reader.ReadInt32() != 0)) {
                this.Entries[this.EntryCount] = new DataBlock(reader, ((this.EntryCount * 
                    layout.SourceLayout.Y) 
                            + (KitFileReader.Signature.Length + 1)), 0, -1);
                this.EntryCount = (this.EntryCount + 1);
                // Seeking to the next computed start, rather than reading on, puts the Int32 test
                // on an entry boundary however many bytes the DataBlock constructor read.
                reader.BaseStream.Seek(
                (this.EntryCount * layout.SourceLayout.Y 
                            + (KitFileReader.Signature.Length + 1)), 
                global::System.IO.SeekOrigin.Begin);
            }
            // In the second pass, the stream goes back to entry 0. Each iteration skips the 4-byte
            // marker and reads the remaining SourceLayout.Y - 4 bytes, which leaves the stream at
            // the next entry's marker.
            reader.BaseStream.Seek(
            (KitFileReader.Signature.Length + 1), global::System.IO.SeekOrigin.Begin);
            int index;
            index = 0;
            for (;(index < this.EntryCount);index = (index + 1)) {
                reader.BaseStream.Seek(4, 
                            global::System.IO.SeekOrigin.Current);
                this.Entries[index].Payload = reader.ReadBytes(
                (layout.SourceLayout.Y - 4));
            }
            this.Table = new TeamData();
            // The table begins after the entries, the 4-byte zero that ended the list and 2 more
            // bytes. With a 4-byte signature, size 64 and 2 entries, it starts at 128 + 4 + 7 =
            // 139.
            int tableOffset = ((this.EntryCount * layout.SourceLayout.Y) 
                        + ((KitFileReader.Signature.Length + (1 + (4 + 2)))));
            // The four sections sit back to back, and each one starts where the layout size of the
            // one before it ends.
            this.Table.ReadPrimaryHeader(reader, tableOffset, 0, 
                    layout, -1);
            this.Table.ReadPlayerEntries(reader, 
                    (tableOffset + layout.FileLayout.Y), 0, layout, -1);
            this.Table.ReadPositions(reader, 
                (tableOffset + (layout.FileLayout.Y + layout.DataLayout.Y)), 0, layout, -1);
            this.Table.ReadKitsData(reader, 
              (tableOffset + (layout.FileLayout.Y + (layout.DataLayout.Y + layout.RecordLayout.Y))), 
                        0, layout, -1);
            reader.BaseStream.Seek(
            tableOffset, global::System.IO.SeekOrigin.Begin);
            // The Int16 at the start of the table serves as both the team id and Flags.
            this.Table.TeamId = reader.ReadInt16();
            this.Flags = this.Table.TeamId;
            reader.BaseStream.Seek(
            tableOffset, global::System.IO.SeekOrigin.Begin);
            reader.BaseStream.Seek(
            2, global::System.IO.SeekOrigin.Current);
            // Each blob holds one section without its first 2 bytes, except the second blob, which
            // holds the data section without its last 16 bytes. The 18-byte skip passes over those
            // 16 bytes and the first 2 bytes of the record section.
            this.Table.pendingBlobs[0] = reader.ReadBytes(
            (layout.FileLayout.Y - 2));
            this.Table.pendingBlobs[1] = reader.ReadBytes(
            (layout.DataLayout.Y - 16));
            reader.BaseStream.Seek(
            18, global::System.IO.SeekOrigin.Current);
            this.Table.pendingBlobs[2] = reader.ReadBytes(
            (layout.RecordLayout.Y - 2));
            reader.BaseStream.Seek(
            2, global::System.IO.SeekOrigin.Current);
            this.Table.pendingBlobs[3] = reader.ReadBytes(
            (layout.IndexLayout.Y - 2));
            reader.Close();
            return true;
        }
    }
}
