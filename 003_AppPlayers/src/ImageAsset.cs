using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
namespace App.Players
{
    public sealed partial class ImageAsset
    {
        public static string[] Labels;
        public int Width;
        public int Height;
        public System.Drawing.Image Picture;
        public static byte[] HeaderMagic;
        public static byte[] PreambleTag;
        public static byte[] ExtraTag;
        public static byte[] RawChunkTag;
        public static byte[] PixelTag;
        public static byte[] IndexTag;
        public static byte[] EndTag;
        public byte BitDepth;
        public byte ColorType = 6;
        public byte FlagC;
        public byte FlagD;
        public byte FlagE;
        public List<System.Drawing.Color> Palette;
        public List<byte> Pixels;
        public int LoadState = -1;
        public ImageAsset(string path)
        {
            LoadState = 1;
            BinaryReader reader = new System.IO.BinaryReader(InstanceHolder0572.Call(path));
            try
            {
                if (!Enumerable.SequenceEqual(Holder056.Invoke(reader, HeaderMagic.Length), HeaderMagic))
                {
                    return;
                }
                Holder001.Invoke(StreamAccessor.Invoke(reader), 4 + PreambleTag.Length, System.IO.SeekOrigin.Current);
                Width = Holder075.Call(Holder039.Invoke(reader));
                Height = Holder075.Call(Holder039.Invoke(reader));
                BitDepth = Holder083.Invoke(reader);
                ColorType = Holder083.Invoke(reader);
                FlagC = Holder083.Invoke(reader);
                FlagD = Holder083.Invoke(reader);
                FlagE = Holder083.Invoke(reader);
                if (ColorType == 3)
                {
                    Palette = new System.Collections.Generic.List<System.Drawing.Color>();
                    Pixels = new System.Collections.Generic.List<byte>();
                    System.Collections.Generic.List<byte> compressed = new System.Collections.Generic.List<byte>();
                    int chunkLength = 0;
                    while (true)
                    {
                        Holder001.Invoke(StreamAccessor.Invoke(reader), 4, System.IO.SeekOrigin.Current);
                        chunkLength = Holder075.Call(Holder039.Invoke(reader));
                        byte[] chunkType = Holder056.Invoke(reader, 4);
                        if (Enumerable.SequenceEqual(chunkType, EndTag))
                        {
                            break;
                        }
                        if (Enumerable.SequenceEqual(chunkType, RawChunkTag))
                        {
                            for (int index = 0; index < chunkLength/3; index++)
                            {
                                ColorListAdder.Invoke(Palette,
                                                      InstanceHolder046.Call(
                                                          Holder083.Invoke(reader),
                                                          Holder083.Invoke(reader),
                                                          Holder083.Invoke(reader)));
                            }
                            continue;
                        }
                        if (Enumerable.SequenceEqual(chunkType, PixelTag))
                        {
                            if (chunkLength > ColorListCount.Invoke(Palette))
                            {
                                throw new Exception();
                            }
                            for (int index = 0; index < chunkLength; index++)
                            {
                                byte alpha = Holder083.Invoke(reader);
                                System.Drawing.Color entry = InstanceHolder008.Invoke(Palette, index);
                                Holder78.Invoke(Palette, index,
                                                InstanceHolder127.Call(
                                                    alpha,
                                                    DeltaCatalog.Call(ref entry),
                                                    RidgeIndex.Call(ref entry),
                                                    Holder74.Call(ref entry)));
                            }
                            continue;
                        }
                        else if (Enumerable.SequenceEqual(chunkType, IndexTag))
                        {
                            CinderTable.Invoke(compressed, Holder056.Invoke(reader, chunkLength));
                            continue;
                        }
                        Holder001.Invoke(StreamAccessor.Invoke(reader), chunkLength, System.IO.SeekOrigin.Current);
                    }
                    if (Holder85.Invoke(compressed) == 0)
                    {
                        throw new Exception();
                    }
                    CinderTable.Invoke(Pixels, PayloadPacker.EncryptBytes(OrchidIndex.Invoke(compressed)));
                    for (int row = 0; row < Height; row++)
                    {
                        byte filter = Holder066.Invoke(Pixels, row*Width);
                        ByteListRemover.Invoke(Pixels, row*Width);
                        if (filter == 1)
                        {
                            for (int index = row*Width + 1; index < (row + 1)*Width; index++)
                            {
                                InstanceHolder016.Invoke(Pixels, index,
                                                         (byte)(Holder066.Invoke(Pixels, index) +
                                                                Holder066.Invoke(Pixels, index - 1)));
                            }
                        }
                        else if (filter == 2)
                        {
                            if (row > 0)
                            {
                                for (int index = row*Width; index < (row + 1)*Width; index++)
                                {
                                    InstanceHolder016.Invoke(Pixels, index,
                                                             (byte)(Holder066.Invoke(Pixels, index) +
                                                                    Holder066.Invoke(Pixels, index - Width)));
                                }
                            }
                        }
                        else if (filter == 3)
                        {
                            for (int index = row*Width; index < (row + 1)*Width; index++)
                            {
                                byte left = index - row*Width == 0
                                                ? (byte)0
                                                : Holder066.Invoke(Pixels, index - 1);
                                byte up = index < Width
                                              ? (byte)0
                                              : Holder066.Invoke(Pixels, index - Width);
                                InstanceHolder016.Invoke(Pixels, index,
                                                         (byte)(Holder066.Invoke(Pixels, index) +
                                                                (byte)((left + up)/2)));
                            }
                        }
                        else if (filter == 4)
                        {
                            for (int index = row*Width; index < (row + 1)*Width; index++)
                            {
                                byte left = index - row*Width == 0
                                                ? (byte)0
                                                : Holder066.Invoke(Pixels, index - 1);
                                byte up = index < Width
                                              ? (byte)0
                                              : Holder066.Invoke(Pixels, index - Width);
                                byte upperLeft = index < Width || index - row*Width == 0
                                                     ? (byte)0
                                                     : Holder066.Invoke(Pixels, index - Width - 1);

                                int estimate = (left + up - upperLeft);

                                int distanceLeft = Holder110.Call(estimate - left);
                                int distanceUp = Holder110.Call(estimate - up);
                                int distanceUpperLeft = Holder110.Call(estimate - upperLeft);
                                if (distanceLeft <= distanceUp && distanceLeft <= distanceUpperLeft)
                                {
                                    InstanceHolder016.Invoke(Pixels, index,
                                                             (byte)(Holder066.Invoke(Pixels, index) + left));
                                }
                                else if (distanceUp <= distanceUpperLeft)
                                {
                                    InstanceHolder016.Invoke(Pixels, index,
                                                             (byte)(Holder066.Invoke(Pixels, index) + up));
                                }
                                else
                                {
                                    InstanceHolder016.Invoke(Pixels, index,
                                                             (byte)(Holder066.Invoke(Pixels, index) + upperLeft));
                                }
                            }
                        }
                    }
                    BuildIndexedImage();
                }
                else if (ColorType == 6)
                {
                    BitDepth = 32;
                }
                else if (ColorType == 2)
                {
                    BitDepth = 24;
                }
            }
            finally
            {
                if (reader != null)
                {
                    InstanceHolder024.Invoke(reader);
                }
            }
            if (Picture == null)
            {
                Picture = Holder45.Call(path);
            }
        }
        public ImageAsset(byte[] data)
        {
            LoadState = 1;
            if (data[0] != 87 || data[6] != 3)
            {
                return;
            }
            BitDepth = data[7];
            if (BitDepth == 32)
            {
                LoadArgbImage(data);
                return;
            }
            if (BitDepth == 24)
            {
                return;
            }
            ColorType = 3;
            FlagC = 0;
            FlagD = 0;
            FlagE = 0;
            BinaryReader reader = new System.IO.BinaryReader(new System.IO.MemoryStream(data));
            Holder001.Invoke(StreamAccessor.Invoke(reader), 8, System.IO.SeekOrigin.Begin);
            Width = Holder037.Invoke(reader);
            Height = Holder037.Invoke(reader);
            Holder001.Invoke(StreamAccessor.Invoke(reader), 4, System.IO.SeekOrigin.Current);
            Palette = new System.Collections.Generic.List<System.Drawing.Color>();
            Pixels = new System.Collections.Generic.List<byte>();
            for (int index = 0; index < 256; index++)
            {
                byte red = Holder083.Invoke(reader);
                byte green = Holder083.Invoke(reader);
                byte blue = Holder083.Invoke(reader);
                byte alpha = Holder083.Invoke(reader);
                System.Drawing.Color color = InstanceHolder127.Call(alpha, red, green, blue);
                ColorListAdder.Invoke(Palette, color);
            }
            CinderTable.Invoke(Pixels, Holder056.Invoke(reader, Height*Width));
            BuildIndexedImage();
            Holder036.Invoke(reader);
        }
        private void LoadArgbImage(byte[] data)
        {
            System.IO.BinaryReader reader = InstanceHolder083.Call(Holder14.Call(data));
            Holder001.Invoke(StreamAccessor.Invoke(reader), 8, System.IO.SeekOrigin.Begin);
            Width = Holder037.Invoke(reader);
            Height = Holder037.Invoke(reader);
            Holder001.Invoke(StreamAccessor.Invoke(reader), 4, System.IO.SeekOrigin.Current);
            Bitmap bitmap = BitmapFactory.Call(
                Width,
                Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData bitmapData = StaticHolder024.Invoke(bitmap,
                                                                                  new System.Drawing.Rectangle(0, 0, Width, Height),
                                                                                  System.Drawing.Imaging.ImageLockMode.WriteOnly,
                                                                                  System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            byte[] pixelBytes =
                Holder056.Invoke(reader,
                                 Width*Height*4);
            for (int index = 0; index < pixelBytes.Length; index += 4)
            {
                byte swap = pixelBytes[index];
                pixelBytes[index] = pixelBytes[index + 2];
                pixelBytes[index + 2] = swap;
            }
            int copyLength = Math.Min(pixelBytes.Length, bitmapData.Stride*Height);
            MarshalCopier.Call(
                pixelBytes, 0, StaticHolder116.Invoke(
                                   bitmapData), copyLength);
            BitmapUnlocker.Invoke(bitmap, bitmapData);
            Picture = bitmap;
        }
        private void BuildIndexedImage()
        {
            System.Drawing.Bitmap bitmap = BitmapFactory.Call
                (Width
               , Height, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            System.Drawing.Imaging.ColorPalette colorPalette = BitmapPaletteGetter.Invoke(bitmap);
            for (int index = 0; index < ColorListCount.Invoke(Palette); index++)
            {
                InstanceHolder0332.Invoke(colorPalette)[index] = InstanceHolder008.Invoke(Palette, index);
            }
            for (int index = ColorListCount.Invoke(Palette); index < 255; index++)
            {
                InstanceHolder0332.Invoke(colorPalette)[index] = Holder124.Call(255, DeltaTable.Call());
            }
            BitmapPaletteSetter.Invoke(bitmap, colorPalette);
            System.Drawing.Imaging.BitmapData bitmapData = StaticHolder024.Invoke(
                bitmap,
                new System.Drawing.Rectangle(0, 0, Width, Height),
                System.Drawing.Imaging.ImageLockMode.WriteOnly,
                System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            int copyLength = Math.Min(Holder85.Invoke(Pixels), bitmapData.Stride*Height);
            MarshalCopier.Call(OrchidIndex.Invoke(Pixels), 0, StaticHolder116.Invoke(bitmapData),
                               copyLength);
            BitmapUnlocker.Invoke(bitmap, bitmapData);
            Picture = bitmap;
        }
        public byte[] GetImageBytes()
        {
            if (BitDepth == 8)
            {
                return GetIndexedBytes();
            }
            if (BitDepth == 32)
            {
                return GetArgbBytes();
            }
            return null;
        }
        public static int ReadWidth(byte[] data)
        {
            return InstanceHolder1392.Call(data, 8);
        }
        public static int ReadHeight(byte[] data)
        {
            return InstanceHolder1392.Call(data, 10);
        }
        public static System.Windows.Controls.Image ToImageControl(ImageAsset asset)
        {
            if (asset == null)
            {
                return null;
            }
            MemoryStream stream = StaticHolder038.Call
                ();
            Holder109.Invoke(
                asset.Picture
              , stream, Holder138.Call
                            ());
            System.Windows.Media.Imaging.BitmapImage bitmapImage = InstanceHolder1402.Call
                ();
            Holder41.Invoke(bitmapImage);
            Holder023.Invoke
                (bitmapImage,
                 Holder14.Call(BeaconCatalog.Invoke(stream)));
            SableHolder.Invoke(bitmapImage);
            System.Windows.Controls.Image image = StaticHolder110.Call();
            InstanceHolder082.Invoke(image, bitmapImage);
            return image;
        }
    }
}
