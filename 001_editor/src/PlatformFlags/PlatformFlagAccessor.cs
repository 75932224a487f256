/*
 * Reads and writes a slot index and a one-bit flag packed into the inherited SaveData bytes,
 * picking the layout by the inherited Platform string. Only "PC" touches bytes 204, 205 and 161;
 * "XBOX" and any other value get 0 or false and leave the data unchanged.
 */
using AddPlayers;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PlatformFlags
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    internal sealed class PlatformFlagAccessor : SaveStorage.Buffers
    {
        [MethodImpl(MethodImplOptions.NoInlining)] internal PlatformFlagAccessor() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetSlotIndex()
        {
            switch (Platform)
            {
                case "PC":
                {
                    new PlatformStorage.SaveChecksum(SaveData);
                    // low is the top three bits of byte 204 (0 to 7); the chain of remainders
                    // reduces byte 205 to its low two bits (0 to 3). Example: bytes 96 and 5 give
                    // low 3, high 1, result 1*8+3-1 = 10.
                    int low = SaveData[204] / 32, high = SaveData[205] % 128;
                    high %= 64;
                    high %= 32;
                    high %= 16;
                    high %= 8;
                    high %= 4;
                    return high * 8 + low - 1;
                }
                case "XBOX": return 0;
                default: return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSlotIndex(int value)
        {
            switch (Platform)
            {
                case "PC":
                {
                    // The inverse split of GetSlotIndex: for 10, 11 gives high 1 and low 3;
                    // reading it back matches only while value+1 lies between 0 and 31.
                    value++;
                    int high = value / 8, low = value % 8, kept = SaveData[204] % 32;
                    SaveData[204] = (byte)(kept + low * 32);
                    kept = SaveData[205] % 128;
                    kept %= 64;
                    kept %= 32;
                    kept %= 16;
                    kept %= 8;
                    kept %= 4;
                    SaveData[205] = (byte)(SaveData[205] - kept + high);
                    break;
                }
                case "XBOX": break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsFlagSet()
        {
            switch (Platform)
            {
                case "PC": return SaveData[161] > 127;
                case "XBOX": return false;
                default: return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetFlag(bool value)
        {
            switch (Platform)
            {
                case "PC":
                {
                    // Changes only the top bit, and only when it differs, so the other bits stay
                    // intact.
                    if (value && SaveData[161] <= 127)
                        SaveData[161] += 128;
                    else if (!value && SaveData[161] > 127)
                        SaveData[161] -= 128;
                    break;
                }
                case "XBOX": break;
            }
        }
    }
}
