using System.Drawing;

namespace editor.Data
{
    /// <summary>
    /// Emblems of the option file: 128 x 128 pixels, three bytes a pixel, row by row, as
    /// LogoImport writes them.
    /// </summary>
    public static class Grafika
    {
        public const int EmblemSize = 128;

        /// <summary>
        /// One emblem slot: its raw bytes (copied, since the loader reuses one buffer) and the
        /// picture they hold.
        /// </summary>
        public class Emblem
        {
            private byte[] bytes = new byte[0];

            public byte[] Bytes
            {
                get { return bytes; }
                set { bytes = (byte[])value.Clone(); }
            }

            /// <summary>The emblem's picture, or null while the slot holds fewer bytes than one.</summary>
            public Bitmap Bitmap
            {
                get
                {
                    if (bytes.Length < EmblemSize * EmblemSize * 3) return null;
                    Bitmap bitmap = new Bitmap(EmblemSize, EmblemSize);
                    for (int y = 0; y < EmblemSize; y++)
                        for (int x = 0; x < EmblemSize; x++)
                        {
                            int i = (y * EmblemSize + x) * 3;
                            bitmap.SetPixel(x, y, Color.FromArgb(bytes[i], bytes[i + 1], bytes[i + 2]));
                        }
                    return bitmap;
                }
            }

            /// <summary>True when the slot holds no data: every byte is zero.</summary>
            public bool IsEmpty
            {
                get
                {
                    foreach (byte b in bytes)
                        if (b != 0) return false;
                    return true;
                }
            }

            public void CopyTo(Emblem target)
            {
                target.Bytes = bytes;
            }
        }

        /// <summary>A pixel of an emblem.</summary>
        public struct PesColor
        {
            public byte R, G, B;

            public byte[] ToThreeBytes()
            {
                return new byte[] { R, G, B };
            }
        }

        public static PesColor NormalColorToPesColor(Color color)
        {
            return new PesColor { R = color.R, G = color.G, B = color.B };
        }
    }
}
