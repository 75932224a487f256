/*
 * Reads and writes face, hair, skin and facial-shape settings that are packed as bit fields into
 * the shared SaveBytes buffer, at positions set by FaceOffsets. The mode comes from bit 7 and bit
 * 5 of the mode byte plus the range of the face-id byte. FaceMode, FaceSlot and HasLinkedFace all
 * depend on that decoding. SetFaceData switches the mode and hair-link bit first, then splits the
 * face and hair numbers across bytes that other fields also read, so each write keeps the
 * neighbouring bits. The getters return fixed values for any Platform other than "PC".
 */
using PES2011;
using System;
using System.ComponentModel;

namespace FaceEditing
{
  [Browsable(false)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class FaceData : Main
  {
    internal FaceOffsets Offsets;
    /// <summary>
    /// Decoding adds these back to the stored face number and SetFaceData subtracts them. Scan
    /// faces use FaceSlotOffset and all other modes use FaceSlotBase.
    /// </summary>
    internal int FaceSlotBase = 130, FaceSlotOffset = 1;

    internal FaceData()
    {
      Offsets = new FaceOffsets();
    }

    private const String SpecialMode = "Special";
    private const String BuildMode = "Build";
    private const String DefaultMode = "Default";
    private const String ScanMode = "Scan";
    public const int FaceSlotStart = 131;
    public const int HairSlotStart = 3704 + 1;
    public const int DefaultFlagIndex = 167;
    public const int ExtraFaceSlotStart = 4125;
    /// <summary>
    /// Being static, this is computed once when the type is first used, from
    /// editor.Data.Hodnoty.PocetExtraFacu. HasLinkedFace and HasLinkedHair use it as the width of
    /// their slot ranges.
    /// </summary>
    public static int ExtraFaceCount = 1499 + editor.Data.Hodnoty.PocetExtraFacu;
    internal int HairSlotBase = 3704;

    public int SkinColor
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Skin is the top three bits of the byte, shown as 1 to 8: byte 69 gives 69/32 = 2, so
            // colour 3.
            return (SaveBytes[Offsets.SkinOffset] / 32) + 1;
          case "XBOX":
            return 1;
          default:
            return 1;
        }
      }
      set
      {
        switch (Platform)
        {
          case "PC":
            // Keeps the low five bits and puts value-1 in the top three: value 3 on byte 69 gives
            // 5 + 64 = 69. Only the low byte of i is copied, so values above 8 wrap.
            int i = SaveBytes[Offsets.SkinOffset] % 32;
            i += (value - 1) * 32;
            Buffer.BlockCopy(BitConverter.GetBytes(i), 0, SaveBytes, Offsets.SkinOffset, 1);
            break;
          case "XBOX":
            break;
        }
      }
    }
    public string FaceMode
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // The checks run in this order, so the scan bit wins over the special bit, which wins
            // over the face-id ranges. A face-id byte matching neither range still reports
            // Default.
            if (IsScanFaceModeActivated) return ScanMode;
            else
            {
              if (IsSpecialFaceModeActivated) return SpecialMode;
              else
              {
                if (IsBuildFaceModeActivated) return BuildMode;
                else
                {
                  if (IsDefaultFaceModeActivated) return DefaultMode;
                  else return DefaultMode;
                }
              }
            }
          case "XBOX":
            return DefaultMode;
          default:
            return DefaultMode;
        }
      }
    }
    public int FaceSlot
    {
      get
      {
        byte[] facesBytes;
        byte[] hairBytes;
        switch (Platform)
        {
          case "PC":
            // Both branches decode the same bits and differ only in the constant added at the end.
            if (FaceMode == ScanMode)
            {
              facesBytes = new byte[2];
              facesBytes[0] = SaveBytes[Offsets.FaceSlotByteOffset];
              facesBytes[1] = Convert.ToByte(SaveBytes[Offsets.FaceSlotHighOffset] % 8);
              // Face number = bit 7 of the slot-flags byte + 2 × the slot byte + 512 × the low two
              // bits of the high byte + base. Example: flags 200, slot byte 10 and high byte 6
              // give 1 + 20 + 1024 + 130 = 1175 outside scan mode.
              return (SaveBytes[Offsets.SlotFlagsOffset] / 128) + 2 * facesBytes[0] + (facesBytes[1] % 4) * 512 + FaceSlotOffset;
            }
            else
            {
              hairBytes = new byte[2];
              hairBytes[0] = SaveBytes[Offsets.FaceSlotByteOffset];
              hairBytes[1] = Convert.ToByte(SaveBytes[Offsets.FaceSlotHighOffset] % 8);
              return (SaveBytes[Offsets.SlotFlagsOffset] / 128) + 2 * hairBytes[0] + (hairBytes[1] % 4) * 512 + FaceSlotBase;
            }
          case "XBOX":
            return 0;
          default:
            return 0;
        }
      }
    }
    public int HairSlot
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Little-endian 16-bit value: the hair byte is the low byte, and the low three bits of
            // the slot-flags byte are the high byte, plus HairSlotBase. Hair byte 196 with flags
            // 201 gives 196 + 256 + 3704 = 4156.
            int hold = BitConverter.ToUInt16(new byte[] { SaveBytes[Offsets.HairSlotOffset], Convert.ToByte(SaveBytes[Offsets.SlotFlagsOffset] % 8) }, 0) + HairSlotBase;
            return hold;
          case "XBOX":
            return 1;
          default:
            return 1;
        }
      }
    }
    public bool HasLinkedFace
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // True only when the face number is within 131 to 131 + ExtraFaceCount and the face-id
            // byte is at most 121; in that case the special-mode bit decides.
            if (((FaceSlot >= FaceSlotStart) && (FaceSlot <= FaceSlotStart + ExtraFaceCount)))
            {
              byte val = SaveBytes[Offsets.FaceIdOffset];
              if ((val >= 0) && (val <= 121)) return IsSpecialFaceModeActivated;
              else return false;
            }
            else return false;
          case "XBOX":
            return false;
          default:
            return false;
        }
      }
    }
    public bool HasLinkedHair
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Requires the hair number within 3705 to 3705 + ExtraFaceCount and a face-id byte of
            // 64 to 121, a range in which bit 6, the bit UpdateHairLink toggles, is set.
            if (((HairSlot >= HairSlotStart) && (HairSlot <= HairSlotStart + ExtraFaceCount)))
            {
              byte val = SaveBytes[Offsets.FaceIdOffset];
              if (val >= 64) return ((val <= 121));
              else return false;
            }
            else return false;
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
            break;
          case "XBOX":
            break;
        }
      }
    }
    public void ClearHairBits()
    {
      // Keeps only the low three bits, which HairSlot reads as its high byte, and zeroes the other
      // five, including bit 7 that FaceSlot reads as the face-number parity.
      SaveBytes[Offsets.SlotFlagsOffset] = (byte)(SaveBytes[Offsets.SlotFlagsOffset] % 8);
    }
    public void SetFaceData(string type, int faceSlot, int hairSlot, bool scan, bool linkHair)
    {
      // Type matches case-insensitively and anything unmatched selects Default. The mode must be
      // set first because the FaceMode read below chooses whether FaceSlotOffset or FaceSlotBase
      // is subtracted.
      if (type.ToLower().Equals(SpecialMode.ToLower())) SetSpecialMode(linkHair);
      else if (type.ToLower().Equals(ScanMode.ToLower())) SetScanMode(linkHair);
      else if (type.ToLower().Equals(BuildMode.ToLower())) SetBuildMode(linkHair);
      else SetDefaultMode(linkHair);

      if (FaceMode == ScanMode) faceSlot -= FaceSlotOffset;
      else faceSlot -= FaceSlotBase;

      // Bit 7 of the slot-flags byte takes the parity of the face number, and the low seven bits
      // are kept.
      SaveBytes[Offsets.SlotFlagsOffset] = (byte)((SaveBytes[Offsets.SlotFlagsOffset] % 128) + 128 * (faceSlot % 2));
      faceSlot -= (faceSlot % 2);
      // Example: 1175 outside scan mode becomes 1045 with parity 1, then 1044 splits into 1044/512
      // = 2 and (1044 % 512)/2 = 10, the inverse of the FaceSlot decode.
      int facePart1 = faceSlot / 512;
      int facePart2 = (faceSlot % 512) / 2;

      SaveBytes[Offsets.FaceSlotByteOffset] = (byte)(facePart2);
      // Replaces only the low two bits of the high byte, leaving the rest for the other fields
      // that read it.
      SaveBytes[Offsets.FaceSlotHighOffset] = (byte)(SaveBytes[Offsets.FaceSlotHighOffset] - (SaveBytes[Offsets.FaceSlotHighOffset] % 4) + facePart1);

      // The low byte of hairSlot minus HairSlotBase goes to the hair byte, and the second byte
      // replaces the low three bits of the slot-flags byte. The mode setters ran before this, so
      // UpdateHairLink checked HasLinkedHair against the previous hair slot.
      byte[] nHair = BitConverter.GetBytes(hairSlot - HairSlotBase);
      SaveBytes[Offsets.HairSlotOffset] = nHair[0];
      SaveBytes[Offsets.SlotFlagsOffset] = (byte)(SaveBytes[Offsets.SlotFlagsOffset] - (SaveBytes[Offsets.SlotFlagsOffset] % 8) + nHair[1]);
    }
    private bool IsScanFaceModeActivated { get { return (SaveBytes[Offsets.ModeOffset]) / 128 > 0; } }
    private void SetScanMode(bool linkHair)
    {
      // Keeping only the low four bits clears bits 4 to 6, including the special bit, before bit 7
      // is set. An already active scan mode is left untouched.
      if (!IsScanFaceModeActivated) SaveBytes[Offsets.ModeOffset] = (byte)((SaveBytes[Offsets.ModeOffset] % 16) + 128);
      UpdateHairLink(linkHair);
    }
    private bool IsSpecialFaceModeActivated { get { return (SaveBytes[Offsets.ModeOffset] % 64 / 32) > 0; } }
    private void SetSpecialMode(bool linkHair)
    {
      // Clears bits 4 to 7, which switches scan off, then sets bit 5.
      if (!IsSpecialFaceModeActivated) SaveBytes[Offsets.ModeOffset] = (byte)((SaveBytes[Offsets.ModeOffset] % 16) + 32);
      UpdateHairLink(linkHair);
    }
    /// <summary>
    /// Default means the scan and special bits are clear and the face-id byte is 0 to 9; any linked-hair bit
    /// pushes it outside that range.
    /// </summary>
    private bool IsDefaultFaceModeActivated { get { return (((SaveBytes[Offsets.ModeOffset] % 64) < 32) && !IsScanFaceModeActivated && ((SaveBytes[Offsets.FaceIdOffset] >= 0) && (SaveBytes[Offsets.FaceIdOffset] <= 9))); } }
    private void SetDefaultMode(bool linkHair)
    {
      if (!IsDefaultFaceModeActivated)
      {
        // Clears the scan and special bits. The face-id byte keeps its low four bits, giving 0 to
        // 15 and dropping the hair-link bit 6.
        SaveBytes[Offsets.ModeOffset] = (byte)((SaveBytes[Offsets.ModeOffset] % 32));
        SaveBytes[Offsets.FaceIdOffset] = (byte)((SaveBytes[Offsets.FaceIdOffset] % 16));
      }
      UpdateHairLink(linkHair);
    }
    private bool IsBuildFaceModeActivated
    {
      get
      {
        // Accepts a face-id byte of 16 to 25, or 80 to 89, which is the same range with the 64
        // that UpdateHairLink adds.
        return
          (((SaveBytes[Offsets.ModeOffset] % 64) < 32) && !IsScanFaceModeActivated && (((SaveBytes[Offsets.FaceIdOffset] >= 16) && (SaveBytes[Offsets.FaceIdOffset] <= 25)) || ((SaveBytes[Offsets.FaceIdOffset] >= 80) && (SaveBytes[Offsets.FaceIdOffset] <= 89))))
          ;
      }
    }
    private void SetBuildMode(bool linkHair)
    {
      if (!IsBuildFaceModeActivated)
      {
        SaveBytes[Offsets.ModeOffset] = (byte)((SaveBytes[Offsets.ModeOffset] % 32));
        // Forces the face-id byte into 16 to 31 with bit 6 clear; UpdateHairLink may add 64
        // afterwards.
        SaveBytes[Offsets.FaceIdOffset] = (byte)((SaveBytes[Offsets.FaceIdOffset] % 16) + 16);
      }
      UpdateHairLink(linkHair);
    }
    private void UpdateHairLink(bool linkHair)
    {
      // Adds 64 only when bit 6 is clear, so repeated calls don't stack. Removal goes through
      // HasLinkedHair, so it also depends on the hair slot being in range.
      if ((linkHair) && (SaveBytes[Offsets.FaceIdOffset] % 128 < 64)) SaveBytes[Offsets.FaceIdOffset] = (byte)(SaveBytes[Offsets.FaceIdOffset] + 64);
      else if ((!linkHair) && (HasLinkedHair)) SaveBytes[Offsets.FaceIdOffset] = (byte)(SaveBytes[Offsets.FaceIdOffset] - 64);
    }
    public int JawWidth
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // The low six bits hold a signed value in steps of 4, and the bottom two bits are
            // dropped. Byte 4 gives 1, byte 40 gives -(24)/4 = -6 and byte 63 gives -(1 + 3)/4 =
            // -1, so results run from -8 to 7.
            int val = SaveBytes[Offsets.JawWidthOffset] % 64;
            int sub = val % 4;
            if (val < 32) return (val - (sub)) / 4;
            else return -(64 - val + sub) / 4;
          case "XBOX":
            return 0;
          default:
            return 7;
        }
      }
    }
    public int JawHeight
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Same scheme on seven bits in steps of 8: byte 72 gives -(56)/8 = -7, and results run
            // from -8 to 7.
            int val = SaveBytes[Offsets.JawHeightOffset] % 128;
            int sub = val % 8;
            if (val < 64) return (val - (sub)) / 8;
            else return -(128 - val + sub) / 8;
          case "XBOX":
            return 0;
          default:
            return 7;
        }
      }
    }
    public int BrowsDarkness
    {
      get
      {
        switch (Platform)
        {
          case "PC":
            // Top two bits of the byte, shown as 1 to 4.
            return (SaveBytes[Offsets.BrowsOffset] / 64) + 1;
          case "XBOX":
            return 0;
          default:
            return 7;
        }
      }
    }
    public class FaceOffsets
    {
      /// <summary>
      /// Several fields point at the same byte: FaceSlotHigh, JawWidth and Brows all use face-id +
      /// 4, and SlotFlags and JawHeight both use face-id + 2. A write to one must keep the bits the
      /// others read.
      /// </summary>
      internal int SkinOffset, FaceSlotByteOffset, FaceSlotHighOffset, HairSlotOffset, SlotFlagsOffset, ModeOffset, JawWidthOffset, JawHeightOffset, BrowsOffset;
      public int FaceIdOffset;
      public FaceOffsets()
      {
        SkinOffset = 187;
        // Every offset except SkinOffset is derived from FaceIdOffset, so changing it moves the
        // whole group.
        FaceIdOffset = DefaultFlagIndex;
        FaceSlotByteOffset = FaceIdOffset + 3;
        FaceSlotHighOffset = FaceIdOffset + 4;
        HairSlotOffset = FaceIdOffset + 1;
        SlotFlagsOffset = FaceIdOffset + 2;
        ModeOffset = FaceIdOffset + 4 + 47;
        JawWidthOffset = FaceIdOffset + 4;
        JawHeightOffset = FaceIdOffset + 2;
        BrowsOffset = FaceIdOffset + 4;
      }
    }
  }
}
