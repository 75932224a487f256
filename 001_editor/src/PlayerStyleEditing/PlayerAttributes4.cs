/*
 * Reads and writes packed play-style and goal values in the player's Data bytes inherited from
 * TeamDataCore, choosing behaviour by the Platform string. On "PC" each property decodes bits at a
 * fixed offset taken from the shared StyleOffsets instance; on "XBOX" getters return 1 and setters
 * do nothing; any other or null platform makes getters return 0. FK and PK styles share one byte,
 * and DK and dribble styles share the next, so each setter replaces only its own bits and keeps
 * the rest.
 */
using System;
using PesTeamData.Core;

namespace PlayerStyleEditing
{
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class PlayerAttributes4 : TeamDataCore
	{
		public class StyleOffsets
		{
			internal int fkStyleOffset = 120;

			internal int pkStyleOffset = 120;

			internal int dkStyleOffset = 121;

			internal int dribbleStyleOffset = 121;

			internal int goal1Offset = 151;

			internal int goal2Offset = 152;
		}

		internal StyleOffsets offsets;

		/// <summary>
		/// Goal bytes at or below this raw value are read and written whole; above it, the top bit
		/// is a flag kept apart from the 7-bit value.
		/// </summary>
		internal int goalThreshold;

		internal PlayerAttributes4()
		{
			offsets = new StyleOffsets();
			goalThreshold = 104;
		}

		public int DKStyle
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					if (text == "PC")
					{
						// Bits 2–3 of the shared byte give 1..4; for raw 45, 45 % 16 = 13 and 13 /
						// 4 = 3, so the result is 4.
						int num = Data[offsets.dkStyleOffset] % 16;
						num /= 4;
						return num + 1;
					}
					if (text == "XBOX")
					{
						return 1;
					}
				}
				return 0;
			}
			set
			{
				int b;
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else
					{
						b = Data[offsets.dkStyleOffset] % 16;
						b /= 4;
						// Subtracts the old two-bit field and adds the new one; raw 45 set to 2
						// gives 45 - 12 + 4 = 37. It expects 1..4, like the getter returns.
						Data[offsets.dkStyleOffset] = (byte)Math.Round((double)((int)Data[offsets.dkStyleOffset] - b * 4) + (Convert.ToDouble(value) - 1.0) * 4.0);
					}
				}
			}
		}

		public int DribbleStyle
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					if (text == "PC")
					{
						// Bits 0–1 of the same byte DKStyle uses; raw 45 gives 13 % 4 = 1, so the
						// result is 2.
						int num = Data[offsets.dribbleStyleOffset] % 16;
						num %= 4;
						return num + 1;
					}
					if (text == "XBOX")
					{
						return 1;
					}
				}
				return 0;
			}
			set
			{
				int b;
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else
					{
						b = Data[offsets.dribbleStyleOffset] % 16;
						b %= 4;
						Data[offsets.dribbleStyleOffset] = (byte)((int)Data[offsets.dribbleStyleOffset] - b + (value - 1));
					}
				}
			}
		}

		public int FKStyle
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					if (text == "PC")
					{
						// Bits 1–4 of the shared byte give 1..16; bit 0 and PKStyle's top three
						// bits are left out.
						int num = Data[offsets.fkStyleOffset] % 32;
						num /= 2;
						return num + 1;
					}
					if (text == "XBOX")
					{
						return 1;
					}
				}
				return 0;
			}
			set
			{
				int b;
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else
					{
						b = Data[offsets.fkStyleOffset] % 32;
						b /= 2;
						Data[offsets.fkStyleOffset] = (byte)((int)Data[offsets.fkStyleOffset] - b * 2 + (value - 1) * 2);
					}
				}
			}
		}

		public int Goal1
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					switch (text)
					{
					case "PC":
						// Raw 200 exceeds the threshold, so 200 % 128 = 72 is returned with the
						// flag bit dropped.
						if (Data[offsets.goal1Offset] <= goalThreshold)
						{
							return Data[offsets.goal1Offset];
						}
						return Data[offsets.goal1Offset] % 128;
					case "XBOX":
						return 1;
					}
				}
				return 0;
			}
			set
			{
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else if (Data[offsets.goal1Offset] <= goalThreshold)
					{
						Data[offsets.goal1Offset] = (byte)value;
					}
					else
					{
						// Keeps the flag bit: with raw 200, setting 10 stores 128 + 10 = 138.
						Data[offsets.goal1Offset] = (byte)(value + (Data[offsets.goal1Offset] & 128));
					}
				}
			}
		}

		public int Goal2
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					switch (text)
					{
					case "PC":
						if (Data[offsets.goal2Offset] <= goalThreshold)
						{
							return Data[offsets.goal2Offset];
						}
						return Data[offsets.goal2Offset] % 128;
					case "XBOX":
						return 1;
					}
				}
				return 0;
			}
			set
			{
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else if (Data[offsets.goal2Offset] <= goalThreshold)
					{
						Data[offsets.goal2Offset] = (byte)value;
					}
					else
					{
						Data[offsets.goal2Offset] = (byte)(value + (Data[offsets.goal2Offset] & 128));
					}
				}
			}
		}

		public int PKStyle
		{
			get
			{
				string text;
				if ((text = Platform) != null)
				{
					if (text == "PC")
					{
						// The top three bits of the byte shared with FKStyle give 1..8.
						return Data[offsets.pkStyleOffset] / 32 + 1;
					}
					if (text == "XBOX")
					{
						return 1;
					}
				}
				return 0;
			}
			set
			{
				byte b;
				string text;
				if ((text = Platform) != null)
				{
					if (!(text == "PC"))
					{
						if (text == "XBOX")
						{
							return;
						}
					}
					else
					{
						b = (byte)((uint)Data[offsets.pkStyleOffset] / 32u);
						// Subtracts the old top three bits before adding the new ones, so
						// FKStyle's lower bits stay intact.
						Data[offsets.pkStyleOffset] = (byte)((int)Data[offsets.pkStyleOffset] - b * 32 + (value - 1) * 32);
					}
				}
			}
		}
	}
}
