/*
 * Reads and writes kit style values packed into bytes of the shared MainWindow.Data buffer, at the
 * positions held in KitOffsets. Several properties share one byte. DK and dribble style sit in
 * different bit groups of byte 121, and FK and PK style sit in different bit groups of byte 120;
 * each setter rewrites only its own group. Style values are one-based in the properties and
 * zero-based in the bits. For "XBOX" the getters return 1 and the setters do nothing, and any
 * other platform reads as 0.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using editor;

namespace KitData
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class KitSettings : MainWindow
    {
        internal KitOffsets Offsets = new KitOffsets();
        /// <summary>
        /// Goal bytes at or below this value are read as a plain number. Above it, only the low
        /// seven bits are the value and bit 7 is kept as a separate flag.
        /// </summary>
        internal int GoalThreshold = 86;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal KitSettings()
        {
        }

        public Int32 DKStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        Int32 style =
                            MainWindow.Data[Offsets.StyleOffset] % 16;
                        style = style / 4;
                        return style + 1;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        Int32 style =
                            MainWindow.Data[Offsets.StyleOffset] % 16;
                        style = style / 4;

                        // Removes the old bits and adds the new ones, leaving the dribble bits and
                        // the high nibble alone. Example: byte 13 with value 2 gives 13 - 12 + 4 =
                        // 5. Values outside 1 to 4 carry into or borrow from neighbouring bits.
                        MainWindow.Data[Offsets.StyleOffset] =
                            (Byte)
                            (Math.Round(MainWindow.Data[Offsets.StyleOffset] - style * 4 +
                                        (Convert.ToDouble(value) - 1) * 4));
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 DribbleStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // Bits 0 and 1 of the byte shared with DKStyle. Byte 13 gives 13 % 4 = 1,
                        // so DribbleStyle is 2.
                        Int32 style = MainWindow.Data[Offsets.DribbleOffset] % 16;
                        style = style % 4;
                        return style + 1;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        Int32 style = MainWindow.Data[Offsets.DribbleOffset] % 16;
                        style = style % 4;
                        // Only the low two bits change. Byte 13 with value 4 gives 13 - 1 + 3 =
                        // 15.
                        MainWindow.Data[Offsets.DribbleOffset] =
                            (Byte)(MainWindow.Data[Offsets.DribbleOffset] - style + (value - 1));
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 FKStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // Bits 1 to 4 of byte 120 give a style from 1 to 16. Example: byte 71
                        // (0x47) gives 71 % 32 = 7 and 7 / 2 = 3, so FKStyle is 4.
                        Int32 style = MainWindow.Data[Offsets.FkOffset] % 32;
                        style = style / 2;
                        return style + 1;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        Int32 style = MainWindow.Data[Offsets.FkOffset] % 32;
                        style = style / 2;
                        MainWindow.Data[Offsets.FkOffset] =
                            (Byte)
                            (MainWindow.Data[Offsets.FkOffset] - style * 2 + (value - 1) * 2);
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 Goal1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // A byte of 86 or less is returned as is. A larger byte loses bit 7, so
                        // 200 reads as 72 and 100 reads as 100.
                        if (MainWindow.Data[Offsets.Goal1Offset] <= GoalThreshold)
                        {
                            return MainWindow.Data[Offsets.Goal1Offset];
                        }
                        return MainWindow.Data[Offsets.Goal1Offset] % 128;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        if (MainWindow.Data[Offsets.Goal1Offset] <= GoalThreshold)
                        {
                            // The form is chosen from the old byte; bit 7 is kept as it was.
                            MainWindow.Data[Offsets.Goal1Offset] = (Byte)value;
                        }
                        else
                        {
                            // Keeps the old bit 7 and puts value in the low bits. An old byte of
                            // 200 with value 10 gives 10 + 128 = 138. A value of 128 or more would
                            // overlap that bit.
                            MainWindow.Data[Offsets.Goal1Offset] = (Byte)(value + (MainWindow.Data[Offsets.Goal1Offset] & 128));
                        }
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 Goal2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        if (MainWindow.Data[Offsets.Goal2Offset] <= GoalThreshold)
                        {
                            return MainWindow.Data[Offsets.Goal2Offset];
                        }
                        return MainWindow.Data[Offsets.Goal2Offset] % 128;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // Applies the same rules as Goal1 to the byte at Goal2Offset.
                        if (MainWindow.Data[Offsets.Goal2Offset] <= GoalThreshold)
                        {
                            MainWindow.Data[Offsets.Goal2Offset] = (Byte)value;
                        }
                        else
                        {
                            MainWindow.Data[Offsets.Goal2Offset] = (Byte)(value + (MainWindow.Data[Offsets.Goal2Offset] & 128));
                        }
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 PKStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // Reads the top three bits of byte 120, which FKStyle does not use. Byte
                        // 71 gives 71 / 32 = 2, so PKStyle is 3.
                        return MainWindow.Data[Offsets.PkOffset] / 32 + 1;
                    case "XBOX":
                        return 1;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        Int32 style = MainWindow.Data[Offsets.PkOffset] / 32;
                        // Swaps only bits 5 to 7. Byte 71 with value 1 gives 71 - 64 + 0 = 7, so
                        // the FK bits stay as they were.
                        MainWindow.Data[Offsets.PkOffset] = (Byte)(MainWindow.Data[Offsets.PkOffset] -
                                               style * 32 + (value - 1) * 32);
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        /// <summary>
        /// StyleOffset and DribbleOffset name the same byte, as do FkOffset and PkOffset, so the
        /// setters rely on their bit groups not overlapping.
        /// </summary>
        public class KitOffsets
        {
            internal int StyleOffset = 121;
            internal int DribbleOffset = 121;
            internal int FkOffset = 120;
            internal int Goal1Offset = 151;
            internal int Goal2Offset = 152;
            internal int PkOffset = 120;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public KitOffsets()
            {
            }
        }
    }
}
