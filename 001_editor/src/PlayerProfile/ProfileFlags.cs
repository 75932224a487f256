/*
 * Exposes a player's boot number and two kit flags, bit-packed in the Data buffer at
 * ProfileOffsets positions. Each setter rewrites only its own bits and keeps the rest of the byte.
 * For any Platform other than "PC", getters return fixed values and setters do nothing.
 */
using PesTeamData.Core;
using System.ComponentModel;

namespace PlayerProfile
{
  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class ProfileFlags : TeamDataCore
  {
    internal ProfileOffsets Offsets;
    internal ProfileFlags()
    {
      Offsets = new ProfileOffsets();
    }
    public int Boot
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Boot is 7 bits: bits 2 to 7 of the first byte plus bit 0 of the next byte worth 64.
            // Bytes 245 and 3 give 245/4 = 61, plus 64 = 125.
            return Data[Offsets.BootOffset] / 4 + Data[Offsets.BootOffset + 1] % 2 * 64;
          case "XBOX":
            return 0;
          default:
            return 0;
        }
      }
      set
      {
        switch (Platform)
        {
          case "PC":
            // Writing 125 keeps 245 % 4 = 1 and adds 61 × 4, giving 245 again. The next byte keeps
            // all but bit 0, which is set because 125 is at least 64.
            Data[Offsets.BootOffset] = (byte)((Data[Offsets.BootOffset] % 4) + (value % 64) * 4);
            Data[Offsets.BootOffset + 1] = (byte)((Data[Offsets.BootOffset + 1] - (Data[Offsets.BootOffset + 1] % 2)) + ((value < 64 ? 0 : 1)));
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
        switch (Platform)
        {
          case "PC":
            // The flag is bit 7 of the shirt byte.
            return Data[Offsets.ShirtOffset] >= 128;
          case "XBOX":
            return false;
          default:
            return false;
        }
      }
      set
      {
        switch (Platform)
        {
          case "PC":
            // Adds or subtracts 128 only when the bit differs, so the low seven bits survive and
            // repeated sets change nothing.
            if ((value == true) && (Data[Offsets.ShirtOffset] <= 127)) Data[Offsets.ShirtOffset] = (byte)(Data[Offsets.ShirtOffset] + 128);
            else if ((value == false) && (Data[Offsets.ShirtOffset] > 127)) Data[Offsets.ShirtOffset] = (byte)(Data[Offsets.ShirtOffset] - 128);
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
        switch (Platform)
        {
          case "PC":
            return Data[Offsets.KitOffset] >= 128;
          case "XBOX":
            return false;
          default:
            return false;
        }
      }
      set
      {
        switch (Platform)
        {
          case "PC":
            // Same bit-7 toggle as UntuckedShirt, on the kit byte.
            if ((value == true) && (Data[Offsets.KitOffset] <= 127)) Data[Offsets.KitOffset] = (byte)(Data[Offsets.KitOffset] + 128);
            else if ((value == false) && (Data[Offsets.KitOffset] > 127)) Data[Offsets.KitOffset] = (byte)(Data[Offsets.KitOffset] - 128);
            break;
          case "XBOX":
            break;
        }
      }
    }
    public class ProfileOffsets
    {
      internal int BootOffset;
      internal int ShirtOffset;
      internal int KitOffset;
      public ProfileOffsets()
      {
        // Offsets are relative to the start of the player's data block in Data.
        BootOffset = 205;
        ShirtOffset = 165;
        KitOffset = 199;
      }
    }
  }
}
