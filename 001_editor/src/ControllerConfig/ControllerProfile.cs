/*
 * Reads and writes a player's position and favoured side as packed bits in the byte buffer
 * inherited from ByteConverter, with separate bit layouts for the "PC" and "XBOX" platform codes.
 * Registered keeps a position code in one nibble of byte 117. The eleven flag properties each keep
 * one boolean in byte 118 or in a byte from 120 to 129, found through the MemoryOffsets instance.
 * FavSide combines a foot indicator (bit 0 of byte 116 on PC, a PlayerRecord's stronger foot on
 * XBOX) with two bits of byte 145. Every accessor reads PlatformCode on each call: when it is null
 * or any other string, getters return fixed defaults and setters leave the buffer untouched.
 */
using System;
using System.ComponentModel;
using App.ByteUtils;
using PlayerData;

namespace ControllerConfig
{
	/// <summary>
	/// These attributes keep the class out of IntelliSense listings and out of property grids; they
	/// do not change how it runs.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal sealed class ControllerProfile : ByteConverter
	{
		/// <summary>
		/// Holds the byte index behind each flag property, so the flags can be pointed at other
		/// bytes by changing this object rather than the accessors.
		/// </summary>
		internal ControllerProfile.MemoryOffsets Offsets;

		/// <summary>
		/// Each profile gets its own MemoryOffsets, so changing one profile's offsets leaves other
		/// profiles alone.
		/// </summary>
		internal ControllerProfile() => Offsets = new ControllerProfile.MemoryOffsets();

		/// <summary>
		/// Maps a position code stored in byte 117 to a short text label and back. PC keeps the
		/// code in the high nibble and XBOX keeps it in the low nibble, so the other nibble of the
		/// byte survives every write.
		/// </summary>
		public string Registered
		{
			get
			{
				string console;
				// A null PlatformCode skips the switch and falls through to the "GK" default at
				// the end of the getter.
				if ((console = PlatformCode) != null)
				{
					switch (console)
					{
						case "PC":
						{
							// On PC the position is the high nibble. For example, byte 0x5A (90)
							// gives 90 / 16 = 5, which reads as "DMF".
							switch (ScratchBuffer1[117] / 16)
							{
								// Code 0 does not fix the label by itself: MainFlag is checked
								// first and then SecondFlag, so a zero nibble reads as "CB" only
								// when MainFlag is false and SecondFlag is true.
								case 0:
								{
									if (MainFlag)
									{
										return "GK";
									}
									if (SecondFlag)
									{
										return "CB";
									}
									return "GK";
								}
								case 2:
								{
									return "SWP";
								}
								case 3:
								{
									return "CB";
								}
								case 4:
								{
									return "SB";
								}
								case 5:
								{
									return "DMF";
								}
								case 6:
								{
									return "WB";
								}
								case 7:
								{
									return "CMF";
								}
								case 8:
								{
									return "SMF";
								}
								case 9:
								{
									return "AMF";
								}
								case 10:
								{
									return "WF";
								}
								case 11:
								{
									return "SS";
								}
								case 12:
								{
									return "CF";
								}
								// Covers code 1 and codes 13 to 15, none of which has a label of
								// its own.
								default:
								{
									return "GK";
								}
							}
						}
						case "XBOX":
						{
							// On XBOX the position is the low nibble. For example, byte 0x5A (90)
							// gives 90 % 16 = 10, which reads as "WF", and the flags are never
							// consulted.
							switch (ScratchBuffer1[117] % 16)
							{
								case 0:
								{
									return "GK";
								}
								case 2:
								{
									return "SWP";
								}
								case 3:
								{
									return "CB";
								}
								case 4:
								{
									return "SB";
								}
								case 5:
								{
									return "DMF";
								}
								case 6:
								{
									return "WB";
								}
								case 7:
								{
									return "CMF";
								}
								case 8:
								{
									return "SMF";
								}
								case 9:
								{
									return "AMF";
								}
								case 10:
								{
									return "WF";
								}
								case 11:
								{
									return "SS";
								}
								case 12:
								{
									return "CF";
								}
								default:
								{
									return "GK";
								}
							}
						}
					}
				}
				// Reached only when PlatformCode is null or neither "PC" nor "XBOX".
				return "GK";
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						// Subtracting num * 16 clears the high nibble and keeps the low one, and
						// the added constant is the code times 16. For example, byte 0x35 (53) set
						// to "CF" becomes 53 - 48 + 192 = 197 (0xC5).
						int num = ScratchBuffer1[117] / 16;
						if (value == "GK")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16);
							return;
						}
						if (value == "SWP")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 32);
							return;
						}
						if (value == "CB")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 48);
							return;
						}
						if (value == "SB")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 64);
							return;
						}
						if (value == "DMF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 80);
							return;
						}
						if (value == "WB")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 96);
							return;
						}
						if (value == "CMF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 112);
							return;
						}
						if (value == "SMF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 128);
							return;
						}
						if (value == "AMF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 144);
							return;
						}
						if (value == "WF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 160);
							return;
						}
						if (value == "SS")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 176);
							return;
						}
						if (value == "CF")
						{
							ScratchBuffer1[117] = (byte)((int)ScratchBuffer1[117] - num * 16 + 192);
							// A value that matches none of the labels returns without writing, so
							// the byte keeps its old position.
							return;
						}
					}
					else if (console == "XBOX")
					{
						// On XBOX the high nibble is kept and the low nibble is replaced outright.
						// For example, byte 0x35 (53) set to "SB" becomes 3 * 16 + 4 = 52.
						int num1 = ScratchBuffer1[117] / 16;
						if (value == "GK")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16);
							return;
						}
						if (value == "SWP")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 2);
							return;
						}
						if (value == "CB")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 3);
							return;
						}
						if (value == "SB")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 4);
							return;
						}
						if (value == "DMF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 5);
							return;
						}
						if (value == "WB")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 6);
							return;
						}
						if (value == "CMF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 7);
							return;
						}
						if (value == "SMF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 8);
							return;
						}
						if (value == "AMF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 9);
							return;
						}
						if (value == "WF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 10);
							return;
						}
						if (value == "SS")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 11);
							return;
						}
						if (value == "CF")
						{
							ScratchBuffer1[117] = (byte)(num1 * 16 + 12);
						}
					}
				}
			}
		}

		/// <summary>
		/// Flag stored in the byte at Offsets.GkOffset. On PC, any value above 99 counts as set and
		/// the setter toggles it by adding or removing 128; on XBOX, bit 0 holds the flag.
		/// Registered reads this flag when its PC position nibble is 0.
		/// </summary>
		public bool MainFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						// PC treats the whole byte as a threshold test rather than a single bit,
						// so 100 and 228 both read as true.
						return ScratchBuffer1[Offsets.GkOffset] > 99;
					}
					else if (console == "XBOX")
					{
						// XBOX reads only the low bit, so 7 reads as true and 6 as false.
						return Convert.ToBoolean(ScratchBuffer1[Offsets.GkOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						// The non-short-circuit & evaluates both sides, but the result is the same
						// as &&. Setting true on 50 writes 178; a byte already above 99 is left
						// unchanged.
						if (value & ScratchBuffer1[Offsets.GkOffset] <= 99)
						{
							ScratchBuffer1[Offsets.GkOffset] = (byte)(ScratchBuffer1[Offsets.GkOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.GkOffset] > 99)
						{
							// Clearing 178 writes 50, restoring the byte it had before the flag
							// was set.
							ScratchBuffer1[Offsets.GkOffset] = (byte)(ScratchBuffer1[Offsets.GkOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						// Halving and doubling drops bit 0 before the new bit is added. For
						// example, 7 set to false becomes 7 / 2 * 2 + 0 = 6, and every higher bit
						// is kept.
						ScratchBuffer1[Offsets.GkOffset] = (byte)(ScratchBuffer1[Offsets.GkOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, using the byte at Offsets.CbOffset. Registered returns "CB"
		/// from a PC zero nibble only when this flag is set and MainFlag is not.
		/// </summary>
		public bool SecondFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.CbOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.CbOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.CbOffset] <= 99)
						{
							ScratchBuffer1[Offsets.CbOffset] = (byte)(ScratchBuffer1[Offsets.CbOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.CbOffset] > 99)
						{
							ScratchBuffer1[Offsets.CbOffset] = (byte)(ScratchBuffer1[Offsets.CbOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.CbOffset] = (byte)(ScratchBuffer1[Offsets.CbOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same PC threshold and XBOX low-bit encoding as MainFlag, applied to the byte at
		/// Offsets.SbOffset.
		/// </summary>
		public bool ThirdFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.SbOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.SbOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.SbOffset] <= 99)
						{
							ScratchBuffer1[Offsets.SbOffset] = (byte)(ScratchBuffer1[Offsets.SbOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.SbOffset] > 99)
						{
							ScratchBuffer1[Offsets.SbOffset] = (byte)(ScratchBuffer1[Offsets.SbOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.SbOffset] = (byte)(ScratchBuffer1[Offsets.SbOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.DmfOffset.
		/// </summary>
		public bool FourthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.DmfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.DmfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.DmfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.DmfOffset] = (byte)(ScratchBuffer1[Offsets.DmfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.DmfOffset] > 99)
						{
							ScratchBuffer1[Offsets.DmfOffset] = (byte)(ScratchBuffer1[Offsets.DmfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.DmfOffset] = (byte)(ScratchBuffer1[Offsets.DmfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.WbOffset.
		/// </summary>
		public bool FifthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.WbOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.WbOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.WbOffset] <= 99)
						{
							ScratchBuffer1[Offsets.WbOffset] = (byte)(ScratchBuffer1[Offsets.WbOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.WbOffset] > 99)
						{
							ScratchBuffer1[Offsets.WbOffset] = (byte)(ScratchBuffer1[Offsets.WbOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.WbOffset] = (byte)(ScratchBuffer1[Offsets.WbOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.CmfOffset.
		/// </summary>
		public bool SixthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.CmfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.CmfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.CmfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.CmfOffset] = (byte)(ScratchBuffer1[Offsets.CmfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.CmfOffset] > 99)
						{
							ScratchBuffer1[Offsets.CmfOffset] = (byte)(ScratchBuffer1[Offsets.CmfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.CmfOffset] = (byte)(ScratchBuffer1[Offsets.CmfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.SmfOffset.
		/// </summary>
		public bool SeventhFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.SmfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.SmfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.SmfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.SmfOffset] = (byte)(ScratchBuffer1[Offsets.SmfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.SmfOffset] > 99)
						{
							ScratchBuffer1[Offsets.SmfOffset] = (byte)(ScratchBuffer1[Offsets.SmfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.SmfOffset] = (byte)(ScratchBuffer1[Offsets.SmfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.AmfOffset.
		/// </summary>
		public bool EighthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.AmfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.AmfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.AmfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.AmfOffset] = (byte)(ScratchBuffer1[Offsets.AmfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.AmfOffset] > 99)
						{
							ScratchBuffer1[Offsets.AmfOffset] = (byte)(ScratchBuffer1[Offsets.AmfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.AmfOffset] = (byte)(ScratchBuffer1[Offsets.AmfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.WfOffset.
		/// </summary>
		public bool NinthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.WfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.WfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.WfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.WfOffset] = (byte)(ScratchBuffer1[Offsets.WfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.WfOffset] > 99)
						{
							ScratchBuffer1[Offsets.WfOffset] = (byte)(ScratchBuffer1[Offsets.WfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.WfOffset] = (byte)(ScratchBuffer1[Offsets.WfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.SsOffset.
		/// </summary>
		public bool TenthFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.SsOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.SsOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.SsOffset] <= 99)
						{
							ScratchBuffer1[Offsets.SsOffset] = (byte)(ScratchBuffer1[Offsets.SsOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.SsOffset] > 99)
						{
							ScratchBuffer1[Offsets.SsOffset] = (byte)(ScratchBuffer1[Offsets.SsOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.SsOffset] = (byte)(ScratchBuffer1[Offsets.SsOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Same encoding as MainFlag, applied to the byte at Offsets.CfOffset.
		/// </summary>
		public bool EleventhFlag
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						return ScratchBuffer1[Offsets.CfOffset] > 99;
					}
					else if (console == "XBOX")
					{
						return Convert.ToBoolean(ScratchBuffer1[Offsets.CfOffset] % 2);
					}
				}
				return false;
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						if (value & ScratchBuffer1[Offsets.CfOffset] <= 99)
						{
							ScratchBuffer1[Offsets.CfOffset] = (byte)(ScratchBuffer1[Offsets.CfOffset] + 128);
							return;
						}
						else if (!value & ScratchBuffer1[Offsets.CfOffset] > 99)
						{
							ScratchBuffer1[Offsets.CfOffset] = (byte)(ScratchBuffer1[Offsets.CfOffset] - 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						int num = 0;
						if (value)
						{
							num = 1;
						}
						ScratchBuffer1[Offsets.CfOffset] = (byte)(ScratchBuffer1[Offsets.CfOffset] / 2 * 2 + num);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Gives the favoured side as "Right", "Left", "Both" or "N/A". A two-bit code in byte 145
		/// is read relative to a foot indicator, so code 0 means "same as the indicated foot" and
		/// code 1 means "the other foot".
		/// </summary>
		public string FavSide
		{
			get
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					switch (console)
					{
						case "PC":
						{
							// Only bit 0 of byte 116 matters here, because % 32 % 2 is the same as
							// % 2. A set bit swaps which foot code 0 and code 1 stand for.
							int footBit = ScratchBuffer1[116] % 32 % 2;
							string str = "Right";
							string str1 = "Left";
							if (footBit > 0)
							{
								str = "Left";
								str1 = "Right";
							}
							// The code is the top two bits of byte 145. For example, byte 116 = 1
							// and byte 145 = 0x40 give footBit 1 and code 1, which reads as
							// "Right".
							int num1 = ScratchBuffer1[145] / 64;
							if (num1 == 0)
							{
								return str;
							}
							if (num1 == 1)
							{
								return str1;
							}
							if (num1 == 2)
							{
								return "Both";
							}
							return "N/A";
						}
						case "XBOX":
						{
							// XBOX takes the reference foot from the record's Stats.StrongerFoot
							// instead of from byte 116.
							PlayerRecord record = new PlayerRecord(ScratchBuffer1);
							// The code is the low two bits of byte 145. For example, 0x1E (30)
							// gives 30 % 16 % 4 = 2, which reads as "Both".
							int num2 = ScratchBuffer1[145] % 16 % 4;
							if (num2 == 0)
							{
								return record.Stats.StrongerFoot;
							}
							if (num2 == 1)
							{
								if (record.Stats.StrongerFoot == "Right")
								{
									return "Left";
								}
								// Any StrongerFoot other than "Right" is treated as left here, so
								// code 1 then reads as "Right".
								return "Right";
							}
							if (num2 == 2)
							{
								return "Both";
							}
							return "N/A";
						}
					}
				}
				return "N/A";
			}
			set
			{
				string console;
				if ((console = PlatformCode) != null)
				{
					if (console == "PC")
					{
						PlayerRecord record = new PlayerRecord(ScratchBuffer1);
						// Unlike the getter, this keeps bits 0 to 4 of byte 116, so the four
						// direct branches below apply only when those bits are exactly 0 or 1.
						int footBit = ScratchBuffer1[116] % 32;
						int num = ScratchBuffer1[145] / 64;
						// With footBit 0, "Right" is code 0 and "Left" is code 1. With footBit 1
						// the two codes swap, which mirrors the getter. Each branch clears the top
						// two bits of byte 145 and then adds 64 times the code.
						if (footBit == 0 & value == "Right")
						{
							ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - num * 64);
							return;
						}
						if (footBit == 1 & value == "Right")
						{
							ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - num * 64 + 64);
							return;
						}
						if (footBit == 0 & value == "Left")
						{
							ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - num * 64 + 64);
							return;
						}
						if (footBit == 1 & value == "Left")
						{
							ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - num * 64);
							return;
						}
						// For any larger footBit, the side is compared against the record's
						// StrongerFoot, and byte 145 is adjusted in steps of 64 instead of being
						// rebuilt from num.
						if (footBit > 1 & value != "Both")
						{
							// Matching the stronger foot moves the byte toward code 0. For
							// example, 0x85 (133) loses 128 and becomes 5, and 80 loses 64 and
							// becomes 16.
							if (record.Stats.StrongerFoot == value)
							{
								if (ScratchBuffer1[145] > 128)
								{
									ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - 128);
									return;
								}
								if (ScratchBuffer1[145] <= 64 || ScratchBuffer1[145] >= 128)
								{
									return;
								}
								else
								{
									ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - 64);
									return;
								}
							}
							else
							{
								// The other foot moves the byte toward code 1. For example, 133
								// becomes 69, and 20 becomes 84.
								if (ScratchBuffer1[145] > 128)
								{
									ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - 64);
									return;
								}
								if (ScratchBuffer1[145] > 64 && ScratchBuffer1[145] < 128)
								{
									return;
								}
								else if (ScratchBuffer1[145] >= 64)
								{
									return;
								}
								else
								{
									ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] + 64);
									return;
								}
							}
						}
						else if (value == "Both")
						{
							// "Both" is written as code 2 for any footBit, because it never enters
							// the branches above. For example, 0x45 (69) becomes 69 - 64 + 128 =
							// 133.
							ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - num * 64 + 128);
							return;
						}
					}
					else if (console == "XBOX")
					{
						PlayerRecord record1 = new PlayerRecord(ScratchBuffer1, "XBOX");
						// Only the low two bits of byte 145 are replaced; the upper six bits are
						// kept.
						int footValue = ScratchBuffer1[145] % 16 % 4;
						int num1 = 0;
						// "N/A" is written as code 2, the same as "Both", so it reads back as
						// "Both".
						if (value == "Both" || value == "N/A")
						{
							num1 = 2;
						}
						else if (value != record1.Stats.StrongerFoot)
						{
							num1 = 1;
						}
						// For example, 0x1F (31) set to "Both" becomes 31 - 3 + 2 = 30, and a side
						// matching StrongerFoot writes code 0.
						ScratchBuffer1[145] = (byte)((int)ScratchBuffer1[145] - footValue + num1);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Byte positions inside the buffer for the flag properties, stored as mutable fields
		/// initialised to fixed defaults.
		/// </summary>
		public class MemoryOffsets
		{
			/// <summary>
			/// Read and written by MainFlag.
			/// </summary>
			internal int GkOffset = 118;

			internal int SpareOffset = 119;

			/// <summary>
			/// Read and written by SecondFlag.
			/// </summary>
			internal int CbOffset = 120;

			internal int SbOffset = 121;

			internal int DmfOffset = 122;

			internal int WbOffset = 123;

			internal int CmfOffset = 124;

			internal int SmfOffset = 125;

			internal int AmfOffset = 126;

			internal int WfOffset = 127;

			/// <summary>
			/// This offset and CfOffset place the last two flags in bytes 128 and 129, just past
			/// byte 117, where Registered keeps its position nibble.
			/// </summary>
			internal int SsOffset = 128;

			internal int CfOffset = 129;

			public MemoryOffsets()
			{
			}
		}
	}
}
