/*
 * Extension that reports whether every bit set in value is also set in variable, for any enum
 * type; a null variable yields false, while a null value or a different enum type throws.
 */
using System;
using System.Linq;

namespace editor.Controls
{
    public static  class EnumExt
    {
        public static bool HasFlag(this Enum variable, Enum value)
        {
            // check if from the same type.
            if (variable == null) return false;
            if (value == null) throw new ArgumentNullException("value");
            if (value.GetType() != variable.GetType())
            {
                throw new ArgumentException(
                    string.Format(
                        "Enumeration type mismatch.  The flag is of type '{0}', was expecting '{1}'.",
                        value.GetType(), variable.GetType()));
            }


            // Both values are widened to ulong, so a zero value always returns true; for example
            // variable 6 (0110) with value 2 gives 6 & 2 = 2, true, while value 9 gives 0, false.
            var num = Convert.ToUInt64(value);
            return ((Convert.ToUInt64(variable) & num) == num);
        }
    }
}
