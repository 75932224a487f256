/*
 * Reads and writes kit style values packed as bit fields into bytes of ScratchBuffer1, which comes
 * from ByteConverter. Each property switches on ByteConverter.PlatformCode. On "PC" it decodes or
 * patches bits at an offset taken from FieldOffsets. On "XBOX" the getter returns 1 and the setter
 * does nothing, and any other code, null included, reads 0 and ignores writes. DKStyle and
 * DribbleStyle share byte 117 and FKStyle and PKStyle share byte 116, so each setter rewrites only
 * its own bits and keeps the neighbouring field.
 */
using System;
using App.ByteUtils;

namespace KitStyleData
{
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.ComponentModel.Browsable(false)]
	sealed class KitStyleSettings : ByteConverter
	{
	  /// <summary>
	  /// Per-instance byte positions in ScratchBuffer1; every PC branch indexes the buffer through
	  /// these.
	  /// </summary>
	  internal FieldOffsets Offsets;
		/// <summary>
		/// Goal bytes at or below this value (80 by default) are read and written whole; above it,
		/// bit 7 is kept apart from the goal value.
		/// </summary>
		internal Int32 GoalThreshold;
		internal KitStyleSettings()
		{
			Offsets = new KitStyleSettings.FieldOffsets();
			GoalThreshold = 80;
		}

		public Int32 DKStyle
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    // Bits 2–3 hold the style as 0..3, shown as 1..4. Example: byte 45 gives 45 %
				    // 16 = 13, 13 / 4 = 3, so the result is 4.
				    return ScratchBuffer1[Offsets.DirectKickStyleOffset] % 16 / 4 + 1;
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    Int32 i = ScratchBuffer1[Offsets.DirectKickStyleOffset] % 16 / 4;
				    // Subtracting i*4 clears the old bits 2–3 and adding (value-1)*4 sets the new
				    // ones, so the other bits stay. Example: byte 45 with value 2 gives 45 - 12 +
				    // 4 = 37, which reads back as 2; value is expected in 1..4.
				    ScratchBuffer1[Offsets.DirectKickStyleOffset] = (Byte) Math.Round(ScratchBuffer1[Offsets.DirectKickStyleOffset] - i * 4 + (Convert.ToDouble(value) - 1.0) * 4.0);
					}
				}
			}
		}

		public Int32 DribbleStyle
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    // Bits 0–1 of the same byte as DKStyle; % 16 % 4 equals % 4, giving 0..3 shown
				    // as 1..4. Example: byte 45 gives 1, so the result is 2.
				    return ScratchBuffer1[Offsets.DribbleStyleOffset] % 16 % 4 + 1;
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    Int32 i = ScratchBuffer1[Offsets.DribbleStyleOffset] % 16 % 4;
				    // Replaces only bits 0–1, so a DKStyle held in bits 2–3 survives; value is
				    // expected in 1..4.
				    ScratchBuffer1[Offsets.DribbleStyleOffset] = (Byte) (ScratchBuffer1[Offsets.DribbleStyleOffset] - i + (value - 1));
					}
				}
			}
		}

		public Int32 FKStyle
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    // Bits 1–4 of the byte hold 0..15, shown as 1..16, and bit 0 and the PKStyle
				    // bits 5–7 are dropped. Example: byte 77 gives 77 % 32 = 13, 13 / 2 = 6, so
				    // the result is 7.
				    return ScratchBuffer1[Offsets.FreeKickStyleOffset] % 32 / 2 + 1;
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    Int32 i = ScratchBuffer1[Offsets.FreeKickStyleOffset] % 32 / 2;
				    // Swaps the old field for the new one, both scaled by 2, which leaves bit 0
				    // and bits 5–7 unchanged; value is expected in 1..16.
				    ScratchBuffer1[Offsets.FreeKickStyleOffset] = (Byte) (ScratchBuffer1[Offsets.FreeKickStyleOffset] - i * 2 + (value - 1) * 2);
					}
				}
			}
		}

		public Int32 Goal1
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    // Example: byte 60 is at or below 80 and returns 60; byte 200 is above it, so
				    // bit 7 is dropped and 72 is returned.
				    return Convert.ToInt32((ScratchBuffer1[Offsets.Goal1Offset] <= GoalThreshold) ? ScratchBuffer1[Offsets.Goal1Offset] : (ScratchBuffer1[Offsets.Goal1Offset] % 128));
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    // The branch follows the byte already stored, not the new value.
				    if (ScratchBuffer1[Offsets.Goal1Offset] <= GoalThreshold)
				    {
				      ScratchBuffer1[Offsets.Goal1Offset] = (Byte) value;
				    }
				    else
				    {
				      // Keeps bit 7 of the old byte and puts the goal in the lower bits. Example:
				      // stored 200 and value 10 give 10 + 128 = 138.
				      ScratchBuffer1[Offsets.Goal1Offset] = (Byte) (value + (ScratchBuffer1[Offsets.Goal1Offset] & 128));
				    }
					}
				}
			}
		}

		/// <summary>
		/// Same rule as Goal1, applied to the byte at Goal2Offset.
		/// </summary>
		public Int32 Goal2
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    return Convert.ToInt32((ScratchBuffer1[Offsets.Goal2Offset] <= GoalThreshold) ? ScratchBuffer1[Offsets.Goal2Offset] : (ScratchBuffer1[Offsets.Goal2Offset] % 128));
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    if (ScratchBuffer1[Offsets.Goal2Offset] <= GoalThreshold)
				    {
				      ScratchBuffer1[Offsets.Goal2Offset] = (Byte) value;
				    }
				    else
				    {
				      ScratchBuffer1[Offsets.Goal2Offset] = (Byte) (value + (ScratchBuffer1[Offsets.Goal2Offset] & 128));
				    }
					}
				}
			}
		}

		public Int32 PKStyle
		{
			get
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return 1;
						}
					}
					else
					{
				    // Bits 5–7 hold 0..7, shown as 1..8, and dividing by 32 drops the FKStyle bits
				    // below. Example: byte 77 gives 2, so the result is 3.
				    return Convert.ToInt32(ScratchBuffer1[Offsets.PenaltyKickStyleOffset] / 32) + 1;
					}
				}
				return 0;
			}
			set
			{
				string text = ByteConverter.PlatformCode;
				string text2 = text;
				if (text2 != null)
				{
					if (!(text2 == "PC"))
					{
						if (text2 == "XBOX")
						{
							return;
						}
					}
					else
					{
				    Int32 i = Convert.ToInt32(ScratchBuffer1[Offsets.PenaltyKickStyleOffset] / 32);
				    // Clears bits 5–7 and writes value-1 there, keeping the lower five bits; value
				    // is expected in 1..8.
				    ScratchBuffer1[Offsets.PenaltyKickStyleOffset] = (Byte) (ScratchBuffer1[Offsets.PenaltyKickStyleOffset] - i * 32 + (value - 1) * 32);
					}
				}
			}
		}
		/// <summary>
		/// Default layout: two fields share byte 117 and two share byte 116, which is why each
		/// setter must keep the other bits.
		/// </summary>
		public class FieldOffsets
		{
			public FieldOffsets()
			{
				DirectKickStyleOffset = 117;
				DribbleStyleOffset = 117;
				FreeKickStyleOffset = 116;
				Goal1Offset = 147;
				Goal2Offset = 148;
				PenaltyKickStyleOffset = 116;
			}

      internal Int32 DirectKickStyleOffset;

			internal Int32 DribbleStyleOffset;

			internal Int32 FreeKickStyleOffset;

			internal Int32 Goal1Offset;

			internal Int32 Goal2Offset;

			internal Int32 PenaltyKickStyleOffset;
		}
	}
}
