using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App.Players
{
	internal sealed partial class PatchedAssembly : PaletteCodec
	{
		public PatchedAssembly(string filePath, int itemCount, bool useExclusions)
		{
			// X is the section's start offset, Y the record size and Z the record count; for
			// example, header record 2 starts at 7650504 + 2 * 156 = 7650816.
			SourceLayout = new IntVector3(808, 228, 12160);
			FileLayout = new IntVector3(2773288, 164, 500);
			IndexLayout = new IntVector3(2855288, 310, 500);
			RecordLayout = new IntVector3(3010288, 2756, 500);
			DataLayout = new IntVector3(4388288, 1460, 500);
			HeaderLayout = new IntVector3(7650504, 156, 500);
			ParentLayout = new IntVector3(7728384, 285, 1);
			UseExclusions = useExclusions;
			Progress = new ProgressReporter();
			ItemCount = itemCount;
			Title = filePath;
			this.ReadLayout();
		}

		public void ReadLayout()
		{
			byte[] bytes = File.ReadAllBytes(Title);
			// The whole file is decrypted in place; each reader gets its own MemoryStream over the
			// same array, so their positions don't interfere.
			this.DecryptBuffer(bytes, bytes.Length);
			ReadPlainRecords(new MemoryStream(bytes), SourceLayout, -1);
			ReadKeyedRecords(new MemoryStream(bytes), DataLayout, -1);
			ReadDirectRecords(new MemoryStream(bytes), IndexLayout, -1);
			ReadLinkedRecords(new MemoryStream(bytes), FileLayout, -1);
			ReadNamedRecords(new MemoryStream(bytes), RecordLayout, -1);
			BinaryReader binaryReader = new BinaryReader(new MemoryStream(bytes));
			try
			{
				for (int i = 0; i < HeaderLayout.Z; i++)
				{
					long offset = binaryReader.BaseStream.Seek(HeaderLayout.X + i * HeaderLayout.Y, SeekOrigin.Begin);
					short num = binaryReader.ReadInt16();
					// Header records are applied only when their leading short matches an already
					// loaded key.
					if (ObjectsByKey.Keys.Contains(num))
					{
						ObjectsByKey[num].ReadLastCode(binaryReader, HeaderLayout.X, i, this);
					}
				}
			}
			finally
			{
				if (binaryReader != null)
				{
					((IDisposable)binaryReader).Dispose();
				}
			}
			new Dictionary<short, TeamData>();
		}

		public void OnClose()
		{
		}

		public override void OnLoading()
		{
			// The file is read again from disk, so every byte not rewritten below keeps its saved
			// value.
			byte[] bytes = File.ReadAllBytes(Title);
			this.DecryptBuffer(bytes, bytes.Length);
			// A MemoryStream over an existing array cannot grow, and writes land directly in
			// bytes, which is then encrypted.
			BinaryWriter binaryWriter = new BinaryWriter(new MemoryStream(bytes));
			foreach (int num in EntriesById.Keys)
			{
				if (EntriesById[num].isDirty)
				{
					EntriesById[num].WriteRecord(binaryWriter, this);
				}
			}
			foreach (short num2 in ObjectsByKey.Keys)
			{
				if (ObjectsByKey[num2].isLocked)
				{
					ObjectsByKey[num2].WriteExtendedLayout(binaryWriter, this);
					ObjectsByKey[num2].WritePlayerEntries(binaryWriter, this);
					ObjectsByKey[num2].WritePrimaryHeader(binaryWriter, this);
					ObjectsByKey[num2].WriteKits(binaryWriter, this);
					ObjectsByKey[num2].WriteLastCode(binaryWriter, this);
					// Cleared so that the next save skips this entry unless it is marked again.
					ObjectsByKey[num2].isLocked = false;
				}
			}
			if (IsReady)
			{
				long offset = binaryWriter.BaseStream.Seek(ParentLayout.X, SeekOrigin.Begin);
				binaryWriter.Write(PaletteCodec.ScratchBuffer);
			}
			binaryWriter.Close();
			this.EncryptBuffer(bytes, bytes.Length);
			File.WriteAllBytes(Title, bytes);
		}

		public static byte[] ComputeCrc32(byte[] data)
		{
			// Reflected CRC-32 with 0xFFFFFFFF as both start value and final XOR; the result is
			// returned low byte first.
			uint num = uint.MaxValue;
			for (int i = 0; i < data.Length; i++)
			{
				num = ((num >> 8) ^ PaletteCodec.Crc32Table[(int)(byte)((num & 255u) ^ data[i])]);
			}
			num ^= uint.MaxValue;
			return new byte[]
			{
				(byte)num,
				(byte)(num >> 8),
				(byte)(num >> 16),
				(byte)(num >> 24)
			};
		}

		public static void WriteChecksum(BinaryWriter writer)
		{
			// The checksum covers offset 384 to the end of the file. Its own four bytes at 392 to
			// 395 are zeroed before hashing, then overwritten with the result.
			long position = 384L;
			writer.BaseStream.Seek(position, SeekOrigin.Begin);
			byte[] array = new byte[writer.BaseStream.Length - (int)position];
			int num = writer.BaseStream.Read(array, 0, (int)writer.BaseStream.Length - (int)position);
			array[8] = 0;
			array[9] = 0;
			array[10] = 0;
			array[11] = 0;
			byte[] array2 = PatchedAssembly.ComputeCrc32(array);
			writer.BaseStream.Seek(position + 8L, SeekOrigin.Begin);
			writer.BaseStream.Write(array2, 0, 4);
		}
	}
}
