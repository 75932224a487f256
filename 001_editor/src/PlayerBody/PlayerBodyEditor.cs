/*
 * Reads and writes a player's height and weight as bit-packed values in the SaveBytes buffer
 * inherited from PES2011.Main. Each property picks a byte layout by comparing Platform with
 * strings from Localization.StringTable. The first branch takes its positions from BodyTable, and
 * the second uses fixed bytes 0x9c and 0x9d. Getters return 0, and setters write nothing, when no
 * branch matches.
 */
namespace PlayerBody
{
    /// <summary>
    /// Represents a Player's Physical Attributes.
    /// DO NOT CALL DIRECTLY<para/>
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable( false )]
	internal sealed class PlayerBodyEditor : PES2011.Main
    {
		internal BodyOffsets BodyTable;
        internal FlagOffsets FlagTable;

		internal PlayerBodyEditor()
		{
			BodyTable = new BodyOffsets();
            FlagTable = new FlagOffsets();
		}

        public int Height
        {
            get
            {
                // Height is stored as an offset from 148, and a byte above 0x39 carries an extra
                // 64: 0x30 reads as 196, and 128 reads as 128 + 148 - 64 = 212.
                if ( Platform == Localization.StringTable.UUShCN37X( 29320 ) )
                {
                    if ( SaveBytes[BodyTable.HeightOffset] <= 0x39 )
                        return SaveBytes[BodyTable.HeightOffset] + 148;
                    return (SaveBytes[BodyTable.HeightOffset]+148-64);
                }
                // Height fills the upper six bits of byte 0x9c, so a byte of 128 reads as 128 / 4
                // + 148 = 180.
                if ( Platform == Localization.StringTable.UUShCN37X( 29324 ) )
                    return ((SaveBytes[0x9c]/4) + 148);

                return 0;
            }
            set
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 29328 ) )
                {
                    // The byte already there decides whether the extra 64 is kept, so writing 180
                    // stores 32 over a byte at or below 0x39 and 96 otherwise.
                    if (SaveBytes[BodyTable.HeightOffset] <= 0x39)
                        SaveBytes[BodyTable.HeightOffset] = (byte)(value-148);
                    else
                        SaveBytes[BodyTable.HeightOffset] = (byte)(value-148+64);
                }
                else if ( Platform == Localization.StringTable.UUShCN37X( 29332 ) )
                {
                    // Bit 0 of byte 0x9c is preserved, so writing 180 stores 128 plus that bit.
                    int num = SaveBytes[0x9c]%2;
				    SaveBytes[0x9c]= (byte) (((value-148)*4)+num);
                }
            }
        }

        public int Weight
        {
            get
            {
                // The low seven bits of WeightOffsetB form the upper part and the top bit of
                // WeightOffsetA the lowest bit, so B = 37 and A = 0x90 give 37 * 2 + 1 = 75.
                if ( Platform == Localization.StringTable.UUShCN37X( 29336 ) )
				    return (( SaveBytes[BodyTable.WeightOffsetB] % 128 ) * 2) + (SaveBytes[BodyTable.WeightOffsetA] / 128);

                if ( Platform == Localization.StringTable.UUShCN37X( 29340 ) )
				    return (SaveBytes[0x9d]/2);
				
				return (0);
            }
            set
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 29344 ) )
                {
                    // Writing 75 sets the top bit of WeightOffsetA and keeps its low seven bits;
                    // WeightOffsetB then keeps its own top bit and gets 37 in the rest.
                    int num = value%2;
				    if ( SaveBytes[BodyTable.WeightOffsetA] <= 127 && num > 0 )
					    SaveBytes[BodyTable.WeightOffsetA] = (byte) (SaveBytes[BodyTable.WeightOffsetA]+128);
				    else if (SaveBytes[BodyTable.WeightOffsetA] > 127 && num == 0)
					    SaveBytes[BodyTable.WeightOffsetA] = (byte) (SaveBytes[BodyTable.WeightOffsetA]-128);
				    int num2 = SaveBytes[BodyTable.WeightOffsetB] / 128;
				    SaveBytes[BodyTable.WeightOffsetB] = (byte) ((num2*128)+((value-num)/2));
                }
                else if ( Platform == Localization.StringTable.UUShCN37X( 29348 ) )
                {
                    // Bit 0 of byte 0x9d is kept and weight fills the upper seven bits, so 75 is
                    // written as 150 plus that bit.
                    int num3 = SaveBytes[0x9d]%2;
				    num3+=value*2;
				    SaveBytes[0x9d]= (byte) num3;
                }
            }
        }

        public class BodyOffsets
        {
            internal int HeightOffset;
            internal int WeightOffsetA;
            internal int WeightOffsetB;

            public BodyOffsets()
            {
                HeightOffset = 0xe0;
                WeightOffsetA = 0xa4;
                WeightOffsetB = 0xa5;
            }
        }

        public class FlagOffsets
        {
            internal int PrimaryOffset;
            internal int SecondaryOffset;

            public FlagOffsets()
            {
                SecondaryOffset = 0x10;
            }
        }
    }
}
