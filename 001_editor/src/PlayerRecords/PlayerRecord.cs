/*
 * Presents one player record as properties, each read from and written to fixed byte offsets in
 * SaveBytes. Platform decides the byte order of Index and whether Spacing exists. Name fields are
 * decoded as UTF-8 up to the first NUL, and they are zero-filled before a new value is written.
 * Platform must be set before any property that switches on it is read.
 */
using System;
using System.Text;

namespace PlayerRecords
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    internal sealed class PlayerRecord : IyPO2wT3MuJMZHeEyq.IPlayerRecord
    {
        internal PlayerRecord()
        {
        }

        /// <summary>
        /// On "PC", bytes 0-3 are read in BitConverter's host order, which is little-endian on
        /// typical PCs. On "XBOX" they are reversed first, so bytes 00 00 01 2C give 300 on such a
        /// host. Any other platform reads as -1 and ignores writes.
        /// </summary>
        public int Index
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        return (BitConverter.ToInt32(SaveBytes, 0));

                    case "XBOX":
                        byte[] bytes = new byte[4];

                        // The four single-byte copies reverse the byte order.
                        Buffer.BlockCopy(SaveBytes, 0, bytes, 3, 1);
                        Buffer.BlockCopy(SaveBytes, 1, bytes, 2, 1);
                        Buffer.BlockCopy(SaveBytes, 2, bytes, 1, 1);
                        Buffer.BlockCopy(SaveBytes, 3, bytes, 0, 1);

                        return (BitConverter.ToInt32(bytes, 0));

                    default:
                        return (-1);
                }
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, SaveBytes, 0, 4);
                        break;

                    case "XBOX":
                        byte[] bytes = new byte[4];
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, bytes, 0, 4);

                        // This mirrors the getter and writes the value's bytes into slots 3, 2, 1,
                        // 0.
                        Buffer.BlockCopy(bytes, 0, SaveBytes, 3, 1);
                        Buffer.BlockCopy(bytes, 1, SaveBytes, 2, 1);
                        Buffer.BlockCopy(bytes, 2, SaveBytes, 1, 1);
                        Buffer.BlockCopy(bytes, 3, SaveBytes, 0, 1);

                        break;
                }
            }
        }

        // Additional Info
        public string PlayerType { get { return ("Default"); } }

        // Player Name
        public string PlayerName
        {
            // The name field is bytes 50-95, 46 in all, and reading stops at the first NUL.
            get { return (new System.Text.UTF8Encoding().GetString(SaveBytes, 50, 46).Split(new char[] { '\0' })[0]); }
            set
            {
                // A name starting with "<unnamed_", ignoring case and surrounding spaces, is
                // stored empty, but only when ShirtName is empty too. The value must not be null.
                if (value.Trim().ToLower().StartsWith("<unnamed_") && string.IsNullOrEmpty(ShirtName))
                    value = string.Empty;

                // Clearing the whole field first keeps no tail of a longer old name, and the
                // leftover zeros end the new one.
                for (int k = 50; k <= 95; k++)
                    SaveBytes[k] = 0x00;
                byte[] nameBytes = System.Text.Encoding.UTF8.GetBytes(value);
                // Names longer than 46 bytes are cut. A name of exactly 46 bytes leaves no NUL, so
                // the getter returns all 46.
                Buffer.BlockCopy(nameBytes, 0, SaveBytes, 50, Math.Min(nameBytes.Length, 46));
            }
        }

        // Commentary Name
        public int Commentary
        {
            // Signed 16-bit at bytes 112-113. Only the int's two low bytes are written, so 40000
            // reads back as -25536 on a little-endian host.
            get { return (BitConverter.ToInt16(SaveBytes, 112)); }
            set { Buffer.BlockCopy(BitConverter.GetBytes(value), 0, SaveBytes, 112, 2); }
        }

        // Shirt Name
        public string ShirtName
        {
            // The shirt field is bytes 96-111; it is cut at the first NUL and then trimmed of
            // spaces.
            get { return (new System.Text.UTF8Encoding().GetString(SaveBytes, 96, 16).Split(new char[] { '\0' })[0].Trim(new char[] { ' ' })); }
            set
            {
                for (int k = 96; k <= 111; k++)
                    SaveBytes[k] = 0x00;
                byte[] shirtBytes = System.Text.Encoding.UTF8.GetBytes(value);
                Buffer.BlockCopy(shirtBytes, 0, SaveBytes, 96, Math.Min(shirtBytes.Length, 16));
            }
        }

        // Spacing
        public int Spacing
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // Byte 0x72 holds the value minus one: 1 is stored as 0, and only values 1
                        // to 256 survive a round trip.
                        return ((int)(SaveBytes[0x72] + 1));

                    case "XBOX":
                        // XBOX has no such byte, so reads give 0 and writes are ignored.
                        return (0);

                    default:
                        return (0);
                }
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        SaveBytes[0x72] = (byte)(value - 1);
                        break;

                    case "XBOX":
                        break;
                }
            }
        }
    }
}
