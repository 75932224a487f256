/*
 * Converts editor height and weight values to and from their packed bit layouts in the SaveBytes
 * buffer inherited from PES2011.Main. Each property switches on Platform. The "PC" branch reads
 * and writes the byte positions held in Offsets, and the "XBOX" branch uses fixed bytes 156 and
 * 157. The weight setters and the XBOX height setter keep the bits they don't own in the bytes
 * they share. SaveBytes and Platform must be set before any property is read or written.
 */
namespace PlayerAttributes2
{
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Reads and writes height and weight in SaveBytes for the layout named by Platform. For any
    /// other value the getters return 0 and the setters write nothing.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    internal sealed class PlayerAttributePatch : PES2011.Main
    {
        internal PatchOffsets Offsets = new PatchOffsets();
        internal MiscOffsets MiscTable = new MiscOffsets();

        public int Height
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // A stored byte of 57 or less holds height minus 148. A larger byte
                        // carries an extra 64, so a byte of 30 and a byte of 94 both read as 178.
                        if (SaveBytes[Offsets.HeightIndex] <= 57)
                        {
                            return SaveBytes[Offsets.HeightIndex] + 148;
                        }
                        return SaveBytes[Offsets.HeightIndex] + 148 - 64;
                    case "XBOX":
                        // Height minus 148 sits in the upper six bits of byte 156, so a byte of
                        // 123 reads as 123 / 4 + 148 = 178.
                        return SaveBytes[156] / 4 + 148;
                    default:
                        return 0;
                }
            }
            set
            {
                int lowBit;
                switch (Platform)
                {
                    case "PC":
                        // The branch is chosen by the byte already stored, not by the new value,
                        // so a record that carries the extra 64 keeps it: setting 180 writes 32 or
                        // 96.
                        if (SaveBytes[Offsets.HeightIndex] <= 57)
                        {
                            SaveBytes[Offsets.HeightIndex] = (byte) (value - 148);
                            return;
                        }
                        SaveBytes[Offsets.HeightIndex] = (byte) (value - 148 + 64);
                        return;
                    case "XBOX":
                        // The lower two bits are carried over.
                        lowBit = SaveBytes[156] % 4;
                        // With a stored byte of 123, setting 180 writes 32 * 4 + 3 = 131.
                        SaveBytes[156] = (byte) ((((value - 148) * 4) + lowBit));
                        return;
                }
            }
        }

        public int Weight
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // The weight is split across two bytes. Its upper seven bits are the low
                        // seven bits of the weight byte, and its lowest bit is bit 7 of the flag
                        // byte. A weight byte of 37 with a flag byte of 0x80 or more reads as 37 *
                        // 2 + 1 = 75.
                        return ((SaveBytes[Offsets.WeightIndex] % 0x80) * 2) + (SaveBytes[Offsets.FlagIndex] / 0x80);
                    case "XBOX":
                        return SaveBytes[157] / 2;
                    default:
                        return 0;
                }
            }
            set
            {
                int highBit, xboxValue;
                int oddBit;
                switch (Platform)
                {
                    case "PC":
                        oddBit = (value % 2);
                        // Bit 7 of the flag byte is set or cleared to match the parity of the new
                        // weight, and the flag byte's low seven bits are left alone.
                        if ((((SaveBytes[Offsets.FlagIndex] <= 0x7f) && (oddBit > 0)) ))
                            SaveBytes[Offsets.FlagIndex] = (byte) (SaveBytes[Offsets.FlagIndex] + 0x80);
                        else if ((((SaveBytes[Offsets.FlagIndex] > 0x7f) && (oddBit == 0))))
                            SaveBytes[Offsets.FlagIndex] = (byte) (SaveBytes[Offsets.FlagIndex] - 0x80);
                        // Bit 7 of the weight byte is written back unchanged, so setting 75 stores
                        // 37 in the low seven bits.
                        highBit = (SaveBytes[Offsets.WeightIndex] / 0x80);
                        SaveBytes[Offsets.WeightIndex] = (byte) ((((highBit * 0x80) + ((value - oddBit) / 2))));
                        return;
                    case "XBOX":
                        // Bit 0 of byte 157 is kept and the weight fills the upper seven bits, so
                        // with an odd stored byte, setting 75 writes 151.
                        xboxValue = SaveBytes[157] % 2;
                        xboxValue += value * 2;
                        SaveBytes[157] = (byte) xboxValue;
                        return;
                }
            }
        }

        /// <summary>
        /// Default byte positions read by the PC branches of Height and Weight. They are plain
        /// fields on the instance held in Offsets.
        /// </summary>
        public class PatchOffsets
        {
            internal int HeightIndex = 0xe0;
            internal int FlagIndex = 0xa4;
            internal int WeightIndex = 0xa5;
        }

        public class MiscOffsets
        {
            internal int SpareIndex = 0;
            internal int MiscBase = 0x10;
        }
    }
}
