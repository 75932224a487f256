/*
 * Writes a byte array to a file after storing a CRC-32 checksum inside it. The constructor builds
 * the standard reflected CRC-32 table for polynomial 0xEDB88320, and ComputeCrc runs the
 * table-driven algorithm from an offset to the end of the array. SaveWithChecksum clears the
 * 4-byte field at 0x108, stores there the CRC of every byte from 0x100 on, and writes the whole
 * array to the given path. Failures are shown in a message box and reported as a false return
 * instead of being thrown.
 */
namespace Crc32Saving
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    internal sealed class Crc32Writer
    {
        /// <summary>
        /// Holds 256 entries, one for each byte value. It is filled in the constructor and only
        /// read by ComputeCrc.
        /// </summary>
        private uint[] crcTable;

        /// <summary>
        /// Starts from 0xFFFFFFFF and inverts the result at the end. If offset is at or past the
        /// end of the array, the result is ~0xFFFFFFFF = 0. Setting data to null only clears the
        /// local parameter.
        /// </summary>
        private uint ComputeCrc(byte[] data, int offset)
        {
            uint u = uint.MaxValue;
            for (int i = offset; i < data.Length; i++)
            {
                // The low byte of the running value XOR the input byte selects the table entry.
                byte bu = (byte)(((u & 0xff) ^ data[i]));
                u = ((u >> 8) ^ crcTable[bu]);
            }
            data = null;
            return ~u;
        }

        public Crc32Writer()
        {
            uint poly = 0xedb88320;
            this.crcTable = new uint[0x100];
            uint num2 = 0;
            // Each entry is its index run through eight shift steps, XORing in the polynomial
            // whenever a 1 bit is shifted out.
            for (int i = 0; i < this.crcTable.Length; i++)
            {
                num2 = (uint)i;
                for (int j = 8; j > 0; j--)
                {
                    if ((num2 & 1) == 1) num2 = (num2 >> 1) ^ poly;
                    else num2 = num2 >> 1;
                }
                this.crcTable[i] = num2;
            }
        }

        ~Crc32Writer()
        {
            crcTable = null;
            GC.Collect(GC.MaxGeneration);
        }

        /// <summary>
        /// Command is used as the output file path. The array must be at least 0x10C bytes long so
        /// that the field at 0x108 fits. On success, the caller's array reference is set to null
        /// because data is passed by ref.
        /// </summary>
        public bool SaveWithChecksum(ref byte[] data, string mode, string Command)
        {
            try
            {
                if (mode == Localization.StringTable.UUShCN37X(2496))
                {
                    using (FileStream stream = new FileStream(Command, FileMode.Create, FileAccess.Write))
                    {
                        // The field lies inside the checksummed range (0x108 to 0x10B is past
                        // 0x100), so it is zeroed first. This makes the stored CRC depend only on
                        // the other bytes and not on an older checksum.
                        Buffer.BlockCopy(BitConverter.GetBytes(0), 0, data, 0x108, 4);
                        // BitConverter writes the uint in the machine's byte order.
                        Buffer.BlockCopy(BitConverter.GetBytes(ComputeCrc(data, 0x100)), 0, data, 0x108, 4);
                        using (BinaryWriter writer = new BinaryWriter(stream))
                        {
                            writer.Write(data, 0, data.Length);
                            writer.Flush();
                            writer.BaseStream.Dispose();
                            writer.Close();
                        }
                        stream.Dispose();
                        data = null;
                        Command = null;
                    }
                    return true;
                }
                // This mode and any other unmatched mode each throw a PesLibraryException, which
                // the first catch shows and turns into false.
                if (mode == Localization.StringTable.UUShCN37X(2500))
                {
                    PES2010.PesLibraryException unsupported = new PES2010.PesLibraryException(Localization.StringTable.UUShCN37X(2504));
                    throw unsupported;
                }
                PES2010.PesLibraryException unknown = new PES2010.PesLibraryException(Localization.StringTable.UUShCN37X(2508));
                throw unknown;
            }
            catch (PES2010.PesLibraryException libraryError)
            {
                MessageBox.Show(libraryError.PesLibraryMessage, Localization.StringTable.UUShCN37X(2512), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (IOException ioError)
            {
                // The file name shown is the text after the last backslash. Without a backslash,
                // LastIndexOf returns -1 and the whole path is shown.
                MessageBox.Show(Localization.StringTable.UUShCN37X(2516) + Command.Substring(Command.LastIndexOf('\\') + 1) + Localization.StringTable.UUShCN37X(2520), Localization.StringTable.UUShCN37X(2524) + ioError.Message + Localization.StringTable.UUShCN37X(2528) + ioError.InnerException, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (Exception exception)
            {
                // Catches any other error, such as a null array or one too short for the field at
                // 0x108.
                MessageBox.Show(Localization.StringTable.UUShCN37X(2532) + Command.Substring(Command.LastIndexOf('\\') + 1) + Localization.StringTable.UUShCN37X(2536), Localization.StringTable.UUShCN37X(2540) + exception.Message + Localization.StringTable.UUShCN37X(2544) + exception.InnerException, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
    }
}
