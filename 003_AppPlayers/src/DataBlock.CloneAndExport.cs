/*
 * Holds the copying, grading and export code for a player-style record whose values are many
 * numbered abilities and attributes plus four bool flag arrays. NotifyAllChanged raises a change
 * event for a fixed set of property names read from StringBlob. Clone gives a copy whose flag
 * arrays are separate from the original's. GetGrades combines abilities into four weighted scores
 * and maps each score to a label through thresholds. ExportRow writes the record as one row of
 * strings in a fixed column order, using shared lookup tables for nationality, position and
 * labels.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
namespace App.Players
{
    public sealed partial class DataBlock : ICloneable
    {
        /// <summary>
        /// Each entry is an offset into StringBlob; there are 26, so NotifyAllChanged raises 26
        /// notifications per call.
        /// </summary>
        private static readonly int[] NotifiedNameOffsets = new int[]
        {
            15827, 15840, 15855, 15880, 15895, 15914, 15941, 15958, 15973, 16006,
            16033, 16062, 16085, 16114, 16137, 16164, 16185, 16208, 16221, 16234,
            16243, 16262, 16289, 16326, 16345, 16364
        };
        public void NotifyAllChanged()
        {
            // Notifications go out in array order, one per offset, with the name read fresh from
            // StringBlob each time.
            foreach (int offset in NotifiedNameOffsets)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(StringBlob.ReadBlobString(offset)));
            }
        }
        public object Clone()
        {
            // MemberwiseClone copies fields shallowly, so every reference field would still point
            // at the original's object.
            DataBlock block = (DataBlock)this.MemberwiseClone();
            // Replacing the four flag arrays with copies means setting a flag on the clone leaves
            // the original unchanged; other reference fields stay shared.
            block.Preferences = (bool[])this.Preferences.Clone();
            block.Slots = (bool[])this.Slots.Clone();
            block.Hidden = (bool[])this.Hidden.Clone();
            block.positions = (bool[])this.positions.Clone();
            return block;
        }
        public string[] GetGrades()
        {
            double[] array = new double[4];
            // Ability23 is counted in both sums, so it carries a weight of 0.786 + 1.5. With all
            // ten inputs at 70: (7·70·0.786 + 3·70·1.5) / 10 = (385.14 + 315) / 10 = 70.014.
            array[0] = Math.Round(((this.Ability20 + this.Ability12 + this.Ability13 + this.Ability14 + this.Ability15 + this.Ability18 + this.Ability23) * 0.786 + (this.Ability09 + this.Ability11 + this.Ability23) * 1.5) / 10.0, 1);
            // A plain mean of four abilities, so 80, 80, 90 and 90 give 85.0.
            array[1] = Math.Round((this.Ability07 + this.Ability08 + this.Ability10 + this.Ability05) / 4.0, 1);
            array[2] = Math.Round((this.Ability03 + this.Ability04 + this.Ability16 + this.Ability21) / 4.0, 1);
            // The weights 0.4 and 1.6 add up to 2, so this is a weighted mean: Ability25 50 and
            // Ability22 80 give (20 + 128) / 2 = 74.0.
            array[3] = Math.Round((this.Ability25 * 0.4 + this.Ability22 * 1.6) / 2.0, 1);
            string[] array2 = new string[4];
            for (int i = 0; i < 4; i++)
            {
                string grade;
                // Thresholds are tested from the highest down and the first one met picks the
                // label, so 74.0 falls to the 73.5 band and 81.5 reaches the 81.5 band.
                if (array[i] >= 89.5)
                {
                    grade = StringBlob.ReadBlobString(15784);
                }
                else
                {
                    // Any score under 65.5 gets the label at offset 15772.
                    grade = ((array[i] >= 81.5) ? StringBlob.ReadBlobString(15781) : ((array[i] >= 73.5) ? StringBlob.ReadBlobString(15778) : ((array[i] >= 65.5) ? StringBlob.ReadBlobString(15775) : StringBlob.ReadBlobString(15772))));
                }
                array2[i] = grade;
            }
            return array2;
        }
        /// <summary>
        /// The argument i selects which PaletteCodec name table is used for nationality; the row
        /// has Headers.Length cells, and num is the next column to fill.
        /// </summary>
        public string[] ExportRow(int i)
        {
            int num = 0;
            string[] array = new string[Headers.Length];
            array[num] = this.id.ToString();
            num++;
            array[num] = this.name;
            num++;
            array[num] = this.shirt_name;
            num++;
            array[num] = (Tags.Count != 0) ? "" : "";
            num++;
            // A nationality missing from the table, or mapped to null, is written as an empty
            // string.
            array[num] = (PaletteCodec.NameTables[i].ContainsKey(this.nationality) ? PaletteCodec.NameTables[i][this.nationality] : null) ?? "";
            num++;
            array[num] = this.Age.ToString();
            num++;
            array[num] = this.height.ToString();
            num++;
            array[num] = this.Attribute15.ToString();
            num++;
            // A stronger_foot of 1 gives one label, and every other value gives the other.
            array[num] = (this.stronger_foot == 1) ? StringBlob.ReadBlobString(16386) : StringBlob.ReadBlobString(16383);
            num++;
            // A favorite_side of 0 or 1 shares the two foot labels, and any other value uses
            // offset 15781, the same string as one grade label.
            array[num] = (this.favorite_side == 0) ? StringBlob.ReadBlobString(16383) : ((this.favorite_side == 1) ? StringBlob.ReadBlobString(16386) : StringBlob.ReadBlobString(15781));
            num++;
            // registred_pos is cast to int and used as an index, so a value outside FieldNames
            // throws.
            array[num] = FieldNames[(int)this.registred_pos];
            num++;
            array[num] = JoinEnabledNames();
            num++;
            array[num] = this.Attribute07.ToString();
            num++;
            array[num] = this.Ability01.ToString();
            num++;
            array[num] = this.Ability02.ToString();
            num++;
            array[num] = this.Ability03.ToString();
            num++;
            array[num] = this.Ability04.ToString();
            num++;
            array[num] = this.Ability05.ToString();
            num++;
            array[num] = this.Ability07.ToString();
            num++;
            array[num] = this.Ability08.ToString();
            num++;
            array[num] = this.Ability09.ToString();
            num++;
            array[num] = this.Ability10.ToString();
            num++;
            array[num] = this.Ability11.ToString();
            num++;
            array[num] = this.Ability12.ToString();
            num++;
            array[num] = this.Ability13.ToString();
            num++;
            array[num] = this.Ability14.ToString();
            num++;
            array[num] = this.Ability15.ToString();
            num++;
            array[num] = this.Ability16.ToString();
            num++;
            array[num] = this.Ability18.ToString();
            num++;
            array[num] = this.Ability19.ToString();
            num++;
            array[num] = this.Ability20.ToString();
            num++;
            array[num] = this.Ability21.ToString();
            num++;
            array[num] = this.Ability23.ToString();
            num++;
            array[num] = this.Ability25.ToString();
            num++;
            array[num] = this.Ability26.ToString();
            num++;
            array[num] = this.Ability22.ToString();
            num++;
            array[num] = this.Attribute09.ToString();
            num++;
            array[num] = this.Attribute10.ToString();
            num++;
            array[num] = this.Attribute08.ToString();
            num++;
            // Before this point 39 fixed columns have been written, so Headers must hold at least
            // 39 plus all three flag array lengths, or the writes below throw.
            int j = 0;
            // Each flag is written as 1 or 0. The order here is Preferences, Hidden,
            // Slots, which is not the order used in Clone.
            while (j < this.Preferences.Length)
            {
                array[num] = (this.Preferences[j] ? 1 : 0).ToString();
                num++;
                j++;
            }
            int k = 0;
            while (k < this.Hidden.Length)
            {
                array[num] = (this.Hidden[k] ? 1 : 0).ToString();
                num++;
                k++;
            }
            int l = 0;
            while (l < this.Slots.Length)
            {
                array[num] = (this.Slots[l] ? 1 : 0).ToString();
                num++;
                l++;
            }
            // If Headers is longer than the columns written, the trailing cells are left null.
            return array;
        }
    }
}
