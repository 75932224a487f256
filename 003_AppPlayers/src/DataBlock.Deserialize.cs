using System;

namespace App.Players
{
    public sealed partial class DataBlock : ICloneable
    {
        /// <summary>
        /// Reads the values of this object from a semicolon-delimited line.
        /// </summary>
        /// <param name="c">The delimited line that will be loaded into this object.</param>
        public void Deserialize(string c)
        {
            string temp = StringBlob.ReadBlobString(16389);
            //create string array
            string line = c;
            // Fields are read by position, so the order of the assignments below must match the
            // line layout.
            string[] linearr = line.Split(';');
            int i = 1; //first index is not needed

            name = linearr[i]; i++;
            shirt_name = linearr[i]; i++;
            // These two fields are skipped but still occupy positions.
            i++;
            i++;

            // Convert.ToByte throws on non-numeric text or values outside 0..255.
            Age = Convert.ToByte(linearr[i]); i++;
            height = Convert.ToByte(linearr[i]); i++;
            Attribute15 = Convert.ToByte(linearr[i]); i++;

            stronger_foot = (byte)(linearr[i].Equals(StringBlob.ReadBlobString(16386)) ? 1 : 0); i++;

            // Any value other than the two matched strings maps to 2.
            favorite_side = (byte)(linearr[i].Equals(StringBlob.ReadBlobString(16383)) ? 0 : (linearr[i].Equals(StringBlob.ReadBlobString(16386)) ? 1 : 2)); i++;

            // There is no break, so the last matching name wins. With no match, the previous value
            // stays.
            for (int je = 0; je < FieldNames.Length; je++)
            {
                if (linearr[i].Equals(FieldNames[je]))
                {
                    registred_pos = (byte)je;
                }
            }
            i++;

            SetEnabledFlags(linearr[i]); i++;

            // A character missing from temp makes IndexOf return -1, which the byte cast turns
            // into 255. An empty field throws on [0].
            Attribute07 = (byte)temp.IndexOf(linearr[i][0]); i++;

            Ability01 = Convert.ToByte(linearr[i]); i++;
            Ability02 = Convert.ToByte(linearr[i]); i++;
            Ability03 = Convert.ToByte(linearr[i]); i++;
            Ability04 = Convert.ToByte(linearr[i]); i++;
            Ability05 = Convert.ToByte(linearr[i]); i++;
            Ability06 = Convert.ToByte(linearr[i]); i++;
            Ability07 = Convert.ToByte(linearr[i]); i++;
            Ability08 = Convert.ToByte(linearr[i]); i++;
            Ability09 = Convert.ToByte(linearr[i]); i++;
            Ability10 = Convert.ToByte(linearr[i]); i++;
            Ability11 = Convert.ToByte(linearr[i]); i++;
            Ability12 = Convert.ToByte(linearr[i]); i++;
            Ability13 = Convert.ToByte(linearr[i]); i++;
            Ability14 = Convert.ToByte(linearr[i]); i++;
            Ability15 = Convert.ToByte(linearr[i]); i++;
            Ability16 = Convert.ToByte(linearr[i]); i++;
            Ability17 = Convert.ToByte(linearr[i]); i++;
            Ability18 = Convert.ToByte(linearr[i]); i++;
            Ability19 = Convert.ToByte(linearr[i]); i++;
            Ability20 = Convert.ToByte(linearr[i]); i++;
            Ability21 = Convert.ToByte(linearr[i]); i++;
            Ability22 = Convert.ToByte(linearr[i]); i++;
            Ability23 = Convert.ToByte(linearr[i]); i++;
            Ability24 = Convert.ToByte(linearr[i]); i++;
            Ability25 = Convert.ToByte(linearr[i]); i++;
            Ability26 = Convert.ToByte(linearr[i]); i++;

            // Each element consumes one field, so these array lengths fix the total field count
            // and the order of the three groups.
            for (int je = 0; je < Preferences.Length; je++)
            {
                Preferences[je] = linearr[i].Equals(StringBlob.ReadBlobString(16396)); i++;
            }
            for (int je = 0; je < Hidden.Length; je++)
            {
                Hidden[je] = linearr[i].Equals(StringBlob.ReadBlobString(16396)); i++;
            }
            for (int je = 0; je < Slots.Length; je++)
            {
                Slots[je] = linearr[i].Equals(StringBlob.ReadBlobString(16396)); i++;
            }
        }

        /// <summary>
        /// Joins the names of all enabled flags of this object into one string.
        /// </summary>
        /// <returns>A string listing the enabled names.</returns>
        public string JoinEnabledNames()
        {
            string rettxt = "";
            for (int je = 0; je < FieldNames.Length; je++)
            {
                if (positions[je])
                {
                    // The separator goes before every name, so a non-empty result starts with it.
                    // With no flags set, the result is empty.
                    rettxt = rettxt + StringBlob.ReadBlobString(10980) + FieldNames[je];
                }
            }
            return rettxt;
        }

        /// <summary>
        /// Sets each flag whose name occurs in the given string.
        /// </summary>
        /// <param name="c">The string containing the names of the flags to enable.</param>
        public void SetEnabledFlags(string c)
        {
            for (int je = 0; je < FieldNames.Length; je++)
            {
                // This is a substring test, so a name contained inside another listed name also
                // counts as enabled.
                positions[je] = c.Contains(FieldNames[je]);
            }
        }

        /// <summary>
        /// Static function to convert a 4-bit signed value into an integer.
        /// </summary>
        public static int DecodeSignedNibble(byte c)
        {
            int returnval = 0;
            // Only 8..15 count as negative and give -8..-1, e.g. 0xF gives -1 and 0x8 gives -8.
            // Bytes above 15 fall through unchanged.
            if (c >> 3 == 1)
            {
                c = (byte)((~c) & 15);
                returnval = -c - 1;
            }
            else
            {
                returnval = c;
            }
            return returnval;
        }

        /// <summary>
        /// Static function to convert an integer into its 4-bit signed representation.
        /// </summary>
        public static byte EncodeSignedNibble(int c)
        {
            byte returnval = 0;
            if (c < 0)
            {
                // For example, -1 encodes to 15 and -8 to 8. Non-negative values are cast without
                // masking, so only -8..7 round-trip.
                c = -(c + 1);
                returnval = (byte)((~c) & 15);
            }
            else
            {
                returnval = (byte)(c);
            }
            return returnval;
        }

        /// <summary>
        /// Private function that returns how far the value lies above 50, or 0 below that.
        /// </summary>
        private int OffsetAboveBase(byte c)
        {
            // 0x32 is 50, so 75 gives 25 and 40 gives 0.
            if (c >= 0x32)
            {
                return c - 0x32;
            }
            else
            {
                return 0;
            }
        }
    }
}
