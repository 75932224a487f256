using System;
using System.IO;

namespace App.Players {

    public sealed class PayloadPacker {

        private static string formatName;
        // The 0x57 marker and "ESYS", the same header run that 001_editor checks at offsets 3 to 7.
        private static byte[] PESVersion5 = { 0x57, 0x45, 0x53, 0x59, 0x53 };

        public PayloadPacker() {
        }

        /// <summary>
        /// Returns -1 for an unknown block, 0 when the bytes after the 0x57 marker match the
        /// PESVersion5 signature, and 1 when they instead read as a plausible block length.
        /// </summary>
        public static int CheckSignature(Stream s, int offset) {
            Int64 oldPosition = s.Seek(offset + 3, SeekOrigin.Begin);

            byte[] buffer = new byte[4];

            //So we can actually be graceful if we run into an unknown.
            if (s.ReadByte() != 0x57) {
                return -1;
            }
            int read = s.Read(buffer, 0, 4);

            //PES5/06 Test
            if (buffer[0] == PESVersion5[1] && buffer[1] == PESVersion5[2] && buffer[3] == PESVersion5[4])
                return 0;

            // BitConverter reads these bytes in the machine's byte order.
            int readBlockLength = BitConverter.ToInt32(buffer, 0);

            //The block length should only go so far into the padding.
            if (readBlockLength <= (int)s.Length - 0x10) {
                return 1;
            }

            return -1;
        }

        public static int CheckSignature(byte[] b, int offset) {
            MemoryStream ms = new MemoryStream(b);
            int i = CheckSignature(ms, offset);
            ms.Dispose();
            return i;
        }

        public static bool Unpack(Stream iStream, Stream pesStream, ref ModeFlags block) {
            return Unpack(iStream, pesStream, ref block, 0, pesStream.Length);
        }

        /** Determines whether a given block is in use, and copies it to the output stream.
         * 
         * params:
         * iStream                  New file stream (any type)
         * pesStream                Input file stream (any type)
         * 
         * Useful when you only want part of the file.
         * uint iOffset             Offset in pesStream
         * long iLength             Length to copy when the block is not recognised
         **/
        public static bool Unpack(Stream iStream, Stream pesStream, ref ModeFlags block, uint iOffset, long iLength) {
            // This first holds each 4-byte length field and is later replaced by the block data
            // itself.
            byte[] blockLength = new byte[4];  //First 4 bytes of block is length
            int blockSize = 0;

            Int64 origPPos = pesStream.Seek(iOffset, SeekOrigin.Begin);

            //If it's not inject-able, just exit out and write.
            int blockVersion = CheckSignature(pesStream, (int)iOffset);
            // An unrecognised block is copied raw: iLength bytes from the start of pesStream.
            if (blockVersion < 0) {
                //Set cursor to real start of pesStream
                Int64 origPos = pesStream.Seek(0, SeekOrigin.Begin);

                //Write any old data
                for (uint i = 0; i < iLength; i++) {
                    iStream.WriteByte((byte)pesStream.ReadByte());
                }

                return false;
            }

            Int64 origPPos2 = pesStream.Seek(iOffset, SeekOrigin.Begin);

            // The first three header bytes are the mode flags; flags[2] set to nonzero marks a
            // compressed block.
            int retRead = pesStream.Read(block.flags, 0, 3);
            // The skip depends on the version, so version 0 reads its lengths from offset+8 and
            // version 1 from offset+4.
            if (blockVersion == 0) {
                Int64 skipPos = pesStream.Seek(5, SeekOrigin.Current);
            } else {
                Int64 skipPos = pesStream.Seek(1, SeekOrigin.Current);
            }

            retRead = pesStream.Read(blockLength, 0, 4);
            blockSize = BitConverter.ToInt32(blockLength, 0);
            retRead = pesStream.Read(blockLength, 0, 4);
            int uncompressedSize = BitConverter.ToInt32(blockLength, 0);

            //The block has to fit inside the stream after its 16 byte header.
            long available = pesStream.Length - ((long)iOffset + 16L);
            // Lengths are checked before the buffer is allocated, so a corrupt header cannot
            // request a huge or negative array.
            if (blockSize < 0 || blockSize > available) {
                throw new InvalidDataException("Block length exceeds the available data.");
            }
            //Deflate cannot expand data by more than a factor of 1032.
            if (block.flags[2] != 0 && (uncompressedSize < 0 || uncompressedSize > (long)blockSize * 1032L)) {
                throw new InvalidDataException("Uncompressed block length is invalid.");
            }

            blockLength = new byte[blockSize];

            // Block data always starts 16 bytes after the block start, whatever the version.
            Int64 origPos2 = pesStream.Seek(iOffset + 16, SeekOrigin.Begin);
            //Uncompressed block
            if (block.flags[2] == 0) {
                retRead = pesStream.Read(blockLength, 0, blockSize);
                iStream.Write(blockLength, 0, blockSize);
                return true;
            }

            retRead = pesStream.Read(blockLength, 0, blockSize);
            blockLength = ZlibNative.Decompress(blockLength, uncompressedSize);
            iStream.Write(blockLength, 0, blockLength.Length);
            return true;

        }

        public static void Pack(Stream iStream, Stream pesStream) {
            ModeFlags block = new ModeFlags(true, true, true);  //Standard
            Pack(iStream, pesStream, block);
        }

        /// <summary>
        /// Pack writes the given pes Stream to the output stream with its header, compressing it according to the mode flags.
        /// </summary>
        /// <param name="iStream"></param>
        /// <param name="pesStream"></param>
        /// <param name="cdt"></param>
        public static void Pack(Stream iStream, Stream pesStream, ModeFlags cdt) {

            // The whole of pesStream becomes one block.
            int blockLength = (int)pesStream.Length;
            byte[] block = new byte[blockLength];
            Int64 origPpos = pesStream.Seek(0, SeekOrigin.Begin);
            int ret = pesStream.Read(block, 0, blockLength);

            //Set the header properties
            iStream.Write(cdt.flags, 0, cdt.flags.Length);
            iStream.Write(PESVersion5, 0, PESVersion5.Length);

            //Raw data without compression.
            if (cdt.flags[2] == 0) {
                // Both size fields are equal when the data is stored uncompressed, and this path
                // adds no padding.
                iStream.Write(BitConverter.GetBytes((uint)blockLength), 0, 4);
                iStream.Write(BitConverter.GetBytes((uint)blockLength), 0, 4);
                iStream.Write(block, 0, blockLength);
                return;
            }

            //Set a placeholder for the length
            iStream.Write(new byte[4], 0, 4);
            //Write the uncompressed length
            iStream.Write(BitConverter.GetBytes(blockLength), 0, 4);

            block = ZlibNative.Compress(block, ZlibNative.BestCompression);

            iStream.Write(block, 0, block.Length);

            iStream.Flush();

            blockLength = block.Length;

            // The patch seeks to absolute position 8, so iStream must be seekable and the block
            // must start at position 0.
            Int64 iStreamPos = iStream.Seek(8, SeekOrigin.Begin);
            iStream.Write(BitConverter.GetBytes(blockLength), 0, 4);

            //Added Padding
            int endMargin = (int)(Math.Ceiling((blockLength / 16.0)) * 16 - blockLength);

            Int64 realIPos = iStream.Seek(blockLength + 0x10, SeekOrigin.Begin);

            //Padding is filled with 0s at 16 byte margin end.
            for (int i = 0; i < endMargin; i++) {
                iStream.WriteByte(0x00);
            }
            iStream.Flush();
        }

        public static byte[] DecryptBytes(byte[] b) {
            return ZlibNative.Compress(b, ZlibNative.BestCompression);
        }

        public static byte[] EncryptBytes(byte[] b) {
            return ZlibNative.Decompress(b, b.Length * 3);
        }

        /// <summary>
        /// 17 becomes 32, while 32 and 0 stay unchanged.
        /// </summary>
        public static uint AlignTo16(uint value) {
            return (uint)(Math.Ceiling(value / 16.0) * 16.0);
        }

        public static uint AlignTo(uint value, int alignment) {
            return (uint)(Math.Ceiling((double)value / (double)alignment) * alignment);
        }

    }

}
