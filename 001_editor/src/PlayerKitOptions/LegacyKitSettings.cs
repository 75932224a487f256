/*
 * Reads and writes three kit options as bits in the shared byte array Main.kD8qZ56a1, at byte
 * indexes held by the LegacyKitOffsets instance the constructor builds. Each property switches on
 * Main.OuoiEdfW6 and acts only when it equals "PC"; "XBOX" and any other value read as 0 or false
 * and discard writes. Boot occupies the upper six bits of one byte, while UntuckedShirt and
 * TightKit are each the high bit of their byte.
 */
using PES2011;
using System.ComponentModel;

namespace PlayerKitOptions
{
    /// <summary>
    /// COMPRISES THE PLAYER'S SETTINGS DATA
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    sealed class LegacyKitSettings : Main
    {
        public class LegacyKitOffsets
        {
            public LegacyKitOffsets()
            { AttributeGuards.AppInitializer.r7FqKF8Jr(); }
            internal int BootOffset = 0xCD;
            internal int UntuckedShirtOffset = 0xA5;
            internal int TightKitOffset = 0xC7;
        }

        /// <summary>
        /// Null until the constructor sets it; every property indexes through it.
        /// </summary>
        internal LegacyKitSettings.LegacyKitOffsets Offsets = null;

        internal LegacyKitSettings()
        { AttributeGuards.AppInitializer.r7FqKF8Jr();

            this.Offsets = new LegacyKitSettings.LegacyKitOffsets();
        }

        public int Boot
        {
            get 
            {
                switch (Main.OuoiEdfW6)
                {
                    // Dividing by 4 drops the two low bits, so results run 0–63; a byte of 0x1B
                    // gives 6.
                    case "PC": return Main.kD8qZ56a1[this.Offsets.BootOffset] / 4;

                    case "XBOX": return 0;

                    default: return 0;
                }

            }

            set 
            {
                switch (Main.OuoiEdfW6)
                {
                    // Keeps the byte's two low bits and stores value in the upper six: value 6 on
                    // a byte whose low bits are 3 gives 3 + 24 = 27.
                    case "PC": Main.kD8qZ56a1[this.Offsets.BootOffset] = (byte)(Main.kD8qZ56a1[this.Offsets.BootOffset] % 4 + value * 4); break;

                    case "XBOX": break;

                    default: break;
                }

            }
        }

        public bool UntuckedShirt
        {
            get 
            {
                switch (Main.OuoiEdfW6)
                {
                    case "PC": return Main.kD8qZ56a1[this.Offsets.UntuckedShirtOffset] >= 0x80;

                    case "XBOX": return false;

                    default: return false;
                }

            }

            set 
            {
                switch (Main.OuoiEdfW6)
                {
                    case "PC":
                        // Changes the byte by 128 only when its high bit differs from value,
                        // keeping the other seven bits and avoiding wrap-around.
                        if (value && Main.kD8qZ56a1[this.Offsets.UntuckedShirtOffset] <= 127)
                        { Main.kD8qZ56a1[this.Offsets.UntuckedShirtOffset] += 128; }
                        else
                        { if (!value && Main.kD8qZ56a1[this.Offsets.UntuckedShirtOffset] > 127) Main.kD8qZ56a1[this.Offsets.UntuckedShirtOffset] -= 128; }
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
                switch (Main.OuoiEdfW6)
                {
                    case "PC": return Main.kD8qZ56a1[this.Offsets.TightKitOffset] >= 0x80;

                    case "XBOX": return false;

                    default: return false;
                }

            }

            set
            {
                switch (Main.OuoiEdfW6)
                {
                    case "PC":
                        // Same high-bit toggle as UntuckedShirt, applied at TightKitOffset.
                        if (value && Main.kD8qZ56a1[this.Offsets.TightKitOffset] <= 127)
                        { Main.kD8qZ56a1[this.Offsets.TightKitOffset] += 128; }
                        else
                        { if (!value && Main.kD8qZ56a1[this.Offsets.TightKitOffset] > 127) Main.kD8qZ56a1[this.Offsets.TightKitOffset] -= 128; }
                        break;

                    case "XBOX": break;

                    default: break;
                }

            }
        }
    }
}
