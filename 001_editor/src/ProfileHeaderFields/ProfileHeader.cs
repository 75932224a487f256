/*
 * Reads and writes header fields at fixed positions in the shared Buffers.Data array. These are a
 * 32-bit value at bytes 0..3 whose byte order depends on Buffers.Platform, a UTF-8 title at bytes
 * 50..95, a UTF-8 label at bytes 96..111 and a one-based revision at byte 114. The text setters
 * zero their whole field before calling WriteField, so shorter text is followed by NUL bytes,
 * which the getters split on.
 */
namespace ProfileHeaderFields
{
	using SaveStorage;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Text;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	internal sealed class ProfileHeader : Buffers
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ProfileHeader()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetPacked()
		{
			byte[] bytes;
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// On PC the four bytes are read in BitConverter's host byte order.
					return BitConverter.ToInt32(Buffers.Data, 0);
				}
				if (platform == "XBOX")
				{
					// On XBOX the bytes are reversed before conversion, so on a little-endian host
					// byte 0 becomes the most significant byte.
					bytes = new byte[4];
					Buffer.BlockCopy(Buffers.Data, 0, bytes, 3, 1);
					Buffer.BlockCopy(Buffers.Data, 1, bytes, 2, 1);
					Buffer.BlockCopy(Buffers.Data, 2, bytes, 1, 1);
					Buffer.BlockCopy(Buffers.Data, 3, bytes, 0, 1);
					return BitConverter.ToInt32(bytes, 0);
				}
			}
			// -1 for a null or unknown platform.
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetPacked(int value)
		{
			byte[] bytes;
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
					Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Buffers.Data, 0, 4);
					return;
				}
				// XBOX path: writes the value's bytes in reverse order, mirroring GetPacked.
				bytes = new byte[4];
				Buffer.BlockCopy(BitConverter.GetBytes(value), 0, bytes, 0, 4);
				Buffer.BlockCopy(bytes, 0, Buffers.Data, 3, 1);
				Buffer.BlockCopy(bytes, 1, Buffers.Data, 2, 1);
				Buffer.BlockCopy(bytes, 2, Buffers.Data, 1, 1);
				Buffer.BlockCopy(bytes, 3, Buffers.Data, 0, 1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetDefaultName()
		{
			return "Default";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetTitle()
		{
			string text = new UTF8Encoding().GetString(Buffers.Data, 50, 46);
			char[] separators = new char[1];
			// Splitting on NUL drops the zero padding after the title. A title with no NUL fills
			// all 46 bytes.
			return text.Split(separators)[0];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetTitle(string title)
		{
			for (int index = 50; index < 96; index++)
			{
				Buffers.Data[index] = 0;
			}
			// The encoded title must fit in 46 bytes. Longer text is cut at a character boundary.
			WriteField(title, 50, 46);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetReservedValue()
		{
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public string GetLabel()
		{
			string text = new UTF8Encoding().GetString(Buffers.Data, 96, 16);
			char[] separators = new char[1];
			string label = text.Split(separators)[0];
			char[] trimChars = new char[]
			{
				' '
			};
			// Surrounding spaces are also removed, so a label padded with spaces reads back
			// without them.
			return label.Trim(trimChars);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetLabel(string label)
		{
			for (int index = 96; index <= 111; index++)
			{
				Buffers.Data[index] = 0;
			}
			WriteField(label, 96, 16);
		}

		private static void WriteField(string text, int offset, int size)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			int count = Math.Min(bytes.Length, size);
			// Moves the cut back while the first byte left out is a UTF-8 continuation byte, so no
			// character is split. Example: 15 ASCII letters and then a two-byte character make 17
			// bytes. Count starts at 16, and bytes[16] is a continuation byte, so 15 bytes are
			// copied.
			while (count > 0 && count < bytes.Length && (bytes[count] & 0xC0) == 0x80)
			{
				count--;
			}
			Buffer.BlockCopy(bytes, 0, Buffers.Data, offset, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetRevision()
		{
			string platform;
			if ((platform = Buffers.Platform) != null)
			{
				if (platform == "PC")
				{
					// Stored as the revision minus one. On XBOX the getter reports 0 and
					// SetRevision writes nothing.
					return Buffers.Data[114] + 1;
				}
				if (platform == "XBOX")
				{
					return 0;
				}
			}
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetRevision(int value)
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
				else
				{
					Buffers.Data[114] = (byte)(value - 1);
				}
			}
		}
	}
}
