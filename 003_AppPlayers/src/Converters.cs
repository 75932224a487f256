/*
 * Value converters for WPF bindings that turn stored bytes into the values the view shows.
 * Single-value converters map a byte to a bool, a fifth of its value or a below-eleven test, or
 * map a number to a letter grade. Multi-value converters copy bound bytes into a new DataBlock, or
 * read one that is passed in, and return a score from its computed members formatted as text.
 * Every multi-value converter returns the text "0.00" when any cast or calculation throws.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace App.Players
{
    [ValueConversion(typeof(byte), typeof(bool))]
    public sealed class ByteToBoolConverter : IValueConverter
    {
        /// <summary>
        /// Any nonzero byte gives true and only zero gives false, so 0 gives false and 1 or 255
        /// give true.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(System.Convert.ToByte(value) == 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writes back 1 for true and 0 for false, boxed as an int.
            return System.Convert.ToBoolean(value) ? 1 : 0;
        }
    }
    [ValueConversion(typeof(byte), typeof(byte))]
    public sealed class ByteScaleConverter : IValueConverter
    {
        /// <summary>
        /// Integer division truncates, so 47 is shown as 9; converting 9 back gives 45, and the
        /// step to 45 loses the remainder.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value) / 5;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value) * 5;
        }
    }
    public sealed class LessThanElevenConverter : IValueConverter
    {
        /// <summary>
        /// The result is true for 10 or less and false from 11 upward.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt32(value) < 11;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return 0;
        }
    }
    public sealed class PackedByteFieldsConverter : IMultiValueConverter
    {
        /// <summary>
        /// values[0] is passed to Score and values[1] through values[19] fill Chain1 through
        /// Chain19 in order. An array shorter than 20 entries, or an entry that is not a boxed
        /// byte, throws, and the catch turns that into "0.00".
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var chr = new DataBlock();

                chr.Chain1 = (byte)values[1];
                chr.Chain2 = (byte)values[2];
                chr.Chain3 = (byte)values[3];
                chr.Chain4 = (byte)values[4];
                chr.Chain5 = (byte)values[5];
                chr.Chain6 = (byte)values[6];
                chr.Chain7 = (byte)values[7];
                chr.Chain8 = (byte)values[8];
                chr.Chain9 = (byte)values[9];
                chr.Chain10 = (byte)values[10];
                chr.Chain11 = (byte)values[11];
                chr.Chain12 = (byte)values[12];
                chr.Chain13 = (byte)values[13];
                chr.Chain14 = (byte)values[14];
                chr.Chain15 = (byte)values[15];
                chr.Chain16 = (byte)values[16];
                chr.Chain17 = (byte)values[17];
                chr.Chain18 = (byte)values[18];
                chr.Chain19 = (byte)values[19];

                // The interpolation formats with the current thread culture, not the culture
                // argument.
                return $"{chr.Score((byte)values[0])}";
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // Splits the displayed text on spaces so each piece goes back to one binding.
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class ByteLookupConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // values[1] must already be a DataBlock; if it is not, the as cast gives null, the
                // Score call throws, and the result is "0.00".
                var chr = values[1] as DataBlock;
                return $"{chr.Score((byte)values[0])}";
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class WeightedScoreConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The ten inputs fill Chain fields in a fixed order that does not follow their
                // numbers, so the binding order in the view must match it exactly.
                var chr = new DataBlock();

                chr.Chain8 = (byte)values[0];
                chr.Chain5 = (byte)values[1];
                chr.Chain15 = (byte)values[2];
                chr.Chain16 = (byte)values[3];
                chr.Chain10 = (byte)values[4];
                chr.Chain11 = (byte)values[5];
                chr.Chain13 = (byte)values[6];
                chr.Chain20 = (byte)values[7];
                chr.Chain21 = (byte)values[8];
                chr.Chain18 = (byte)values[9];

                // Seven members weighted 0.786 and three weighted 1.5 add up to about 10 total
                // weight, so dividing by 10 gives close to a weighted mean. BodyControl appears in
                // both groups. If every member is 70: 490 × 0.786 = 385.14, 210 × 1.5 = 315, and
                // (385.14 + 315) / 10 = 70.014, which is shown as 70.
                var avg = (((chr.Shooting + chr.LongPass + chr.VolleySwivel + chr.Acceleration + chr.BallControl + chr.KickingPower + chr.BodyControl) * 0.786) + ((chr.PowerOfShot + chr.TechOfShot + chr.BodyControl) * 1.5)) / 10;
                return $"{Math.Round(avg, 1)}".ToString();
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class AverageScoreConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var chr = new DataBlock();

                chr.Chain12 = (byte)values[0];
                chr.Chain1 = (byte)values[1];
                chr.Chain6 = (byte)values[2];
                chr.Chain19 = (byte)values[3];

                // A plain mean of four members. Their result type decides whether the division by
                // 4 keeps fractions.
                var avg = (chr.BalanceDr + chr.Skill + chr.AccuracyDr + chr.CurveDr) / 4;
                return $"{Math.Round(avg, 1)}".ToString();
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class BlendedAverageConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var chr = new DataBlock();

                chr.Chain3 = (byte)values[0];
                chr.Chain17 = (byte)values[1];
                chr.Chain14 = (byte)values[2];
                chr.Chain9 = (byte)values[3];

                // LongPass and VolleySwivel are shared with the weighted score above, but here
                // each of the four members has equal weight.
                var avg = (chr.Shooting + chr.LongPassSp + chr.LongPass + chr.VolleySwivel) / 4;

                return $"{Math.Round(avg, 1)}".ToString();
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class WeightedPairConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var chr = new DataBlock();

                chr.Chain22 = (byte)values[0];
                chr.Chain23 = (byte)values[1];

                // The weights 0.4 and 1.6 add up to 2, so dividing by 2 gives a weighted mean that
                // favours Agility. With BlockingSkill 50 and Agility 70: (20 + 112) / 2 = 66.
                var avg = (chr.BlockingSkill * 0.4 + chr.Agility * 1.6) / 2;

                return $"{Math.Round(avg, 1)}".ToString();
            }
            catch (Exception)
            {
                return "0.00";
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            var values = ((string)(value)).Split(' ');
            return values;
        }
    }
    public sealed class GradeLetterConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Math.Round rounds to a whole number with midpoints going to the even neighbour,
                // so each .5 threshold below acts as the next whole number. 89.5 becomes 90 and
                // gives S, 88.5 becomes 88 and gives AAA, and 65.4 becomes 65 and gives B. A null
                // value converts to 0 and gives B, while text that cannot be parsed gives "N/A".
                var raw = Math.Round(System.Convert.ToDouble(value));
                if (raw >= 89.5) return "S";
                else if (raw >= 81.5) return "AAA";
                else if (raw >= 73.5) return "AA";
                else if (raw >= 65.5) return "A";
                else return "B";
            }
            catch (Exception)
            {
                return "N/A";
            }

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return 0;
        }
    }
}
