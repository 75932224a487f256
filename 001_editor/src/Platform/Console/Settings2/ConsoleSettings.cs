/*
 * Reads and writes three PC-only values packed into ScratchBuffer1: a number split across bytes
 * 204 and 205, and flags in the top bit of bytes 161 and 213. For "XBOX" or any other
 * PlatformCode, getters return 0 or false and setters change nothing.
 */
using System;
using System.ComponentModel;
using App.ByteUtils;

namespace Platform.Console.Settings2
{
  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class ConsoleSettings : ByteConverter
  {
    public int Boot
    {
      get
      {
        switch (PlatformCode)
        {
          case "PC":
            // The top three bits of byte 204 form the low digit, and the mod chain keeps the low
            // three bits of byte 205 as the high digit; byte 204 = 160 and byte 205 = 3 give 3*8 +
            // 5 - 1 = 28.
            var high = (ScratchBuffer1[204] / 32);
            var low = ((int)ScratchBuffer1[205] % 128);
            low = (low % 64);
            low = (low % 32);
            low = (low % 16);
            low = (low % 8);
            return low * 8 + high - 1;
          case "XBOX":
            return 0;
          default:
            return 0;
        }
      }
      set
      {
        switch (PlatformCode)
        {
          case "PC":
            // Storing one above the value undoes the getter's - 1, so setting 28 stores 29 as
            // upper 3 and lower 5.
            value++;
            int upper = value / 8;
            int lower = value % 8;
            int rest204 = ((int)ScratchBuffer1[204] % 32);
            ScratchBuffer1[204] = (byte)(rest204 + lower * 32);
            int old205 = ((int)ScratchBuffer1[205] % 128);
            old205 = (old205 % 64);
            old205 = (old205 % 32);
            old205 = (old205 % 16);
            old205 = (old205 % 8);
            // Removing the old low three bits before adding upper keeps bits 3..7 of byte 205 as
            // they were.
            ScratchBuffer1[205] = (byte)((int)ScratchBuffer1[205] - old205 + upper);
            break;
          case "XBOX":
            break;
        }
      }
    }

    public bool UntuckedShirt
    {
      get
      {
        switch (PlatformCode)
        {
          case "PC":
            // Any value of 128 or more, meaning bit 7 is set, reads as true.
            return ScratchBuffer1[161] > byte.MaxValue / 2;
          case "XBOX":
            return false;
          default:
            return false;
        }
      }
      set
      {
        switch (PlatformCode)
        {
          case "PC":
            // Changing the byte by 128 only when the bit differs flips bit 7 without wrapping or
            // touching the low seven bits.
            if ((value && ScratchBuffer1[161] <= byte.MaxValue / 2))
            {
              ScratchBuffer1[161] = (byte)((int)ScratchBuffer1[161] + 128);
            }
            else
            if ((!value && ScratchBuffer1[161] > byte.MaxValue / 2))
            {
              ScratchBuffer1[161] = (byte)((int)ScratchBuffer1[161] - 128);
            }
            break;
          case "XBOX":
            break;
        }
      }
    }

    public bool TightKit
    {
      get
      {
        switch (PlatformCode)
        {
          case "PC":
            return ScratchBuffer1[213] > byte.MaxValue / 2;
          case "XBOX":
            return false;
          default:
            return false;
        }
      }
      set
      {
        switch (PlatformCode)
        {
          case "PC":
            if ((value && ScratchBuffer1[213] <= byte.MaxValue / 2))
            {
              ScratchBuffer1[213] = (byte)((int)ScratchBuffer1[213] + 128);
            }
            else
            if ((!value && ScratchBuffer1[213] > byte.MaxValue / 2))
            {
              ScratchBuffer1[213] = (byte)((int)ScratchBuffer1[213] - 128);
            }
            break;
          case "XBOX":
            break;
        }
      }
    }
  }
}
