/*
 * Reads and writes a packed container of named entries. Load unpacks the source through
 * PayloadPacker, which fills KeyState. KeyState then selects between two cases: an entry table, or
 * one entry that covers the whole stream. Save and SaveToMemory rebuild the table with BuildStream
 * and pack it with the same KeyState.
 */
using PESControlsWPF;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace App.Players
{
	public sealed class PesArchive
	{
		public int EntryCount;

		public bool LoadSucceeded;

		public int Index;

		public string FilePath;

		public List<ArchiveEntry> Entries = new List<ArchiveEntry>();

		public ModeFlags KeyState = new ModeFlags();

		/// <summary>
		/// e is the length to read from d, and -1 means the whole stream. This constructor leaves
		/// FilePath unset, so Save needs it set by the caller.
		/// </summary>
		public PesArchive(Stream c, uint d, long e)
		{
			Entries.Clear();
			Load(c, d, e);
		}
		public PesArchive(string c, uint d, long e)
		{
			FilePath = c;
			Entries.Clear();
			FileStream f = File.OpenRead(FilePath);
			try
			{
				Load(f, d, e);
			}
			finally
			{
				if (f != null)
				{
					f.Close();
				}
			}
		}
		public void Load(Stream c, uint d, long e)
		{
			MemoryStream stream = new MemoryStream();
			PesArchive archive = this;
			MemoryStream fromStream = stream;
			Stream toStream = c;
			ref ModeFlags settings = ref KeyState;
			uint srcOffset = d;
			long length;
			if (e != -1)
			{
				length = e;
			}
			else
			{
				length = c.Length;
			}
			archive.LoadSucceeded = PayloadPacker.Unpack(stream, toStream, ref settings, srcOffset, length);
			if (!LoadSucceeded)
			{
				EntryCount = 0;
				return;
			}
			long position = stream.Seek(0, SeekOrigin.Begin);
			BinaryReader reader = new BinaryReader(stream);
			// Table layout: an int32 count, a 4-byte field that is skipped, then 12-byte records
			// (offset, length, name offset). The count is rejected if the records cannot fit, so a
			// 56-byte stream allows at most 4.
			if (KeyState.flags[1] != 0)
			{
				long streamLength = stream.Length;
				EntryCount = reader.ReadInt32();
				if (EntryCount < 0 || EntryCount > (streamLength - 8) / 12)
				{
					RejectArchive(reader);
					return;
				}
				long num = reader.BaseStream.Seek(4L, SeekOrigin.Current);
				for (int i = 0; i < EntryCount; i++)
				{
					ArchiveEntry entry = new ArchiveEntry();
					entry.Offset = reader.ReadUInt32();
					entry.Length = reader.ReadUInt32();
					entry.DataLimit = reader.ReadUInt32();
					// The check subtracts the offset instead of adding it to the length, so a
					// large uint sum cannot wrap past the limit.
					if (entry.Offset > streamLength || entry.Length > streamLength - entry.Offset)
					{
						RejectArchive(reader);
						return;
					}
					entry.Index = i;
					entry.ReadHeader(reader);
					Entries.Add(entry);
				}
			}
			else
			{
				EntryCount = 1;
				ArchiveEntry c2 = new ArchiveEntry();
				c2.Offset = 0u;
				c2.Length = (uint)reader.BaseStream.Length;
				// DataLimit is set past the end of the stream, so ReadHeader always makes up the
				// name.
				c2.DataLimit = c2.Length + 5u;
				c2.Index = 0;
				c2.ReadHeader(reader);
				Entries.Add(c2);
			}
			reader.Close();
		}
		/// <summary>
		/// Clears the partially filled state so a rejected archive looks the same as a failed
		/// unpack.
		/// </summary>
		private void RejectArchive(BinaryReader reader)
		{
			Entries.Clear();
			EntryCount = 0;
			LoadSucceeded = false;
			reader.Close();
		}
		public void Save()
		{
			MemoryStream fromStream = BuildStream();
			FileStream toStream = new FileStream(FilePath, FileMode.Truncate);
			try
			{
				PayloadPacker.Pack(toStream, fromStream, KeyState);
			}
			finally
			{
				if (toStream != null)
				{
					toStream.Close();
				}
			}
			fromStream.Close();
		}
		public MemoryStream SaveToMemory()
		{
			MemoryStream memoryStream = new MemoryStream();
			PayloadPacker.Pack(memoryStream, BuildStream(), KeyState);
			return memoryStream;
		}
		/// <summary>
		/// Writes the table header, places each entry's data starting at AlignTo16 of the table
		/// size, and fills in each record's offset and length. Every entry except the last is
		/// padded with AlignTo16. Names are appended after the data, and the end is padded with
		/// zeros.
		/// </summary>
		public MemoryStream BuildStream()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(EntryCount);
			writer.Write(8);
			uint num = PayloadPacker.AlignTo16((uint)(EntryCount * 12 + 8));
			for (int i = 0; i < EntryCount; i++)
			{
				long position = writer.BaseStream.Seek(8 + i * 12, SeekOrigin.Begin);
				writer.Write(num);
				Entries[i].Offset = num;
				byte[] array = Entries[i].GetData();
				Entries[i].Length = (uint)array.Length;
				writer.Write((uint)array.Length);
				long position2 = writer.BaseStream.Seek(num, SeekOrigin.Begin);
				writer.Write(array);
				if (i != EntryCount - 1)
				{
					num += PayloadPacker.AlignTo16(Entries[i].Length);
				}
				else
				{
					num += Entries[i].Length;
				}
			}
			for (int j = 0; j < EntryCount; j++)
			{
				long position3 = writer.BaseStream.Seek(8 + j * 12 + 8, SeekOrigin.Begin);
				// Names that begin with the generated prefix are not stored. Their name offset is
				// 0xFFFFFFF0, which lies beyond a stream shorter than that, so reloading makes the
				// name up again.
				if (Entries[j].Name.StartsWith(StringBlob.ReadBlobString(10)))
				{
					writer.Write(4294967280u);
					continue;
				}
				writer.Write(num);
				long position4 = writer.BaseStream.Seek(num, SeekOrigin.Begin);
				byte[] value = Encoding.UTF8.GetBytes(string.Concat(Entries[j].Name, (object)'\0'));
				writer.Write(value);
				num += (uint)value.Length;
			}
			long position5 = stream.Seek(num, SeekOrigin.Begin);
			uint num2 = PayloadPacker.AlignTo16(num) - num;
			for (int k = 0; k < num2; k++)
			{
				stream.WriteByte(0);
			}
			return stream;
		}
	}
}
