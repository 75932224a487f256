/*
 * Reads and writes the fields of one player entry inside the shared save buffer
 * `PlayerRecord.SaveBytes`, using byte positions from an `OffsetTable` and field lengths from a
 * `FieldSizes` instance. Each property reads or writes the buffer directly, so nothing is cached
 * and every change takes effect at once. The integer index is handled per platform: the PC path
 * uses BitConverter in machine order, and the XBOX path reverses the byte order. `Spacing` is
 * fixed to 0 on XBOX. `PlayerType` and the `AktivovanyEdit` setter are derived from `Index` and
 * `PlayerName`, so those bytes must be valid before either is used.
 */
using System;
using System.Text;

namespace PlayerData3
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    sealed class PlayerRecord : PES2011.Main
    {
        /// <summary>
        /// Byte positions of each field within the buffer. With the defaults the name takes bytes
        /// 50 to 95, the shirt name follows at 96 to 111, and the four commentary bytes sit at 112
        /// to 115.
        /// </summary>
        public class OffsetTable
        {
            internal int IndexOffset;
            internal int SpareOffset;
            internal int NameOffset = 50;
            internal int CommentaryOffset = 112;
            internal int UnusedOffset = 117;
            internal int ShirtNameOffset = 96;
            internal int SpacingOffset = 116;
            internal int EditFlagOffset = 117;
        }
        public class FieldSizes
        {
            internal int NameLength = 46;
            internal int ShirtNameLength = 16;
        }
        /// <summary>
        /// Each record has its own tables, so offsets can be changed on one instance without
        /// affecting others. The buffer they index is static and shared by every record.
        /// </summary>
        internal OffsetTable Offsets = new OffsetTable();
        internal FieldSizes Sizes = new FieldSizes();
        internal PlayerRecord()
        {
        }
        public int Index
        {
            // On PC the four bytes at `IndexOffset` are read in machine order. On XBOX bytes 0 to
            // 3 are reversed before conversion, so stored 00 00 01 2C gives 300. Any other
            // platform gives -1.
            get
            {
                if (PlayerRecord.Platform == "PC")
                {
                    return BitConverter.ToInt32(PlayerRecord.SaveBytes, Offsets.IndexOffset);
                }
                else if (PlayerRecord.Platform == "XBOX")
                {
                    byte[] b = new byte[4];
                    Buffer.BlockCopy(PlayerRecord.SaveBytes, 0, b, 3, 1);
                    Buffer.BlockCopy(PlayerRecord.SaveBytes, 1, b, 2, 1);
                    Buffer.BlockCopy(PlayerRecord.SaveBytes, 2, b, 1, 1);
                    Buffer.BlockCopy(PlayerRecord.SaveBytes, 3, b, 0, 1);
                    return BitConverter.ToInt32(b, 0);
                }
                else return -1;
            }
            set
            {
                if (PlayerRecord.Platform == "PC")
                {
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, PlayerRecord.SaveBytes, Offsets.IndexOffset, 4);
                }
                else if (PlayerRecord.Platform == "XBOX")
                {
                    // The value is laid out in machine order in a scratch array, then copied back
                    // reversed into bytes 0 to 3.
                    byte[] b = new byte[4];
                    Buffer.BlockCopy(BitConverter.GetBytes(value), 0, b, Offsets.IndexOffset, 4);
                    Buffer.BlockCopy(b, 0, PlayerRecord.SaveBytes, 3, 1);
                    Buffer.BlockCopy(b, 1, PlayerRecord.SaveBytes, 2, 1);
                    Buffer.BlockCopy(b, 2, PlayerRecord.SaveBytes, 1, 1);
                    Buffer.BlockCopy(b, 3, PlayerRecord.SaveBytes, 0, 1);
                }
            }
        }
        public string PlayerType
        {
            get
            {
                // The checks run in this order and the first match wins. An index at or above the
                // first edit id is Edit even if a later range also contains it, and index 0 is
                // reported Unusable only when no ML range contains it.
                if (this.Index >= PES2011.Player.Constants._prvniHracEdit)
                    return "Edit";

                if (this.Index >= PES2011.Player.Constants._idPrvniMLYoung &&
                    this.Index <= PES2011.Player.Constants._idPosledniMLYoung)
                    return "ML Youth";

                if ((this.Index >= PES2011.Player.Constants._idPrvniMLDefault_01 &&
                    this.Index <= PES2011.Player.Constants._idPosledniMLDefault_01) ||
                    (this.Index >= PES2011.Player.Constants._idPrvniMLDefault_02 &&
                    this.Index <= PES2011.Player.Constants._idPosledniMLDefault_02))
                    return "ML Default";

                if (this.Index == 0) return "Unusable";

                if (this.Index >= PES2011.Player.Constants._idPrvniTeamStaff &&
                    this.Index <= PES2011.Player.Constants._idPosledniTeamStaff)
                    return "Team staff";

                return "Default";
            }
        }
        public string PlayerName
        {
            get
            {
                // Only the part before the first zero byte is returned, so a field of all zeros
                // gives an empty string.
                string[] retVal = new UTF8Encoding().GetString(PlayerRecord.SaveBytes, Offsets.NameOffset, Sizes.NameLength).Split(new char[] { '\0' });
                return retVal[0];
            }
            set
            {
                // A placeholder name starting with <unnamed_ is stored as empty when there is no
                // shirt name, so such an entry reads back blank.
                if (value.Trim().ToLower().StartsWith("<unnamed_") && string.IsNullOrEmpty(ShirtName)) value = string.Empty;

                // The whole field is zeroed first so that bytes of a longer earlier name don't
                // remain after the new one, since the getter stops at the first zero.
                for (int i = Offsets.NameOffset; i < Offsets.NameOffset + Sizes.NameLength; i++)
                    PlayerRecord.SaveBytes[i] = 0;
                // The value is shortened until its UTF-8 bytes fit in the 46-byte field, since
                // multi-byte characters take more than one byte each.
                while (System.Text.Encoding.UTF8.GetByteCount(value) > Sizes.NameLength) value = value.Substring(0, value.Length - 1);
                // A name that fills all 46 bytes has no zero after it. The getter still ends it
                // correctly because it decodes only 46 bytes.
                System.Text.Encoding.UTF8.GetBytes(value, 0, value.Length, PlayerRecord.SaveBytes, Offsets.NameOffset);
            }
        }
        public int Commentary
        {
            get
            {
                // Four bytes at `CommentaryOffset` in machine byte order, the same on every
                // platform.
                return BitConverter.ToInt32(PlayerRecord.SaveBytes, Offsets.CommentaryOffset);
            }
            set
            {
                Buffer.BlockCopy(BitConverter.GetBytes(value), 0, PlayerRecord.SaveBytes, Offsets.CommentaryOffset, 4);
            }
        }
        public string ShirtName
        {
            get
            {
                string[] retVal = new UTF8Encoding().GetString(PlayerRecord.SaveBytes, Offsets.ShirtNameOffset, Sizes.ShirtNameLength).Split(new char[] { '\0' });
                // Decoded like `PlayerName`, then spaces at both ends are trimmed.
                return retVal[0].Trim(new char[] { ' ' });
            }
            set
            {
                // Cleared first for the same reason as the name field.
                for (int i = Offsets.ShirtNameOffset; i < Offsets.ShirtNameOffset + Sizes.ShirtNameLength; i++)
                    PlayerRecord.SaveBytes[i] = 0;
                // Shortened until it fits in 16 UTF-8 bytes.
                while (System.Text.Encoding.UTF8.GetByteCount(value) > Sizes.ShirtNameLength) value = value.Substring(0, value.Length - 1);
                System.Text.Encoding.UTF8.GetBytes(value, 0, value.Length, PlayerRecord.SaveBytes, Offsets.ShirtNameOffset);
            }
        }
        public int Spacing
        {
            get
            {
                if (PlayerRecord.Platform == "PC")
                {
                    // The byte holds the value minus one, so a stored 0 reads as 1.
                    return PlayerRecord.SaveBytes[Offsets.SpacingOffset] + 1;
                }
                else if (PlayerRecord.Platform == "XBOX")
                {
                    return 0;
                }
            return 0;
            }
            set
            {
                if (PlayerRecord.Platform == "PC")
                {
                    // The cast keeps only the low byte without a check, so setting 0 stores 255,
                    // which then reads back as 256.
                    PlayerRecord.SaveBytes[Offsets.SpacingOffset] = (byte)(value - 1);
                }
                else if (PlayerRecord.Platform == "XBOX")
                {
                    return;
                }
            }
        }
        /// <summary>
        /// The getter returns the raw edit flag byte. The setter ignores the assigned value and
        /// instead sets or clears the flag based on `PlayerType` and `PlayerName`.
        /// </summary>
        public int AktivovanyEdit
        {
            get
            {
                return PlayerRecord.SaveBytes[Offsets.EditFlagOffset];
            }
            set
            {
                if (this.PlayerType == "Edit" && (!string.IsNullOrEmpty(this.PlayerName)) &&
                    (PlayerRecord.SaveBytes[Offsets.EditFlagOffset] == 0))
                {
                    // Starting from 0 this gives 7. A non-empty name starting with <unnamed_ also
                    // lands here when the flag is 0, because this branch is tested first.
                    PlayerRecord.SaveBytes[Offsets.EditFlagOffset] += 7;
                }
                else if (this.PlayerType == "Edit" &&
                    (string.IsNullOrEmpty(this.PlayerName) || this.PlayerName.Trim().ToLower().StartsWith("<unnamed_")))
                {
                    // Clears the flag only when its low three bits are all set, for example 7 or
                    // 15. A flag of 5 is kept.
                    if (PlayerRecord.SaveBytes[Offsets.EditFlagOffset] % 8 >= 7)
                    {
                        PlayerRecord.SaveBytes[Offsets.EditFlagOffset] = 0;
                    }
                }

            }
        }
    }
}
