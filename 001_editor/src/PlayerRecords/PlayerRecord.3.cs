/*
 * Exposes the fields of one player record held in the shared MainWindow.Data buffer, at positions
 * from RecordOffsets and RecordLengths. The fields are the index, the UTF-8 name and shirt name,
 * the commentary id, spacing and the edit-activation byte. Getters decode the bytes on every call
 * and setters write straight back, so properties see each other's changes only through that
 * buffer. Index decides PlayerType, which AktivovanyEdit uses together with PlayerName to set or
 * clear the activation byte. The text setters clear their whole field and then write through
 * WriteText.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using PES2011.Player;
using editor;

namespace PlayerRecords
{
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class PlayerRecord : MainWindow
    {
        internal RecordOffsets Offsets = new RecordOffsets();
        internal RecordLengths Lengths = new RecordLengths();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PlayerRecord()
        {
        }

        public Int32 Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                Byte[] buffer;
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // PC reads the four bytes at IndexOffset in BitConverter's machine order.
                        return BitConverter.ToInt32(MainWindow.Data, Offsets.IndexOffset);
                    case "XBOX":
                        // XBOX holds the index big-endian in bytes 0 to 3, which are copied in
                        // reverse order before conversion. Bytes 00 00 01 2C read as 300 on a
                        // little-endian machine.
                        buffer = new Byte[4];
                        System.Buffer.BlockCopy(MainWindow.Data, 0, buffer, 03, 01);
                        System.Buffer.BlockCopy(MainWindow.Data, 1, buffer, 02, 01);
                        System.Buffer.BlockCopy(MainWindow.Data, 2, buffer, 01, 01);
                        System.Buffer.BlockCopy(MainWindow.Data, 3, buffer, 00, 01);
                        return BitConverter.ToInt32(buffer, 0);
                }
                return -1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                Byte[] buffer;
                switch (MainWindow.Platform)
                {
                    case "PC":
                        System.Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MainWindow.Data, Offsets.IndexOffset, 4);
                        break;
                    case "XBOX":
                        buffer = new Byte[4];
                        System.Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buffer, Offsets.IndexOffset, 4);
                        // Does the reverse of the getter: byte 0 of the converted value goes to
                        // Data[3] and byte 3 goes to Data[0].
                        System.Buffer.BlockCopy(buffer, 0, MainWindow.Data, 3, 01);
                        System.Buffer.BlockCopy(buffer, 1, MainWindow.Data, 2, 01);
                        System.Buffer.BlockCopy(buffer, 2, MainWindow.Data, 1, 01);
                        System.Buffer.BlockCopy(buffer, 3, MainWindow.Data, 0, 01);
                        break;
                }
            }
        }

        // Method will distinguish the player type (edit/default/youth)
        // by using its Index
        public String PlayerType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The checks run in this order, so an index that falls in more than one range gets
                // the first match. Index is reread from the buffer for each comparison.
                if (Index >= Constants._prvniHracEdit)
                {
                    return "Edit";
                }
                if (Index >= Constants._idPrvniMLYoung && (Index <= Constants._idPosledniMLYoung))
                {
                    return "ML Youth";
                }
                if ((Index >= Constants._idPrvniMLDefault_01 && (Index <= Constants._idPosledniMLDefault_01))
                    ||
                    (Index >= Constants._idPrvniMLDefault_02 && (Index <= Constants._idPosledniMLDefault_02)))
                {
                    return "ML Default";
                }
                if (Index == 0)
                {
                    return "Unusable";
                }
                return "Default";
            }
        }

        // Player name. While returning, cuts the rest nulls and returns
        // only the part before the first null. When writing, if the name
        // is the <unnamed_xxxx> and there is no shirt name, the player
        // will be set to nameless
        public String PlayerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return
                    new UTF8Encoding().GetString(MainWindow.Data, Offsets.NameOffset,
                                                 Lengths.NameLength).Split('\0')[0];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // ShirtName is read here, before the name field is cleared. A placeholder such as
                // "<unnamed_0001>" (any case, surrounding spaces ignored) is stored as empty only
                // when no shirt name is set.
                if (value.Trim().ToLower().StartsWith("<unnamed_") && String.IsNullOrEmpty(ShirtName))
                {
                    value = String.Empty;
                }
                // Clearing all 46 bytes first means a shorter new name leaves no tail of the old
                // one, and the getter's split at the first null ends the name there.
                for (Int32 i = Offsets.NameOffset; i < (Offsets.NameOffset + Lengths.NameLength); i++)
                {
                    MainWindow.Data[i] = 0;
                }
                // Text that encodes to more than 46 bytes is cut to fit the field.
                WriteText(value, Offsets.NameOffset, Lengths.NameLength);
            }
        }

        public Int32 Commentary
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Reads two bytes at 112 as an unsigned 16-bit value, so the result is 0 to 65535.
                return BitConverter.ToUInt16(MainWindow.Data, Offsets.CommentaryOffset);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Writes only the first two bytes of the Int32's BitConverter bytes. On a
                // little-endian machine these are the low 16 bits, so 70000 is stored as 4464.
                System.Buffer.BlockCopy(BitConverter.GetBytes(value), 0, MainWindow.Data, Offsets.CommentaryOffset, 2);
            }
        }

        // Player shirt name
        // Cut at the first null and trimmed of spaces
        public String ShirtName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return
                    new UTF8Encoding().GetString(MainWindow.Data, Offsets.ShirtNameOffset, Lengths.ShirtNameLength).Split('\0')[0].Trim(' ');
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                for (Int32 i = Offsets.ShirtNameOffset; i < (Offsets.ShirtNameOffset + Lengths.ShirtNameLength); i++)
                {
                    MainWindow.Data[i] = 0;
                }
                // The 16-byte shirt name field starts at offset 96, so text that encodes to more
                // than 16 bytes is cut to keep the commentary bytes at 112 intact.
                WriteText(value, Offsets.ShirtNameOffset, Lengths.ShirtNameLength);
            }
        }

        // Writes the UTF-8 bytes of the text, cut to the field length without
        // splitting a multi-byte character
        private static void WriteText(String value, Int32 offset, Int32 length)
        {
            Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value);
            // Example: a 16-byte field and 15 ASCII characters plus "é" encode to 17 bytes. count
            // starts at 16, and byte 16 is a continuation byte (binary 10xxxxxx), so count drops
            // to 15 and the "é" is left out whole.
            Int32 count = Math.Min(bytes.Length, length);
            while (count > 0 && count < bytes.Length && (bytes[count] & 0xC0) == 0x80)
            {
                count--;
            }
            // Bytes after count are not touched, so callers clear the field first to leave zero
            // padding.
            System.Buffer.BlockCopy(bytes, 0, MainWindow.Data, offset, count);
        }

        public Int32 Spacing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // The value is stored zero-based and returned one-based, so byte 0 reads
                        // as 1.
                        return MainWindow.Data[Offsets.SpacingOffset] + 1;
                    case "XBOX":
                        return 0;
                }
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                switch (MainWindow.Platform)
                {
                    case "PC":
                        // A value of 0 becomes -1, which wraps to byte 255 under the default
                        // unchecked cast.
                        MainWindow.Data[Offsets.SpacingOffset] = (Byte)(value - 1);
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        // Activate Edit Player
        public Int32 AktivovanyEdit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return MainWindow.Data[Offsets.ActivatedEditOffset];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The new byte comes from the record's own state. An Edit player with a non-empty
                // name and a zero byte gets 7, which sets the low three bits.
                if (PlayerType == "Edit" && !String.IsNullOrEmpty(PlayerName) &&
                    MainWindow.Data[Offsets.ActivatedEditOffset] == 0)
                {
                    MainWindow.Data[Offsets.ActivatedEditOffset] =
                        (Byte)(MainWindow.Data[Offsets.ActivatedEditOffset] + 0x07);
                }
                else if (PlayerType == "Edit")
                {
                    // An Edit player whose name is empty or an "<unnamed_" placeholder has the
                    // byte reset to 0, but only when its low three bits are all set. Any other
                    // byte, and any non-Edit player, is left unchanged.
                    if (String.IsNullOrEmpty(PlayerName) ||
                        PlayerName.Trim().ToLower().StartsWith("<unnamed_"))
                    {
                        if ((MainWindow.Data[Offsets.ActivatedEditOffset] % 8) >= 0x07)
                        {
                            MainWindow.Data[Offsets.ActivatedEditOffset] = 0x00;
                        }
                    }
                }
            }
        }

        public class RecordLengths
        {
            internal int NameLength = 46;
            internal int ShirtNameLength = 16;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RecordLengths()
            {
            }
        }

        public class RecordOffsets
        {
            internal int IndexOffset;
            internal int ReservedOffset;
            /// <summary>
            /// Layout: name at 50 to 95, shirt name at 96 to 111, commentary at 112 to 113, spacing
            /// at 116 and the activation byte at 117. The name field ends where the shirt name
            /// begins.
            /// </summary>
            internal int NameOffset = 50;
            internal int CommentaryOffset = 112;
            internal int EditFlagOffset = 117;
            internal int ShirtNameOffset = 96;
            internal int SpacingOffset = 116;
            internal int ActivatedEditOffset = 117;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public RecordOffsets()
            {
            }
        }
    }
}
