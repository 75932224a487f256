/*
 * Exposes a team's kit settings as typed properties over the shared static byte array
 * PesTeamData.Core.TeamDataCore.sectionThree, reading and writing that array in place instead of
 * holding copies. KitOffsets fixes absolute byte positions once per KitRecord: goalkeeper-home
 * fields sit at base offsets, player-home fields 102 bytes later and player-away fields 204 bytes
 * later. Each property goes through a helper chosen by field width: two-byte colour blocks, 16-bit
 * ids and models, single bytes, or flag bytes. No per-record base is added, so every instance
 * addresses the same bytes, and the array must already hold the wanted section, at least 310 bytes
 * long, before any property is used.
 */
using editor.Data;
using System;

namespace KitStorage
{
    /// <summary>
    /// These two attributes hide the class from IntelliSense and from property grids. Each
    /// KitRecord is a stateless view: the only thing it holds is the offset table, and every value
    /// lives in sectionThree, so a change made through one instance is seen at once through any
    /// other.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    internal sealed class KitRecord
    {
        /// <summary>
        /// The offset table used by every accessor. It is built in the constructor and never
        /// replaced, so the positions stay the same for the lifetime of the record.
        /// </summary>
        internal KitRecord.KitOffsets offsets;

        /// <summary>
        /// Only builds the offset table. Nothing is read from sectionThree here, so creating a
        /// record does not require the array to be loaded yet.
        /// </summary>
        internal KitRecord()
        {
            this.offsets = new KitRecord.KitOffsets();
        }

        /// <summary>
        /// Returns a fresh two-byte copy of the bytes at offset and offset+1. Changing the returned
        /// array does not touch sectionThree, so a caller that edits a colour must assign the array
        /// back through the property setter.
        /// </summary>
        public byte[] ReadBlock(int offset)
        {
            byte[] buffer = new byte[2];
            // Buffer.BlockCopy throws ArgumentException when offset+2 runs past the end of
            // sectionThree, so a section shorter than the offset table expects fails here rather
            // than returning partial data.
            Buffer.BlockCopy(PesTeamData.Core.TeamDataCore.sectionThree, offset, buffer, 0, buffer.Length);
            return buffer;
        }

        /// <summary>
        /// Writes all of data, not a fixed two bytes. A two-byte array replaces exactly one colour
        /// slot, while a longer array also overwrites the bytes that follow it, and a null array
        /// makes BlockCopy throw.
        /// </summary>
        public void WriteBlock(int offset, byte[] data) => Buffer.BlockCopy(data, 0, PesTeamData.Core.TeamDataCore.sectionThree, offset, data.Length);

        /// <summary>
        /// Goalkeeper-home shirt colour: bytes 16 and 17. The getter returns a copy, so the edited
        /// array has to be written back with the setter.
        /// </summary>
        public byte[] ColorShirtKeeperHome
        {
            get => this.ReadBlock(this.offsets.ShirtKeeperHomeColorOffset);
            set => this.WriteBlock(this.offsets.ShirtKeeperHomeColorOffset, value);
        }

        /// <summary>
        /// Goalkeeper-home shorts colour: bytes 26 and 27.
        /// </summary>
        public byte[] ColorShortsKeeperHome
        {
            get => this.ReadBlock(this.offsets.ShortsKeeperHomeColorOffset);
            set => this.WriteBlock(this.offsets.ShortsKeeperHomeColorOffset, value);
        }

        /// <summary>
        /// Goalkeeper-home socks colour: bytes 34 and 35.
        /// </summary>
        public byte[] ColorSocksKeeperHome
        {
            get => this.ReadBlock(this.offsets.SocksKeeperHomeColorOffset);
            set => this.WriteBlock(this.offsets.SocksKeeperHomeColorOffset, value);
        }

        /// <summary>
        /// Goalkeeper-home alternative icon colour: bytes 22 and 23, which sit between the shirt
        /// slot at 16 and the shorts slot at 26.
        /// </summary>
        public byte[] ColorIconAlternativeKeeperHome
        {
            get => this.ReadBlock(this.offsets.IconAlternativeKeeperHomeColorOffset);
            set => this.WriteBlock(this.offsets.IconAlternativeKeeperHomeColorOffset, value);
        }

        /// <summary>
        /// Player-home shirt colour: 16 + 102 = 118, so bytes 118 and 119.
        /// </summary>
        public byte[] ColorShirtPlayerHome
        {
            get => this.ReadBlock(this.offsets.ShirtPlayerHomeColorOffset);
            set => this.WriteBlock(this.offsets.ShirtPlayerHomeColorOffset, value);
        }

        /// <summary>
        /// Player-home shorts colour: 26 + 102 = 128, so bytes 128 and 129.
        /// </summary>
        public byte[] ColorShortsPlayerHome
        {
            get => this.ReadBlock(this.offsets.ShortsPlayerHomeColorOffset);
            set => this.WriteBlock(this.offsets.ShortsPlayerHomeColorOffset, value);
        }

        /// <summary>
        /// Player-home socks colour: 34 + 102 = 136, so bytes 136 and 137.
        /// </summary>
        public byte[] ColorSocksPlayerHome
        {
            get => this.ReadBlock(this.offsets.SocksPlayerHomeColorOffset);
            set => this.WriteBlock(this.offsets.SocksPlayerHomeColorOffset, value);
        }

        /// <summary>
        /// Player-home alternative icon colour: 22 + 102 = 124, so bytes 124 and 125.
        /// </summary>
        public byte[] ColorIconAlternativePlayerHome
        {
            get => this.ReadBlock(this.offsets.IconAlternativePlayerHomeColorOffset);
            set => this.WriteBlock(this.offsets.IconAlternativePlayerHomeColorOffset, value);
        }

        /// <summary>
        /// Player-away shirt colour: 16 + 2 × 102 = 220, so bytes 220 and 221.
        /// </summary>
        public byte[] ColorShirtPlayerAway
        {
            get => this.ReadBlock(this.offsets.ShirtPlayerAwayColorOffset);
            set => this.WriteBlock(this.offsets.ShirtPlayerAwayColorOffset, value);
        }

        /// <summary>
        /// Player-away shorts colour: 26 + 204 = 230, so bytes 230 and 231.
        /// </summary>
        public byte[] ColorShortsPlayerAway
        {
            get => this.ReadBlock(this.offsets.ShortsPlayerAwayColorOffset);
            set => this.WriteBlock(this.offsets.ShortsPlayerAwayColorOffset, value);
        }

        /// <summary>
        /// Player-away socks colour: 34 + 204 = 238, so bytes 238 and 239.
        /// </summary>
        public byte[] ColorSocksPlayerAway
        {
            get => this.ReadBlock(this.offsets.SocksPlayerAwayColorOffset);
            set => this.WriteBlock(this.offsets.SocksPlayerAwayColorOffset, value);
        }

        /// <summary>
        /// Player-away alternative icon colour: 22 + 204 = 226, so bytes 226 and 227.
        /// </summary>
        public byte[] ColorIconAlternativePlayerAway
        {
            get => this.ReadBlock(this.offsets.IconAlternativePlayerAwayColorOffset);
            set => this.WriteBlock(this.offsets.IconAlternativePlayerAwayColorOffset, value);
        }

        /// <summary>
        /// Reads a little-endian 16-bit id in which the pair FF FF stands for Hodnoty.INVALID_ID.
        /// Any other pair is combined as low + high × 256. For example, bytes 34 and 12 (hex) give
        /// 0x34 + 0x12 × 256 = 52 + 4608 = 4660. The result is always in the range 0 to 65535
        /// unless it is the invalid marker.
        /// </summary>
        private int ReadId(int offset) => PesTeamData.Core.TeamDataCore.sectionThree[offset] == byte.MaxValue && PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] == byte.MaxValue ? Hodnoty.INVALID_ID : PesTeamData.Core.TeamDataCore.sectionThree[offset] + PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] * 256;

        /// <summary>
        /// Inverse of ReadId. Writing Hodnoty.INVALID_ID stores FF FF, which ReadId turns back into
        /// that same constant, so the round trip holds in both directions.
        /// </summary>
        private void WriteId(int offset, int value)
        {
            // The marker is tested before the arithmetic. Without this check the constant would be
            // split like an ordinary number and ReadId would not recognise it.
            if (value == Hodnoty.INVALID_ID)
            {
                PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] = byte.MaxValue;
                PesTeamData.Core.TeamDataCore.sectionThree[offset] = byte.MaxValue;
            }
            else
            {
                // Splits the value into low and high bytes, so 4660 gives 52 and 18. The byte
                // casts keep only the low 8 bits: 70000 stores 112 and 17, and reads back as 4464.
                // Only the range 0 to 65535 survives a round trip.
                int low = value % 256;
                int high = value / 256;
                PesTeamData.Core.TeamDataCore.sectionThree[offset] = (byte)low;
                PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] = (byte)high;
            }
        }

        /// <summary>
        /// The kit slot id is stored at bytes 2 and 3. The FF FF pair reads as Hodnoty.INVALID_ID,
        /// and setting that constant writes FF FF back.
        /// </summary>
        public int KitSlot
        {
            get => this.ReadId(this.offsets.KitSlotOffset);
            set => this.WriteId(this.offsets.KitSlotOffset, value);
        }

        /// <summary>
        /// Reads a 16-bit little-endian model number. It does not use the FF FF marker that ReadId
        /// treats as special, so that pair simply reads as 65535.
        /// </summary>
        private int ReadModel(int offset)
        {
            // Logs a warning when the high byte is above 1, which means a model number above 511.
            // The logged offset is the high byte's position in hex: for the goalkeeper-home model
            // at 102, the message shows 103 as "67". The team id in the message is read through
            // IDTeam.
            if (PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] > 1)
                LOG.Warn(string.Format("Team with game ID {0} has at offset {1} value {2}!", this.IDTeam, (offset + 1).ToString("X2"), PesTeamData.Core.TeamDataCore.sectionThree[offset + 1]));
            // The value is returned even when the warning fired. For example, bytes 2C and 01 give
            // 44 + 256 = 300 with no warning, and bytes 00 and 02 give 512 after a warning.
            return PesTeamData.Core.TeamDataCore.sectionThree[offset] + PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] * 256;
        }

        /// <summary>
        /// Writes without the range check that ReadModel performs, so any value can be stored. Bits
        /// above 16 are lost in the byte casts, and storing 600 makes the next read log a warning.
        /// </summary>
        private void WriteModel(int offset, int value)
        {
            int low = value % 256;
            int high = value / 256;
            PesTeamData.Core.TeamDataCore.sectionThree[offset] = (byte)low;
            PesTeamData.Core.TeamDataCore.sectionThree[offset + 1] = (byte)high;
        }

        /// <summary>
        /// Player-home model at bytes 204 and 205, which is 102 + 102.
        /// </summary>
        public int ModelPlayerHome
        {
            get => this.ReadModel(this.offsets.ModelPlayerHomeOffset);
            set => this.WriteModel(this.offsets.ModelPlayerHomeOffset, value);
        }

        /// <summary>
        /// Player-away model at bytes 306 and 307, which is 102 + 204.
        /// </summary>
        public int ModelPlayerAway
        {
            get => this.ReadModel(this.offsets.ModelPlayerAwayOffset);
            set => this.WriteModel(this.offsets.ModelPlayerAwayOffset, value);
        }

        /// <summary>
        /// Goalkeeper-home model at bytes 102 and 103, because ModelKeeperHomeOffset is set to
        /// EntryStride itself.
        /// </summary>
        public int ModelKeeperHome
        {
            get => this.ReadModel(this.offsets.ModelKeeperHomeOffset);
            set => this.WriteModel(this.offsets.ModelKeeperHomeOffset, value);
        }

        /// <summary>
        /// Single-byte field at 62. The getter yields 0 to 255, and the setter keeps only the low 8
        /// bits, so setting 300 stores 44 and -1 stores 255.
        /// </summary>
        public int CollarKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away collar at 62 + 204 = 266.
        /// </summary>
        public int CollarPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home collar at 62 + 102 = 164.
        /// </summary>
        public int CollarPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.CollarPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home value at byte 104, right after the two model bytes at 102 and 103.
        /// </summary>
        public int TechFitStyleKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStyleKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStyleKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away value at 104 + 204 = 308, one of the highest positions the table uses.
        /// </summary>
        public int TechFitStylePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStylePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStylePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home value at 104 + 102 = 206.
        /// </summary>
        public int TechFitStylePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStylePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.TechFitStylePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Treats any non-zero byte as true. A byte of 2 therefore reads as true, just like a byte
        /// of 1.
        /// </summary>
        private bool ReadFlag(int offset) => PesTeamData.Core.TeamDataCore.sectionThree[offset] > 0;

        /// <summary>
        /// Changes the byte only when the stored truth value differs from the requested one.
        /// Setting true on a byte that already holds a non-zero value, for example 3, leaves that 3
        /// untouched. This keeps whatever non-zero code the data contained.
        /// </summary>
        private void WriteFlag(int offset, bool value)
        {
            // Because the byte is unsigned, the <= 0 test only matches 0, and the increment
            // therefore always stores exactly 1.
            if (value && PesTeamData.Core.TeamDataCore.sectionThree[offset] <= 0)
                PesTeamData.Core.TeamDataCore.sectionThree[offset] += 1;
            else if (!value && PesTeamData.Core.TeamDataCore.sectionThree[offset] > 0)
                PesTeamData.Core.TeamDataCore.sectionThree[offset] = 0;
        }

        /// <summary>
        /// Flag byte at 96, the base block's position.
        /// </summary>
        public bool GKHomeFlag
        {
            get => this.ReadFlag(this.offsets.HomeFlagOffset);
            set => this.WriteFlag(this.offsets.HomeFlagOffset, value);
        }

        /// <summary>
        /// Flag byte at 96 + 204 = 300.
        /// </summary>
        public bool PlAwayFlag
        {
            get => this.ReadFlag(this.offsets.AwayFlagOffset);
            set => this.WriteFlag(this.offsets.AwayFlagOffset, value);
        }

        /// <summary>
        /// Flag byte at 96 + 102 = 198.
        /// </summary>
        public bool PlHomeFlag
        {
            get => this.ReadFlag(this.offsets.PlayerHomeFlagOffset);
            set => this.WriteFlag(this.offsets.PlayerHomeFlagOffset, value);
        }

        /// <summary>
        /// Goalkeeper-home byte at 73, next to the shape byte at 75.
        /// </summary>
        public int ShirtNameLocationKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 75.
        /// </summary>
        public int ShirtNameShapeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 94, followed by the size byte at 95.
        /// </summary>
        public int ShirtNamePositionKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 95.
        /// </summary>
        public int ShirtNameSizeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 73 + 204 = 277.
        /// </summary>
        public int ShirtNameLocationPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 75 + 204 = 279.
        /// </summary>
        public int ShirtNameShapePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 94 + 204 = 298.
        /// </summary>
        public int ShirtNamePositionPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 95 + 204 = 299.
        /// </summary>
        public int ShirtNameSizePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 73 + 102 = 175.
        /// </summary>
        public int ShirtNameLocationPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameLocationPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 75 + 102 = 177.
        /// </summary>
        public int ShirtNameShapePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameShapePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 94 + 102 = 196.
        /// </summary>
        public int ShirtNamePositionPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNamePositionPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 95 + 102 = 197.
        /// </summary>
        public int ShirtNameSizePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShirtNameSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 86. The back-number size sits at 87, right after it.
        /// </summary>
        public int BackNumberPositionLeftRightKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 87.
        /// </summary>
        public int BackNumberSizeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 86 + 204 = 290.
        /// </summary>
        public int BackNumberPositionLeftRightPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 87 + 204 = 291.
        /// </summary>
        public int BackNumberSizePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 86 + 102 = 188.
        /// </summary>
        public int BackNumberPositionLeftRightPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 87 + 102 = 189.
        /// </summary>
        public int BackNumberSizePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.BackNumberSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 82. Note that the long variant comes one byte earlier, at 81.
        /// </summary>
        public int SleevePatchShortKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 81.
        /// </summary>
        public int SleevePatchLongKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 82 + 204 = 286.
        /// </summary>
        public int SleevePatchShortPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 81 + 204 = 285.
        /// </summary>
        public int SleevePatchLongPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 82 + 102 = 184.
        /// </summary>
        public int SleevePatchShortPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchShortPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 81 + 102 = 183.
        /// </summary>
        public int SleevePatchLongPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.SleevePatchLongPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 92. In this group the up-down byte comes first, at 91, and size
        /// follows at 93.
        /// </summary>
        public int ShortNumberPositionLeftRightKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 91.
        /// </summary>
        public int ShortNumberPositionUpDownKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 93.
        /// </summary>
        public int ShortNumberSizeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 78, apart from the other three at 91 to 93.
        /// </summary>
        public int ShortNumberLocationKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 92 + 204 = 296.
        /// </summary>
        public int ShortNumberPositionLeftRightPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 91 + 204 = 295.
        /// </summary>
        public int ShortNumberPositionUpDownPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 93 + 204 = 297.
        /// </summary>
        public int ShortNumberSizePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 78 + 204 = 282.
        /// </summary>
        public int ShortNumberLocationPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 92 + 102 = 194.
        /// </summary>
        public int ShortNumberPositionLeftRightPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 91 + 102 = 193.
        /// </summary>
        public int ShortNumberPositionUpDownPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberPositionUpDownPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 93 + 102 = 195.
        /// </summary>
        public int ShortNumberSizePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 78 + 102 = 180.
        /// </summary>
        public int ShortNumberLocationPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.ShortNumberLocationPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 89. Up-down comes before it at 88, and size follows at 90.
        /// </summary>
        public int FrontNumberPositionLeftRightKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 88.
        /// </summary>
        public int FrontNumberPositionUpDownKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 77, next to the short-number location byte at 78.
        /// </summary>
        public int FrontNumberLocationKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 90.
        /// </summary>
        public int FrontNumberSizeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 89 + 204 = 293.
        /// </summary>
        public int FrontNumberPositionLeftRightPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 88 + 204 = 292.
        /// </summary>
        public int FrontNumberPositionUpDownPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 77 + 204 = 281.
        /// </summary>
        public int FrontNumberLocationPlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationPlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationPlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 90 + 204 = 294.
        /// </summary>
        public int FrontNumberSizePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 89 + 102 = 191.
        /// </summary>
        public int FrontNumberPositionLeftRightPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 88 + 102 = 190.
        /// </summary>
        public int FrontNumberPositionUpDownPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberPositionUpDownPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 77 + 102 = 179.
        /// </summary>
        public int FrontNumberLocationPlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationPlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberLocationPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 90 + 102 = 192.
        /// </summary>
        public int FrontNumberSizePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.FrontNumberSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Goalkeeper-home byte at 105, the last base position, just after the byte at 104.
        /// </summary>
        public int PreviewIconTypeKeeperHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypeKeeperHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Player-away byte at 105 + 204 = 309. This is the highest index the table touches, which
        /// is why sectionThree needs at least 310 bytes.
        /// </summary>
        public int PreviewIconTypePlayerAway
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypePlayerAwayOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypePlayerAwayOffset] = (byte)value;
        }

        /// <summary>
        /// Player-home byte at 105 + 102 = 207.
        /// </summary>
        public int PreviewIconTypePlayerHome
        {
            get => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypePlayerHomeOffset];
            set => PesTeamData.Core.TeamDataCore.sectionThree[this.offsets.PreviewIconTypePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// The team id at TeamIdOffset. That field is not set in the constructor, so it keeps its
        /// default of 0 and the id occupies bytes 0 and 1. ReadModel's warning also reads it.
        /// </summary>
        public int IDTeam
        {
            // BitConverter uses the machine's byte order, which is little-endian on the usual .NET
            // platforms. On such a platform this matches the low + high × 256 layout used by
            // ReadId and ReadModel.
            get => BitConverter.ToUInt16(PesTeamData.Core.TeamDataCore.sectionThree, this.offsets.TeamIdOffset);
            // GetBytes(int) produces four bytes, and only the first two are copied. On a
            // little-endian machine these are the low 16 bits, so 70000 is stored as 4464.
            set => Buffer.BlockCopy(BitConverter.GetBytes(value), 0, PesTeamData.Core.TeamDataCore.sectionThree, this.offsets.TeamIdOffset, 2);
        }

        /// <summary>
        /// A flat table of absolute byte positions within sectionThree. The constructor sets the
        /// goalkeeper-home positions directly and derives the player-home and player-away positions
        /// from them.
        /// </summary>
        public class KitOffsets
        {
            internal const int RecordSpacing = 102;
            /// <summary>
            /// The distance between the goalkeeper-home, player-home and player-away copies of a
            /// field. A field at base offset n is found at n + 102 for player home and n + 204 for
            /// player away.
            /// </summary>
            internal const int EntryStride = 102;
            /// <summary>
            /// Never assigned in the constructor, so it holds the int default of 0.
            /// </summary>
            internal int TeamIdOffset;
            internal int KitSlotOffset;
            internal int ModelKeeperHomeOffset;
            internal int CollarKeeperHomeOffset;
            internal int ShirtKeeperHomeColorOffset;
            internal int ShortsKeeperHomeColorOffset;
            internal int SocksKeeperHomeColorOffset;
            internal int IconAlternativeKeeperHomeColorOffset;
            internal int PreviewIconTypeKeeperHomeOffset;
            internal int HomeFlagOffset;
            internal int ShirtNameLocationKeeperHomeOffset;
            internal int ShirtNameShapeKeeperHomeOffset;
            internal int TechFitStyleKeeperHomeOffset;
            internal int ShirtNamePositionKeeperHomeOffset;
            internal int ShirtNameSizeKeeperHomeOffset;
            internal int BackNumberPositionLeftRightKeeperHomeOffset;
            internal int BackNumberSizeKeeperHomeOffset;
            internal int SleevePatchShortKeeperHomeOffset;
            internal int SleevePatchLongKeeperHomeOffset;
            internal int SpareOffsetA;
            internal int SpareOffsetB;
            internal int FrontNumberPositionUpDownKeeperHomeOffset;
            internal int FrontNumberPositionLeftRightKeeperHomeOffset;
            internal int FrontNumberSizeKeeperHomeOffset;
            internal int FrontNumberLocationKeeperHomeOffset;
            internal int ShortNumberPositionUpDownKeeperHomeOffset;
            internal int ShortNumberPositionLeftRightKeeperHomeOffset;
            internal int ShortNumberSizeKeeperHomeOffset;
            internal int ShortNumberLocationKeeperHomeOffset;
            internal int ShirtNamePositionPlayerAwayOffset;
            internal int ShirtNameSizePlayerAwayOffset;
            internal int TechFitStylePlayerAwayOffset;
            internal int ModelPlayerAwayOffset;
            internal int BackNumberPositionLeftRightPlayerAwayOffset;
            internal int BackNumberSizePlayerAwayOffset;
            internal int ShirtNameLocationPlayerAwayOffset;
            internal int CollarPlayerAwayOffset;
            internal int ShirtPlayerAwayColorOffset;
            internal int AwayFlagOffset;
            internal int FrontNumberPositionLeftRightPlayerAwayOffset;
            internal int FrontNumberSizePlayerAwayOffset;
            internal int FrontNumberPositionUpDownPlayerAwayOffset;
            internal int FrontNumberLocationPlayerAwayOffset;
            internal int ShirtNameShapePlayerAwayOffset;
            internal int ShortNumberPositionLeftRightPlayerAwayOffset;
            internal int ShortNumberPositionUpDownPlayerAwayOffset;
            internal int ShortNumberSizePlayerAwayOffset;
            internal int ShortNumberLocationPlayerAwayOffset;
            internal int SleevePatchShortPlayerAwayOffset;
            internal int SleevePatchLongPlayerAwayOffset;
            internal int ShortsPlayerAwayColorOffset;
            internal int SocksPlayerAwayColorOffset;
            internal int IconAlternativePlayerAwayColorOffset;
            internal int PreviewIconTypePlayerAwayOffset;
            internal int ShirtNamePositionPlayerHomeOffset;
            internal int ShirtNameSizePlayerHomeOffset;
            internal int TechFitStylePlayerHomeOffset;
            internal int ModelPlayerHomeOffset;
            internal int BackNumberPositionLeftRightPlayerHomeOffset;
            internal int BackNumberSizePlayerHomeOffset;
            internal int ShirtNameLocationPlayerHomeOffset;
            internal int CollarPlayerHomeOffset;
            internal int ShirtPlayerHomeColorOffset;
            internal int PlayerHomeFlagOffset;
            internal int FrontNumberPositionLeftRightPlayerHomeOffset;
            internal int FrontNumberSizePlayerHomeOffset;
            internal int FrontNumberPositionUpDownPlayerHomeOffset;
            internal int FrontNumberLocationPlayerHomeOffset;
            internal int ShirtNameShapePlayerHomeOffset;
            internal int ShortNumberPositionLeftRightPlayerHomeOffset;
            internal int ShortNumberPositionUpDownPlayerHomeOffset;
            internal int ShortNumberSizePlayerHomeOffset;
            internal int ShortNumberLocationPlayerHomeOffset;
            internal int SleevePatchShortPlayerHomeOffset;
            internal int SleevePatchLongPlayerHomeOffset;
            internal int ShortsPlayerHomeColorOffset;
            internal int SocksPlayerHomeColorOffset;
            internal int IconAlternativePlayerHomeColorOffset;
            internal int PreviewIconTypePlayerHomeOffset;

            /// <summary>
            /// The base assignments come first because the derived lines read them. C# fields start
            /// at 0, so moving a derived line above its base would silently give just the stride,
            /// for example 102 instead of 118 for the player-home shirt colour.
            /// </summary>
            public KitOffsets()
            {
                // The kit slot id takes bytes 2 and 3, right after the team id at 0 and 1.
                this.KitSlotOffset = 2;
                // The goalkeeper-home model starts at 102, which is the stride value itself. Its
                // player-home and player-away copies therefore land at 204 and 306.
                this.ModelKeeperHomeOffset = KitRecord.KitOffsets.EntryStride;
                this.CollarKeeperHomeOffset = 62;
                this.ShirtKeeperHomeColorOffset = 16;
                this.ShortsKeeperHomeColorOffset = 26;
                this.SocksKeeperHomeColorOffset = 34;
                this.IconAlternativeKeeperHomeColorOffset = 22;
                // At 105 this is the largest base offset in the table. It fixes the highest index
                // used overall: 105 + 204 = 309.
                this.PreviewIconTypeKeeperHomeOffset = 105;
                this.HomeFlagOffset = 96;
                this.ShirtNameLocationKeeperHomeOffset = 73;
                this.ShirtNameShapeKeeperHomeOffset = 75;
                this.TechFitStyleKeeperHomeOffset = 104;
                this.ShirtNamePositionKeeperHomeOffset = 94;
                this.ShirtNameSizeKeeperHomeOffset = 95;
                this.BackNumberPositionLeftRightKeeperHomeOffset = 86;
                this.BackNumberSizeKeeperHomeOffset = 87;
                this.SleevePatchShortKeeperHomeOffset = 82;
                this.SleevePatchLongKeeperHomeOffset = 81;
                this.SpareOffsetA = 48;
                this.SpareOffsetB = 74;
                this.FrontNumberPositionUpDownKeeperHomeOffset = 88;
                this.FrontNumberPositionLeftRightKeeperHomeOffset = 89;
                this.FrontNumberSizeKeeperHomeOffset = 90;
                this.FrontNumberLocationKeeperHomeOffset = 77;
                this.ShortNumberPositionUpDownKeeperHomeOffset = 91;
                this.ShortNumberPositionLeftRightKeeperHomeOffset = 92;
                this.ShortNumberSizeKeeperHomeOffset = 93;
                this.ShortNumberLocationKeeperHomeOffset = 78;
                // From here on every player-home offset is a base offset plus 102. Each line
                // repeats that rule, so changing EntryStride moves all of them together.
                this.IconAlternativePlayerHomeColorOffset = this.IconAlternativeKeeperHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.IconAlternativePlayerAwayColorOffset = this.IconAlternativePlayerHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortsPlayerHomeColorOffset = this.ShortsKeeperHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortsPlayerAwayColorOffset = this.ShortsPlayerHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.SocksPlayerHomeColorOffset = this.SocksKeeperHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.SocksPlayerAwayColorOffset = this.SocksPlayerHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.PreviewIconTypePlayerHomeOffset = this.PreviewIconTypeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.PreviewIconTypePlayerAwayOffset = this.PreviewIconTypePlayerHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShirtPlayerHomeColorOffset = this.ShirtKeeperHomeColorOffset + KitRecord.KitOffsets.EntryStride;
                this.CollarPlayerHomeOffset = this.CollarKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.PlayerHomeFlagOffset = this.HomeFlagOffset + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameLocationPlayerHomeOffset = this.ShirtNameLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameShapePlayerHomeOffset = this.ShirtNameShapeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberLocationPlayerHomeOffset = this.FrontNumberLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberLocationPlayerHomeOffset = this.ShortNumberLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.SleevePatchShortPlayerHomeOffset = this.SleevePatchShortKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.SleevePatchLongPlayerHomeOffset = this.SleevePatchLongKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ModelPlayerHomeOffset = this.ModelKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.TechFitStylePlayerHomeOffset = this.TechFitStyleKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.BackNumberPositionLeftRightPlayerHomeOffset = this.BackNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.BackNumberSizePlayerHomeOffset = this.BackNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberPositionUpDownPlayerHomeOffset = this.FrontNumberPositionUpDownKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberPositionLeftRightPlayerHomeOffset = this.FrontNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberSizePlayerHomeOffset = this.FrontNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberSizePlayerHomeOffset = this.ShortNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberPositionLeftRightPlayerHomeOffset = this.ShortNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberPositionUpDownPlayerHomeOffset = this.ShortNumberPositionUpDownKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShirtNamePositionPlayerHomeOffset = this.ShirtNamePositionKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameSizePlayerHomeOffset = this.ShirtNameSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride;
                // Player-away offsets add the stride twice to the goalkeeper-home base, rather
                // than adding it once to the player-home value. Both routes give the same number,
                // for example 16 + 102 + 102 = 220.
                this.ShirtPlayerAwayColorOffset = this.ShirtKeeperHomeColorOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.CollarPlayerAwayOffset = this.CollarKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.AwayFlagOffset = this.HomeFlagOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameLocationPlayerAwayOffset = this.ShirtNameLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameShapePlayerAwayOffset = this.ShirtNameShapeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberLocationPlayerAwayOffset = this.FrontNumberLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberLocationPlayerAwayOffset = this.ShortNumberLocationKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.SleevePatchShortPlayerAwayOffset = this.SleevePatchShortKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.SleevePatchLongPlayerAwayOffset = this.SleevePatchLongKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ModelPlayerAwayOffset = this.ModelKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.TechFitStylePlayerAwayOffset = this.TechFitStyleKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.BackNumberPositionLeftRightPlayerAwayOffset = this.BackNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.BackNumberSizePlayerAwayOffset = this.BackNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberPositionUpDownPlayerAwayOffset = this.FrontNumberPositionUpDownKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberPositionLeftRightPlayerAwayOffset = this.FrontNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.FrontNumberSizePlayerAwayOffset = this.FrontNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberSizePlayerAwayOffset = this.ShortNumberSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberPositionLeftRightPlayerAwayOffset = this.ShortNumberPositionLeftRightKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShortNumberPositionUpDownPlayerAwayOffset = this.ShortNumberPositionUpDownKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShirtNamePositionPlayerAwayOffset = this.ShirtNamePositionKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
                this.ShirtNameSizePlayerAwayOffset = this.ShirtNameSizeKeeperHomeOffset + KitRecord.KitOffsets.EntryStride + KitRecord.KitOffsets.EntryStride;
            }
        }
    }
}
