/*
 * Converts between non-negative integers and 4-byte little-endian arrays, and copies byte runs
 * between a caller's buffer and int arrays at a given offset, one element per byte. ToBytes4 and
 * FromBytes4 reverse each other for values from 0 to 4294967295. The nested PrefixMap fills its
 * dictionary once in the constructor. Lookup then returns the value of the first key that the
 * lowercased name starts with, or one of two fixed strings when no key matches.
 */
#pragma warning disable 1591

namespace ByteHelpers
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    internal class ByteConverter
    {
        internal static int LimitAlpha = 228;
        internal static string DefaultText = Localization.StringTable.UUShCN37X(632);
        internal static int LimitBeta = 2756;
        internal static byte[] ScratchBuffer = null;
        internal static byte[] PaddingBytes = null;
        internal static byte[] HeaderBytes = null;
        internal static byte[] TrailerBytes = null;
        internal static byte[] KeyBytes = null;
        internal static byte[] SaltBytes = null;
        internal ByteConverter()
        {
        }
        ~ByteConverter()
        {
        }

        internal static int LimitGamma = 164;
        /// <summary>
        /// The mask turns the byte into an int from 0 to 255; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int ReadByteAt(byte[] data, int index) {
            return data[index] & 0xff;
        }
        internal static int LimitDelta = 316;

        /// <summary>
        /// Writes the lowest byte first by taking the remainder by 256 and then dividing. For
        /// example, 300 gives 300 % 256 = 44 and then 300 / 256 = 1, so the result is {44, 1, 0,
        /// 0}. Negative input throws FormatException. Bits above the lowest 32 are dropped without
        /// an error.
        /// </summary>
        public static byte[] ToBytes4(long value)
        {
            long datain = value;
            byte[] dataOut = new byte[4];
            if (datain < 0) throw new FormatException(Localization.StringTable.UUShCN37X(628));
            for (int i = 0; i < dataOut.Length; i++)
            {
                dataOut[i] = (byte)(datain % 0x100);
                datain /= 0x100;
            }
            return dataOut;
        }

        /// <summary>
        /// Reads data[offset] to data[offset + 3], lowest byte first, so the caller must leave at
        /// least four bytes after offset. The result is returned as a long, which keeps it
        /// non-negative even when the top byte is 0x80 or higher.
        /// </summary>
        public static long FromBytes4(byte[] data, int offset)
        {
            int temp = 0;
            int numWanted = 4;
            int outIdx = 0;
            byte[] destBytes = new byte[numWanted];
            for (temp = offset; temp < offset + numWanted; temp++)
            {
                destBytes[outIdx] = data[temp];
                outIdx++;
            }
            long destValue = 0;
            temp = 0;
            // Shifts of 0, 8, 16 and 24 place each byte in turn: {44, 1, 0, 0} gives 44 | (1 << 8)
            // = 300.
            for (int i = 0; i < 32; i += 8)
            {
                destValue |= (long)(destBytes[temp] & 0xFF) << i;
                temp++;
            }
            return destValue;
        }
        internal static int LimitEpsilon = 0x5b4;
        public static int[] ReadBytesAsInts(int offset, int toDo, ref byte[] buffer)
        {
            int[] outNum = new int[toDo];
            for (int i = 0; i < toDo; i++)
            {
                byte[] tempByte = new byte[1];
                Buffer.BlockCopy(buffer, offset + i, tempByte, 0, 1);
                outNum[i] = ReadByteAt(tempByte, 0);
            }
            return outNum;
        }
        internal static int LimitZeta = 156;

        public static byte[] WriteIntsAsBytes(int offset, int toDo, int[] inNum, ref byte[] buffer)
        {
            byte[] outArray = new byte[toDo];
            for (int y = 0; y < toDo; y++) outArray[y] = (byte)inNum[y];
            Buffer.BlockCopy(outArray, 0, buffer, offset, toDo);
            return outArray;
        }

        /// <summary>
        /// Maps names to strings by prefix. Every key and value comes from the localized string
        /// table.
        /// </summary>
        public class PrefixMap
        {
            private Dictionary<string, string> prefixes;

            public PrefixMap()
            {
                this.prefixes = new Dictionary<string, string>(42);
                this.FillPrefixes();
            }
            /// <summary>
            /// Both checks lowercase the name with the current culture. When several keys match,
            /// the one the dictionary enumerates first wins. A null name throws
            /// NullReferenceException.
            /// </summary>
            public string Lookup(string name)
            {
                foreach (KeyValuePair<string, string> pair in this.prefixes)
                {
                    if (name.ToLower().StartsWith(pair.Key))
                        return pair.Value;
                }
                // This check runs only after no dictionary key matched, so it cannot take priority
                // over the table.
                if (name.ToLower().StartsWith(Localization.StringTable.UUShCN37X(636))) return Localization.StringTable.UUShCN37X(640);
                return Localization.StringTable.UUShCN37X(644);
            }

            /// <summary>
            /// Adds 32 pairs. Two equal keys would make Dictionary.Add throw ArgumentException and
            /// fail the constructor.
            /// </summary>
            private void FillPrefixes()
            {
                prefixes.Add(Localization.StringTable.UUShCN37X(648), Localization.StringTable.UUShCN37X(652));
                prefixes.Add(Localization.StringTable.UUShCN37X(656), Localization.StringTable.UUShCN37X(660));
                prefixes.Add(Localization.StringTable.UUShCN37X(664), Localization.StringTable.UUShCN37X(668));
                prefixes.Add(Localization.StringTable.UUShCN37X(672), Localization.StringTable.UUShCN37X(676));
                prefixes.Add(Localization.StringTable.UUShCN37X(680), Localization.StringTable.UUShCN37X(684));
                prefixes.Add(Localization.StringTable.UUShCN37X(688), Localization.StringTable.UUShCN37X(692));
                prefixes.Add(Localization.StringTable.UUShCN37X(696), Localization.StringTable.UUShCN37X(700));
                prefixes.Add(Localization.StringTable.UUShCN37X(704), Localization.StringTable.UUShCN37X(708));
                prefixes.Add(Localization.StringTable.UUShCN37X(712), Localization.StringTable.UUShCN37X(716));
                prefixes.Add(Localization.StringTable.UUShCN37X(720), Localization.StringTable.UUShCN37X(724));
                prefixes.Add(Localization.StringTable.UUShCN37X(728), Localization.StringTable.UUShCN37X(732));
                prefixes.Add(Localization.StringTable.UUShCN37X(736), Localization.StringTable.UUShCN37X(740));
                prefixes.Add(Localization.StringTable.UUShCN37X(744), Localization.StringTable.UUShCN37X(748));
                prefixes.Add(Localization.StringTable.UUShCN37X(752), Localization.StringTable.UUShCN37X(756));
                prefixes.Add(Localization.StringTable.UUShCN37X(760), Localization.StringTable.UUShCN37X(764));
                prefixes.Add(Localization.StringTable.UUShCN37X(768), Localization.StringTable.UUShCN37X(772));
                prefixes.Add(Localization.StringTable.UUShCN37X(776), Localization.StringTable.UUShCN37X(780));
                prefixes.Add(Localization.StringTable.UUShCN37X(784), Localization.StringTable.UUShCN37X(788));
                prefixes.Add(Localization.StringTable.UUShCN37X(792), Localization.StringTable.UUShCN37X(796));
                prefixes.Add(Localization.StringTable.UUShCN37X(800), Localization.StringTable.UUShCN37X(804));
                prefixes.Add(Localization.StringTable.UUShCN37X(808), Localization.StringTable.UUShCN37X(812));
                prefixes.Add(Localization.StringTable.UUShCN37X(816), Localization.StringTable.UUShCN37X(820));
                prefixes.Add(Localization.StringTable.UUShCN37X(824), Localization.StringTable.UUShCN37X(828));
                prefixes.Add(Localization.StringTable.UUShCN37X(832), Localization.StringTable.UUShCN37X(836));
                prefixes.Add(Localization.StringTable.UUShCN37X(840), Localization.StringTable.UUShCN37X(844));
                prefixes.Add(Localization.StringTable.UUShCN37X(848), Localization.StringTable.UUShCN37X(852));
                prefixes.Add(Localization.StringTable.UUShCN37X(856), Localization.StringTable.UUShCN37X(860));
                prefixes.Add(Localization.StringTable.UUShCN37X(864), Localization.StringTable.UUShCN37X(868));
                prefixes.Add(Localization.StringTable.UUShCN37X(872), Localization.StringTable.UUShCN37X(876));
                prefixes.Add(Localization.StringTable.UUShCN37X(880), Localization.StringTable.UUShCN37X(884));
                prefixes.Add(Localization.StringTable.UUShCN37X(888), Localization.StringTable.UUShCN37X(892));
                prefixes.Add(Localization.StringTable.UUShCN37X(896), Localization.StringTable.UUShCN37X(900));
            }
        }
    }
}
