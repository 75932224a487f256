/*
 * Reads and writes two tuning values, boost and trim, from the shared Buffers.Data array at byte
 * positions that differ by platform. On XBOX each value sits above low bits that the setters keep.
 * On PC each byte may carry a high flag bit, which the getters remove and the setters preserve.
 */
namespace ProfileSlotFields
{
	using SaveStorage;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal sealed class ChannelTuning : Buffers
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ChannelTuning()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetBoost()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (platform == "XBOX")
					{
						// XBOX: bits 2 to 7 of byte 156, plus 148. Example: byte 40 gives 10 + 148
						// = 158.
						return (int)(Buffers.Data[156] / 4 + 148);
					}
				}
				else
				{
					if (Buffers.Data[160] <= 57)
					{
						return (int)(Buffers.Data[160] + 148);
					}
					// PC: a byte above 57 is treated as carrying 64, which is removed. Example:
					// byte 70 gives 70 + 148 - 64 = 154.
					return Buffers.Data[160] + 148 - 64;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetBoost(int value)
		{
			int lowBit;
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
					if (Buffers.Data[160] <= 57)
					{
						Buffers.Data[160] = (byte)(value - 148);
						return;
					}
					// Adds 64 back, so the flag in the current byte stays.
					Buffers.Data[160] = (byte)(value - 148 + 64);
					return;
				}
				// Bits 0 and 1 of byte 156 are kept.
				lowBit = Buffers.Data[156] % 4;
				Buffers.Data[156] = (byte)((value - 148) * 4 + lowBit);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetTrim()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (!(platform == "PC"))
				{
					if (platform == "XBOX")
					{
						// XBOX: the upper seven bits of byte 157. Bit 0 is kept by SetTrim.
						return (int)(Buffers.Data[157] / 2);
					}
				}
				else
				{
					if (Buffers.Data[161] <= 127)
					{
						return (int)Buffers.Data[161];
					}
					// PC: bit 7 is a flag, and the trim is the low seven bits.
					return Buffers.Data[161] - 128;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTrim(int value)
		{
			int packed;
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
					if (Buffers.Data[161] <= 127)
					{
						Buffers.Data[161] = (byte)value;
						return;
					}
					Buffers.Data[161] = (byte)(value + 128);
					return;
				}
				packed = Buffers.Data[157] % 2;
				packed += value * 2;
				Buffers.Data[157] = (byte)packed;
			}
		}
	}
}
