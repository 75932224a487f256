/*
 * Reads and writes a player's style choices as bit fields packed into SaveBytes, with Offsets
 * naming each field's byte and GoalThreshold deciding how the two goal bytes decode. Each property
 * first compares Platform with a string from Localization.StringTable. In the matching branch the
 * getter extracts a 1-based choice, and the setter clears only its own bits before adding the new
 * one. DKStyle and DribbleStyle share byte 0x79, and FKStyle and PKStyle share byte 0x78, in bit
 * ranges that do not overlap, so setting one leaves the other intact.
 */
using System;

namespace PlayerStyles
{
    /// <summary>
    /// Represents a Player's Skills.
    /// DO NOT CALL DIRECTLY<para/>
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[System.ComponentModel.Browsable( false )]
	internal sealed class StyleEditor  : PES2011.Main
	{
        internal StyleOffsets Offsets;
        internal int GoalThreshold;

        internal StyleEditor( )
		{
            Offsets = new StyleOffsets();
            GoalThreshold = 0x56;
		}

        public int DKStyle
        {
            get
            {
                // Bits 2–3 hold the style: 0x7B (123) gives 123 % 16 = 11, then 11 / 4 = 2,
                // returned as 3, so results run from 1 to 4.
                if ( Platform == Localization.StringTable.UUShCN37X( 27320 ) )
                {
                    int a = SaveBytes[Offsets.DkStyleOffset];
                    a %= 0x10;
                    a /= 4;
                    return ( a+1 );
                }
                // This branch returns 1 without reading SaveBytes, and any other platform gets 0.
                if ( Platform == Localization.StringTable.UUShCN37X( 27324 ) )
                    return (1);
	
	            return (0);
            }
            set
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 27328 ) )
                {
                    int a = SaveBytes[Offsets.DkStyleOffset];
                    a %= 0x10;
                    a /= 4;
				    // Subtracting a*4 clears bits 2–3 and (value-1)*4 fills them, so setting 1 on
				    // 123 gives 123 - 8 + 0 = 115; value is expected in 1–4, as 5 or more carries
				    // into bit 4.
				    SaveBytes[Offsets.DkStyleOffset] = ( byte ) Math.Round( (double)( SaveBytes[Offsets.DkStyleOffset]-(a*4) + ((Convert.ToDouble(value)-1) * 4) ) );
                }
            }
        }

        public int DribbleStyle
        {
            get
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 27336 ) )
                {
                    // Taking % 4 after % 16 leaves bits 0–1, so 123 reads as 3 + 1 = 4.
                    int a = SaveBytes[Offsets.DribbleStyleOffset];
                    a %= 0x10;
                    a %= 4;
                    return ( a+1 );
                }
                if ( Platform == Localization.StringTable.UUShCN37X( 27340 ) )
                    return (1);

                return 0;
            }
            set
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 27344 ) )
                {
                    int a = SaveBytes[Offsets.DribbleStyleOffset];
                    a %= 0x10;
                    a %= 4;
				    // Only bits 0–1 are replaced: writing 2 on 123 gives 123 - 3 + 1 = 121,
				    // leaving the DKStyle bits as they were.
				    SaveBytes[Offsets.DribbleStyleOffset] = ( byte ) ( SaveBytes[Offsets.DribbleStyleOffset]-a+(value-1) );
                }
            }
        }

        public int FKStyle
        {
            get
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 27352 ) )
                {
                    // Bits 1–4 hold the style, giving 1 to 16; bit 0 is read by neither FKStyle
                    // nor PKStyle.
                    int a = SaveBytes[Offsets.FkStyleOffset];
                    a %= 0x20;
                    a /= 2;
                    return ( a+1 );
                }
                if ( Platform == Localization.StringTable.UUShCN37X( 27356 ) )
                    return (1);

                return 0;
            }
            set
            {
                if ( Platform == Localization.StringTable.UUShCN37X( 27360 ) )
                {
                    int a = SaveBytes[Offsets.FkStyleOffset];
                    a %= 0x20;
                    a /= 2;
				    // Clears bits 1–4 and inserts (value-1)*2, leaving bit 0 and the PKStyle bits
				    // 5–7 unchanged.
				    SaveBytes[Offsets.FkStyleOffset] = ( byte ) ( SaveBytes[Offsets.FkStyleOffset]-(a*2)+((value-1) * 2) );
                }
            }
        }

        public int Goal1
		{
			get
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27368 ) )
                {
			        // A byte at or below GoalThreshold (86) is returned as is, and a larger one
			        // loses its top bit, so 0xD0 (208) reads as 80; bytes from 87 to 127 pass
			        // through % 128 unchanged.
			        if (SaveBytes[Offsets.Goal1Offset] <= GoalThreshold)
				        return SaveBytes[Offsets.Goal1Offset];
			        else
				        return (SaveBytes[Offsets.Goal1Offset]%128);
                }
                if ( Platform == Localization.StringTable.UUShCN37X( 27372 ) )
				    return ( 1 );
	
				return (0);
			}
			set
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27376 ) )
                {
                    // Over a byte at or below 86 the value replaces the whole byte; otherwise the
                    // existing top bit is added back, so writing 10 over 208 stores 138.
                    if (SaveBytes[Offsets.Goal1Offset] <= GoalThreshold)
				        SaveBytes[Offsets.Goal1Offset] =(byte)value;
			        else						
				        SaveBytes[Offsets.Goal1Offset] =(byte)(value+(SaveBytes[Offsets.Goal1Offset]&128));
                }
			}
		}
		
        public int Goal2
		{
			get
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27384 ) )
                {
			        if (SaveBytes[Offsets.Goal2Offset] <= GoalThreshold)
				        return SaveBytes[Offsets.Goal2Offset];
			        else
				        return (SaveBytes[Offsets.Goal2Offset]%128);
                }
                if ( Platform == Localization.StringTable.UUShCN37X( 27388 ) )
				    return ( 1 );

				return (0);
			}
			set
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27392 ) )
                {
                    if (SaveBytes[Offsets.Goal2Offset] <= GoalThreshold)
				        SaveBytes[Offsets.Goal2Offset] = (byte)value;
			        else						
				        SaveBytes[Offsets.Goal2Offset] = (byte)(value+(SaveBytes[Offsets.Goal2Offset]&128));
                }
			}
		}

        public int PKStyle
		{
			get
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27400 ) )
				    return ( SaveBytes[Offsets.PkStyleOffset] / 32) + 1;

                if ( Platform == Localization.StringTable.UUShCN37X( 27404 ) )
				    return ( 1 );
			
				return (0);
			}
			
			set
			{
                if ( Platform == Localization.StringTable.UUShCN37X( 27408 ) )
                {
				    int num2 = SaveBytes[Offsets.PkStyleOffset] / 32;
				    // Clears bits 5–7 and inserts (value-1)*32, leaving the FKStyle bits below
				    // untouched.
				    SaveBytes[Offsets.PkStyleOffset] = (byte)( SaveBytes[Offsets.PkStyleOffset]-(num2*32)+((value-1) * 32) );
                }
			}
		}

        public class StyleOffsets
        {
            internal int DkStyleOffset;
            internal int DribbleStyleOffset;
            internal int FkStyleOffset;
            internal int Goal1Offset;
            internal int Goal2Offset;
            internal int PkStyleOffset;

            public StyleOffsets()
            {
                DkStyleOffset = 0x79;
                DribbleStyleOffset = 0x79;
                FkStyleOffset = 0x78;
                Goal1Offset = 0x97;
                Goal2Offset = 0x98;
                PkStyleOffset = 0x78;
            }
        }
    }
}
