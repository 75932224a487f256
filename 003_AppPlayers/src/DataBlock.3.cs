using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Animation;
namespace App.Players
{
    public sealed partial class DataBlock : ICloneable
    {
        /// <summary>
        /// Each offset names one property that NotifyAllChanged raises in turn, 26 in all. Adding a
        /// notified property means adding its offset here.
        /// </summary>
        private static readonly int[] NotifiedNameOffsets = new int[]
        {
            15827, 15840, 15855, 15880, 15895, 15914, 15941, 15958, 15973, 16006,
            16033, 16062, 16085, 16114, 16137, 16164, 16185, 16208, 16221, 16234,
            16243, 16262, 16289, 16326, 16345, 16364
        };
        public void NotifyAllChanged()
        {
            foreach (int offset in NotifiedNameOffsets)
            {
                StaticHolder083.Execute(propertyChanged, this, Holder132.Invoke(StringBlob.ReadBlobString(offset)));
            }
        }
        public object Clone()
        {
            DataBlock block = (DataBlock)InstanceHolder0052.Invoke(this);
            Holder030.Execute(block, (bool[])LumenTable.Execute(Holder080.Invoke(this)));
            InstanceHolder0362.Execute(block, (bool[])LumenTable.Execute(InstanceHolder0642.Invoke(this)));
            InstanceHolder0562.Execute(block, (bool[])LumenTable.Execute(BeaconHolder.Invoke(this)));
            Holder143.Execute(block, (bool[])LumenTable.Execute(InstanceHolder044.Invoke(this)));
            return block;
        }
        public string[] GetGrades()
        {
            double[] array = new double[4];
            // XenonIndex is counted in both sums, so it carries a weight of 0.786 + 1.5. With all
            // ten inputs at 70: (7·70·0.786 + 3·70·1.5) / 10 = (385.14 + 315) / 10 = 70.014.
            array[0] = Holder007.Invoke(((InstanceHolder055.Invoke(this) + InstanceHolder0792.Invoke(this) + RiskFactor15.Invoke(this) + Holder66.Invoke(this) + Holder013.Invoke(this) + KestrelCatalog.Invoke(this) + XenonIndex.Invoke(this)) * 0.786 + (OrchidLedger.Invoke(this) + InstanceHolder0902.Invoke(this) + XenonIndex.Invoke(this)) * 1.5) / 10.0, 1);
            array[1] = Holder007.Invoke((InstanceHolder134.Invoke(this) + Holder136.Invoke(this) + StaticHolder127.Invoke(this) + InstanceHolder096.Invoke(this)) / 4.0, 1);
            array[2] = Holder007.Invoke((Holder004.Invoke(this) + InstanceHolder0442.Invoke(this) + RiskFactor18.Invoke(this) + InstanceHolder126.Invoke(this)) / 4.0, 1);
            // The weights 0.4 and 1.6 add up to 2, so this is a weighted mean. For example, 60 and
            // 80 give (24 + 128) / 2 = 76.
            array[3] = Holder007.Invoke((StaticHolder089.Invoke(this) * 0.4 + InstanceHolder014.Invoke(this) * 1.6) / 2.0, 1);
            string[] array2 = new string[4];
            for (int i = 0; i < 4; i++)
            {
                string grade;
                // There are five bands with lower bounds at 89.5, 81.5, 73.5 and 65.5, and a value
                // exactly on a bound takes the higher grade. A NaN fails every comparison and
                // lands in the lowest band.
                if (array[i] >= 89.5)
                {
                    grade = StringBlob.ReadBlobString(15784);
                }
                else
                {
                    grade = ((array[i] >= 81.5) ? StringBlob.ReadBlobString(15781) : ((array[i] >= 73.5) ? StringBlob.ReadBlobString(15778) : ((array[i] >= 65.5) ? StringBlob.ReadBlobString(15775) : StringBlob.ReadBlobString(15772))));
                }
                array2[i] = grade;
            }
            return array2;
        }
        /// <summary>
        /// Cells are written in a fixed order that has to match Headers. The row holds 39 fixed
        /// cells followed by the three flag arrays, and any cell past Headers.Length throws.
        /// </summary>
        public string[] ExportRow(int i)
        {
            int num = 0;
            string[] array = new string[Headers.Length];
            array[num] = StaticHolder138.Invoke(IdentityReader.Invoke(this));
            num++;
            array[num] = NimbusHolder.Invoke(this);
            num++;
            array[num] = Holder032.Invoke(this);
            num++;
            array[num] = (ListCounter.Execute(Tags) != 0) ? "" : "";
            num++;
            // The argument picks the name table. If the lookup returns null, the cell is left
            // empty rather than null.
            array[num] = LabelLookup.Execute(PaletteCodec.NameTables[i], InstanceHolder1082.Invoke(this)) ?? "";
            num++;
            array[num] = StaticHolder138.Invoke(Holder71.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder52.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(ZephyrIndex.Invoke(this));
            num++;
            array[num] = (DeltaIndex.Invoke(this) == 1) ? StringBlob.ReadBlobString(16386) : StringBlob.ReadBlobString(16383);
            num++;
            // Any value other than 0 or 1 falls through to the third string.
            array[num] = (Holder108.Invoke(this) == 0) ? StringBlob.ReadBlobString(16383) : ((Holder108.Invoke(this) == 1) ? StringBlob.ReadBlobString(16386) : StringBlob.ReadBlobString(15781));
            num++;
            // The value is used directly as an index into FieldNames, so a value outside that
            // range throws.
            array[num] = FieldNames[(int)InstanceHolder0782.Invoke(this)];
            num++;
            array[num] = JoinEnabledNames();
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder070.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder1092.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(RecordFieldReaderE.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder004.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder0442.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder096.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder134.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder136.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(OrchidLedger.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(StaticHolder127.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder0902.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder0792.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(RiskFactor15.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder66.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder013.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(RiskFactor18.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(KestrelCatalog.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder044.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder055.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder126.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(XenonIndex.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(StaticHolder089.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder003.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder014.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(StaticHolder131.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(Holder22.Invoke(this));
            num++;
            array[num] = StaticHolder138.Invoke(InstanceHolder1122.Invoke(this));
            num++;
            int j = 0;
            // Each flag is written as 1 or 0. The order here is Holder080, BeaconHolder,
            // InstanceHolder0642, which is not the order used in Clone.
            while (j < Holder080.Invoke(this).Length)
            {
                array[num] = StaticHolder138.Invoke(Holder080.Invoke(this)[j] ? 1 : 0);
                num++;
                j++;
            }
            int k = 0;
            while (k < BeaconHolder.Invoke(this).Length)
            {
                array[num] = StaticHolder138.Invoke(BeaconHolder.Invoke(this)[k] ? 1 : 0);
                num++;
                k++;
            }
            int l = 0;
            while (l < InstanceHolder0642.Invoke(this).Length)
            {
                array[num] = StaticHolder138.Invoke(InstanceHolder0642.Invoke(this)[l] ? 1 : 0);
                num++;
                l++;
            }
            return array;
        }
    }
}
