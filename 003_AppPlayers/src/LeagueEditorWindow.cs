/*
 * Sets up the editor window's starting state and then builds its UI. The constructor creates two
 * empty image lookups and reads a string array from application resources. It sets a fixed table
 * of id groups, a separate id list and two pairs of PaletteCodec values, all before
 * InitializeComponent and WireControls run. It then registers application-wide tooltip handlers.
 * Last, it loads a squad file if one exists under the application's base directory.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Players {

    public sealed partial class LeagueEditorWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// All the work happens here, so every field below is assigned before the XAML tree exists,
        /// and the optional squad load runs only after controls are wired.
        /// </summary>
        public LeagueEditorWindow() {
            // Both dictionaries start empty; one is keyed by short code and one by string name.
            imagesByCode = new Dictionary<short, Image>();
            imagesByName = new Dictionary<string, Image>();
            // FindResource throws if the key is absent. If the resource is not a string[], the
            // as-cast gives null and the List constructor throws ArgumentNullException.
            leagueNames = new List<string>((IEnumerable<string>)(Application.Current.FindResource(StringBlob.ReadBlobString(21383)) as string[]));
            string squadPath;
            // A group's position in the outer list is its index: 18 groups, 0 to 17. Group 16 is
            // empty, and some ids appear in more than one group, such as 1247 and 1248 in groups
            // 12 and 17.
            indexGroups = new List<List<short>> {
                new List<short> { 21, 9, 1170, 27, 24, 13, 15, 5, 18, 8, 14, 28, 22, 1, 1164, 12, 1551, 10, 2, 16, 19, 6, 26, 31, 3, 1550, 20, 23, 7, 17, 11, 29, 30, 4 },
                new List<short> { 1040, 1041, 36, 1051, 34, 1058, 1059, 1067, 32, 35, 38, 37, 33, 1083 },
                new List<short> { 1099, 42, 43, 40, 1113, 39, 50, 1128, 45, 47, 44, 51, 48, 46, 49, 1129 },
                new List<short> { 57, 54, 55, 1010, 52, 1011, 1013, 1015, 1012, 1022, 1026, 56, 53, 1031, 1032, 1184, 1141 },
                new List<short> { 902, 903, 904, 905, 906, 908, 907 },
                new List<short> { 101, 107, 102, 177, 178, 103, 173, 100, 106, 388, 1327, 391, 207, 395, 396, 1909, 179, 399, 105, 400 },
                new List<short> { 209, 210, 115, 1329, 2376, 213, 414, 181, 113, 215, 415, 217, 114, 1330, 218, 418, 219, 221, 420, 1528 },
                new List<short> { 234, 186, 320, 321, 1362, 188, 124, 323, 119, 120, 122, 236, 121, 327, 2377, 238, 123, 125, 241, 190 },
                new List<short> { 243, 116, 242, 117, 244, 245, 349, 246, 247, 118, 254, 248, 250, 251, 252, 355, 255, 256 },
                new List<short> { 1972, 2367, 191, 1974, 2383, 2387, 1976, 2388, 1944, 2368, 1978, 192, 1979, 193, 1804, 1981 },
                new List<short> { 258, 172, 259, 108, 362, 1765, 366, 260, 261, 263, 370, 194, 264, 109, 196, 265, 363, 110, 267, 268 },
                new List<short> { 174, 269, 1203, 175, 1207, 1208, 127, 184, 270, 133, 198, 1212, 1695, 1746, 1970, 1217, 135, 1218, 131, 132, 1986, 273, 197, 130, 1232, 134 },
                new List<short> { 2451, 1245, 2453, 1246, 1247, 1931, 274, 1932, 1248, 1249, 1250, 1252, 1935, 137, 2465, 1253, 1254, 1255, 1936, 136 },
                new List<short> {
                    2294, 2295, 2296, 2299, 2300, 2301, 2302, 2303, 2304, 2305, 2293, 2297, 2298, 2308,
                    2344, 2345, 2346, 2347, 2348, 2349, 2350, 2351, 2352, 2353, 2354, 2355, 2356, 2357,
                    2240, 2241, 2242, 2243, 2244, 2245, 2246, 2247, 2248, 2249, 2250, 2251, 2252, 2253, 2254, 2255,
                    199, 200 },
                new List<short> {
                    2470, 2471, 2472, 2473, 2474, 2475, 2476, 2477, 2478, 2479, 2480, 2481, 2482, 2483, 2484, 2485,
                    2486, 2487, 2488, 2489, 2490, 2491, 2492, 2493, 2494, 2495, 2496, 2497, 2498, 2499, 2500, 2501,
                    2514, 2515 },
                new List<short> { 58, 140, 2469, 1416, 2511, 2512, 2513, 141, 142, 869, 1408, 1409 },
                new List<short>(),
                new List<short> {
                    1921, 139, 1924, 1929, 1244, 2283, 1940, 2502, 1247, 1248, 1249, 1252, 1254, 136, 2360, 2191,
                    2209, 2193, 2285, 2284, 2286, 2212, 2211, 1700, 1265, 1782, 2198, 2214, 1261, 2287, 2503, 2288,
                    2217, 1262, 1263, 2205, 2218, 2504 }
            };
            ungroupedIds = new List<short> { 1796, 2311, 2312, 2313, 2314, 2315, 2316, 1709, 1372, 1373, 1375, 1377 };
            // Each array holds exactly two PaletteCodec constants in a fixed order, the first two
            // into NumbersOffset and the next two into FontsOffset.
            int[] firstArgs = new int[2];
            firstArgs[0] = PaletteCodec.PageCountLimit;
            firstArgs[1] = PaletteCodec.TimeoutMs;
            this.NumbersOffset = firstArgs;
            int[] secondArgs = new int[2];
            secondArgs[0] = PaletteCodec.RecordSize;
            secondArgs[1] = PaletteCodec.FlagsMask;
            this.FontsOffset = secondArgs;
            InitializeComponent();
            WireControls();
            // Class handlers apply to every FrameworkElement in the application, not only to this
            // window's elements.
            EventManager.RegisterClassHandler(typeof(FrameworkElement), FrameworkElement.ToolTipOpeningEvent, new ToolTipEventHandler(ToolTipHandler));
            EventManager.RegisterClassHandler(typeof(FrameworkElement), UIElement.MouseLeaveEvent, new MouseEventHandler(ClearTooltip));
            // The resource indexer returns null for a missing key, and Concat treats null as
            // empty. The path then becomes just the base directory, so File.Exists returns false.
            squadPath = string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, Application.Current.Resources[StringBlob.ReadBlobString(15437)]);
            // When no file is found, the window opens with nothing loaded and no error.
            if (System.IO.File.Exists(squadPath)) {
                LoadSquad(squadPath);
            }
        }
    }
}
