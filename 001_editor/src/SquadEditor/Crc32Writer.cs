namespace Checksum
{
    /// <summary>
    /// Writes an option file with its CRC32 through Checksums.ChecksumSaver. The flag picks the PC
    /// layout (true) or the XBOX one (false). Like ChecksumSaver, it clears the caller's array.
    /// </summary>
    internal class Crc32Writer
    {
        public bool WriteFile(ref byte[] data, bool pc, string path)
        {
            return new Checksums.ChecksumSaver().SaveFile(ref data, pc ? "PC" : "XBOX", path);
        }

        public bool WriteFileWithChecksum(ref byte[] data, bool pc, string path)
        {
            return WriteFile(ref data, pc, path);
        }
    }
}
