/*
 * Tests whether a string is null or contains only whitespace, checking each character with
 * char.IsWhiteSpace.
 */
namespace editor.Framework
{
    public static class StringHelper
    {
        /// <summary>
        /// Returns true for null and for an empty string.
        /// </summary>
        public static bool IsNullOrWhiteSpace(string value)
        {
            if (value != null)
            {
                for (int i = 0; i < value.Length; i++)
                {
                    if (!char.IsWhiteSpace(value[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
