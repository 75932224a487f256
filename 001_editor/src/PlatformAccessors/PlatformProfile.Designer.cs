namespace PlatformAccessors
{
	[global::System.ComponentModel.Browsable(false)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class PlatformProfile : global::App.ByteUtils.ByteConverter
	{
		internal PlatformProfile()
		{
		}

		public int Height
		{
			get
			{
				switch (global::App.ByteUtils.ByteConverter.PlatformCode)
				{
				case "PC":
					if (global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] <= 57uL)
					{
						return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] + 148;
					}

					return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] + 84;
				case "XBOX":
					return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9C] / 4 + 148;
				}

				return 0;
			}
			set
			{
				switch (global::App.ByteUtils.ByteConverter.PlatformCode)
				{
				case "PC":
					if (global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] <= 57uL)
					{
						global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] = (byte)(value - 148);
						break;
					}

					global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA0] = (byte)(value - 148 + 64);
					break;
				case "XBOX":
					var b = global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9C] % 4;
					global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9C] = (byte)((value - 148) * 4 + b);
					break;
				}
			}
		}

		public int Weight
		{
			get
			{
				switch (global::App.ByteUtils.ByteConverter.PlatformCode)
				{
				case "PC":
					if (global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1] <= 127uL)
					{
						return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1];
					}

					return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1] - 128;
				case "XBOX":
					return global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9D] / 2;
				}

				return 0;
			}
			set
			{
				switch (global::App.ByteUtils.ByteConverter.PlatformCode)
				{
				case "PC":
					if (global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1] <= 127uL)
					{
						global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1] = (byte)value;
						break;
					}

					global::App.ByteUtils.ByteConverter.ScratchBuffer1[0xA1] = (byte)(value + 128);
					break;
				case "XBOX":
					var b = global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9D] % 2;
					b += value * 2;
					global::App.ByteUtils.ByteConverter.ScratchBuffer1[0x9D] = (byte)b;
					break;
				}
			}
		}
	}
}
