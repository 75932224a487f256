/*
 * Reads and rewrites a character's skin colour, face mode, face slot and hair slot as packed bit
 * fields inside the byte buffer ScratchBuffer1. Only a PlatformCode of "PC" touches the buffer;
 * "XBOX" and any other code get fixed getter results and no-op setters. The byte at
 * FaceProviderIndex holds the face mode in bits 4–5 (with a low nibble of 1 to 8), a linked-hair
 * flag in bit 6 and, for Build, bit 7, while bit 7 of byte 215 separately marks Build.
 * ApplyAppearance rewrites that provider byte first and stores the slots afterwards, because the
 * FaceSlot setter reads FaceMode from that byte to choose its offset.
 */
using System;
using System.ComponentModel;
using PlayerData;
using App.ByteUtils;
using editor.Data;
using editor;

namespace AppearanceEditor
{
	[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
	internal sealed class CharacterAppearance : ByteConverter
	{
		/// <summary>
		/// Lowest face slot treated as linked; each linked range is inclusive, so it spans
		/// LinkedFaceCount + 1 values, e.g. 259 to 1885 when LinkedFaceCount is 1626.
		/// </summary>
		public const int LinkedFaceStart = 259;

		/// <summary>
		/// Lowest hair slot treated as linked, paired with the same LinkedFaceCount span as faces.
		/// </summary>
		public const int LinkedHairStart = 3833;

		/// <summary>
		/// Index of the provider byte that ApplyAppearance edits; SlotOffsets.FaceModeIndex points
		/// at the same byte, so FaceMode reads what ApplyAppearance writes.
		/// </summary>
		public const int FaceProviderIndex = 163;

		/// <summary>
		/// ApplyAppearance logs a warning when unlinked hair is set above this slot.
		/// </summary>
		public const int HairSlotWarningLimit = 4125;

		/// <summary>
		/// Set once by the static constructor and shared by every instance; it widens all
		/// linked-slot range checks.
		/// </summary>
		public static int LinkedFaceCount;

		internal SlotOffsets Offsets = new SlotOffsets();

		/// <summary>
		/// Added to the stored 11-bit face value when the mode is not Scan; 258 maps raw 0 to slot
		/// 258.
		/// </summary>
		internal int FaceSlotBase = 258;

		/// <summary>
		/// Offset used instead of FaceSlotBase when FaceMode is Scan.
		/// </summary>
		internal int FaceSlotDelta = 1;

		/// <summary>
		/// Added to the stored 11-bit hair value; raw 1 maps to slot 3833, the first linked hair
		/// slot.
		/// </summary>
		internal int HairSlotBase = 3832;

		/// <summary>
		/// Skin colour lives in the top three bits of its byte, so the getter yields 1 to 8; e.g.
		/// byte 101 gives 101 / 32 + 1 = 4.
		/// </summary>
		public int skinColor
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
					return ScratchBuffer1[Offsets.SkinColorIndex] / 32 + 1;
				case "XBOX":
					return 1;
				default:
					return 1;
				}
			}
			set
			{
				switch (PlatformCode)
				{
				case "PC":
				{
					// Keeps the low five bits and replaces the top three; setting 2 on byte 101
					// gives 101 % 32 + 32 = 37.
					int num = ScratchBuffer1[Offsets.SkinColorIndex] % 32;
					num += (value - 1) * 32;
					// Copies only the first byte of the int, which holds the low byte on a
					// little-endian host; values above 8 lose their high bits.
					Buffer.BlockCopy(BitConverter.GetBytes(num), 0, ScratchBuffer1, Offsets.SkinColorIndex, 1);
					break;
				}
				case "XBOX":
					break;
				}
			}
		}

		/// <summary>
		/// Only the provider byte decides Special or Scan; the Build flag in byte 215 is checked
		/// only after both, so a Special or Scan byte reports that mode even with the flag set.
		/// </summary>
		public string FaceMode
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
					// The four Special ranges differ only in bits 6 and 7, so neither the
					// linked-hair flag nor bit 7 changes the reported mode.
					if ((ScratchBuffer1[Offsets.FaceModeIndex] >= 17u && ScratchBuffer1[Offsets.FaceModeIndex] <= 24) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 81 && ScratchBuffer1[Offsets.FaceModeIndex] <= 88) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 145 && ScratchBuffer1[Offsets.FaceModeIndex] <= 152) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 209 && ScratchBuffer1[Offsets.FaceModeIndex] <= 216))
					{
						return "Special";
					}
					if ((ScratchBuffer1[Offsets.FaceModeIndex] >= 33u && ScratchBuffer1[Offsets.FaceModeIndex] <= 40) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 97 && ScratchBuffer1[Offsets.FaceModeIndex] <= 104) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 161 && ScratchBuffer1[Offsets.FaceModeIndex] <= 168) || (ScratchBuffer1[Offsets.FaceModeIndex] >= 225 && ScratchBuffer1[Offsets.FaceModeIndex] <= 232))
					{
						return "Scan";
					}
					// Bit 7 of byte 215 is the flag that ApplyAppearance sets for Build and clears
					// for Default.
					if (ScratchBuffer1[215] >= 128)
					{
						return "Build";
					}
					return "Default";
				case "XBOX":
					return "Default";
				default:
					return "Default";
				}
			}
		}

		/// <summary>
		/// The slot is 11 bits: the low byte at FaceSlotIndex plus the low three bits of
		/// FaceSlotBitIndex. E.g. bytes 0x05 and 0x0A give 0x0205 = 517, plus 258 = 775 outside
		/// Scan.
		/// </summary>
		public int FaceSlot
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
					if (FaceMode == "Scan")
					{
						return BitConverter.ToUInt16(new byte[2] { ScratchBuffer1[Offsets.FaceSlotIndex], Convert.ToByte(ScratchBuffer1[Offsets.FaceSlotBitIndex] % 8) }, 0) + FaceSlotDelta;
					}
					return BitConverter.ToUInt16(new byte[2] { ScratchBuffer1[Offsets.FaceSlotIndex], Convert.ToByte(ScratchBuffer1[Offsets.FaceSlotBitIndex] % 8) }, 0) + FaceSlotBase;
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
					if (FaceMode == "Scan")
					{
						byte[] array = new byte[2];
						// GetBytes returns four little-endian bytes; only the first two are copied
						// below.
						array = BitConverter.GetBytes(value - FaceSlotDelta);
						// The upper five bits of the second byte belong to other data, so they are
						// kept and the new high three bits are added beneath them.
						int num2 = ScratchBuffer1[Offsets.FaceSlotBitIndex] / 8;
						array[1] = Convert.ToByte(num2 * 8 + array[1]);
						// A value needing more than 11 bits spills into the preserved upper bits;
						// here Convert.ToByte throws OverflowException if the sum passes 255,
						// whereas the non-Scan path below casts and wraps.
						Buffer.BlockCopy(array, 0, ScratchBuffer1, Offsets.FaceSlotIndex, 2);
						break;
					}
					byte[] array2 = new byte[2];
					array2 = BitConverter.GetBytes(value - FaceSlotBase);
					int num3 = ScratchBuffer1[Offsets.FaceSlotBitIndex] / 8;
					array2[1] = (byte)(num3 * 8 + array2[1]);
					Buffer.BlockCopy(array2, 0, ScratchBuffer1, Offsets.FaceSlotIndex, 2);
					break;
				case "XBOX":
					break;
				}
			}
		}

		/// <summary>
		/// Same 11-bit layout as FaceSlot, at HairSlotIndex and HairSlotBitIndex, with HairSlotBase
		/// added.
		/// </summary>
		public int HairSlot
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
					return BitConverter.ToUInt16(new byte[2] { ScratchBuffer1[Offsets.HairSlotIndex], Convert.ToByte(ScratchBuffer1[Offsets.HairSlotBitIndex] % 8) }, 0) + HairSlotBase;
				case "XBOX":
					return 1;
				default:
					return 1;
				}
			}
			set
			{
				switch (PlatformCode)
				{
				case "PC":
				{
					byte[] array = new byte[2];
					array = BitConverter.GetBytes(value - HairSlotBase);
					int num = ScratchBuffer1[Offsets.HairSlotBitIndex] / 8;
					array[1] = Convert.ToByte(num * 8 + array[1]);
					Buffer.BlockCopy(array, 0, ScratchBuffer1, Offsets.HairSlotIndex, 2);
					break;
				}
				case "XBOX":
					break;
				}
			}
		}

		/// <summary>
		/// True only when the face slot is in the linked range and the provider byte is in one of
		/// the Special ranges.
		/// </summary>
		public bool HasLinkedFace
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
					// Reading FaceSlot here re-evaluates FaceMode, so the offset used depends on
					// the current provider byte.
					if (FaceSlot < 259 || FaceSlot > 259 + LinkedFaceCount)
					{
						return false;
					}
					byte b = ScratchBuffer1[Offsets.FaceModeIndex];
					if ((b < 17 || b > 24) && (b < 81 || b > 88) && (b < 145 || b > 152))
					{
						if (b >= 209)
						{
							return b <= 216;
						}
						return false;
					}
					return true;
				case "XBOX":
					return false;
				default:
					return false;
				}
			}
		}

		/// <summary>
		/// True when the hair slot is in the linked range and the provider byte has bit 6 set in
		/// any of the Default, Special or Scan forms.
		/// </summary>
		public bool HasLinkedHair
		{
			get
			{
				switch (PlatformCode)
				{
				case "PC":
				{
					if (HairSlot < 3833 || HairSlot > 3833 + LinkedFaceCount)
					{
						return false;
					}
					byte b = ScratchBuffer1[Offsets.FaceModeIndex];
					// Each listed range is a mode form plus 64, the amount ApplyAppearance adds to
					// mark linked hair.
					if ((b < 81 || b > 88) && (b < 65 || b > 72) && (b < 97 || b > 104) && (b < 225 || b > 232) && (b < 193 || b > 200) && (b < 209 || b > 216))
					{
						return false;
					}
					return true;
				}
				case "XBOX":
					return false;
				default:
					return false;
				}
			}
			set
			{
			}
		}

		/// <summary>
		/// Mode strings are matched case-insensitively; a null FaceModeValue throws on ToLower, and
		/// an unrecognised mode leaves the provider byte untouched while the slot writes below
		/// still run.
		/// </summary>
		public void ApplyAppearance(string FaceModeValue, int FaceSlotValue, int HairSlotValue, bool AdjustProviderOfLinked, bool UsingLinkedHair)
		{
			if (FaceModeValue.ToLower().Equals("special"))
			{
				// Provider already in a Special or Scan form: keep its low nibble and flags and
				// only adjust them; otherwise the byte is replaced outright in the else branch.
				if ((ScratchBuffer1[FaceProviderIndex] >= 17u && ScratchBuffer1[FaceProviderIndex] <= 24) || (ScratchBuffer1[FaceProviderIndex] >= 81 && ScratchBuffer1[FaceProviderIndex] <= 88) || (ScratchBuffer1[FaceProviderIndex] >= 145 && ScratchBuffer1[FaceProviderIndex] <= 152) || (ScratchBuffer1[FaceProviderIndex] >= 209 && ScratchBuffer1[FaceProviderIndex] <= 216) || (ScratchBuffer1[FaceProviderIndex] >= 33 && ScratchBuffer1[FaceProviderIndex] <= 40) || (ScratchBuffer1[FaceProviderIndex] >= 97 && ScratchBuffer1[FaceProviderIndex] <= 104) || (ScratchBuffer1[FaceProviderIndex] >= 161 && ScratchBuffer1[FaceProviderIndex] <= 168) || (ScratchBuffer1[FaceProviderIndex] >= 225 && ScratchBuffer1[FaceProviderIndex] <= 232))
				{
					if ((ScratchBuffer1[FaceProviderIndex] >= 17u && ScratchBuffer1[FaceProviderIndex] <= 24) || (ScratchBuffer1[FaceProviderIndex] >= 81 && ScratchBuffer1[FaceProviderIndex] <= 88) || (ScratchBuffer1[FaceProviderIndex] >= 145 && ScratchBuffer1[FaceProviderIndex] <= 152) || (ScratchBuffer1[FaceProviderIndex] >= 209 && ScratchBuffer1[FaceProviderIndex] <= 216))
					{
						if (UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 81 || ScratchBuffer1[FaceProviderIndex] > 88) && (ScratchBuffer1[FaceProviderIndex] < 209 || ScratchBuffer1[FaceProviderIndex] > 216))
						{
							// Sets bit 6 on a Special byte that lacks it, e.g. 0x13 becomes 0x53.
							ScratchBuffer1[FaceProviderIndex] += 64;
						}
						// Reached with bit 6 already set; adding 64 then carries into bit 7 and
						// can wrap, e.g. 0x51 becomes 0x91 and 0xD1 becomes 0x11.
						if (!UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 17 || ScratchBuffer1[FaceProviderIndex] > 24) && (ScratchBuffer1[FaceProviderIndex] < 145 || ScratchBuffer1[FaceProviderIndex] > 152) && (ScratchBuffer1[FaceProviderIndex] < 17 || ScratchBuffer1[FaceProviderIndex] > 24) && (ScratchBuffer1[FaceProviderIndex] < 145 || ScratchBuffer1[FaceProviderIndex] > 152) && HairSlotValue >= 3833 && HairSlotValue <= 3833 + LinkedFaceCount)
						{
							ScratchBuffer1[FaceProviderIndex] += 64;
						}
					}
					else if ((ScratchBuffer1[FaceProviderIndex] >= 33 && ScratchBuffer1[FaceProviderIndex] <= 40) || (ScratchBuffer1[FaceProviderIndex] >= 97 && ScratchBuffer1[FaceProviderIndex] <= 104) || (ScratchBuffer1[FaceProviderIndex] >= 161 && ScratchBuffer1[FaceProviderIndex] <= 168) || (ScratchBuffer1[FaceProviderIndex] >= 225 && ScratchBuffer1[FaceProviderIndex] <= 232))
					{
						// Subtracting 16 turns a Scan form into the matching Special form, e.g.
						// 0x23 becomes 0x13, keeping bits 6, 7 and the low nibble.
						ScratchBuffer1[FaceProviderIndex] -= 16;
						if (UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 81 || ScratchBuffer1[FaceProviderIndex] > 88) && (ScratchBuffer1[FaceProviderIndex] < 209 || ScratchBuffer1[FaceProviderIndex] > 216))
						{
							ScratchBuffer1[FaceProviderIndex] += 64;
						}
						if (!UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 17 || ScratchBuffer1[FaceProviderIndex] > 24) && (ScratchBuffer1[FaceProviderIndex] < 145 || ScratchBuffer1[FaceProviderIndex] > 152) && HairSlotValue >= 3833 && HairSlotValue <= 3833 + LinkedFaceCount)
						{
							ScratchBuffer1[FaceProviderIndex] += 64;
						}
					}
				}
				else
				{
					// From Build or Default, the byte is rebuilt as 16 + 3 = 19 (0x13) or 80 + 3 =
					// 83 (0x53, with bit 6).
					int num = 3;
					if (AdjustProviderOfLinked && !UsingLinkedHair)
					{
						ScratchBuffer1[FaceProviderIndex] = Convert.ToByte(16 + num);
					}
					else
					{
						ScratchBuffer1[FaceProviderIndex] = Convert.ToByte(80 + num);
					}
				}
			}
			else if (FaceModeValue.ToLower().Equals("scan"))
			{
				// Same handling for Scan: adjust an existing Scan byte, otherwise rebuild one from
				// the old low nibble.
				if ((ScratchBuffer1[FaceProviderIndex] >= 33 && ScratchBuffer1[FaceProviderIndex] <= 40) || (ScratchBuffer1[FaceProviderIndex] >= 97 && ScratchBuffer1[FaceProviderIndex] <= 104) || (ScratchBuffer1[FaceProviderIndex] >= 161 && ScratchBuffer1[FaceProviderIndex] <= 168) || (ScratchBuffer1[FaceProviderIndex] >= 225 && ScratchBuffer1[FaceProviderIndex] <= 232))
				{
					if (UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 97 || ScratchBuffer1[FaceProviderIndex] > 104) && (ScratchBuffer1[FaceProviderIndex] < 225 || ScratchBuffer1[FaceProviderIndex] > 232))
					{
						ScratchBuffer1[FaceProviderIndex] += 64;
					}
					if (!UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 33 || ScratchBuffer1[FaceProviderIndex] > 40) && (ScratchBuffer1[FaceProviderIndex] < 161 || ScratchBuffer1[FaceProviderIndex] > 168))
					{
						ScratchBuffer1[FaceProviderIndex] += 64;
					}
				}
				else
				{
					// Rebuilt as 0x20 or, with linked hair, 0x60 plus the old low nibble; e.g.
					// 0x13 becomes 0x63 when UsingLinkedHair.
					byte b = (byte)(ScratchBuffer1[FaceProviderIndex] % 16);
					if (UsingLinkedHair)
					{
						ScratchBuffer1[FaceProviderIndex] = (byte)(96 + b);
					}
					else
					{
						ScratchBuffer1[FaceProviderIndex] = (byte)(32 + b);
					}
				}
			}
			else if (FaceModeValue.ToLower().Equals("build") || FaceModeValue.ToLower().Equals("default"))
			{
				// True when the byte is in neither the Default nor the Build form, e.g. leaving
				// Special or Scan.
				if ((ScratchBuffer1[FaceProviderIndex] < 1 || ScratchBuffer1[FaceProviderIndex] > 8) && (ScratchBuffer1[FaceProviderIndex] < 65 || ScratchBuffer1[FaceProviderIndex] > 72) && (ScratchBuffer1[FaceProviderIndex] < 193 || ScratchBuffer1[FaceProviderIndex] > 200) && (ScratchBuffer1[FaceProviderIndex] < 129 || ScratchBuffer1[FaceProviderIndex] > 136))
				{
					int num2 = ScratchBuffer1[FaceProviderIndex] % 16;
					// Resets to the bit-6 form first; the two checks below then move it to the
					// form that UsingLinkedHair and the mode ask for.
					ScratchBuffer1[FaceProviderIndex] = (byte)(64 + num2);
					if (UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 65 || ScratchBuffer1[FaceProviderIndex] > 72) && (ScratchBuffer1[FaceProviderIndex] < 193 || ScratchBuffer1[FaceProviderIndex] > 200))
					{
						int num3 = ScratchBuffer1[FaceProviderIndex] % 16;
						if (HairSlotValue >= 3833 && HairSlotValue <= 3833 + LinkedFaceCount)
						{
							ScratchBuffer1[FaceProviderIndex] = (byte)(64 + num3);
						}
						else
						{
							ScratchBuffer1[FaceProviderIndex] = (byte)num3;
						}
					}
					// Without linked hair the byte becomes 0x8n for Build or 0x0n for Default, n
					// being the low nibble.
					if (!UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 1 || ScratchBuffer1[FaceProviderIndex] > 8) && (ScratchBuffer1[FaceProviderIndex] < 129 || ScratchBuffer1[FaceProviderIndex] > 136))
					{
						int num4 = ScratchBuffer1[FaceProviderIndex] % 16;
						ScratchBuffer1[FaceProviderIndex] = (byte)((FaceModeValue.ToLower().Equals("build") ? 128 : 0) + num4);
					}
					// Byte 215 keeps its low seven bits while bit 7 is set for Build and cleared
					// for Default, matching what FaceMode reads.
					int num5 = ScratchBuffer1[215] % 128;
					if (FaceModeValue.ToLower().Equals("build"))
					{
						ScratchBuffer1[215] = Convert.ToByte(128 + num5);
					}
					else
					{
						ScratchBuffer1[215] = Convert.ToByte(num5);
					}
				}
				else
				{
					if (UsingLinkedHair && (ScratchBuffer1[FaceProviderIndex] < 65 || ScratchBuffer1[FaceProviderIndex] > 72) && (ScratchBuffer1[FaceProviderIndex] < 193 || ScratchBuffer1[FaceProviderIndex] > 200))
					{
						int num6 = ScratchBuffer1[FaceProviderIndex] % 16;
						if (HairSlotValue >= 3833 && HairSlotValue <= 3833 + LinkedFaceCount)
						{
							ScratchBuffer1[FaceProviderIndex] = (byte)(64 + num6);
						}
						else
						{
							ScratchBuffer1[FaceProviderIndex] = (byte)num6;
						}
					}
					// Already a Default or Build form: only an unlinked Build request whose byte
					// lacks the Build form is moved to 0x8n, and the change is logged with the
					// player's name.
					if ((FaceModeValue.ToLower().Equals("build") && !UsingLinkedHair) && (ScratchBuffer1[FaceProviderIndex] < 1 || ScratchBuffer1[FaceProviderIndex] > 8) && (ScratchBuffer1[FaceProviderIndex] < 129 || ScratchBuffer1[FaceProviderIndex] > 136))
					{
						string arg = new PlayerRecord(ScratchBuffer1, "PC").Contract.PlayerName;
						string arg2 = ScratchBuffer1[FaceProviderIndex].ToString("x0");
						int num7 = ScratchBuffer1[FaceProviderIndex] % 16;
						ScratchBuffer1[FaceProviderIndex] = (byte)(128 + num7);
						LOG.Info(string.Format("Changed face provider for '{0}' from '0x{1}' to '0x{2}'", arg, arg2, ScratchBuffer1[FaceProviderIndex].ToString("x0")));
					}
					int num8 = ScratchBuffer1[215] % 128;
					if (FaceModeValue.ToLower().Equals("build"))
					{
						ScratchBuffer1[215] = Convert.ToByte(128 + num8);
					}
					else
					{
						ScratchBuffer1[215] = Convert.ToByte(num8);
					}
				}
			}
			// Slot writes come after the provider update so FaceSlot uses the new mode's offset.
			// Outside Special every slot is written; in Special a linked slot is skipped here and
			// left to the checks below.
			if (!FaceModeValue.ToLower().Equals("special") || FaceSlotValue < 259 || FaceSlotValue > 259 + LinkedFaceCount)
			{
				FaceSlot = FaceSlotValue;
			}
			if (!FaceModeValue.ToLower().Equals("special") || HairSlotValue < 3833 || HairSlotValue > 3833 + LinkedFaceCount)
			{
				HairSlot = HairSlotValue;
			}
			// A linked face slot is stored for Special or Scan only when AdjustProviderOfLinked is
			// set.
			if (AdjustProviderOfLinked && (FaceModeValue.ToLower().Equals("special") || FaceModeValue.ToLower().Equals("scan")) && FaceSlotValue >= 259 && FaceSlotValue <= 259 + LinkedFaceCount)
			{
				FaceSlot = FaceSlotValue;
			}
			// A linked hair slot is stored for Special or Scan only when UsingLinkedHair is set.
			if (UsingLinkedHair && (FaceModeValue.ToLower().Equals("special") || FaceModeValue.ToLower().Equals("scan")) && HairSlotValue >= 3833 && HairSlotValue <= 3833 + LinkedFaceCount)
			{
				HairSlot = HairSlotValue;
			}
			// Only logs; the hair slot has already been written by this point.
			if (!UsingLinkedHair && HairSlotValue > 4125)
			{
				LOG.Warn(string.Format("Check '{0}'s hair setting [ faceMode: '{4}' - hairSlot: '{1}' - linkedHair: '{2}' - faceProvider: '0x{3}' ]", new PlayerRecord(ScratchBuffer1, "PC").Contract.PlayerName, HairSlotValue, UsingLinkedHair.ToString(), ScratchBuffer1[FaceProviderIndex].ToString("x0"), FaceModeValue));
			}
		}

		/// <summary>
		/// Runs once before first use, fixing the linked range size for all instances as 1626 plus
		/// Hodnoty.PocetExtraFacu.
		/// </summary>
		static CharacterAppearance()
		{
			LinkedFaceCount = 1626 + Hodnoty.PocetExtraFacu;
		}

		/// <summary>
		/// Byte positions of each packed field in ScratchBuffer1; each 11-bit slot uses a low byte
		/// followed by the byte holding its top three bits.
		/// </summary>
		public class SlotOffsets
		{
			internal int SkinColorIndex = 212;

			public int FaceModeIndex = CharacterAppearance.FaceProviderIndex;

			internal int FaceSlotIndex = 166;

			internal int FaceSlotBitIndex = 167;

			internal int HairSlotIndex = 164;

			internal int HairSlotBitIndex = 165;
		}
	}
}
