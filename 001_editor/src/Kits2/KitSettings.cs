/*
 * Reads and writes a player's kit options as bits in the shared byte array
 * k.EditorDataBase.SaveBytes, at byte indexes held by the KitOffsets instance the constructor
 * creates. Each property except Gloves acts only when k.EditorDataBase.Platform equals "PC";
 * "XBOX" and any other value read as 0 or false and discard writes. Boot spans two bytes, and the
 * three flags are each the high bit of one byte.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Kits2
{
    /// <summary>
    /// Comprises the players attributes data
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    sealed class KitSettings : k.EditorDataBase
    {
        /// <summary>
        /// Byte indexes into SaveBytes, kept as instance fields so each settings object carries its
        /// own copy.
        /// </summary>
        public class KitOffsets
        {
            public KitOffsets()
            { AttributeGuards.AppInitializer.r7FqKF8Jr(); }
            internal int BootOffset = 0xCD;
            internal int UntuckedShirtOffset = 0xA5;
            internal int TightKitOffset = 0xC7;
            internal int GlovesOffset = 0xAC;
        }

        /// <summary>
        /// Null until the constructor sets it, and every property indexes through it.
        /// </summary>
        internal KitSettings.KitOffsets Offsets = null;

        internal KitSettings()
        {
            AttributeGuards.AppInitializer.r7FqKF8Jr();

            this.Offsets = new KitSettings.KitOffsets();
        }

        public int Boot
        {
            get
            {
                switch (k.EditorDataBase.Platform)
                {
                    // Boot is seven bits: the upper six bits of the byte at BootOffset give 0–63
                    // and the lowest bit of the next byte adds 64. Example: bytes 0x1B and 0x03
                    // give 27 / 4 = 6 plus 1 * 64 = 70.
                    case "PC": return k.EditorDataBase.SaveBytes[this.Offsets.BootOffset] / 4 +
                           k.EditorDataBase.SaveBytes[this.Offsets.BootOffset + 1] % 2 * 64;

                    case "XBOX": return 0;

                    default: return 0;
                }

            }

            set
            {
                switch (k.EditorDataBase.Platform)
                {
                    case "PC":
                        byte[] c = k.EditorDataBase.SaveBytes; int d = this.Offsets.BootOffset + 1;
                        // e is the next byte with its lowest bit cleared, so only that bit is
                        // replaced.
                        int e = k.EditorDataBase.SaveBytes[this.Offsets.BootOffset + 1] - k.EditorDataBase.SaveBytes[this.Offsets.BootOffset + 1] % 2;
                        // Bit 6 of value goes to the next byte and the rest is reduced modulo 64;
                        // for 70, i = 1 and value becomes 6.
                        int i; if (value < 64) i = 0; else i = 1; c[d] = (byte)(e + i); value %= 64;
                        // Keeps the first byte's two low bits and puts value in the upper six, so
                        // 6 gives (b % 4) + 24.
                        k.EditorDataBase.SaveBytes[this.Offsets.BootOffset] = (byte)(k.EditorDataBase.SaveBytes[this.Offsets.BootOffset] % 4 + value * 4);
                        break;

                    case "XBOX": break;

                    default: break;
                }

            }
        }

        public bool UntuckedShirt
        {
            get
            {
                switch (k.EditorDataBase.Platform)
                {
                    case "PC": return k.EditorDataBase.SaveBytes[this.Offsets.UntuckedShirtOffset] >= 0x80;

                    case "XBOX": return false;

                    default: return false;
                }

            }

            set
            {
                switch (k.EditorDataBase.Platform)
                {
                    case "PC":
                        // Adds or subtracts 128 only when the high bit differs from value, so the
                        // low seven bits stay and the byte never wraps.
                        if (value && k.EditorDataBase.SaveBytes[this.Offsets.UntuckedShirtOffset] <= 127)
                        { k.EditorDataBase.SaveBytes[this.Offsets.UntuckedShirtOffset] += 128; }
                        else
                        { if (!value && k.EditorDataBase.SaveBytes[this.Offsets.UntuckedShirtOffset] > 127) k.EditorDataBase.SaveBytes[this.Offsets.UntuckedShirtOffset] -= 128; }
                        break;

                    case "XBOX": break;

                    default: break;
                }

            }
        }

        public bool TightKit
        {
            get
            {
                switch (k.EditorDataBase.Platform)
                {
                    case "PC": return k.EditorDataBase.SaveBytes[this.Offsets.TightKitOffset] >= 0x80;

                    case "XBOX": return false;

                    default: return false;
                }

            }

            set
            {
                switch (k.EditorDataBase.Platform)
                {
                    case "PC":
                        if (value && k.EditorDataBase.SaveBytes[this.Offsets.TightKitOffset] <= 127)
                        { k.EditorDataBase.SaveBytes[this.Offsets.TightKitOffset] += 128; }
                        else
                        { if (!value && k.EditorDataBase.SaveBytes[this.Offsets.TightKitOffset] > 127) k.EditorDataBase.SaveBytes[this.Offsets.TightKitOffset] -= 128; }
                        break;

                    case "XBOX": break;

                    default: break;
                }

            }
        }

        /// <summary>
        /// True when the byte at index a is at least b; with b = 128, as Gloves uses, that is its
        /// high bit.
        /// </summary>
        bool ReadFlag(int a, int b)
        {
            return k.EditorDataBase.SaveBytes[a] / b > 0;
        }

        /// <summary>
        /// Adds or subtracts b only when ReadFlag's test disagrees with c, so writing the same
        /// value twice leaves the byte unchanged.
        /// </summary>
        void WriteFlag(int a, int b, bool c)
        {
            int d = k.EditorDataBase.SaveBytes[a] / b;
            if (c && d < 1)
            { k.EditorDataBase.SaveBytes[a] += (byte)(b * 1); }
            else
            {
                if (!c && d > 0)
                { k.EditorDataBase.SaveBytes[a] -= (byte)(b * 1); }
            }
        }

        public bool Gloves
        {
            // No platform switch here, so Gloves reads and writes on every platform.
            get { return this.ReadFlag(this.Offsets.GlovesOffset, 128); }
            set { this.WriteFlag(this.Offsets.GlovesOffset, 128, value); }
        }
    }
}
