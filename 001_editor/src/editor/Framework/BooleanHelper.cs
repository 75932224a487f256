/*
 * Maps integers to booleans: zero is false and any other value is true.
 */
namespace editor.Framework
{
	using System;

	public class BooleanHelper
	{
		public BooleanHelper()
		{
		}

		public static bool TrueOrFalse(int a)
		{
			if (a == 0)
			{
				return false;
			}
			return true;
		}

		public static bool TrueOrFalse(string s)
		{
			// Non-numeric text throws a FormatException, and a null string converts to 0, giving
			// false.
			return TrueOrFalse(Convert.ToInt32(s));
		}
	}
}
