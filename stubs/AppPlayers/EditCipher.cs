// Stand-in, not the program's code: the EDIT save's cipher. PatchedAssembly calls DecryptBuffer
// and EncryptBuffer, which no file of the project holds, and no file tells the cipher, so it is
// not invented: both refuse, and opening or saving an EDIT file stops here.
using System;

namespace App.Players
{
	internal sealed partial class PatchedAssembly
	{
		private void DecryptBuffer(byte[] buffer, int length)
		{
			throw new NotSupportedException("The EDIT file's cipher is not known.");
		}

		private void EncryptBuffer(byte[] buffer, int length)
		{
			throw new NotSupportedException("The EDIT file's cipher is not known.");
		}
	}
}
