/*
 * Decodes and edits a face preset stored as packed bit fields in the shared PES2011.Main.SaveBytes
 * array, using byte indexes from a SlotOffsets instance. Fields share bytes: byte 171 holds the
 * face slot's high bits (0..1), jaw width (2..5) and brow darkness (6..7). Byte 169 holds the hair
 * slot's high bits (0..2), jaw height (3..6) and the face slot's low bit (7). Every write
 * therefore keeps the bits it does not own. SetFaceSlot sets the mode before the slot, so the
 * mode-matching base is subtracted.
 */
namespace FaceEditing
{
    /// <summary>
    /// Reads and writes face, hair and face-shape values as bit fields in PES2011.Main.SaveBytes.
    /// Each accessor acts only when PES2011.Main.Platform equals the looked-up string; otherwise
    /// getters return fixed fallbacks and setters do nothing.
    /// </summary>
    [System.ComponentModel.Browsable(false),System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class FacePresetEditor : PES2011.Main
    {
        private const string SpecialModeName = "Special";

        private const string BuildModeName = "Build";

        private const string DefaultModeName = "Default";

        private const string ScanModeName = "Scan";

        /// <summary>
        /// Equals DefaultSlotOffset + 1; HasLinkedFace counts its range of linked faces upward from
        /// here.
        /// </summary>
        public const int FaceSlotBase = 131;

        /// <summary>
        /// Equals HairSlotOffset + 1; HasLinkedHair counts its range upward from here.
        /// </summary>
        public const int HairSlotBase = 3705;

        public const int DefaultFlagsOffset = 167;
        
        public const int MaxHairSlot = 4125;

        /// <summary>
        /// Set once by the static constructor. It is the width of the slot ranges that
        /// HasLinkedFace and HasLinkedHair accept.
        /// </summary>
        public static int ExtraFaceCount;

        internal FaceEditing.FacePresetEditor.SlotOffsets offsets;

        /// <summary>
        /// Added to the raw 11-bit face number when the mode is not scan; ScanSlotOffset is added
        /// instead in scan mode.
        /// </summary>
        internal int DefaultSlotOffset;

        internal int ScanSlotOffset;

        /// <summary>
        /// Added to the raw 11-bit hair number by HairSlot and subtracted again by SetFaceSlot.
        /// </summary>
        internal int HairSlotOffset;

        internal FacePresetEditor()
        {
            offsets = new FaceEditing.FacePresetEditor.SlotOffsets();
            DefaultSlotOffset = 130;
            ScanSlotOffset = 1;
            HairSlotOffset = 3704;
        }

        /// <summary>
        /// Bits 5..7 of the skin byte plus one, giving 1..8.
        /// </summary>
        public int SkinColor
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77848))
                    return (PES2011.Main.SaveBytes[offsets.SkinColorOffset] / 32) + 1;
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77852))
                    return 1;
                return 1;
            }

            set
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77856))
                {
                    int i;
                    // Bits 0..4 are kept and (value - 1) * 32 fills bits 5..7. Example: byte 71
                    // and value 3 give 7 + 64 = 71, which reads back as 71 / 32 + 1 = 3. Only the
                    // lowest byte of the int is copied.
                    i = PES2011.Main.SaveBytes[offsets.SkinColorOffset] % 32;
                    i = i + ((value - 1) * 32);
                    System.Buffer.BlockCopy(System.BitConverter.GetBytes(i), 0, PES2011.Main.SaveBytes, offsets.SkinColorOffset, 1);
                }
            }
        }

        /// <summary>
        /// Scan is tested first because the default and build tests also require scan to be off.
        /// Special (bit 5 of ModeFlags) outranks build and default, which read the flags byte: 0..9
        /// means default, and 16..25 or 80..89 means build.
        /// </summary>
        public string FaceMode
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77864))
                {
                    if (IsScanFaceModeActivated) return Localization.StringTable.UUShCN37X(77872);
                    if (IsSpecialFaceModeActivated) return Localization.StringTable.UUShCN37X(77876);
                    if (IsBuildFaceModeActivated) return Localization.StringTable.UUShCN37X(77880);
                    if (IsDefaultFaceModeActivated) return Localization.StringTable.UUShCN37X(77884);
                    return Localization.StringTable.UUShCN37X(77888);
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77868))
                    return Localization.StringTable.UUShCN37X(77892);
                return Localization.StringTable.UUShCN37X(77896);
            }
        }

        /// <summary>
        /// Slot = bit 7 of byte 169 + 2 * FaceId + (bits 0..1 of byte 171) * 512 + base. Example:
        /// bit 1, FaceId 10 and high bits 1 give 1 + 20 + 512 + 130 = 663.
        /// </summary>
        public int FaceSlot
        {
            get
            {
                byte[] scanBytes;
                byte[] slotBytes;
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77900))
                {
                    if (FaceMode == Localization.StringTable.UUShCN37X(77908))
                    {
                        scanBytes = new byte[2] { PES2011.Main.SaveBytes[offsets.FaceIdOffset], System.Convert.ToByte(PES2011.Main.SaveBytes[offsets.FaceHighOffset] % 8) };
                        return (PES2011.Main.SaveBytes[offsets.FaceModeOffset] / 128) + (2 * scanBytes[0]) + (scanBytes[1] % 4 * 512) + ScanSlotOffset;
                    }
                    slotBytes = new byte[2] { PES2011.Main.SaveBytes[offsets.FaceIdOffset], System.Convert.ToByte(PES2011.Main.SaveBytes[offsets.FaceHighOffset] % 8) };
                    return (PES2011.Main.SaveBytes[offsets.FaceModeOffset] / 128) + (2 * slotBytes[0]) + (slotBytes[1] % 4 * 512) + DefaultSlotOffset;
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77904))
                    return 0;
                return 0;
            }
        }

        public int HairSlot
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77912))
                {
                    // The little-endian pair [HairId, bits 0..2 of byte 169] forms the raw number.
                    // Example: 40 and 1 give 296, plus 3704 = 4000.
                    int hairSlot = System.BitConverter.ToUInt16(new byte[2] { PES2011.Main.SaveBytes[offsets.HairIdOffset], System.Convert.ToByte(PES2011.Main.SaveBytes[offsets.FaceModeOffset] % 8) }, 0) + HairSlotOffset;
                    return hairSlot;
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77916))
                    return 1;
                return 1;
            }
        }

        /// <summary>
        /// True only when the face slot lies in FaceSlotBase..FaceSlotBase + ExtraFaceCount, the
        /// flags byte is at most 121, and special mode is on.
        /// </summary>
        public bool HasLinkedFace
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77920))
                {
                    if (!(FaceSlot >= FaceSlotBase & FaceSlot <= FaceSlotBase + ExtraFaceCount)) return false;
                    var flags = PES2011.Main.SaveBytes[offsets.FlagsOffset];
                    if (flags >= 0 && flags <= 121) return IsSpecialFaceModeActivated; else return false;
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77924))
                    return false;
                return false;
            }
        }

        public bool HasLinkedHair
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77928))
                {
                    // Requires the hair slot in HairSlotBase..HairSlotBase + ExtraFaceCount and a
                    // flags byte of 64..121, which means bit 6 is set.
                    if (!(HairSlot >= HairSlotBase & HairSlot <= HairSlotBase + ExtraFaceCount)) return false;
                    var flags = PES2011.Main.SaveBytes[offsets.FlagsOffset];
                    if (flags >= 64) return (flags <= 121);
                    else return false;
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77932))
                    return false;
                return false;
            }

            set
            {
            }
        }

        /// <summary>
        /// Keeps only bits 0..2 of byte 169, the hair high bits. This clears the face low bit and
        /// the jaw height bits.
        /// </summary>
        public void ResetFaceBits()
        {
            PES2011.Main.SaveBytes[offsets.FaceModeOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FaceModeOffset] % 8);
        }

        /// <summary>
        /// Mode is matched without regard to case, and any unmatched text selects default mode. A
        /// null mode throws at ToLower. The slot minus its base must lie in 0..2047, and hairSlot -
        /// HairSlotOffset must also lie in 0..2047, or bits spill into neighbouring fields.
        /// </summary>
        public void SetFaceSlot(string mode, int faceSlot, int hairSlot, bool reserved, bool linkHair)
        {
            #region Facemode
            if (mode.ToLower().Equals(Localization.StringTable.UUShCN37X(77944).ToLower())) SetSpecialFaceMode(linkHair);
            else if (mode.ToLower().Equals(Localization.StringTable.UUShCN37X(77948).ToLower())) SetScanFaceMode(linkHair);
            else if (mode.ToLower().Equals(Localization.StringTable.UUShCN37X(77952).ToLower())) SetBuildFaceMode(linkHair);
            else SetDefaultFaceMode(linkHair);
            #endregion

            #region Face
            // FaceMode now reflects the mode just written, so the subtracted base matches what the
            // FaceSlot getter will add back.
            if (FaceMode == Localization.StringTable.UUShCN37X(77956)) faceSlot -= ScanSlotOffset;
            else faceSlot -= DefaultSlotOffset;
            // Continuing 663: 663 - 130 = 533, so bit 7 gets 533 % 2 = 1. Then 532 / 512 = 1 goes
            // to the high bits and (532 % 512) / 2 = 10 goes to FaceId.
            PES2011.Main.SaveBytes[offsets.FaceModeOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FaceModeOffset] % 128 + 128 * ((faceSlot) % 2));
            faceSlot -= faceSlot % 2;
            int i = faceSlot / 512;
            int faceId = (faceSlot % 512) / 2;
            PES2011.Main.SaveBytes[offsets.FaceIdOffset] = (byte)faceId;
            PES2011.Main.SaveBytes[offsets.FaceHighOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FaceHighOffset] - PES2011.Main.SaveBytes[offsets.FaceHighOffset] % 4 + i);
            byte[] hairBytes;
            // Example: 4000 - 3704 = 296 gives bytes 40 and 1. 40 goes to HairId, and 1 replaces
            // bits 0..2 of byte 169.
            hairBytes = System.BitConverter.GetBytes(hairSlot - HairSlotOffset);
            PES2011.Main.SaveBytes[offsets.HairIdOffset] = hairBytes[0];
            PES2011.Main.SaveBytes[offsets.FaceModeOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FaceModeOffset] - PES2011.Main.SaveBytes[offsets.FaceModeOffset] % 8 + hairBytes[1]);
            #endregion
        }

        private bool IsScanFaceModeActivated { get => PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] / 128 > 0; }
        private void SetScanFaceMode(bool linkHair)
        {
            // Keeps ModeFlags bits 0..3, clears bits 4..6 including the special bit, and sets bit
            // 7.
            if (!IsScanFaceModeActivated) PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] = (byte)((PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 16) + 128);
            SetLinkedHair(linkHair);
        }

        private bool IsSpecialFaceModeActivated { get => PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 64 / 32 > 0; }
        private void SetSpecialFaceMode(bool linkHair)
        {
            // Keeps ModeFlags bits 0..3, sets bit 5, and clears bits 4, 6 and 7, which turns scan
            // off.
            if (!IsSpecialFaceModeActivated) PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] = (byte)((PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 16) + 32);
            SetLinkedHair(linkHair);
        }

        private bool IsDefaultFaceModeActivated { get => (PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 64) < 32 && !IsScanFaceModeActivated && (PES2011.Main.SaveBytes[offsets.FlagsOffset] >= 0 && PES2011.Main.SaveBytes[offsets.FlagsOffset] <= 9); }
        private void SetDefaultFaceMode(bool linkHair)
        {
            if (!IsDefaultFaceModeActivated)
            {
                // Clearing bits 5..7 of ModeFlags and bits 4..7 of the flags byte also drops the
                // hair-link bit. SetLinkedHair then restores it if linking is wanted.
                PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] = (byte)(PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 32);
                PES2011.Main.SaveBytes[offsets.FlagsOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FlagsOffset] % 16);
            }
            SetLinkedHair(linkHair);
        }

        private bool IsBuildFaceModeActivated { get => PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 64 < 32 && !IsScanFaceModeActivated && ((PES2011.Main.SaveBytes[offsets.FlagsOffset] >= 16 && PES2011.Main.SaveBytes[offsets.FlagsOffset] <= 25) || (PES2011.Main.SaveBytes[offsets.FlagsOffset] >= 80 && PES2011.Main.SaveBytes[offsets.FlagsOffset] <= 89)); }
        private void SetBuildFaceMode(bool linkHair)
        {
            if (!IsBuildFaceModeActivated)
            {
                PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] = (byte)(PES2011.Main.SaveBytes[offsets.ModeFlagsOffset] % 32);
                // The flags byte keeps bits 0..3 and gets bit 4, so it lands in 16..31. Bits 5..7
                // are cleared, including the hair link.
                PES2011.Main.SaveBytes[offsets.FlagsOffset] = (byte)((PES2011.Main.SaveBytes[offsets.FlagsOffset] % 16) + 16);
            }
            SetLinkedHair(linkHair);
        }

        /// <summary>
        /// Bit 6 of the flags byte holds the hair link and is toggled by adding or subtracting 64.
        /// Linking tests bit 6 itself. Unlinking rests on HasLinkedHair, which also needs the hair slot in range.
        /// </summary>
        private void SetLinkedHair(bool linkHair)
        {
            // HasLinkedHair here reads the hair slot already in SaveBytes, because SetFaceSlot
            // writes the new hair slot after the mode.
            if (linkHair && PES2011.Main.SaveBytes[offsets.FlagsOffset] % 128 < 64)
            {
                PES2011.Main.SaveBytes[offsets.FlagsOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FlagsOffset] + 64);
            }
            else if (!linkHair && HasLinkedHair) PES2011.Main.SaveBytes[offsets.FlagsOffset] = (byte)(PES2011.Main.SaveBytes[offsets.FlagsOffset] - 64);
        }

        /// <summary>
        /// Bits 2..5 of byte 171 form a signed four-bit value from -8 to 7. Example: raw 60 gives
        /// -((64 - 60 + 0) / 4) = -1, matching field 15 read as two's complement.
        /// </summary>
        public int JawWidth
        {
            get
            {
                int raw, remainder;
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77960))
                {
                    raw = PES2011.Main.SaveBytes[offsets.JawOffset] % 64;
                    remainder = raw % 4;
                    if (raw < 32) return (raw - remainder) / 4;
                    else return -((64 - raw + remainder) / 4);
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77964))
                    return 0;
                return 7;
            }
        }

        /// <summary>
        /// Bits 3..6 of byte 169 form a signed value from -8 to 7. Example: raw 120 gives -((128 -
        /// 120) / 8) = -1.
        /// </summary>
        public int JawHeight
        {
            get
            {
                int raw, remainder;
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77968))
                {
                    raw = PES2011.Main.SaveBytes[offsets.JawHeightOffset] % 128;
                    remainder = raw % 8;
                    if (raw < 64) return (raw - remainder) / 8;
                    else return -((128 - raw + remainder) / 8);
                }
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77972))
                    return 0;
                return 7;
            }
        }

        /// <summary>
        /// Bits 6..7 of byte 171 plus one, giving 1..4.
        /// </summary>
        public int BrowsDarkness
        {
            get
            {
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77976))
                    return (PES2011.Main.SaveBytes[offsets.BrowsOffset] / 64) + 1;
                if (PES2011.Main.Platform == Localization.StringTable.UUShCN37X(77980))
                    return 0;
                return 7;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so ExtraFaceCount is fixed for the life of the
        /// process.
        /// </summary>
        static FacePresetEditor()
        {
            ExtraFaceCount = 1499 + editor.Data.Hodnoty.PocetExtraFacu;
        }

        /// <summary>
        /// Byte indexes into SaveBytes. JawOffset and BrowsOffset share index 171 with
        /// FaceHighOffset, and JawHeightOffset shares index 169 with FaceModeOffset; each field
        /// owns separate bits of those bytes.
        /// </summary>
        public class SlotOffsets
        {
            internal int SkinColorOffset;

            public int FlagsOffset;

            internal int FaceIdOffset;

            internal int FaceHighOffset;

            internal int HairIdOffset;

            internal int FaceModeOffset;

            internal int ModeFlagsOffset;

            internal int JawOffset;

            internal int JawHeightOffset;

            internal int BrowsOffset;

            public SlotOffsets()
            {
                SkinColorOffset = 187;
                FlagsOffset = FaceEditing.FacePresetEditor.DefaultFlagsOffset;
                FaceIdOffset = 170;
                FaceHighOffset = 171;
                HairIdOffset = 168;
                FaceModeOffset = 169;
                ModeFlagsOffset = 218;
                JawOffset = 171;
                JawHeightOffset = 169;
                BrowsOffset = 171;
            }
        }
    }
}
