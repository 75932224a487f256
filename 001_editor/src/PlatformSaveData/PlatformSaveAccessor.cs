/*
 * Reads and writes platform-dependent fields packed into the shared SaveDataBase.Data byte array,
 * choosing the layout from SaveDataBase.Platform. Only "PC" reads or changes bytes; "XBOX" and any
 * other platform read as 0 or false, and their setters change nothing.
 */
namespace PlatformSaveData
{
	using System.ComponentModel;

	using Checksums;

	using Storage;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal sealed class PlatformSaveAccessor : SaveDataBase
	{
		internal PlatformSaveAccessor()
		{
		}

		public int SaveSlot
		{
			get
			{
				int low, high;

				switch (SaveDataBase.Platform)
				{
					case "PC":

						new ChecksumVerifier(SaveDataBase.Data);
						// The slot is split across two bytes: the top 3 bits of byte 204 (0-7)
						// and, after the chain of remainders, the low 2 bits of byte 205 (0-3).
						low = SaveDataBase.Data[204] / 32;
						high = SaveDataBase.Data[205] % 128;
						high %= 64;
						high %= 32;
						high %= 16;
						high %= 8;
						high %= 4;
						// Gives a range of -1 to 31; e.g. byte 204 = 96 gives low 3 and byte 205 =
						// 5 gives high 1, so the slot is 1*8+3-1 = 10.
						return high * 8 + low - 1;
					case "XBOX":

						return 0;
				}

				return 0;
			}
			set
			{
				int high, low, bits;

				switch (SaveDataBase.Platform)
				{
					case "PC":

						// Reverses the getter's -1: slot 10 becomes 11, so high 1 and low 3; only
						// slots -1 to 30 fit the five stored bits.
						++value;
						high = value / 8;
						low = value % 8;
						bits = SaveDataBase.Data[204] % 32;
						SaveDataBase.Data[204] = (byte)(bits + low * 32);
						bits = SaveDataBase.Data[205] % 128;
						bits %= 64;
						bits %= 32;
						bits %= 16;
						bits %= 8;
						bits %= 4;
						// Swaps only the low 2 bits of byte 205 for high, leaving its upper bits
						// as they were.
						SaveDataBase.Data[205] = (byte)(SaveDataBase.Data[205] - bits + high);

						break;
					case "XBOX":

						break;
				}
			}
		}

		public bool IsEnabled
		{
			get => SaveDataBase.Platform switch
			{
				_ when SaveDataBase.Platform == "PC" => SaveDataBase.Data[161] > 127,
				_ when SaveDataBase.Platform == "XBOX" => false,
				_ => false,
			};
			set
			{
				switch (SaveDataBase.Platform)
				{
					case "PC":

						// The flag is bit 7 of byte 161; adding or subtracting 128 only when the
						// bit differs keeps the lower 7 bits.
						if (value && SaveDataBase.Data[161] <= 127)
							SaveDataBase.Data[161] += 128;
						else if (!value && SaveDataBase.Data[161] > 127)
							SaveDataBase.Data[161] -= 128;

						break;
					case "XBOX":

						break;
				}
			}
		}
	}
}
