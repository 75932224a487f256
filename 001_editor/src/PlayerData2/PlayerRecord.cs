/*
 * Reads and writes one player record's fields directly in the static ScratchBuffer1 inherited from
 * ByteConverter. Each property is therefore a view over whatever bytes are already loaded there,
 * and writes land back in that same buffer. PlatformCode picks the layout: "PC" keeps the index in
 * host byte order and has a spacing byte, while "XBOX" stores the index byte-reversed and has no
 * spacing. Text fields are fixed-width UTF-8 slots padded with zero bytes, and FitUtf8 stops
 * truncation from splitting a multi-byte character.
 */
namespace PlayerData2
{
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal sealed class PlayerRecord : App.ByteUtils.ByteConverter
	{
		internal PlayerRecord() { }

		public int Index
		{
			get
			{
				byte[] array;
				string key;
				// Bytes 0–3 hold the index; a null or unrecognised platform code falls through to
				// -1.
				if ((key = App.ByteUtils.ByteConverter.PlatformCode) != null)
					switch (key)
					{
						case "PC":
							return System.BitConverter.ToInt32(App.ByteUtils.ByteConverter.ScratchBuffer1, 0);
						// XBOX bytes are reversed before conversion, so stored 00 00 00 05 becomes
						// 05 00 00 00, which reads as 5 on a little-endian host.
						case "XBOX":
							array = new byte[4];
							System.Buffer.BlockCopy(App.ByteUtils.ByteConverter.ScratchBuffer1, 0, array, 3, 1);
							System.Buffer.BlockCopy(App.ByteUtils.ByteConverter.ScratchBuffer1, 1, array, 2, 1);
							System.Buffer.BlockCopy(App.ByteUtils.ByteConverter.ScratchBuffer1, 2, array, 1, 1);
							System.Buffer.BlockCopy(App.ByteUtils.ByteConverter.ScratchBuffer1, 3, array, 0, 1);
							return System.BitConverter.ToInt32(array, 0);
					}
				return -1;
			}
			set
			{
				byte[] array;
				string key;

				if ((key = App.ByteUtils.ByteConverter.PlatformCode) != null)
				{
					if (!(key == "PC"))
					{
						if (!(key == "XBOX"))
							return;
					}
					else
					{
						System.Buffer.BlockCopy(System.BitConverter.GetBytes(value), 0, App.ByteUtils.ByteConverter.ScratchBuffer1, 0, 4);
						return;
					}


					// Mirrors the getter: the host-order bytes of value go into bytes 0–3 in
					// reverse order, and any other platform code writes nothing.
					array = new byte[4];
					System.Buffer.BlockCopy(System.BitConverter.GetBytes(value), 0, array, 0, 4);
					System.Buffer.BlockCopy(array, 0, App.ByteUtils.ByteConverter.ScratchBuffer1, 3, 1);
					System.Buffer.BlockCopy(array, 1, App.ByteUtils.ByteConverter.ScratchBuffer1, 2, 1);
					System.Buffer.BlockCopy(array, 2, App.ByteUtils.ByteConverter.ScratchBuffer1, 1, 1);
					System.Buffer.BlockCopy(array, 3, App.ByteUtils.ByteConverter.ScratchBuffer1, 0, 1);
				}
			}
		}

		public string PlayerType => "Default";

		public string PlayerName
		{
			get
			{
				// The name slot is bytes 50–95, and the text ends at the first zero byte.
				string rawName = new System.Text.UTF8Encoding().GetString(App.ByteUtils.ByteConverter.ScratchBuffer1, 50, 46);
				char[] array = new char[1];
				return rawName.Split(array)[0];
			}
			set
			{
				// A placeholder beginning with "<unnamed_" (any case, surrounding spaces ignored)
				// is stored as an empty name, but only when the shirt name is empty too.
				if (value.Trim().ToLower().StartsWith("<unnamed_") && string.IsNullOrEmpty(ShirtName))
					value = string.Empty;

				// Clearing the whole slot first leaves zero padding after a shorter new name, so
				// the getter's split at the first zero byte drops old text.
				for (int i = 50; i < 96; i++)
					App.ByteUtils.ByteConverter.ScratchBuffer1[i] = 0;

				// Writes from offset 50, cut to fit the 46-byte field.
				byte[] nameBytes = System.Text.Encoding.UTF8.GetBytes(value);
				System.Buffer.BlockCopy(nameBytes, 0, App.ByteUtils.ByteConverter.ScratchBuffer1, 50, FitUtf8(nameBytes, 46));
			}
		}

		public int Commentary
		{
			// Signed 16-bit value at bytes 112–113; the setter keeps only the first two bytes of
			// the int's host-order encoding.
			get => System.BitConverter.ToInt16(App.ByteUtils.ByteConverter.ScratchBuffer1, 112);
			set => System.Buffer.BlockCopy(System.BitConverter.GetBytes(value), 0, App.ByteUtils.ByteConverter.ScratchBuffer1, 112, 2);
		}

		public string ShirtName
		{
			get
			{
				string rawShirtName = new System.Text.UTF8Encoding().GetString(App.ByteUtils.ByteConverter.ScratchBuffer1, 96, 16);
				char[] array = new char[1];
				// The shirt slot is bytes 96–111; the text stops at the first zero byte, and
				// spaces at either end are dropped.
				return rawShirtName.Split(array)[0].Trim(new char[]{' '});
			}
			set
			{
				for (int i = 96; i <= 111; i++)
					App.ByteUtils.ByteConverter.ScratchBuffer1[i] = 0;

				byte[] shirtBytes = System.Text.Encoding.UTF8.GetBytes(value);
				System.Buffer.BlockCopy(shirtBytes, 0, App.ByteUtils.ByteConverter.ScratchBuffer1, 96, FitUtf8(shirtBytes, 16));
			}
		}

		/// <summary>
		/// Returns how many bytes fit in max without cutting a UTF-8 sequence: while bytes[count]
		/// is a continuation byte (10xxxxxx), it steps back to that character's lead byte. Example:
		/// with max 46 and a two-byte character at 45–46, the result is 45.
		/// </summary>
		private static int FitUtf8(byte[] bytes, int max)
		{
			if (bytes.Length <= max)
				return bytes.Length;
			int count = max;
			while (count > 0 && (bytes[count] & 0xC0) == 0x80)
				count--;
			return count;
		}

		public int Spacing
		{
			get
			{
				string key;

				if ((key = App.ByteUtils.ByteConverter.PlatformCode) != null)
					switch (key)
					{
						case "PC":
							// Byte 114 stores the value minus one, so a stored 3 reads as 4; XBOX
							// has no such byte and reads 0.
							return App.ByteUtils.ByteConverter.ScratchBuffer1[114] + 1;
						case "XBOX":
							return 0;

					}


				return 0;
			}
			set
			{
				string key;

				if ((key = App.ByteUtils.ByteConverter.PlatformCode) != null)
				{
					if (key == "PC")
					{
						// The byte cast keeps the low 8 bits, so only values 1–256 round-trip
						// through this byte.
						App.ByteUtils.ByteConverter.ScratchBuffer1[114] = (byte)(value - 1);
					}
				}
			}
		}
	}
}
