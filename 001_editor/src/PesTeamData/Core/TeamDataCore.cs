/*
 * Holds the team data as static byte buffers, one for each of five fixed-length sections, plus
 * helpers that convert between bytes and integers. The static constructor sets the expected length
 * of each section and a platform label. TeamRecord checks incoming sections against those lengths
 * and stores them in the shared static fields, so all instances see the same arrays. The helpers
 * read and write little-endian 32-bit values and copy byte ranges to int arrays and back.
 */
namespace PesTeamData.Core
{
	using System;
	using System.ComponentModel;

	[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
	internal class TeamDataCore
	{
		static TeamDataCore()
		{
			sectionExtra = null;
			sectionOne = null;
			sectionTwo = null;
			sectionThree = null;
			sectionFour = null;
			sectionFive = null;
			Platform = "PC";
			PlayerDataSize = editor.Data.Hodnoty._velikostHRAC;
			// ValidateSections requires exactly these five lengths, in this order, before any
			// section is accepted.
			sectionOneLength = 2756;
			sectionTwoLength = 164;
			sectionThreeLength = 310;
			sectionFourLength = 1460;
			sectionFiveLength = 156;
		}

		~TeamDataCore()
		{
		}

		internal TeamDataCore()
		{
		}

		public static int ReadByte(byte[] data, int index)
		{
			return (data[index] & 0xff);
		}

		public static byte[] LongToFourBytes(long value)
		{
			long remaining = value;
			byte[] bytes = new byte[4];
			// Negative values are rejected. Values of 2^32 or more lose their upper bits silently.
			if (remaining < 0L)
			{
				throw new FormatException("Cannot convert negative number to array of bytes.");
			}
			for (int index = 0; index < bytes.Length; index++)
			{
				// Least significant byte comes first: 300 gives 300 % 256 = 44, then 1, so the
				// result is {44, 1, 0, 0}.
				bytes[index] = (byte) (remaining % 0x100L);
				remaining /= 0x100L;
			}
			return bytes;
		}

		public static long ReadLongFromBytes(byte[] data, int offset)
		{
			int size = 4;
			byte[] buffer = new byte[size];
			int target = 0;
			// Requires offset + 4 <= data.Length, or indexing throws.
			for (int source = offset; source < (offset + size); source++)
			{
				buffer[target] = data[source];
				target++;
			}
			long result = 0L;
			int index = 0;
			// Shifts 0, 8, 16 and 24 rebuild the little-endian value, so {44, 1, 0, 0} returns
			// 300. The result is always between 0 and 4294967295.
			for (int shift = 0; shift < 0x20; shift += 8)
			{
				result |= (((long) (buffer[index] & 0xff)) << shift);
				index++;
			}
			return result;
		}

		public static int[] ReadBytesAsInts(int offset, int count, ref byte[] data)
		{
			int[] values = new int[count];
			for (int index = 0; index < count; index++)
			{
				byte[] single = new byte[1];
				Buffer.BlockCopy(data, offset + index, single, 0, 1);
				values[index] = ReadByte(single, 0);
			}
			return values;
		}

		public static byte[] WriteIntsAsBytes(int offset, int count, int[] values, ref byte[] data)
		{
			byte[] bytes = new byte[count];
			for (int index = 0; index < count; index++)
			{
				// The cast keeps only the low 8 bits in an unchecked context, so 300 is written as
				// 44.
				bytes[index] = (byte) values[index];
			}
			// Overwrites count bytes of data starting at offset, and also returns the bytes
			// written.
			Buffer.BlockCopy(bytes, 0, data, offset, count);
			return bytes;
		}

		internal static byte[] Data;
		internal static byte[] sectionExtra;
		internal static byte[] sectionOne;
		internal static byte[] sectionTwo;
		internal static byte[] sectionThree;
		internal static byte[] sectionFour;
		internal static byte[] sectionFive;
		internal static string Platform;
		internal static int PlayerDataSize;
		internal static int sectionOneLength;
		internal static int sectionTwoLength;
		internal static int sectionThreeLength;
		internal static int sectionFourLength;
		internal static int sectionFiveLength;
	}
}
