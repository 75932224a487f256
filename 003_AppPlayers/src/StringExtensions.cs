namespace App.Players
{
    /// <summary>
    /// The ToShort() that the squad list loader calls on XML attribute text.
    /// </summary>
    internal static class StringExtensions
    {
        public static short ToShort(this string c)
        {
            return short.Parse(c);
        }
    }
}
