/*
 * Holds one team's record from a sectioned binary file, parses it in, lets it be edited, and
 * writes it back. Each Read method takes a reader, a base position, the team's record index i, a
 * layout descriptor and a size; it stores i in sectionOffsets and the size in sectionSizes, then
 * pulls fields at fixed byte offsets inside that record. The matching Write method seeks to layout
 * X plus index times stride, mirrors the same offsets, and does nothing when the stored index is
 * -1. The WritePending methods instead copy whole raw blobs from pendingBlobs and clear each slot.
 * ApplyConfigText edits kits from key-prefixed text lines and then raises change events on them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PESControlsWPF;

namespace App.Players
{
    /// <summary>
    /// Its arrays (sectionFlags, positions, nibbles, standarts, e_name, shortNames,
    /// supporterColors, Kits and the rest) are not sized here except pendingBlobs and
    /// sectionOffsets. They must be allocated before the readers run, because the readers index
    /// into them rather than creating them.
    /// </summary>
    public sealed class TeamData : INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// One raw byte block per section 0 to 3, matched by index to the WritePendingSection
        /// methods. Each block is written once and then set back to null.
        /// </summary>
        public byte[][] pendingBlobs = new byte[4][];
        /// <summary>
        /// Plain data with no accessor logic; nothing in this class reads or changes it.
        /// </summary>
        public int rowIndex;
        public ImageAsset emblemSource;
        public bool isHidden;
        public bool isLocked;
        /// <summary>
        /// Entry n holds the record index that the section-n reader was given. The writers multiply
        /// it by the layout stride to find where to write. A value of -1 makes that writer return
        /// without touching the stream.
        /// </summary>
        public int[] sectionOffsets = new int[5];
        public int[] sectionIds;
        public string[] shortNames;
        public string fileTag;
        public byte[] header;
        /// <summary>
        /// Filled with 32 ints by ReadPrimaryHeader and written back in the same order, so it must
        /// have at least 32 entries.
        /// </summary>
        public int[] sectionFlags;
        public byte[] trailer;
        /// <summary>
        /// Index of the first zero entry in sectionFlags, or 32 when none of the 32 is zero. It is
        /// computed on read only; the writers never update it.
        /// </summary>
        public int firstFreeSlot;
        /// <summary>
        /// Ten formation points. In the short layout all ten x bytes are stored together, with the
        /// y bytes in a second run; in the extended layout they are stored as interleaved x,y
        /// pairs.
        /// </summary>
        public point[] positions;
        public byte[] reserved;
        /// <summary>
        /// Seven 4-bit values unpacked from four bytes: high and low halves of the first three
        /// bytes, then only the low half of the fourth.
        /// </summary>
        public byte[] nibbles;
        public byte lastCode;
        /// <summary>
        /// Only entries 0 to 3 are set by the readers; ReadLastCode records an offset but no size.
        /// The array itself is not allocated in this class.
        /// </summary>
        public int[] sectionSizes;
        public static int[] defaultSizes;

        private string _realname;
        private string _realshortname;
        private byte _teamType;
        private short _nationality;
        private byte _bannerslot;
        private byte _bannerfrequency;
        private byte _torneo;
        private byte _winnerconference;
        private byte _winnerliga;
        private Dictionary<byte, MapLocation> _ubicacionEstadios;
        private short _id;
        private string[] _enames;
        private string _eshortname;
        private byte[] _standarts;
        private Kit[] _kits;
        private Color[] _supportercolors;
        private byte[] _gameplan;
        private byte[] _players_go_up;
        private byte[] _strategy;

        /// <summary>
        /// Raised directly, with no null check, by NotifyPropertiesChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Converted from emblemSource on every read through ImageAsset.ToImageControl; nothing is
        /// cached here.
        /// </summary>
        public Image emblem
        {
            get { return ImageAsset.ToImageControl(emblemSource); }
        }

        /// <summary>
        /// Like every property below, this only stores and returns its backing field and raises no
        /// PropertyChanged event. Bound views learn of changes only through
        /// NotifyPropertiesChanged.
        /// </summary>
        public string realname
        {
            get { return _realname; }
            set { _realname = value; }
        }

        public string realshortname
        {
            get { return _realshortname; }
            set { _realshortname = value; }
        }

        public byte teamType
        {
            get { return _teamType; }
            set { _teamType = value; }
        }

        public short nationality
        {
            get { return _nationality; }
            set { _nationality = value; }
        }

        public byte bannerslot
        {
            get { return _bannerslot; }
            set { _bannerslot = value; }
        }

        public byte bannerfrequency
        {
            get { return _bannerfrequency; }
            set { _bannerfrequency = value; }
        }

        public byte turnament_stage
        {
            get { return _torneo; }
            set { _torneo = value; }
        }

        public byte winner_competition
        {
            get { return _winnerconference; }
            set { _winnerconference = value; }
        }

        public byte winner_league
        {
            get { return _winnerliga; }
            set { _winnerliga = value; }
        }

        public Dictionary<byte, MapLocation> mapsLocations
        {
            get { return _ubicacionEstadios; }
            set { _ubicacionEstadios = value; }
        }

        public short TeamId
        {
            get { return _id; }
            set { _id = value; }
        }

        public string[] e_name
        {
            get { return _enames; }
            set { _enames = value; }
        }

        public string e_short_name
        {
            get { return _eshortname; }
            set { _eshortname = value; }
        }

        public byte[] standarts
        {
            get { return _standarts; }
            set { _standarts = value; }
        }

        public Kit[] Kits
        {
            get { return _kits; }
            set { _kits = value; }
        }

        public Color[] supporterColors
        {
            get { return _supportercolors; }
            set { _supportercolors = value; }
        }

        public byte[] gameplan
        {
            get { return _gameplan; }
            set { _gameplan = value; }
        }

        public byte[] players_go_up
        {
            get { return _players_go_up; }
            set { _players_go_up = value; }
        }

        public byte[] strategy
        {
            get { return _strategy; }
            set { _strategy = value; }
        }

        /// <summary>
        /// Announces three property names taken from StringBlob. The event is invoked without a
        /// null check, so a handler must already be attached or the call throws
        /// NullReferenceException.
        /// </summary>
        public void NotifyPropertiesChanged()
        {
            PropertyChanged(this, new PropertyChangedEventArgs(StringBlob.ReadBlobString(12298)));
            PropertyChanged(this, new PropertyChangedEventArgs(StringBlob.ReadBlobString(12317)));
            PropertyChanged(this, new PropertyChangedEventArgs(StringBlob.ReadBlobString(12344)));
        }

        /// <summary>
        /// Folds a raw code into one of fourteen groups, 0 to 13, by exact values and open ranges.
        /// For example, 12 falls in 10 to 14 and gives 5, and 26 gives 9. Codes 5, 15, 16 and
        /// anything above 40 match no test and fall through to the same 0 that code 0 gives.
        /// </summary>
        public static int GetKitCategory(byte c)
        {
            if (c == 0)
            {
                return 0;
            }
            if (c == 4)
            {
                return 1;
            }
            if (c == 1 || c == 2 || c == 3 || c == 6 || c == 7)
            {
                return 2;
            }
            if (c == 8)
            {
                return 3;
            }
            if (c == 9)
            {
                return 4;
            }
            // The ranges are exclusive at both ends, so 10 through 14 qualify and 15 does not.
            if (c > 9 && c < 15)
            {
                return 5;
            }
            // 17 through 21; 15 and 16 are covered by no branch.
            if (c > 16 && c < 22)
            {
                return 6;
            }
            if (c == 22)
            {
                return 7;
            }
            if (c == 23)
            {
                return 8;
            }
            if (c > 23 && c < 29)
            {
                return 9;
            }
            if (c == 29)
            {
                return 10;
            }
            if (c == 30)
            {
                return 11;
            }
            if (c > 30 && c < 36)
            {
                return 12;
            }
            if (c > 35 && c < 41)
            {
                return 13;
            }
            return 0;
        }

        /// <summary>
        /// MemberwiseClone first copies every field by reference; the lines after it replace the
        /// editable arrays with copies. Arrays not re-created here (sectionOffsets, sectionSizes,
        /// sectionIds, shortNames, pendingBlobs) stay shared, so changing an element through one
        /// object shows in the other. All four Kits entries and every cloned array must be
        /// non-null.
        /// </summary>
        public object Clone()
        {
            TeamData result = (TeamData)MemberwiseClone();
            // A fresh four-slot array, so Kits must hold at least four entries. Each is copied
            // through Kit.Clone, so edits to a cloned kit do not reach the original.
            result.Kits = new Kit[4];
            result.Kits[0] = (Kit)Kits[0].Clone();
            result.Kits[1] = (Kit)Kits[1].Clone();
            result.Kits[2] = (Kit)Kits[2].Clone();
            result.Kits[3] = (Kit)Kits[3].Clone();
            result.e_name = (string[])e_name.Clone();
            result.header = (byte[])header.Clone();
            result.sectionFlags = (int[])sectionFlags.Clone();
            result.trailer = (byte[])trailer.Clone();
            result.positions = (point[])positions.Clone();
            result.standarts = (byte[])standarts.Clone();
            result.nibbles = (byte[])nibbles.Clone();
            result.gameplan = (byte[])gameplan.Clone();
            result.players_go_up = (byte[])players_go_up.Clone();
            result.strategy = (byte[])strategy.Clone();
            result.reserved = (byte[])reserved.Clone();
            result.supporterColors = (Color[])supporterColors.Clone();
            // Entries are copied into a new dictionary, so adding or removing keys on the clone
            // leaves the original's map unchanged.
            result.mapsLocations = new Dictionary<byte, MapLocation>(mapsLocations);
            return result;
        }

        /// <summary>
        /// Reads section 0: 32 int32 flags starting 4 bytes into record i (base plus i times
        /// FileLayout.Y), then a 32-byte header directly after them. For example, flags starting 5,
        /// 3, 0, 7 give firstFreeSlot 2.
        /// </summary>
        public void ReadPrimaryHeader(BinaryReader bR, long inicio, int i, PaletteCodec fmt, int ti)
        {
            sectionOffsets[0] = i;
            sectionSizes[0] = ti;
            bR.BaseStream.Seek(inicio + i * fmt.FileLayout.Y + 4L, SeekOrigin.Begin);
            // Starting at -1 lets the loop record only the first zero it meets; later zeros leave
            // it unchanged.
            firstFreeSlot = -1;
            for (int j = 0; j < 32; j = j + 1)
            {
                sectionFlags[j] = bR.ReadInt32();
                if (sectionFlags[j] == 0 && firstFreeSlot < 0)
                {
                    firstFreeSlot = j;
                }
            }
            // No zero among the 32 flags, so the slot count itself is stored.
            if (firstFreeSlot < 0)
            {
                firstFreeSlot = 32;
            }
            // The stream is already past the flags, so the header starts 4 + 128 bytes into the
            // record.
            header = bR.ReadBytes(32);
        }

        /// <summary>
        /// Reads section 1 at base plus i times DataLayout.Y. It reads ActiveLayout.Z name slots of
        /// ActiveLayout.Y bytes each, then a 4-byte short name, skips 4 bytes, and reads three
        /// packed supporter colours.
        /// </summary>
        public void ReadPlayerEntries(BinaryReader bR, long inicio, int i, PaletteCodec fmt, int ti)
        {
            sectionOffsets[1] = i;
            sectionSizes[1] = ti;
            // Each slot is seeked to explicitly at its fixed position, so a name's length never
            // shifts the next slot.
            for (int j = 0; j < PaletteCodec.ActiveLayout.Z; j = j + 1)
            {
                bR.BaseStream.Seek(inicio + i * fmt.DataLayout.Y + PaletteCodec.ActiveLayout.Y * j, SeekOrigin.Begin);
                // The whole fixed-width slot is decoded as UTF-8 and then cut at the first NUL,
                // which drops the zero padding.
                e_name[j] = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(bR.ReadBytes(PaletteCodec.ActiveLayout.Y)));
            }
            bR.BaseStream.Seek(inicio + i * fmt.DataLayout.Y + PaletteCodec.ActiveLayout.Y * PaletteCodec.ActiveLayout.Z, SeekOrigin.Begin);
            e_short_name = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(bR.ReadBytes(4)));
            // Skips the 4 bytes between the short name and the colours; WritePlayerEntries jumps
            // over the same gap with its "+ 4 + 4".
            bR.BaseStream.Seek(4L, SeekOrigin.Current);
            supporterColors[0] = PaletteCodec.Unpack15BitColor(bR.ReadUInt16());
            supporterColors[1] = PaletteCodec.Unpack15BitColor(bR.ReadUInt16());
            supporterColors[2] = PaletteCodec.Unpack15BitColor(bR.ReadUInt16());
        }

        /// <summary>
        /// Reads section 2. Records whose RecordLayout.Y stride exceeds 140 bytes use the extended
        /// layout and are handed to ReadExtendedLayout. Narrower ones are read here: from 2 bytes
        /// in, 7 bytes, a 47-byte gap, 8 bytes, a 15-byte gap, 11 bytes, then the positions.
        /// </summary>
        public void ReadPositions(BinaryReader bR, long inicio, int i, PaletteCodec fmt, int ti)
        {
            sectionOffsets[2] = i;
            sectionSizes[2] = ti;
            if (fmt.RecordLayout.Y > 140)
            {
                ReadExtendedLayout(bR, inicio, i, fmt);
                return;
            }
            // Section 2 keeps its index and size even when the extended reader is used, because
            // they are stored before the branch.
            bR.BaseStream.Seek(inicio + i * fmt.RecordLayout.Y + 2L, SeekOrigin.Begin);
            players_go_up = bR.ReadBytes(7);
            bR.BaseStream.Seek(47L, SeekOrigin.Current);
            strategy = bR.ReadBytes(8);
            bR.BaseStream.Seek(15L, SeekOrigin.Current);
            reserved = bR.ReadBytes(11);
            // Starting at byte p, x is read at p, the stream moves 9 further to p+10 for y, then
            // steps back 10 to p+1. So x_j sits at p+j and y_j at p+10+j, two runs of ten bytes.
            for (int j = 0; j < 10; j = j + 1)
            {
                byte x = bR.ReadByte();
                bR.BaseStream.Seek(9L, SeekOrigin.Current);
                byte y = bR.ReadByte();
                bR.BaseStream.Seek(-10L, SeekOrigin.Current);
                positions[j] = new point(x, y);
            }
        }

        /// <summary>
        /// Extended section-2 layout, starting 2 bytes into the record. It holds short names, a
        /// 4-byte tag, a 2-byte gap, a 32-byte trailer, a 129-byte gap, three standarts bytes, a
        /// 4-byte gap, four nibble bytes, 7 bytes, 5 skipped bytes, ten x,y pairs, 11 bytes, a
        /// 145-byte gap and 8 strategy bytes. It sets no section offset itself and relies on
        /// ReadPositions for that.
        /// </summary>
        public void ReadExtendedLayout(BinaryReader bR, long inicio, int i, PaletteCodec fmt)
        {
            bR.BaseStream.Seek(inicio + i * fmt.RecordLayout.Y + 2L, SeekOrigin.Begin);
            int j;
            // The same fixed-slot name scheme as ReadPlayerEntries: Z slots of Y bytes, each cut
            // at the first NUL.
            for (j = 0; j < PaletteCodec.ActiveLayout.Z; j = j + 1)
            {
                shortNames[j] = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(bR.ReadBytes(PaletteCodec.ActiveLayout.Y)));
            }
            fileTag = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(bR.ReadBytes(4)));
            bR.BaseStream.Seek(2L, SeekOrigin.Current);
            trailer = bR.ReadBytes(32);
            // The 128-byte and 1-byte seeks together skip 129 bytes that are left unread.
            // WriteExtendedLayout skips the same span.
            bR.BaseStream.Seek(128L, SeekOrigin.Current);
            bR.BaseStream.Seek(1L, SeekOrigin.Current);
            standarts = bR.ReadBytes(3);
            // Non-zero bytes are stored less 6 and zero stays zero. Raw 9 becomes 3, and
            // WriteExtendedLayout adds 6 back. Byte arithmetic wraps both ways, so raw 2 becomes
            // 252 and returns as 2.
            for (j = 0; j < 3; j = j + 1)
            {
                if (standarts[j] != 0)
                {
                    standarts[j] -= 6;
                }
            }
            bR.BaseStream.Seek(4L, SeekOrigin.Current);
            // Each byte is split into high and low halves; for example, 0xA7 gives 10 and 7.
            byte b = bR.ReadByte();
            nibbles[0] = (byte)(b >> 4);
            nibbles[1] = (byte)(b & 15);
            b = bR.ReadByte();
            nibbles[2] = (byte)(b >> 4);
            nibbles[3] = (byte)(b & 15);
            b = bR.ReadByte();
            nibbles[4] = (byte)(b >> 4);
            nibbles[5] = (byte)(b & 15);
            b = bR.ReadByte();
            // Only the low half of the fourth byte is kept. The writer reads this byte back from
            // the file so that its high half survives the save.
            nibbles[6] = (byte)(b & 15);
            players_go_up = bR.ReadBytes(7);
            // This byte and the 4 bytes seeked past after it are skipped together as 5 bytes by
            // WriteExtendedLayout.
            bR.ReadByte();
            bR.BaseStream.Seek(4L, SeekOrigin.Current);
            // Unlike the short layout, x and y sit side by side, so ten pairs take 20 consecutive
            // bytes.
            for (j = 0; j < 10; j = j + 1)
            {
                byte x = bR.ReadByte();
                byte y = bR.ReadByte();
                positions[j] = new point(x, y);
            }
            reserved = bR.ReadBytes(11);
            bR.BaseStream.Seek(145L, SeekOrigin.Current);
            strategy = bR.ReadBytes(8);
        }

        /// <summary>
        /// Reads section 3 at base plus i times IndexLayout.Y. After 2 bytes comes one int16 model
        /// value that all three kits share, followed by three equal kit blocks of 104 bytes. Each
        /// block holds five primary and four secondary 16-bit colours, a style byte, twenty setting
        /// bytes, a secondary index and padding at fixed gaps. Only Kits[0] to Kits[2] are filled.
        /// </summary>
        public void ReadKitsData(BinaryReader bR, long inicio, int i, PaletteCodec fmt, int ti)
        {
            sectionOffsets[3] = i;
            sectionSizes[3] = ti;
            bR.BaseStream.Seek(inicio + i * fmt.IndexLayout.Y + 2L, SeekOrigin.Begin);
            // Read once, then assigned to every kit in the loop, so all three kits start with the
            // same model value.
            short model = bR.ReadInt16();
            for (int k = 0; k < 3; k = k + 1)
            {
                Kit kit = Kits[k];
                kit.ModelIndex = model;
                // Each seek in this loop is mirrored exactly by WriteKits; changing any gap on one
                // side requires the same change on the other.
                bR.BaseStream.Seek(12L, SeekOrigin.Current);
                for (int c = 0; c < 5; c = c + 1)
                {
                    kit.PrimaryColors[c] = PaletteCodec.Unpack15BitColor(bR.ReadUInt16());
                }
                for (int c = 0; c < 4; c = c + 1)
                {
                    kit.SecondaryColors[c] = PaletteCodec.Unpack15BitColor(bR.ReadUInt16());
                }
                bR.BaseStream.Seek(28L, SeekOrigin.Current);
                kit.Style = bR.ReadByte();
                bR.BaseStream.Seek(10L, SeekOrigin.Current);
                kit.Setting1 = bR.ReadByte();
                bR.BaseStream.Seek(1L, SeekOrigin.Current);
                kit.Setting2 = bR.ReadByte();
                bR.BaseStream.Seek(1L, SeekOrigin.Current);
                kit.Setting3 = bR.ReadByte();
                kit.Setting4 = bR.ReadByte();
                bR.BaseStream.Seek(2L, SeekOrigin.Current);
                kit.Setting5 = bR.ReadByte();
                kit.Setting6 = bR.ReadByte();
                kit.Setting7 = bR.ReadByte();
                kit.Setting8 = bR.ReadByte();
                bR.BaseStream.Seek(1L, SeekOrigin.Current);
                kit.Setting9 = bR.ReadByte();
                kit.Setting10 = bR.ReadByte();
                kit.Setting11 = bR.ReadByte();
                kit.Setting12 = bR.ReadByte();
                kit.Setting13 = bR.ReadByte();
                kit.Setting14 = bR.ReadByte();
                kit.Setting15 = bR.ReadByte();
                kit.Setting16 = bR.ReadByte();
                kit.Setting17 = bR.ReadByte();
                kit.Setting18 = bR.ReadByte();
                bR.BaseStream.Seek(6L, SeekOrigin.Current);
                kit.SecondaryIndex = bR.ReadInt16();
                // An int16 can never exceed 65535, so only negative raw values reach this branch
                // and become -1.
                if (kit.ModelIndex < 0 || kit.ModelIndex > 65535)
                {
                    kit.ModelIndex = -1;
                }
                // Shifts the stored value up by one: raw -1 (0xFFFF) becomes 0 and raw 5 becomes
                // 6. WriteKits undoes this shift.
                kit.ModelIndex = (short)(kit.ModelIndex + 1);
                kit.Setting19 = bR.ReadByte();
                kit.Setting20 = bR.ReadByte();
                bR.BaseStream.Seek(2L, SeekOrigin.Current);
            }
        }

        /// <summary>
        /// Section 4 is located from HeaderLayout alone, at X plus i times Y, without the inicio
        /// base the other readers use. It reads the single byte 2 bytes in and records no size.
        /// </summary>
        public void ReadLastCode(BinaryReader bR, long inicio, int i, PaletteCodec fmt)
        {
            sectionOffsets[4] = i;
            bR.BaseStream.Seek(fmt.HeaderLayout.X + i * fmt.HeaderLayout.Y, SeekOrigin.Begin);
            bR.BaseStream.Seek(2L, SeekOrigin.Current);
            lastCode = bR.ReadByte();
        }

        /// <summary>
        /// Writes section 1 back, mirroring ReadPlayerEntries. It writes the name slots, the short
        /// name padded with NULs to 4 characters, and after a further 4-byte gap the three colours
        /// packed again.
        /// </summary>
        public void WritePlayerEntries(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[1];
            IntVector3 tabla = fmt.DataLayout;
            if (num != -1)
            {
                for (int j = 0; j < PaletteCodec.ActiveLayout.Z; j = j + 1)
                {
                    bW.BaseStream.Seek(tabla.X + num * tabla.Y + j * PaletteCodec.ActiveLayout.Y, SeekOrigin.Begin);
                    // The name and the string StringBlob returns for 12357 are written as
                    // characters through the writer's encoding. The write starts at the slot's
                    // fixed position whatever the previous name's length was.
                    bW.Write(string.Concat(e_name[j], StringBlob.ReadBlobString(12357)).ToCharArray());
                }
                bW.BaseStream.Seek(tabla.X + num * tabla.Y + PaletteCodec.ActiveLayout.Z * PaletteCodec.ActiveLayout.Y, SeekOrigin.Begin);
                bW.Write(e_short_name.PadRight(4, '\0').ToCharArray());
                bW.BaseStream.Seek(tabla.X + num * tabla.Y + PaletteCodec.ActiveLayout.Z * PaletteCodec.ActiveLayout.Y + 4 + 4, SeekOrigin.Begin);
                bW.Write(PaletteCodec.Pack15BitColor(supporterColors[0]));
                bW.Write(PaletteCodec.Pack15BitColor(supporterColors[1]));
                bW.Write(PaletteCodec.Pack15BitColor(supporterColors[2]));
            }
        }

        /// <summary>
        /// Writes section 0 back at the same place ReadPrimaryHeader read it: the 32 flags in
        /// order, then the header bytes.
        /// </summary>
        public void WritePrimaryHeader(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[0];
            IntVector3 tabla = fmt.FileLayout;
            if (num != -1)
            {
                bW.BaseStream.Seek(tabla.X + num * tabla.Y + 4, SeekOrigin.Begin);
                for (int j = 0; j < 32; j = j + 1)
                {
                    bW.Write(sectionFlags[j]);
                }
                bW.Write(header);
            }
        }

        /// <summary>
        /// Writes the short section-2 layout only. For records wider than 140 bytes, the
        /// counterpart of ReadPositions' branch is WriteExtendedLayout, which this method does not
        /// call.
        /// </summary>
        public void WritePositions(BinaryWriter bW, PaletteCodec fmt)
        {
            if (sectionOffsets[2] == -1)
            {
                return;
            }
            IntVector3 t = fmt.RecordLayout;
            bW.BaseStream.Seek(t.X + sectionOffsets[2] * t.Y + 2, SeekOrigin.Begin);
            bW.Write(players_go_up);
            bW.BaseStream.Seek(47L, SeekOrigin.Current);
            bW.Write(strategy);
            bW.BaseStream.Seek(15L, SeekOrigin.Current);
            bW.Write(reserved);
            // Mirrors the reader's back-and-forth: x_j goes to p+j and y_j to p+10+j, with the -10
            // seek returning the stream to the next x.
            for (int j = 0; j < 10; j = j + 1)
            {
                bW.Write(positions[j].x);
                bW.BaseStream.Seek(9L, SeekOrigin.Current);
                bW.Write(positions[j].y);
                bW.BaseStream.Seek(-10L, SeekOrigin.Current);
            }
        }

        /// <summary>
        /// Writes the extended section-2 layout. The short names and 4-byte tag are seeked over and
        /// stay as they are in the file. The trailer, standarts, nibbles, players_go_up, positions,
        /// reserved and strategy are written at the reader's offsets.
        /// </summary>
        public void WriteExtendedLayout(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[2];
            if (num != -1)
            {
                bW.BaseStream.Seek(fmt.RecordLayout.X + num * fmt.RecordLayout.Y, SeekOrigin.Begin);
                // 2 leading bytes, Z name slots of Y bytes, then 3 + 3 for the 4-byte tag and the
                // 2-byte gap after it, which brings the stream to the trailer.
                bW.BaseStream.Seek(2 + PaletteCodec.ActiveLayout.Y * PaletteCodec.ActiveLayout.Z + 3 + 3, SeekOrigin.Current);
                bW.Write(trailer);
                bW.BaseStream.Seek(128L, SeekOrigin.Current);
                bW.BaseStream.Seek(1L, SeekOrigin.Current);
                int j;
                // Restores the reader's minus-6 shift: 3 becomes 9, and zero stays zero.
                for (j = 0; j < 3; j = j + 1)
                {
                    bW.Write((byte)(standarts[j] != 0 ? standarts[j] + 6 : 0));
                }
                bW.BaseStream.Seek(4L, SeekOrigin.Current);
                bW.Write((byte)(nibbles[0] << 4 | nibbles[1]));
                bW.Write((byte)(nibbles[2] << 4 | nibbles[3]));
                bW.Write((byte)(nibbles[4] << 4 | nibbles[5]));
                // Reads the existing fourth nibble byte through the writer's stream, steps back
                // over it, and writes it with its high half kept and its low half replaced by
                // nibbles[6]. This needs a stream that supports both reading and seeking.
                byte b = (byte)bW.BaseStream.ReadByte();
                bW.BaseStream.Seek(-1L, SeekOrigin.Current);
                bW.Write((byte)(b & 240 | nibbles[6]));
                bW.Write(players_go_up);
                // Skips the byte the reader discarded and the 4 bytes after it.
                bW.BaseStream.Seek(5L, SeekOrigin.Current);
                for (j = 0; j < 10; j = j + 1)
                {
                    bW.Write(positions[j].x);
                    bW.Write(positions[j].y);
                }
                bW.Write(reserved);
                bW.BaseStream.Seek(145L, SeekOrigin.Current);
                bW.Write(strategy);
            }
        }

        /// <summary>
        /// Writes section 3 back with the same 104-byte kit blocks as ReadKitsData, but writes only
        /// one model value, taken from Kits[0].
        /// </summary>
        public void WriteKits(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[3];
            IntVector3 tabla = fmt.IndexLayout;
            if (num == -1)
            {
                return;
            }
            bW.BaseStream.Seek(tabla.X + num * tabla.Y + 2, SeekOrigin.Begin);
            // Reverses the +1 from reading. ModelIndex 0 is written as 65535, whose low 16 bits
            // are the 0xFFFF that was read as -1, and 6 is written as 5.
            bW.Write((short)(Kits[0].ModelIndex == 0 ? 65535 : Kits[0].ModelIndex - 1));
            for (int k = 0; k < 3; k = k + 1)
            {
                Kit kit = Kits[k];
                bW.BaseStream.Seek(12L, SeekOrigin.Current);
                for (int c = 0; c < 5; c = c + 1)
                {
                    bW.Write(PaletteCodec.Pack15BitColor(kit.PrimaryColors[c]));
                }
                for (int c = 0; c < 4; c = c + 1)
                {
                    bW.Write(PaletteCodec.Pack15BitColor(kit.SecondaryColors[c]));
                }
                bW.BaseStream.Seek(28L, SeekOrigin.Current);
                bW.Write(kit.Style);
                bW.BaseStream.Seek(10L, SeekOrigin.Current);
                bW.Write(kit.Setting1);
                bW.BaseStream.Seek(1L, SeekOrigin.Current);
                bW.Write(kit.Setting2);
                bW.BaseStream.Seek(1L, SeekOrigin.Current);
                bW.Write(kit.Setting3);
                bW.Write(kit.Setting4);
                bW.BaseStream.Seek(2L, SeekOrigin.Current);
                bW.Write(kit.Setting5);
                bW.Write(kit.Setting6);
                bW.Write(kit.Setting7);
                bW.Write(kit.Setting8);
                bW.BaseStream.Seek(1L, SeekOrigin.Current);
                bW.Write(kit.Setting9);
                bW.Write(kit.Setting10);
                bW.Write(kit.Setting11);
                bW.Write(kit.Setting12);
                bW.Write(kit.Setting13);
                bW.Write(kit.Setting14);
                bW.Write(kit.Setting15);
                bW.Write(kit.Setting16);
                bW.Write(kit.Setting17);
                bW.Write(kit.Setting18);
                bW.BaseStream.Seek(6L, SeekOrigin.Current);
                bW.Write(kit.SecondaryIndex);
                bW.Write(kit.Setting19);
                bW.Write(kit.Setting20);
                bW.BaseStream.Seek(2L, SeekOrigin.Current);
            }
        }

        /// <summary>
        /// Writes the one byte ReadLastCode read, at HeaderLayout X plus index times Y plus 2.
        /// </summary>
        public void WriteLastCode(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[4];
            IntVector3 tabla = fmt.HeaderLayout;
            if (num == -1)
            {
                return;
            }
            bW.BaseStream.Seek(tabla.X + num * tabla.Y + 2, SeekOrigin.Begin);
            bW.Write(lastCode);
        }

        /// <summary>
        /// Copies the whole pending section-1 block to the start of the record, at no +2 offset,
        /// and clears the slot. The slot must be refilled before another call, since
        /// BinaryWriter.Write throws on a null array.
        /// </summary>
        public void WritePendingSectionOne(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[1];
            IntVector3 tabla = fmt.DataLayout;
            if (num != -1)
            {
                bW.BaseStream.Seek(tabla.X + num * tabla.Y, SeekOrigin.Begin);
                bW.Write(pendingBlobs[1]);
                pendingBlobs[1] = null;
            }
        }

        /// <summary>
        /// Writes the pending section-0 block starting 2 bytes into the record, not at the 4-byte
        /// offset WritePrimaryHeader uses, then clears the slot.
        /// </summary>
        public void WritePendingSectionZero(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[0];
            IntVector3 tabla = fmt.FileLayout;
            if (num != -1)
            {
                bW.BaseStream.Seek(tabla.X + num * tabla.Y + 2, SeekOrigin.Begin);
                bW.Write(pendingBlobs[0]);
                pendingBlobs[0] = null;
            }
        }

        /// <summary>
        /// Writes the pending section-2 block 2 bytes into the record and clears the slot, so each
        /// stored block goes out at most once.
        /// </summary>
        public void WritePendingSectionTwo(BinaryWriter bW, PaletteCodec fmt)
        {
            if (sectionOffsets[2] == -1)
            {
                return;
            }
            IntVector3 t = fmt.RecordLayout;
            bW.BaseStream.Seek(t.X + sectionOffsets[2] * t.Y + 2, SeekOrigin.Begin);
            bW.Write(pendingBlobs[2]);
            pendingBlobs[2] = null;
        }

        /// <summary>
        /// Writes the pending section-3 block 2 bytes into the record, where the shared kit model
        /// value begins, then clears the slot.
        /// </summary>
        public void WritePendingSectionThree(BinaryWriter bW, PaletteCodec fmt)
        {
            int num = sectionOffsets[3];
            IntVector3 tabla = fmt.IndexLayout;
            if (num != -1)
            {
                bW.BaseStream.Seek(tabla.X + num * tabla.Y + 2, SeekOrigin.Begin);
                bW.Write(pendingBlobs[3]);
                pendingBlobs[3] = null;
            }
        }

        /// <summary>
        /// Builds one message from TeamId, the e_name entry at index ActiveLayout.X and the
        /// Describe text of kits 0 to 2, then shows it in a blocking MessageBox.
        /// </summary>
        public void ShowSummary()
        {
            string text = string.Concat(new object[]
            {
                StringBlob.ReadBlobString(36),
                TeamId,
                StringBlob.ReadBlobString(12360),
                e_name[PaletteCodec.ActiveLayout.X]
            });
            for (int k = 0; k < 3; k = k + 1)
            {
                text = string.Concat(new object[]
                {
                    text,
                    StringBlob.ReadBlobString(12365),
                    k,
                    StringBlob.ReadBlobString(12372),
                    Kits[k].Describe()
                });
            }
            MessageBox.Show(text);
        }

        /// <summary>
        /// Applies key-prefixed lines to the kits. A selector line changes which kit the following
        /// lines edit, starting from kit 0. Each other line is matched against the keys in order,
        /// and the first key that prefixes it wins. Lines matching no key are ignored. A parse
        /// failure throws, and any edits already applied stay in place.
        /// </summary>
        public void ApplyConfigText(string text)
        {
            // Only '\n' is split on, so a '\r' can remain at the end of a line; the numeric Parse
            // calls accept trailing whitespace.
            string[] lines = text.Split(new char[] { '\n' });
            int kitIndex = 0;
            for (int j = 0; j < lines.Length; j = j + 1)
            {
                string line = lines[j];
                if (HasKey(line, 12377))
                {
                    // Only the first character is cut off, whatever the length of the key text. A
                    // value above 3 stops processing at once, so the change events at the end are
                    // not raised. A negative value makes the next Kits access throw.
                    kitIndex = int.Parse(line.Substring(1));
                    if (kitIndex > 3)
                    {
                        return;
                    }
                }
                else if (HasKey(line, 12380))
                {
                    // This key stores the value less one: "3" gives 2 and "0" wraps to 255. Key
                    // 13114 below sets the same field without the shift.
                    Kits[kitIndex].Setting2 = (byte)(byte.Parse(TextAfter(line, 12380)) - 1);
                }
                else if (HasKey(line, 12415))
                {
                    // These three keys carry no value and set Setting4 to the fixed codes 1, 2 and
                    // 0. Key 12946 sets it from a parsed number instead.
                    Kits[kitIndex].Setting4 = 1;
                }
                else if (HasKey(line, 12474))
                {
                    Kits[kitIndex].Setting4 = 2;
                }
                else if (HasKey(line, 12535))
                {
                    Kits[kitIndex].Setting4 = 0;
                }
                else if (HasKey(line, 11272))
                {
                    Kits[kitIndex].ModelIndex = short.Parse(TextAfter(line, 11272));
                }
                else if (HasKey(line, 12592))
                {
                    Kits[kitIndex].Style = byte.Parse(TextAfter(line, 12592));
                }
                else if (HasKey(line, 12611))
                {
                    Kits[kitIndex].SecondaryIndex = short.Parse(TextAfter(line, 12611));
                }
                else if (HasKey(line, 12628))
                {
                    Kits[kitIndex].PrimaryColors[0] = PaletteCodec.ParseHexColor(TextAfter(line, 12628));
                }
                else if (HasKey(line, 12655))
                {
                    Kits[kitIndex].PrimaryColors[3] = PaletteCodec.ParseHexColor(TextAfter(line, 12655));
                }
                else if (HasKey(line, 12686))
                {
                    Kits[kitIndex].SecondaryColors[0] = PaletteCodec.ParseHexColor(TextAfter(line, 12686));
                }
                else if (HasKey(line, 12717))
                {
                    Kits[kitIndex].Setting20 = byte.Parse(TextAfter(line, 12717));
                }
                else if (HasKey(line, 12742))
                {
                    Kits[kitIndex].Setting10 = byte.Parse(TextAfter(line, 12742));
                }
                else if (HasKey(line, 12771))
                {
                    Kits[kitIndex].Setting9 = byte.Parse(TextAfter(line, 12771));
                }
                else if (HasKey(line, 12794))
                {
                    Kits[kitIndex].Setting3 = byte.Parse(TextAfter(line, 12794));
                }
                else if (HasKey(line, 12835))
                {
                    Kits[kitIndex].Setting13 = byte.Parse(TextAfter(line, 12835));
                }
                else if (HasKey(line, 12876))
                {
                    Kits[kitIndex].Setting12 = byte.Parse(TextAfter(line, 12876));
                }
                else if (HasKey(line, 12911))
                {
                    Kits[kitIndex].Setting11 = byte.Parse(TextAfter(line, 12911));
                }
                else if (HasKey(line, 12946))
                {
                    Kits[kitIndex].Setting4 = byte.Parse(TextAfter(line, 12946));
                }
                else if (HasKey(line, 12997))
                {
                    Kits[kitIndex].Setting16 = byte.Parse(TextAfter(line, 12997));
                }
                else if (HasKey(line, 13040))
                {
                    Kits[kitIndex].Setting15 = byte.Parse(TextAfter(line, 13040));
                }
                else if (HasKey(line, 13077))
                {
                    Kits[kitIndex].Setting14 = byte.Parse(TextAfter(line, 13077));
                }
                else if (HasKey(line, 13114))
                {
                    Kits[kitIndex].Setting2 = byte.Parse(TextAfter(line, 13114));
                }
                else if (HasKey(line, 13141))
                {
                    Kits[kitIndex].Setting1 = byte.Parse(TextAfter(line, 13141));
                }
                else if (HasKey(line, 13166))
                {
                    Kits[kitIndex].Setting18 = byte.Parse(TextAfter(line, 13166));
                }
                else if (HasKey(line, 13191))
                {
                    Kits[kitIndex].Setting17 = byte.Parse(TextAfter(line, 13191));
                }
                else if (HasKey(line, 13210))
                {
                    Kits[kitIndex].Setting19 = byte.Parse(TextAfter(line, 13210));
                }
                else if (HasKey(line, 13247))
                {
                    Kits[kitIndex].Setting7 = byte.Parse(TextAfter(line, 13247));
                }
                else if (HasKey(line, 13306))
                {
                    Kits[kitIndex].Setting8 = byte.Parse(TextAfter(line, 13306));
                }
                else if (HasKey(line, 13367))
                {
                    Kits[kitIndex].Setting5 = byte.Parse(TextAfter(line, 13367));
                }
                else if (HasKey(line, 13428))
                {
                    Kits[kitIndex].Setting6 = byte.Parse(TextAfter(line, 13428));
                }
            }
            // Twenty-five property names, resolved through StringBlob, that are announced on each
            // kit after the edits.
            int[] notifyKeys = new int[]
            {
                13491, 13512, 13533, 13550, 13569, 13594, 13613, 13636, 13653, 13688,
                13723, 13752, 13781, 13818, 13855, 13886, 13917, 13946, 13965, 13984,
                13997, 14012, 14057, 14104, 14151
            };
            // Runs only once every line has been applied, and raises events on kits 0 to 2 only.
            // An early return from the selector check skips it.
            for (kitIndex = 0; kitIndex < 3; kitIndex = kitIndex + 1)
            {
                foreach (int key in notifyKeys)
                {
                    Kits[kitIndex].OnPropertyChanged(StringBlob.ReadBlobString(key));
                }
            }
        }

        /// <summary>
        /// Uses the culture-sensitive string overload of StartsWith, matching against the key text
        /// StringBlob returns.
        /// </summary>
        private static bool HasKey(string line, int keyId)
        {
            return line.StartsWith(StringBlob.ReadBlobString(keyId));
        }

        /// <summary>
        /// Returns what follows the key, for example the digits after the key text. The line must
        /// start with the key, which HasKey checks first.
        /// </summary>
        private static string TextAfter(string line, int keyId)
        {
            return line.Substring(StringBlob.ReadBlobString(keyId).Length);
        }
    }
}
