/*
 * Computes the reflected CRC-32 (polynomial 0xEDB88320) of a byte array using a 256-entry table
 * built once by the static constructor, and returns the checksum as four bytes in the chosen byte
 * order.
 */
namespace App.Players {
    public sealed class Crc32 {

        public static readonly uint[] crcTable = new uint[256];

        static Crc32() {
            for (uint n = 0; n < 256; n++) {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320u ^ c >> 1 : c >> 1;
                crcTable[n] = c;
            }
        }

        public Crc32() {
        }

        public static byte[] ComputeCrc32(byte[] data, bool bigEndian) {
            uint crc = uint.MaxValue;
            int i;
            for (i = 0; i < data.Length; i++) {
                // The low byte of the running CRC, XORed with the input byte, picks the table
                // entry.
                crc = crc >> 8 ^ crcTable[(byte)(crc & 0xFFu ^ data[i])];
            }
            // The register starts at all ones and is inverted here, so empty input yields zero.
            crc ^= uint.MaxValue;

            byte[] result = new byte[4];
            // Big-endian puts the most significant byte first.
            if (bigEndian) {
                result[0] = (byte)(crc >> 24);
                result[1] = (byte)(crc >> 16);
                result[2] = (byte)(crc >> 8);
                result[3] = (byte)crc;
            } else {
                result[3] = (byte)(crc >> 24);
                result[2] = (byte)(crc >> 16);
                result[1] = (byte)(crc >> 8);
                result[0] = (byte)crc;
            }
            return result;
        }

    }

}
