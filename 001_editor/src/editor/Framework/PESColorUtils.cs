/*
 * Converts between `System.Drawing` colours and a two-byte 15-bit kit colour format with five bits
 * per channel, scaling each channel between 0 to 31 and 0 to 255.
 */
using System;
using System.Drawing;

namespace editor.Framework
{
    public static class PESColorUtils
    {
        private static string HexToBinary(string hexValue)
        {
            string retVal = "";
            retVal = Convert.ToString(Convert.ToInt32(hexValue, 16), 2);
            return retVal;
        }

        /// <summary>
        /// The value goes through a hex string and back to a binary string without leading zeros.
        /// It is then padded to 15 digits, or loses its top digit when it has 16. The digits are
        /// read from the top as blue, green and red, so for 0x001F red is 31, scaled to 31 * 255 /
        /// 31 = 255, giving pure red.
        /// </summary>
        public static Color int_2_PEScolor(Int32 normalValue)
        {
            string normalizedValue = PESColorUtils.HexToBinary(normalValue.ToString("X2"));
            char[] binaryValue = new char[15];
            if (normalizedValue.Length > 15)
                binaryValue = normalizedValue.ToCharArray(1, normalizedValue.Length - 1);
            else if (normalizedValue.Length < 15)
            {
                normalizedValue = normalizedValue.PadLeft(15, '0');
                binaryValue = normalizedValue.ToCharArray();
            }
            else
                binaryValue = normalizedValue.ToCharArray();
            string blue = binaryValue[0].ToString() + binaryValue[1].ToString() + binaryValue[2].ToString() + binaryValue[3].ToString() + binaryValue[4].ToString();
            string green = binaryValue[5].ToString() + binaryValue[6].ToString() + binaryValue[7].ToString() + binaryValue[8].ToString() + binaryValue[9].ToString();
            string red = binaryValue[10].ToString() + binaryValue[11].ToString() + binaryValue[12].ToString() + binaryValue[13].ToString() + binaryValue[14].ToString();
            int icBlue = Convert.ToInt16(blue, 2) * 0xff / 0x1f;
            int icGreen = Convert.ToInt16(green, 2) * 0xff / 0x1f;
            int icRed = Convert.ToInt16(red, 2) * 0xff / 0x1f;
            return Color.FromArgb(icRed, icGreen, icBlue);
        }

        /// <summary>
        /// The two-byte kit colour (low byte first) as a Color.
        /// </summary>
        public static Color PesColorFormatToColor(byte[] bytes)
        {
            // At least two bytes are needed. For example, { 1F, 00 } gives pure red.
            return int_2_PEScolor(bytes[0] + (bytes[1] << 8));
        }

        /// <summary>
        /// Reverse of PesColorFormatToColor: each channel scaled to 0 to 31, red in the lowest five
        /// bits, then green, then blue.
        /// </summary>
        public static byte[] ColorToPesColorFormat(Color c)
        {
            // Integer division makes the round trip lossy: a channel of 128 becomes 15 here and
            // comes back as 15 * 255 / 31 = 123. White becomes 0x7FFF, stored as FF 7F.
            int value = (c.R * 0x1f / 0xff) | ((c.G * 0x1f / 0xff) << 5) | ((c.B * 0x1f / 0xff) << 10);
            return new byte[] { (byte)value, (byte)(value >> 8) };
        }
    }
}
