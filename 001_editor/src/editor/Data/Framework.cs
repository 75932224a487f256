/*
 * Static helpers that test two strings or two integers for equality.
 */
namespace editor.Data {
    public static class Framework
    {
        public static bool Compare(string s1, string s2)
        {
            // String == compares contents ordinally, so two nulls count as equal.
            return s1 == s2;
        }

        public static bool Compare(int i1, int i2)
        {
            return i1==i2;
        }
    }
}
