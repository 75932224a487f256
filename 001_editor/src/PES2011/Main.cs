/*
 * Holds static state shared by its subclasses: the byte buffers, the Platform switch and block
 * sizes. It also holds small helpers that convert between byte arrays and integers, treating
 * multi-byte values as four little-endian bytes.
 */
using System;

namespace PES2011
{
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class Main
  {
    /// <summary>
    /// Static, so FaceData and every other subclass instance read and write the same arrays.
    /// </summary>
    internal static byte[] SaveBytes, SecondaryBytes, TertiaryBytes, ScratchBytes, WorkBytes, ExtraBytes;
    /// <summary>
    /// Subclass properties branch on this string, and only "PC" decodes real data.
    /// </summary>
    internal static string Platform = "PC";
    internal static int PlayerRecordSize = editor.Data.Hodnoty._velikostHRAC, SecondBlockStart = 2488, ThirdBlockStart = 164, FourthBlockStart = 164 + 256,
      FifthBlockStart = 1388, SixthBlockStart = 164 - 8;

    internal Main()
    {
    }

    public static int arr2int(byte[] arr, int start)
    {
      return ((int)arr[start]) & 0xFF;
    }
    /// <summary>
    /// Writes the low 32 bits as four little-endian bytes; 300 gives {44, 1, 0, 0}. Negative input
    /// throws FormatException.
    /// </summary>
    public static byte[] long2byte(Int64 nr)
    {
      Int64 n = nr;
      byte[] retval = new byte[4];
      if (n < 0)
        throw new FormatException("Cannot convert negative number to array of bytes.");
      for (int i = 0; i < retval.Length; i++)
      {
        retval[i] = (byte)(n % 256);
        n /= 256;
      }
      return retval;
    }
    /// <summary>
    /// Reads four bytes from start as an unsigned little-endian value, the inverse of long2byte;
    /// start + 4 must not exceed arr's length.
    /// </summary>
    public static Int64 arr2long(byte[] arr, int start)
    {
      int i = 0;
      int len = 4;
      int cnt = 0;
      byte[] tmp = new byte[len];
      for (i = start; i < (start + len); i++)
      {
        tmp[cnt] = arr[i];
        cnt++;
      }
      Int64 val = 0;
      i = 0;
      for (int shift = 0; shift < (4 * 8); shift += 8)
      {
        val |= (Int64)(tmp[i] & 0xFF) << shift;
        i++;
      }
      return val;
    }
    /// <summary>
    /// Returns length bytes from zdroj at offset, each widened to an int from 0 to 255.
    /// </summary>
    public static int[] byteArr2intArr(int offset, int length, ref byte[] zdroj)
    {
      int[] new_field = new int[length];
      for (int cnt = 0; cnt < length; cnt++)
      {
        byte[] tarray = new byte[1];
        Buffer.BlockCopy(zdroj, offset + cnt, tarray, 0, 1);
        new_field[cnt] = arr2int(tarray, 0);
      }
      return new_field;
    }
    /// <summary>
    /// Each int is cast to byte, keeping its low 8 bits. The block is then copied into cil at
    /// offsetCil and the copy is returned.
    /// </summary>
    public static byte[] intArr2byteArr(int offsetCil, int length, int[] zdroj, ref byte[] cil)
    {
      byte[] new_field = new byte[length];
      for (int cnt = 0; cnt < length; cnt++)
      {
        new_field[cnt] = (byte)zdroj[cnt];
      }
      Buffer.BlockCopy(new_field, 0, cil, offsetCil, length);
      return new_field;
    }
  }

}
