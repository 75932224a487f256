/*
 * Reads and writes profile settings packed into bytes of the shared Buffers.Data array, at byte
 * positions held in an OffsetTable. Each getter and setter branches on Buffers.Platform. On PC it
 * extracts or replaces a bit field or a flagged byte. On XBOX the getters return 1 and the setters
 * write nothing, and a null or other platform makes the getters return 0. Slot tier and slot index
 * share one byte, as do zone and range, so each setter rewrites only its own bits and leaves the
 * other field's bits as they were.
 */
namespace ProfileBitFields
{
	using SaveStorage;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal sealed class ProfileSettings : Buffers
	{
		internal ProfileSettings.OffsetTable Offsets = new ProfileSettings.OffsetTable();

		/// <summary>
		/// Threshold for the level and volume bytes. A stored byte above it is taken to carry a 128
		/// flag, which the getters remove and the setters keep.
		/// </summary>
		internal int LevelLimit = 79;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ProfileSettings()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetSlotTier()
		{
			int tier;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// Bits 2 and 3 of the byte, plus one, giving 1..4. Example: byte 45 gives 45 %
					// 16 = 13, then 13 / 4 = 3, so tier 4.
					tier = Buffers.Data[this.Offsets.SlotTierOffset] % 16;
					tier /= 4;
					return tier + 1;
				}
				if (platform == "XBOX")
				{
					return 1;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSlotTier(int value)
		{
			int tier;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else
				{
					tier = Buffers.Data[this.Offsets.SlotTierOffset] % 16;
					tier /= 4;
					// Subtracts the current tier bits and adds the new ones, so the other bits are
					// unchanged when value is 1..4. Example: byte 45 holds tier 4 (bits value 3),
					// and value 2 gives 45 - 12 + 4 = 37.
					Buffers.Data[this.Offsets.SlotTierOffset] = (byte)Math.Round((double)((double)(Buffers.Data[this.Offsets.SlotTierOffset] - tier * 4) + (Convert.ToDouble(value) - 1.0) * 4.0));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetSlotIndex()
		{
			int index;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// Bits 0 and 1 of the byte shared with the slot tier, plus one, giving 1..4.
					index = Buffers.Data[this.Offsets.SlotIndexOffset] % 16;
					index %= 4;
					return index + 1;
				}
				if (platform == "XBOX")
				{
					return 1;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetSlotIndex(int value)
		{
			int index;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else
				{
					index = Buffers.Data[this.Offsets.SlotIndexOffset] % 16;
					index %= 4;
					// Replaces only bits 0 and 1 when value is 1..4, so the slot tier in the same
					// byte survives.
					Buffers.Data[this.Offsets.SlotIndexOffset] = (byte)(Buffers.Data[this.Offsets.SlotIndexOffset] - index + (value - 1));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetZone()
		{
			int zone;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// Bits 1 to 4 of the byte, plus one, giving 1..16. Bit 0 and bits 5 to 7,
					// which hold the range, are ignored.
					zone = Buffers.Data[this.Offsets.ZoneOffset] % 32;
					zone /= 2;
					return zone + 1;
				}
				if (platform == "XBOX")
				{
					return 1;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetZone(int value)
		{
			int zone;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else
				{
					zone = Buffers.Data[this.Offsets.ZoneOffset] % 32;
					zone /= 2;
					// Example: for byte 107 the zone bits are 107 % 32 / 2 = 5, so SetZone(3)
					// writes 107 - 10 + 4 = 101, which reads back as 3.
					Buffers.Data[this.Offsets.ZoneOffset] = (byte)(Buffers.Data[this.Offsets.ZoneOffset] - zone * 2 + (value - 1) * 2);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetLevel()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (platform == "XBOX")
					{
						return 1;
					}
				}
				else
				{
					// A byte above LevelLimit carries a 128 flag, and the level is what remains.
					// Example: byte 200 gives level 72.
					if (Buffers.Data[this.Offsets.LevelOffset] <= this.LevelLimit)
					{
						return (int)Buffers.Data[this.Offsets.LevelOffset];
					}
					return Buffers.Data[this.Offsets.LevelOffset] - 128;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetLevel(int value)
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else if (Buffers.Data[this.Offsets.LevelOffset] <= this.LevelLimit)
				{
					Buffers.Data[this.Offsets.LevelOffset] = (byte)value;
					return;
				}
				else
				{
					// Adds the flag back because the current byte carries it. With byte 200,
					// SetLevel(10) writes 138.
					Buffers.Data[this.Offsets.LevelOffset] = (byte)(value + 128);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetVolume()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (platform == "XBOX")
					{
						return 1;
					}
				}
				else
				{
					// Same flag rule as the level, using the same LevelLimit threshold.
					if (Buffers.Data[this.Offsets.VolumeOffset] <= this.LevelLimit)
					{
						return (int)Buffers.Data[this.Offsets.VolumeOffset];
					}
					return Buffers.Data[this.Offsets.VolumeOffset] - 128;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetVolume(int value)
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else if (Buffers.Data[this.Offsets.VolumeOffset] <= this.LevelLimit)
				{
					Buffers.Data[this.Offsets.VolumeOffset] = (byte)value;
					return;
				}
				else
				{
					Buffers.Data[this.Offsets.VolumeOffset] = (byte)(value + 128);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetRange()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// Bits 5 to 7 plus one, giving 1..8.
					return Buffers.Data[this.Offsets.RangeOffset] / 32 + 1;
				}
				if (platform == "XBOX")
				{
					return 1;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetRange(int value)
		{
			int range;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (!(platform == "XBOX"))
					{
						return;
					}
				}
				else
				{
					range = Buffers.Data[this.Offsets.RangeOffset] / 32;
					// Clears bits 5 to 7 and writes value - 1 there, leaving the zone bits and bit
					// 0 as they were. Value must be 1..8 to fit the byte.
					Buffers.Data[this.Offsets.RangeOffset] = (byte)(Buffers.Data[this.Offsets.RangeOffset] - range * 32 + (value - 1) * 32);
				}
			}
		}

		/// <summary>
		/// Default positions into Buffers.Data. Tier and index share byte 117, and zone and range
		/// share byte 116.
		/// </summary>
		public class OffsetTable
		{
			internal int SlotTierOffset = 117;

			internal int SlotIndexOffset = 117;

			internal int ZoneOffset = 116;

			internal int LevelOffset = 147;

			internal int VolumeOffset = 148;

			internal int RangeOffset = 116;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public OffsetTable()
			{
			}
		}
	}
}
