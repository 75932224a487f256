using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PlatformFlags2 {
    /// <summary>
    /// Hidden from IntelliSense and from the Windows Forms property grid. Data and Platform come
    /// from SaveStorage.Buffers. Platform is matched against the exact strings "PC" and "XBOX"; a
    /// C# string switch compares ordinally and case-sensitively and sends null to default. Any
    /// other value therefore makes every flag getter return false and every setter leave Data
    /// untouched.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    internal sealed class PlatformFlags2 : SaveStorage.Buffers {
        /// <summary>
        /// Byte indices into Data for each flag. The same index is used for PC and XBOX saves; only
        /// the bit inside the byte, or the test applied to it, differs by platform. Several fields
        /// hold the same index (146, 149, 151, 152, 153) and are told apart only by the bit their
        /// accessors test. Editing one of them moves that flag alone and leaves its neighbours
        /// where they were. The highest index is 157, so Data must reach at least that index before
        /// any accessor runs.
        /// </summary>
        public class FlagOffsets {
            internal int PrimarySlot = 135;
            internal int SecondarySlot = 137;
            internal int TertiarySlot = 139;
            internal int QuaternarySlot = 130;
            internal int SlotA146 = 146;
            internal int SlotB146 = 146;
            internal int SlotC146 = 146;
            internal int SlotD146 = 146;
            internal int SlotE146 = 146;
            internal int SlotF146 = 146;
            internal int SlotG146 = 146;
            internal int SlotH146 = 146;
            internal int Slot148 = 148;
            internal int Slot149A = 149;
            internal int Slot151A = 151;
            internal int Slot151B = 151;
            internal int Slot149B = 149;
            internal int Slot151C = 151;
            internal int Slot152A = 152;
            internal int Slot152B = 152;
            internal int Slot147 = 147;
            internal int Slot151D = 151;
            internal int Slot131 = 131;
            internal int Slot132 = 132;
            internal int Slot133 = 133;
            internal int Slot134 = 134;
            internal int Slot136 = 136;
            internal int Slot138 = 138;
            internal int Slot140 = 140;
            internal int Slot141 = 141;
            internal int Slot142 = 142;
            internal int Slot143 = 143;
            internal int Slot153A = 153;
            internal int Slot154 = 154;
            internal int Slot155 = 155;
            internal int Slot157 = 157;
            /// <summary>
            /// Second handle on byte 153, used only by the two-bit counter in bits 3 and 4. The
            /// Slot153A bit accessors use bits 5 to 7 of the same byte.
            /// </summary>
            internal int Slot153ARelay = 153;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public FlagOffsets() {
            }
        }

        /// <summary>
        /// One table per instance. A getter and its setter read the same field, so changing a field
        /// here moves both of them, on both platforms, at once.
        /// </summary>
        internal FlagOffsets offsets = new FlagOffsets();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PlatformFlags2() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetPrimaryFlag() {
            int bit;
            switch (Platform) {
                case "PC":
                    // On PC this flag is a threshold, not a single bit: the byte reads on above
                    // 99. Off values stay at 0 to 99, and the setter adds 128 to turn the flag on,
                    // giving 128 to 227. For example, 5 becomes 133, and clearing takes it back to
                    // 5.
                    return Data[offsets.PrimarySlot] > 99;
                case "XBOX":
                    // XBOX keeps the flag in bit 0, and mod 2 isolates it. Convert.ToBoolean maps
                    // 0 to false and 1 to true.
                    bit = Data[offsets.PrimarySlot] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPrimaryFlag(bool value) {
            int index, oldBit, newBit;
            // There is no default case, so on an unknown platform the byte is left unchanged.
            switch (Platform) {
                case "PC":
                    index = offsets.PrimarySlot;
                    // The byte changes only when the threshold test disagrees with the requested
                    // value, so setting an already-on flag does nothing. An off byte is at most
                    // 99, so adding 128 reaches at most 227 and still fits in a byte.
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.PrimarySlot] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    // Subtracting the old bit 0 and adding the new one changes only bit 0. For
                    // example, 6 set gives 7, and 7 cleared gives 6. The result stays within 0 to
                    // 255.
                    Data[offsets.PrimarySlot] = (byte)(Data[offsets.PrimarySlot] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// Byte 137, with the same encoding as the primary flag: on PC the byte reads on above 99,
        /// and on XBOX the flag is bit 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSecondaryFlag() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.SecondarySlot] > 99;
                case "XBOX":
                    bit = Data[offsets.SecondarySlot] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSecondaryFlag(bool value) {
            int index, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    index = offsets.SecondarySlot;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.SecondarySlot] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SecondarySlot] = (byte)(Data[offsets.SecondarySlot] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// Byte 139, encoded like the primary flag: the threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetTertiaryFlag() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.TertiarySlot] > 99;
                case "XBOX":
                    bit = Data[offsets.TertiarySlot] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTertiaryFlag(bool value) {
            int index, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    index = offsets.TertiarySlot;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.TertiarySlot] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.TertiarySlot] = (byte)(Data[offsets.TertiarySlot] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// Byte 130, encoded like the primary flag: the threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetQuaternaryFlag() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.QuaternarySlot] > 99;
                case "XBOX":
                    bit = Data[offsets.QuaternarySlot] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetQuaternaryFlag(bool value) {
            int index, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    index = offsets.QuaternarySlot;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.QuaternarySlot] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.QuaternarySlot] = (byte)(Data[offsets.QuaternarySlot] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// Byte 146 carries eight flags, A to H. On PC, A is bit 0 and each letter moves one bit
        /// up, to H at bit 7. On XBOX the order is reversed: A is bit 7 and H is bit 0. Since flag
        /// i sits at bit i on one platform and bit 7 - i on the other, no flag shares a bit
        /// position across the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotA146() {
            int bit;
            switch (Platform) {
                case "PC":
                    // Each modulus divides the one before it, so the whole chain equals Data[146]
                    // mod 2, which is bit 0. The later accessors stop the chain earlier and divide
                    // to reach a higher bit. For example, 13 (8 + 4 + 1) gives 1, so A is on.
                    bit = Data[offsets.SlotA146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    return bit > 0;
                case "XBOX":
                    // XBOX keeps A in bit 7, so any byte of 128 or more reads on.
                    if (Data[offsets.SlotA146] >= 128) return true;
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotA146(bool value) {
            int bit, rest;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotA146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    // Adding 1 only while bit 0 is clear, and subtracting 1 only while it is set,
                    // means no carry or borrow reaches the other seven flags. Every PC bit setter
                    // in this class follows this rule: it adds 2 to the power k when bit k is
                    // clear and subtracts it when set. A repeated call then leaves the byte
                    // unchanged.
                    if (value && bit < 1)
                        Data[offsets.SlotA146] = (byte)(Data[offsets.SlotA146] + 1);
                    else if (!value && bit > 0)
                        Data[offsets.SlotA146] = (byte)(Data[offsets.SlotA146] - 1);
                    break;
                case "XBOX":
                    // Mod 128 keeps bits 0 to 6, which are flags B to H on XBOX, and bit 7 is then
                    // written directly, so this setter needs no check of the old bit. For example,
                    // 200 gives rest 72; setting yields 200 and clearing yields 72.
                    rest = Data[offsets.SlotA146] % 128;
                    if (value)
                        Data[offsets.SlotA146] = (byte)(rest + 128);
                    else
                        Data[offsets.SlotA146] = (byte)rest;
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotB146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotB146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    // Mod 4 followed by division by 2 isolates bit 1. For example, 6 gives 2 and
                    // then 1, so B is on.
                    bit /= 2;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotB146] % 128;
                    // XBOX keeps B in bit 6. For example, 200 mod 128 is 72, and 72 / 64 is 1, so
                    // B is on.
                    xboxBit /= 64;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotB146(bool value) {
            int bit, newBit, step, oldBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotB146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.SlotB146] = (byte)(Data[offsets.SlotB146] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.SlotB146] = (byte)(Data[offsets.SlotB146] - 2);
                    break;
                case "XBOX":
                    newBit = 0;
                    if (value)
                        ++newBit;
                    step = 64;
                    oldBit = Data[offsets.SlotB146] % 128;
                    oldBit /= step;
                    // oldBit is 0 or 1, so the byte moves by at most 64 and only in bit 6. For
                    // example, 200 cleared becomes 136, and set again becomes 200.
                    Data[offsets.SlotB146] = (byte)(Data[offsets.SlotB146] - oldBit * step + newBit * step);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotC146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotC146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    // C is bit 2 on PC. The XBOX branch uses bit 5 instead: mod 64, then divide by
                    // 32.
                    bit /= 4;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotC146] % 128;
                    xboxBit %= 64;
                    xboxBit /= 32;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotC146(bool value) {
            int bit, step, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotC146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit /= 4;
                    if (value && bit < 1)
                        Data[offsets.SlotC146] = (byte)(Data[offsets.SlotC146] + 4);
                    else if (!value && bit > 0)
                        Data[offsets.SlotC146] = (byte)(Data[offsets.SlotC146] - 4);
                    break;
                case "XBOX":
                    step = 32;
                    oldBit = Data[offsets.SlotC146] % 128;
                    oldBit %= 64;
                    oldBit /= 32;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SlotC146] = (byte)(Data[offsets.SlotC146] - oldBit * step + newBit * step);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotD146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotD146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    // D is bit 3 on PC; XBOX keeps it in bit 4.
                    bit /= 8;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotD146] % 128;
                    xboxBit %= 64;
                    xboxBit %= 32;
                    xboxBit /= 16;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotD146(bool value) {
            int bit, step, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotD146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit /= 8;
                    if (value && bit < 1)
                        Data[offsets.SlotD146] = (byte)(Data[offsets.SlotD146] + 8);
                    else if (!value && bit > 0)
                        Data[offsets.SlotD146] = (byte)(Data[offsets.SlotD146] - 8);
                    break;
                case "XBOX":
                    step = 16;
                    oldBit = Data[offsets.SlotD146] % 128;
                    oldBit %= 64;
                    oldBit %= 32;
                    oldBit /= step;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SlotD146] = (byte)(Data[offsets.SlotD146] - oldBit * step + newBit * step);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotE146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotE146] % 128;
                    bit %= 64;
                    bit %= 32;
                    // E is bit 4 on PC; XBOX keeps it in bit 3.
                    bit /= 16;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotE146] % 128;
                    xboxBit %= 64;
                    xboxBit %= 32;
                    xboxBit %= 16;
                    xboxBit /= 8;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotE146(bool value) {
            int bit, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotE146] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit /= 16;
                    if (value && bit < 1)
                        Data[offsets.SlotE146] = (byte)(Data[offsets.SlotE146] + 16);
                    else if (!value && bit > 0)
                        Data[offsets.SlotE146] = (byte)(Data[offsets.SlotE146] - 16);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.SlotE146] % 128;
                    oldBit %= 64;
                    oldBit %= 32;
                    oldBit %= 16;
                    oldBit /= 8;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SlotE146] = (byte)(Data[offsets.SlotE146] - oldBit * 8 + newBit * 8);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotF146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotF146] % 128;
                    bit %= 64;
                    // F is bit 5 on PC; XBOX keeps it in bit 2.
                    bit /= 32;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotF146] % 128;
                    xboxBit %= 64;
                    xboxBit %= 32;
                    xboxBit %= 16;
                    xboxBit %= 8;
                    xboxBit /= 4;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotF146(bool value) {
            int bit, oldBit, newBit, step;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotF146] % 128;
                    bit %= 64;
                    bit /= 32;
                    if (value && bit < 1)
                        Data[offsets.SlotF146] = (byte)(Data[offsets.SlotF146] + 32);
                    else if (!value && bit > 0)
                        Data[offsets.SlotF146] = (byte)(Data[offsets.SlotF146] - 32);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.SlotF146] % 128;
                    oldBit %= 64;
                    oldBit %= 32;
                    oldBit %= 16;
                    oldBit %= 8;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    step = 4;
                    // The chain above has already brought oldBit below 8, so dividing by step
                    // gives bit 2. Step 4 is also the weight written back, so only bit 2 changes.
                    oldBit /= step;
                    Data[offsets.SlotF146] = (byte)(Data[offsets.SlotF146] - oldBit * step + newBit * step);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotG146() {
            int bit, xboxBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotG146] % 128;
                    // G is bit 6 on PC; XBOX keeps it in bit 1.
                    bit /= 64;
                    return bit > 0;
                case "XBOX":
                    xboxBit = Data[offsets.SlotG146] % 128;
                    xboxBit %= 64;
                    xboxBit %= 32;
                    xboxBit %= 16;
                    xboxBit %= 8;
                    xboxBit %= 4;
                    xboxBit /= 2;
                    return Convert.ToBoolean(xboxBit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotG146(bool value) {
            int bit, step, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotG146] % 128;
                    bit /= 64;
                    if (value && bit < 1)
                        Data[offsets.SlotG146] = (byte)(Data[offsets.SlotG146] + 64);
                    else if (!value && bit > 0)
                        Data[offsets.SlotG146] = (byte)(Data[offsets.SlotG146] - 64);
                    break;
                case "XBOX":
                    step = 2;
                    oldBit = Data[offsets.SlotG146] % 128;
                    oldBit %= 64;
                    oldBit %= 32;
                    oldBit %= 16;
                    oldBit %= 8;
                    oldBit %= 4;
                    oldBit /= 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SlotG146] = (byte)(Data[offsets.SlotG146] - oldBit * step + newBit * step);
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlotH146() {
            int bit;
            switch (Platform) {
                case "PC":
                    // H is bit 7 on PC, tested exactly as the top bit, so any byte of 128 or more
                    // reads on. XBOX keeps it in bit 0.
                    return Data[offsets.SlotH146] / 128 > 0;
                case "XBOX":
                    bit = Data[offsets.SlotH146] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotH146(bool value) {
            int bit, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.SlotH146] / 128;
                    if (value && bit < 1)
                        Data[offsets.SlotH146] = (byte)(Data[offsets.SlotH146] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.SlotH146] = (byte)(Data[offsets.SlotH146] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.SlotH146] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.SlotH146] = (byte)(Data[offsets.SlotH146] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// On PC this uses a threshold of 71, not 99. Off values are 0 to 71, and setting adds 128,
        /// giving 128 to 199; for example, 40 becomes 168. On XBOX the flag is bit 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot148() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot148] > 71;
                case "XBOX":
                    bit = Data[offsets.Slot148] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot148(bool value) {
            int index, oldBit, newBit;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot148;
                    // An off byte is at most 71, so adding 128 cannot pass 199.
                    if (value && Data[index] <= 71)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 71)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot148] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    Data[offsets.Slot148] = (byte)(Data[offsets.Slot148] - oldBit + newBit);
                    break;
            }
        }

        /// <summary>
        /// PC only. This is bit 5 of byte 149: mod 64 removes bits 6 and 7, and dividing by 32
        /// leaves bit 5. XBOX saves have no such flag, so it always reads off there and the setter
        /// ignores writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot149A() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot149A] % 64;
                    bit /= 32;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot149A(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot149A] % 64;
                    bit /= 32;
                    if (value && bit < 1)
                        Data[offsets.Slot149A] = (byte)(Data[offsets.Slot149A] + 32);
                    else if (!value && bit > 0)
                        Data[offsets.Slot149A] = (byte)(Data[offsets.Slot149A] - 32);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 2 of byte 151. For example, 12 mod 8 is 4, and 4 / 4 is 1, so the flag is
        /// on. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot151ABit2() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151A] % 8;
                    bit /= 4;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot151ABit2(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151A] % 8;
                    bit /= 4;
                    if (value && bit < 1)
                        Data[offsets.Slot151A] = (byte)(Data[offsets.Slot151A] + 4);
                    else if (!value && bit > 0)
                        Data[offsets.Slot151A] = (byte)(Data[offsets.Slot151A] - 4);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 3 of byte 151, which is shared with Slot151A, Slot151C and Slot151D. XBOX
        /// always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot151BBit3() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151B] % 16;
                    bit /= 8;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot151BBit3(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151B] % 16;
                    bit /= 8;
                    if (value && bit < 1)
                        Data[offsets.Slot151B] = (byte)(Data[offsets.Slot151B] + 8);
                    else if (!value && bit > 0)
                        Data[offsets.Slot151B] = (byte)(Data[offsets.Slot151B] - 8);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot149B() {
            switch (Platform) {
                case "PC":
                    // Dividing by 64 leaves bits 6 and 7 together as a number from 0 to 3, so this
                    // reads on for any byte of 64 or more. For example, 70 gives 1 and reads on.
                    // Bit 5 of the same byte belongs to Slot149A.
                    return Data[offsets.Slot149B] / 64 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot149B(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot149B] / 64;
                    if (value && bit < 1)
                        Data[offsets.Slot149B] = (byte)(Data[offsets.Slot149B] + 64);
                    else if (!value && bit > 0)
                        Data[offsets.Slot149B] = (byte)(Data[offsets.Slot149B] % 64);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 7 of byte 151, so any byte of 128 or more reads on. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot151CBit7() {
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot151C] / 128 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot151CBit7(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151C] / 128;
                    if (value && bit < 1)
                        Data[offsets.Slot151C] = (byte)(Data[offsets.Slot151C] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.Slot151C] = (byte)(Data[offsets.Slot151C] - 128);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 0 of byte 152. The chain reduces to mod 2. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot152ABit0() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot152A] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot152ABit0(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot152A] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot152A] = (byte)(Data[offsets.Slot152A] + 1);
                    else if (!value && bit > 0)
                        Data[offsets.Slot152A] = (byte)(Data[offsets.Slot152A] - 1);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot152BBit1() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot152B] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    // Bit 1 of byte 152, shared with Slot152A in bit 0.
                    bit /= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot152BBit1(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot152B] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot152B] = (byte)(Data[offsets.Slot152B] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.Slot152B] = (byte)(Data[offsets.Slot152B] - 2);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 7 of byte 147. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot147() {
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot147] / 128 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot147(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot147] / 128;
                    if (value && bit < 1)
                        Data[offsets.Slot147] = (byte)(Data[offsets.Slot147] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.Slot147] = (byte)(Data[offsets.Slot147] - 128);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 1 of byte 151. For example, 6 mod 4 is 2, and 2 / 2 is 1, so the flag is
        /// on. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot151DBit1() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151D] % 4;
                    bit /= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot151DBit1(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot151D] % 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot151D] = (byte)(Data[offsets.Slot151D] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.Slot151D] = (byte)(Data[offsets.Slot151D] - 2);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// Byte 132, with the threshold encoding: on PC it reads on above 99 and setting adds 128;
        /// on XBOX the flag is bit 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot132() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot132] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot132] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot132(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot132;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot132] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    // Computed as an int before the cast. oldBit and newBit are each 0 or 1, so
                    // the result stays within 0 to 255.
                    updated = Data[offsets.Slot132] - oldBit + newBit;
                    Data[offsets.Slot132] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 133, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot133() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot133] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot133] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot133(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot133;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot133] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot133] - oldBit + newBit;
                    Data[offsets.Slot133] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 134, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot134() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot134] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot134] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot134(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot134;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot134] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot134] - oldBit + newBit;
                    Data[offsets.Slot134] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 136, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot136() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot136] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot136] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot136(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot136;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot136] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot136] - oldBit + newBit;
                    Data[offsets.Slot136] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 138, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot138() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot138] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot138] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot138(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot138;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot138] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot138] - oldBit + newBit;
                    Data[offsets.Slot138] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 140, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot140() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot140] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot140] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot140(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot140;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot140] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot140] - oldBit + newBit;
                    Data[offsets.Slot140] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 141, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot141() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot141] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot141] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot141(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot141;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot141] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot141] - oldBit + newBit;
                    Data[offsets.Slot141] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 142, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot142() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot142] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot142] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot142(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot142;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot142] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot142] - oldBit + newBit;
                    Data[offsets.Slot142] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 143, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot143() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot143] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot143] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot143(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot143;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot143] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot143] - oldBit + newBit;
                    Data[offsets.Slot143] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// Byte 131, threshold 99 on PC, bit 0 on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot131() {
            int bit;
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot131] > 99;
                case "XBOX":
                    bit = Data[offsets.Slot131] % 2;
                    return Convert.ToBoolean(bit);
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot131(bool value) {
            int index, oldBit, newBit, updated;
            switch (Platform) {
                case "PC":
                    index = offsets.Slot131;
                    if (value && Data[index] <= 99)
                        Data[index] = (byte)(Data[index] + 128);
                    else if (!value && Data[index] > 99)
                        Data[index] = (byte)(Data[index] - 128);
                    break;
                case "XBOX":
                    oldBit = Data[offsets.Slot131] % 2;
                    newBit = 0;
                    if (value)
                        ++newBit;
                    updated = Data[offsets.Slot131] - oldBit + newBit;
                    Data[offsets.Slot131] = (byte)updated;
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 5 of byte 153. Bits 3 and 4 of the same byte hold the GetSlot153B counter,
        /// so the add or subtract of 32 in the setter must stay a single-bit change. XBOX always
        /// reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot153ABit5() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot153A] % 128;
                    bit %= 64;
                    bit /= 32;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot153ABit5(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot153A] % 128;
                    bit %= 64;
                    bit /= 32;
                    if (value && bit < 1)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] + 32);
                    else if (!value && bit > 0)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] - 32);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 6 of byte 153. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot153ABit6() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot153A] % 128;
                    bit /= 64;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot153ABit6(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot153A] % 128;
                    bit /= 64;
                    if (value && bit < 1)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] + 64);
                    else if (!value && bit > 0)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] - 64);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 7 of byte 153, so any byte of 128 or more reads on. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot153ABit7() {
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot153A] / 128 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot153ABit7(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot153A] / 128;
                    if (value && bit < 1)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.Slot153A] = (byte)(Data[offsets.Slot153A] - 128);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// Byte 154 holds eight independent PC-only flags, Bit0 to Bit7, each tested and written as
        /// a single power of two. XBOX reads all of them as off and ignores writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit0() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit0(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 1);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 1);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit1() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    // Mod 4 followed by division by 2 gives bit 1. For example, 7 gives 3 and then
                    // 1, so the flag is on.
                    bit /= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit1(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 2);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit2() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit /= 4;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit2(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit /= 4;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 4);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 4);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit3() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit /= 8;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit3(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit /= 8;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 8);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 8);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit4() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit /= 16;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit4(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit /= 16;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 16);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 16);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit5() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit /= 32;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit5(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit %= 64;
                    bit /= 32;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 32);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 32);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit6() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit /= 64;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit6(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] % 128;
                    bit /= 64;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 64);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 64);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot154Bit7() {
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot154] / 128 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot154Bit7(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot154] / 128;
                    if (value && bit < 1)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.Slot154] = (byte)(Data[offsets.Slot154] - 128);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// Byte 155 follows the same layout as byte 154: eight PC-only flags, one per bit, each off
        /// on XBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit0() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit0(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 1);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 1);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit1() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit1(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 2);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit2() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit /= 4;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit2(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit /= 4;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 4);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 4);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit3() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit /= 8;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit3(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit /= 8;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 8);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 8);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit4() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit /= 16;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit4(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit /= 16;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 16);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 16);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit5() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit /= 32;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit5(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit %= 64;
                    bit /= 32;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 32);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 32);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit6() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit /= 64;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit6(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] % 128;
                    bit /= 64;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 64);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 64);
                    break;
                case "XBOX":
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot155Bit7() {
            switch (Platform) {
                case "PC":
                    return Data[offsets.Slot155] / 128 > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot155Bit7(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot155] / 128;
                    if (value && bit < 1)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] + 128);
                    else if (!value && bit > 0)
                        Data[offsets.Slot155] = (byte)(Data[offsets.Slot155] - 128);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 0 of byte 157; the chain reduces to mod 2. Bit 1 of the same byte is
        /// Slot157Bit1. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot157Bit0() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot157] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    return bit > 0;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot157Bit0(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot157] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit %= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot157] = (byte)(Data[offsets.Slot157] + 1);
                    else if (!value && bit > 0)
                        Data[offsets.Slot157] = (byte)(Data[offsets.Slot157] - 1);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// PC only, bit 1 of byte 157. XBOX always reads off.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetSlot157Bit1() {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot157] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    // After the chain the value is Data[157] mod 4, which runs from 0 to 3.
                    // "Greater than 1" holds for 2 and 3, exactly when bit 1 is set, so a value of
                    // 1 (bit 0 only) reads off. For example, 6 gives 2, so the flag is on, and 5
                    // gives 1, so it is off. The setter below reaches the same bit by dividing by
                    // 2 instead.
                    return bit > 1;
                case "XBOX":
                    return false;
                default:
                    return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot157Bit1(bool value) {
            int bit;
            switch (Platform) {
                case "PC":
                    bit = Data[offsets.Slot157] % 128;
                    bit %= 64;
                    bit %= 32;
                    bit %= 16;
                    bit %= 8;
                    bit %= 4;
                    bit /= 2;
                    if (value && bit < 1)
                        Data[offsets.Slot157] = (byte)(Data[offsets.Slot157] + 2);
                    else if (!value && bit > 0)
                        Data[offsets.Slot157] = (byte)(Data[offsets.Slot157] - 2);
                    break;
                case "XBOX":
                    break;
            }
        }

        /// <summary>
        /// Two-bit counter in bits 3 and 4 of byte 153, read through Slot153ARelay, which points at
        /// the same byte as Slot153A. Bits 5 to 7 of that byte are the Slot153A flags, and bits 0
        /// to 2 are not read here. On PC the result is 0 to 3; XBOX and any other platform get a
        /// fixed 3, not 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetSlot153B() {
            int count;
            switch (Platform) {
                case "PC":
                    // Reducing mod 32 clears bits 5 to 7, and dividing by 8 drops bits 0 to 2. For
                    // example, 200 (128 + 64 + 8) becomes 72, then 8, then 8, and dividing by 8
                    // gives a count of 1.
                    count = Data[offsets.Slot153ARelay] % 128;
                    count %= 64;
                    count %= 32;
                    count /= 8;
                    return count;
                case "XBOX":
                    return 3;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Expects value from 0 to 3. On XBOX and unknown platforms the call changes nothing, so
        /// GetSlot153B there keeps returning 3 whatever is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlot153B(int value) {
            int count;
            switch (Platform) {
                case "PC":
                    count = Data[offsets.Slot153ARelay] % 128;
                    count %= 64;
                    count %= 32;
                    count /= 8;
                    // Subtracting the old count times 8 and adding the new one rewrites only bits
                    // 3 and 4, provided value lies in 0 to 3. A value of 4 or more carries into
                    // bits 5 to 7, the Slot153A flags, and a negative value borrows from them. For
                    // example, 200 with count 1 set to 3 gives 200 - 8 + 24 = 216, which reads
                    // back as 3 with bits 6 and 7 still set.
                    Data[offsets.Slot153ARelay] = (byte)(Data[offsets.Slot153ARelay] - count * 8 + value * 8);
                    break;
                case "XBOX":
                    break;
            }
        }
    }
}
