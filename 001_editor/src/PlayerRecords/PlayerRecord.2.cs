/*
 * Reads and writes one player's fields at fixed offsets of the static FileBase.df array, so all
 * instances share the same bytes. Index and Spacing branch on the string in FileBase.dg to pick a
 * byte order or to treat the field as absent; both names are NUL-padded UTF-8 slots.
 */
using System;
using System.Text;

#pragma warning disable 649, 1572, 1573, 0162, 0219, 0414, 0168

namespace PlayerRecords
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.ComponentModel.Browsable(false)]
    
    internal sealed class PlayerRecord: global::FileBase
    {
        internal PlayerRecord()
        {
          global::RuntimeInit.Bootstrap.SLV0fFIsptsZtjvFft17();
        }

        public Int32 Index
        {
            get
            { 
              var format = FileBase.dg;
              // One format reads bytes 0 to 3 in native order; the other reverses them first, so
              // on a little-endian machine bytes 00 00 01 02 give 258. Any other format yields -1.
              if (format == Localization.StringTable.UUShCN37X(79416))
                  return BitConverter.ToInt32(FileBase.df, 0);
              if (format == Localization.StringTable.UUShCN37X(79420))
              {
                  var t = new Byte[4];
                  Buffer.BlockCopy(FileBase.df, 0, t, 3, 1);
                  Buffer.BlockCopy(FileBase.df, 1, t, 2, 1);
                  Buffer.BlockCopy(FileBase.df, 2, t, 1, 1);
                  Buffer.BlockCopy(FileBase.df, 3, t, 0, 1);
                  return BitConverter.ToInt32(t, 0);
              }
              return -1;
            }
            set
            { 
              var format = FileBase.dg;
              if (format == Localization.StringTable.UUShCN37X(79424))
              {
                  Buffer.BlockCopy(BitConverter.GetBytes(value), 0, FileBase.df, 0, 4);
                  return;
              }
              // Writes the native bytes back to front; a format matching neither test leaves the
              // bytes unchanged.
              if (format == Localization.StringTable.UUShCN37X(79428))
              {
                  var t = new Byte[4];
                  Buffer.BlockCopy(BitConverter.GetBytes(value), 0, t, 0, 4);
                  Buffer.BlockCopy(t, 0, FileBase.df, 3, 1);
                  Buffer.BlockCopy(t, 1, FileBase.df, 2, 1);
                  Buffer.BlockCopy(t, 2, FileBase.df, 1, 1);
                  Buffer.BlockCopy(t, 3, FileBase.df, 0, 1);
              }
            }
        }

        public String PlayerType
        {
	        get { return Localization.StringTable.UUShCN37X(79432); }
        }

        public String PlayerName
        {
            get
            {
                  // Decodes the 46-byte slot at offsets 50 to 95, keeping only the text before the
                  // first NUL.
                  var playerName = new UTF8Encoding().GetString(FileBase.df, 50, 46);
                  return playerName.Split('\0')[0];
            }
            set
            {
                // A value starting with this table string, ignoring case and outer spaces, is
                // stored as empty while ShirtName is empty.
                if (value.Trim().ToLower().StartsWith(Localization.StringTable.UUShCN37X(79436)) && string.IsNullOrEmpty(ShirtName)) value = string.Empty;

                // Zeroing first stops a longer old name from leaving bytes behind a shorter one.
                for (int i = 50; i <= 95; ++i)
                    FileBase.df[i] = 0;

                // Text that encodes past 46 bytes is cut at a character boundary.
                int nameChars, nameBytes; bool nameDone;
                Encoding.UTF8.GetEncoder().Convert(value.ToCharArray(), 0, value.Length, FileBase.df, 50, 46, true, out nameChars, out nameBytes, out nameDone);
            }
        }

        public Int32 Commentary
        {
            get {
                  return BitConverter.ToInt16(FileBase.df, 112);
            }
            set {
                  // Keeps only two bytes of the Int32; on a little-endian machine 70000 (0x11170)
                  // is stored as 0x1170 and reads back as 4464.
                  Buffer.BlockCopy(BitConverter.GetBytes(value), 0, FileBase.df, 112, 2);
            }
        }

        public String ShirtName
        {
            get
            {
                  var shirtName =  new UTF8Encoding().GetString(FileBase.df, 96, 16);
                  return shirtName.Split('\0')[0].Trim(' ');
            }
            set
            {
                for (int i = 96; i <= 111; ++i)
                    FileBase.df[i] = 0;

                int shirtChars, shirtBytes; bool shirtDone;
                // Writes at most 16 bytes, at offsets 96 to 111.
                Encoding.UTF8.GetEncoder().Convert(value.ToCharArray(), 0, value.Length, FileBase.df, 96, 16, true, out shirtChars, out shirtBytes, out shirtDone);
            }
        }

        public Int32 Spacing
        {
            get {
                  // Byte 114 holds the value minus one, so the range is 1 to 256; other formats
                  // report 0.
                  if (FileBase.dg == Localization.StringTable.UUShCN37X(79440))
                      return FileBase.df[114] + 1;
                  return 0;
            }
            set {
                  // Other formats write nothing; in an unchecked context 0 wraps to byte 255,
                  // reading back as 256.
                  if (FileBase.dg == Localization.StringTable.UUShCN37X(79448))
                      FileBase.df[114] = (Byte)(value - 1);
            }
        }
    }
}
