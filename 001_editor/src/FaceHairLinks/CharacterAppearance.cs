/*
 * Reads and edits one player's face, hair, skin, jaw and eyebrow settings, which are packed as bit
 * fields in the inherited Data byte array; SlotOffsets names the byte that holds each field. Face
 * and hair slots are 11-bit counts split over a low byte and the low three bits of a second byte,
 * shifted by a per-instance default. The face mode is held in the high bits of one byte together
 * with a link-flag byte, and SetFaceAndHair switches the mode before it writes the face slot,
 * because the default it subtracts depends on that mode. The jaw setters share bytes with the slot
 * writer, so each keeps the other's bits.
 */
using System;
using System.Text;
using System.ComponentModel;
using editor.Framework;
using PesData;
using PesTeamData.Core;

namespace FaceHairLinks {
    /// <summary>
    /// Hidden from designers and IntelliSense; reads and writes appearance fields packed into bits
    /// of Data, and only the "PC" platform touches the bytes.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class CharacterAppearance : TeamDataCore {
        /// <summary>
        /// Mode names that FaceMode returns and that SetFaceAndHair matches without regard to case.
        /// </summary>
        private const string SpecialFaceMode = "Special";
        private const string BuildFaceMode = "Build";
        private const string DefaultFaceMode = "Default";
        private const string ScanFaceMode = "Scan";

        /// <summary>
        /// Size of the span above FaceSlotBase and HairSlotBase that HasLinkedFace and
        /// HasLinkedHair accept; it is static and writable, so a change affects every instance.
        /// </summary>
        public static int ExtraFaceCount = 1700 + editor.Data.Hodnoty.PocetExtraFacu;

        /// <summary>
        /// Each base is one above the matching default, so a stored count of 1 or more falls in the
        /// linked range.
        /// </summary>
        public const int FaceSlotBase = 131;
        public const int HairSlotBase = 3906;

        public const int DefaultLinkFlagIndex = 167;
        public const int BASE_SCAN_HAIR_SLOT = 4240;
        public const int FaceLimit = 600;

        internal SlotOffsets offsets;
        /// <summary>
        /// These values are added to the stored 11-bit counts when reading and subtracted when
        /// writing; scan faces use ScanFaceSlotDefault instead of FaceSlotDefault, so the same
        /// bytes give a different slot in each mode.
        /// </summary>
        internal int FaceSlotDefault;
        internal int ScanFaceSlotDefault;
        internal int HairSlotDefault;

        /// <summary>
        /// Each instance gets its own SlotOffsets and defaults, and every getter and setter reads
        /// them.
        /// </summary>
        internal CharacterAppearance() {
            offsets = new SlotOffsets();
            FaceSlotDefault = 130;
            ScanFaceSlotDefault = 1;
            HairSlotDefault = 3905;
        }

        public int SkinColor {
            get {
                switch (Platform) {
                    case "PC":
                        // Skin color is the top three bits, giving 1 to 8; for example byte 69
                        // gives 69 / 32 = 2, so color 3.
                        return Data[offsets.SkinColorOffset] / (2 * 2 * 2 * 2 * 2) + 1;
                    case "XBOX":
                        return 1;
                    default:
                        return 1;
                }
            }
            set {
                switch (Platform) {
                    case "PC":
                        // Keeps the low five bits and replaces the top three with value - 1;
                        // setting 5 on byte 69 gives 5 + 4 * 32 = 133. Only one byte is copied, so
                        // the value must be 1 to 8 for the result to fit.
                        int hds = Data[offsets.SkinColorOffset] % 32;

                        hds += (value - 1) * 32;
                        System.Buffer.BlockCopy(BitConverter.GetBytes(hds), 0, Data, offsets.SkinColorOffset, 1);
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public string FaceMode {
            get {
                switch (Platform) {
                    case "PC":
                        // The checks run in priority order: the scan bit wins over the special
                        // bit, and a byte pattern that matches no test is still reported as
                        // Default.
                        if (IsScanFaceModeActivated)
                            return ScanFaceMode;
                        else if (IsSpecialFaceModeActivated)
                            return SpecialFaceMode;
                        else if (IsBuildFaceModeActivated)
                            return BuildFaceMode;
                        else if (IsDefaultFaceModeActivated)
                            return DefaultFaceMode;
                        else
                            return DefaultFaceMode;
                    case "XBOX":
                        return DefaultFaceMode;
                    default:
                        return DefaultFaceMode;
                }
            }
        }

        public int FaceSlot {
            get {
                switch (Platform) {
                    case "PC":
                        // The slot is the low byte plus the low three bits of the high byte times
                        // 256 (0 to 2047), plus the mode's default; low 16 and high byte 11 give
                        // 16 + 3 * 256 + 130 = 914 outside scan mode.
                        if (FaceMode == ScanFaceMode) {
                            byte[] faceSlot = new byte[2];

                            faceSlot[0] = Data[offsets.FaceSlotLowOffset];
                            faceSlot[1] = Convert.ToByte(Data[offsets.FaceSlotHighOffset] % 8);

                            return faceSlot[0] + (faceSlot[1] % 8) * 256 + ScanFaceSlotDefault;
                        }
                        else {
                            byte[] faceSlot = new byte[2];

                            faceSlot[0] = Data[offsets.FaceSlotLowOffset];
                            faceSlot[1] = Convert.ToByte(Data[offsets.FaceSlotHighOffset] % 8);

                            return faceSlot[0] + (faceSlot[1] % 8) * 256 + FaceSlotDefault;
                        }
                    case "XBOX":
                        return 0;
                    default:
                        return 0;
                }
            }
        }

        public int HairSlot {
            get {
                switch (Platform) {
                    case "PC":
                        // Uses the same 11-bit layout as the face slot; low 5 and high byte 2 give
                        // 5 + 512 + 3905 = 4422.
                        int hairSlot = BitConverter.ToUInt16(new byte[] { Data[offsets.HairSlotLowOffset], Convert.ToByte(Data[offsets.HairSlotHighOffset] % 8) }, 0) + HairSlotDefault;
                        return hairSlot;
                    case "XBOX":
                        return 1;
                    default:
                        return 1;
                }
            }
        }

        public bool HasLinkedFace {
            get {
                switch (Platform) {
                    case "PC":
                        // A linked face needs the slot within FaceSlotBase to FaceSlotBase +
                        // ExtraFaceCount, a link flag of 121 or less, and the special bit set;
                        // FaceSlot is recomputed from Data on each read.
                        if (FaceSlot >= FaceSlotBase && FaceSlot <= FaceSlotBase + ExtraFaceCount) {
                            byte WhichSlot = Data[offsets.LinkFlagOffset];
                            if (WhichSlot >= 0 && WhichSlot <= 121)
                                return IsSpecialFaceModeActivated;
                            else
                                return false;
                        }

                        return false;
                    case "XBOX":
                        return false;
                    default:
                        return false;
                }
            }
        }
        public bool HasLinkedHair {
            get {
                switch (Platform) {
                    case "PC":
                        // Hair counts as linked when the slot lies in its range and the link flag
                        // is 64 to 121, the values where bit 6 is set, which matches what
                        // UpdateHairLink adds.
                        if (HairSlot >= HairSlotBase && HairSlot <= HairSlotBase + ExtraFaceCount) {
                            byte WhichSlot = Data[offsets.LinkFlagOffset];
                            if (WhichSlot >= 64 && WhichSlot <= 121)
                                return true;
                            else
                                return false;
                        }

                        break;
                    case "XBOX":
                        return false;
                    default:
                        return false;
                }
                return false;
            }
            set {
                switch (Platform) {
                    // The PC setter changes no bytes; the hair link changes only through
                    // UpdateHairLink when a face mode is activated.
                    case "PC":
                        if (value == true)
                            break;
                        else
                            break;
                    case "XBOX":
                        return;
                    default:
                        return;
                }
            }
        }

        public void SetFaceAndHair(string cName, int headID, int hairID, bool IsBackLinked, bool Special) {
            // Mode names match without regard to case, and any other name selects default mode.
            // Activation runs before the slot bytes are written, so the range test inside
            // UpdateHairLink sees the hair slot stored before this call.
            if (cName.ToLower().Equals(SpecialFaceMode.ToLower()))
                ActivateSpecialFaceMode(Special);
            else if (cName.ToLower().Equals(ScanFaceMode.ToLower()))
                ActivateScanFaceMode(Special);
            else if (cName.ToLower().Equals(BuildFaceMode.ToLower()))
                ActivateBuildFaceMode(Special);
            else
                ActivateDefaultFaceMode(Special);

            // Subtracts the default that matches the mode just set, so FaceSlot reads the same
            // headID back; 914 outside scan mode becomes 784, which splits into high 3 and low 16.
            if (FaceMode == ScanFaceMode) headID -= ScanFaceSlotDefault;
            else headID -= FaceSlotDefault;

            int modif = headID / 256;
            int hfds = headID % 256;

            Data[offsets.FaceSlotLowOffset] = (byte)hfds;
            // Clears the low three bits and adds the high part, leaving the upper bits that
            // JawWidth uses; headID must be 0 to 2047 after subtraction, because a high part above
            // 7 adds into those bits.
            Data[offsets.FaceSlotHighOffset] -= Convert.ToByte(Data[offsets.FaceSlotHighOffset] % 8);
            Data[offsets.FaceSlotHighOffset] += (byte)modif;

            // The first two bytes of the int are its low bytes on little-endian machines; 4422
            // gives 517, written as 5 and 2. The 0 to 2047 range keeps JawHeight's bits intact.
            byte[] hairId = BitConverter.GetBytes((hairID - HairSlotDefault));
            Data[offsets.HairSlotLowOffset] = hairId[0];
            Data[offsets.HairSlotHighOffset] -= Convert.ToByte(Data[offsets.HairSlotHighOffset] % 8);
            Data[offsets.HairSlotHighOffset] += hairId[1];
        }

        private bool IsScanFaceModeActivated {
            // Scan mode is bit 7 of the face mode byte.
            get { return (Data[offsets.FaceModeOffset] / (2 * 2 * 2 * 2 * 2 * 2 * 2)) > 0; }
        }
        private void ActivateScanFaceMode(bool ctx) {
            // Keeps bits 0 to 3, clears bits 4 to 6 (the special bit 5 among them) and sets bit 7.
            if (IsScanFaceModeActivated == false)
                Data[offsets.FaceModeOffset] = Convert.ToByte(Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2) + 128);

            UpdateHairLink(ctx);
        }

        private bool IsSpecialFaceModeActivated {
            // Special mode is bit 5: byte % 64 / 32.
            get { return (Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2 * 2 * 2) / (2 * 2 * 2 * 2 * 2)) > 0; }
        }
        private void ActivateSpecialFaceMode(bool ctx) {
            // Keeps bits 0 to 3 and sets bit 5 alone, which also clears the scan bit; the link
            // flag byte is left as it is.
            if (IsSpecialFaceModeActivated == false)
                Data[offsets.FaceModeOffset] = Convert.ToByte((Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2) + (2 * 2 * 2 * 2 * 2)));

            UpdateHairLink(ctx);
        }

        private bool IsDefaultFaceModeActivated {
            get {
                // Default needs bits 5 and 7 clear and a link flag of 0 to 9; a flag with the hair
                // link bit added (64 to 73) fails here, though FaceMode still falls back to
                // Default.
                if (Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2 * 2 * 2) < (2 * 2 * 2 * 2 * 2) && IsScanFaceModeActivated == false)
                    return (Data[offsets.LinkFlagOffset] >= 0) && (Data[offsets.LinkFlagOffset] <= 9);
                else
                    return false;
            }
        }
        private void ActivateDefaultFaceMode(bool ctx) {
            if (IsDefaultFaceModeActivated == false) {
                // Clears bits 5 to 7 of the face mode byte and bits 4 to 7 of the link flag, which
                // drops any hair link bit before UpdateHairLink decides it again.
                Data[offsets.FaceModeOffset] = Convert.ToByte(Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2 * 2));
                Data[offsets.LinkFlagOffset] = Convert.ToByte(Data[offsets.LinkFlagOffset] % (2 * 2 * 2 * 2));
            }

            UpdateHairLink(ctx);
        }

        private bool IsBuildFaceModeActivated {
            get {
                if (Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2 * 2 * 2) < (2 * 2 * 2 * 2 * 2) && IsScanFaceModeActivated == false) {
                    // Build uses the same face mode bits as default but a link flag of 16 to 25,
                    // or 80 to 89 once hair link bit 6 is added.
                    if (Data[offsets.LinkFlagOffset] >= 16 && Data[offsets.LinkFlagOffset] <= 25)
                        return true;
                    else
                        return (Data[offsets.LinkFlagOffset] >= 80) && (Data[offsets.LinkFlagOffset] <= 89);
                }
                else
                    return false;
            }
        }
        private void ActivateBuildFaceMode(bool ctx) {
            if (IsBuildFaceModeActivated == false) {
                Data[offsets.FaceModeOffset] = Convert.ToByte(Data[offsets.FaceModeOffset] % (2 * 2 * 2 * 2 * 2));
                // Keeps the link flag's low four bits and sets bit 4 alone; for example 73 becomes
                // 9 + 16 = 25.
                Data[offsets.LinkFlagOffset] = Convert.ToByte(Data[offsets.LinkFlagOffset] % (2 * 2 * 2 * 2) + (2 * 2 * 2 * 2));
            }

            UpdateHairLink(ctx);
        }

        /// <summary>
        /// Adds or removes 64 on the link flag so HasLinkedHair matches ctx; linking tests bit 6
        /// itself, unlinking rests on HasLinkedHair, which also needs the hair slot in range.
        /// </summary>
        private void UpdateHairLink(bool ctx) {
            // For example, a build flag of 17 with ctx true becomes 81, which is still inside
            // build's 80 to 89 and HasLinkedHair's 64 to 121.
            if (ctx == true && Data[offsets.LinkFlagOffset] % 128 < 64)
                Data[offsets.LinkFlagOffset] = (byte)(Data[offsets.LinkFlagOffset] + (2 * 2 * 2 * 2 * 2 * 2));
            else if (ctx == false && HasLinkedHair == true)
                Data[offsets.LinkFlagOffset] = Convert.ToByte(Data[offsets.LinkFlagOffset] - (2 * 2 * 2 * 2 * 2 * 2));
        }

        public int JawWidth {
            get {
                switch (Platform) {
                    case "PC":
                        // Jaw width is a signed 4-bit value in bits 4 to 7, read as two's
                        // complement: a byte below 128 gives 0 to 7, otherwise bits 4 to 6 minus
                        // 8; 211 gives -8 + 80 / 16 = -3.
                        int fctr = Data[offsets.JawWidthOffset] % (2 * 2 * 2 * 2);
                        if (Data[offsets.JawWidthOffset] < (2 * 2 * 2 * 2 * 2 * 2 * 2))
                            return Convert.ToSByte((Convert.ToSByte(Data[offsets.JawWidthOffset]) - fctr) / (2 * 2 * 2 * 2));
                        return -(2 * 2 * 2) + (Data[offsets.JawWidthOffset] - fctr) % (2 * 2 * 2 * 2 * 2 * 2 * 2) / (2 * 2 * 2 * 2);
                    case "XBOX":
                        return 0;
                    default:
                        // Platforms other than PC and XBOX report 7.
                        return (2 * 2 * 2) - 1;
                }
            }
            set {
                switch (Platform) {
                    case "PC":
                        // ctx holds bits 0 to 3, so the face slot's high bits survive. Only -7 to
                        // 7 are stored, and -3 becomes 128 + 5 * 16 = 208 plus ctx; the getter can
                        // yield -8, which is refused here. Refused values are logged with the
                        // player name.
                        int ctx = Data[offsets.JawWidthOffset] % (2 * 2 * 2 * 2);

                        if (value >= 0) {
                            if (value <= (2 * 2 * 2) - 1)
                                Data[offsets.JawWidthOffset] = Convert.ToByte(value * (2 * 2 * 2 * 2) + ctx);
                            else
                                editor.Data.LOG.Warn($"{new PlayerDataRecord(Data).stats.PlayerName} - JawWidth value can not be set to: {value}");
                        }
                        else {
                            if (value >= -((2 * 2 * 2) - 1))
                                Data[offsets.JawWidthOffset] = Convert.ToByte((2 * 2 * 2 * 2 * 2 * 2 * 2) + ((value + (2 * 2 * 2)) * (2 * 2 * 2 * 2)) + ctx);
                            else
                                editor.Data.LOG.Warn($"{new PlayerDataRecord(Data).stats.PlayerName} - JawWidth value can not be set to: {value}");
                        }
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public int JawHeight {
            get {
                switch (Platform) {
                    case "PC":
                        // Jaw height is stored negated: bits 4 to 6 with bit 7 clear read as 0
                        // down to -7, and with bit 7 set as 8 minus those bits. The minus binds
                        // before the division, which still gives the same result because the
                        // difference is a multiple of 16.
                        int fctr = Data[offsets.JawHeightOffset] % (2 * 2 * 2 * 2);
                        if (Data[offsets.JawHeightOffset] < (2 * 2 * 2 * 2 * 2 * 2 * 2))
                            return -Convert.ToSByte(Convert.ToSByte(Data[offsets.JawHeightOffset]) - fctr) / (2 * 2 * 2 * 2);
                        return -(-(2 * 2 * 2) + (Data[offsets.JawHeightOffset] - fctr) % (2 * 2 * 2 * 2 * 2 * 2 * 2) / (2 * 2 * 2 * 2));
                    case "XBOX":
                        return 0;
                    default:
                        return (2 * 2 * 2) - 1;
                }
            }
            set {
                switch (Platform) {
                    case "PC":
                        // ctx keeps the hair slot's high bits in bits 0 to 3. Values 0 to -7 are
                        // stored as -value * 16, and 3 becomes 128 + (8 - 3) * 16 = 208, which the
                        // getter reads back as 8 - 5 = 3.
                        int ctx = Data[offsets.JawHeightOffset] % (2 * 2 * 2 * 2);

                        if (value <= 0) {
                            if (value >= -((2 * 2 * 2) - 1))
                                Data[offsets.JawHeightOffset] = Convert.ToByte(-value * (2 * 2 * 2 * 2) + ctx);
                            else
                                editor.Data.LOG.Warn($"{new PlayerDataRecord(Data).stats.PlayerName} - JawHeight value can not be set to: {value}");
                        }
                        else {
                            if (value <= (2 * 2 * 2) - 1)
                                Data[offsets.JawHeightOffset] = Convert.ToByte((2 * 2 * 2 * 2 * 2 * 2 * 2) + ((2 * 2 * 2) - value) * (2 * 2 * 2 * 2) + ctx);
                            else
                                editor.Data.LOG.Warn($"{new PlayerDataRecord(Data).stats.PlayerName} - JawHeight value can not be set to: {value}");
                        }
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public int BrowsDarkness {
            get {
                switch (Platform) {
                    case "PC":
                        // Darkness is bits 3 and 4, giving 1 to 4; byte 90 gives 90 % 32 = 26,
                        // then 26 / 8 = 3, so 4.
                        int dlt = Data[offsets.BrowsOffset] % (2 * 2 * 2 * 2 * 2);
                        dlt = dlt / (2 * 2 * 2);
                        return (dlt + 1);
                    case "XBOX":
                        return 0;
                    default:
                        return (2 * 2 * 2) - 1;
                }
            }
            set {
                switch (Platform) {
                    case "PC":
                        // Removes the current darkness bits and adds the new ones; from byte 90,
                        // setting 2 gives 90 - 24 + 8 = 74. A value outside 1 to 4 carries into or
                        // borrows from neighbouring bits.
                        int hpci = BrowsDarkness;
                        int distance = (hpci - 1) * (2 * 2 * 2);

                        Data[offsets.BrowsOffset] = (byte)(Data[offsets.BrowsOffset] - distance + (value - 1) * (2 * 2 * 2));
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        /// <summary>
        /// Byte positions inside Data; several share a byte, so jaw width and the face slot high
        /// bits, and jaw height and the hair slot high bits, must keep each other's bits.
        /// </summary>
        public class SlotOffsets {
            /// <summary>
            /// In field order the offsets evaluate to 187, 167, 170, 171, 168, 169, 218, 171, 169
            /// and 164.
            /// </summary>
            internal int SkinColorOffset = 187;
            public int LinkFlagOffset = DefaultLinkFlagIndex;
            internal int FaceSlotLowOffset = 130 + 40;
            internal int FaceSlotHighOffset = 131 + 40;
            internal int HairSlotLowOffset = 128 + 40;
            internal int HairSlotHighOffset = 129 + 40;
            internal int FaceModeOffset = 146 + 40 + 32;
            internal int JawWidthOffset = 131 + 40;
            internal int JawHeightOffset = 129 + 40;
            internal int BrowsOffset = 4 + 32 + 128;
        }
    }
}
