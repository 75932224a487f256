/*
 * Loads one archive entry's bytes and its name from a shared reader, and gives back the bytes in
 * the form they were read. ReadHeader reads Length bytes at Offset. If they carry the signature
 * PayloadPacker recognises, it unpacks them and keeps the KeyState that unpacking produced.
 * GetData uses that same KeyState to pack the bytes again for saving.
 */
using System;
using System.IO;
using System.Text;

namespace App.Players
{
	public sealed class ArchiveEntry
	{
		public uint Offset;

		public uint Length;

		public uint DataLimit;

		public string Name;

		public int Index;

		public byte[] Data;

		private bool isPacked;

		public ModeFlags KeyState = new ModeFlags();

		/// <summary>
		/// The reader's position is saved first and restored at the end, so a caller looping over a
		/// table of records resumes at the next record.
		/// </summary>
		public void ReadHeader(BinaryReader c)
		{
			long d = c.BaseStream.Position;
			long position = c.BaseStream.Seek(Offset, SeekOrigin.Begin);
			byte[] array = Data = c.ReadBytes((int)Length);
			if (Data.Length > 8)
			{
				// CheckSignature is only tried on more than 8 bytes, so shorter data is always
				// kept unpacked.
				int num = PayloadPacker.CheckSignature(Data, 0);
				if (num >= 0)
				{
					isPacked = true;
					MemoryStream stream = new MemoryStream();
					MemoryStream memoryStream = stream;
					try
					{
						MemoryStream fromStream = memoryStream;
						MemoryStream toStream = new MemoryStream(Data);
						bool num2 = PayloadPacker.Unpack(fromStream, toStream, ref KeyState);
						byte[] array2 = Data = stream.ToArray();
					}
					catch (Exception)
					{
						isPacked = false;
					}
				}
			}
			ulong num3 = DataLimit;
			long num4 = c.BaseStream.Length;
			// The name is a zero-terminated UTF-8 string at DataLimit. When DataLimit lies at or
			// past the end of the stream, a name is built around Index instead.
			if ((long)num3 < num4)
			{
				long position2 = c.BaseStream.Seek(DataLimit, SeekOrigin.Begin);
				byte[] array3 = new byte[50];
				// At most 50 bytes are read. Trailing NULs become spaces and are trimmed away.
				for (int i = 0; i < array3.Length; i++)
				{
					array3[i] = c.ReadByte();
					if (array3[i] == 0)
					{
						break;
					}
				}
				Name = Encoding.UTF8.GetString(array3).Replace('\0', ' ').Trim();
			}
			else
			{
				Name = string.Concat(StringBlob.ReadBlobString(10), Index, StringBlob.ReadBlobString(21505));
			}
			long position3 = c.BaseStream.Seek(d, SeekOrigin.Begin);
		}
		public byte[] GetData()
		{
			if (!isPacked)
			{
				return Data;
			}
			MemoryStream memoryStream = new MemoryStream();
			PayloadPacker.Pack(memoryStream, new MemoryStream(Data), KeyState);
			return memoryStream.ToArray();
		}
	}
}
