/*
 * Reads and writes the fields of one player record inside the shared byte buffer
 * TeamDataCore.Data, at fixed positions taken from RecordOffsets and NameFieldLayout. Index and
 * Spacing change their encoding with the TeamDataCore.Platform string, while the text fields and
 * Commentary use one layout everywhere. PlayerType classifies the record from Index. The
 * AktivovanyEdit setter sets or clears its flag byte from the stored name and type, so its effect
 * depends on the name and index already written.
 */
#region

using System;
using System.ComponentModel;
using System.Text;
using PesTeamData.Core;

#endregion

namespace PlayerSlotEditing {
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    internal sealed class PlayerRecord : TeamDataCore {
        /// <summary>
        /// Compared with PlayerName in the AktivovanyEdit setter, where a record carrying this
        /// exact name is handled as a free slot.
        /// </summary>
        internal const String FreeSlotLabel = "ZZ [Free slot]";
        internal RecordOffsets Offsets = new RecordOffsets();
        /// <summary>
        /// Indices that PlayerType reports as "Unusable". They are checked only after the edit
        /// threshold and the team staff range, so an index that already matched one of those never
        /// reaches this list.
        /// </summary>
        private int[] UnusableIndices = new[]
        {
            3242, 1858, 1860, 1861, 1862, 1863, 1864,
            1865, 1866, 1867, 1868, 1869, 1870, 1871,
            1872, 1873, 1875, 1877, 1878, 1879
        };

        internal NameFieldLayout NameOffsets = new NameFieldLayout();

        public Int32 Index
        {
            get
            {
                // On "PC" the value is read from IndexOffset in the host byte order, and negative
                // values are clamped to 0. For example, the bytes FF FF FF FF read as -1 and are
                // returned as 0. On "XBOX" the first four bytes of Data are reversed, so they are
                // read big-endian. Any other platform returns -1.
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        Int32 value1 = BitConverter.ToInt32(TeamDataCore.Data, Offsets.IndexOffset);
                        if (value1 < 0)
                        {
                            return 0;
                        }
                        return value1;
                    case "XBOX":
                        var buffer = new Byte[4];
                        Buffer.BlockCopy(TeamDataCore.Data, 0, buffer, 3, 1);
                        Buffer.BlockCopy(TeamDataCore.Data, 1, buffer, 2, 1);
                        Buffer.BlockCopy(TeamDataCore.Data, 2, buffer, 1, 1);
                        Buffer.BlockCopy(TeamDataCore.Data, 3, buffer, 0, 1);
                        return BitConverter.ToInt32(buffer, 0);
                }
                return -1;
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // A zero index on a record with no name is stored as FF FF FF FF. The
                        // getter turns that back into 0, so the round trip still gives 0.
                        if (value == 0 && String.IsNullOrEmpty(PlayerName))
                        {
                            TeamDataCore.Data[Offsets.IndexOffset] = 255;
                            TeamDataCore.Data[Offsets.IndexOffset + 1] = 255;
                            TeamDataCore.Data[Offsets.IndexOffset + 2] = 255;
                            TeamDataCore.Data[Offsets.IndexOffset + 3] = 255;
                            break;
                        }
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, TeamDataCore.Data,
                                         Offsets.IndexOffset, 4);
                        break;
                    case "XBOX":
                        // Writes the value into the first four bytes of Data in reverse order. For
                        // example, 1 is stored as 00 01 reversed across four bytes, 00 00 00 01.
                        var buffer = new Byte[4];
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, buffer, Offsets.IndexOffset, 4);
                        Buffer.BlockCopy(buffer, 0, TeamDataCore.Data, 3, 1);
                        Buffer.BlockCopy(buffer, 1, TeamDataCore.Data, 2, 1);
                        Buffer.BlockCopy(buffer, 2, TeamDataCore.Data, 1, 1);
                        Buffer.BlockCopy(buffer, 3, TeamDataCore.Data, 0, 1);
                        break;
                }
            }
        }

        public String PlayerType
        {
            get
            {
                // The order of these checks decides the result. An index at or above
                // _prvniHracEdit is "Edit" even if it also appears in UnusableIndices. Each
                // comparison reads Index again from the buffer.
                if (Index >= PES2012.Player.Constants._prvniHracEdit)
                {
                    return "Edit";
                }
                if (Index == 0)
                {
                    return "Unusable";
                }
                if (Index >= PES2012.Player.Constants._idPrvniTeamStaff && Index <= PES2012.Player.Constants._idPosledniTeamStaff)
                {
                    return "Team staff";
                }
                foreach (var t in UnusableIndices)
                {
                    if (Index == t)
                    {
                        return "Unusable";
                    }
                }
                return "Default";
            }
        }

        public String PlayerName
        {
            get
            {
                String[] parts;
                // Decodes all NameLength bytes as UTF-8 and keeps the text before the first NUL. A
                // field of all zeros therefore gives an empty string.
                parts = new UTF8Encoding().GetString(TeamDataCore.Data, Offsets.NameOffset, NameOffsets.NameLength)
                                              .Split("\0".ToCharArray());
                return parts[0];
            }
            set
            {
                // The value must not be null. A placeholder that starts with "<unnamed_" (compared
                // after Trim and ToLower) is stored as empty, but only when ShirtName is also
                // empty.
                if (value.Trim().ToLower().StartsWith("<unnamed_") && String.IsNullOrEmpty(ShirtName))
                {
                    value = String.Empty;
                }
                // Hapus
                // ReSharper disable once ForCanBeConvertedToForeach
                for (var i = Offsets.NameOffset; i < Offsets.NameOffset + NameOffsets.NameLength;
                     i++)
                {
                    // Clears the whole field first. This stops bytes from a longer old name from
                    // surviving, and it leaves a NUL after any name shorter than the field.
                    TeamDataCore.Data[i] = 0;
                }
                // Letakkan
                while (Encoding.UTF8.GetByteCount(value) > NameOffsets.NameLength) value = value.Substring(0, value.Length - 1);
                Encoding.UTF8.GetBytes(value, 0, value.Length, TeamDataCore.Data,
                                       Offsets.NameOffset);
            }
        }

        public String JapanesePlayerName
        {
            get
            {
                String[] parts;
                // Same decoding as PlayerName, but it starts at byte 4. With the 46-byte length
                // this field covers bytes 4 to 0x31, and ends exactly where the name field begins
                // at 0x32.
                parts = new UTF8Encoding().GetString(TeamDataCore.Data, Offsets.JapaneseNameOffset, NameOffsets.NameLength)
                                              .Split("\0".ToCharArray());
                return parts[0];
            }
            set
            {
                if (value.Trim().ToLower().StartsWith("<unnamed_") && String.IsNullOrEmpty(ShirtName))
                {
                    value = String.Empty;
                }
                // Hapus
                // ReSharper disable once ForCanBeConvertedToForeach
                for (var i = Offsets.JapaneseNameOffset; i < Offsets.JapaneseNameOffset + NameOffsets.NameLength; i++)
                {
                    TeamDataCore.Data[i] = 0;
                }
                // Letakkan
                while (Encoding.UTF8.GetByteCount(value) > NameOffsets.NameLength) value = value.Substring(0, value.Length - 1);
                Encoding.UTF8.GetBytes(value, 0, value.Length, TeamDataCore.Data,
                                       Offsets.JapaneseNameOffset);
            }
        }

        public Int32 Commentary
        {
            // Four bytes in host order with no platform switch, unlike Index.
            get { return BitConverter.ToInt32(TeamDataCore.Data, Offsets.CommentaryOffset); }
            set
            {
                Buffer.BlockCopy(BitConverter.GetBytes(value), 0, TeamDataCore.Data, Offsets.CommentaryOffset, 4);
            }
        }

        public String ShirtName
        {
            get
            {
                String[] parts;
                parts = new UTF8Encoding().GetString(TeamDataCore.Data, Offsets.ShirtNameOffset, NameOffsets.ShirtNameLength)
                                              .Split("\0".ToCharArray());
                // Spaces are also trimmed from both ends, so padding stored with spaces does not
                // show up.
                return parts[0].Trim(' ');
            }
            set
            {
                // Hapus
                // ReSharper disable once ForCanBeConvertedToForeach
                for (var i = Offsets.ShirtNameOffset; i < Offsets.ShirtNameOffset + NameOffsets.ShirtNameLength;
                     i++)
                {
                    TeamDataCore.Data[i] = 0;
                }
                // Letakkan
                while (Encoding.UTF8.GetByteCount(value) > NameOffsets.ShirtNameLength) value = value.Substring(0, value.Length - 1);
                Encoding.UTF8.GetBytes(value, 0, value.Length, TeamDataCore.Data,
                                       Offsets.ShirtNameOffset);
            }
        }

        public Int32 Spacing
        {
            get
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        // The stored byte holds the value minus one. A byte of 0 reads as 1, so
                        // values 1 to 256 fit one byte. On "XBOX" the getter always returns 0 and
                        // the setter writes nothing.
                        return TeamDataCore.Data[Offsets.SpacingOffset] + 1;
                    case "XBOX":
                        return 0;
                }
                return 0;
            }
            set
            {
                switch (TeamDataCore.Platform)
                {
                    case "PC":
                        TeamDataCore.Data[Offsets.SpacingOffset] = (Byte)(value - 1);
                        break;
                    case "XBOX":
                        break;
                }
            }
        }

        public Int32 AktivovanyEdit
        {
            // Returns the raw flag byte. The setter below derives the byte from the current name
            // and type, not from the assigned value.
            get { return TeamDataCore.Data[Offsets.EditFlagOffset]; }
            set
            {
                if (PlayerName == FreeSlotLabel)
                {
                    // A free slot whose flag byte satisfies flag % 8 >= 7 is reset to 0. For
                    // example, 7 and 15 are cleared, while 6 is kept.
                    if (PlayerType == "Edit" && TeamDataCore.Data[Offsets.EditFlagOffset] % 8 >= 7)
                    {
                        TeamDataCore.Data[Offsets.EditFlagOffset] = 0;
                    }
                    return;
                }
                if (PlayerType == "Edit"
                    && !String.IsNullOrEmpty(PlayerName) && TeamDataCore.Data[Offsets.EditFlagOffset] == 0)
                {
                    // A named edit record whose flag is still 0 gets 7. A later setter call on the
                    // same record, once its name is empty or a placeholder, clears it again
                    // through the % 8 test.
                    TeamDataCore.Data[Offsets.EditFlagOffset] += 7;
                    return;
                }
                // Only edit records whose name is empty or a "<unnamed_" placeholder go on to the
                // clearing step. Every other case leaves the byte unchanged.
                if (!(PlayerType == "Edit" && (String.IsNullOrEmpty(PlayerName) ||
                                               PlayerName.Trim().ToLower().StartsWith("<unnamed_")))) return;
                // ReSharper disable once RedundantIfElseBlock
                if (TeamDataCore.Data[Offsets.EditFlagOffset] % 8 >= 7)
                {
                    TeamDataCore.Data[Offsets.EditFlagOffset] = 0;
                }
            }
        }

        /// <summary>
        /// Offsets are relative to the start of Data. Names run 0x32 + 0x2E = 0x60, which is where
        /// the shirt name starts, and 0x60 + 0x10 = 0x70 is where Commentary starts. Commentary
        /// fills 0x70 to 0x73, then come Spacing at 0x74 and the flag at 0x75. ReservedOffset
        /// shares 0x75 with EditFlagOffset. IndexOffset and SlotOffset are left at 0.
        /// </summary>
        public class RecordOffsets
        {
            internal int IndexOffset;
            internal int SlotOffset;
            internal Int32 NameOffset, JapaneseNameOffset, CommentaryOffset, ReservedOffset, ShirtNameOffset, SpacingOffset, EditFlagOffset;

            public RecordOffsets()
            {
                JapaneseNameOffset = 4;
                NameOffset = 0x32;
                CommentaryOffset = 0x70;
                ReservedOffset = 0x75;
                ShirtNameOffset = 0x60;
                SpacingOffset = 0x74;
                EditFlagOffset = 0x75;
            }
        }

        /// <summary>
        /// Byte lengths, not character counts: 46 bytes for each name field and 16 bytes for the
        /// shirt name.
        /// </summary>
        public class NameFieldLayout
        {
            internal int NameLength, ShirtNameLength;

            public NameFieldLayout()
            {
                NameLength = 0x2E;
                ShirtNameLength = 0x10;
            }
        }
    }
}
