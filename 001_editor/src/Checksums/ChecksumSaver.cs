/*
 * Computes a CRC-32 (reflected polynomial 0xEDB88320, start value all ones, result inverted) over
 * a save buffer and writes the buffer to disk. The constructor fills the lookup table once.
 * SaveFile then zeroes the four-byte checksum field at byte 264, computes the CRC from byte 256 to
 * the end and stores it in that field before writing. Only the "PC" platform is saved; any other
 * platform string ends in a message box and a false result.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using editor;

namespace Checksums
{
    internal sealed class ChecksumSaver
    {
        /// <summary>
        /// Position of the stored checksum. It lies inside the range ComputeCrc covers from byte
        /// 256, which is why SaveFile zeroes it before hashing.
        /// </summary>
        private const Int32 CrcOffset = 264;

        /// <summary>
        /// Holds the CRC of each of the 256 possible byte values, built by the constructor and read
        /// by ComputeCrc.
        /// </summary>
        private UInt32[] table;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ChecksumSaver()
        {
            UInt32 poly = 0xedb88320;
            table = new UInt32[256];
            UInt32 temp = 0;
            // Each entry comes from shifting the byte right eight times and XORing in the
            // polynomial whenever the bit shifted out was 1.
            for (UInt32 i = 0; i < table.Length; i++)
            {
                temp = i;
                for (int j = 8; j > 0; j--)
                {
                    if ((temp & 1) == 1)
                    {
                        temp = (temp >> 1) ^ poly;
                    }
                    else
                    {
                        temp >>= 1;
                    }
                }
                table[i] = temp;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private uint ComputeCrc(byte[] bytes, int offset)
        {
            uint crc = 0xffffffff;
            for (int i = offset; i < bytes.Length; ++i)
            {
                // The low byte of the running CRC XORed with the input byte picks the table entry,
                // and the CRC shifted right by eight is combined with it, one byte per step.
                byte index = (byte)(((crc) & 0xff) ^ bytes[i]);
                crc = (crc >> 8) ^ table[index];
            }
            bytes = null;
            return ~crc;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ~ChecksumSaver()
        {
            table = null;
            GC.Collect(GC.MaxGeneration);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Boolean SaveFile(ref Byte[] data, String platform, String path)
        {
            try
            {
                switch (platform)
                {
                    case "PC":
                        // FileMode.Create creates or truncates the file before the checksum is
                        // computed, so an existing file is emptied as soon as this line runs.
                        using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            // Zeroing the field first makes the CRC independent of the checksum
                            // the buffer held before, so saving the same contents twice gives the
                            // same value.
                            System.Buffer.BlockCopy(BitConverter.GetBytes(0), 0,
                                data, CrcOffset, 4);
                            System.Buffer.BlockCopy(BitConverter.GetBytes(ComputeCrc(data, 256)), 0,
                                data, CrcOffset, 4);
                            using (BinaryWriter writer = new BinaryWriter(stream))
                            {
                                writer.Write(data, 0, data.Length);
                                writer.Flush();
                                writer.BaseStream.Dispose();
                                writer.Close();
                            }
                            stream.Dispose();
                            // Clears the caller's array reference through ref, so after a
                            // successful PC save the caller's variable is null.
                            data = null;
                            path = null;
                        }

                        break;
                    // This exception and the unknown-platform one are caught by the
                    // PesLibraryException handler below, so they end in a message box and a false
                    // result.
                    case "XBOX":
                        editor.Framework.PesLibraryException XBOX =
                            new editor.Framework.PesLibraryException("Save routine for XBOX version is not implemented yet!");
                        throw XBOX;
                    default:
                        editor.Framework.PesLibraryException PesLibraryException =
                            new editor.Framework.PesLibraryException("Platform to save was not defined!");
                        throw PesLibraryException;
                }
                return true;
            }
            catch (editor.Framework.PesLibraryException libraryException)
            {
                MessageBox.Show(
                    libraryException.PesLibraryMessage,
                    " Error during the save!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (IOException ioException)
            {
                MessageBox.Show(
                    "File IO Exception thrown.\n" +
                    "This problem is mostly caused by an opened file.\n" +
                    "Make sure that the file " + path.Substring(path.LastIndexOf('\\') + 1) +
                    " is not opened\nby any other application.",
                    " " + "Error writing the file!\n\n" + "Error: " + ioException.Message +
                    "Inner: " + ioException.InnerException,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception exception)
            {
                MessageBox.Show(
                    "Unknown Exception thrown.\n" +
                    "This problem is mostly caused by an opened file.\n" +
                    "Make sure that the file " + path.Substring(path.LastIndexOf('\\') + 1) +
                    " is not opened\nby any other application.",
                    " " + "Error writing the file!\n\n" + "Error: " + exception.Message +
                    "Inner: " + exception.InnerException,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
