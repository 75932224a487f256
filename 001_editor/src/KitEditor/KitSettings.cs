/*
 * Exposes the settings of four kits (keeper home, player home, keeper away, player away) as typed
 * properties that read and write bytes directly in the static byte array Main.FmY2bXvNw. Each
 * property takes an absolute index from the Layout table and passes it to a small codec. Colours
 * are two raw bytes, slots and models are little-endian 16-bit values, most settings are one byte,
 * flags are a zero/non-zero byte, and the team ID goes through BitConverter. The nested Offsets
 * class holds only the keeper-home positions and derives the other three kits by adding fixed
 * strides of 104, 208 and 312. Nothing is cached, so every get reads the array as it is at that
 * moment, every set changes it at once, and all instances share that array.
 */
namespace KitEditor
{
    using PES2011;
    using System;

    /// <summary>
    /// These attributes hide the class from IntelliSense and from designer property browsers. They
    /// do not change how the properties behave at run time.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.ComponentModel.Browsable(false)]
    internal sealed class KitSettings
    {
        /// <summary>
        /// Every accessor below resolves its byte position through this table. The indexes are
        /// absolute positions in Main.FmY2bXvNw, with no base added. Each instance gets its own
        /// Offsets object, but they all point into the same static array, so two instances with
        /// default layouts read and write the very same bytes. The field is mutable, so changing an
        /// entry moves where the matching property reads and writes.
        /// </summary>
        internal KitSettings.Offsets Layout = new KitSettings.Offsets();

        /// <summary>
        /// The only setup needed is the Layout initializer above. Building the Offsets object
        /// computes every derived position, so properties can be used right after construction.
        /// </summary>
        internal KitSettings()
        {
        }

        /// <summary>
        /// Always copies exactly two bytes, starting at offset, into a fresh array, whatever field
        /// is being read. The caller gets a copy: changing an element of the returned array leaves
        /// Main.FmY2bXvNw alone until the array is assigned back through a setter. Buffer.BlockCopy
        /// throws ArgumentException if offset + 2 runs past the end of the array.
        /// </summary>
        public byte[] ReadBytes(int offset)
        {
            byte[] result = new byte[2];
            Buffer.BlockCopy(Main.FmY2bXvNw, offset, result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// Copies value.Length bytes, not a fixed two. Only a two-byte array mirrors what ReadBytes
        /// returns; a longer one carries on into the following bytes. For example, four bytes
        /// written at 22 fill indexes 22 to 25, stopping just before ColorShortsKeeperHome at 26. A
        /// null value makes Buffer.BlockCopy throw ArgumentNullException.
        /// </summary>
        public void WriteBytes(int offset, byte[] value)
        {
            Buffer.BlockCopy(value, 0, Main.FmY2bXvNw, offset, value.Length);
        }

        /// <summary>
        /// The colour properties all pair ReadBytes with WriteBytes on a two-byte slot. Because the
        /// getter returns a copy, an edit such as ColorShirtKeeperHome[0] = x has no effect; the
        /// changed array has to be assigned back. With the default layout, the keeper-home shirt
        /// colour sits at indexes 16 and 17.
        /// </summary>
        public byte[] ColorShirtKeeperHome {
            get => this.ReadBytes(this.Layout.ColorShirtKeeperHomeOffset);
            set => this.WriteBytes(this.Layout.ColorShirtKeeperHomeOffset, value);
        }

        public byte[] ColorShortsKeeperHome {
            get => this.ReadBytes(this.Layout.ColorShortsKeeperHomeOffset);
            set => this.WriteBytes(this.Layout.ColorShortsKeeperHomeOffset, value);
        }

        public byte[] ColorSocksKeeperHome {
            get => this.ReadBytes(this.Layout.ColorSocksKeeperHomeOffset);
            set => this.WriteBytes(this.Layout.ColorSocksKeeperHomeOffset, value);
        }

        /// <summary>
        /// The alternative icon colour starts at 22 for the home keeper. The other kits are found
        /// by adding strides: 22 + 104 = 126 for the home player, 22 + 208 = 230 for the away
        /// keeper, and 230 + 104 = 334 for the away player.
        /// </summary>
        public byte[] ColorIconAlternativeKeeperHome {
            get => this.ReadBytes(this.Layout.ColorIconAlternativeKeeperHomeOffset);
            set => this.WriteBytes(this.Layout.ColorIconAlternativeKeeperHomeOffset, value);
        }

        /// <summary>
        /// The away-keeper colours sit 208 bytes after the home-keeper ones. For example, the shirt
        /// colour is at 16 + 208 = 224 and 225.
        /// </summary>
        public byte[] ColorShirtKeeperAway {
            get => this.ReadBytes(this.Layout.ColorShirtKeeperAwayOffset);
            set => this.WriteBytes(this.Layout.ColorShirtKeeperAwayOffset, value);
        }

        public byte[] ColorShortsKeeperAway {
            get => this.ReadBytes(this.Layout.ColorShortsKeeperAwayOffset);
            set => this.WriteBytes(this.Layout.ColorShortsKeeperAwayOffset, value);
        }

        public byte[] ColorSocksKeeperAway {
            get => this.ReadBytes(this.Layout.ColorSocksKeeperAwayOffset);
            set => this.WriteBytes(this.Layout.ColorSocksKeeperAwayOffset, value);
        }

        public byte[] ColorIconAlternativeKeeperAway {
            get => this.ReadBytes(this.Layout.ColorIconAlternativeKeeperAwayOffset);
            set => this.WriteBytes(this.Layout.ColorIconAlternativeKeeperAwayOffset, value);
        }

        /// <summary>
        /// The home-player colours are 104 bytes after the home-keeper ones. For example, the shirt
        /// colour is at 16 + 104 = 120 and 121.
        /// </summary>
        public byte[] ColorShirtPlayerHome {
            get => this.ReadBytes(this.Layout.ColorShirtPlayerHomeOffset);
            set => this.WriteBytes(this.Layout.ColorShirtPlayerHomeOffset, value);
        }

        public byte[] ColorShortsPlayerHome {
            get => this.ReadBytes(this.Layout.ColorShortsPlayerHomeOffset);
            set => this.WriteBytes(this.Layout.ColorShortsPlayerHomeOffset, value);
        }

        public byte[] ColorSocksPlayerHome {
            get => this.ReadBytes(this.Layout.ColorSocksPlayerHomeOffset);
            set => this.WriteBytes(this.Layout.ColorSocksPlayerHomeOffset, value);
        }

        public byte[] ColorIconAlternativePlayerHome {
            get => this.ReadBytes(this.Layout.ColorIconAlternativePlayerHomeOffset);
            set => this.WriteBytes(this.Layout.ColorIconAlternativePlayerHomeOffset, value);
        }

        /// <summary>
        /// The away-player colours are 312 bytes after the home-keeper ones. For example, the shirt
        /// colour is at 16 + 312 = 328 and 329.
        /// </summary>
        public byte[] ColorShirtPlayerAway {
            get => this.ReadBytes(this.Layout.ColorShirtPlayerAwayOffset);
            set => this.WriteBytes(this.Layout.ColorShirtPlayerAwayOffset, value);
        }

        public byte[] ColorShortsPlayerAway {
            get => this.ReadBytes(this.Layout.ColorShortsPlayerAwayOffset);
            set => this.WriteBytes(this.Layout.ColorShortsPlayerAwayOffset, value);
        }

        public byte[] ColorSocksPlayerAway {
            get => this.ReadBytes(this.Layout.ColorSocksPlayerAwayOffset);
            set => this.WriteBytes(this.Layout.ColorSocksPlayerAwayOffset, value);
        }

        public byte[] ColorIconAlternativePlayerAway {
            get => this.ReadBytes(this.Layout.ColorIconAlternativePlayerAwayOffset);
            set => this.WriteBytes(this.Layout.ColorIconAlternativePlayerAwayOffset, value);
        }

        /// <summary>
        /// Decodes a little-endian 16-bit value from two bytes, with one exception: a pair of 0xFF
        /// bytes maps to editor.Data.Hodnoty.INVALID_ID instead of 65535. For example, bytes 0x34
        /// and 0x12 give 52 + 18 * 256 = 4660.
        /// </summary>
        private int ReadSlot(int offset)
        {
            // Both bytes must be 0xFF for the sentinel case. A single 0xFF byte, such as 0xFF
            // followed by 0x00, still decodes as an ordinary number: 255.
            bool flag = Main.FmY2bXvNw[offset] == byte.MaxValue && Main.FmY2bXvNw[offset + 1] == byte.MaxValue;
            return flag ? editor.Data.Hodnoty.INVALID_ID : (Main.FmY2bXvNw[offset] + Main.FmY2bXvNw[offset + 1] * 256);
        }

        /// <summary>
        /// Reverses ReadSlot. INVALID_ID is stored as two 0xFF bytes; any other value is split into
        /// a low byte and a high byte. A value of 65535 that is not INVALID_ID also produces two
        /// 0xFF bytes, so ReadSlot returns it as INVALID_ID.
        /// </summary>
        private void WriteSlot(int offset, int value)
        {
            bool flag = value == editor.Data.Hodnoty.INVALID_ID;
            if (flag)
            {
                Main.FmY2bXvNw[offset] = Main.FmY2bXvNw[offset + 1] = byte.MaxValue;
            }
            else
            {
                // Splits the value into bytes, low byte first. For example, 4660 % 256 = 52 and
                // 4660 / 256 = 18, so the bytes 52 and 18 are written in that order, which
                // ReadSlot turns back into 4660.
                int low = value % 256;
                int high = value / 256;
                Main.FmY2bXvNw[offset] = (byte)low;
                Main.FmY2bXvNw[offset + 1] = (byte)high;
            }
        }

        /// <summary>
        /// With the default layout, the slots sit at 104 (keeper home), 208 (player home), 312
        /// (keeper away) and 416 (player away). Each one is two bytes wide.
        /// </summary>
        public int SlotKeeperAway {
            get => this.ReadSlot(this.Layout.SlotKeeperAwayOffset);
            set => this.WriteSlot(this.Layout.SlotKeeperAwayOffset, value);
        }

        public int SlotKeeperHome {
            get => this.ReadSlot(this.Layout.SlotKeeperHomeOffset);
            set => this.WriteSlot(this.Layout.SlotKeeperHomeOffset, value);
        }

        public int SlotPlayerAway {
            get => this.ReadSlot(this.Layout.SlotPlayerAwayOffset);
            set => this.WriteSlot(this.Layout.SlotPlayerAwayOffset, value);
        }

        public int SlotPlayerHome {
            get => this.ReadSlot(this.Layout.SlotPlayerHomeOffset);
            set => this.WriteSlot(this.Layout.SlotPlayerHomeOffset, value);
        }

        /// <summary>
        /// Decodes the same little-endian 16-bit layout as ReadSlot, but has no sentinel. Any high
        /// byte above 1 is logged as a warning, and the full value is still returned. For example,
        /// bytes 5 and 2 log a warning and return 5 + 2 * 256 = 517.
        /// </summary>
        private int ReadModel(int offset)
        {
            // The check accepts a high byte of 0 or 1, so only decoded values from 0 to 511 pass
            // without a warning.
            bool flag = Main.FmY2bXvNw[offset + 1] > 1;
            checked
            {
                if (flag)
                {
                    // Building the message reads IDTeam, which reads the team-ID bytes from the
                    // same array. The index of the high byte is formatted as hexadecimal with at
                    // least two digits; for the home-player model, 206 + 1 = 207 is shown as "CF".
                    editor.Data.LOG.Warn(String.Format("Team with game ID {0} has at offset {1} value {2}!", IDTeam, (offset + 1).ToString("X2"), Main.FmY2bXvNw[offset + 1]));
                }
                // The largest possible sum is 255 + 255 * 256 = 65535, so this checked context
                // cannot raise an OverflowException here.
                return Main.FmY2bXvNw[offset] + Main.FmY2bXvNw[offset + 1] * 256;
            }
        }

        /// <summary>
        /// Writes the low byte, then the high byte, with no range check. A value of 517 stores the
        /// bytes 5 and 2, and reading it back through ReadModel logs a warning because the high
        /// byte is above 1.
        /// </summary>
        private void WriteModel(int offset, int value)
        {
            int low = value % 256;
            int high = value / 256;
            Main.FmY2bXvNw[offset] = (byte)low;
            Main.FmY2bXvNw[offset + 1] = (byte)high;
        }

        /// <summary>
        /// The model fields are two bytes wide. With the default layout they sit at 206 (player
        /// home), 414 (player away), 310 (keeper away) and 102 (keeper home).
        /// </summary>
        public int ModelPlayerHome {
            get => this.ReadModel(this.Layout.ModelPlayerHomeOffset);
            set => this.WriteModel(this.Layout.ModelPlayerHomeOffset, value);
        }

        public int ModelPlayerAway {
            get => this.ReadModel(this.Layout.ModelPlayerAwayOffset);
            set => this.WriteModel(this.Layout.ModelPlayerAwayOffset, value);
        }

        public int ModelKeeperAway {
            get => this.ReadModel(this.Layout.ModelKeeperAwayOffset);
            set => this.WriteModel(this.Layout.ModelKeeperAwayOffset, value);
        }

        public int ModelKeeperHome {
            get => this.ReadModel(this.Layout.ModelKeeperHomeOffset);
            set => this.WriteModel(this.Layout.ModelKeeperHomeOffset, value);
        }

        /// <summary>
        /// The single-byte properties return the raw byte as an int from 0 to 255. The setter casts
        /// to byte, so only values from 0 to 255 come back unchanged. Under the default unchecked
        /// context, 300 would be stored as 44.
        /// </summary>
        public int CollarKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.CollarKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.CollarKeeperAwayOffset] = (byte)value;
        }

        public int CollarKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.CollarKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.CollarKeeperHomeOffset] = (byte)value;
        }

        public int CollarPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.CollarPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.CollarPlayerAwayOffset] = (byte)value;
        }

        public int CollarPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.CollarPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.CollarPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Tech fit style is one byte, at 106 for the home keeper. The other kits follow at 210,
        /// 314 and 418.
        /// </summary>
        public int TechFitStyleKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.TechFitStyleKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.TechFitStyleKeeperAwayOffset] = (byte)value;
        }

        public int TechFitStyleKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.TechFitStyleKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.TechFitStyleKeeperHomeOffset] = (byte)value;
        }

        public int TechFitStylePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.TechFitStylePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.TechFitStylePlayerAwayOffset] = (byte)value;
        }

        public int TechFitStylePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.TechFitStylePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.TechFitStylePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Treats any non-zero byte as true. A stored value of 2 therefore reads as true in the
        /// same way as 1.
        /// </summary>
        private bool ReadFlag(int offset) => Main.FmY2bXvNw[offset] > 0;

        /// <summary>
        /// Changes the byte only when its truth value would change. Setting true on 0 makes it 1;
        /// setting true on a byte that is already non-zero keeps that value, so a 2 stays 2.
        /// Setting false on a non-zero byte makes it 0, and setting false on 0 writes nothing.
        /// </summary>
        private void WriteFlag(int offset, bool value)
        {
            // Comparison binds tighter than &, so this is value & (byte <= 0). The
            // non-short-circuit & evaluates both sides, which has no side effect here. Because a
            // byte is never negative, the right side means the byte equals 0.
            if (value & Main.FmY2bXvNw[offset] <= 0)
            {
                // Because the branch is only reached when the byte is 0, incrementing it always
                // stores exactly 1.
                Main.FmY2bXvNw[offset] = (byte)(Main.FmY2bXvNw[offset] + 1);
            }
            else if (!value && Main.FmY2bXvNw[offset] > 0)
            {
                Main.FmY2bXvNw[offset] = 0;
            }
        }

        /// <summary>
        /// With the default layout, the flags sit at 304 (keeper away), 96 (keeper home), 408
        /// (player away) and 200 (player home). Each is one byte.
        /// </summary>
        public bool GKAwayFlag {
            get => this.ReadFlag(this.Layout.GKAwayFlagOffset);
            set => this.WriteFlag(this.Layout.GKAwayFlagOffset, value);
        }

        public bool GKHomeFlag {
            get => this.ReadFlag(this.Layout.GKHomeFlagOffset);
            set => this.WriteFlag(this.Layout.GKHomeFlagOffset, value);
        }

        public bool PlAwayFlag {
            get => this.ReadFlag(this.Layout.PlAwayFlagOffset);
            set => this.WriteFlag(this.Layout.PlAwayFlagOffset, value);
        }

        public bool PlHomeFlag {
            get => this.ReadFlag(this.Layout.PlHomeFlagOffset);
            set => this.WriteFlag(this.Layout.PlHomeFlagOffset, value);
        }

        /// <summary>
        /// Each kit has four one-byte shirt-name settings. For the home keeper they are location at
        /// 73, shape at 75, position at 94 and size at 95. The other kits add the usual 104, 208 or
        /// 312.
        /// </summary>
        public int ShirtNameLocationKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameLocationKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameLocationKeeperAwayOffset] = (byte)value;
        }

        public int ShirtNameShapeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameShapeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameShapeKeeperAwayOffset] = (byte)value;
        }

        public int ShirtNamePositionKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNamePositionKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNamePositionKeeperAwayOffset] = (byte)value;
        }

        public int ShirtNameSizeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameSizeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameSizeKeeperAwayOffset] = (byte)value;
        }

        public int ShirtNameLocationKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameLocationKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameLocationKeeperHomeOffset] = (byte)value;
        }

        public int ShirtNameShapeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameShapeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameShapeKeeperHomeOffset] = (byte)value;
        }

        public int ShirtNamePositionKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNamePositionKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNamePositionKeeperHomeOffset] = (byte)value;
        }

        public int ShirtNameSizeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameSizeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameSizeKeeperHomeOffset] = (byte)value;
        }

        /// <summary>
        /// The away-player shirt-name settings use the home-keeper bases plus 312. For example,
        /// location is at 73 + 312 = 385 and size is at 95 + 312 = 407.
        /// </summary>
        public int ShirtNameLocationPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameLocationPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameLocationPlayerAwayOffset] = (byte)value;
        }

        public int ShirtNameShapePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameShapePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameShapePlayerAwayOffset] = (byte)value;
        }

        public int ShirtNamePositionPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNamePositionPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNamePositionPlayerAwayOffset] = (byte)value;
        }

        public int ShirtNameSizePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameSizePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameSizePlayerAwayOffset] = (byte)value;
        }

        public int ShirtNameLocationPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameLocationPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameLocationPlayerHomeOffset] = (byte)value;
        }

        public int ShirtNameShapePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameShapePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameShapePlayerHomeOffset] = (byte)value;
        }

        public int ShirtNamePositionPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNamePositionPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNamePositionPlayerHomeOffset] = (byte)value;
        }

        public int ShirtNameSizePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShirtNameSizePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShirtNameSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Only left-right position and size are stored for the back number, at 86 and 87 for the
        /// home keeper. This group has no up-down or location byte, unlike the front and shorts
        /// numbers.
        /// </summary>
        public int BackNumberPositionLeftRightKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightKeeperAwayOffset] = (byte)value;
        }

        public int BackNumberSizeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.BackNumberSizeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberSizeKeeperAwayOffset] = (byte)value;
        }

        public int BackNumberPositionLeftRightKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        public int BackNumberSizeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.BackNumberSizeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberSizeKeeperHomeOffset] = (byte)value;
        }

        public int BackNumberPositionLeftRightPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        public int BackNumberSizePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.BackNumberSizePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberSizePlayerAwayOffset] = (byte)value;
        }

        public int BackNumberPositionLeftRightPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        public int BackNumberSizePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.BackNumberSizePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.BackNumberSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// In the default layout the long-sleeve patch byte (81) comes before the short-sleeve one
        /// (82). The order of the properties does not match the order of the bytes in the array.
        /// </summary>
        public int SleevePatchShortKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchShortKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchShortKeeperAwayOffset] = (byte)value;
        }

        public int SleevePatchLongKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchLongKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchLongKeeperAwayOffset] = (byte)value;
        }

        public int SleevePatchShortKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchShortKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchShortKeeperHomeOffset] = (byte)value;
        }

        public int SleevePatchLongKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchLongKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchLongKeeperHomeOffset] = (byte)value;
        }

        public int SleevePatchShortPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchShortPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchShortPlayerAwayOffset] = (byte)value;
        }

        public int SleevePatchLongPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchLongPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchLongPlayerAwayOffset] = (byte)value;
        }

        public int SleevePatchShortPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchShortPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchShortPlayerHomeOffset] = (byte)value;
        }

        public int SleevePatchLongPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.SleevePatchLongPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.SleevePatchLongPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Shorts-number settings: the location byte sits apart at 78, while up-down, left-right
        /// and size are next to each other at 91, 92 and 93 for the home keeper.
        /// </summary>
        public int ShortNumberPositionLeftRightKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightKeeperAwayOffset] = (byte)value;
        }

        public int ShortNumberPositionUpDownKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownKeeperAwayOffset] = (byte)value;
        }

        public int ShortNumberSizeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberSizeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberSizeKeeperAwayOffset] = (byte)value;
        }

        public int ShortNumberLocationKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberLocationKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberLocationKeeperAwayOffset] = (byte)value;
        }

        public int ShortNumberPositionLeftRightKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        public int ShortNumberPositionUpDownKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownKeeperHomeOffset] = (byte)value;
        }

        public int ShortNumberSizeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberSizeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberSizeKeeperHomeOffset] = (byte)value;
        }

        public int ShortNumberLocationKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberLocationKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberLocationKeeperHomeOffset] = (byte)value;
        }

        public int ShortNumberPositionLeftRightPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        public int ShortNumberPositionUpDownPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownPlayerAwayOffset] = (byte)value;
        }

        public int ShortNumberSizePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberSizePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberSizePlayerAwayOffset] = (byte)value;
        }

        public int ShortNumberLocationPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberLocationPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberLocationPlayerAwayOffset] = (byte)value;
        }

        public int ShortNumberPositionLeftRightPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        public int ShortNumberPositionUpDownPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberPositionUpDownPlayerHomeOffset] = (byte)value;
        }

        public int ShortNumberSizePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberSizePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberSizePlayerHomeOffset] = (byte)value;
        }

        public int ShortNumberLocationPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.ShortNumberLocationPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.ShortNumberLocationPlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Front-number settings: the location byte is at 77, and up-down, left-right and size are
        /// at 88, 89 and 90 for the home keeper. The away-keeper copies are at 285, 296, 297 and
        /// 298.
        /// </summary>
        public int FrontNumberPositionLeftRightKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightKeeperAwayOffset] = (byte)value;
        }

        public int FrontNumberPositionUpDownKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownKeeperAwayOffset] = (byte)value;
        }

        public int FrontNumberLocationKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberLocationKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberLocationKeeperAwayOffset] = (byte)value;
        }

        public int FrontNumberSizeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberSizeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberSizeKeeperAwayOffset] = (byte)value;
        }

        public int FrontNumberPositionLeftRightKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightKeeperHomeOffset] = (byte)value;
        }

        public int FrontNumberPositionUpDownKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownKeeperHomeOffset] = (byte)value;
        }

        public int FrontNumberLocationKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberLocationKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberLocationKeeperHomeOffset] = (byte)value;
        }

        public int FrontNumberSizeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberSizeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberSizeKeeperHomeOffset] = (byte)value;
        }

        public int FrontNumberPositionLeftRightPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightPlayerAwayOffset] = (byte)value;
        }

        public int FrontNumberPositionUpDownPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownPlayerAwayOffset] = (byte)value;
        }

        public int FrontNumberLocationPlayerAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberLocationPlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberLocationPlayerAwayOffset] = (byte)value;
        }

        public int FrontNumberSizePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberSizePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberSizePlayerAwayOffset] = (byte)value;
        }

        public int FrontNumberPositionLeftRightPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionLeftRightPlayerHomeOffset] = (byte)value;
        }

        public int FrontNumberPositionUpDownPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberPositionUpDownPlayerHomeOffset] = (byte)value;
        }

        public int FrontNumberLocationPlayerHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberLocationPlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberLocationPlayerHomeOffset] = (byte)value;
        }

        public int FrontNumberSizePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.FrontNumberSizePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.FrontNumberSizePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Preview icon type is one byte, at 107 for the home keeper. For the away player it is 107
        /// + 208 + 104 = 419, the same result as adding 312 directly.
        /// </summary>
        public int PreviewIconTypeKeeperAway {
            get => Main.FmY2bXvNw[this.Layout.PreviewIconTypeKeeperAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.PreviewIconTypeKeeperAwayOffset] = (byte)value;
        }

        public int PreviewIconTypeKeeperHome {
            get => Main.FmY2bXvNw[this.Layout.PreviewIconTypeKeeperHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.PreviewIconTypeKeeperHomeOffset] = (byte)value;
        }

        public int PreviewIconTypePlayerAway {
            get => Main.FmY2bXvNw[this.Layout.PreviewIconTypePlayerAwayOffset];
            set => Main.FmY2bXvNw[this.Layout.PreviewIconTypePlayerAwayOffset] = (byte)value;
        }

        public int PreviewIconTypePlayerHome {
            get => Main.FmY2bXvNw[this.Layout.PreviewIconTypePlayerHomeOffset];
            set => Main.FmY2bXvNw[this.Layout.PreviewIconTypePlayerHomeOffset] = (byte)value;
        }

        /// <summary>
        /// Stored as an unsigned 16-bit value, so the getter always returns a value from 0 to
        /// 65535.
        /// </summary>
        public int IDTeam {
            // BitConverter follows the machine's byte order. On a little-endian machine, this
            // decodes the same way as ReadSlot but without the 0xFF sentinel.
            get => BitConverter.ToUInt16(Main.FmY2bXvNw, this.Layout.IDTeamOffset);
            // GetBytes(int) produces four bytes and only the first two are copied. On a
            // little-endian machine that keeps the low 16 bits: 70000 is written as the bytes 0x70
            // and 0x11 and reads back as 4464.
            set => Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Main.FmY2bXvNw, this.Layout.IDTeamOffset, 2);
        }

        /// <summary>
        /// Only the home-keeper positions are given as literals. Every other kit's position is
        /// derived from them in the constructor, so changing a home-keeper base moves that field in
        /// all four kits together.
        /// </summary>
        public class Offsets
        {
            /// <summary>
            /// The fields in this block have no initializer. The constructor assigns all of them
            /// except IDTeamOffset.
            /// </summary>
            internal int SlotKeeperAwayOffset;
            internal int SlotPlayerHomeOffset;
            internal int SlotPlayerAwayOffset;
            internal int ColorIconAlternativeKeeperAwayOffset;
            internal int ColorIconAlternativePlayerHomeOffset;
            internal int ColorIconAlternativePlayerAwayOffset;
            internal int ColorShortsKeeperAwayOffset;
            internal int ColorShortsPlayerHomeOffset;
            internal int ColorShortsPlayerAwayOffset;
            internal int ColorSocksKeeperAwayOffset;
            internal int ColorSocksPlayerHomeOffset;
            internal int ColorSocksPlayerAwayOffset;
            internal int PreviewIconTypeKeeperAwayOffset;
            internal int PreviewIconTypePlayerHomeOffset;
            internal int PreviewIconTypePlayerAwayOffset;
            internal int ColorShirtPlayerHomeOffset;
            internal int CollarPlayerHomeOffset;
            internal int PlHomeFlagOffset;
            internal int ShirtNameLocationPlayerHomeOffset;
            internal int ShirtNameShapePlayerHomeOffset;
            internal int FrontNumberLocationPlayerHomeOffset;
            internal int ShortNumberLocationPlayerHomeOffset;
            internal int SleevePatchShortPlayerHomeOffset;
            internal int SleevePatchLongPlayerHomeOffset;
            internal int ModelPlayerHomeOffset;
            internal int TechFitStylePlayerHomeOffset;
            internal int BackNumberPositionLeftRightPlayerHomeOffset;
            internal int BackNumberSizePlayerHomeOffset;
            internal int FrontNumberPositionUpDownPlayerHomeOffset;
            internal int FrontNumberPositionLeftRightPlayerHomeOffset;
            internal int FrontNumberSizePlayerHomeOffset;
            internal int ShortNumberSizePlayerHomeOffset;
            internal int ShortNumberPositionLeftRightPlayerHomeOffset;
            internal int ShortNumberPositionUpDownPlayerHomeOffset;
            internal int ShirtNamePositionPlayerHomeOffset;
            internal int ShirtNameSizePlayerHomeOffset;
            internal int ColorShirtKeeperAwayOffset;
            internal int CollarKeeperAwayOffset;
            internal int GKAwayFlagOffset;
            internal int ShirtNameLocationKeeperAwayOffset;
            internal int ShirtNameShapeKeeperAwayOffset;
            internal int FrontNumberLocationKeeperAwayOffset;
            internal int ShortNumberLocationKeeperAwayOffset;
            internal int SleevePatchShortKeeperAwayOffset;
            internal int SleevePatchLongKeeperAwayOffset;
            internal int ModelKeeperAwayOffset;
            internal int TechFitStyleKeeperAwayOffset;
            internal int BackNumberPositionLeftRightKeeperAwayOffset;
            internal int BackNumberSizeKeeperAwayOffset;
            internal int FrontNumberPositionUpDownKeeperAwayOffset;
            internal int FrontNumberPositionLeftRightKeeperAwayOffset;
            internal int FrontNumberSizeKeeperAwayOffset;
            internal int ShortNumberSizeKeeperAwayOffset;
            internal int ShortNumberPositionLeftRightKeeperAwayOffset;
            internal int ShortNumberPositionUpDownKeeperAwayOffset;
            internal int ShirtNamePositionKeeperAwayOffset;
            internal int ShirtNameSizeKeeperAwayOffset;
            internal int ColorShirtPlayerAwayOffset;
            internal int CollarPlayerAwayOffset;
            internal int PlAwayFlagOffset;
            internal int ShirtNameLocationPlayerAwayOffset;
            internal int ShirtNameShapePlayerAwayOffset;
            internal int FrontNumberLocationPlayerAwayOffset;
            internal int ShortNumberLocationPlayerAwayOffset;
            internal int SleevePatchShortPlayerAwayOffset;
            internal int SleevePatchLongPlayerAwayOffset;
            internal int ModelPlayerAwayOffset;
            internal int TechFitStylePlayerAwayOffset;
            internal int BackNumberPositionLeftRightPlayerAwayOffset;
            internal int BackNumberSizePlayerAwayOffset;
            internal int FrontNumberPositionUpDownPlayerAwayOffset;
            internal int FrontNumberPositionLeftRightPlayerAwayOffset;
            internal int FrontNumberSizePlayerAwayOffset;
            internal int ShortNumberSizePlayerAwayOffset;
            internal int ShortNumberPositionLeftRightPlayerAwayOffset;
            internal int ShortNumberPositionUpDownPlayerAwayOffset;
            internal int ShirtNamePositionPlayerAwayOffset;
            internal int ShirtNameSizePlayerAwayOffset;
            /// <summary>
            /// Neither an initializer nor the constructor assigns this field, so it starts at the
            /// int default of 0. With that value, IDTeam reads and writes indexes 0 and 1.
            /// </summary>
            internal int IDTeamOffset;

            /// <summary>
            /// C# runs the field initializers further down before this body, even though they
            /// appear later in the text. That ordering is why every home-keeper base already holds
            /// its literal value when the sums below are computed.
            /// </summary>
            public Offsets()
            {
                // The slot positions are derived from the home-keeper slot at 104: away keeper at
                // 104 + 208 = 312, home player at 104 + 104 = 208, and away player at 312 + 104 =
                // 416.
                SlotKeeperAwayOffset = SlotKeeperHomeOffset + DoubleRowStride;
                SlotPlayerHomeOffset = SlotKeeperHomeOffset + RowStride;
                SlotPlayerAwayOffset = SlotKeeperAwayOffset + RowStride;
                // The checked keyword would raise OverflowException if a sum exceeded
                // int.MaxValue. That cannot happen with the small literals shown here.
                ColorIconAlternativeKeeperAwayOffset = checked(ColorIconAlternativeKeeperHomeOffset + DoubleRowStride);
                ColorIconAlternativePlayerHomeOffset = ColorIconAlternativeKeeperHomeOffset + RowStride;
                ColorIconAlternativePlayerAwayOffset = ColorIconAlternativeKeeperAwayOffset + RowStride;
                ColorShortsKeeperAwayOffset = checked(ColorShortsKeeperHomeOffset + DoubleRowStride);
                ColorShortsPlayerHomeOffset = ColorShortsKeeperHomeOffset + RowStride;
                ColorShortsPlayerAwayOffset = ColorShortsKeeperAwayOffset + RowStride;
                ColorSocksKeeperAwayOffset = checked(ColorSocksKeeperHomeOffset + DoubleRowStride);
                ColorSocksPlayerHomeOffset = ColorSocksKeeperHomeOffset + RowStride;
                // The colour, socks and preview fields reach the away player by adding RowStride
                // to the away-keeper value. That gives the same total as adding 312 to the
                // home-keeper base.
                ColorSocksPlayerAwayOffset = checked(ColorSocksKeeperAwayOffset + RowStride);
                PreviewIconTypeKeeperAwayOffset = checked(PreviewIconTypeKeeperHomeOffset + DoubleRowStride);
                PreviewIconTypePlayerHomeOffset = PreviewIconTypeKeeperHomeOffset + RowStride;
                PreviewIconTypePlayerAwayOffset = checked(PreviewIconTypeKeeperAwayOffset + RowStride);
                // Home-player positions are the home-keeper base plus RowStride (104). The
                // home-player flag is derived from the GKHomeFlagOffset base, so it lands at 96 +
                // 104 = 200.
                ColorShirtPlayerHomeOffset = checked(ColorShirtKeeperHomeOffset + RowStride);
                CollarPlayerHomeOffset = checked(CollarKeeperHomeOffset + RowStride);
                PlHomeFlagOffset = checked(GKHomeFlagOffset + RowStride);
                ShirtNameLocationPlayerHomeOffset = checked(ShirtNameLocationKeeperHomeOffset + RowStride);
                ShirtNameShapePlayerHomeOffset = checked(ShirtNameShapeKeeperHomeOffset + RowStride);
                FrontNumberLocationPlayerHomeOffset = checked(FrontNumberLocationKeeperHomeOffset + RowStride);
                ShortNumberLocationPlayerHomeOffset = checked(ShortNumberLocationKeeperHomeOffset + RowStride);
                SleevePatchShortPlayerHomeOffset = checked(SleevePatchShortKeeperHomeOffset + RowStride);
                SleevePatchLongPlayerHomeOffset = checked(SleevePatchLongKeeperHomeOffset + RowStride);
                ModelPlayerHomeOffset = checked(ModelKeeperHomeOffset + RowStride);
                TechFitStylePlayerHomeOffset = checked(TechFitStyleKeeperHomeOffset + RowStride);
                BackNumberPositionLeftRightPlayerHomeOffset = checked(BackNumberPositionLeftRightKeeperHomeOffset + RowStride);
                BackNumberSizePlayerHomeOffset = checked(BackNumberSizeKeeperHomeOffset + RowStride);
                FrontNumberPositionUpDownPlayerHomeOffset = checked(FrontNumberPositionUpDownKeeperHomeOffset + RowStride);
                FrontNumberPositionLeftRightPlayerHomeOffset = checked(FrontNumberPositionLeftRightKeeperHomeOffset + RowStride);
                FrontNumberSizePlayerHomeOffset = checked(FrontNumberSizeKeeperHomeOffset + RowStride);
                ShortNumberSizePlayerHomeOffset = checked(ShortNumberSizeKeeperHomeOffset + RowStride);
                ShortNumberPositionLeftRightPlayerHomeOffset = checked(ShortNumberPositionLeftRightKeeperHomeOffset + RowStride);
                ShortNumberPositionUpDownPlayerHomeOffset = checked(ShortNumberPositionUpDownKeeperHomeOffset + RowStride);
                ShirtNamePositionPlayerHomeOffset = checked(ShirtNamePositionKeeperHomeOffset + RowStride);
                ShirtNameSizePlayerHomeOffset = checked(ShirtNameSizeKeeperHomeOffset + RowStride);
                // Away-keeper positions are the home-keeper base plus DoubleRowStride (208). For
                // example, the collar moves from 62 to 270.
                ColorShirtKeeperAwayOffset = checked(ColorShirtKeeperHomeOffset + DoubleRowStride);
                CollarKeeperAwayOffset = checked(CollarKeeperHomeOffset + DoubleRowStride);
                GKAwayFlagOffset = checked(GKHomeFlagOffset + DoubleRowStride);
                ShirtNameLocationKeeperAwayOffset = checked(ShirtNameLocationKeeperHomeOffset + DoubleRowStride);
                ShirtNameShapeKeeperAwayOffset = checked(ShirtNameShapeKeeperHomeOffset + DoubleRowStride);
                FrontNumberLocationKeeperAwayOffset = checked(FrontNumberLocationKeeperHomeOffset + DoubleRowStride);
                ShortNumberLocationKeeperAwayOffset = checked(ShortNumberLocationKeeperHomeOffset + DoubleRowStride);
                SleevePatchShortKeeperAwayOffset = checked(SleevePatchShortKeeperHomeOffset + DoubleRowStride);
                SleevePatchLongKeeperAwayOffset = checked(SleevePatchLongKeeperHomeOffset + DoubleRowStride);
                ModelKeeperAwayOffset = checked(ModelKeeperHomeOffset + DoubleRowStride);
                TechFitStyleKeeperAwayOffset = checked(TechFitStyleKeeperHomeOffset + DoubleRowStride);
                BackNumberPositionLeftRightKeeperAwayOffset = checked(BackNumberPositionLeftRightKeeperHomeOffset + DoubleRowStride);
                BackNumberSizeKeeperAwayOffset = checked(BackNumberSizeKeeperHomeOffset + DoubleRowStride);
                FrontNumberPositionUpDownKeeperAwayOffset = checked(FrontNumberPositionUpDownKeeperHomeOffset + DoubleRowStride);
                FrontNumberPositionLeftRightKeeperAwayOffset = checked(FrontNumberPositionLeftRightKeeperHomeOffset + DoubleRowStride);
                FrontNumberSizeKeeperAwayOffset = checked(FrontNumberSizeKeeperHomeOffset + DoubleRowStride);
                ShortNumberSizeKeeperAwayOffset = checked(ShortNumberSizeKeeperHomeOffset + DoubleRowStride);
                ShortNumberPositionLeftRightKeeperAwayOffset = checked(ShortNumberPositionLeftRightKeeperHomeOffset + DoubleRowStride);
                ShortNumberPositionUpDownKeeperAwayOffset = checked(ShortNumberPositionUpDownKeeperHomeOffset + DoubleRowStride);
                ShirtNamePositionKeeperAwayOffset = checked(ShirtNamePositionKeeperHomeOffset + DoubleRowStride);
                ShirtNameSizeKeeperAwayOffset = checked(ShirtNameSizeKeeperHomeOffset + DoubleRowStride);
                // Away-player positions are the home-keeper base plus the literal 312, which
                // equals DoubleRowStride + RowStride. The literal does not follow those constants
                // if they change, whereas the colour and slot fields above do, because they are
                // built from the strides.
                ColorShirtPlayerAwayOffset = checked(ColorShirtKeeperHomeOffset + 312);
                CollarPlayerAwayOffset = checked(CollarKeeperHomeOffset + 312);
                PlAwayFlagOffset = checked(GKHomeFlagOffset + 312);
                ShirtNameLocationPlayerAwayOffset = checked(ShirtNameLocationKeeperHomeOffset + 312);
                ShirtNameShapePlayerAwayOffset = checked(ShirtNameShapeKeeperHomeOffset + 312);
                FrontNumberLocationPlayerAwayOffset = checked(FrontNumberLocationKeeperHomeOffset + 312);
                ShortNumberLocationPlayerAwayOffset = checked(ShortNumberLocationKeeperHomeOffset + 312);
                SleevePatchShortPlayerAwayOffset = checked(SleevePatchShortKeeperHomeOffset + 312);
                SleevePatchLongPlayerAwayOffset = checked(SleevePatchLongKeeperHomeOffset + 312);
                ModelPlayerAwayOffset = checked(ModelKeeperHomeOffset + 312);
                TechFitStylePlayerAwayOffset = checked(TechFitStyleKeeperHomeOffset + 312);
                BackNumberPositionLeftRightPlayerAwayOffset = checked(BackNumberPositionLeftRightKeeperHomeOffset + 312);
                BackNumberSizePlayerAwayOffset = checked(BackNumberSizeKeeperHomeOffset + 312);
                FrontNumberPositionUpDownPlayerAwayOffset = checked(FrontNumberPositionUpDownKeeperHomeOffset + 312);
                FrontNumberPositionLeftRightPlayerAwayOffset = checked(FrontNumberPositionLeftRightKeeperHomeOffset + 312);
                FrontNumberSizePlayerAwayOffset = checked(FrontNumberSizeKeeperHomeOffset + 312);
                ShortNumberSizePlayerAwayOffset = checked(ShortNumberSizeKeeperHomeOffset + 312);
                ShortNumberPositionLeftRightPlayerAwayOffset = checked(ShortNumberPositionLeftRightKeeperHomeOffset + 312);
                ShortNumberPositionUpDownPlayerAwayOffset = checked(ShortNumberPositionUpDownKeeperHomeOffset + 312);
                ShirtNamePositionPlayerAwayOffset = checked(ShirtNamePositionKeeperHomeOffset + 312);
                ShirtNameSizePlayerAwayOffset = checked(ShirtNameSizeKeeperHomeOffset + 312);
            }

            /// <summary>
            /// Equal to 208, the distance from a home-keeper field to the same field of the away
            /// keeper.
            /// </summary>
            internal const int DoubleRowStride = 104 * 2;

            /// <summary>
            /// Equal to 104, the distance between the keeper and player copies of a field within
            /// the same home or away side.
            /// </summary>
            internal const int RowStride = 104;

            /// <summary>
            /// Evaluates to 208 - 104 = 104. This initializer can refer to the two constants
            /// because const members are resolved at compile time.
            /// </summary>
            internal int SlotKeeperHomeOffset = DoubleRowStride - RowStride;

            internal int ShirtNamePositionKeeperHomeOffset = 94;

            internal int ShirtNameSizeKeeperHomeOffset = 95;

            internal int ReservedOffset = 26;

            internal int TechFitStyleKeeperHomeOffset = 106;

            /// <summary>
            /// The model is read as two bytes, so the home-keeper model occupies indexes 102 and
            /// 103.
            /// </summary>
            internal int ModelKeeperHomeOffset = 102;

            internal int BackNumberPositionLeftRightKeeperHomeOffset = 86;

            internal int BackNumberSizeKeeperHomeOffset = 87;

            internal int ShirtNameLocationKeeperHomeOffset = 73;

            internal int CollarKeeperHomeOffset = 62;

            /// <summary>
            /// The home-keeper colours are each two bytes wide: shirt at 16–17, alternative icon at
            /// 22–23, shorts at 26–27 and socks at 34–35.
            /// </summary>
            internal int ColorShirtKeeperHomeOffset = 16;

            /// <summary>
            /// This base is shared by the keeper and player flags. PlHomeFlagOffset and
            /// PlAwayFlagOffset are both derived from it, and there is no separate player base.
            /// </summary>
            internal int GKHomeFlagOffset = 96;

            internal int FrontNumberPositionUpDownKeeperHomeOffset = 88;

            internal int FrontNumberPositionLeftRightKeeperHomeOffset = 89;

            internal int FrontNumberSizeKeeperHomeOffset = 90;

            internal int FrontNumberLocationKeeperHomeOffset = 77;

            internal int ShirtNameShapeKeeperHomeOffset = 75;

            internal int ShortNumberPositionUpDownKeeperHomeOffset = 91;

            internal int ShortNumberPositionLeftRightKeeperHomeOffset = 92;

            internal int ShortNumberSizeKeeperHomeOffset = 93;

            internal int ShortNumberLocationKeeperHomeOffset = 78;

            internal int SleevePatchShortKeeperHomeOffset = 82;

            internal int SleevePatchLongKeeperHomeOffset = 81;

            internal int ColorShortsKeeperHomeOffset = 26;

            internal int ColorSocksKeeperHomeOffset = 34;

            internal int ColorIconAlternativeKeeperHomeOffset = 22;

            /// <summary>
            /// At 107, this is the largest home-keeper base given here. Adding 312 puts the
            /// away-player copy at 419, so the array must be at least 420 bytes long for every
            /// single-byte property to stay in range.
            /// </summary>
            internal int PreviewIconTypeKeeperHomeOffset = 107;
        }
    }
}
