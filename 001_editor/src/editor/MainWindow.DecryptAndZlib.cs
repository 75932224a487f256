/*
 * Runs an external tool on a file in place to decrypt, encrypt, decompress or compress it, then
 * rereads the file and checks fixed byte offsets to judge whether that step worked. Each tool
 * wrapper is paired with a byte check. Decrypt and encrypt share the decrypted check, with encrypt
 * expecting it to fail, while unzlib and zlib have their own checks. A failed check raises
 * ExternalException naming the file, so callers get either true or an exception. This part of the
 * form also exposes path and sort settings, the help link and two static byte arrays.
 */
using System;
using System.IO;

namespace editor
{
    public partial class MainWindow : System.Windows.Forms.Form, EditorContracts.IHelpLinked
    {
        public string HelpURL
        {
            get { return editor.Data.WebHelp.baseURL; }
        }

        public string Cesta_k_CSV { get { return cesta_k_CSV; } set { cesta_k_CSV = value; } }

        public string Cesta_k_OF_UlozitJako { get { return cesta_k_OF_UlozitJako; } set { cesta_k_OF_UlozitJako = value; } }

        /// <summary>
        /// Reads and writes the lastMessage field rather than a field matching its own name.
        /// </summary>
        protected string CestaRelinkChantsSoubor { get { return lastMessage; } set { lastMessage = value; } }

        public int AbecedniRazeni
        {
            get { return abecedniRazeni; }
            set { abecedniRazeni = value; }
        }


        //BLOK PRO PRÁCI SE SOUBORY RINGRING + DECRYPTER
        
        public static byte[] KompletniOF { set { completeOfBytes = value; } get { return completeOfBytes; } }
        /// <summary>
        /// Like KompletniOF, this is static, so every MainWindow instance reads and replaces the
        /// same byte data.
        /// </summary>
        public static byte[] KompletniOF2 { set { completeOf2Bytes = value; } get { return completeOf2Bytes; } }

        private bool DecryptFile(string absoluteFilePath)
        {
            // Quoting the path lets a path containing spaces reach the tool as one argument.
            string argumentDecrypt = String.Format(" /decrypt:\"{0}\"",
                absoluteFilePath);
            ExecuteSystemProcess(editor.Data.Hodnoty.DecrypterToolPath, argumentDecrypt, true);
            
            // The value returned by ExecuteSystemProcess is not used; success is judged only by
            // rereading the file and finding the decrypted byte pattern.
            if (!IsDecryptedFile(absoluteFilePath))
            {
                throw new System.Runtime.InteropServices.ExternalException(String.Format
                ("Decryption of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(absoluteFilePath)));
            }

            return true;
        }

        private bool UnzlibFile(string absoluteFilePath)
        {
            string argumentUnZlib = String.Format(" /unzlib:\"{0}\"",
                   absoluteFilePath);

            ExecuteSystemProcess(editor.Data.Hodnoty.DecrypterToolPath, argumentUnZlib, true);

            if (!IsUnzlibedFile(absoluteFilePath))
            {
                throw new System.Runtime.InteropServices.ExternalException(String.Format
                                ("Un-Zlib decompression of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(absoluteFilePath)));
            }
            return true;
        }

        private bool IsDecryptedFile(string absoluteFilePath)
        {
            // Reads the whole file into memory for every check.
            return IsDecryptedBytes(File.ReadAllBytes(absoluteFilePath));
        }


        private static bool IsDecryptedBytes(byte[] FileBytes)
        {
            // Requiring more than 1024 bytes keeps offsets up to 791 in range, so shorter input
            // returns false instead of throwing IndexOutOfRangeException.
            if (FileBytes.Length > 1024)
                if (
                    FileBytes[768] == (byte)0x00 && FileBytes[769] == (byte)0x00 && FileBytes[770] == (byte)0x00 && FileBytes[771] == (byte)0x00 &&
                     FileBytes[790] == (byte)0x00 && FileBytes[791] == (byte)0x00)
                    return true;
                else
                    return false;
            else
                return false;
        }

        private bool EncryptFile(string absoluteFilePath)
        {
            string argumentor = String.Format(" /encrypt:\"{0}\"",
                       absoluteFilePath);
            ExecuteSystemProcess(editor.Data.Hodnoty.DecrypterToolPath, argumentor, true);
            
            // Success here is the inverse test: the file must no longer match the decrypted
            // pattern, so any content lacking those zero bytes counts as encrypted.
            if (IsDecryptedFile(absoluteFilePath))
            {
                throw new System.Runtime.InteropServices.ExternalException(String.Format
                ("Encryption of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(absoluteFilePath)));
            }
                

            return true;
        }

        private bool ZlibFile(string absoluteFilePath)
        {
            string argumentor = String.Format(" /zlib:\"{0}\"",
                       absoluteFilePath);
            ExecuteSystemProcess(editor.Data.Hodnoty.DecrypterToolPath, argumentor, true);

            // The compressed check rejects files of 6000 bytes or more, so a large compressed
            // result is reported as a failure.
            if (!IsZlibbedFile(absoluteFilePath))
            {
                throw new System.Runtime.InteropServices.ExternalException(String.Format("Zlib compression of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(absoluteFilePath)));
            }

            return true;
        }

        private bool IsUnzlibedFile(string absoluteFilePath)
        {
            return IsUnzlibedBytes(File.ReadAllBytes(absoluteFilePath));
        }

        private bool IsUnzlibedBytes(byte[] FileBytes)
        {
            // 2919 + 81 is 3000, so only files of at least 3001 bytes are considered, which also
            // keeps offsets up to 171 in range.
            if (FileBytes.Length > (2919 + 81))
            {
                // Expects the four-byte groups 01 00 00 00, 02 00 00 00, 03 00 00 00 and 04 00 00
                // 00, starting at 36, 80, 124 and 168, each 44 bytes after the previous one.
                if (
                    FileBytes[36] == 0x01 && FileBytes[37] == 0x00 && FileBytes[38] == 0x00 && FileBytes[39] == 0x00 &&
                    FileBytes[80] == 0x02 && FileBytes[81] == 0x00 && FileBytes[82] == 0x00 && FileBytes[83] == 0x00 &&
                    FileBytes[124] == 0x03 && FileBytes[125] == 0x00 && FileBytes[126] == 0x00 && FileBytes[127] == 0x00 &&
                    FileBytes[168] == 0x04 && FileBytes[169] == 0x00 && FileBytes[170] == 0x00 && FileBytes[171] == 0x00)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        private bool IsZlibbedFile(string absoluteFilePath)
        {
            return IsZlibbedBytes(File.ReadAllBytes(absoluteFilePath));
        }

        private bool IsZlibbedBytes (byte[] FileBytes)
        {
            // Accepts lengths 8 through 5999: the lower bound makes index 7 valid, and a file of
            // 6000 bytes or more is rejected even when bytes 3 to 7 match.
            if (FileBytes.Length > 7 && FileBytes.Length < 6000)
            {
                if (
                    FileBytes[3] == (byte)0x57 && FileBytes[4] == (byte)0x45 && FileBytes[5] == (byte)0x53 && FileBytes[6] == (byte)0x59 &&  //WESY
                    FileBytes[7] == (byte)0x53)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
    }
}
