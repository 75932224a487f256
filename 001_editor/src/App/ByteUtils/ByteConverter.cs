using System;
using System.ComponentModel;

namespace App.ByteUtils
{
	[
		EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false)
	]
	internal class ByteConverter
	{
		/// <summary>
		/// Runs once before any static member is used, so the scratch buffers and the limit and
		/// platform-code values below are always set before they are read.
		/// </summary>
		static ByteConverter()
		{
			ByteConverter.ScratchBuffer1 = null;
			ByteConverter.ScratchBuffer2 = null;
			ByteConverter.ScratchBuffer3 = null;
			ByteConverter.ScratchBuffer4 = null;
			ByteConverter.ScratchBuffer5 = null;
			ByteConverter.ScratchBuffer6 = null;
			ByteConverter.PlatformCode = "PC";
			ByteConverter.FirstLimit = 220;
			ByteConverter.SecondLimit = 1896;
			ByteConverter.ThirdLimit = 164;
			ByteConverter.FourthLimit = 388;
			ByteConverter.FifthLimit = 1140;
			ByteConverter.SixthLimit = 140;
		}

		public static int ReadByteAt(byte[] data, int index)
		{
			// Widens the byte to an int in the range 0 to 255; an index outside the array throws
			// IndexOutOfRangeException.
			return data[index] & byte.MaxValue;
		}

		/// <summary>
		/// Writes the low 32 bits with the least significant byte first, so 258 gives {2, 1, 0, 0};
		/// any bits above the lowest 32 are dropped, and negatives throw.
		/// </summary>
		public static byte[] LongToBytes(long value)
		{
			long num = value;
			byte[] array = new byte[4];
			if (num < 0L)
			{
				throw new FormatException("Cannot convert negative number to array of bytes.");
			}
			for (int i = 0; i < array.Length; i++)
			{
				array[i] = (byte)(num % 256L);
				num /= 256L;
			}
			return array;
		}

		/// <summary>
		/// Reverses LongToBytes: it reads four bytes from offset, least significant first, so {2,
		/// 1, 0, 0} gives 258, always in the range 0 to 4294967295; offset + 4 must not exceed
		/// data's length.
		/// </summary>
		public static long BytesToLong(byte[] data, int offset)
		{
			int num = 0;
			int num2 = 4;
			int num3 = 0;
			byte[] array = new byte[num2];
			num = offset;
			while (num < offset + num2)
			{
				array[num3] = data[num];
				num3++;
				num++;
			}
			long num4 = 0L;
			num = 0;
			for (int i = 0; i < 32; i += 8)
			{
				num4 |= (long)((ulong)((long)(array[num] & 255)) << i);
				num++;
			}
			return num4;
		}

		/// <summary>
		/// Each byte becomes an int from 0 to 255; Buffer.BlockCopy throws if offset + count runs
		/// past source.
		/// </summary>
		public static int[] ReadBytesAsInts(int offset, int count, ref byte[] source)
		{
			int[] array = new int[count];
			for (int i = 0; i < count; i++)
			{
				byte[] array2 = new byte[1];
				Buffer.BlockCopy(source, offset + i, array2, 0, 1);
				array[i] = ByteConverter.ReadByteAt(array2, 0);
			}
			return array;
		}

		public static byte[] WriteIntsAsBytes(int offset, int count, int[] values, ref byte[] destination)
		{
			byte[] array = new byte[count];
			for (int i = 0; i < count; i++)
			{
				// The cast keeps only the low 8 bits, so 300 is stored as 44 and -1 as 255.
				array[i] = (byte)values[i];
			}
			Buffer.BlockCopy(array, 0, destination, offset, count);
			return array;
		}

		internal static byte[] ScratchBuffer1;

		internal static byte[] ScratchBuffer2;

		internal static byte[] ScratchBuffer3;

		internal static byte[] ScratchBuffer4;

		internal static byte[] ScratchBuffer5;

		internal static byte[] ScratchBuffer6;

		internal static string PlatformCode;

		internal static int FirstLimit;

		internal static int SecondLimit;

		internal static int ThirdLimit;

		internal static int FourthLimit;

		internal static int FifthLimit;

		internal static int SixthLimit;
	}
}
