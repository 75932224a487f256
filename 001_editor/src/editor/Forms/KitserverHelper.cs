/*
 * Gathers kit database helpers under GDBManager: kit and file enumerations, key strings for kit
 * attributes, and two color converters. GetColorInRGBFormat turns PES color bytes into six hex
 * digits through PESColorUtils. GetPesColorBytes parses such hex text and hands the color back to
 * PESColorUtils for the opposite conversion.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using editor.Properties;
using editor.Framework;


namespace editor.Forms
{
    public static class KitserverHelper
    {
        /// <summary>
        /// Manager for KitserverDataBase (KitDB).
        /// </summary>
        public static class GDBManager
        {
            /// <summary>
            /// The values run from 0 to 3 in declared order: home player, away player, home
            /// goalkeeper, away goalkeeper.
            /// </summary>
            public enum KitType
            {
                PlayerHome = 0,
                PlayerAway,
                GoalkeeperHome,
                GoalkeeperAway,
            }

            /// <summary>
            /// The values run from 0 to 2: Kits, Numbers, Font.
            /// </summary>
            public enum KitFileType
            {
                Kits = 0,
                Numbers,
                Font,
            }

            /// <summary>
            /// Each constant is the literal key text for one kit attribute. The two enums placed
            /// after NAME_SHAPE and SHORTS_NUMBER_LOCATION give named values for those keys.
            /// </summary>
            public const string COLLAR = "collar";
            public const string DESCRIPTION = "description";
            public const string FRONT_NUMBER_SHOW = "front.number.show";
            public const string FRONT_NUMBER_SIZE = "front.number.size";
            public const string FRONT_NUMBER_X = "front.number.x";
            public const string FRONT_NUMBER_Y = "front.number.y";
            public const string MAIN_COLOR = "main.color";
            public const string SECOND_COLOR = "second.color";
            public const string SOCKS_COLOR = "socks.color";
            public const string ICON_TYPE = "icon.type";
            public const string MODEL = "model";
            public const string NAME_SHOW = "name.show";
            public const string NAME_SHAPE = "name.shape";
	        public enum NameShapeType
	        {
		        type1,type2,type3,type4
	        }

            public const string NAME_SIZE = "name.size";
            public const string NAME_Y = "name.y";
            public const string NUMBER_SIZE = "number.size";
            public const string NUMBER_Y = "number.y";
            public const string SHORTS_COLOR = "shorts.color";
            public const string SHORTS_NUMBER_LOCATION = "shorts.number.location";
	        /// <summary>
	        /// The members are numbered off = 0, left = 1, right = 2.
	        /// </summary>
	        public enum ShortsNumberLocationType
	        {
		        off=0,left,right
	        }

            public const string SHORTS_NUMBER_SIZE = "shorts.number.size";
            public const string SHORTS_NUMBER_X = "shorts.number.x";
            public const string SHORTS_NUMBER_Y = "shorts.number.y";
            public const string SLEEVE_PATCH = "sleeve.patch";
            public const string SLEEVE_PATCH_LEFT_POS_LONG = "sleeve.patch.left.pos.long";
            public const string SLEEVE_PATCH_LEFT_POS_SHORT = "sleeve.patch.left.pos.short";
            public const string SLEEVE_PATCH_RIGHT_POS_LONG = "sleeve.patch.right.pos.long";
            public const string SLEEVE_PATCH_RIGHT_POS_SHORT = "sleeve.patch.right.pos.short";
            public const string SLEEVE_PATCH_POS_LONG = "sleeve.patch.pos.long";
            public const string SLEEVE_PATCH_POS_SHORT = "sleeve.patch.pos.short";

            public static string GetColorInRGBFormat(byte[] bytes)
            {
                Color color = PESColorUtils.PesColorFormatToColor(bytes);
                // Each channel becomes two uppercase hex digits, and alpha is dropped. For
                // example, R 255, G 128, B 0 gives "FF8000".
                return string.Format("{0}{1}{2}", color.R.ToString("X2").Replace("0x", string.Empty), color.G.ToString("X2").Replace("0x", string.Empty), color.B.ToString("X2").Replace("0x", string.Empty));
            }

            public static Byte[] GetPesColorBytes(string rgbCode)
            {
                int red, green;
                int blue = 0;

                // The code reads fixed character pairs at positions 0, 2 and 4 as hex, so "FF8000"
                // gives 255, 128 and 0. A leading '#' causes a FormatException, fewer than six
                // characters cause an ArgumentOutOfRangeException, and characters after the sixth
                // are ignored.
                red = int.Parse(rgbCode.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                green = int.Parse(rgbCode.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                blue = int.Parse(rgbCode.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

                // The three-argument FromArgb sets alpha to 255 before the color is converted back
                // to PES bytes.
                return PESColorUtils.ColorToPesColorFormat(Color.FromArgb(red, green, blue));
            }
        }
    }
}
