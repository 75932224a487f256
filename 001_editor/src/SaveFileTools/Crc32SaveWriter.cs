/*
 * Computes a standard CRC-32 checksum over a save buffer, stores it inside the buffer and writes
 * the buffer to disk. The constructor builds the 256-entry lookup table that ComputeCrc reads, so
 * the table exists before any save. SaveToFile writes only for the "PC" platform. Exceptions of
 * the types it catches are shown in a message box and reported as false rather than thrown.
 */
using System;
using System.IO;

namespace SaveFileTools {
	sealed class Crc32SaveWriter {
		private uint[] crcTable;

		/// <summary>
		/// Covers bytes from offset to the end of the array, starting from all ones and inverting
		/// at the end. An offset at or past the end therefore returns 0.
		/// </summary>
		private uint ComputeCrc(byte[] data, int offset) {
			uint crc = uint.MaxValue;
			for (int i = offset; i < data.Length; i++) {
				byte index = (byte)((crc & 0xFF) ^ data[i]);
				crc = (crc >> 8) ^ crcTable[index];
			}
			return ~crc;
		}

		~Crc32SaveWriter() {
			crcTable = null;
			GC.Collect(GC.MaxGeneration);
		}
		/// <summary>
		/// Each entry is its index shifted right eight times, XORing the reflected polynomial
		/// whenever a 1 bit drops out. For example, index 128 shifts down to 1 after seven steps,
		/// so its entry is exactly 0xEDB88320.
		/// </summary>
		public Crc32SaveWriter() {
			uint polynomial = 0xEDB88320;
			crcTable = new uint[256];
			uint entry = 0x0;
			for (int i = 0; i < crcTable.Length; i++) {
				entry = (uint)i;
				int bit = 8;
				while (0 < bit) {
					if ((entry & 1) == 1) {
						entry = (entry >> 1) ^ polynomial;
					} else {
						entry = entry >> 1;
					}
					bit--;
				}
				crcTable[i] = entry;
			}
		}
		public bool SaveToFile(ref byte[] data, string platform, string path) {
			try {
				switch (platform) {
					case "PC":
						FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write);
						try {
							// The checksum field at 0x108 lies inside the checksummed range that
							// starts at 0x100. It is zeroed first so the result does not depend on
							// its old contents. The buffer must hold at least 0x10C bytes.
							Buffer.BlockCopy(BitConverter.GetBytes(0x0), 0, data, 0x108, 0x4);
							Buffer.BlockCopy(BitConverter.GetBytes(ComputeCrc(data, 0x100)), 0, data, 0x108, 0x4);
							System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(stream);
							try {
								binaryWriter.Write(data, 0, data.Length);
								binaryWriter.Flush();
								binaryWriter.BaseStream.Dispose();
								binaryWriter.Close();
							} finally {
								if (binaryWriter != null) {
									((IDisposable)binaryWriter).Dispose();
								}
							}
							stream.Dispose();
							// After a successful write, this sets the caller's array variable to
							// null through ref.
							data = null;
							path = null;
						} finally {
							if (stream != null) ((IDisposable)stream).Dispose();
						}
						break;
					// Platform matching is case-sensitive. "XBOX" and any other value throw, and
					// the catch below turns that into a message and a false result.
					case "XBOX":
						PES2010.PesLibraryException exception = new PES2010.PesLibraryException("Save routine for XBOX version is not implemented yet!");
						throw exception;
					default:
						PES2010.PesLibraryException exception2 = new PES2010.PesLibraryException("Platform to save was not defined!");
						throw exception2;
				}
				return true;
			} catch (PES2010.PesLibraryException libraryException) {
				System.Windows.Forms.MessageBox.Show(libraryException.PesLibraryMessage, " Error during the save!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return false;
			} catch (System.IO.IOException ioException) {
				System.Windows.Forms.MessageBox.Show("File IO Exception thrown.\nThis problem is mostly caused by an opened file.\nMake sure that the file " + path.Substring(path.LastIndexOf('\\') + 1) + " is not opened\nby any other application.", " Error writing the file!\n\nError: " + ioException.Message + "Inner: " + ioException.InnerException, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return false;
			} catch (Exception unknownException) {
				System.Windows.Forms.MessageBox.Show("Unknown Exception thrown.\nThis problem is mostly caused by an opened file.\nMake sure that the file " + path.Substring(path.LastIndexOf('\\') + 1) + " is not opened\nby any other application.", " Error writing the file!\n\nError: " + unknownException.Message + "Inner: " + unknownException.InnerException, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return false;
			}
		}
	}
}
