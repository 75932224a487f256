/*
 * Holds the window's shared state: a static table that maps short keys to evenly spaced negative
 * short values, two WPF dependency properties for the selected player and team, and plain
 * properties that wrap private fields for a PaletteCodec selection and two integer arrays. The
 * dependency properties are registered once per type and read or written through GetValue and
 * SetValue, so bindings and change notification go through the WPF property system and not through
 * the wrapper getters and setters. OptionLanguage keeps no field; it reads and writes a slot in
 * the application-wide Properties dictionary, so its value is shared by every window and outlives
 * this one.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;

namespace App.Players
{
    public sealed partial class LeagueEditorWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Static and not readonly, so every window instance shares one dictionary and any code can
        /// replace or edit it. Values fall by exactly 24 per entry in listing order, from 0 for the
        /// first key down to -4152 for the last, so the entry at position n (counting from zero)
        /// holds -24 * n; for example, 57 sits at position 10 and maps to -240. The collection
        /// initializer calls Add for each pair, so listing a key twice throws during type
        /// initialization. Reading an absent key through the indexer throws KeyNotFoundException,
        /// while TryGetValue does not.
        /// </summary>
        public static Dictionary<short, short> IdMap = new Dictionary<short, short>
        {
            {
                1094,
                0
            },
            {
                1001,
                -24
            },
            {
                1041,
                -48
            },
            {
                1165,
                -72
            },
            {
                1166,
                -96
            },
            {
                1111,
                -120
            },
            {
                1032,
                -144
            },
            {
                50,
                -168
            },
            {
                1167,
                -192
            },
            {
                1093,
                -216
            },
            {
                57,
                -240
            },
            {
                21,
                -264
            },
            {
                1168,
                -288
            },
            {
                1045,
                -312
            },
            {
                9,
                -336
            },
            {
                1042,
                -360
            },
            {
                1044,
                -384
            },
            {
                27,
                -408
            },
            {
                1002,
                -432
            },
            {
                1170,
                -456
            },
            {
                1169,
                -480
            },
            {
                1098,
                -504
            },
            {
                1128,
                -528
            },
            {
                45,
                -552
            },
            {
                1096,
                -576
            },
            {
                1047,
                -600
            },
            {
                1099,
                -624
            },
            {
                11,
                -648
            },
            {
                47,
                -672
            },
            {
                54,
                -696
            },
            {
                1051,
                -720
            },
            {
                36,
                -744
            },
            {
                1050,
                -768
            },
            {
                1087,
                -792
            },
            {
                44,
                -816
            },
            {
                1049,
                -840
            },
            {
                1046,
                -864
            },
            {
                42,
                -888
            },
            {
                1101,
                -912
            },
            {
                1171,
                -936
            },
            {
                13,
                -960
            },
            {
                14,
                -984
            },
            {
                15,
                -1008
            },
            {
                1040,
                -1032
            },
            {
                51,
                -1056
            },
            {
                34,
                -1080
            },
            {
                5,
                -1104
            },
            {
                1054,
                -1128
            },
            {
                7,
                -1152
            },
            {
                1172,
                -1176
            },
            {
                18,
                -1200
            },
            {
                1139,
                -1224
            },
            {
                8,
                -1248
            },
            {
                1376,
                -1272
            },
            {
                1173,
                -1296
            },
            {
                1056,
                -1320
            },
            {
                1174,
                -1344
            },
            {
                1058,
                -1368
            },
            {
                1059,
                -1392
            },
            {
                1106,
                -1416
            },
            {
                1057,
                -1440
            },
            {
                1060,
                -1464
            },
            {
                1053,
                -1488
            },
            {
                28,
                -1512
            },
            {
                1105,
                -1536
            },
            {
                1107,
                -1560
            },
            {
                1135,
                -1584
            },
            {
                43,
                -1608
            },
            {
                24,
                -1632
            },
            {
                1108,
                -1656
            },
            {
                22,
                -1680
            },
            {
                1009,
                -1704
            },
            {
                1,
                -1728
            },
            {
                55,
                -1752
            },
            {
                1010,
                -1776
            },
            {
                1175,
                -1800
            },
            {
                1164,
                -1824
            },
            {
                12,
                -1848
            },
            {
                41,
                -1872
            },
            {
                1011,
                -1896
            },
            {
                52,
                -1920
            },
            {
                1176,
                -1944
            },
            {
                1061,
                -1968
            },
            {
                1035,
                -1992
            },
            {
                53,
                -2016
            },
            {
                1013,
                -2040
            },
            {
                1014,
                -2064
            },
            {
                1015,
                -2088
            },
            {
                1063,
                -2112
            },
            {
                1064,
                -2136
            },
            {
                1177,
                -2160
            },
            {
                1028,
                -2184
            },
            {
                1178,
                -2208
            },
            {
                1179,
                -2232
            },
            {
                59,
                -2256
            },
            {
                32,
                -2280
            },
            {
                1193,
                -2304
            },
            {
                1182,
                -2328
            },
            {
                1065,
                -2352
            },
            {
                1018,
                -2376
            },
            {
                40,
                -2400
            },
            {
                1180,
                -2424
            },
            {
                1067,
                -2448
            },
            {
                1181,
                -2472
            },
            {
                1070,
                -2496
            },
            {
                1068,
                -2520
            },
            {
                1110,
                -2544
            },
            {
                1551,
                -2568
            },
            {
                1109,
                -2592
            },
            {
                1069,
                -2616
            },
            {
                1066,
                -2640
            },
            {
                1017,
                -2664
            },
            {
                1071,
                -2688
            },
            {
                1140,
                -2712
            },
            {
                1072,
                -2736
            },
            {
                35,
                -2760
            },
            {
                2,
                -2784
            },
            {
                10,
                -2808
            },
            {
                16,
                -2832
            },
            {
                1141,
                -2856
            },
            {
                1022,
                -2880
            },
            {
                1023,
                -2904
            },
            {
                1113,
                -2928
            },
            {
                46,
                -2952
            },
            {
                1025,
                -2976
            },
            {
                1142,
                -3000
            },
            {
                19,
                -3024
            },
            {
                1114,
                -3048
            },
            {
                1012,
                -3072
            },
            {
                6,
                -3096
            },
            {
                48,
                -3120
            },
            {
                1024,
                -3144
            },
            {
                1026,
                -3168
            },
            {
                1089,
                -3192
            },
            {
                26,
                -3216
            },
            {
                31,
                -3240
            },
            {
                1073,
                -3264
            },
            {
                56,
                -3288
            },
            {
                3,
                -3312
            },
            {
                1078,
                -3336
            },
            {
                38,
                -3360
            },
            {
                1550,
                -3384
            },
            {
                1027,
                -3408
            },
            {
                1144,
                -3432
            },
            {
                1076,
                -3456
            },
            {
                1104,
                -3480
            },
            {
                1183,
                -3504
            },
            {
                20,
                -3528
            },
            {
                23,
                -3552
            },
            {
                17,
                -3576
            },
            {
                2238,
                -3600
            },
            {
                1029,
                -3624
            },
            {
                1145,
                -3648
            },
            {
                1119,
                -3672
            },
            {
                1048,
                -3696
            },
            {
                1081,
                -3720
            },
            {
                1031,
                -3744
            },
            {
                1036,
                -3768
            },
            {
                1037,
                -3792
            },
            {
                1118,
                -3816
            },
            {
                33,
                -3840
            },
            {
                29,
                -3864
            },
            {
                1082,
                -3888
            },
            {
                30,
                -3912
            },
            {
                49,
                -3936
            },
            {
                39,
                -3960
            },
            {
                1184,
                -3984
            },
            {
                1129,
                -4008
            },
            {
                1033,
                -4032
            },
            {
                4,
                -4056
            },
            {
                1143,
                -4080
            },
            {
                37,
                -4104
            },
            {
                1083,
                -4128
            },
            {
                1084,
                -4152
            }
        };

        /// <summary>
        /// Registered once for the type under the name SelectedPlayer, which must match the CLR
        /// wrapper below for XAML and bindings to resolve it. The default DataBlock is created a
        /// single time, here at registration, so every window that has never set the property reads
        /// that same instance, and edits to it show in all of them.
        /// </summary>
        public static readonly DependencyProperty SelectedPlayerProperty = DependencyProperty.Register("SelectedPlayer", typeof(DataBlock), typeof(LeagueEditorWindow), new FrameworkPropertyMetadata(new DataBlock()));

        /// <summary>
        /// Plain CLR property over currentSelection that raises no change notification when
        /// assigned, so a binding to it is not refreshed by this setter; the setter stores null as
        /// readily as any other value.
        /// </summary>
        public PaletteCodec option
        {
            get
            {
                return currentSelection;
            }
            set
            {
                currentSelection = value;
            }
        }

        /// <summary>
        /// The getter hands out the stored array itself, not a copy, so writing an element through
        /// it changes what every later reader of NumbersOffset sees; assigning replaces the
        /// reference as a whole.
        /// </summary>
        public int[] NumbersOffset
        {
            get
            {
                return numbersOffset;
            }
            set
            {
                numbersOffset = value;
            }
        }

        /// <summary>
        /// Same pattern as NumbersOffset, over fontsOffset: callers share the array reference, and
        /// the setter stores whatever it is given without checking length or null.
        /// </summary>
        public int[] FontsOffset
        {
            get
            {
                return fontsOffset;
            }
            set
            {
                fontsOffset = value;
            }
        }

        /// <summary>
        /// Backed by the application-wide Properties dictionary under the key "Langu" and not by a
        /// field, so every window reads and writes one shared value.
        /// </summary>
        public int OptionLanguage
        {
            get
            {
                // Unboxes with a direct cast. If nothing has been stored under "Langu" yet, the
                // dictionary yields null and the cast throws NullReferenceException. A value boxed
                // as any type other than int throws InvalidCastException.
                return (int)Application.Current.Properties["Langu"];
            }
            set
            {
                // Boxes the int and overwrites any earlier entry under the same key, which is what
                // lets a later get succeed.
                Application.Current.Properties["Langu"] = value;
            }
        }

        /// <summary>
        /// Same registration scheme as SelectedPlayerProperty: the default TeamData is built once
        /// here and shared by every window that has not assigned its own team.
        /// </summary>
        public static readonly DependencyProperty SelectedTeamProperty = DependencyProperty.Register("SelectedTeam", typeof(TeamData), typeof(LeagueEditorWindow), new FrameworkPropertyMetadata(new TeamData()));

        /// <summary>
        /// Backing field read and written by the option property.
        /// </summary>
        private PaletteCodec currentSelection;

        /// <summary>
        /// Backing field for NumbersOffset; elements written through the property land in this same
        /// array because it is shared by reference.
        /// </summary>
        private int[] numbersOffset;

        private int[] fontsOffset;

        /// <summary>
        /// CLR wrapper over SelectedPlayerProperty. XAML and data binding call GetValue and
        /// SetValue directly and skip this wrapper, so logic added to the getter or setter would
        /// not run for them; property metadata callbacks are the place for that.
        /// </summary>
        public DataBlock SelectedPlayer
        {
            get
            {
                // Casts the stored object back to DataBlock; before any assignment, this returns
                // the shared default from registration and not null.
                return (DataBlock)GetValue(SelectedPlayerProperty);
            }
            set
            {
                // SetValue stores the value in the property system, which notifies bindings and
                // anything else tracking SelectedPlayerProperty.
                SetValue(SelectedPlayerProperty, value);
            }
        }

        /// <summary>
        /// Mirror of SelectedPlayer for the team: reads and writes go through SelectedTeamProperty,
        /// so bindings bypass this wrapper in the same way, and the getter yields the shared
        /// default TeamData until a value is set.
        /// </summary>
        public TeamData SelectedTeam
        {
            get
            {
                return (TeamData)GetValue(SelectedTeamProperty);
            }
            set
            {
                SetValue(SelectedTeamProperty, value);
            }
        }
    }
}
