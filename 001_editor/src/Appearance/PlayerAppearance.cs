/*
 * Decodes and rewrites a player's skin colour, face kind, face and hair slots and linked state,
 * all packed into bits of the inherited dataBytes record. Only a PLATFORM of "PC" is decoded;
 * other platforms get fixed defaults, and property writes do nothing there. The kind byte at 0xA3
 * drives the rest: with a low nibble of 1–8, bits 4–5 mark Special (01) or Scan (10), and bit 0x40
 * is the linked-hair flag. Otherwise the top bit of byte 0xD7 separates Build from Default. Slots
 * are 11-bit numbers split over two bytes plus a base, and SetFaceMode writes the kind byte before
 * the slots because the FaceSlot setter picks its base from it.
 */
using System;
using System.ComponentModel;
using editor.Data;
using Shared;

namespace Appearance
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PlayerAppearance : RecordStore
    {
        /// <summary>
        /// Lowest FaceSlot that counts as linked; HasLinkedFace and SetFaceMode accept slots from
        /// here up to this value plus LinkedSlotRange, both ends included.
        /// </summary>
        public const int SpecialFaceSlotStart = 259;
        /// <summary>
        /// Hair counterpart of SpecialFaceSlotStart; it is the value HairSlot reads when the stored
        /// 11-bit offset is 1.
        /// </summary>
        public const int SpecialHairSlotStart = 3833;
        /// <summary>
        /// Equals the default FaceModeOffset, 163 or 0xA3, which is the byte SetFaceMode addresses
        /// by literal.
        /// </summary>
        public const int FaceProviderOffset = 163;
        /// <summary>
        /// SetFaceMode only logs a warning when an unlinked hairSlot exceeds this; the slot is
        /// still written.
        /// </summary>
        public const int MaxHairSlot = 4125;

        /// <summary>
        /// Byte positions inside dataBytes; FaceMode, FaceSlot and HairSlot read through it, while
        /// SetFaceMode uses the literals 0xA3 and 0xD7 directly, so changing an offset here does
        /// not move those.
        /// </summary>
        internal AppearanceOffsets Offsets = new AppearanceOffsets();
        /// <summary>
        /// Added to the stored face offset outside Scan mode, so a stored 0 reads as 258 and a
        /// stored 1 as SpecialFaceSlotStart.
        /// </summary>
        internal int FaceSlotBase = 258;
        /// <summary>
        /// Used instead of FaceSlotBase while FaceMode is Scan, so a stored offset of 0 reads as
        /// slot 1.
        /// </summary>
        internal int SpecialFaceSlotBase = 1;
        /// <summary>
        /// Added to the stored hair offset; a stored 0x001 gives 3833.
        /// </summary>
        internal int HairSlotBase = 3832;

        internal PlayerAppearance()
        {
        }

        /// <summary>
        /// A slot s counts as linked when start &lt;= s &lt;= start + LinkedSlotRange. Being a
        /// mutable static, it is shared by every instance.
        /// </summary>
        public static int LinkedSlotRange = 1626 + Hodnoty.PocetExtraFacu;

		/// <summary>
		/// Skin colour 1–8 lives in the top three bits of the byte at SkinColorOffset; the low five
		/// bits are kept on write.
		/// </summary>
		public int skinColor {
			get {
				switch (PLATFORM) {
				case "PC":
					// Example: a stored byte of 0x45 (69) gives 69 / 32 = 2, so colour 3.
					return dataBytes [Offsets.SkinColorOffset] / 32 + 1;

				case "XBOX":
					return 1;
				}
				return 1;
			}

			set {
				int head;

				switch (PLATFORM) {
				case "PC":

					// Keep the low five bits, then put value - 1 in the top three; with byte 69
					// and value 5, head = 5 + 128 = 133.
					head = (dataBytes [Offsets.SkinColorOffset] % 32);
					head = head + ((value - 1) * 32);

					// Only the lowest byte of head is copied, so values outside 1–8 wrap: value 9
					// gives 261, stored as 5, which reads back as colour 1.
					Buffer.BlockCopy (BitConverter.GetBytes (head), 0, dataBytes, Offsets.SkinColorOffset, 1);

					break;

				case "XBOX":

					break;
				}
			}
		}

        /// <summary>
        /// Low nibble 1–8 with high nibble 1, 5, 9 or D is Special, and with 2, 6, A or E is Scan;
        /// any other byte falls through to the 0xD7 test.
        /// </summary>
        public string FaceMode
        {
            get
            {
                switch (PLATFORM)
                {
                    case "PC":

                        if ((dataBytes[Offsets.FaceModeOffset] >= 0x11 && dataBytes[Offsets.FaceModeOffset] <= 0x18) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0x51 && dataBytes[Offsets.FaceModeOffset] <= 0x58) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0x91 && dataBytes[Offsets.FaceModeOffset] <= 0x98) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0xd1 && dataBytes[Offsets.FaceModeOffset] <= 0xd8))
                        {
                            return "Special";
                        }

                        if ((dataBytes[Offsets.FaceModeOffset] >= 0x21 && dataBytes[Offsets.FaceModeOffset] <= 0x28) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0x61 && dataBytes[Offsets.FaceModeOffset] <= 0x68) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0xa1 && dataBytes[Offsets.FaceModeOffset] <= 0xa8) ||
                            (dataBytes[Offsets.FaceModeOffset] >= 0xe1 && dataBytes[Offsets.FaceModeOffset] <= 0xe8))
                        {
                            return "Scan";
                        }

                        // Byte 0xD7 is addressed by literal, not through Offsets; SetFaceMode sets
                        // its top bit for Build and clears it for Default.
                        if (dataBytes[0xd7] >= 0x80)
                            return "Build";

                        return "Default";

                    case "XBOX":
						return "Default";
                }

                return "Default";
            }
        }

        /// <summary>
        /// Low eight bits at FaceSlotOffset, high three bits in the low three bits of the byte at
        /// FaceSlotBitsOffset, plus a base chosen by FaceMode.
        /// </summary>
        public int FaceSlot
        {
            get
            {
                switch (PLATFORM)
                {
                    case "PC":

                        if (FaceMode == "Scan")
                        {
							var faceSlot = new byte[2];
							faceSlot [0] = dataBytes [Offsets.FaceSlotOffset];
							faceSlot [1] = Convert.ToByte(dataBytes [Offsets.FaceSlotBitsOffset] % 8);
							
							// Example: byte 166 = 0x10 and byte 167 = 0x0A give 0x0210 = 528, so
							// slot 529 in Scan mode.
							return (BitConverter.ToUInt16 (faceSlot, 0) + SpecialFaceSlotBase);
                        }

						var value = new byte[2];
						value [0] = dataBytes [Offsets.FaceSlotOffset];
						value [1] = Convert.ToByte(dataBytes [Offsets.FaceSlotBitsOffset] % 8);

						// The same bytes read as 786 here, so a change of FaceMode shifts the
						// reported slot by 257 without touching the slot bytes.
						return (BitConverter.ToUInt16 (value, 0) + FaceSlotBase);

                    case "XBOX":
                        return 0;
                }

                return 0;
            }

            // Subtracts the base for the current FaceMode, so the kind byte must already hold its
            // final value before this runs.
            set
            {
                switch (PLATFORM)
                {
                    case "PC":
                        if (FaceMode == "Scan")
                        {
                            var faceSlot = new byte[2];
                            faceSlot = BitConverter.GetBytes(value - SpecialFaceSlotBase);
                            // Keeps the upper five bits of byte 167 and adds the offset's high
                            // byte; an offset beyond 0–2047 spills into those bits, and
                            // Convert.ToByte throws OverflowException once the sum passes 255.
                            var remee = (dataBytes[Offsets.FaceSlotBitsOffset] / 8);
                            faceSlot[1] = Convert.ToByte(remee * 8 + faceSlot[1]);
                            // Writes two bytes at once, so FaceSlotBitsOffset must directly follow
                            // FaceSlotOffset.
                            Buffer.BlockCopy(faceSlot, 0, dataBytes, Offsets.FaceSlotOffset, 2);
                        }
                        else
                        {
                            var faceSlot = new byte[2];
                            faceSlot = BitConverter.GetBytes(value - FaceSlotBase);
                            var remee = (dataBytes[Offsets.FaceSlotBitsOffset] / 8);
                            // Unlike the Scan branch, the (byte) cast keeps only the low eight
                            // bits of the sum in the default unchecked context instead of
                            // throwing.
                            faceSlot[1] = (byte)(remee * 8 + faceSlot[1]);
                            Buffer.BlockCopy(faceSlot, 0, dataBytes, Offsets.FaceSlotOffset, 2);
                        }
                        break;

                    case "XBOX":

                        break;
                }
            }
        }

        /// <summary>
        /// Same 11-bit packing as FaceSlot over HairSlotOffset and HairIndicatorOffset, but with a
        /// fixed HairSlotBase and no dependence on FaceMode.
        /// </summary>
        public int HairSlot
        {
            get
            {
                switch (PLATFORM)
                {
                    case "PC":

                        var face = new byte[2];
                        face [0] = dataBytes [Offsets.HairSlotOffset];
						face [1] = Convert.ToByte(dataBytes [Offsets.HairIndicatorOffset] % 8);

						// Example: bytes 0x01 and 0x00 give 1 + 3832 = 3833, the first linked hair
						// slot.
						return (BitConverter.ToUInt16 (face, 0) + HairSlotBase);

                    case "XBOX":
                        return 1;
                }

                return 1;
            }

            set
            {
                switch (PLATFORM)
                {
                    case "PC":
	                    var hairSlot = new byte[2];
	                    hairSlot = BitConverter.GetBytes(value - HairSlotBase);
	                    // Preserves the upper five bits of the indicator byte; Convert.ToByte
	                    // throws if the merged value passes 255.
	                    var remei = (dataBytes[Offsets.HairIndicatorOffset] / 8);
	                    hairSlot[1] = Convert.ToByte(remei * 8 + hairSlot[1]);
	                    // Copies two bytes, so HairIndicatorOffset must be HairSlotOffset + 1.
	                    Buffer.BlockCopy(hairSlot, 0, dataBytes, Offsets.HairSlotOffset, 2);
                        break;

                    case "XBOX":

                        break;
                }
            }
        }

        /// <summary>
        /// True only on PC when FaceSlot lies in the linked window and the kind byte is a Special
        /// pattern; a Special byte is never Scan, so FaceSlot is read with FaceSlotBase here.
        /// </summary>
        public bool HasLinkedFace
        {
            get
            {
                switch (PLATFORM)
                {
                    case "PC":
                        // The single & evaluates both comparisons, so FaceSlot is decoded twice.
                        if (!(FaceSlot >= SpecialFaceSlotStart & FaceSlot <= SpecialFaceSlotStart + LinkedSlotRange))
                            return false;

                        var faceMode = dataBytes[Offsets.FaceModeOffset];
                        if ((faceMode >= 0x11 && faceMode <= 0x18) ||
                            (faceMode >= 0x51 && faceMode <= 0x58) ||
                            (faceMode >= 0x91 && faceMode <= 0x98) ||
                            (faceMode >= 0xd1 && faceMode <= 0xd8))
                        {
                            return true;
                        }
                        return false;

                    case "XBOX":
						return false;
                }

                return false;
            }
        }

        /// <summary>
        /// Requires HairSlot in its linked window and bit 0x40 set in the kind byte with a low
        /// nibble of 1–8, for high nibbles 4, 5, 6, C, D and E; Build, Special and Scan bytes all
        /// qualify.
        /// </summary>
        public bool HasLinkedHair
        {
            get
            {
                switch (PLATFORM)
                {
                    case "PC":
                        if (!(HairSlot >= SpecialHairSlotStart & HairSlot <= SpecialHairSlotStart + LinkedSlotRange))
                            return false;

                        var faceMode = dataBytes[Offsets.FaceModeOffset];
                        if ((faceMode >= 0x51 && faceMode <= 0x58) ||
                            (faceMode >= 0x41 && faceMode <= 0x48) ||
                            (faceMode >= 0x61 && faceMode <= 0x68) ||
                            (faceMode >= 0xe1 && faceMode <= 0xe8) ||
                            (faceMode >= 0xc1 && faceMode <= 0xc8) ||
                            (faceMode >= 0xd1 && faceMode <= 0xd8))
                        {
                            return true;
                        }
                        return false;

                    case "XBOX":
                        return false;
                }

                return false;
            }

            set
            {
                switch (PLATFORM)
                {
                    case "PC":
                        break;
                    case "XBOX":
                        break;
                }
            }
        }


        /// <summary>
        /// Matches faceMode case-insensitively, so it must not be null. It rewrites byte 0xA3, and
        /// for Build or Default the top bit of 0xD7, then stores the slots. An unknown mode name
        /// leaves both bytes alone but still writes the slots.
        /// </summary>
        public void SetFaceMode(string faceMode, int faceSlot, int hairSlot, bool linkedFace, bool linkedHair)
        {
            if (faceMode.ToLower().Equals("special"))
            {
                // The byte is already Special or Scan: keep its low nibble and adjust the bits
                // around it.
                if (dataBytes[0xA3] >= 0x11 && dataBytes[0xA3] <= 0x18 ||
                    (dataBytes[0xA3] >= 0x51 && dataBytes[0xA3] <= 0x58) ||
                    (dataBytes[0xA3] >= 0x91 && dataBytes[0xA3] <= 0x98) ||
                    (dataBytes[0xA3] >= 0xd1 && dataBytes[0xA3] <= 0xd8) ||
                    (dataBytes[0xA3] >= 0x21 && dataBytes[0xA3] <= 0x28) ||
                    (dataBytes[0xA3] >= 0x61 && dataBytes[0xA3] <= 0x68) ||
                    (dataBytes[0xA3] >= 0xa1 && dataBytes[0xA3] <= 0xa8) ||
                    (dataBytes[0xA3] >= 0xe1 && dataBytes[0xA3] <= 0xe8))
                {
                    if (dataBytes[0xA3] >= 0x11 && dataBytes[0xA3] <= 0x18 ||
                        (dataBytes[0xA3] >= 0x51 && dataBytes[0xA3] <= 0x58) ||
                        (dataBytes[0xA3] >= 0x91 && dataBytes[0xA3] <= 0x98) ||
                        (dataBytes[0xA3] >= 0xd1 && dataBytes[0xA3] <= 0xd8))
                    {
                        // With linked hair, adding 0x40 turns 0x1_ or 0x9_ into 0x5_ or 0xD_.
                        if (linkedHair == true)
                        {
                            if (
                                (!(dataBytes[0xA3] >= 0x51 && dataBytes[0xA3] <= 0x58)) &&
                                (!(dataBytes[0xA3] >= 0xd1 && dataBytes[0xA3] <= 0xd8))
                            ) { dataBytes[0xA3] += 0x40; }
                        }

                        // Unlinked hair on a 0x5_ or 0xD_ byte adds 0x40 only if hairSlot is in
                        // the linked hair window; the byte wraps, so 0x53 becomes 0x93 and 0xD3
                        // becomes 0x13.
                        if (linkedHair != true
                            && (!(dataBytes[0xA3] >= 0x11 && dataBytes[0xA3] <= 0x18))
                            && (!(dataBytes[0xA3] >= 0x91 && dataBytes[0xA3] <= 0x98))
                            && (!(dataBytes[0xA3] >= 0x11 && dataBytes[0xA3] <= 0x18))
                            && (!(dataBytes[0xA3] >= 0x91 && dataBytes[0xA3] <= 0x98)))
                        {
                            if (hairSlot >= SpecialHairSlotStart &&
                                hairSlot <= SpecialHairSlotStart + LinkedSlotRange)
                            {
                                dataBytes[0xA3] += 0x40;
                            }
                        }
                    }
                    else if ((dataBytes[0xA3] >= 0x21 && dataBytes[0xA3] <= 0x28) ||
                             (dataBytes[0xA3] >= 0x61 && dataBytes[0xA3] <= 0x68) ||
                             (dataBytes[0xA3] >= 0xa1 && dataBytes[0xA3] <= 0xa8) ||
                             (dataBytes[0xA3] >= 0xe1 && dataBytes[0xA3] <= 0xe8))
                    {
                        // Subtracting 0x10 maps Scan forms 0x2_, 0x6_, 0xA_ and 0xE_ onto Special
                        // 0x1_, 0x5_, 0x9_ and 0xD_; the same linked-hair rules then apply.
                        dataBytes[0xA3] -= 0x10;
                        if (linkedHair == true && (!(dataBytes[0xA3] >= 0x51 && dataBytes[0xA3] <= 0x58)) &&
                            (!(dataBytes[0xA3] >= 0xd1 && dataBytes[0xA3] <= 0xd8)))
                        {
                            dataBytes[0xA3] += 0x40;
                        }

                        if (linkedHair != true
                            && (!(dataBytes[0xA3] >= 0x11 && dataBytes[0xA3] <= 0x18))
                            && (!(dataBytes[0xA3] >= 0x91 && dataBytes[0xA3] <= 0x98)))
                        {
                            if (hairSlot >= SpecialHairSlotStart &&
                                hairSlot <= SpecialHairSlotStart + LinkedSlotRange)
                            {
                                dataBytes[0xA3] += 0x40;
                            }
                        }
                    }
                }
                else
                {
                    // Coming from any other byte, the low nibble becomes 3 and bit 0x80 is
                    // dropped: 0x13 for a linked face with unlinked hair, otherwise 0x53, so 0x85
                    // becomes 0x53.
                    var mod = 0x3;
                    if ((linkedFace == true) && (linkedHair == false))
                    {
                        dataBytes[0xA3] = Convert.ToByte(0x10 + mod);
                    }
                    else
                    {
                        dataBytes[0xA3] = Convert.ToByte(0x50 + mod);
                    }
                }
            }

            // Scan //
            else if (faceMode.ToLower().Equals("scan"))
            {
                // Already Scan: adding 0x40 with wrap moves between linked 0x6_/0xE_ and unlinked
                // 0x2_/0xA_, for example 0x23 to 0x63 when linking, and 0x63 to 0xA3 or 0xE3 to
                // 0x23 when unlinking.
                if ((dataBytes[0xA3] >= 0x21 && dataBytes[0xA3] <= 0x28) ||
                    (dataBytes[0xA3] >= 0x61 && dataBytes[0xA3] <= 0x68) ||
                    (dataBytes[0xA3] >= 0xa1 && dataBytes[0xA3] <= 0xa8) ||
                    (dataBytes[0xA3] >= 0xe1 && dataBytes[0xA3] <= 0xe8))
                {
                    if (linkedHair == true && (!(dataBytes[0xA3] >= 0x61 && dataBytes[0xA3] <= 0x68)) &&
                        (!(dataBytes[0xA3] >= 0xe1 && dataBytes[0xA3] <= 0xe8)))
                    {
                        dataBytes[0xA3] += 0x40;
                    }

                    if (linkedHair != true && (!(dataBytes[0xA3] >= 0x21 && dataBytes[0xA3] <= 0x28)) &&
                        (!(dataBytes[0xA3] >= 0xa1 && dataBytes[0xA3] <= 0xa8)))
                    {
                        dataBytes[0xA3] += 0x40;
                    }
                }
                else
                {
                    // Entering Scan keeps only the low nibble: 0x13 becomes 0x63 with linked hair,
                    // otherwise 0x23.
                    var ff = dataBytes[0xA3] % 0x10;
                    if (linkedHair == true)
                    {
                        dataBytes[0xA3] = Convert.ToByte(0x60 + ff);
                    }
                    else
                    {
                        dataBytes[0xA3] = Convert.ToByte(0x20 + ff);
                    }
                }
            }
            else if (faceMode.ToLower().Equals("build") || faceMode.ToLower().Equals("default"))
            {
                // Bytes outside the Build/Default patterns (high nibble 0, 4, 8 or C with low
                // nibble 1–8) are first reset to 0x40 plus the low nibble.
                if (!((dataBytes[0xA3] >= 0x01 && dataBytes[0xA3] <= 0x08) ||
                    (dataBytes[0xA3] >= 0x41 && dataBytes[0xA3] <= 0x48) ||
                    (dataBytes[0xA3] >= 0xC1 && dataBytes[0xA3] <= 0xC8) ||
                    (dataBytes[0xA3] >= 0x81 && dataBytes[0xA3] <= 0x88)))
                {
                    var hhg = dataBytes[0xA3] % 0x10;
                    dataBytes[0xA3] = Convert.ToByte(0x40 + hhg);
                    if (linkedHair == true)
                    {
                        if ((!(dataBytes[0xA3] >= 0x41 && dataBytes[0xA3] <= 0x48)) &&
                            (!(dataBytes[0xA3] >= 0xC1 && dataBytes[0xA3] <= 0xC8)))
                        {
                            var hhgg = dataBytes[0xA3] % 0x10;

                            if (hairSlot >= SpecialHairSlotStart && hairSlot <= SpecialHairSlotStart + LinkedSlotRange)
                                dataBytes[0xA3] = Convert.ToByte(0x40 + hhgg);
                            else
                                dataBytes[0xA3] = Convert.ToByte(hhgg);
                        }
                    }
                    else
                    {
                        // Without linked hair, the reset 0x4_ byte becomes 0x80 plus its low
                        // nibble for Build, or the bare nibble for Default, so 0x23 ends as 0x83
                        // or 0x03.
                        if ((!(dataBytes[0xA3] >= 0x01 && dataBytes[0xA3] <= 0x08)) &&
                            (!(dataBytes[0xA3] >= 0x81 && dataBytes[0xA3] <= 0x88)))
                        {
                            var hhggg = dataBytes[0xA3] % 0x10;
                            dataBytes[0xA3] = Convert.ToByte((faceMode.ToLower().Equals("build") ? 0x80 : 0) + hhggg);
                        }
                    }

                    // Keeps the low seven bits of 0xD7 and sets the top bit for Build or clears it
                    // for Default; FaceMode reads this bit to tell the two apart.
                    var ab = dataBytes[0xd7] % 0x80;
                    if (faceMode.ToLower().Equals("build"))
                    { dataBytes[0xd7] = Convert.ToByte(0x80 + ab); }
                    else
                    { dataBytes[0xd7] = Convert.ToByte(ab); }
                }
                else
                {
                    // Already Build or Default with linked hair: a 0x0_ or 0x8_ byte becomes 0x4_
                    // if hairSlot is in the linked window, else the bare nibble, which also clears
                    // 0x80.
                    if (linkedHair == true &&
                        (!(dataBytes[0xA3] >= 0x41 && dataBytes[0xA3] <= 0x48)) &&
                        (!(dataBytes[0xA3] >= 0xC1 && dataBytes[0xA3] <= 0xC8)))
                    {
                        var hhgg = dataBytes[0xA3] % 0x10;

                        if (hairSlot >= SpecialHairSlotStart && hairSlot <= SpecialHairSlotStart + LinkedSlotRange)
                            dataBytes[0xA3] = Convert.ToByte(0x40 + hhgg);
                        else
                            dataBytes[0xA3] = Convert.ToByte(hhgg);
                    }
                    // Build without linked hair moves a 0x4_ or 0xC_ byte to 0x80 plus its low
                    // nibble and logs the old and new byte in hex.
                    if (faceMode.ToLower().Equals("build") && linkedHair == false &&
                        ((!(dataBytes[0xA3] >= 0x01 && dataBytes[0xA3] <= 0x08)) &&
                         (!(dataBytes[0xA3] >= 0x81 && dataBytes[0xA3] <= 0x88))))
                        {
                        // Wraps the same dataBytes in a Players.PlayerRecord to get the player
                        // name for the log line.
                        string cc = new Players.PlayerRecord(dataBytes, "PC").Profile.PlayerName;
                        var fdtrg = dataBytes[0xA3].ToString("x0");

                        var gg = dataBytes[0xA3] % 0x10;
                        dataBytes[0xA3] = Convert.ToByte(0x80 + gg);

                        LOG.Info (string.Format ("Changed face provider for '{0}' from '0x{1}' to '0x{2}'", cc, fdtrg, dataBytes [0xA3].ToString ("x0")));
                    }

                    var abb = dataBytes[0xd7] % 0x80;
                    if (faceMode.ToLower().Equals("build"))
                        dataBytes[0xd7] = Convert.ToByte(0x80 + abb);
                    else
                        dataBytes[0xd7] = Convert.ToByte(abb);
                }
            }

            #region
            // Slots are written after the kind byte so the FaceSlot setter subtracts the right
            // base; in Special mode a slot inside the linked window is skipped here and written
            // below only when its linked flag is set.
            if (!(faceMode.ToLower().Equals("special") && (faceSlot >= SpecialFaceSlotStart && faceSlot <= SpecialFaceSlotStart + LinkedSlotRange)))
            {
                FaceSlot = faceSlot;
            }
            if (!(faceMode.ToLower().Equals("special") && (hairSlot >= SpecialHairSlotStart && hairSlot <= SpecialHairSlotStart + LinkedSlotRange)))
            {
                HairSlot = hairSlot;
            }

            // With the linked flag, Special or Scan writes the slot even inside the window; in
            // Scan mode the first write above already ran, so this stores the same value again.
            if (linkedFace == true)
            {
                if (faceMode.ToLower().Equals("special") || faceMode.ToLower().Equals("scan"))
                {
                    if ((faceSlot >= SpecialFaceSlotStart && faceSlot <= SpecialFaceSlotStart + LinkedSlotRange))
                    {
                        FaceSlot = faceSlot;
                    }
                }
            }

            if (linkedHair == true)
            {
                if (faceMode.ToLower().Equals("special") || faceMode.ToLower().Equals("scan"))
                {
                    if ((hairSlot >= SpecialHairSlotStart && hairSlot <= SpecialHairSlotStart + LinkedSlotRange))
                    {
                        HairSlot = hairSlot;
                    }
                }
            }

            // A warning only: the hair slot has already been stored above.
            if (linkedHair != true && hairSlot > MaxHairSlot)
            {
                LOG.Warn(string.Format("Check '{0}'s hair setting [ faceMode: '{4}' - hairSlot: '{1}' - linkedHair: '{2}' - faceProvider: '0x{3}' ]", new Players.PlayerRecord(dataBytes, "PC").Profile.PlayerName, hairSlot, linkedHair.ToString(), dataBytes[0xA3].ToString("x0"), faceMode));
            }
            #endregion
        }

        /// <summary>
        /// FaceSlotBitsOffset and HairIndicatorOffset must stay one past their slot offsets,
        /// because the setters copy two bytes at a time.
        /// </summary>
        public class AppearanceOffsets
        {
            internal int SkinColorOffset = 212;
            public int FaceModeOffset = 163;
            internal int FaceSlotOffset = 166;
            internal int FaceSlotBitsOffset = 167;
            internal int HairSlotOffset = 164;
            internal int HairIndicatorOffset = 165;
        }
    }
}
