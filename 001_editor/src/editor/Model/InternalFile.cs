/*
 * Reads and writes a player's height and weight in the inherited data byte array, using a
 * different byte layout for each value of currentGame. On PC, a threshold on the stored byte picks
 * one of two offset ranges, and the setter keeps whichever range the byte was already in. On XBOX,
 * the value sits above low bits, which the setter keeps.
 */
using System.Windows.Forms;
using editor.Data;
using editor.Forms;
using System.ComponentModel;


namespace editor.Model
{
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never),]
    sealed class InternalFile : MainWindow.InternalFile
    {

        internal InternalFile()
        {
        }

        public int Height
        {
            get
            {
                // Any other currentGame gives 0, and the setter leaves data unchanged.
                switch (currentGame)
                {
                    case @"PC":
                        // A byte of 50 gives 198; a byte of 100 gives 100+148-64 = 184.
                        return data[160] <= 57 ? data[160] + 148 : data[160] + 148 - 64;
                    case @"XBOX":
                        return (data[156] / 4) + 148;
                }
                return 0;
            }
            set
            {
                switch (currentGame)
                {
                    case @"PC":
                        // The branch depends on the byte already stored, not on the new value, so
                        // its range is kept.
                        if (data[160] <= 57) data[160] = (byte)(value - 148);
                        else data[160] = (byte)(value - 148 + 64);
                        break;
                    case @"XBOX":
                        // Bits 0..1 are kept. Height is stored above them in steps of 4: 180 with
                        // bit 0 set gives 32*4+1 = 129.
                        var currentValue = data[156] % 4;
                        data[156] = (byte)((value - 148) * 4 + currentValue);
                        break;
                }
                return;
            }
        }

        public int Weight
        {
            get
            {
                switch (currentGame)
                {
                    case @"PC":
                        // A byte of 200 gives 72; the setter adds 128 back, so the top bit
                        // survives.
                        return data[161] <= 127 ? data[161] : data[161] - 128;
                    case @"XBOX":
                        return (data[157] / 2);
                }
                return 0;
            }
            set
            {
                switch (currentGame)
                {
                    case @"PC":
                        if (data[161] <= 127) data[161] = (byte)value;
                        else data[161] = (byte)(value + 128);
                        break;
                    case @"XBOX":
                        // Bit 0 is kept: weight 75 with bit 0 set stores 75*2+1 = 151.
                        var currentValue = data[157] % 2;
                        currentValue += value * 2;
                        data[157] = (byte)currentValue;
                        break;
                }
                return;
            }
        }

    }
}
