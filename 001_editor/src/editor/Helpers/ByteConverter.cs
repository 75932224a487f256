/*
 * Converts between integers and little-endian byte arrays, reads and writes runs of unsigned bytes
 * inside a buffer, and maps code strings by prefix through a fixed table. The static helpers keep
 * no state between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace editor.Helpers;

[Browsable(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
internal class ByteConverter
{
	public class CodeMap
	{
		private Dictionary<string, string> _codes;

		public CodeMap()
		{
			_codes = new Dictionary<string, string>(42);
			FillCodes();
		}

		/// <summary>
		/// Lowercases the code and returns the value of the first key it starts with, in the
		/// dictionary's enumeration order. An unmatched code falls back to "S00" when it begins
		/// with s, otherwise to "P00". A null code throws on ToLower. Example: "P10x" gives "p09".
		/// </summary>
		public string Map(string code)
		{
			foreach (KeyValuePair<string, string> item in _codes)
			{
				if (code.ToLower().StartsWith(item.Key))
				{
					return item.Value;
				}
			}
			if (code.ToLower().StartsWith("s"))
			{
				return "S00";
			}
			return "P00";
		}

		private void FillCodes()
		{
			_codes.Add("p01", "p01");
			_codes.Add("p02", "p02");
			_codes.Add("p03", "p03");
			_codes.Add("p04", "p04");
			_codes.Add("p05", "p05");
			_codes.Add("p06", "p06");
			_codes.Add("p07", "p07");
			_codes.Add("p08", "p08");
			_codes.Add("p10", "p09");
			_codes.Add("p11", "p10");
			_codes.Add("p12", "p11");
			_codes.Add("p13", "p12");
			_codes.Add("p14", "p13");
			_codes.Add("p15", "p14");
			_codes.Add("p16", "p17");
			_codes.Add("p17", "p18");
			_codes.Add("p18", "p15");
			_codes.Add("p19", "p16");
			_codes.Add("s05", "s01");
			_codes.Add("s06", "s02");
			_codes.Add("s13", "s03");
			_codes.Add("s14", "s05");
			_codes.Add("s15", "s07");
			_codes.Add("s16", "s09");
			_codes.Add("s17", "s10");
			_codes.Add("s18", "s08");
			_codes.Add("s19", "s12");
			_codes.Add("s20", "s11");
			_codes.Add("s21", "s13");
			_codes.Add("s22", "s14");
			_codes.Add("s23", "s04");
			_codes.Add("s08", "s24");
		}
	}

	internal static byte[] Block1;

	internal static byte[] Block2;

	internal static byte[] Block3;

	internal static byte[] Block4;

	internal static byte[] Block5;

	internal static byte[] Block6;

	internal static string Platform = "PC";

	internal static int BlockSize1 = 228;

	internal static int BlockSize2 = 2756;

	internal static int BlockSize3 = 164;

	internal static int BlockSize4 = 316;

	internal static int BlockSize5 = 1460;

	internal static int BlockSize6 = 156;

	internal ByteConverter()
	{
    }

	~ByteConverter()
	{
	}

	public static int ReadByte(byte[] data, int index)
	{
		return data[index] & 0xFF;
	}

	/// <summary>
	/// Writes the lowest four bytes, least significant first, so 300 becomes {44, 1, 0, 0}; bits
	/// above the 32nd are dropped.
	/// </summary>
	public static byte[] ToBytes(long value)
	{
		long num = value;
		byte[] array = new byte[4];
		if (num < 0)
		{
			throw new FormatException("Cannot convert negative number to array of bytes.");
		}
		for (int i = 0; i < array.Length; i++)
		{
			array[i] = (byte)(num % 256);
			num /= 256L;
		}
		return array;
	}

	/// <summary>
	/// Rebuilds the value from four bytes at offset, least significant first, so {44, 1, 0, 0}
	/// yields 300; offset + 4 must not pass the end of data.
	/// </summary>
	public static long ReadUInt32(byte[] data, int offset)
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
		for (int num5 = 0; num5 < 32; num5 += 8)
		{
			num4 |= (long)(array[num] & 0xFF) << num5;
			num++;
		}
		return num4;
	}

	/// <summary>
	/// Returns count bytes starting at offset, each widened to an int from 0 to 255.
	/// </summary>
	public static int[] ReadBytes(int offset, int count, ref byte[] data)
	{
		int[] array = new int[count];
		for (int i = 0; i < count; i++)
		{
			byte[] array2 = new byte[1];
			Buffer.BlockCopy(data, offset + i, array2, 0, 1);
			array[i] = ReadByte(array2, 0);
		}
		return array;
	}

	public static byte[] WriteBytes(int offset, int count, int[] values, ref byte[] data)
	{
		byte[] array = new byte[count];
		for (int i = 0; i < count; i++)
		{
			// In an unchecked context the cast keeps only the low eight bits, so 256 is written as
			// 0.
			array[i] = (byte)values[i];
		}
		// Copies the converted run into data at offset; values must hold at least count items.
		Buffer.BlockCopy(array, 0, data, offset, count);
		return array;
	}
}
