using System;

namespace editor.Data
{
    /// <summary>
    /// Shared values of the mass adjustments (globální úpravy) of MainWindow: the random source,
    /// the values a random pick chooses from, and the growth type pair of a "from>>>to" change.
    /// </summary>
    public static class GlobalniUpravy
    {
        public static Random rnd = new Random();

        public static string[] poleInjury = { "A", "B", "C" };

        public static bool[] poleUntuckedShirt = { true, false };

        public static GrowthType fromGrowthType;

        public static GrowthType toGrowthType;
    }
}
