/*
 * Holds one static byte array, Data, which the static constructor sets to empty; both constructors
 * first call RuntimeInit.Bootstrap.
 */
namespace SharedSupport
{
	[global::ExcludeAttribute(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
	internal class SharedBuffers
	{
		internal static byte[] Data;

		public SharedBuffers()
		{
			global::RuntimeInit.Bootstrap.SLV0fFIsptsZtjvFft17();
		}

		static SharedBuffers()
		{
			global::RuntimeInit.Bootstrap.SLV0fFIsptsZtjvFft17();
			Data = new byte[0];
		}
	}
}
