/*
 * Runs an external tool, whose path comes from Hodnoty.DecrypterToolPath, through RunDecrypter to
 * decrypt, encrypt, zlib-compress or decompress a file in place. Each step then rereads the file
 * and checks fixed byte positions to confirm the change. If the check fails it throws an
 * ExternalException naming the file, so callers see failure only as an exception. The class also
 * wraps fields for paths, shared whole-file byte buffers and a sort setting.
 */
using System.IO;
using System.Runtime.InteropServices;
using editor.Forms;
using editor.Data;
using Contracts;

namespace editor
{
	public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
	{
		public string HelpURL { get { return WebHelp.baseURL; } }
		protected string CestaRelinkChantsSoubor
		{
			get
			{
				return this.chantsRelinkPath;
			}
			set
			{
				this.chantsRelinkPath = value;
			}
		}
		/// <summary>
		/// Static, so this byte buffer is shared by every MainWindow instance.
		/// </summary>
		public static byte[] KompletniOF
		{
			get { return completeOfBytes; }
			set { completeOfBytes = value; }
		}
		public static byte[] KompletniOF2
		{
			get { return completeOf2Bytes; }
			set { completeOf2Bytes = value; }
		}
		public string Cesta_k_CSV
		{
			get
			{
				return this.cesta_k_CSV;
			}
			set
			{
				this.cesta_k_CSV = value;
			}
		}
		public string Cesta_k_OF_UlozitJako
		{
			get
			{
				return this.cesta_k_OF_UlozitJako;
			}
			set
			{
				this.cesta_k_OF_UlozitJako = value;
			}
		}
		public int AbecedniRazeni
		{
			get
			{
				return this.abecedniRazeni;
			}
			set
			{
				this.abecedniRazeni = value;
			}
		}
		/// <summary>
		/// Quotes the path after /decrypt: so that paths with spaces stay one argument. Success is
		/// judged only by rereading the rewritten file.
		/// </summary>
		private bool DecryptFile(string _cesta)
		{
			this.RunDecrypter(Hodnoty.DecrypterToolPath, string.Format(" /decrypt:\"{0}\"", _cesta), true);
			if (!this.IsDecryptedFile(_cesta))
			{
				throw new ExternalException(string.Format("Decryption of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(_cesta)));
			}
			return true;
		}

		/// <summary>
		/// Same pattern as decryption, with /unzlib:, verified by IsDecompressedFile.
		/// </summary>
		private bool DecompressZlibFile(string _cesta)
		{
			this.RunDecrypter(Hodnoty.DecrypterToolPath, string.Format(" /unzlib:\"{0}\"", _cesta), true);
			if (!this.IsDecompressedFile(_cesta))
			{
				throw new ExternalException(string.Format("Un-Zlib decompression of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(_cesta)));
			}
			return true;
		}

		private bool IsDecryptedFile(string cesta)
		{
			byte[] data = File.ReadAllBytes(cesta);
			return IsDecryptedBytes(data);
		}

		/// <summary>
		/// A buffer counts as decrypted only if it is longer than 1024 bytes and bytes 768–771 and
		/// 790–791 are all zero. A buffer of 1024 bytes or fewer is always reported as not
		/// decrypted.
		/// </summary>
		private static bool IsDecryptedBytes(byte[] data)
		{
			if (data.Length > 1024)
			{
				if (data[768] == 0 && data[769] == 0 && data[770] == 0 && data[771] == 0)
				{
					if (data[790] == 0 && data[791] == 0)
					{
						return true;
					}
					return false;
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// Encryption counts as failed only if the file still passes the decrypted check
		/// afterwards, so no particular encrypted layout is confirmed.
		/// </summary>
		private bool EncryptFile(string _cesta)
		{
			this.RunDecrypter(Hodnoty.DecrypterToolPath, string.Format(" /encrypt:\"{0}\"", _cesta), true);
			if (IsDecryptedFile(_cesta))
			{
				throw new ExternalException(string.Format("Encryption of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(_cesta)));
			}
			return true;
		}

		private bool CompressZlibFile(string _cesta)
		{
			this.RunDecrypter(Hodnoty.DecrypterToolPath, string.Format(" /zlib:\"{0}\"", _cesta), true);
			if (!this.IsCompressedZlibFile(_cesta))
			{
				throw new ExternalException(string.Format("Zlib compression of the file was not successfull.\r\n\r\nThis problem is mostly caused by an opened file. Make sure that the file {0} is not opened by any other application.", Path.GetFileName(_cesta)));
			}
			return true;
		}

		private bool IsDecompressedFile(string cesta)
		{
			byte[] data = File.ReadAllBytes(cesta);
			return IsDecompressedBytes(data);
		}

		/// <summary>
		/// Requires more than 3000 bytes and the little-endian 32-bit values 1, 2, 3 and 4 at
		/// offsets 36, 116, 196 and 276, which are 80 bytes apart.
		/// </summary>
		private bool IsDecompressedBytes(byte[] data)
		{
			if (data.Length > 3000)
			{
				if (data[36] == 1 && data[37] == 0 && data[38] == 0 && data[39] == 0 && data[116] == 2 && data[117] == 0 && data[118] == 0 && data[119] == 0 && data[196] == 3 && data[197] == 0 && data[198] == 0 && data[199] == 0 && data[276] == 4 && data[277] == 0 && data[278] == 0 && data[279] == 0)
				{
					return true;
				}
				return false;
			}
			return false;
		}

		private bool IsCompressedZlibFile(string cesta)
		{
			byte[] data = File.ReadAllBytes(cesta);
			return this.IsCompressedZlibBytes(data);
		}

		/// <summary>
		/// A buffer counts as compressed only when it is shorter than 6000 bytes and bytes 3
		/// through 7 match five fixed values. A buffer of 6000 bytes or more is reported as not
		/// compressed.
		/// </summary>
		private bool IsCompressedZlibBytes(byte[] data)
		{
			if (data.Length < 6000)
			{
				if (data[3] == 87 && data[4] == 69 && data[5] == 83 && data[6] == 89 && data[7] == 83)
				{
					return true;
				}
				return false;
			}
			return false;
		}
	}
}
