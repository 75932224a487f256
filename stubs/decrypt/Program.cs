// STAND-IN for decrypt.exe, the outside tool that the editor runs (MainWindow.DecryptAndZlib.cs, DecryptFile/EncryptFile)
// as `decrypt.exe /decrypt:"path"` and `decrypt.exe /encrypt:"path"`. The real tool cannot be had; this one is
// not the game's encryption. It rewrites the file in place with a reversible transform (XOR with a fixed,
// never-zero key pattern), so an all-zero decrypted file has non-zero bytes at 768-771 and 790-791 once
// encrypted, and the editor's checks (IsDecryptedBytes) see the states it expects.
using System;
using System.IO;

namespace Decrypt
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                int colon = arg.IndexOf(':');
                if (colon < 0) continue;
                string option = arg.Substring(0, colon).ToLowerInvariant();
                string path = arg.Substring(colon + 1).Trim('"');
                if (option != "/decrypt" && option != "/encrypt") continue;
                try
                {
                    byte[] data = File.ReadAllBytes(path);
                    // XOR is its own inverse: /encrypt and /decrypt are the same transform.
                    for (int i = 0; i < data.Length; i++)
                        data[i] ^= Key(i);
                    File.WriteAllBytes(path, data);
                    return 0;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    return 2;
                }
            }
            Console.Error.WriteLine("usage: decrypt /decrypt:\"file\" | /encrypt:\"file\"");
            return 1;
        }

        // Never zero (1..255), so every byte of a decrypted file changes when it is encrypted.
        private static byte Key(int index)
        {
            return (byte)(index * 31 % 255 + 1);
        }
    }
}
