// Stand-in for utils\UnZlib\zlibtool.exe, the outside tool the squad editor runs on the 2010
// "database" file; the tool itself cannot be had. It does the zlib work its callers ask for:
//   zlibtool "<file>" -d   inflates <file> into "<file>.unzlib"
//   zlibtool "<file>"      deflates <file> into "<file>.zlib"
// The compressed form is a zlib stream (RFC 1950). A file that starts with the 16-byte header of
// the game's packed files (three flag bytes, "WESYS", compressed and plain lengths) is inflated
// from byte 16. Messages go to standard error, which the editor shows.
using System;
using System.IO;
using System.IO.Compression;

static class Program
{
    static int Main(string[] args)
    {
        try
        {
            string path = args[0];
            byte[] data = File.ReadAllBytes(path);
            if (args.Length > 1 && args[1] == "-d")
            {
                int start = data.Length >= 16 && System.Text.Encoding.ASCII.GetString(data, 3, 5) == "WESYS" ? 16 : 0;
                using (var input = new DeflateStream(new MemoryStream(data, start + 2, data.Length - start - 2), CompressionMode.Decompress))
                using (var output = File.Create(path + ".unzlib"))
                {
                    input.CopyTo(output);
                }
                Console.Error.WriteLine("unzlib: " + path + ".unzlib");
            }
            else
            {
                using (var output = File.Create(path + ".zlib"))
                {
                    output.WriteByte(0x78);
                    output.WriteByte(0x9C);
                    using (var deflate = new DeflateStream(output, CompressionMode.Compress, true))
                    {
                        deflate.Write(data, 0, data.Length);
                    }
                    uint a = 1, b = 0;
                    foreach (byte x in data)
                    {
                        a = (a + x) % 65521;
                        b = (b + a) % 65521;
                    }
                    uint adler = (b << 16) | a;
                    output.Write(new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
                }
                Console.Error.WriteLine("zlib: " + path + ".zlib");
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }
}
