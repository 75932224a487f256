/*
 * Exposes one team's kit settings as typed properties over the shared Main.ScratchBytes buffer,
 * reading and writing fixed byte positions in place. KitAccessor builds an OffsetTable once in its
 * constructor. Every property getter or setter looks up its position in that table and goes
 * straight to the buffer, so nothing is cached and each access sees the buffer's current contents.
 * Values sit in four parallel blocks, found by adding 0, 104, 208 or 312 to the goalkeeper-home
 * position: goalkeeper home, player home, goalkeeper away and player away. Setters change nothing
 * but the buffer, so the caller must place the intended record there before reading and take the
 * changed bytes from it afterwards.
 */
namespace KitData
{
    using System;
    using System.ComponentModel;
    using editor.Data;
    using global::PES2011;


    /// <summary>
    /// Holds no data of its own besides the offset table; all state lives in Main.ScratchBytes, so
    /// two instances read and write the same bytes. The attributes keep the type out of
    /// IntelliSense listings and designer property browsers. The highest position any property
    /// touches is 419, the player-away preview icon type, so the buffer must hold at least 420
    /// bytes or accesses to the far fields throw.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    internal sealed class KitAccessor
    {
        /// <summary>
        /// Kit related members
        /// </summary>
        internal OffsetTable Offsets;


        /// <summary>
        /// Builds the position table once. OffsetTable's constructor derives every position from
        /// the goalkeeper-home ones, so all accessors of this instance share those fixed numbers
        /// for its lifetime.
        /// </summary>
        internal KitAccessor()
        {
            Offsets = new OffsetTable();
        }


        /// <summary>
        /// Returns a fresh two-byte copy from the buffer, starting at the given position; all the
        /// colour properties use it. Because the bytes are copied out, changing an element of the
        /// returned array leaves the buffer untouched, and a change must go back through the
        /// property setter.
        /// </summary>
        public byte[] ReadBytes(int offset)
        {
            // The length is fixed at two, so every colour read returns exactly two bytes, whatever
            // length the setter was given.
            byte[] bytes = new byte[2];
            // Buffer.BlockCopy throws ArgumentException when the position plus two runs past the
            // end of the buffer, for example when the position is the buffer's last index.
            Buffer.BlockCopy(Main.ScratchBytes, offset, bytes, 0, bytes.Length);
            return bytes;
        }


        /// <summary>
        /// Writes the given bytes into the buffer at the given position; every colour setter passes
        /// its value straight through to this method.
        /// </summary>
        public void WriteBytes(int offset, byte[] bytes)
        {
            // Copies the whole supplied array, so its length decides how many buffer bytes change.
            // A two-byte array replaces one colour value, while a longer one also overwrites the
            // bytes after it. A null array makes BlockCopy throw ArgumentNullException.
            Buffer.BlockCopy(bytes, 0, Main.ScratchBytes, offset, bytes.Length);
        }


        #region Properties
        #region Colour
        /// <summary>
        /// Goalkeeper-home colours sit at positions 16 (shirt), 26 (shorts), 34 (socks) and 22
        /// (alternative icon colour), two bytes each. The same four fields for player home,
        /// goalkeeper away and player away lie 104, 208 and 312 bytes further on.
        /// </summary>
        public byte[] ColorShirtKeeperHome
        {
            get { return ReadBytes(Offsets.ColorShirtKeeperHomeOffset); }
            set { WriteBytes(Offsets.ColorShirtKeeperHomeOffset, value); }
        }


        public byte[] ColorShortsKeeperHome
        {
            get { return ReadBytes(Offsets.ColorShortsKeeperHomeOffset); }
            set { WriteBytes(Offsets.ColorShortsKeeperHomeOffset, value); }
        }

        public byte[] ColorSocksKeeperHome
        {
            get { return ReadBytes(Offsets.ColorSocksKeeperHomeOffset); }
            set { WriteBytes(Offsets.ColorSocksKeeperHomeOffset, value); }
        }


        /// <summary>
        /// Positions 22 and 23 lie between the shirt pair at 16 and 17 and the shorts pair at 26
        /// and 27, so the four colour pairs of a block do not overlap.
        /// </summary>
        public byte[] ColorIconAlternativeKeeperHome
        {
            get { return ReadBytes(Offsets.ColorIconAlternativeKeeperHomeOffset); }
            set { WriteBytes(Offsets.ColorIconAlternativeKeeperHomeOffset, value); }
        }


        /// <summary>
        /// Goalkeeper-away colours are the home ones shifted by AwayKitOffset: shirt 224, shorts
        /// 234, socks 242, alternative icon 230.
        /// </summary>
        public byte[] ColorShirtKeeperAway
        {
            get { return ReadBytes(Offsets.ColorShirtKeeperAwayOffset); }
            set { WriteBytes(Offsets.ColorShirtKeeperAwayOffset, value); }
        }

        public byte[] ColorShortsKeeperAway
        {
            get { return ReadBytes(Offsets.ColorShortsKeeperAwayOffset); }
            set { WriteBytes(Offsets.ColorShortsKeeperAwayOffset, value); }
        }

        public byte[] ColorSocksKeeperAway
        {
            get { return ReadBytes(Offsets.ColorSocksKeeperAwayOffset); }
            set { WriteBytes(Offsets.ColorSocksKeeperAwayOffset, value); }
        }


        public byte[] ColorIconAlternativeKeeperAway
        {
            get { return ReadBytes(Offsets.ColorIconAlternativeKeeperAwayOffset); }
            set { WriteBytes(Offsets.ColorIconAlternativeKeeperAwayOffset, value); }
        }


        /// <summary>
        /// Player-home colours are the goalkeeper-home ones shifted by HomeKitOffset: shirt 120,
        /// shorts 130, socks 138, alternative icon 126.
        /// </summary>
        public byte[] ColorShirtPlayerHome
        {
            get { return ReadBytes(Offsets.ColorShirtPlayerHomeOffset); }
            set { WriteBytes(Offsets.ColorShirtPlayerHomeOffset, value); }
        }

        public byte[] ColorShortsPlayerHome
        {
            get { return ReadBytes(Offsets.ColorShortsPlayerHomeOffset); }
            set { WriteBytes(Offsets.ColorShortsPlayerHomeOffset, value); }
        }

        public byte[] ColorSocksPlayerHome
        {
            get { return ReadBytes(Offsets.ColorSocksPlayerHomeOffset); }
            set { WriteBytes(Offsets.ColorSocksPlayerHomeOffset, value); }
        }


        public byte[] ColorIconAlternativePlayerHome
        {
            get { return ReadBytes(Offsets.ColorIconAlternativePlayerHomeOffset); }
            set { WriteBytes(Offsets.ColorIconAlternativePlayerHomeOffset, value); }
        }


        /// <summary>
        /// Player-away colours are the goalkeeper-away ones plus HomeKitOffset: shirt 328, shorts
        /// 338, socks 346, alternative icon 334.
        /// </summary>
        public byte[] ColorShirtPlayerAway
        {
            get { return ReadBytes(Offsets.ColorShirtPlayerAwayOffset); }
            set { WriteBytes(Offsets.ColorShirtPlayerAwayOffset, value); }
        }

        public byte[] ColorShortsPlayerAway
        {
            get { return ReadBytes(Offsets.ColorShortsPlayerAwayOffset); }
            set { WriteBytes(Offsets.ColorShortsPlayerAwayOffset, value); }
        }

        public byte[] ColorSocksPlayerAway
        {
            get { return ReadBytes(Offsets.ColorSocksPlayerAwayOffset); }
            set { WriteBytes(Offsets.ColorSocksPlayerAwayOffset, value); }
        }


        public byte[] ColorIconAlternativePlayerAway
        {
            get { return ReadBytes(Offsets.ColorIconAlternativePlayerAwayOffset); }
            set { WriteBytes(Offsets.ColorIconAlternativePlayerAwayOffset, value); }
        }
        #endregion Colour


        #region Slot
        /// <summary>
        /// Reads a two-byte slot number from the given position and the one after it, low byte
        /// first. The pair 255, 255 is returned as Hodnoty.INVALID_ID, so callers see one
        /// empty-slot marker instead of the 65535 the formula would give.
        /// </summary>
        private int ReadSlot(int offset)
        {
            // The low byte comes first: bytes 44 then 1 give 1 * 256 + 44 = 300.
            int slot = (Main.ScratchBytes[offset + 1] * 256) + Main.ScratchBytes[offset];
            // Only the exact pair 255, 255 counts as empty; 255 followed by 0 still returns 255 as
            // an ordinary slot.
            if (Main.ScratchBytes[offset] == 255 && Main.ScratchBytes[offset + 1] == 255)
                return Hodnoty.INVALID_ID;

            return slot;
        }


        /// <summary>
        /// Inverse of ReadSlot: Hodnoty.INVALID_ID is written as the pair 255, 255. Any other value
        /// is split into a low byte at the given position and a high byte at the next one.
        /// </summary>
        private void WriteSlot(int offset, int value)
        {
            if (value == Hodnoty.INVALID_ID)
            {
                // The chained assignment sets both bytes in one statement, so the marker is always
                // written as a whole pair.
                Main.ScratchBytes[offset] = Main.ScratchBytes[offset + 1] = 255;
                return;
            }

            // For 300: low = 300 % 256 = 44 and high = 300 / 256 = 1, stored as 44 then 1. Writing
            // 65535 this way also yields 255, 255, which ReadSlot then returns as
            // Hodnoty.INVALID_ID.
            int low = value % 256;
            int high = value / 256;

            // In the default unchecked context the casts keep only the low eight bits, so a value
            // of 65536 or more loses its top bits. For 70000, low = 112 and high = 273, which is
            // stored as 17.
            Main.ScratchBytes[offset] = (byte)low;
            Main.ScratchBytes[offset + 1] = (byte)high;
        }



        /// <summary>
        /// Slot pairs start at 104 (goalkeeper home), 208 (player home), 312 (goalkeeper away) and
        /// 416 (player away).
        /// </summary>
        public int SlotKeeperAway
        {
            get { return ReadSlot(Offsets.SlotKeeperAwayOffset); }
            set { WriteSlot(Offsets.SlotKeeperAwayOffset, value); }
        }

        public int SlotKeeperHome
        {
            get { return ReadSlot(Offsets.SlotKeeperHomeOffset); }
            set { WriteSlot(Offsets.SlotKeeperHomeOffset, value); }
        }

        public int SlotPlayerAway
        {
            get { return ReadSlot(Offsets.SlotPlayerAwayOffset); }
            set { WriteSlot(Offsets.SlotPlayerAwayOffset, value); }
        }

        public int SlotPlayerHome
        {
            get { return ReadSlot(Offsets.SlotPlayerHomeOffset); }
            set { WriteSlot(Offsets.SlotPlayerHomeOffset, value); }
        }
        #endregion Slot




        /// <summary>
        /// Reads a two-byte model number, low byte first. It logs a warning whenever the high byte
        /// exceeds 1, that is whenever the value is 512 or more, but still returns the value
        /// unchanged.
        /// </summary>
        private int ReadModel(int offset)
        {
            // The warning names the team through IDTeam, which itself reads the buffer, and prints
            // the high byte's position in hex. For goalkeeper home, position 102 gives 103,
            // printed as 67.
            if (Main.ScratchBytes[offset + 1] > 1)
                LOG.Warn(string.Format("Team with game ID {0} has at offset {1} value {2}!", IDTeam, (offset + 1).ToString("X2"), Main.ScratchBytes[offset + 1]));

            // Uses the same byte order as ReadSlot but has no empty-slot marker, so the pair 255,
            // 255 comes back as 65535.
            return (Main.ScratchBytes[offset + 1] * 256) + Main.ScratchBytes[offset];
        }


        /// <summary>
        /// Splits the value into low and high bytes like WriteSlot, but without marker handling.
        /// Writing 600 stores 88 and 2, and the next read of that model logs the high-byte warning.
        /// </summary>
        private void WriteModel(int offset, int value)
        {
            int low = value % 256;
            int high = value / 256;

            Main.ScratchBytes[offset] = (byte)low;
            Main.ScratchBytes[offset + 1] = (byte)high;
        }

        #region Model
        /// <summary>
        /// Model pairs start at 206 (player home), 310 (goalkeeper away), 414 (player away) and 102
        /// (goalkeeper home). Each pair sits directly before the matching slot pair.
        /// </summary>
        public int ModelPlayerHome
        {
            get { return ReadModel(Offsets.ModelPlayerHomeOffset); }
            set { WriteModel(Offsets.ModelPlayerHomeOffset, value); }
        }

        public int ModelPlayerAway
        {
            get { return ReadModel(Offsets.ModelPlayerAwayOffset); }
            set { WriteModel(Offsets.ModelPlayerAwayOffset, value); }
        }

        public int ModelKeeperAway
        {
            get { return ReadModel(Offsets.ModelKeeperAwayOffset); }
            set { WriteModel(Offsets.ModelKeeperAwayOffset, value); }
        }

        public int ModelKeeperHome
        {
            get { return ReadModel(Offsets.ModelKeeperHomeOffset); }
            set { WriteModel(Offsets.ModelKeeperHomeOffset, value); }
        }
        #endregion Model



        #region Placement
        #region Placement - Collar
        /// <summary>
        /// Single-byte settings read back as 0 to 255. The setter keeps only the low eight bits, so
        /// in the default unchecked context 256 is stored as 0 and -1 as 255. Collar positions are
        /// 270 (goalkeeper away), 62 (goalkeeper home), 374 (player away) and 166 (player home).
        /// </summary>
        public int CollarKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.CollarKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.CollarKeeperAwayOffset] = (byte)value; }
        }

        public int CollarKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.CollarKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.CollarKeeperHomeOffset] = (byte)value; }
        }

        public int CollarPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.CollarPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.CollarPlayerAwayOffset] = (byte)value; }
        }

        public int CollarPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.CollarPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.CollarPlayerHomeOffset] = (byte)value; }
        }
        #endregion Placement - Collar


        #region Placement - TechfitStyle
        /// <summary>
        /// TechFit style positions are 314 (goalkeeper away), 106 (goalkeeper home), 418 (player
        /// away) and 210 (player home). Each one comes just after its block's slot pair.
        /// </summary>
        public int TechFitStyleKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.TechFitStyleKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.TechFitStyleKeeperAwayOffset] = (byte)value; }
        }

        public int TechFitStyleKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.TechFitStyleKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.TechFitStyleKeeperHomeOffset] = (byte)value; }
        }

        public int TechFitStylePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.TechFitStylePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.TechFitStylePlayerAwayOffset] = (byte)value; }
        }

        public int TechFitStylePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.TechFitStylePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.TechFitStylePlayerHomeOffset] = (byte)value; }
        }
        #endregion Placement - TechfitStyle
        #endregion Placement



        #region Flags
        /// <summary>
        /// Treats any nonzero byte as set, so stored values such as 1 and 7 both read as true.
        /// </summary>
        private bool IsFlagSet(int offset)
        {
            return Main.ScratchBytes[offset] > 0;
        }


        /// <summary>
        /// Changes the byte only when its truth value changes. Setting true on a zero byte raises
        /// it to 1, and setting false on a nonzero byte clears it to 0. Any other call leaves the
        /// byte as it was, so a stored 7 survives a write of true.
        /// </summary>
        private void SetFlag(int offset, bool value)
        {
            // Because the byte is unsigned, the test "<= 0" only matches zero, and incrementing
            // from zero always yields exactly 1.
            if (value && Main.ScratchBytes[offset] <= 0)
            {
                Main.ScratchBytes[offset]++;
            }
            else if (!value && Main.ScratchBytes[offset] > 0)
            {
                Main.ScratchBytes[offset] = 0;
            }
        }


        /// <summary>
        /// Flag positions are 304 (goalkeeper away), 96 (goalkeeper home), 408 (player away) and
        /// 200 (player home).
        /// </summary>
        public bool GKAwayFlag
        {
            get { return IsFlagSet(Offsets.GKAwayFlagOffset); }
            set { SetFlag(Offsets.GKAwayFlagOffset, value); }
        }

        public bool GKHomeFlag
        {
            get { return IsFlagSet(Offsets.GKHomeFlagOffset); }
            set { SetFlag(Offsets.GKHomeFlagOffset, value); }
        }

        public bool PlAwayFlag
        {
            get { return IsFlagSet(Offsets.PlAwayFlagOffset); }
            set { SetFlag(Offsets.PlAwayFlagOffset, value); }
        }

        public bool PlHomeFlag
        {
            get { return IsFlagSet(Offsets.PlHomeFlagOffset); }
            set { SetFlag(Offsets.PlHomeFlagOffset, value); }
        }
        #endregion Flags



        #region Shirt Name

        #region Shirt Name - Location
        /// <summary>
        /// Shirt name location positions are 281 (goalkeeper away), 385 (player away), 177 (player
        /// home) and 73 (goalkeeper home).
        /// </summary>
        public int ShirtNameLocationKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameLocationKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameLocationKeeperAwayOffset] = (byte)value; }
        }

        public int ShirtNameLocationPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameLocationPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameLocationPlayerAwayOffset] = (byte)value; }
        }

        public int ShirtNameLocationPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameLocationPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameLocationPlayerHomeOffset] = (byte)value; }
        }

        public int ShirtNameLocationKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameLocationKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameLocationKeeperHomeOffset] = (byte)value; }
        }
        #endregion Shirt Name - Location


        #region Shirt Name - Shape
        /// <summary>
        /// Shirt name shape positions are 283 (goalkeeper away), 387 (player away), 75 (goalkeeper
        /// home) and 179 (player home).
        /// </summary>
        public int ShirtNameShapeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameShapeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameShapeKeeperAwayOffset] = (byte)value; }
        }

        public int ShirtNameShapePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameShapePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameShapePlayerAwayOffset] = (byte)value; }
        }

        public int ShirtNameShapeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameShapeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameShapeKeeperHomeOffset] = (byte)value; }
        }

        public int ShirtNameShapePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameShapePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameShapePlayerHomeOffset] = (byte)value; }
        }
        #endregion Shirt Name - Shape


        #region Shirt Name - Position
        /// <summary>
        /// Shirt name position bytes are at 302 (goalkeeper away), 406 (player away), 198 (player
        /// home) and 94 (goalkeeper home).
        /// </summary>
        public int ShirtNamePositionKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNamePositionKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNamePositionKeeperAwayOffset] = (byte)value; }
        }

        public int ShirtNamePositionPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNamePositionPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNamePositionPlayerAwayOffset] = (byte)value; }
        }

        public int ShirtNamePositionPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNamePositionPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNamePositionPlayerHomeOffset] = (byte)value; }
        }

        public int ShirtNamePositionKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNamePositionKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNamePositionKeeperHomeOffset] = (byte)value; }
        }
        #endregion Shirt Name - Position


        #region Shirt Name - Size
        /// <summary>
        /// Each shirt name size byte sits right after the matching position byte: 303 (goalkeeper
        /// away), 407 (player away), 199 (player home) and 95 (goalkeeper home).
        /// </summary>
        public int ShirtNameSizeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameSizeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameSizeKeeperAwayOffset] = (byte)value; }
        }

        public int ShirtNameSizePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameSizePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameSizePlayerAwayOffset] = (byte)value; }
        }

        public int ShirtNameSizePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameSizePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameSizePlayerHomeOffset] = (byte)value; }
        }

        public int ShirtNameSizeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShirtNameSizeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShirtNameSizeKeeperHomeOffset] = (byte)value; }
        }
        #endregion Shirt Name - Size
        #endregion Shirt Name



        #region Back Number

        #region Back Number - Position Left to Right
        /// <summary>
        /// Back number left-right positions are 294 (goalkeeper away), 86 (goalkeeper home), 398
        /// (player away) and 190 (player home). Each size byte follows at the next position.
        /// </summary>
        public int BackNumberPositionLeftRightKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.BackNumberPositionLeftRightKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberPositionLeftRightKeeperAwayOffset] = (byte)value; }
        }

        /// <summary>
        /// Back number size is at 295 for goalkeeper away, matching 87, 399 and 191 for the
        /// goalkeeper-home, player-away and player-home properties below.
        /// </summary>
        public int BackNumberSizeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.BackNumberSizeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberSizeKeeperAwayOffset] = (byte)value; }
        }

        public int BackNumberPositionLeftRightKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.BackNumberPositionLeftRightKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberPositionLeftRightKeeperHomeOffset] = (byte)value; }
        }

        public int BackNumberSizeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.BackNumberSizeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberSizeKeeperHomeOffset] = (byte)value; }
        }

        public int BackNumberPositionLeftRightPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.BackNumberPositionLeftRightPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberPositionLeftRightPlayerAwayOffset] = (byte)value; }
        }

        public int BackNumberSizePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.BackNumberSizePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberSizePlayerAwayOffset] = (byte)value; }
        }

        public int BackNumberPositionLeftRightPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.BackNumberPositionLeftRightPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberPositionLeftRightPlayerHomeOffset] = (byte)value; }
        }

        public int BackNumberSizePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.BackNumberSizePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.BackNumberSizePlayerHomeOffset] = (byte)value; }
        }
        #endregion Back Number - Position Left to Right
        #endregion Back Number



        #region Sleeve Patch

        #region Sleeve Patch - Long
        /// <summary>
        /// Long sleeve patch positions are 289 (goalkeeper away), 393 (player away), 81 (goalkeeper
        /// home) and 185 (player home).
        /// </summary>
        public int SleevePatchLongKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchLongKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchLongKeeperAwayOffset] = (byte)value; }
        }

        public int SleevePatchLongPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchLongPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchLongPlayerAwayOffset] = (byte)value; }
        }

        public int SleevePatchLongKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchLongKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchLongKeeperHomeOffset] = (byte)value; }
        }

        public int SleevePatchLongPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchLongPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchLongPlayerHomeOffset] = (byte)value; }
        }
        #endregion Sleeve Patch - Long


        #region Sleeve Patch - Short
        /// <summary>
        /// Each short sleeve patch byte comes one after the long one: 290 (goalkeeper away), 394
        /// (player away), 82 (goalkeeper home) and 186 (player home).
        /// </summary>
        public int SleevePatchShortKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchShortKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchShortKeeperAwayOffset] = (byte)value; }
        }

        public int SleevePatchShortPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchShortPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchShortPlayerAwayOffset] = (byte)value; }
        }

        public int SleevePatchShortKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchShortKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchShortKeeperHomeOffset] = (byte)value; }
        }

        public int SleevePatchShortPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.SleevePatchShortPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.SleevePatchShortPlayerHomeOffset] = (byte)value; }
        }
        #endregion Sleeve Patch - Short
        #endregion Sleeve Patch


        #region Short Number

        #region Short Number - Position Left to Right
        /// <summary>
        /// Short number left-right positions are 300 (goalkeeper away), 404 (player away), 196
        /// (player home) and 92 (goalkeeper home).
        /// </summary>
        public int ShortNumberPositionLeftRightKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightKeeperAwayOffset] = (byte)value; }
        }

        public int ShortNumberPositionLeftRightPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightPlayerAwayOffset] = (byte)value; }
        }

        public int ShortNumberPositionLeftRightPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightPlayerHomeOffset] = (byte)value; }
        }

        public int ShortNumberPositionLeftRightKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionLeftRightKeeperHomeOffset] = (byte)value; }
        }
        #endregion Short Number - Position Left to Right


        #region Short Number - Position Up to Down
        /// <summary>
        /// Each short number up-down byte comes one before the left-right byte: 299 (goalkeeper
        /// away), 403 (player away), 195 (player home) and 91 (goalkeeper home).
        /// </summary>
        public int ShortNumberPositionUpDownKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionUpDownKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionUpDownKeeperAwayOffset] = (byte)value; }
        }

        public int ShortNumberPositionUpDownPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionUpDownPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionUpDownPlayerAwayOffset] = (byte)value; }
        }

        public int ShortNumberPositionUpDownPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionUpDownPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionUpDownPlayerHomeOffset] = (byte)value; }
        }

        public int ShortNumberPositionUpDownKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberPositionUpDownKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberPositionUpDownKeeperHomeOffset] = (byte)value; }
        }
        #endregion Short Number - Position Up to Down


        #region Short Number - Size
        /// <summary>
        /// Each short number size byte comes one after the left-right byte: 301 (goalkeeper away),
        /// 405 (player away), 197 (player home) and 93 (goalkeeper home).
        /// </summary>
        public int ShortNumberSizeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberSizeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberSizeKeeperAwayOffset] = (byte)value; }
        }

        public int ShortNumberSizePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberSizePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberSizePlayerAwayOffset] = (byte)value; }
        }

        public int ShortNumberSizePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberSizePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberSizePlayerHomeOffset] = (byte)value; }
        }

        public int ShortNumberSizeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberSizeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberSizeKeeperHomeOffset] = (byte)value; }
        }
        #endregion Short Number - Size


        #region Short Number - Location
        /// <summary>
        /// Short number location positions are 286 (goalkeeper away), 390 (player away), 182
        /// (player home) and 78 (goalkeeper home).
        /// </summary>
        public int ShortNumberLocationKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberLocationKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberLocationKeeperAwayOffset] = (byte)value; }
        }

        public int ShortNumberLocationPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberLocationPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberLocationPlayerAwayOffset] = (byte)value; }
        }

        public int ShortNumberLocationPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberLocationPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberLocationPlayerHomeOffset] = (byte)value; }
        }

        public int ShortNumberLocationKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.ShortNumberLocationKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.ShortNumberLocationKeeperHomeOffset] = (byte)value; }
        }
        #endregion Short Number - Location
        #endregion Short Number



        #region Front Number

        #region Front Number - Position Left to Right
        /// <summary>
        /// Front number left-right positions are 297 (goalkeeper away), 401 (player away), 193
        /// (player home) and 89 (goalkeeper home). In each block the up-down byte sits one position
        /// earlier and the size byte one position later.
        /// </summary>
        public int FrontNumberPositionLeftRightKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightKeeperAwayOffset] = (byte)value; }
        }

        public int FrontNumberPositionLeftRightPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightPlayerAwayOffset] = (byte)value; }
        }

        public int FrontNumberPositionLeftRightPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightPlayerHomeOffset] = (byte)value; }
        }

        public int FrontNumberPositionLeftRightKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionLeftRightKeeperHomeOffset] = (byte)value; }
        }
        #endregion Front Number - Position Left to Right


        #region Front Number - Position Up to Down
        /// <summary>
        /// Front number up-down positions are 296 (goalkeeper away), 400 (player away), 192 (player
        /// home) and 88 (goalkeeper home).
        /// </summary>
        public int FrontNumberPositionUpDownKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionUpDownKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionUpDownKeeperAwayOffset] = (byte)value; }
        }

        public int FrontNumberPositionUpDownPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionUpDownPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionUpDownPlayerAwayOffset] = (byte)value; }
        }

        public int FrontNumberPositionUpDownPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionUpDownPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionUpDownPlayerHomeOffset] = (byte)value; }
        }

        public int FrontNumberPositionUpDownKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberPositionUpDownKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberPositionUpDownKeeperHomeOffset] = (byte)value; }
        }
        #endregion Front Number - Position Up to Down


        #region Front Number - Size
        /// <summary>
        /// Front number size positions are 298 (goalkeeper away), 402 (player away), 194 (player
        /// home) and 90 (goalkeeper home).
        /// </summary>
        public int FrontNumberSizeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberSizeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberSizeKeeperAwayOffset] = (byte)value; }
        }

        public int FrontNumberSizePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberSizePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberSizePlayerAwayOffset] = (byte)value; }
        }

        public int FrontNumberSizePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberSizePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberSizePlayerHomeOffset] = (byte)value; }
        }

        public int FrontNumberSizeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberSizeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberSizeKeeperHomeOffset] = (byte)value; }
        }
        #endregion Front Number - Size


        #region Front Number - Location
        /// <summary>
        /// Front number location positions are 285 (goalkeeper away), 389 (player away), 181
        /// (player home) and 77 (goalkeeper home).
        /// </summary>
        public int FrontNumberLocationKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberLocationKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberLocationKeeperAwayOffset] = (byte)value; }
        }

        public int FrontNumberLocationPlayerAway
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberLocationPlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberLocationPlayerAwayOffset] = (byte)value; }
        }

        public int FrontNumberLocationPlayerHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberLocationPlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberLocationPlayerHomeOffset] = (byte)value; }
        }

        public int FrontNumberLocationKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.FrontNumberLocationKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.FrontNumberLocationKeeperHomeOffset] = (byte)value; }
        }
        #endregion Front Number - Location
        #endregion Front Number



        #region Preview Icon Type
        /// <summary>
        /// Preview icon type positions are 315 (goalkeeper away), 107 (goalkeeper home), 419
        /// (player away) and 211 (player home). The value 419 is the highest position any property
        /// touches.
        /// </summary>
        public int PreviewIconTypeKeeperAway
        {
            get { return Main.ScratchBytes[Offsets.PreviewIconTypeKeeperAwayOffset]; }
            set { Main.ScratchBytes[Offsets.PreviewIconTypeKeeperAwayOffset] = (byte)value; }
        }

        public int PreviewIconTypeKeeperHome
        {
            get { return Main.ScratchBytes[Offsets.PreviewIconTypeKeeperHomeOffset]; }
            set { Main.ScratchBytes[Offsets.PreviewIconTypeKeeperHomeOffset] = (byte)value; }
        }

        public int PreviewIconTypePlayerAway
        {
            get { return Main.ScratchBytes[Offsets.PreviewIconTypePlayerAwayOffset]; }
            set { Main.ScratchBytes[Offsets.PreviewIconTypePlayerAwayOffset] = (byte)value; }
        }

        public int PreviewIconTypePlayerHome
        {
            get { return Main.ScratchBytes[Offsets.PreviewIconTypePlayerHomeOffset]; }
            set { Main.ScratchBytes[Offsets.PreviewIconTypePlayerHomeOffset] = (byte)value; }
        }
        #endregion Preview Icon Type



        #region ID Team
        /// <summary>
        /// Team number stored in two bytes at IDTeamOffset, which stays 0, so the value comes from
        /// the first two bytes of the buffer. ReadModel also reads this property when it logs a
        /// warning.
        /// </summary>
        public int IDTeam
        {
            // BitConverter.ToUInt16 follows the host's byte order. On little-endian hosts this
            // matches the low-byte-first layout ReadSlot uses, and the result is always 0 to
            // 65535.
            get { return BitConverter.ToUInt16(Main.ScratchBytes, Offsets.IDTeamOffset); }
            // BitConverter.GetBytes on an int yields four bytes, and only the first two are
            // copied. On a little-endian host these are the low 16 bits, so 70000 is stored and
            // read back as 4464.
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Main.ScratchBytes, Offsets.IDTeamOffset, 2); }
        }
        #endregion ID Team
        #endregion Properties



        /// <summary>
        /// Starting position of Kit Bytes.
        /// </summary>
        public class OffsetTable
        {
            #region Constants
            /// <summary>
            /// Distance from a goalkeeper-home field to the matching goalkeeper-away field. Added
            /// to HomeKitOffset it gives the 312-byte shift to player away.
            /// </summary>
            internal const int AwayKitOffset = 208;
            /// <summary>
            /// Distance from a goalkeeper field to the matching player field within the same home
            /// or away set. It also serves directly as the goalkeeper-home slot position.
            /// </summary>
            internal const int HomeKitOffset = 104;
            #endregion Constants


            #region Variables
            /// <summary>
            /// Each field holds an absolute position in Main.ScratchBytes, assigned once in the
            /// constructor and read by the matching KitAccessor property.
            /// </summary>
            internal int SlotKeeperHomeOffset;
            internal int SlotKeeperAwayOffset;
            internal int SlotPlayerHomeOffset;
            internal int SlotPlayerAwayOffset;
            internal int ShirtNamePositionKeeperAwayOffset;
            internal int ShirtNameSizeKeeperAwayOffset;
            internal int TechFitStyleKeeperAwayOffset;
            internal int ModelKeeperAwayOffset;
            internal int BackNumberPositionLeftRightKeeperAwayOffset;
            internal int BackNumberSizeKeeperAwayOffset;
            internal int ShirtNameLocationKeeperAwayOffset;
            internal int CollarKeeperAwayOffset;
            internal int ColorShirtKeeperAwayOffset;
            internal int GKAwayFlagOffset;
            internal int FrontNumberPositionLeftRightKeeperAwayOffset;
            internal int FrontNumberSizeKeeperAwayOffset;
            internal int FrontNumberPositionUpDownKeeperAwayOffset;
            internal int FrontNumberLocationKeeperAwayOffset;
            internal int ShirtNameShapeKeeperAwayOffset;
            internal int ShortNumberPositionLeftRightKeeperAwayOffset;
            internal int ShortNumberPositionUpDownKeeperAwayOffset;
            internal int ShortNumberSizeKeeperAwayOffset;
            internal int ShortNumberLocationKeeperAwayOffset;
            internal int SleevePatchShortKeeperAwayOffset;
            internal int SleevePatchLongKeeperAwayOffset;
            internal int ColorShortsKeeperAwayOffset;
            internal int ColorSocksKeeperAwayOffset;
            internal int ColorIconAlternativeKeeperAwayOffset;
            internal int PreviewIconTypeKeeperAwayOffset;
            internal int ShirtNamePositionKeeperHomeOffset;
            internal int ShirtNameSizeKeeperHomeOffset;
            internal int UnknownOffset;
            internal int TechFitStyleKeeperHomeOffset;
            internal int ModelKeeperHomeOffset;
            internal int BackNumberPositionLeftRightKeeperHomeOffset;
            internal int BackNumberSizeKeeperHomeOffset;
            internal int ShirtNameLocationKeeperHomeOffset;
            internal int CollarKeeperHomeOffset;
            internal int ColorShirtKeeperHomeOffset;
            internal int GKHomeFlagOffset;
            internal int FrontNumberPositionUpDownKeeperHomeOffset;
            internal int FrontNumberPositionLeftRightKeeperHomeOffset;
            internal int FrontNumberSizeKeeperHomeOffset;
            internal int FrontNumberLocationKeeperHomeOffset;
            internal int ShirtNameShapeKeeperHomeOffset;
            internal int ShortNumberPositionUpDownKeeperHomeOffset;
            internal int ShortNumberPositionLeftRightKeeperHomeOffset;
            internal int ShortNumberSizeKeeperHomeOffset;
            internal int ShortNumberLocationKeeperHomeOffset;
            internal int SleevePatchShortKeeperHomeOffset;
            internal int SleevePatchLongKeeperHomeOffset;
            internal int ColorShortsKeeperHomeOffset;
            internal int ColorSocksKeeperHomeOffset;
            internal int ColorIconAlternativeKeeperHomeOffset;
            internal int PreviewIconTypeKeeperHomeOffset;
            /// <summary>
            /// This is the only field here that the constructor leaves unset, so it keeps the
            /// default 0.
            /// </summary>
            internal int IDTeamOffset;
            internal int ShirtNamePositionPlayerAwayOffset;
            internal int ShirtNameSizePlayerAwayOffset;
            internal int TechFitStylePlayerAwayOffset;
            internal int ModelPlayerAwayOffset;
            internal int BackNumberPositionLeftRightPlayerAwayOffset;
            internal int BackNumberSizePlayerAwayOffset;
            internal int ShirtNameLocationPlayerAwayOffset;
            internal int CollarPlayerAwayOffset;
            internal int ColorShirtPlayerAwayOffset;
            internal int PlAwayFlagOffset;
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
            internal int ColorShortsPlayerAwayOffset;
            internal int ColorSocksPlayerAwayOffset;
            internal int ColorIconAlternativePlayerAwayOffset;
            internal int PreviewIconTypePlayerAwayOffset;
            internal int ShirtNamePositionPlayerHomeOffset;
            internal int ShirtNameSizePlayerHomeOffset;
            internal int TechFitStylePlayerHomeOffset;
            internal int ModelPlayerHomeOffset;
            internal int BackNumberPositionLeftRightPlayerHomeOffset;
            internal int BackNumberSizePlayerHomeOffset;
            internal int ShirtNameLocationPlayerHomeOffset;
            internal int CollarPlayerHomeOffset;
            internal int ColorShirtPlayerHomeOffset;
            internal int PlHomeFlagOffset;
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
            internal int ColorShortsPlayerHomeOffset;
            internal int ColorSocksPlayerHomeOffset;
            internal int ColorIconAlternativePlayerHomeOffset;
            internal int PreviewIconTypePlayerHomeOffset;
            #endregion Variables


            /// <summary>
            /// Assigns the goalkeeper-home positions as literals first, then derives the
            /// player-home, goalkeeper-away and player-away positions from them by fixed shifts.
            /// </summary>
            public OffsetTable()
            {
                // The goalkeeper-home slot is placed at HomeKitOffset itself, 104, so the derived
                // slots land at 208, 312 and 416.
                SlotKeeperHomeOffset                            = HomeKitOffset;
                ShirtNamePositionKeeperHomeOffset               = 94;
                ShirtNameSizeKeeperHomeOffset                   = 95;
                UnknownOffset                                   = 26;
                TechFitStyleKeeperHomeOffset                    = 106;
                ModelKeeperHomeOffset                           = 102;
                BackNumberPositionLeftRightKeeperHomeOffset     = 86;
                BackNumberSizeKeeperHomeOffset                  = 87;
                ShirtNameLocationKeeperHomeOffset               = 73;
                CollarKeeperHomeOffset                          = 62;
                ColorShirtKeeperHomeOffset                      = 16;
                GKHomeFlagOffset                                = 96;
                FrontNumberPositionUpDownKeeperHomeOffset       = 88;
                FrontNumberPositionLeftRightKeeperHomeOffset    = 89;
                FrontNumberSizeKeeperHomeOffset                 = 90;
                FrontNumberLocationKeeperHomeOffset             = 77;
                ShirtNameShapeKeeperHomeOffset                  = 75;
                ShortNumberPositionUpDownKeeperHomeOffset       = 91;
                ShortNumberPositionLeftRightKeeperHomeOffset    = 92;
                ShortNumberSizeKeeperHomeOffset                 = 93;
                ShortNumberLocationKeeperHomeOffset             = 78;
                SleevePatchShortKeeperHomeOffset                = 82;
                SleevePatchLongKeeperHomeOffset                 = 81;
                ColorShortsKeeperHomeOffset                     = 26;
                ColorSocksKeeperHomeOffset                      = 34;
                ColorIconAlternativeKeeperHomeOffset            = 22;
                PreviewIconTypeKeeperHomeOffset                 = 107;

                // Derived positions read fields assigned earlier in this constructor, so the
                // assignment order matters. If a derived line moved above its source, it would add
                // to 0; for example, the player-away slot would land at 104 instead of 416.
                SlotKeeperAwayOffset                            = SlotKeeperHomeOffset + AwayKitOffset;
                SlotPlayerHomeOffset                            = SlotKeeperHomeOffset + HomeKitOffset;
                // Player away is reached in two steps here, goalkeeper away plus HomeKitOffset:
                // 104 + 208 + 104 = 416.
                SlotPlayerAwayOffset                            = SlotKeeperAwayOffset + HomeKitOffset;
                ColorIconAlternativeKeeperAwayOffset            = ColorIconAlternativeKeeperHomeOffset + AwayKitOffset;
                ColorIconAlternativePlayerHomeOffset            = ColorIconAlternativeKeeperHomeOffset + HomeKitOffset;
                ColorIconAlternativePlayerAwayOffset            = ColorIconAlternativeKeeperAwayOffset + HomeKitOffset;
                ColorShortsKeeperAwayOffset                     = ColorShortsKeeperHomeOffset + AwayKitOffset;
                ColorShortsPlayerHomeOffset                     = ColorShortsKeeperHomeOffset + HomeKitOffset;
                ColorShortsPlayerAwayOffset                     = ColorShortsKeeperAwayOffset + HomeKitOffset;
                ColorSocksKeeperAwayOffset                      = ColorSocksKeeperHomeOffset + AwayKitOffset;
                ColorSocksPlayerHomeOffset                      = ColorSocksKeeperHomeOffset + HomeKitOffset;
                ColorSocksPlayerAwayOffset                      = ColorSocksKeeperAwayOffset + HomeKitOffset;
                PreviewIconTypeKeeperAwayOffset                 = PreviewIconTypeKeeperHomeOffset + AwayKitOffset;
                PreviewIconTypePlayerHomeOffset                 = PreviewIconTypeKeeperHomeOffset + HomeKitOffset;
                PreviewIconTypePlayerAwayOffset                 = PreviewIconTypeKeeperAwayOffset + HomeKitOffset;

                // Player-home block: each goalkeeper-home position plus 104. For example, shirt
                // colour 16 becomes 120 and the flag at 96 becomes 200.
                ColorShirtPlayerHomeOffset                      = ColorShirtKeeperHomeOffset + HomeKitOffset;
                CollarPlayerHomeOffset                          = CollarKeeperHomeOffset + HomeKitOffset;
                PlHomeFlagOffset                                = GKHomeFlagOffset + HomeKitOffset;
                ShirtNameLocationPlayerHomeOffset               = ShirtNameLocationKeeperHomeOffset + HomeKitOffset;
                ShirtNameShapePlayerHomeOffset                  = ShirtNameShapeKeeperHomeOffset + HomeKitOffset;
                FrontNumberLocationPlayerHomeOffset             = FrontNumberLocationKeeperHomeOffset + HomeKitOffset;
                ShortNumberLocationPlayerHomeOffset             = ShortNumberLocationKeeperHomeOffset + HomeKitOffset;
                SleevePatchShortPlayerHomeOffset                = SleevePatchShortKeeperHomeOffset + HomeKitOffset;
                SleevePatchLongPlayerHomeOffset                 = SleevePatchLongKeeperHomeOffset + HomeKitOffset;
                ModelPlayerHomeOffset                           = ModelKeeperHomeOffset + HomeKitOffset;
                TechFitStylePlayerHomeOffset                    = TechFitStyleKeeperHomeOffset + HomeKitOffset;
                BackNumberPositionLeftRightPlayerHomeOffset     = BackNumberPositionLeftRightKeeperHomeOffset + HomeKitOffset;
                BackNumberSizePlayerHomeOffset                  = BackNumberSizeKeeperHomeOffset + HomeKitOffset;
                FrontNumberPositionUpDownPlayerHomeOffset       = FrontNumberPositionUpDownKeeperHomeOffset + HomeKitOffset;
                FrontNumberPositionLeftRightPlayerHomeOffset    = FrontNumberPositionLeftRightKeeperHomeOffset + HomeKitOffset;
                FrontNumberSizePlayerHomeOffset                 = FrontNumberSizeKeeperHomeOffset + HomeKitOffset;
                ShortNumberSizePlayerHomeOffset                 = ShortNumberSizeKeeperHomeOffset + HomeKitOffset;
                ShortNumberPositionLeftRightPlayerHomeOffset    = ShortNumberPositionLeftRightKeeperHomeOffset + HomeKitOffset;
                ShortNumberPositionUpDownPlayerHomeOffset       = ShortNumberPositionUpDownKeeperHomeOffset + HomeKitOffset;
                ShirtNamePositionPlayerHomeOffset               = ShirtNamePositionKeeperHomeOffset + HomeKitOffset;
                ShirtNameSizePlayerHomeOffset                   = ShirtNameSizeKeeperHomeOffset + HomeKitOffset;

                // Goalkeeper-away block: each goalkeeper-home position plus 208. For example,
                // collar 62 becomes 270 and model 102 becomes 310.
                ColorShirtKeeperAwayOffset                      = ColorShirtKeeperHomeOffset + AwayKitOffset;
                CollarKeeperAwayOffset                          = CollarKeeperHomeOffset + AwayKitOffset;
                GKAwayFlagOffset                                = GKHomeFlagOffset + AwayKitOffset;
                ShirtNameLocationKeeperAwayOffset               = ShirtNameLocationKeeperHomeOffset + AwayKitOffset;
                ShirtNameShapeKeeperAwayOffset                  = ShirtNameShapeKeeperHomeOffset + AwayKitOffset;
                FrontNumberLocationKeeperAwayOffset             = FrontNumberLocationKeeperHomeOffset + AwayKitOffset;
                ShortNumberLocationKeeperAwayOffset             = ShortNumberLocationKeeperHomeOffset + AwayKitOffset;
                SleevePatchShortKeeperAwayOffset                = SleevePatchShortKeeperHomeOffset + AwayKitOffset;
                SleevePatchLongKeeperAwayOffset                 = SleevePatchLongKeeperHomeOffset + AwayKitOffset;
                ModelKeeperAwayOffset                           = ModelKeeperHomeOffset + AwayKitOffset;
                TechFitStyleKeeperAwayOffset                    = TechFitStyleKeeperHomeOffset + AwayKitOffset;
                BackNumberPositionLeftRightKeeperAwayOffset     = BackNumberPositionLeftRightKeeperHomeOffset + AwayKitOffset;
                BackNumberSizeKeeperAwayOffset                  = BackNumberSizeKeeperHomeOffset + AwayKitOffset;
                FrontNumberPositionUpDownKeeperAwayOffset       = FrontNumberPositionUpDownKeeperHomeOffset + AwayKitOffset;
                FrontNumberPositionLeftRightKeeperAwayOffset    = FrontNumberPositionLeftRightKeeperHomeOffset + AwayKitOffset;
                FrontNumberSizeKeeperAwayOffset                 = FrontNumberSizeKeeperHomeOffset + AwayKitOffset;
                ShortNumberSizeKeeperAwayOffset                 = ShortNumberSizeKeeperHomeOffset + AwayKitOffset;
                ShortNumberPositionLeftRightKeeperAwayOffset    = ShortNumberPositionLeftRightKeeperHomeOffset + AwayKitOffset;
                ShortNumberPositionUpDownKeeperAwayOffset       = ShortNumberPositionUpDownKeeperHomeOffset + AwayKitOffset;
                ShirtNamePositionKeeperAwayOffset               = ShirtNamePositionKeeperHomeOffset + AwayKitOffset;
                ShirtNameSizeKeeperAwayOffset                   = ShirtNameSizeKeeperHomeOffset + AwayKitOffset;

                // Player-away block adds the literal 312, which equals AwayKitOffset +
                // HomeKitOffset, so it matches the two-step sums used above for slots, colours and
                // preview icon type. If either constant changes, this literal does not follow it.
                ColorShirtPlayerAwayOffset                      = ColorShirtKeeperHomeOffset + 312;
                CollarPlayerAwayOffset                          = CollarKeeperHomeOffset + 312;
                PlAwayFlagOffset                                = GKHomeFlagOffset + 312;
                ShirtNameLocationPlayerAwayOffset               = ShirtNameLocationKeeperHomeOffset + 312;
                ShirtNameShapePlayerAwayOffset                  = ShirtNameShapeKeeperHomeOffset + 312;
                FrontNumberLocationPlayerAwayOffset             = FrontNumberLocationKeeperHomeOffset + 312;
                ShortNumberLocationPlayerAwayOffset             = ShortNumberLocationKeeperHomeOffset + 312;
                SleevePatchShortPlayerAwayOffset                = SleevePatchShortKeeperHomeOffset + 312;
                SleevePatchLongPlayerAwayOffset                 = SleevePatchLongKeeperHomeOffset + 312;
                ModelPlayerAwayOffset                           = ModelKeeperHomeOffset + 312;
                TechFitStylePlayerAwayOffset                    = TechFitStyleKeeperHomeOffset + 312;
                BackNumberPositionLeftRightPlayerAwayOffset     = BackNumberPositionLeftRightKeeperHomeOffset + 312;
                BackNumberSizePlayerAwayOffset                  = BackNumberSizeKeeperHomeOffset + 312;
                FrontNumberPositionUpDownPlayerAwayOffset       = FrontNumberPositionUpDownKeeperHomeOffset + 312;
                FrontNumberPositionLeftRightPlayerAwayOffset    = FrontNumberPositionLeftRightKeeperHomeOffset + 312;
                FrontNumberSizePlayerAwayOffset                 = FrontNumberSizeKeeperHomeOffset + 312;
                ShortNumberSizePlayerAwayOffset                 = ShortNumberSizeKeeperHomeOffset + 312;
                ShortNumberPositionLeftRightPlayerAwayOffset    = ShortNumberPositionLeftRightKeeperHomeOffset + 312;
                ShortNumberPositionUpDownPlayerAwayOffset       = ShortNumberPositionUpDownKeeperHomeOffset + 312;
                ShirtNamePositionPlayerAwayOffset               = ShirtNamePositionKeeperHomeOffset + 312;
                ShirtNameSizePlayerAwayOffset                   = ShirtNameSizeKeeperHomeOffset + 312;
            }
        }
    }
}
