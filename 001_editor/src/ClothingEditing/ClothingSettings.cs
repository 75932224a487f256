/*
 * Packs clothing options into bit fields of the static ByteHelpers.ByteConverter.ScratchBuffer
 * array, at byte indexes held in a ClothingOffsets instance that the constructor creates. Boot,
 * UntuckedShirt and TightKit first compare ByteConverter.DefaultText with a looked-up table
 * string. On a mismatch their getters return 0 or false and their setters write nothing. Boot
 * spans two bytes, while UntuckedShirt, TightKit and Gloves each own bit 7 of one byte and keep
 * that byte's other bits. Because the buffer is static, every instance reads and writes the same
 * bytes.
 */
namespace ClothingEditing
{
    /// <summary>
    /// These attributes hide the class from property grids and IntelliSense listings.
    /// </summary>
    [System.ComponentModel.Browsable(false),System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ClothingSettings : ByteHelpers.ByteConverter
    {
        internal ClothingSettings.ClothingOffsets offsets;

        internal ClothingSettings()
        {
            offsets = new ClothingSettings.ClothingOffsets();
        }

        /// <summary>
        /// Seven-bit value in the range 0..127. Bits 2..7 of BootOffset give the low six bits, and
        /// bit 0 of the next byte gives bit 6. Example: byte 205 = 27 and byte 206 = 3 give 27 / 4
        /// = 6 plus (3 % 2) * 64 = 70.
        /// </summary>
        public int Boot
        {
            get
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78816))
                    return (ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset] / 4) + ((ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset + 1] % 2) * 64);
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78820))
                    return 0;
                return 0;
            }

            set
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78824))
                {
                    // Bit 0 of the second byte is cleared and then set to 1 when value is 64 or
                    // more. The other seven bits of that byte keep their contents.
                    ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset + 1] = (byte)((ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset + 1] - (ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset + 1] % 2)) + (value < 64 ? 0 : 1));
                    value = value % 64;
                    // The low two bits of the first byte are kept, and value * 4 fills bits 2..7.
                    // Writing 70 puts 1 in bit 0 of byte 206 and 6 * 4 = 24 plus the old low bits
                    // in byte 205, which reads back as 70.
                    ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset] = (byte)((ByteHelpers.ByteConverter.ScratchBuffer[offsets.BootOffset] % 4) + (value * 4));
                }
            }
        }

        /// <summary>
        /// Bit 7 of the ShirtOffset byte, read as byte &gt;= 128.
        /// </summary>
        public bool UntuckedShirt
        {
            get
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78832))
                    return ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] >= 128;
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78836))
                    return false;
                return false;
            }

            set
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78840))
                {
                    // 128 is added only when bit 7 is clear and subtracted only when it is set.
                    // Repeating a write therefore leaves the byte unchanged, and bits 0..6 are
                    // never altered.
                    if (value & ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] <= 127)
                    {
                        ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] + 128);
                    }
                    else
                    {
                        if (!value & ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] > 127) ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offsets.ShirtOffset] - 128);
                    }
                }
            }
        }

        /// <summary>
        /// Same bit-7 scheme as UntuckedShirt, applied to the KitOffset byte.
        /// </summary>
        public bool TightKit
        {
            get
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78848))
                    return ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] >= 128;
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78852))
                    return false;
                return false;
            }

            set
            {
                if (ByteHelpers.ByteConverter.DefaultText == Localization.StringTable.UUShCN37X(78856))
                {
                    if (value & ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] <= 127)
                    {
                        ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] + 128);
                    }
                    else
                    {
                        if (!value & ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] > 127) ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offsets.KitOffset] - 128);
                    }
                }
            }
        }

        #region Méthodes privées
        /// <summary>
        /// Dividing by flag tests whether the byte is at least flag. With 128, the value Gloves
        /// passes, that is exactly bit 7.
        /// </summary>
        private bool IsFlagSet(int offset, int flag) { return ByteHelpers.ByteConverter.ScratchBuffer[offset] / flag > 0; }
        private void SetFlag(int offset, int flag, bool enabled)
        {
            int i = ByteHelpers.ByteConverter.ScratchBuffer[offset] / flag;
            // Adding or subtracting only when the test disagrees keeps the other bits intact and
            // makes repeated calls harmless.
            if (enabled & i < 1) { ByteHelpers.ByteConverter.ScratchBuffer[offset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offset] + flag); return; }
            if (!enabled & i > 0) ByteHelpers.ByteConverter.ScratchBuffer[offset] = (byte)(ByteHelpers.ByteConverter.ScratchBuffer[offset] - flag);
        }
        #endregion

        /// <summary>
        /// Unlike Boot, UntuckedShirt and TightKit, this property skips the DefaultText check and
        /// always reads or writes bit 7 of the GlovesOffset byte.
        /// </summary>
        public bool Gloves
        {
            get => IsFlagSet(offsets.GlovesOffset, 128);
            set => SetFlag(offsets.GlovesOffset, 128, value);
        }

        /// <summary>
        /// Byte indexes into ScratchBuffer; Boot also uses the byte at BootOffset + 1.
        /// </summary>
        public class ClothingOffsets
        {
            internal int BootOffset;

            internal int ShirtOffset;

            internal int KitOffset;

            internal int GlovesOffset;
            
            public ClothingOffsets()
            {
                BootOffset = 205;
                ShirtOffset = 165;
                KitOffset = 199;
                GlovesOffset = 172;
            }
        }
    }
}
