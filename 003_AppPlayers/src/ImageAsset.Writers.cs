using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace App.Players
{
    /// <summary>
    /// Writes an emblem back in the layout that ImageAsset(byte[]) reads: byte 0 is 87, byte 6 is 3,
    /// byte 7 the bit depth, the width and height as 16-bit values at 8 and 10, and the data from 16.
    /// The reader skips bytes 1 to 5 and 12 to 15 and no file tells their values, so they stay 0.
    /// </summary>
    public sealed partial class ImageAsset
    {
        private byte[] NewEmblem(int dataLength)
        {
            byte[] data = new byte[16 + dataLength];
            data[0] = 87;
            data[6] = 3;
            data[7] = BitDepth;
            BitConverter.GetBytes((ushort)Width).CopyTo(data, 8);
            BitConverter.GetBytes((ushort)Height).CopyTo(data, 10);
            return data;
        }

        /// <summary>
        /// 256 palette entries as red, green, blue, alpha, then one index byte a pixel.
        /// </summary>
        private byte[] GetIndexedBytes()
        {
            byte[] data = NewEmblem(1024 + Width * Height);
            for (int index = 0; index < Palette.Count && index < 256; index++)
            {
                data[16 + index * 4] = Palette[index].R;
                data[17 + index * 4] = Palette[index].G;
                data[18 + index * 4] = Palette[index].B;
                data[19 + index * 4] = Palette[index].A;
            }
            Pixels.CopyTo(0, data, 1040, Math.Min(Pixels.Count, Width * Height));
            return data;
        }

        /// <summary>
        /// Four bytes a pixel in red, green, blue, alpha order, the reverse of LoadArgbImage's swap.
        /// </summary>
        private byte[] GetArgbBytes()
        {
            byte[] data = NewEmblem(Width * Height * 4);
            Bitmap bitmap = new Bitmap(Picture);
            BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(bitmapData.Scan0, data, 16, Math.Min(Width * Height * 4, bitmapData.Stride * Height));
            bitmap.UnlockBits(bitmapData);
            for (int index = 16; index < data.Length; index += 4)
            {
                byte swap = data[index];
                data[index] = data[index + 2];
                data[index + 2] = swap;
            }
            return data;
        }

        public void Save(string path)
        {
            Picture.Save(path, ImageFormat.Png);
        }
    }
}
