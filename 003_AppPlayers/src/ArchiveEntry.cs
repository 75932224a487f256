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
		/// Reads the entry's bytes and name, then restores the reader position so the caller's
		/// table loop resumes at the next record.
		/// </summary>
		public void ReadHeader(BinaryReader c)
		{
			Stream output = StreamAccessor.Invoke(c);
			long d = InstanceHolder048.Invoke(output);
			Stream input = StreamAccessor.Invoke(c);
			long position = Holder001.Invoke(input, Offset, SeekOrigin.Begin);
			ArchiveEntry archiveEntry = this;
			byte[] array = archiveEntry.Data = Holder056.Invoke(c, (int)Length);
			// Only data longer than 8 bytes is checked for a packed signature.
			if (Data.Length > 8)
			{
				int num = PayloadPacker.CheckSignature(Data, 0);
				if (num >= 0)
				{
					isPacked = true;
					MemoryStream stream = StaticHolder038.InvokeStatic();
					MemoryStream memoryStream = stream;
					try
					{
						MemoryStream fromStream = memoryStream;
						MemoryStream toStream = Holder14.InvokeStatic(Data);
						bool num2 = PayloadPacker.Unpack(fromStream, toStream, ref KeyState);
						ArchiveEntry archiveEntry2 = this;
						byte[] array2 = archiveEntry2.Data = BeaconCatalog.Invoke(stream);
					}
					catch (Exception)
					{
						isPacked = false;
					}
				}
			}
			ulong num3 = DataLimit;
			Stream input2 = StreamAccessor.Invoke(c);
			long num4 = GableHolder.Invoke(input2);
			// A name is read only when DataLimit lies inside the stream. It stops at the first
			// zero byte or at 50 bytes.
			if ((long)num3 < num4)
			{
				Stream input3 = StreamAccessor.Invoke(c);
				long position2 = Holder001.Invoke(input3, DataLimit, SeekOrigin.Begin);
				byte[] array3 = new byte[50];
				for (int i = 0; i < array3.Length; i++)
				{
					array3[i] = Holder083.Invoke(c);
					if (array3[i] == 0)
					{
						break;
					}
				}
				Name = Holder095.Invoke(InstanceHolder023.Invoke(InstanceHolder0512.Invoke(EncodingProvider.InvokeStatic(), array3), '\0', ' '));
			}
			else
			{
				Name = VortexRegistry.InvokeStatic(StringBlob.ReadBlobString(10), Index, StringBlob.ReadBlobString(21505));
			}
			Stream input4 = StreamAccessor.Invoke(c);
			long position3 = Holder001.Invoke(input4, d, SeekOrigin.Begin);
		}
		/// <summary>
		/// Packed entries are repacked with their own KeyState on every call.
		/// </summary>
		public byte[] GetData()
		{
			if (!isPacked)
			{
				return Data;
			}
			MemoryStream memoryStream = StaticHolder038.InvokeStatic();
			PayloadPacker.Pack(memoryStream, Holder14.InvokeStatic(Data), KeyState);
			return BeaconCatalog.Invoke(memoryStream);
		}
	}
}
