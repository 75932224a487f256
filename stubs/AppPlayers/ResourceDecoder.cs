// Stand-in, not the program's code: the packer's decoder for its embedded resources (the string
// table StringBlob and the assemblies EmbeddedLoader extracts) is not rebuilt, as the project's
// rules keep hidden strings and resources encoded. Decode refuses, so those resources stay unread.
using System;
using System.IO;

namespace App.Players
{
	internal static class ResourceDecoder
	{
		internal static byte[] Decode(Stream stream)
		{
			throw new NotSupportedException("The packer's resource decoding is not rebuilt.");
		}
	}
}
