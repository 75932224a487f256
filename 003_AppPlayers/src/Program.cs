/*
 * Unpacks assemblies and files embedded as manifest resources and supplies them to the runtime,
 * with helpers for a length-prefixed string table and for zlib. EmbeddedLoader.Initialize must run
 * before the embedded assemblies are needed. It decodes a table of name pairs, writes some
 * resources to files beside the executable and records the rest, then registers OnAssemblyResolve,
 * which loads recorded entries from resources on demand and caches them. StringBlob reads the
 * separators and suffixes both steps compare against from a decoded resource on first use.
 * ZlibNative wraps the native compress2 and uncompress calls.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace App.Players
{
	internal sealed class EmbeddedLoader
	{
		internal static void Initialize()
		{
			string s = "ﾯﾺﾬﾼﾐﾑﾋﾍﾐﾓﾌﾨﾯﾹￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￎ\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓￜￜ\uFFC9ﾞﾈﾊﾧﾥﾜﾛﾗﾉﾖﾭﾧￏﾨﾍﾐﾘﾍￊﾞﾘￂￂￜￜﾅﾓﾖﾝￎ\uFFD1ﾛﾓﾓￜￜﾁﾭﾸﾴﾞﾦﾥﾛﾸￌﾨﾦￊﾲﾾﾹﾚﾶￍﾅﾎￌﾮￂￂￜￜ";
			// Each character is stored with its bits inverted, and the loop flips every bit back
			// to recover the table text.
			char[] charArray = s.ToCharArray();
			for (int i = 0; i < charArray.Length; i++)
			{
				charArray[i] = (char) ~charArray[i];
			}
			s = new string(charArray);
			string s2 = s;
			// The separator comes from the string table and empty pieces are dropped. The rest are
			// read as (name, resource suffix) pairs, so j steps by two.
			string[] array = s2.Split(new string[]
			{
				StringBlob.ReadBlobString(22014)
			}, StringSplitOptions.RemoveEmptyEntries);
			if (array != null && array.Length >= 0)
			{
				for (int j = 0; j < array.Length; j += 2)
				{
					// Entries whose resource part contains the marker string are written to disk
					// now. The others are kept for the resolve handler.
					if (array[j + 1].Contains(StringBlob.ReadBlobString(22019)))
					{
						try
						{
							Assembly executingAssembly = Assembly.GetExecutingAssembly();
							string fileName = Path.Combine(Path.GetDirectoryName(executingAssembly.Location), array[j]);
							// An existing file is left untouched, so extraction happens once per
							// directory. Any failure while writing is swallowed by the empty
							// catch.
							if (!File.Exists(fileName))
							{
								foreach (string text in executingAssembly.GetManifestResourceNames())
								{
									if (text.EndsWith(array[j + 1]))
									{
										Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(text);
										byte[] buffer = ResourceDecoder.Decode(manifestResourceStream);
										FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
										try
										{
											fileStream.Write(buffer, 0, buffer.Length);
										}
										finally
										{
											if (fileStream != null)
											{
												((IDisposable)fileStream).Dispose();
											}
										}
										manifestResourceStream.Close();
									}
								}
							}
						}
						catch
						{
						}
					}
					else
					{
						// A duplicate first item overwrites the earlier suffix.
						EmbeddedLoader.resourceNames[array[j]] = array[j + 1];
					}
				}
			}
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(EmbeddedLoader.OnAssemblyResolve);
		}

		/// <summary>
		/// Runs when the runtime cannot find an assembly. Returning null lets the normal load
		/// failure proceed.
		/// </summary>
		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = null;
			string text = args.Name;
			string text2 = string.Empty;
			foreach (object obj in EmbeddedLoader.resourceNames.Keys)
			{
				string text3 = (string)obj;
				// A recorded key matches when it contains the whole requested name, and the first
				// such key in hashtable order wins.
				if (text3.Contains(text))
				{
					assembly = (EmbeddedLoader.loadedAssemblies[text3] as Assembly);
					if (assembly != null)
					{
						return assembly;
					}
					text2 = (EmbeddedLoader.resourceNames[text3] as string);
					break;
				}
			}
			// If no key matched, text2 is still empty and this handler cannot supply the assembly.
			if (text2.Length == 0)
			{
				return null;
			}
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			foreach (string text4 in executingAssembly.GetManifestResourceNames())
			{
				if (text4.EndsWith(text2))
				{
					Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(text4);
					byte[] b = ResourceDecoder.Decode(manifestResourceStream);
					byte[] b2 = null;
					try
					{
						// If a companion resource with this extra suffix exists, it is passed to
						// Assembly.Load as the symbol bytes. If loading with it throws, the image
						// is loaded alone.
						text2 = string.Concat(text2, StringBlob.ReadBlobString(36));
						foreach (string text5 in executingAssembly.GetManifestResourceNames())
						{
							if (text5.EndsWith(text2))
							{
								Stream manifestResourceStream2 = executingAssembly.GetManifestResourceStream(text5);
								b2 = ResourceDecoder.Decode(manifestResourceStream2);
							}
						}
					}
					catch (Exception)
					{
					}
					if (b2 == null)
					{
						assembly = Assembly.Load(b);
					}
					else
					{
						try
						{
							assembly = Assembly.Load(b, b2);
						}
						catch (Exception)
						{
							assembly = Assembly.Load(b);
						}
					}
					// The result is cached under the requested name, args.Name.
					EmbeddedLoader.loadedAssemblies[text] = assembly;
					return assembly;
				}
			}
			return null;
		}

		/// <summary>
		/// Assemblies returned by the resolve handler.
		/// </summary>
		private static readonly Hashtable loadedAssemblies = new Hashtable();

		/// <summary>
		/// Names mapped to resource suffixes, filled by Initialize.
		/// </summary>
		private static readonly Hashtable resourceNames = new Hashtable();
	}

	public sealed class ModeFlags
	{

		public byte[] flags = new byte[3];

		public ModeFlags()
		{
		}

		public ModeFlags(bool firstMode, bool secondMode, bool thirdMode)
		{
			// The first slot stores 1 when firstMode is false. The other two store 1 when their
			// argument is true.
			this.flags[0] = (byte)((!firstMode) ? 1 : 0);
			this.flags[1] = (byte)(secondMode ? 1 : 0);
			this.flags[2] = (byte)(thirdMode ? 1 : 0);
		}

	}

	internal sealed class StringBlob
	{
		static StringBlob()
		{
			if (StringBlob.blob == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				// The resource name is the assembly's simple name written twice in a row.
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(string.Concat(executingAssembly.GetName().Name, executingAssembly.GetName().Name));
				StringBlob.blob = ResourceDecoder.Decode(manifestResourceStream);
			}
		}

		/// <summary>
		/// The UTF-8 byte length is prefixed at offset: one byte if the top bit is clear, two bytes
		/// if the top bits are 10, four if 11, with the flag bits masked off. For example, 0x81
		/// 0x02 gives (0x01 &lt;&lt; 8) | 0x02 = 258.
		/// </summary>
		internal static string ReadBlobString(int offset)
		{
			int num;
			if ((StringBlob.blob[offset] & 128) == 0)
			{
				num = (int)StringBlob.blob[offset];
				offset++;
			}
			else if ((StringBlob.blob[offset] & 64) == 0)
			{
				num = (((int)StringBlob.blob[offset] & -129) << 8);
				num |= (int)StringBlob.blob[offset + 1];
				offset += 2;
			}
			else
			{
				num = (((int)StringBlob.blob[offset] & -193) << 24);
				num |= ((int)StringBlob.blob[offset + 1] << 16);
				num |= ((int)StringBlob.blob[offset + 2] << 8);
				num |= (int)StringBlob.blob[offset + 3];
				offset += 4;
			}
			// A zero length yields the empty string. Results are interned, so repeated reads share
			// one instance.
			if (num < 1)
			{
				return string.Empty;
			}
			string @string = new UTF8Encoding().GetString(StringBlob.blob, offset, num);
			return string.Intern(@string);
		}

		internal static readonly byte[] blob;
	}

	public sealed class ZlibNative
	{
		// zlib's destLen is a uLong*: 4 bytes on Windows, 8 on 64-bit Linux (Mono), where a 4-byte
		// variable let zlib write past it. An 8-byte one serves both: little-endian, its low half is the value.
		[DllImport("zlib1.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int compress2(byte[] dest, ref ulong destLength, byte[] source, uint sourceLength, int level);

		[DllImport("zlib1.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int uncompress(byte[] dest, ref ulong destLength, byte[] source, uint sourceLength);

		public static byte[] Compress(byte[] data, int level)
		{
			// This is an upper bound on the deflate output, as in zlib's compressBound. For 4096
			// bytes it gives 4096 + 1 + 0 + 0 + 13 = 4110.
			ulong num = (ulong)(data.Length + (data.Length >> 12) + (data.Length >> 14) + (data.Length >> 25) + 13);
			byte[] array = new byte[(long)num];
			ZlibNative.compress2(array, ref num, data, (uint)data.Length, level);
			// compress2 sets num to the real compressed size, so the output is trimmed to it.
			byte[] array2 = new byte[(long)num];
			Array.Copy(array, 0, array2, 0, array2.Length);
			return array2;
		}

		/// <summary>
		/// The buffer grows by sizeStep bytes each time uncompress returns -5 (Z_BUF_ERROR). With
		/// sizeStep 1000 it tries 1000, 2000, 3000 bytes, so sizeStep must be positive. Any other
		/// non-zero code throws with the code appended.
		/// </summary>
		public static byte[] Decompress(byte[] data, int sizeStep)
		{
			ulong num = 0u;
			byte[] array = new byte[0];
			int num2;
			do
			{
				num = (ulong)(sizeStep + array.Length);
				array = new byte[(long)num];
				num2 = ZlibNative.uncompress(array, ref num, data, (uint)data.Length);
			}
			while (num2 == -5);
			if (num2 != 0)
			{
				throw new Exception(string.Concat(new object[]
				{
					StringBlob.ReadBlobString(10191),
					num2
				}));
			}
			// num now holds the decompressed length, so the copy drops the spare capacity.
			byte[] array2 = new byte[(long)num];
			Array.Copy(array, 0, array2, 0, array2.Length);
			return array2;
		}

		/// <summary>
		/// These are level values for Compress, matching zlib's no-compression, best-speed,
		/// best-compression and default levels.
		/// </summary>
		public static int NoCompression = 0;

		public static int BestSpeed = 1;

		public static int BestCompression = 9;

		public static int DefaultCompression = -1;
	}
}
