/*
 * Reads and writes one player record held in the inherited SaveBytes buffer, turning fixed byte
 * ranges into typed properties. Each property finds its bytes through the Offsets and Lengths
 * layouts, and Index and Spacing choose their encoding from the inherited Platform string.
 * PlayerType classifies the record from Index. The PlayerName and AktivovanyEdit setters read
 * ShirtName, PlayerName and PlayerType, so they act on the buffer's current contents. Text fields
 * are zero-filled before each write, so a shorter new value never leaves bytes of the old one
 * behind.
 */
using System;
using System.ComponentModel;
using System.Text;
using PES2011.Player;

namespace PlayerRecords
{
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    sealed class PlayerEntry : PES2011.Main
    {
        /// <summary>
        /// Layouts are per instance, so changing one entry's offsets does not move another's. With
        /// the defaults the name spans bytes 50–95, the shirt name 96–111, commentary 112–115,
        /// spacing 116 and the edit flag 117.
        /// </summary>
        internal OffsetLayout Offsets = new OffsetLayout();
        internal LengthLayout Lengths = new LengthLayout();

        #region |--- CONSTRUCTORS ---|
        internal PlayerEntry()
            : base()
        { }
        #endregion

        #region |--- PROPERTIES ---|
        public int Index
        {
            get
            {
                // On PC the index is read in BitConverter's native order at IndexOffset, which
                // defaults to 0. Platforms other than PC and XBOX yield -1.
                switch (Platform)
                {
                    case "PC":
                        return BitConverter.ToInt32(SaveBytes, Offsets.IndexOffset);

                    case "XBOX":
                        // XBOX keeps the four bytes in reverse order at the start of the buffer,
                        // so they are flipped before conversion. For example, stored 00 00 01 2C
                        // becomes 2C 01 00 00, which reads as 300 on a little-endian host.
                        byte[] x = new byte[4];
                        Buffer.BlockCopy(SaveBytes, 0, x, 3, 1);
                        Buffer.BlockCopy(SaveBytes, 1, x, 2, 1);
                        Buffer.BlockCopy(SaveBytes, 2, x, 1, 1);
                        Buffer.BlockCopy(SaveBytes, 3, x, 0, 1);
                        return BitConverter.ToInt32(x, 0);

                    default:
                        return -1;
                }
            }
            set
            {
                // Mirrors the getter's byte order. Platforms other than PC and XBOX leave the
                // buffer untouched.
                switch (Platform)
                {
                    case "PC":
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, SaveBytes, Offsets.IndexOffset, 4);                        
                        break;

                    case "XBOX":
                        byte[] y = new byte[4];
                        Buffer.BlockCopy(BitConverter.GetBytes(value), 0, y, Offsets.IndexOffset, 4);
                        Buffer.BlockCopy(y, 0, SaveBytes, 3, 1);
                        Buffer.BlockCopy(y, 1, SaveBytes, 2, 1);
                        Buffer.BlockCopy(y, 2, SaveBytes, 1, 1);
                        Buffer.BlockCopy(y, 3, SaveBytes, 0, 1);
                        break;
                }
            }
        }

        public string PlayerType
        {
            get
            {
                // Tests run top to bottom and the first match wins. The edit threshold therefore
                // overrides every range below it, and index 0 is reported as Unusable only when no
                // ML range covers it. Anything unmatched is Default.
                if (Index >= Constants._prvniHracEdit)
                {
                    return "Edit";
                }
                else if (Index >= Constants._idPrvniMLYoung && Index <= Constants._idPosledniMLYoung)
                {
                    return "ML Youth";
                }
                else if (Index >= Constants._idPrvniMLDefault_01 && Index <= Constants._idPosledniMLDefault_01 ||
                    Index >= Constants._idPrvniMLDefault_02 && Index <= Constants._idPosledniMLDefault_02)
                {
                    return "ML Default";
                }
                else if (Index == 0)
                {
                    return "Unusable";
                }
                else if (Index >= Constants._idPrvniTeamStaff && Index <= Constants._idPosledniTeamStaff)
                {
                    return "Team staff";
                }
                return "Default";
            }
        }

        public string PlayerName
        {
            get
            {
                // Decodes the whole fixed-width field and keeps only the text before the first
                // zero byte, so padding never shows up in the name.
                return (new UTF8Encoding().GetString(SaveBytes, Offsets.NameOffset, Lengths.NameLength)).Split('\0')[0];
            }
            set
            {
                // A placeholder starting with "<unnamed_" is stored as empty when the entry has no
                // shirt name. Case and surrounding spaces are ignored in this check.
                if (value.Trim().ToLower().StartsWith("<unnamed_") && string.IsNullOrEmpty(ShirtName))
                {
                    value = string.Empty;
                }

                // Zero-fills all 46 bytes first, so a shorter name ends in zeros and no bytes of
                // the old name remain.
                for (int i = Offsets.NameOffset; i < Offsets.NameOffset + Lengths.NameLength; i++)
                {
                    SaveBytes[i] = 0x00;
                }
                byte[] b = UTF8Encoding.UTF8.GetBytes(value);
                // An encoded name longer than 46 bytes is cut off at the end of the field.
                Buffer.BlockCopy(b, 0, SaveBytes, Offsets.NameOffset, Math.Min(b.Length, Lengths.NameLength));
            }
        }

        public int Commentary
        {
            get
            {
                // Commentary is read the same way on every platform, with no byte reversal.
                return BitConverter.ToInt32(SaveBytes, Offsets.CommentaryOffset);
            }
            set
            {
                Buffer.BlockCopy(BitConverter.GetBytes(value), 0, SaveBytes, Offsets.CommentaryOffset, 4);
            }
        }

        public string ShirtName
        {
            get
            {
                // Works like PlayerName, but also trims spaces, so a field padded with spaces
                // reads as empty.
                return (new UTF8Encoding().GetString(SaveBytes, Offsets.ShirtNameOffset, Lengths.ShirtNameLength)).Split('\0')[0].Trim(' ');
            }
            set
            {
                for (int i = Offsets.ShirtNameOffset; i < Offsets.ShirtNameOffset + Lengths.ShirtNameLength; i++)
                {
                    SaveBytes[i] = 0x00;
                }
                byte[] b = UTF8Encoding.UTF8.GetBytes(value);
                Buffer.BlockCopy(b, 0, SaveBytes, Offsets.ShirtNameOffset, Math.Min(b.Length, Lengths.ShirtNameLength));
            }
        }

        public int Spacing
        {
            get
            {
                switch (Platform)
                {
                    case "PC":
                        // On PC the stored byte is one lower than the value: a stored 0 reads as
                        // 1, and assigning 3 writes 2.
                        return SaveBytes[Offsets.SpacingOffset] + 1;
                    
                    case "XBOX":
                        // XBOX has no spacing byte here: the getter yields 0 and the setter writes
                        // nothing.
                        return 0;

                    default:
                        return 0;
                }
            }
            set
            {
                switch (Platform)
                {
                    case "PC":
                        SaveBytes[Offsets.SpacingOffset] = (byte)(value - 1);
                        break;
                }
            }
        }

        public int AktivovanyEdit
        {
            get
            {
                return SaveBytes[Offsets.EditFlagOffset];
            }
            set
            {
                // The assigned value is not stored. The flag is recomputed from the record's type,
                // its name and the current flag byte.
                if (PlayerType == "Edit" && !string.IsNullOrEmpty(PlayerName) && SaveBytes[Offsets.EditFlagOffset] == 0)
                {
                    // A named edit whose flag is 0 gets 7, which activates it.
                    SaveBytes[Offsets.EditFlagOffset] += 7;
                }
                else if (PlayerType == "Edit")
                {
                    if (string.IsNullOrEmpty(PlayerName) || PlayerName.Trim().ToLower().StartsWith("<unnamed_"))
                    {
                        // Clears the flag only when its low three bits are all set: 7 or 15 become
                        // 0, while 6 is kept.
                        if (SaveBytes[Offsets.EditFlagOffset] % 8 >= 7)
                        {
                            SaveBytes[Offsets.EditFlagOffset] = 0;
                        }
                    }
                }
            }
        }
        #endregion

        #region |--- inner classes ---|
        public class LengthLayout
        {
            internal int NameLength = 0x2E;
            internal int ShirtNameLength = 16;
        }

        public class OffsetLayout
        {
            internal int IndexOffset;
            internal int SecondaryOffset;
            internal int NameOffset = 50;
            internal int CommentaryOffset = 112;
            internal int ReservedOffset = 117;
            internal int ShirtNameOffset = 96;
            internal int SpacingOffset = 116;
            internal int EditFlagOffset = 117;
        }
        #endregion
    }
}
