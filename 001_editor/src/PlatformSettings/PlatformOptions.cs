/*
 * Exposes style and goal settings packed into bytes of the inherited Data buffer, and decodes them
 * only when the static RecordStore.Platform is "PC". Each property reads or rewrites a bit range
 * of one byte whose position comes from the OffsetTable held in Offsets. Two pairs of style
 * properties share a byte. Each style setter keeps the other bits of its byte when given a value
 * in its range, so properties sharing a byte can be set in any order. On "XBOX" getters return 1,
 * on other platforms 0, and setters change nothing.
 */
using PlatformSettings;
using Shared;
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PlatformSettings
{
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	sealed class PlatformOptions : RecordStore
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal PlatformOptions()
		{
			
		}


		/// <summary>
		/// Created with each instance; every property indexes Data through it, so changing its
		/// fields moves where all of them read and write.
		/// </summary>
		internal PlatformOptions.OffsetTable Offsets = new PlatformOptions.OffsetTable();

		/// <summary>
		/// Bits 2 and 3 of the byte at ButtonIndex, read as 1 to 4; bits 0 and 1 of the same byte
		/// hold DribbleStyle.
		/// </summary>
		public int DKStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                // Platform is matched as exact strings, so any other spelling falls to default and
                // reads 0.
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // A byte of 45 gives 45 % 16 = 13 and 13 / 4 = 3, so the style reads 4.
                        return (Data[Offsets.ButtonIndex] % 16) / 4 + 1;
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                // Only PC writes; XBOX and every other platform leave Data untouched.
                switch (RecordStore.Platform)
                {
                    case "PC":
                        int j = (Data[Offsets.ButtonIndex] % 16) / 4;
                        // Removes the old 2-bit field and adds the new one: setting 2 on 45 gives
                        // 45 - 12 + 4 = 37, which reads back as 2 while DribbleStyle still reads
                        // 2. Values are expected in 1 to 4; others change neighbouring bits.
                        Data[Offsets.ButtonIndex] = (byte)Math.Round((double)(Data[Offsets.ButtonIndex] - j * 4 + ((Convert.ToDouble(value) - 1) * 4)));
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}

		/// <summary>
		/// Bits 0 and 1 of the byte DKStyle also uses; a byte of 45 gives 13 % 4 = 1, read as 2.
		/// </summary>
		public int DribbleStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        return (Data[Offsets.DribbleIndex] % 16) % 4 + 1;
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        int j = (Data[Offsets.DribbleIndex] % 16) % 4;
                        // Subtracts the old field and adds value - 1, leaving DKStyle's bits alone
                        // for values 1 to 4; setting 4 on 45 gives 45 - 1 + 3 = 47.
                        Data[Offsets.DribbleIndex] = (byte)(Data[Offsets.DribbleIndex] - j + (value-1));
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}

		/// <summary>
		/// Bits 1 to 4 of the byte at FlickIndex, read as 1 to 16; bit 0 and the PKStyle bits 5 to
		/// 7 lie outside it.
		/// </summary>
		public int FKStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // A byte of 167 gives 167 % 32 = 7 and 7 / 2 = 3, so the style reads 4.
                        return (Data[Offsets.FlickIndex] % 32) / 2 + 1;
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        int j = (Data[Offsets.FlickIndex] % 32) / 2;
                        // Swaps the field in steps of 2: setting 1 on 167 gives 167 - 6 + 0 = 161,
                        // and PKStyle still reads 6.
                        Data[Offsets.FlickIndex] = (byte)(Data[Offsets.FlickIndex] - j * 2 + ((value - 1) * 2));
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}

		/// <summary>
		/// Goal setters overwrite a stored byte at or below this value whole instead of keeping its
		/// bit 7.
		/// </summary>
		internal int LowThreshold = 80;

		public int Goal1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // Bytes up to LowThreshold, or below 128, are read as the plain number.
                        // Otherwise 128 is removed, so a stored 133 reads as 5.
                        if (Data[Offsets.GoalOneIndex] <= this.LowThreshold || Data[Offsets.GoalOneIndex] < 128)
                        {
                            return Data[Offsets.GoalOneIndex];
                        }
                        else
                        {
                            return Data[Offsets.GoalOneIndex] - 128;
                        }
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // A byte at or below LowThreshold is replaced outright; a higher byte
                        // keeps its bit 7 and takes the value below it, so setting 7 over 133
                        // gives 135, which reads back as 7.
                        if (Data[Offsets.GoalOneIndex] <= this.LowThreshold)
                        {
                            Data[Offsets.GoalOneIndex] = (byte)value;
                        }
                        else
                        {
                            Data[Offsets.GoalOneIndex] = (byte)(value + (Data[Offsets.GoalOneIndex] & 128));
                        }
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}

		public int Goal2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // Decoded the same way as Goal1: bytes up to LowThreshold, or below 128,
                        // are plain; others lose 128.
                        if (Data[Offsets.GoalTwoIndex] <= this.LowThreshold || Data[Offsets.GoalTwoIndex] < 128)
                        {
                            return Data[Offsets.GoalTwoIndex];
                        }
                        else
                        {
                            return Data[Offsets.GoalTwoIndex] - 128;
                        }
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        // Same rule as Goal1's setter, applied to the byte at GoalTwoIndex.
                        if (Data[Offsets.GoalTwoIndex] <= this.LowThreshold)
                        {
                            Data[Offsets.GoalTwoIndex] = (byte)value;
                        }
                        else
                        {
                            Data[Offsets.GoalTwoIndex] = (byte)(value + (Data[Offsets.GoalTwoIndex] & 128));
                        }
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}

		/// <summary>
		/// Top three bits of the byte at PenaltyIndex, which FKStyle shares; 167 / 32 = 5 reads as
		/// 6, giving a range of 1 to 8.
		/// </summary>
		public int PKStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        return Data[Offsets.PenaltyIndex] / 32 + 1;
                    case "XBOX":
                        return 1;
                    default:
                        return 0;
                }
            }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
                switch (RecordStore.Platform)
                {
                    case "PC":
                        int j = Data[Offsets.PenaltyIndex] / 32;
                        // Replaces bits 5 to 7 with value - 1: setting 3 on 167 gives 167 - 160 +
                        // 64 = 71, and FKStyle still reads 4.
                        Data[Offsets.PenaltyIndex] = (byte)(Data[Offsets.PenaltyIndex] - j * 32 + ((value - 1) * 32));
                        break;
                    case "XBOX":
                        break;
                    default:
                        break;
                }
            }
		}





        /// <summary>
        /// Positions within Data: ButtonIndex and DribbleIndex name the same byte, as do FlickIndex
        /// and PenaltyIndex, so the properties using them split that byte by bits.
        /// </summary>
        public class OffsetTable
        {
            internal int ButtonIndex = 117;

            internal int DribbleIndex = 117;

            internal int FlickIndex = 116;

            internal int GoalOneIndex = 147;

            internal int GoalTwoIndex = 148;

            internal int PenaltyIndex = 116;

            [MethodImpl(MethodImplOptions.NoInlining)]
			public OffsetTable()
			{
				
			}
		}
	}
}
